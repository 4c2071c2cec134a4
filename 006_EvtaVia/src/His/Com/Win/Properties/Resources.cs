using System.Drawing;

namespace His.Com.Win.Properties
{
    /// <summary>
    /// The client's toolbar images. The image files are not in the repository: each is a blank
    /// 16x16 placeholder.
    /// </summary>
    internal class Resources
    {
        static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap add => Blank();
        internal static Bitmap copy => Blank();
        internal static Bitmap edit => Blank();
        internal static Bitmap delete => Blank();
        internal static Bitmap search_32 => Blank();
        internal static Bitmap exit => Blank();
        internal static Bitmap refresh => Blank();
        internal static Bitmap account => Blank();
        internal static Bitmap _lock => Blank();
    }
}
