/*
 * Looks up an embedded resource in the given assembly, by exact name or by a name ending in "."
 * plus that name, and returns it as a stream or as a byte array. GetResourceBytes opens the stream
 * through GetResourceStream, copies it fully into memory and disposes it.
 */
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
			foreach (string name in callingAssembly.GetManifestResourceNames())
			{
				// The first name in manifest order that matches wins.
				if (name == embeddedFileName || name.EndsWith("." + embeddedFileName))
				{
					return callingAssembly.GetManifestResourceStream(name);
				}
			}
			return null;
		}

		public static byte[] GetResourceBytes(Assembly callingAssembly, string embeddedFileName)
		{
			// A null stream is allowed here, because using skips disposal for null.
			using (Stream stream = GetResourceStream(callingAssembly, embeddedFileName))
			{
				return stream == null ? null : ReadToEnd(stream);
			}
		}

		private static byte[] ReadToEnd(Stream stream)
		{
			using (MemoryStream memory = new MemoryStream())
			{
				stream.CopyTo(memory);
				return memory.ToArray();
			}
		}
	}
}
