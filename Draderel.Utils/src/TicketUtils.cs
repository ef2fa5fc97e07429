/*
 * Posts exception reports, tickets and comments as JSON to a service whose base address is read
 * from configuration, and reads tickets back from it. BeginSendTicket runs SendTicket on a
 * long-running task and tolerates null callbacks. The message overload of SendTicket ignores its
 * ticket and goes through SendEmail to the report path. Every request goes through Send, which
 * uses GET when there is no body.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Draderel.Utils
{
	public static class TicketUtils
	{
		public static void BeginSendTicket(Ticket ticket, string msg, Action onSuccess, Action<string> onError)
		{
			Task.Factory.StartNew(delegate()
			{
				SendTicket(ticket, msg, delegate
				{
					if (onSuccess != null)
					{
						onSuccess();
					}
				}, delegate(string message)
				{
					if (onError != null)
					{
						onError(message);
					}
				});
			}, TaskCreationOptions.LongRunning);
		}
		public static void SendTicket(Ticket ticket, string msg, Action onSuccess, Action<string> onError)
		{
			SendEmail(msg, onSuccess, onError);
		}

		/// <summary>
		/// A failed request becomes an onError call with the exception message instead of a throw,
		/// so both callbacks must be non-null when this is called directly.
		/// </summary>
		public static void SendEmail(string msg, Action onSuccess, Action<string> onError)
		{
			var fields = new Dictionary<string, dynamic>();
			fields.Add("name", "Automated Exception Report");
			fields.Add("email", "developer.bugs@reports.example");
			fields.Add("message", msg);
			try
			{
				Send("POST", "report", Serialize(fields));
			}
			catch (Exception e)
			{
				onError(e.Message);
				return;
			}
			onSuccess();
		}

		/// <summary>
		/// Unlike the message overload, a failed request here throws to the caller.
		/// </summary>
		public static void SendTicket(Ticket ticket)
		{
			callAPI("POST", ticket);
		}

		/// <summary>
		/// Send with a null body issues GET, and the answer must be a JSON array of tickets.
		/// </summary>
		public static List<Ticket> getTickets()
		{
			return JArray.Parse(Send("GET", "issue", null)).ToObject<List<Ticket>>();
		}

		public static void addComment(string message)
		{
			Send("POST", "comment", Serialize(new Dictionary<string, string> { { "body", message } }));
		}

		private static void callAPI(string action, Ticket ticket)
		{
			Send(action, "issue", Serialize(ticket));
		}

		/// <summary>
		/// Sends body as JSON to the path under the appSettings value TicketServiceUrl and returns
		/// the answer; a failed request throws WebException.
		/// </summary>
		private static string Send(string method, string path, string body)
		{
			using (WebClient client = new WebClient())
			{
				client.Encoding = Encoding.UTF8;
				// Trimming a trailing slash keeps exactly one slash between the configured base
				// and the path.
				string url = ConfigurationManager.AppSettings["TicketServiceUrl"].TrimEnd('/') + "/" + path;
				if (body == null)
				{
					return client.DownloadString(url);
				}
				client.Headers[HttpRequestHeader.ContentType] = "application/json";
				return client.UploadString(url, method, body);
			}
		}

		public static string Serialize(object value)
		{
			return JsonConvert.SerializeObject(value, new JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
		}
	}

	/// <summary>
	/// Serializes as {"fields": {...}}, with the lower-case field names as JSON keys.
	/// </summary>
	public class Ticket
	{
		public Fields fields;
	}

	public class Fields
	{
		public Project project;

		public Issuetype issuetype;

		public Priority priority;

		public string summary;

		public string description;

		public string environment;
	}
	public class Project
	{
		public string id;
	}

	public class Issuetype
	{
		public string id;
	}

	public class Priority
	{
		public string id;
	}
}
