using System.Linq;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Extend;

namespace His.BaseInfo
{
    /// <summary>
    /// Rows of the small forms built in code: a caption, and beside it a control bound by the
    /// form's DCM (when it has one) to a member of its model; each row goes under the ones before.
    /// </summary>
    internal static class EditLayout
    {
        public static T AddField<T>(this Form frm, DCM dcm, string caption, T ctrl, string member, string valueMember = null) where T : Control
        {
            int top = 12 + 30 * frm.Controls.OfType<Label>().Count();
            frm.Controls.Add(new Label { Text = caption, Left = 12, Top = top + 4, Width = 90, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            ctrl.Left = 105;
            ctrl.Top = top;
            ctrl.Width = 300;
            frm.Controls.Add(ctrl);
            if (dcm == null) return ctrl;
            dcm.SetIsUse(ctrl, true);
            dcm.SetDisplayMember(ctrl, member);
            if (valueMember != null) dcm.SetValueMember(ctrl, valueMember);
            return ctrl;
        }
    }
}
