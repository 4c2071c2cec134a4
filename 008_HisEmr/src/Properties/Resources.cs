/*
 * Exposes the editor's toolbar images as static properties. Every property builds a new blank
 * 16x16 bitmap through Blank on each read, and no image is loaded from anywhere.
 */
using System.Drawing;

namespace His.Emr.Properties
{
    /// <summary>
    /// The editor's toolbar images. The image files are not in the repository: each is a blank
    /// 16x16 placeholder.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Allocates a fresh bitmap per call, so the result is never shared between properties or
        /// between reads.
        /// </summary>
        static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// Two reads of the same property give two distinct Bitmap objects, so comparing them by
        /// reference never matches, and each object belongs to whoever read it.
        /// </summary>
        internal static Bitmap color => Blank();
        internal static Bitmap color_2 => Blank();
        internal static Bitmap 上标 => Blank();
        internal static Bitmap 下划线 => Blank();
        internal static Bitmap 下标 => Blank();
        internal static Bitmap 两边对齐 => Blank();
        internal static Bitmap 中划线 => Blank();
        internal static Bitmap 分散对齐 => Blank();
        internal static Bitmap 剧中 => Blank();
        internal static Bitmap 加粗 => Blank();
        internal static Bitmap 右对齐 => Blank();
        internal static Bitmap 右缩进 => Blank();
        internal static Bitmap 对称 => Blank();
        internal static Bitmap 左对齐 => Blank();
        internal static Bitmap 左缩进 => Blank();
        internal static Bitmap 恢复 => Blank();
        internal static Bitmap 撤销 => Blank();
        internal static Bitmap 斜体 => Blank();
        internal static Bitmap 行边距 => Blank();
    }
}
