/*
 * Holds a lat/lng pair of doubles.
 */
namespace Draderel.Addon.Adressvalidierung
{
    class Southeast
    {
        /// <summary>
        /// Both stay 0.0 until set.
        /// </summary>
        public double lat { get; set; }
        public double lng { get; set; }
    }
}
