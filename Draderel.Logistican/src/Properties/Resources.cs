using System.IO;
using System.Text;

namespace Draderel.Logistican.Properties
{
    /// <summary>
    /// The label flow's sounds and texts. The sounds are not shipped: success and error are each a
    /// blank placeholder, a tenth of a second of silence as WAV (8 kHz, 8 bit, mono).
    /// </summary>
    public static class Resources
    {
        public static string error_logistiker_not_connected
        {
            get { return "Der Versanddienstleister {0} ist nicht mit Logistican verbunden."; }
        }

        public static Stream success
        {
            get { return Silence(); }
        }

        public static Stream error
        {
            get { return Silence(); }
        }

        private static Stream Silence()
        {
            const int samples = 800;
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream, Encoding.ASCII);
            writer.Write(Encoding.ASCII.GetBytes("RIFF"));
            writer.Write(36 + samples);
            writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)1);
            writer.Write(8000);
            writer.Write(8000);
            writer.Write((short)1);
            writer.Write((short)8);
            writer.Write(Encoding.ASCII.GetBytes("data"));
            writer.Write(samples);
            for (int i = 0; i < samples; i++)
            {
                writer.Write((byte)0x80);
            }
            writer.Flush();
            stream.Position = 0;
            return stream;
        }
    }
}
