namespace His.Com.Win.SelectForm
{
    partial class FrmSelectCard
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnMICard01 = new System.Windows.Forms.Button();
            this.btnMICard02 = new System.Windows.Forms.Button();
            this.btnMICard03 = new System.Windows.Forms.Button();
            this.btnRegCard = new System.Windows.Forms.Button();
            this.btnIDCard = new System.Windows.Forms.Button();
            this.btnMICard04 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnMICard01
            // 
            this.btnMICard01.Location = new System.Drawing.Point(27, 32);
            this.btnMICard01.Name = "btnMICard01";
            this.btnMICard01.Size = new System.Drawing.Size(143, 41);
            this.btnMICard01.TabIndex = 0;
            this.btnMICard01.Text = "医保实体卡";
            this.btnMICard01.UseVisualStyleBackColor = true;
            this.btnMICard01.Click += new System.EventHandler(this.btnMICard01_Click);
            // 
            // btnMICard02
            // 
            this.btnMICard02.Location = new System.Drawing.Point(176, 32);
            this.btnMICard02.Name = "btnMICard02";
            this.btnMICard02.Size = new System.Drawing.Size(130, 41);
            this.btnMICard02.TabIndex = 0;
            this.btnMICard02.Text = "医保电子卡";
            this.btnMICard02.UseVisualStyleBackColor = true;
            this.btnMICard02.Click += new System.EventHandler(this.btnMICard02_Click);
            // 
            // btnMICard03
            // 
            this.btnMICard03.Location = new System.Drawing.Point(312, 32);
            this.btnMICard03.Name = "btnMICard03";
            this.btnMICard03.Size = new System.Drawing.Size(128, 41);
            this.btnMICard03.TabIndex = 0;
            this.btnMICard03.Text = "医保刷脸";
            this.btnMICard03.UseVisualStyleBackColor = true;
            this.btnMICard03.Click += new System.EventHandler(this.btnMICard03_Click);
            // 
            // btnRegCard
            // 
            this.btnRegCard.Location = new System.Drawing.Point(446, 32);
            this.btnRegCard.Name = "btnRegCard";
            this.btnRegCard.Size = new System.Drawing.Size(131, 41);
            this.btnRegCard.TabIndex = 0;
            this.btnRegCard.Text = "就诊卡";
            this.btnRegCard.UseVisualStyleBackColor = true;
            this.btnRegCard.Click += new System.EventHandler(this.btnRegCard_Click);
            // 
            // btnIDCard
            // 
            this.btnIDCard.Location = new System.Drawing.Point(583, 32);
            this.btnIDCard.Name = "btnIDCard";
            this.btnIDCard.Size = new System.Drawing.Size(119, 41);
            this.btnIDCard.TabIndex = 0;
            this.btnIDCard.Text = "身份证";
            this.btnIDCard.UseVisualStyleBackColor = true;
            this.btnIDCard.Click += new System.EventHandler(this.btnIDCard_Click);
            // 
            // btnMICard04
            // 
            this.btnMICard04.Location = new System.Drawing.Point(27, 91);
            this.btnMICard04.Name = "btnMICard04";
            this.btnMICard04.Size = new System.Drawing.Size(208, 41);
            this.btnMICard04.TabIndex = 0;
            this.btnMICard04.Text = "医保身份证号(测试)";
            this.btnMICard04.UseVisualStyleBackColor = true;
            this.btnMICard04.Click += new System.EventHandler(this.btnMICard04_Click);
            // 
            // FrmSelectCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(752, 159);
            this.Controls.Add(this.btnIDCard);
            this.Controls.Add(this.btnRegCard);
            this.Controls.Add(this.btnMICard04);
            this.Controls.Add(this.btnMICard03);
            this.Controls.Add(this.btnMICard02);
            this.Controls.Add(this.btnMICard01);
            this.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmSelectCard";
            this.Text = "读卡选择";
            this.Load += new System.EventHandler(this.FrmSelectCard_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnMICard01;
        private System.Windows.Forms.Button btnMICard02;
        private System.Windows.Forms.Button btnMICard03;
        private System.Windows.Forms.Button btnRegCard;
        private System.Windows.Forms.Button btnIDCard;
        private System.Windows.Forms.Button btnMICard04;
    }
}
