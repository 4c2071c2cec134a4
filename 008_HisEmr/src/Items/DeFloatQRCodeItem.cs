/*
 * Floating item that stores a text and draws it as a QR code. The code image is built from the
 * text and the current size on every paint. The item also keeps edit-protect and delete-allow
 * flags and a string property bag. Binary saving writes the base data, the text, one flag byte and
 * then the properties as "key=value" lines, and LoadFromStream reads them back in that order. XML
 * puts the text in the element body and the flags and properties in attributes.
 */
namespace His.Emr.Items
{
    using HC.View;
    using HC.Win32;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Xml;

    public class DeFloatQRCodeItem : HCCustomFloatItem, IQRCodeItem, IDeItem
    {
        public const int Curr_StyleNo = -100;
        private string FText;

        public DeFloatQRCodeItem(HCCustomData aOwnerData, string aText): base(aOwnerData)
        {
            StyleNo = Curr_StyleNo;
            this.FText = aText;
            this.Width = 120;
            this.Height = 120;
            this.DeleteAllow = true;
            this.Propertys = new Dictionary<string, string>();
        }

        public bool EditProtect { get; set; }

        public bool DeleteAllow { get; set; }

        public Dictionary<string, string> Propertys { get; private set; }

        public string this[string aKey]
        {
            get { return GetValue(aKey); }
            set { SetValue(aKey, value); }
        }

        /// <summary>
        /// A missing key returns an empty string, so callers cannot tell an absent key from an
        /// empty value.
        /// </summary>
        private string GetValue(string key)
        {
            if (Propertys.Keys.Contains(key))
                return Propertys[key];
            else
                return string.Empty;
        }

        private void SetValue(string key, string value)
        {
            HC.HCSetProperty(this.Propertys, key, value);
        }

        protected override string GetText()
        {
            return this.FText;
        }

        protected override void SetText(string value)
        {
            if (this.FText != value)
                this.FText = value;
        }

        /// <summary>
        /// The properties are copied by turning the source bag into text and parsing it into this
        /// item's bag, so no dictionary is shared between the two items.
        /// </summary>
        public override void Assign(HCCustomItem source)
        {
            base.Assign(source);
            DeFloatQRCodeItem vSource = source as DeFloatQRCodeItem;
            this.EditProtect = vSource.EditProtect;
            this.DeleteAllow = vSource.DeleteAllow;
            string vS = HC.GetPropertyString(vSource.Propertys, "=", "\r\n");
            HC.SetPropertyString(vS, this.Propertys, "=", "\r\n");
        }

        protected override void DoPaint(HCStyle aStyle, RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            // The QR image is made at the item's current Width and Height and disposed after
            // drawing. A null result skips the drawing, but base.DoPaint still runs.
            using (Image vImg = SharpZXingQRCode.Create(this.FText, this.Width, this.Height))
            {
                if (vImg != null)
                {
                    if (aPaintInfo.Print)
                        aCanvas.StretchPrintDrawImage(aDrawRect, vImg);
                    else
                        aCanvas.StretchDraw(aDrawRect, vImg);
                }
            }

            base.DoPaint(aStyle, aDrawRect, aDataDrawTop, aDataDrawBottom, aDataScreenTop, aDataScreenBottom, aCanvas, aPaintInfo);
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            HC.HCSaveTextToStream(aStream, this.FText);
            // Bit 7 holds EditProtect and bit 6 holds DeleteAllow. Example: both flags true gives
            // 0xC0, and only DeleteAllow gives 0x40.
            byte vBt = 0;
            if (this.EditProtect)
                vBt |= 0x80;

            if (this.DeleteAllow)
                vBt |= 0x40;

            aStream.WriteByte(vBt);
            HC.HCSaveTextToStream(aStream, HC.GetPropertyString(this.Propertys, "=", "\r\n"));
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            HC.HCLoadTextFromStream(aStream, ref this.FText, aFileVersion);
            // Must be read in the same order SaveToStreamRange writes: text, flag byte,
            // properties.
            byte vBt = (byte)aStream.ReadByte();
            this.EditProtect = vBt >> 7 == 1;
            // Files at version 34 or below ignore bit 6 and always load as deletable. Example:
            // byte 0x40 in a newer file gives EditProtect false and DeleteAllow true.
            if (aFileVersion > 34)
                this.DeleteAllow = ((vBt >> 6) & 1) == 1;
            else
                this.DeleteAllow = true;

            string vS = "";
            HC.HCLoadTextFromStream(aStream, ref vS, aFileVersion);
            HC.SetPropertyString(vS, this.Propertys, "=", "\r\n");
        }

        public override void ToXml(XmlElement aNode)
        {
            base.ToXml(aNode);
            // The text goes in the element body. The editprotect attribute is written only when
            // true; deleteallow is always written, as "1" or "0".
            aNode.InnerText = this.FText;
            if (this.EditProtect)
                aNode.SetAttribute("editprotect", "1");
            aNode.SetAttribute("deleteallow", this.DeleteAllow ? "1" : "0");
            aNode.SetAttribute("property", HC.GetPropertyString(this.Propertys, "=", "\r\n"));
        }

        public override void ParseXml(XmlElement aNode)
        {
            base.ParseXml(aNode);
            this.FText = aNode.InnerText;
            this.EditProtect = aNode.GetAttribute("editprotect") == "1";
            // A missing deleteallow attribute defaults to true, matching the default for old
            // binary files.
            if (aNode.HasAttribute("deleteallow"))
                this.DeleteAllow = aNode.GetAttribute("deleteallow") == "1";
            else
                this.DeleteAllow = true;

            string vS = HC.GetXmlRN(aNode.Attributes["property"].Value);
            HC.SetPropertyString(vS, this.Propertys, "=", "\r\n");
        }

        /// <summary>
        /// Same proportional shrink as the image item. Example: the default 120x120 limited to
        /// 100x200 gives vF = 1.2, so the size becomes 100x100.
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

        /// <summary>
        /// These explicit interface members forward to the item's own properties, so setting
        /// IQRCodeItem.Text goes through SetText and updates FText.
        /// </summary>
        string IQRCodeItem.Text
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        int IQRCodeItem.Width
        {
            get { return this.Width; }
            set { this.Width = value; }
        }

        int IQRCodeItem.Height
        {
            get { return this.Height; }
            set { this.Height = value; }
        }
    }
}
