using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using EvtaVia.Win;
using His.Com;
using His.Com.Win;


namespace His.Doc.Ipt
{
    public partial class FrmMRCore : FrmBase
    {
        /// <summary>
        /// 初始化第四组件部分
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMRCore));
            tab_Base.Controls.Add(editText65); tab_Base.Controls.Add(editText62); tab_Base.Controls.Add(editText64);
            tab_Base.Controls.Add(editText61); tab_Base.Controls.Add(editText57); tab_Base.Controls.Add(editText56);
            tab_Base.Controls.Add(editText43); tab_Base.Controls.Add(txtOperator); tab_Base.Controls.Add(editText48);
            tab_Base.Controls.Add(txtDoc2); tab_Base.Controls.Add(editText67); tab_Base.Controls.Add(editText58);
            tab_Base.Controls.Add(editText60); tab_Base.Controls.Add(txtOutMode);
            tab_Base.Controls.Add(txtNurs1); tab_Base.Controls.Add(txtDoc1);
            tab_Base.Controls.Add(editText39); tab_Base.Controls.Add(txtDiagNoPath);
            tab_Base.Controls.Add(txtDiagNoPoison); tab_Base.Controls.Add(txtDiagOptNo); tab_Base.Controls.Add(txtDiagNamePath);
            tab_Base.Controls.Add(txtDiagNamePoison);
            tab_Base.Controls.Add(txtIptWay); tab_Base.Controls.Add(editText25);
            tab_Base.Controls.Add(editText4); tab_Base.Controls.Add(editText3);
            tab_Base.Controls.Add(txtCountry); tab_Base.Controls.Add(txtNation);
            tab_Base.Controls.Add(txtBirthplace);
            tab_Base.Controls.Add(editText7); tab_Base.Controls.Add(txtMedFeeType); tab_Base.Controls.Add(editText1); tab_Base.Controls.Add(label2);
            tab_Base.Controls.Add(label6); tab_Base.Controls.Add(label5); tab_Base.Controls.Add(label9);
            tab_Base.Controls.Add(label107); tab_Base.Controls.Add(label12);
            tab_Base.Controls.Add(label11); tab_Base.Controls.Add(label10);
            tab_Base.Controls.Add(label4); tab_Base.Controls.Add(label18); tab_Base.Controls.Add(label14);
            tab_Base.Controls.Add(label23); tab_Base.Controls.Add(label26);
            tab_Base.Controls.Add(label17); tab_Base.Controls.Add(label21);
            tab_Base.Controls.Add(label108);
            tab_Base.Controls.Add(label16); tab_Base.Controls.Add(label20); tab_Base.Controls.Add(label30);
            tab_Base.Controls.Add(label25); tab_Base.Controls.Add(label29);
            tab_Base.Controls.Add(label130);
            tab_Base.Controls.Add(label24);
            tab_Base.Controls.Add(label28); tab_Base.Controls.Add(label38);
            tab_Base.Controls.Add(label39);
            tab_Base.Controls.Add(label37); tab_Base.Controls.Add(label34); tab_Base.Controls.Add(label47);
            tab_Base.Controls.Add(label52); tab_Base.Controls.Add(label46);
            tab_Base.Controls.Add(label56);
            tab_Base.Controls.Add(label51); tab_Base.Controls.Add(label55);
            tab_Base.Controls.Add(label106); tab_Base.Controls.Add(label33);
            tab_Base.Controls.Add(label105);
            tab_Base.Controls.Add(label54);
            tab_Base.Controls.Add(label126);
            tab_Base.Controls.Add(label50);
            tab_Base.Controls.Add(label113);
            tab_Base.Controls.Add(label117);
            tab_Base.Controls.Add(label125);
            tab_Base.Controls.Add(label120);
            tab_Base.Controls.Add(label114);
            tab_Base.Controls.Add(label124);
            tab_Base.Controls.Add(label121);
            tab_Base.Controls.Add(label123);
            tab_Base.Controls.Add(label119);
            tab_Base.Controls.Add(label122);
            tab_Base.Controls.Add(label118);
            tab_Base.Controls.Add(label116);
            tab_Base.Controls.Add(label112);
            tab_Base.Controls.Add(label103);
            tab_Base.Controls.Add(label53); tab_Base.Controls.Add(label45);
            tab_Base.Controls.Add(label49); tab_Base.Controls.Add(label22);
            tab_Base.Controls.Add(label101);
            tab_Base.Controls.Add(label48);
            tab_Base.Controls.Add(label44); tab_Base.Controls.Add(label96);
            tab_Base.Controls.Add(label36); tab_Base.Controls.Add(label42);
            tab_Base.Controls.Add(label95);
            tab_Base.Controls.Add(label43); tab_Base.Controls.Add(label41);
            tab_Base.Controls.Add(label40); tab_Base.Controls.Add(label99);
            tab_Base.Controls.Add(label102); tab_Base.Controls.Add(label104);
            tab_Base.Controls.Add(label100);
            tab_Base.Controls.Add(label115);
            tab_Base.Controls.Add(label98);
            tab_Base.Controls.Add(label97); tab_Base.Controls.Add(label35);
            tab_Base.Controls.Add(label32); tab_Base.Controls.Add(label31);
            tab_Base.Controls.Add(label110); tab_Base.Controls.Add(label27);
            tab_Base.Controls.Add(label129); tab_Base.Controls.Add(label109);
            tab_Base.Controls.Add(label128);
            tab_Base.Controls.Add(label19);
            tab_Base.Controls.Add(label111);
            tab_Base.Controls.Add(label15); tab_Base.Controls.Add(label13);
            tab_Base.Controls.Add(label8);
            tab_Base.Controls.Add(label3);
            tab_Base.Controls.Add(label1);
            tab_Base.Location = new System.Drawing.Point(4, 27);
            tab_Base.Margin = new Padding(3, 2, 3, 2);
            tab_Base.Name = "tab_Base";
            tab_Base.Padding = new Padding(3, 2, 3, 2);
            tab_Base.Size = new System.Drawing.Size(897, 754);
            tab_Base.TabIndex = 0;
            tab_Base.Text = "基本信息";
            tab_Base.Click += new System.EventHandler(this.tab_Base_Click);
            this.toolStrip6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnSyncBase,
            this.toolStripSeparator8,
            this.tsBtnClose1,
            this.tsBtnSaveBase,
            this.tsBtnRefreshBase});
            this.toolStrip6.Location = new System.Drawing.Point(3, 2);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.Size = new System.Drawing.Size(891, 39);
            this.toolStrip6.TabIndex = 104;
            this.toolStrip6.Text = "工具栏";
            // 
            // tsBtnSyncBase
            // 
            this.tsBtnSyncBase.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSyncBase.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSyncBase.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSyncBase.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSyncBase.Image")));
            this.tsBtnSyncBase.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSyncBase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSyncBase.Name = "tsBtnSyncBase";
            this.tsBtnSyncBase.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSyncBase.Text = "同步";
            this.tsBtnSyncBase.Click += new System.EventHandler(this.tsBtnSyncBase_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnClose1
            // 
            this.tsBtnClose1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnClose1.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnClose1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnClose1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnClose1.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnClose1.Image")));
            this.tsBtnClose1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnClose1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnClose1.Name = "tsBtnClose1";
            this.tsBtnClose1.Size = new System.Drawing.Size(71, 36);
            this.tsBtnClose1.Text = "退出";
            this.tsBtnClose1.Click += new System.EventHandler(this.tsBtnClose_Click);
            // 
            // tsBtnSaveBase
            // 
            this.tsBtnSaveBase.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSaveBase.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSaveBase.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSaveBase.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSaveBase.Image")));
            this.tsBtnSaveBase.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSaveBase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSaveBase.Name = "tsBtnSaveBase";
            this.tsBtnSaveBase.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSaveBase.Text = "保存";
            this.tsBtnSaveBase.Click += new System.EventHandler(this.tsBtnSaveBase_Click);
            // 
            // tsBtnRefreshBase
            // 
            this.tsBtnRefreshBase.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefreshBase.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefreshBase.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefreshBase.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefreshBase.Image")));
            this.tsBtnRefreshBase.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefreshBase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefreshBase.Name = "tsBtnRefreshBase";
            this.tsBtnRefreshBase.Size = new System.Drawing.Size(71, 36);
            this.tsBtnRefreshBase.Text = "刷新";
            this.tsBtnRefreshBase.Click += new System.EventHandler(this.tsBtnRefreshBase_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(349, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = @"组织结构代码：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(239, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = @"病案号：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = @"住院号：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(446, 86);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = @"健康卡号：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(651, 598);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(77, 14);
            this.label107.TabIndex = 0;
            this.label107.Text = @"质控日期：";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(497, 139);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 14);
            this.label12.TabIndex = 0;
            this.label12.Text = @"年龄：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(312, 138);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = @"出生日期：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(223, 137);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = @"性别：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(222, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = @"住院次数：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(632, 165);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 14);
            this.label18.TabIndex = 0;
            this.label18.Text = @"婚姻：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(367, 193);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 14);
            this.label14.TabIndex = 0;
            this.label14.Text = @"籍贯：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(620, 242);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(49, 14);
            this.label23.TabIndex = 0;
            this.label23.Text = @"邮编：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(620, 268);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(49, 14);
            this.label26.TabIndex = 0;
            this.label26.Text = @"邮编：";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(454, 165);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 14);
            this.label17.TabIndex = 0;
            this.label17.Text = @"职业：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(761, 217);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 14);
            this.label21.TabIndex = 0;
            this.label21.Text = @"邮编：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(27, 164);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(77, 14);
            this.label108.TabIndex = 0;
            this.label108.Text = @"证件类型：";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(224, 165);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 14);
            this.label16.TabIndex = 0;
            this.label16.Text = @"证件号码：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(620, 217);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(49, 14);
            this.label20.TabIndex = 0;
            this.label20.Text = @"电话：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(569, 294);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(49, 14);
            this.label30.TabIndex = 0;
            this.label30.Text = @"电话：";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(454, 268);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(49, 14);
            this.label25.TabIndex = 0;
            this.label25.Text = @"电话：";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(361, 294);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(49, 14);
            this.label29.TabIndex = 0;
            this.label29.Text = @"地址：";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(225, 319);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(77, 14);
            this.label130.TabIndex = 0;
            this.label130.Text = @"治疗类别：";
            this.label130.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(27, 268);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 14);
            this.label24.TabIndex = 0;
            this.label24.Text = @"工作单位：";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(200, 294);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(49, 14);
            this.label28.TabIndex = 0;
            this.label28.Text = @"关系：";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(570, 346);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(77, 14);
            this.label38.TabIndex = 0;
            this.label38.Text = @"转科科别：";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(560, 372);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(105, 14);
            this.label39.TabIndex = 0;
            this.label39.Text = @"实际住院天数：";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(439, 372);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 14);
            this.label37.TabIndex = 0;
            this.label37.Text = @"病房：";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(439, 346);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(49, 14);
            this.label34.TabIndex = 0;
            this.label34.Text = @"病房：";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(533, 491);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(105, 14);
            this.label47.TabIndex = 0;
            this.label47.Text = @"死亡患者尸检：";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(617, 542);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(77, 14);
            this.label52.TabIndex = 0;
            this.label52.Text = @"住院医师：";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(268, 491);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(77, 14);
            this.label46.TabIndex = 0;
            this.label46.Text = @"过敏药物：";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(617, 570);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(63, 14);
            this.label56.TabIndex = 0;
            this.label56.Text = @"编码员：";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(432, 542);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(77, 14);
            this.label51.TabIndex = 0;
            this.label51.Text = @"主治医师：";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(439, 570);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(77, 14);
            this.label55.TabIndex = 0;
            this.label55.Text = @"实习医师：";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(481, 598);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(77, 14);
            this.label106.TabIndex = 0;
            this.label106.Text = @"质控护士：";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(273, 346);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(77, 14);
            this.label33.TabIndex = 0;
            this.label33.Text = @"入院科别：";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(310, 598);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(77, 14);
            this.label105.TabIndex = 0;
            this.label105.Text = @"质控医师：";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(256, 570);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(77, 14);
            this.label54.TabIndex = 0;
            this.label54.Text = @"进修医师：";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(465, 624);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(119, 14);
            this.label126.TabIndex = 0;
            this.label126.Text = @"医嘱转社区机构：";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(212, 542);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(133, 14);
            this.label50.TabIndex = 0;
            this.label50.Text = @"主任(副主任)医师：";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(218, 624);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(105, 14);
            this.label113.TabIndex = 0;
            this.label113.Text = @"医嘱转院机构：";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(39, 678);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(161, 14);
            this.label117.TabIndex = 0;
            this.label117.Text = @"颅脑损伤患者昏迷时间：";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(674, 678);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(35, 14);
            this.label125.TabIndex = 0;
            this.label125.Text = @"分钟";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(418, 678);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(35, 14);
            this.label120.TabIndex = 0;
            this.label120.Text = @"分钟";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(10, 650);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(203, 14);
            this.label114.TabIndex = 0;
            this.label114.Text = @"是否有出院31天内再住院计划：";
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(607, 678);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(35, 14);
            this.label124.TabIndex = 0;
            this.label124.Text = @"小时";
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(350, 678);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(35, 14);
            this.label121.TabIndex = 0;
            this.label121.Text = @"小时";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(549, 678);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(21, 14);
            this.label123.TabIndex = 0;
            this.label123.Text = @"天";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(294, 678);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(21, 14);
            this.label119.TabIndex = 0;
            this.label119.Text = @"天";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(468, 678);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(49, 14);
            this.label122.TabIndex = 0;
            this.label122.Text = @"入院后";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(209, 678);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(49, 14);
            this.label118.TabIndex = 0;
            this.label118.Text = @"入院前";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(378, 650);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(49, 14);
            this.label116.TabIndex = 0;
            this.label116.Text = @"目的：";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(28, 624);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(77, 14);
            this.label112.TabIndex = 0;
            this.label112.Text = @"离院方式：";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(28, 598);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(77, 14);
            this.label103.TabIndex = 0;
            this.label103.Text = @"病案质量：";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(28, 570);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(77, 14);
            this.label53.TabIndex = 0;
            this.label53.Text = @"责任护士：";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(224, 434);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(74, 20);
            this.label45.TabIndex = 0;
            this.label45.Text = @"药物过敏：";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(42, 542);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(63, 14);
            this.label49.TabIndex = 0;
            this.label49.Text = @"科主任：";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(27, 242);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 14);
            this.label22.TabIndex = 0;
            this.label22.Text = @"户口地址：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(433, 514);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(57, 18);
            this.label101.TabIndex = 0;
            this.label101.Text = @"Rh：";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(56, 515);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(49, 14);
            this.label48.TabIndex = 0;
            this.label48.Text = @"血型：";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(614, 465);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(63, 14);
            this.label44.TabIndex = 0;
            this.label44.Text = @"病理号：";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(405, 465);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(77, 14);
            this.label96.TabIndex = 0;
            this.label96.Text = @"疾病编码：";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(273, 372);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(77, 14);
            this.label36.TabIndex = 0;
            this.label36.Text = @"出院科别：";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(405, 437);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(77, 14);
            this.label42.TabIndex = 0;
            this.label42.Text = @"疾病编码：";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(81, 464);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(77, 14);
            this.label95.TabIndex = 0;
            this.label95.Text = @"病理诊断：";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(-3, 436);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(161, 14);
            this.label43.TabIndex = 0;
            this.label43.Text = @"损伤、中毒的外部原因：";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(405, 411);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(77, 14);
            this.label41.TabIndex = 0;
            this.label41.Text = @"疾病编码：";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(71, 410);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(91, 14);
            this.label40.TabIndex = 0;
            this.label40.Text = @"门急诊诊断：";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(672, 491);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(119, 14);
            this.label99.TabIndex = 0;
            this.label99.Text = @"（1：是，2：否）";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(539, 516);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(259, 14);
            this.label102.TabIndex = 0;
            this.label102.Text = @"(1：阴性，2：阳性，3：不详，4：未查)";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(145, 598);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(154, 14);
            this.label104.TabIndex = 0;
            this.label104.Text = @"(1：甲，2：乙，3：丙)";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(156, 515);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(301, 14);
            this.label100.TabIndex = 0;
            this.label100.Text = @"(1:A，2：B，3，O：4：AB，5：不详，6：未查)";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(262, 650);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(105, 14);
            this.label115.TabIndex = 0;
            this.label115.Text = @"(1：无，2：有)";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(167, 491);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(105, 14);
            this.label98.TabIndex = 0;
            this.label98.Text = @"(1：无，2：有)";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(28, 491);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(77, 14);
            this.label97.TabIndex = 0;
            this.label97.Text = @"药物过敏：";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(27, 372);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(77, 14);
            this.label35.TabIndex = 0;
            this.label35.Text = @"出院时间：";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(27, 346);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(77, 14);
            this.label32.TabIndex = 0;
            this.label32.Text = @"入院时间：";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(27, 319);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(77, 14);
            this.label31.TabIndex = 0;
            this.label31.Text = @"入院途径：";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(368, 242);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(49, 14);
            this.label110.TabIndex = 0;
            this.label110.Text = @"详情：";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(41, 294);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(63, 14);
            this.label27.TabIndex = 0;
            this.label27.Text = @"联系人：";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(653, 109);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(91, 14);
            this.label129.TabIndex = 0;
            this.label129.Text = @"新生儿身高：";
            this.label129.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(368, 217);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(49, 14);
            this.label109.TabIndex = 0;
            this.label109.Text = @"详情：";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(518, 109);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(91, 14);
            this.label128.TabIndex = 0;
            this.label128.Text = @"新生儿体重：";
            this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(41, 217);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 14);
            this.label19.TabIndex = 0;
            this.label19.Text = @"现住址：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(364, 109);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(49, 14);
            this.label111.TabIndex = 0;
            this.label111.Text = @"国籍：";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(633, 139);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = @"民族：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(41, 191);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 14);
            this.label13.TabIndex = 0;
            this.label13.Text = @"出生地：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(55, 138);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = @"姓名：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = @"付费方式：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = @"医疗机构：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tab_Fee
            // 
            this.tab_Fee.AutoScroll = true;
            this.tab_Fee.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tab_Fee.Controls.Add(this.toolStrip5);
            this.tab_Fee.Controls.Add(this.editNumber5);
            this.tab_Fee.Controls.Add(this.editNumber24);
            this.tab_Fee.Controls.Add(this.editNumber9);
            this.tab_Fee.Controls.Add(this.editNumber8);
            this.tab_Fee.Controls.Add(this.editNumber7);
            this.tab_Fee.Controls.Add(this.editNumber21);
            this.tab_Fee.Controls.Add(this.editNumber23);
            this.tab_Fee.Controls.Add(this.editNumber28);
            this.tab_Fee.Controls.Add(this.editNumber32);
            this.tab_Fee.Controls.Add(this.editNumber31);
            this.tab_Fee.Controls.Add(this.editNumber30);
            this.tab_Fee.Controls.Add(this.editNumber33);
            this.tab_Fee.Controls.Add(this.editNumber29);
            this.tab_Fee.Controls.Add(this.editNumber34);
            this.tab_Fee.Controls.Add(this.editNumber26);
            this.tab_Fee.Controls.Add(this.editNumber25);
            this.tab_Fee.Controls.Add(this.editNumber22);
            this.tab_Fee.Controls.Add(this.editNumber20);
            this.tab_Fee.Controls.Add(this.editNumber19);
            this.tab_Fee.Controls.Add(this.editNumber18);
            this.tab_Fee.Controls.Add(this.editNumber14);
            this.tab_Fee.Controls.Add(this.editNumber17);
            this.tab_Fee.Controls.Add(this.editNumber16);
            this.tab_Fee.Controls.Add(this.editNumber15);
            this.tab_Fee.Controls.Add(this.editNumber13);
            this.tab_Fee.Controls.Add(this.editNumber12);
            this.tab_Fee.Controls.Add(this.editNumber11);
            this.tab_Fee.Controls.Add(this.editNumber6);
            this.tab_Fee.Controls.Add(this.editNumber10);
            this.tab_Fee.Controls.Add(this.editNumber4);
            this.tab_Fee.Controls.Add(this.label127);
            this.tab_Fee.Controls.Add(this.label61);
            this.tab_Fee.Controls.Add(this.label66);
            this.tab_Fee.Controls.Add(this.label65);
            this.tab_Fee.Controls.Add(this.label57);
            this.tab_Fee.Controls.Add(this.label64);
            this.tab_Fee.Controls.Add(this.label72);
            this.tab_Fee.Controls.Add(this.label94);
            this.tab_Fee.Controls.Add(this.label92);
            this.tab_Fee.Controls.Add(this.label91);
            this.tab_Fee.Controls.Add(this.label88);
            this.tab_Fee.Controls.Add(this.label90);
            this.tab_Fee.Controls.Add(this.label87);
            this.tab_Fee.Controls.Add(this.label86);
            this.tab_Fee.Controls.Add(this.label85);
            this.tab_Fee.Controls.Add(this.label83);
            this.tab_Fee.Controls.Add(this.label84);
            this.tab_Fee.Controls.Add(this.label82);
            this.tab_Fee.Controls.Add(this.label79);
            this.tab_Fee.Controls.Add(this.label78);
            this.tab_Fee.Controls.Add(this.label76);
            this.tab_Fee.Controls.Add(this.label74);
            this.tab_Fee.Controls.Add(this.label69);
            this.tab_Fee.Controls.Add(this.label71);
            this.tab_Fee.Controls.Add(this.label70);
            this.tab_Fee.Controls.Add(this.label60);
            this.tab_Fee.Controls.Add(this.label68);
            this.tab_Fee.Controls.Add(this.label63);
            this.tab_Fee.Controls.Add(this.label93);
            this.tab_Fee.Controls.Add(this.label89);
            this.tab_Fee.Controls.Add(this.label80);
            this.tab_Fee.Controls.Add(this.label81);
            this.tab_Fee.Controls.Add(this.label77);
            this.tab_Fee.Controls.Add(this.label75);
            this.tab_Fee.Controls.Add(this.label73);
            this.tab_Fee.Controls.Add(this.label67);
            this.tab_Fee.Controls.Add(this.label62);
            this.tab_Fee.Controls.Add(this.label59);
            this.tab_Fee.Controls.Add(this.label58);
            this.tab_Fee.Controls.Add(this.label7);
            this.tab_Fee.Location = new System.Drawing.Point(4, 27);
            this.tab_Fee.Margin = new Padding(3, 2, 3, 2);
            this.tab_Fee.Name = "tab_Fee";
            this.tab_Fee.Padding = new Padding(3, 2, 3, 2);
            this.tab_Fee.Size = new System.Drawing.Size(897, 756);
            this.tab_Fee.TabIndex = 3;
            this.tab_Fee.Text = "费用信息";
            // 
            // toolStrip5
            // 
            this.toolStrip5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnSyncFee,
            this.toolStripSeparator7,
            this.tsBtnClose2,
            this.tsBtnSaveFee,
            this.tsBtnRefreshFee});
            this.toolStrip5.Location = new System.Drawing.Point(3, 2);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(891, 39);
            this.toolStrip5.TabIndex = 36;
            this.toolStrip5.Text = "工具栏";
            // 
            // tsBtnSyncFee
            // 
            this.tsBtnSyncFee.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSyncFee.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSyncFee.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSyncFee.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSyncFee.Image")));
            this.tsBtnSyncFee.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSyncFee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSyncFee.Name = "tsBtnSyncFee";
            this.tsBtnSyncFee.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSyncFee.Text = "同步";
            this.tsBtnSyncFee.Click += new System.EventHandler(this.tsBtnSyncFee_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnClose2
            // 
            this.tsBtnClose2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnClose2.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnClose2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnClose2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnClose2.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnClose2.Image")));
            this.tsBtnClose2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnClose2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnClose2.Name = "tsBtnClose2";
            this.tsBtnClose2.Size = new System.Drawing.Size(73, 36);
            this.tsBtnClose2.Text = "退出";
            this.tsBtnClose2.Click += new System.EventHandler(this.tsBtnClose_Click);
            // 
            // tsBtnSaveFee
            // 
            this.tsBtnSaveFee.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSaveFee.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSaveFee.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSaveFee.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSaveFee.Image")));
            this.tsBtnSaveFee.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSaveFee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSaveFee.Name = "tsBtnSaveFee";
            this.tsBtnSaveFee.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSaveFee.Text = "保存";
            this.tsBtnSaveFee.Click += new System.EventHandler(this.tsBtnSaveFee_Click);
            // 
            // tsBtnRefreshFee
            // 
            this.tsBtnRefreshFee.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefreshFee.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefreshFee.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefreshFee.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefreshFee.Image")));
            this.tsBtnRefreshFee.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefreshFee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefreshFee.Name = "tsBtnRefreshFee";
            this.tsBtnRefreshFee.Size = new System.Drawing.Size(71, 36);
            this.tsBtnRefreshFee.Text = "刷新";
            this.tsBtnRefreshFee.Click += new System.EventHandler(this.tsBtnRefreshFee_Click);
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(127, 138);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(98, 14);
            this.label127.TabIndex = 0;
            this.label127.Text = @"(4)其它费用：";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(590, 110);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(84, 14);
            this.label61.TabIndex = 0;
            this.label61.Text = @"(3)护理费：";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(127, 191);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(140, 14);
            this.label66.TabIndex = 0;
            this.label66.Text = @"(8)临床诊断项目费：";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(558, 165);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(126, 14);
            this.label65.TabIndex = 0;
            this.label65.Text = @"(7)影像学诊断费：";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(259, 57);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(77, 14);
            this.label57.TabIndex = 0;
            this.label57.Text = @"自付金额：";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(347, 165);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(126, 14);
            this.label64.TabIndex = 0;
            this.label64.Text = @"(6)实验室诊断费：";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(505, 246);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(56, 14);
            this.label72.TabIndex = 0;
            this.label72.Text = @"手术费:";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(127, 549);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(91, 14);
            this.label94.TabIndex = 0;
            this.label94.Text = @"(24)其他费：";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(127, 521);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(203, 14);
            this.label92.TabIndex = 0;
            this.label92.Text = @"(23)手术用一次性医用材料费：";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(127, 493);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(203, 14);
            this.label91.TabIndex = 0;
            this.label91.Text = @"(22)治疗用一次性医用材料费：";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(397, 436);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(161, 14);
            this.label88.TabIndex = 0;
            this.label88.Text = @"(20)细胞因子类制品费：";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(127, 464);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(203, 14);
            this.label90.TabIndex = 0;
            this.label90.Text = @"(21)检查用一次性医用材料费：";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(127, 436);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(161, 14);
            this.label87.TabIndex = 0;
            this.label87.Text = @"(19)凝血因子类制品费：";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(583, 409);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(147, 14);
            this.label86.TabIndex = 0;
            this.label86.Text = @"(18)球蛋白类制品费：";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(342, 409);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(147, 14);
            this.label85.TabIndex = 0;
            this.label85.Text = @"(17)白蛋白类制品费：";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(366, 354);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(105, 14);
            this.label83.TabIndex = 0;
            this.label83.Text = @"(15)中草药费：";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(128, 409);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(77, 14);
            this.label84.TabIndex = 0;
            this.label84.Text = @"(16)血费：";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(127, 353);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(105, 14);
            this.label82.TabIndex = 0;
            this.label82.Text = @"(14)中成药费: ";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(363, 326);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(105, 14);
            this.label79.TabIndex = 0;
            this.label79.Text = @"抗菌药物费用：";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(127, 326);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(91, 14);
            this.label78.TabIndex = 0;
            this.label78.Text = @"(13)西药费：";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(127, 300);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(119, 14);
            this.label76.TabIndex = 0;
            this.label76.Text = @"(12)中医治疗费：";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(127, 272);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(91, 14);
            this.label74.TabIndex = 0;
            this.label74.Text = @"(11)康复费：";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(127, 246);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(119, 14);
            this.label69.TabIndex = 0;
            this.label69.Text = @"(10)手术治疗费：";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(353, 246);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(56, 14);
            this.label71.TabIndex = 0;
            this.label71.Text = @"麻醉费:";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(400, 219);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(119, 14);
            this.label70.TabIndex = 0;
            this.label70.Text = @"临床物理治疗费：";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(358, 110);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(140, 14);
            this.label60.TabIndex = 0;
            this.label60.Text = @"(2)一般治疗操作费：";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(127, 219);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(154, 14);
            this.label68.TabIndex = 0;
            this.label68.Text = @"(9)非手术治疗项目费：";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(127, 165);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(112, 14);
            this.label63.TabIndex = 0;
            this.label63.Text = @"(5)病理诊断声：";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label93.Location = new System.Drawing.Point(38, 549);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(96, 16);
            this.label93.TabIndex = 0;
            this.label93.Text = @"10.其他类：";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label89.Location = new System.Drawing.Point(38, 463);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(88, 16);
            this.label89.TabIndex = 0;
            this.label89.Text = @"9.耗村类：";
        }
    }
}
