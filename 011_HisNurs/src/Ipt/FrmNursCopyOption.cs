/*
 * A small modal dialog that asks for one date and time to the minute, starts it at the current
 * time when shown, and hands the picked value back through CopyTime when 确定 is pressed.
 */
using EvtaVia.Win;
using System;
using System.Windows.Forms;

namespace His.Nurs.Ipt
{
    /// <summary>
    /// 转抄选项：the time the copy is recorded at (now by default).
    /// </summary>
    public class FrmNursCopyOption : FrmBaseModal
    {
        private Label label1;
        private EvtaVia.Win.Controls.EditDateTimePicker dtpCopyTime;
        private Button btnOK;

        public FrmNursCopyOption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read by the caller only after the dialog returns OK.
        /// </summary>
        public DateTime CopyTime { get; private set; }

        /// <summary>
        /// Seeded on Load rather than in the constructor, so the default is the moment the dialog
        /// appears, not when it was built.
        /// </summary>
        private void FrmNursCopyOption_Load(object sender, EventArgs e)
        {
            dtpCopyTime.Value = DateTime.Now;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CopyTime = dtpCopyTime.Value;
            // Setting DialogResult closes the modal form and makes ShowDialog return OK; closing
            // it any other way leaves CopyTime at default(DateTime).
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dtpCopyTime = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.btnOK = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Text = "转抄时间：";
            this.dtpCopyTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpCopyTime.Format = DateTimePickerFormat.Custom;
            this.dtpCopyTime.Location = new System.Drawing.Point(92, 19);
            this.dtpCopyTime.Size = new System.Drawing.Size(160, 23);
            this.btnOK.Location = new System.Drawing.Point(264, 17);
            this.btnOK.Size = new System.Drawing.Size(66, 29);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(btnOK_Click);
            base.ClientSize = new System.Drawing.Size(350, 63);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.dtpCopyTime);
            base.Controls.Add(this.label1);
            base.Name = "FrmNursCopyOption";
            this.Text = "转抄选项";
            this.Load += new EventHandler(FrmNursCopyOption_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
