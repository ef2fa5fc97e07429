using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Draderel.Interface.Exceptions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Draderel.Marketplace.Abstract {
	/// <summary>
	/// One call of a marketplace's REST interface: the address, the header values and, on Send, the
	/// method and a body sent as JSON. Send always gives an answer: a failed call is one whose
	/// status is not 2xx (0 when no answer came at all).
	/// </summary>
	public class ApiRequest {
		public string Url { get; set; }
		public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>();

		public ApiResponse Send(string method, object body = null) {
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
			request.Method = method;
			foreach(KeyValuePair<string, string> header in Headers) {
				if(header.Key == "Accept") {
					request.Accept = header.Value;
				} else {
					request.Headers[header.Key] = header.Value;
				}
			}
			try {
				if(body != null) {
					byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
					request.ContentType = "application/json";
					using(Stream stream = request.GetRequestStream()) {
						stream.Write(bytes, 0, bytes.Length);
					}
				}
				using(HttpWebResponse response = (HttpWebResponse)request.GetResponse()) {
					return new ApiResponse((int)response.StatusCode, Read(response));
				}
			} catch(WebException e) when(e.Response is HttpWebResponse response) {
				using(response) {
					return new ApiResponse((int)response.StatusCode, Read(response));
				}
			} catch(WebException e) {
				return new ApiResponse(0, e.Message);
			}
		}

		public ApiResponse<T> Send<T>(string method, object body = null) {
			ApiResponse response = Send(method, body);
			return new ApiResponse<T>(response.StatusCode, response.Content);
		}

		private static string Read(WebResponse response) {
			using(StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8)) {
				return reader.ReadToEnd();
			}
		}

		public class ApiResponse {
			public int StatusCode { get; }
			public string Content { get; }

			public ApiResponse(int statusCode, string content) {
				StatusCode = statusCode;
				Content = content;
			}

			public bool Success => StatusCode >= 200 && StatusCode < 300;

			/// <summary>
			/// The errors of a failed answer: each entry of its {"errors": [{"code", "message"}]},
			/// else one error holding the status and the text of the answer.
			/// </summary>
			public List<ItemError> Errors {
				get {
					JArray errors = null;
					try {
						errors = (JToken.Parse(Content) as JObject)?["errors"] as JArray;
					} catch(JsonException) {
					}
					if(errors == null) {
						return new List<ItemError> { ItemError.Create("api", Content, StatusCode, "") };
					}
					return errors.Select(error => ItemError.Create("api", (string)error["message"], StatusCode, (string)error["code"])).ToList();
				}
			}
		}

		/// <summary>
		/// An answer whose content the caller reads as T.
		/// </summary>
		public class ApiResponse<T> : ApiResponse {
			public ApiResponse(int statusCode, string content) : base(statusCode, content) {
			}
		}
	}
}
