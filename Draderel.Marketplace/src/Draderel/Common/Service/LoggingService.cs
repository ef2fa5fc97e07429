using Draderel.Common.Logging;

namespace Draderel.Common.Service.Globals {
	/// <summary>
	/// The log as a service: each entry names the object that wrote it and its topic.
	/// </summary>
	public class LoggingService {
		public static LoggingService Instance { get; } = new LoggingService();

		public void Warn(object sender, string topic, string text) {
			Log.Warning("{0} {1}: {2}", sender?.GetType().Name, topic, text);
		}
	}
}
