/*
 * Hands out the program's images as 21 bitmap properties. Every getter calls Leeg, so each read
 * builds a separate blank 16 x 16 Bitmap, and nothing is cached or shared between reads.
 */
namespace vallelix.Properties
{
    /// <summary>
    /// The program's images are not part of this module: each one is a blank 16 x 16 placeholder.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The Bitmap(int, int) constructor gives a 32 bits per pixel ARGB image with every pixel
        /// zero, which is fully transparent.
        /// </summary>
        private static System.Drawing.Bitmap Leeg()
        {
            return new System.Drawing.Bitmap(16, 16);
        }

        /// <summary>
        /// A new object comes back on every read, so two reads of xi are not the same reference; a
        /// caller that keeps one owns it and disposes it.
        /// </summary>
        internal static System.Drawing.Bitmap xi { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xj { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xk { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xl { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xm { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xn { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xo { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xp { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xq { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xs { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xt { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xu { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xv { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xw { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xx { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xy { get { return Leeg(); } }
        internal static System.Drawing.Bitmap xz { get { return Leeg(); } }
        internal static System.Drawing.Bitmap ya { get { return Leeg(); } }
        internal static System.Drawing.Bitmap yb { get { return Leeg(); } }
        internal static System.Drawing.Bitmap yc { get { return Leeg(); } }
        internal static System.Drawing.Bitmap yd { get { return Leeg(); } }
    }
}
