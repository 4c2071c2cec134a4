/*
 * Edits a visit's patient data in a modal dialog. The constructor places a save/cancel toolstrip
 * over the info control, and Load initializes that control and fills it from the given record.
 * Save copies the control's values back into the record and passes it to SaveHandle, and only a
 * successful result closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Win;
using His.Com.Win;
using His.DBModel;

namespace His.Charge
{
    /// <summary>
    /// 患者信息：the patient data of a visit (a new one when reg is null); SaveHandle saves it and
    /// the dialog closes with OK when that succeeds.
    /// </summary>
    public class FrmRegEdit : FrmBaseModal
    {
        readonly UcRegInfo ucRegInfo = new UcRegInfo { Dock = DockStyle.Fill };
        readonly Chr_Reg Reg;

        public FrmRegEdit(Chr_Reg reg)
        {
            // A null argument becomes a fresh record, so Save always has an object to fill.
            Reg = reg ?? new Chr_Reg();
            Text = "患者信息";
            ClientSize = new System.Drawing.Size(640, 136);
            var ts = new ToolStrip();
            ts.Items.Add(new ToolStripButton("保存", null, (s, e) => Save()));
            ts.Items.Add(new ToolStripButton("取消", null, (s, e) => Close()));
            Controls.Add(ucRegInfo);
            Controls.Add(ts);
            Load += (s, e) =>
            {
                ucRegInfo.Init();
                ucRegInfo.SetAnalyIDNo();
                // This checks the parameter, not Reg, so a new record leaves the control in its
                // initialized state.
                if (reg != null) ucRegInfo.SetObjectToControl(reg);
            };
        }

        /// <summary>
        /// Save calls this without checking it first, so the caller assigns it before the dialog is
        /// shown.
        /// </summary>
        public Func<Chr_Reg, ApiResult> SaveHandle { get; set; }

        private void Save()
        {
            ucRegInfo.GetObjectByControl(Reg);
            var ret = SaveHandle(Reg);
            // On failure the dialog stays open, and the message is shown only if it is non-empty.
            if (!ret)
            {
                if (!string.IsNullOrEmpty(ret.msg)) ShowMessage(ret.msg);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
