// Stand-in for the HC.View editor library (not served): QR and bar code pictures, drawn with the ZXing.Net package.
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace HC.View
{
    public static class SharpZXingQRCode
    {
        /// <summary>
        /// A QR code picture of the text, width x height; null for empty text.
        /// </summary>
        public static Bitmap Create(string text, int width, int height)
        {
            if (string.IsNullOrEmpty(text) || width <= 0 || height <= 0) return null;
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new QrCodeEncodingOptions { Width = width, Height = height, Margin = 1, CharacterSet = "UTF-8" }
            };
            return writer.Write(text);
        }

        /// <summary>
        /// A CODE 128 bar code picture; null when the text can't be coded.
        /// </summary>
        public static Bitmap CreateBarCode(string text, int width, int height)
        {
            if (string.IsNullOrEmpty(text) || width <= 0 || height <= 0) return null;
            try
            {
                var writer = new BarcodeWriter { Format = BarcodeFormat.CODE_128, Options = new EncodingOptions { Width = width, Height = height, Margin = 1 } };
                return writer.Write(text);
            }
            catch (System.ArgumentException)
            {
                return null;
            }
        }
    }
}
