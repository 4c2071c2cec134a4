/*
 * A modal dialog that builds one end time from two controls, a date-only picker defaulting to
 * tomorrow and a separate time-of-day field, and returns their combination through EndTime on 确定.
 */
using EvtaVia.Win;
using System;
using System.Windows.Forms;

namespace His.Nurs.Ipt
{
    /// <summary>
    /// 记账/停帐选项：the end time (a date and a time of day, tomorrow 00:00 by default).
    /// </summary>
    public class FrmNursFeeCreate : FrmBaseModal
    {
        private Label label1;
        private EvtaVia.Win.Controls.EditDateTimePicker dtpEndDate;
        private EvtaVia.Win.Controls.EditTime dtpEndTime;
        private Button btnOK;

        public FrmNursFeeCreate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read by the caller only after the dialog returns OK.
        /// </summary>
        public DateTime EndTime { get; private set; }

        private void FrmNursFeeCreate_Load(object sender, EventArgs e)
        {
            // Only the date is seeded here; the time of day is whatever dtpEndTime holds.
            dtpEndDate.Value = DateTime.Now.Date.AddDays(1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Date drops any time part the picker carries, then the time-of-day TimeSpan is added;
            // e.g. a picker at day D 15:20 with 08:30 in the time field gives D 08:30.
            EndTime = dtpEndDate.Value.Date.Add(dtpEndTime.Value);
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dtpEndDate = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.dtpEndTime = new EvtaVia.Win.Controls.EditTime();
            this.btnOK = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Text = "截止时间：";
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Format = DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(92, 19);
            this.dtpEndDate.Size = new System.Drawing.Size(120, 23);
            this.dtpEndTime.Location = new System.Drawing.Point(219, 20);
            this.dtpEndTime.Size = new System.Drawing.Size(88, 23);
            this.btnOK.Location = new System.Drawing.Point(314, 17);
            this.btnOK.Size = new System.Drawing.Size(66, 29);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(btnOK_Click);
            base.ClientSize = new System.Drawing.Size(412, 63);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.dtpEndTime);
            base.Controls.Add(this.dtpEndDate);
            base.Controls.Add(this.label1);
            base.Name = "FrmNursFeeCreate";
            this.Text = "截止时间";
            this.Load += new EventHandler(FrmNursFeeCreate_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
