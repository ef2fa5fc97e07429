/*
 * Each of the twelve parcel properties returns a fresh white 64 by 64 bitmap from Blank. None of
 * them holds real art or caches an image.
 */
using System.Drawing;

namespace Draderel.Common.Properties
{
    /// <summary>
    /// The pictures of the parcel sizes 1 to 12. The art is not shipped: each is a blank
    /// placeholder of 64 x 64 pixels.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// Each read creates a new Bitmap, and the caller owns it.
        /// </summary>
        public static Bitmap paket1 { get { return Blank(); } }
        public static Bitmap paket2 { get { return Blank(); } }
        public static Bitmap paket3 { get { return Blank(); } }
        public static Bitmap paket4 { get { return Blank(); } }
        public static Bitmap paket5 { get { return Blank(); } }
        public static Bitmap paket6 { get { return Blank(); } }
        public static Bitmap paket7 { get { return Blank(); } }
        public static Bitmap paket8 { get { return Blank(); } }
        public static Bitmap paket9 { get { return Blank(); } }
        public static Bitmap paket10 { get { return Blank(); } }
        public static Bitmap paket11 { get { return Blank(); } }
        public static Bitmap paket12 { get { return Blank(); } }

        private static Bitmap Blank()
        {
            var bitmap = new Bitmap(64, 64);
            // The Graphics is disposed right after it clears the image; the bitmap itself is
            // returned undisposed.
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
            }
            return bitmap;
        }
    }
}
