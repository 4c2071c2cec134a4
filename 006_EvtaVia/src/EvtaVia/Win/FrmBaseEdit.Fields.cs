using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVia.Win
{
    public partial class FrmBaseEdit
    {
        int _FieldTop = 12;

        /// <summary>
        /// Adds a labelled edit control below the previous one, bound (dcm DisplayMember) to the
        /// model property member (none when member is null); the form grows to fit.
        /// </summary>
        protected T AddField<T>(string caption, string member, T control, int width = 300) where T : Control
        {
            var label = new Label { Text = caption, TextAlign = ContentAlignment.MiddleRight, Location = new Point(8, _FieldTop + 2), Size = new Size(110, 22) };
            control.Location = new Point(122, _FieldTop);
            control.Width = width;
            Controls.Add(label);
            Controls.Add(control);
            control.BringToFront();
            if (member != null)
            {
                dcm.SetDisplayMember(control, member);
            }
            _FieldTop += Math.Max(control.Height, 24) + 8;
            ClientSize = new Size(Math.Max(140 + width, 360), _FieldTop + panel1.Height + 4);
            return control;
        }
    }
}
