/*
 * Holds a System.Drawing image as a floating item, paints it stretched into the item's rectangle
 * and stores it as PNG bytes after the base item data. LoadFromStream treats everything left in
 * the stream as the image, so the PNG has to be the last data written for this item.
 */
namespace His.Emr.Items
{
    using HC.View;
    using System.Drawing;
    using System;
    using System.IO;
    using System.Collections.Generic;
    using HC.Win32;
    using System.Drawing.Imaging;

    public class DeFloatImage : HCCustomFloatItem
    {
        public const int Curr_StyleNo = -101;

        public DeFloatImage(HCCustomData aOwnerData, System.Drawing.Image img): base(aOwnerData)
        {
            StyleNo = Curr_StyleNo;
            ImageSource = img;
        }

        public System.Drawing.Image ImageSource { get; set; }

        public Dictionary<string, string> Propertys { get; private set; }

        /// <summary>
        /// Without an image the method returns before base.DoPaint, so no base painting runs
        /// either. Printing and screen output take separate canvas calls.
        /// </summary>
        protected override void DoPaint(HCStyle aStyle, RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            if (ImageSource == null)
                return;

            if (aPaintInfo.Print)
                aCanvas.StretchPrintDrawImage(aDrawRect, ImageSource);
            else
                aCanvas.StretchDraw(aDrawRect, ImageSource);

            base.DoPaint(aStyle, aDrawRect, aDataDrawTop, aDataDrawBottom, aDataScreenTop, aDataScreenBottom, aCanvas, aPaintInfo);
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            if (ImageSource == null)
                return;

            // PNG is written whatever format the image was loaded from.
            ImageSource.Save(aStream, ImageFormat.Png);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);

            using (MemoryStream vStream = new MemoryStream())
            {
                // The rest of the stream is buffered and then copied into a new Bitmap. GDI+ needs
                // the source stream to stay open for an image made by Image.FromStream, and the
                // copy lets both streams be disposed.
                aStream.CopyTo(vStream);
                vStream.Position = 0;
                using (Image vImage = Image.FromStream(vStream))
                    ImageSource = new Bitmap(vImage);
            }
        }

        /// <summary>
        /// Shrinks only, keeping the aspect ratio; width is checked first, then height. Example:
        /// 400x300 limited to 200x200 gives vF = 2, so the size becomes 200x150, and the height
        /// check does nothing.
        /// </summary>
        public override void RestrainSize(int aWidth, int aHeight)
        {
            if (this.Width > aWidth)
            {
                float vF = (float)this.Width / aWidth;
                this.Width = aWidth;
                this.Height = (int)Math.Round(this.Height / vF);
            }

            if (this.Height > aHeight)
            {
                float vF = (float)this.Height / aHeight;
                this.Height = aHeight;
                this.Width = (int)Math.Round(this.Width / vF);
            }
        }
    }
}
