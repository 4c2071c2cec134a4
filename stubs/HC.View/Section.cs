// Stand-in for the HC.View editor library (not served): a section is a page layout with header, page and footer data.
using System.Drawing.Printing;
using System.IO;

namespace HC.View
{
    public class HCCustomSection
    {
        public HCCustomSection(HCStyle aStyle)
        {
            Header = new HCSectionData(aStyle);
            Page = new HCSectionData(aStyle);
            Footer = new HCSectionData(aStyle);
            ActiveData = Page;
        }

        public HCSectionData Header { get; }
        public HCSectionData Page { get; }
        public HCSectionData Footer { get; }
        /// <summary>The data the caret is in: Header, Page or Footer.</summary>
        public HCSectionData ActiveData { get; set; }
        public bool ReadOnly { get; set; }

        public PaperKind PaperSize { get; set; } = PaperKind.A4;
        public PaperOrientation PaperOrientation { get; set; } = PaperOrientation.Vertical;
        /// <summary>Paper size and margins in millimetres.</summary>
        public float PaperWidth { get; set; } = 210;
        public float PaperHeight { get; set; } = 297;
        public float PaperMarginTop { get; set; } = 20;
        public float PaperMarginLeft { get; set; } = 25;
        public float PaperMarginRight { get; set; } = 20;
        public float PaperMarginBottom { get; set; } = 20;
        public bool SymmetryMargin { get; set; }
        public bool PageNoVisible { get; set; } = true;

        public HCCustomItem GetActiveItem() => ActiveData.GetActiveItem();
        public HCCustomItem GetTopLevelItem() => ActiveData.GetTopLevelItem();

        public SectionArea ActiveArea => ActiveData == Header ? SectionArea.saHeader : ActiveData == Footer ? SectionArea.saFooter : SectionArea.saPage;

        internal void Save(BinaryWriter w)
        {
            w.Write((int)PaperSize); w.Write((byte)PaperOrientation); w.Write(PaperWidth); w.Write(PaperHeight);
            w.Write(PaperMarginTop); w.Write(PaperMarginLeft); w.Write(PaperMarginRight); w.Write(PaperMarginBottom);
            w.Write(SymmetryMargin); w.Write(PageNoVisible);
            w.Flush();
            Header.SaveToStream(w.BaseStream);
            Page.SaveToStream(w.BaseStream);
            Footer.SaveToStream(w.BaseStream);
        }

        internal void Load(BinaryReader r, HCStyle style, ushort version)
        {
            PaperSize = (PaperKind)r.ReadInt32(); PaperOrientation = (PaperOrientation)r.ReadByte(); PaperWidth = r.ReadSingle(); PaperHeight = r.ReadSingle();
            PaperMarginTop = r.ReadSingle(); PaperMarginLeft = r.ReadSingle(); PaperMarginRight = r.ReadSingle(); PaperMarginBottom = r.ReadSingle();
            SymmetryMargin = r.ReadBoolean(); PageNoVisible = r.ReadBoolean();
            Header.LoadFromStream(r.BaseStream, style, version);
            Page.LoadFromStream(r.BaseStream, style, version);
            Footer.LoadFromStream(r.BaseStream, style, version);
            ActiveData = Page;
        }
    }

    public class HCSection : HCCustomSection
    {
        public HCSection(HCStyle aStyle) : base(aStyle) { }

        /// <summary>
        /// An empty body in this stub; in HC.View this re-formats the item at the caret, so size or
        /// text changes made before calling it are not laid out again here.
        /// </summary>
        public void ReFormatActiveItem() { }
    }
}
