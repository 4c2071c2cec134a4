/*
 * Shows one bed as a fixed-size card, with a bold title line over a multi-line body. One static
 * field keeps a single selected card across every instance. SetBedInfo fills the text and the
 * colours. A mouse press on the card or on either label calls SetSelected, which moves the static
 * selection and repaints both the previous card and the new one.
 */
using EvtaVia.Extend;
using His.Com.Ipt;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace His.Com.Win.UcBedCard
{
    /// <summary>
    /// 床头卡：一张病床及其病人；单击选中，全局只有一张选中的卡
    /// </summary>
    public class UcBedCard : UserControl
    {
        /// <summary>
        /// Shared by all cards, so selecting one card deselects whichever card held it before. It
        /// can still point at a disposed card, which GetCurrSelected hides by returning null.
        /// </summary>
        static UcBedCard CurrSelected;

        readonly Label lbTitle = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Control.DefaultFont.FontFamily, 10.5f, FontStyle.Bold) };
        readonly Label lbBody = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopLeft };

        public UcBedCard()
        {
            Size = new Size(180, 130);
            Margin = new Padding(4);
            BorderStyle = BorderStyle.FixedSingle;
            // The Fill body is added before the Top title, so the title docks first and the body
            // takes only the space left under it.
            Controls.Add(lbBody);
            Controls.Add(lbTitle);
            // 子控件的点击、双击、右键都算在卡片上
            foreach (Control c in new Control[] { lbTitle, lbBody })
            {
                // Without these forwards a press on a label would reach only the label, and the
                // card would never be selected or raise its own click events.
                c.MouseDown += (s, e) => OnMouseDown(e);
                c.MouseClick += (s, e) => OnMouseClick(e);
                c.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            }
        }

        /// <summary>
        /// 当前床位信息
        /// </summary>
        public BedCard CurrBedCard { get; private set; }

        /// <summary>
        /// 当前选中的床头卡，没有时为 null
        /// </summary>
        public static UcBedCard GetCurrSelected()
        {
            return CurrSelected == null || CurrSelected.IsDisposed ? null : CurrSelected;
        }

        public void SetBedInfo(BedCard bed)
        {
            CurrBedCard = bed;
            // A null bed is stored, but the previous texts and colours stay on screen.
            if (bed == null) return;
            lbTitle.Text = $"{bed.BedName} {bed.PatName}";
            // An empty admission id marks a free bed: the body shows only 空床, while the title
            // still shows the bed name and patient name.
            lbBody.Text = bed.IptMainId.IsEmpty() ? "空床" :
                $"{bed.SexName} {bed.AgeCaption} {bed.SettleTypeName}\r\n住院号：{bed.IptNo}\r\n医生：{bed.DocName}  护士：{bed.NurseName}\r\n入区：{bed.InWardTime} ({bed.InWardDays}天)\r\n诊断：{bed.DiagName}\r\n余额：{bed.Balance}";
            SetColor();
        }

        /// <summary>
        /// 设为当前选中的卡
        /// </summary>
        public void SetSelected()
        {
            var old = GetCurrSelected();
            // The new card is stored before the old one repaints, so the old card's SetColor no
            // longer sees itself as selected and drops its highlight.
            CurrSelected = this;
            old?.SetColor();
            SetColor();
        }

        void SetColor()
        {
            var occupied = CurrBedCard != null && CurrBedCard.IptMainId.IsNotEmpty();
            lbTitle.BackColor = occupied ? Color.SteelBlue : Color.Gray;
            lbTitle.ForeColor = Color.White;
            // Selection overrides occupancy: a selected card is light sky blue whether or not the
            // bed is taken.
            BackColor = CurrSelected == this ? Color.LightSkyBlue : (occupied ? Color.AliceBlue : Color.WhiteSmoke);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Selecting before the base call means MouseDown subscribers already see this card as
            // the current one.
            SetSelected();
            base.OnMouseDown(e);
        }
    }
}
