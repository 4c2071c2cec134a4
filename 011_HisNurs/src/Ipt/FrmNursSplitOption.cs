/*
 * A modal dialog asks for a date and a time of day. When OK is pressed, it joins them into
 * SplitTime and closes with DialogResult.OK. Callers should read SplitTime only after getting that
 * result.
 */
using EvtaVia.Win;
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace His.Nurs.Ipt
{
    public class FrmNursSplitOption : FrmBaseModal
    {
        private Label label1;
        private EvtaVia.Win.Controls.EditDateTimePicker dtpSplitDate;
        private Button btnOK;
        private EvtaVia.Win.Controls.EditTime dtpSplitTime;
        private IContainer components = null;
        public FrmNursSplitOption()
        {
            InitializeComponent();
        }

        public DateTime SplitTime { get; private set; }
        private void FrmNursSplitOption_Load(object sender, EventArgs e)
        {
            // This sets the default to tomorrow at the current clock time, but only its date part
            // is used later.
            dtpSplitDate.Value= DateTime.Now.AddDays(1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var sdate = dtpSplitDate.Value.Date;
            // The date at midnight plus the time span, so a picked day with 08:30 gives that day
            // at 08:30.
            SplitTime=sdate.Add(dtpSplitTime.Value);
            this.DialogResult= DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dtpSplitDate = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.btnOK = new Button();
            this.dtpSplitTime = new EvtaVia.Win.Controls.EditTime();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "分解时间：";
            this.dtpSplitDate.CustomFormat = "yyyy-MM-dd";
            this.dtpSplitDate.DisplayItem = new DateTime(2023, 9, 7, 23, 48, 27, 0);
            this.dtpSplitDate.Format = DateTimePickerFormat.Custom;
            this.dtpSplitDate.Location = new System.Drawing.Point(92, 19);
            this.dtpSplitDate.Margin = new Padding(3, 2, 3, 2);
            this.dtpSplitDate.Name = "dtpSplitDate";
            this.dtpSplitDate.Size = new System.Drawing.Size(120, 23);
            this.dtpSplitDate.TabIndex = 1;
            this.dtpSplitDate.Value = new DateTime(2023, 9, 7, 23, 48, 27, 0);
            this.dtpSplitDate.ValueItem = true;
            this.btnOK.Location = new System.Drawing.Point(314, 17);
            this.btnOK.Margin = new Padding(3, 2, 3, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(66, 29);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.dtpSplitTime.DisplayItem = TimeSpan.Parse("00:00:00");
            this.dtpSplitTime.EmptyTextTip = null;
            this.dtpSplitTime.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dtpSplitTime.Location = new System.Drawing.Point(219, 20);
            this.dtpSplitTime.Margin = new Padding(3, 2, 3, 2);
            this.dtpSplitTime.MaxLength = 5;
            this.dtpSplitTime.Name = "dtpSplitTime";
            this.dtpSplitTime.RealValue = TimeSpan.Parse("00:00:00");
            this.dtpSplitTime.ShortcutsEnabled = false;
            this.dtpSplitTime.Size = new System.Drawing.Size(88, 23);
            this.dtpSplitTime.TabIndex = 2;
            this.dtpSplitTime.Text = "00:00";
            this.dtpSplitTime.TextAlign = HorizontalAlignment.Center;
            this.dtpSplitTime.Value = TimeSpan.Parse("00:00:00");
            this.dtpSplitTime.ValueItem = null;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(412, 63);
            base.Controls.Add(this.dtpSplitTime);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.dtpSplitDate);
            base.Controls.Add(this.label1);
            base.Margin = new Padding(3, 1, 3, 1);
            base.Name = "FrmNursSplitOption";
            this.Text = "分解选项";
            this.Load += new System.EventHandler(FrmNursSplitOption_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
