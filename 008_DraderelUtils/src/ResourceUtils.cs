using System.IO;
using System.Reflection;

namespace Draderel.Utils
{
	/// <summary>
	/// Callers must handle a null Stream or byte array result.
	/// </summary>
	public static class ResourceUtils
	{
		public static Stream GetResourceStream(Assembly callingAssembly, string embeddedFileName)
		{
			return null;
		}

		public static byte[] GetResourceBytes(Assembly callingAssembly, string embeddedFileName)
		{
			return null;
		}

		private static byte[] ReadToEnd(Stream stream)
		{
			return null;
		}
	}
}
