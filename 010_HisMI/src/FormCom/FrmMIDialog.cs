/*
 * Provides a shared dialog frame and three small input dialogs. FrmMIDialog fills the form with
 * Body above a bottom bar holding OK and Cancel. OK, and anything else that calls Confirm, asks
 * the virtual OnConfirm and only then sets DialogResult, so a subclass keeps the dialog open just
 * by returning false. Subclasses put their controls into Body through Row, expose what was typed
 * as properties that read and write the text boxes, and override OnConfirm to reject empty input.
 */
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace His.MI.FormCom
{
    /// <summary>
    /// The small dialogs of the MI actions: a body (Body) above an OK / Cancel bar. OK calls
    /// OnConfirm; a false answer keeps the dialog open.
    /// </summary>
    public class FrmMIDialog : FrmBaseModal
    {
        /// <summary>
        /// Subclasses add their controls here; it fills whatever space the bottom bar leaves.
        /// </summary>
        protected Panel Body { get; } = new Panel { Dock = DockStyle.Fill, Padding = new Padding(6) };
        protected Button BtnOK { get; } = new Button { Text = "确定(&O)", Width = 90, Height = 30 };
        /// <summary>
        /// Its DialogResult closes the dialog as Cancel without going through Confirm.
        /// </summary>
        protected Button BtnCancel { get; } = new Button { Text = "取消(&C)", Width = 90, Height = 30, DialogResult = DialogResult.Cancel };

        public FrmMIDialog()
        {
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(520, 360);
            MinimizeBox = false;
            // Right-to-left flow puts the first added button, Cancel, at the right edge and OK to
            // its left; buttons added later by subclasses land further left.
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            bar.Controls.Add(BtnCancel);
            bar.Controls.Add(BtnOK);
            // Body is added before the bar so the bottom-docked bar is laid out first and the Fill
            // panel gets only the rest; the reverse order would put Body under the bar.
            Controls.Add(Body);
            Controls.Add(bar);
            CancelButton = BtnCancel;
            // OK has no DialogResult of its own, so the dialog closes only when Confirm sets one.
            BtnOK.Click += (s, e) => Confirm();
        }

        /// <summary>
        /// Runs OnConfirm and closes with OK when it agrees.
        /// </summary>
        public void Confirm()
        {
            if (!OnConfirm()) return;
            // Setting DialogResult on a modal form closes it with that result.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The base accepts every time; subclasses override it to validate and return false to stay
        /// open.
        /// </summary>
        protected virtual bool OnConfirm()
        {
            return true;
        }

        /// <summary>
        /// A caption and its control as one row of a flow layout.
        /// </summary>
        protected static Control Row(string caption, Control ctl, int width = 300)
        {
            // The caption label has a fixed width of 110 and right alignment, so captions line up
            // across rows. The control's width is overwritten with the given width, 300 by
            // default.
            var p = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0, 2, 0, 2) };
            p.Controls.Add(new Label { Text = caption, Width = 110, TextAlign = ContentAlignment.MiddleRight, Height = 24 });
            ctl.Width = width;
            p.Controls.Add(ctl);
            return p;
        }

        /// <summary>
        /// A read only grid that makes its columns from the data it is given.
        /// </summary>
        protected static GridView NewGrid()
        {
            return new GridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
            };
        }
    }

    /// <summary>
    /// 医保密码输入
    /// </summary>
    public class FrmMIPwdInput : FrmMIDialog
    {
        /// <summary>
        /// With no OnConfirm override, an empty password is accepted too.
        /// </summary>
        readonly TextBox txtPwd = new TextBox { PasswordChar = '*' };

        public FrmMIPwdInput()
        {
            Text = "医保密码";
            ClientSize = new Size(420, 120);
            Body.Controls.Add(Row("医保卡密码：", txtPwd, 240));
            // Enter confirms through Confirm, the same as clicking OK.
            AcceptButton = BtnOK;
        }

        public string InputPwd
        {
            get => txtPwd.Text;
            set => txtPwd.Text = value;
        }
    }

    /// <summary>
    /// 电子医保凭证：扫码枪扫入的码值
    /// </summary>
    public class FrmMIReaderQRCode : FrmMIDialog
    {
        readonly TextBox txtCode = new TextBox();

        public FrmMIReaderQRCode()
        {
            Text = "电子医保凭证";
            ClientSize = new Size(520, 120);
            Body.Controls.Add(Row("电子凭证码：", txtCode, 360));
            AcceptButton = BtnOK;
        }

        public string QRCode
        {
            // Read trimmed, so a scan that gives only spaces counts as empty.
            get => txtCode.Text.Trim();
            set => txtCode.Text = value;
        }

        protected override bool OnConfirm()
        {
            // Example: a value of "  " trims to length 0, so the prompt is shown and the dialog
            // stays open.
            if (QRCode.Length == 0)
            {
                ShowMessage("请扫描电子医保凭证");
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// 身份证号读取医保身份
    /// </summary>
    public class FrmMIReaderInputID : FrmMIDialog
    {
        readonly TextBox txtIDNo = new TextBox();
        readonly TextBox txtName = new TextBox();
        readonly TextBox txtRegion = new TextBox();

        public FrmMIReaderInputID()
        {
            Text = "身份证号读取医保身份";
            ClientSize = new Size(480, 180);
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            flow.Controls.Add(Row("身份证号：", txtIDNo));
            flow.Controls.Add(Row("姓名：", txtName));
            flow.Controls.Add(Row("参保地区划：", txtRegion));
            Body.Controls.Add(flow);
            // Prefilled from the MI settings; with no settings the box is left empty.
            txtRegion.Text = ConfigMI.Settings?.mdtrtarea_admvs;
        }

        public string Ret_IDNo { get => txtIDNo.Text.Trim(); set => txtIDNo.Text = value; }
        /// <summary>
        /// 证件类型：居民身份证 01
        /// </summary>
        public string Ret_IDType { get; set; } = "01";
        public string Ret_Name { get => txtName.Text.Trim(); set => txtName.Text = value; }
        public string Ret_RegionCode { get => txtRegion.Text.Trim(); set => txtRegion.Text = value; }

        /// <summary>
        /// Only the ID number is required; name and region may be left empty.
        /// </summary>
        protected override bool OnConfirm()
        {
            if (Ret_IDNo.Length == 0)
            {
                ShowMessage("请输入身份证号");
                return false;
            }
            return true;
        }
    }
}
