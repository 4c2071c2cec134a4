/*
 * A barcode check dialog: each Enter in the text box adds its trimmed text to the list unless it
 * is blank or already there, 删除 removes the selected entry, and 确定 copies the list into
 * BarcodeList and, when OnSave is set, passes it there. A failing OnSave shows its message and
 * keeps the dialog open; otherwise the dialog returns OK. FrmIptExecCheck reuses all of it
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvtaVia.Win;

namespace His.Stock
{
    /// <summary>
    /// 扫码核验：the scanned codes (one a line, or one an Enter) are collected; OnSave, when given,
    /// gets them and the window closes with OK only when it succeeds.
    /// </summary>
    public class FrmOptExecCheck : FrmBaseModal
    {
        private readonly TextBox txtCode = new TextBox { Dock = DockStyle.Top };
        private readonly ListBox lbCodes = new ListBox { Dock = DockStyle.Fill };

        public Func<List<string>, ApiResult> OnSave { get; set; }

        public List<string> BarcodeList { get; } = new List<string>();

        public FrmOptExecCheck()
        {
            Text = "扫码核验";
            Width = 480;
            Height = 420;
            var ts = new ToolStrip();
            ts.Items.Add("确定", null, BtnOK_Click);
            ts.Items.Add("删除", null, (s, e) => { if (lbCodes.SelectedItem != null) lbCodes.Items.Remove(lbCodes.SelectedItem); });
            ts.Items.Add("取消", null, (s, e) => Close());
            txtCode.KeyDown += TxtCode_KeyDown;
            // WinForms docks the last-added control first, so the tool strip takes the very top,
            // the text box sits under it, and the list fills the rest.
            Controls.Add(lbCodes);
            Controls.Add(txtCode);
            Controls.Add(ts);
        }

        private void TxtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            var code = txtCode.Text.Trim();
            // Cleared before the checks, so a blank or duplicate scan also leaves the box empty
            // for the next code.
            txtCode.Clear();
            if (code.Length == 0) return;
            // Items are strings compared by value and case, so "abc" and "ABC" count as different
            // codes.
            if (lbCodes.Items.Contains(code))
            {
                ShowMessage("条码已经扫描：" + code);
                return;
            }
            lbCodes.Items.Add(code);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Cleared first, so pressing 确定 again after a failed save does not append the codes
            // twice.
            BarcodeList.Clear();
            BarcodeList.AddRange(lbCodes.Items.Cast<string>());
            if (OnSave != null)
            {
                var ret = OnSave(BarcodeList);
                // A false result keeps the dialog open with the scanned list intact for another
                // try.
                if (!ret)
                {
                    ShowMessageBox(ret.msg);
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 住院发药的扫码核验
    /// </summary>
    public class FrmIptExecCheck : FrmOptExecCheck
    {
    }
}
