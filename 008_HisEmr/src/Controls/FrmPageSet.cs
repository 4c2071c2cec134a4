/*
 * Holds page-layout values and edits them in a two-column form, where each property gets a
 * right-aligned caption and a control bound to it by property name. Only width, height,
 * orientation, the four margins, symmetric margins and page-number visibility get a control.
 * PaperSize and the other display flags are carried but not edited here.
 */
using System.Drawing;
using System.Windows.Forms;
using EvtaVia.Win.Controls;

namespace His.Emr.Controls
{
    /// <summary>
    /// 页面设置（纸张、边距、显示）
    /// </summary>
    public class PageSet
    {
        public int PaperSize { get; set; }
        /// <summary>0 横向，1 纵向</summary>
        public int PaperOrientation { get; set; }
        public float PaperWidth { get; set; }
        public float PaperHeight { get; set; }
        public float PaperMarginTop { get; set; }
        public float PaperMarginLeft { get; set; }
        public float PaperMarginRight { get; set; }
        public float PaperMarginBottom { get; set; }
        public bool SymmetryMargin { get; set; }
        public bool PageNoVisible { get; set; }
        public bool ShowParaLastMark { get; set; }
        public bool ShowLineNo { get; set; }
        public bool ShowLineActiveMark { get; set; }
        public bool ShowUnderLine { get; set; }
    }

    /// <summary>
    /// 页面设置编辑（控件按 PageSet 的属性名绑定）
    /// </summary>
    public class FrmPageSet : EvtaVia.Win.FrmBaseEdit
    {
        public FrmPageSet()
        {
            Text = "页面设置";
            Size = new Size(460, 380);
            var pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            pnl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            pnl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // Controls fill the panel row by row, so each call adds a label in the fixed 130-pixel
            // column and its input in the stretching column. It then registers the input with dcm
            // under the given property name.
            void Add(string caption, Control c, string field)
            {
                c.Dock = DockStyle.Fill;
                pnl.Controls.Add(new Label { Text = caption, TextAlign = ContentAlignment.MiddleRight, Dock = DockStyle.Fill });
                pnl.Controls.Add(c);
                dcm.SetDisplayMember(c, field);
                dcm.SetIsUse(c, true);
            }
            Add("纸张宽度(mm)", new EditNumber(), nameof(PageSet.PaperWidth));
            Add("纸张高度(mm)", new EditNumber(), nameof(PageSet.PaperHeight));
            Add("纵向(1)/横向(0)", new EditNumber(), nameof(PageSet.PaperOrientation));
            Add("上边距(mm)", new EditNumber(), nameof(PageSet.PaperMarginTop));
            Add("下边距(mm)", new EditNumber(), nameof(PageSet.PaperMarginBottom));
            Add("左边距(mm)", new EditNumber(), nameof(PageSet.PaperMarginLeft));
            Add("右边距(mm)", new EditNumber(), nameof(PageSet.PaperMarginRight));
            Add("对称边距", new EditCheckBox(), nameof(PageSet.SymmetryMargin));
            Add("显示页码", new EditCheckBox(), nameof(PageSet.PageNoVisible));
            Controls.Add(pnl);
            // Brought to the front so that, in WinForms docking order, this Fill panel takes only
            // the space left by any edge-docked controls of the base form.
            pnl.BringToFront();
        }
    }
}
