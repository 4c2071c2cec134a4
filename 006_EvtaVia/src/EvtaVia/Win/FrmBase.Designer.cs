namespace EvtaVia.Win
{
    partial class FrmBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBase));
            this.cmsTabHead = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCloseForm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiColeOtherForm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCloseAllForm = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTabHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsTabHead
            // 
            this.cmsTabHead.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCloseForm,
            this.tsmiColeOtherForm,
            this.tsmiCloseAllForm});
            this.cmsTabHead.Name = "cmsTagPageHead";
            this.cmsTabHead.Size = new System.Drawing.Size(197, 70);
            // 
            // tsmiCloseForm
            // 
            this.tsmiCloseForm.Name = "tsmiCloseForm";
            this.tsmiCloseForm.Size = new System.Drawing.Size(196, 22);
            this.tsmiCloseForm.Text = "关闭";
            // 
            // tsmiColeOtherForm
            // 
            this.tsmiColeOtherForm.Name = "tsmiColeOtherForm";
            this.tsmiColeOtherForm.Size = new System.Drawing.Size(196, 22);
            this.tsmiColeOtherForm.Text = "除此之外关闭所有窗体";
            // 
            // tsmiCloseAllForm
            // 
            this.tsmiCloseAllForm.Name = "tsmiCloseAllForm";
            this.tsmiCloseAllForm.Size = new System.Drawing.Size(196, 22);
            this.tsmiCloseAllForm.Text = "关闭所有窗体";
            // 
            // FrmBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(827, 448);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FrmBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabPageContextMenuStrip = this.cmsTabHead;
            this.Text = "FrmBase";
            this.Load += new System.EventHandler(this.FrmBase_Load);
            this.cmsTabHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cmsTabHead;
        private System.Windows.Forms.ToolStripMenuItem tsmiCloseForm;
        private System.Windows.Forms.ToolStripMenuItem tsmiColeOtherForm;
        private System.Windows.Forms.ToolStripMenuItem tsmiCloseAllForm;
    }
}
