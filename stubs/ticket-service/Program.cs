// Stand-in for the maker's ticket service that Draderel.Utils.TicketUtils talks to (that service
// can't be had). It keeps in memory what it is sent and answers from it:
//   POST|PUT /report, /issue, /comment   stores the JSON body, answers {"id":N}
//   GET      /report, /issue, /comment   answers the stored bodies as a JSON array
// Start: mono TicketService.exe [PREFIX]   (default http://127.0.0.1:5087/)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace TicketService
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			var store = new Dictionary<string, List<string>>
			{
				{ "report", new List<string>() }, { "issue", new List<string>() }, { "comment", new List<string>() }
			};
			var listener = new HttpListener();
			listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:5087/");
			listener.Start();
			Console.WriteLine("ticket service listening on " + string.Join(" ", listener.Prefixes));
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				string answer;
				int status = 200;
				string path = context.Request.Url.AbsolutePath.Trim('/');
				if (!store.TryGetValue(path, out List<string> items))
				{
					status = 404;
					answer = "{\"error\":\"no such resource\"}";
				}
				else if (context.Request.HttpMethod == "GET")
				{
					answer = "[" + string.Join(",", items) + "]";
				}
				else
				{
					string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd().Trim();
					if (!body.StartsWith("{") || !body.EndsWith("}"))
					{
						status = 400;
						answer = "{\"error\":\"a JSON object is expected\"}";
					}
					else
					{
						items.Add(body);
						status = 201;
						answer = "{\"id\":" + items.Count + "}";
					}
				}
				Console.WriteLine(context.Request.HttpMethod + " /" + path + " -> " + status);
				byte[] bytes = Encoding.UTF8.GetBytes(answer);
				context.Response.StatusCode = status;
				context.Response.ContentType = "application/json";
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			}
		}
	}
}
