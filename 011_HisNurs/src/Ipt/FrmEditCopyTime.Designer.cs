namespace His.Nurs.Ipt
{
	partial class FrmEditCopyTime
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.editText1 = new EvtaVia.Win.Controls.EditText();
			this.label2 = new System.Windows.Forms.Label();
			this.editText2 = new EvtaVia.Win.Controls.EditText();
			this.label3 = new System.Windows.Forms.Label();
			this.editText3 = new EvtaVia.Win.Controls.EditText();
			this.label4 = new System.Windows.Forms.Label();
			this.editText4 = new EvtaVia.Win.Controls.EditText();
			this.editText5 = new EvtaVia.Win.Controls.EditText();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.dtp_CopyNewTime = new EvtaVia.Win.Controls.EditDateTimePicker();
			this.label7 = new System.Windows.Forms.Label();
			this.editText6 = new EvtaVia.Win.Controls.EditText();
			this.editText7 = new EvtaVia.Win.Controls.EditText();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.dtp_CopyStopTime = new EvtaVia.Win.Controls.EditDateTimePicker();
			this.editText8 = new EvtaVia.Win.Controls.EditText();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.dtp_CopyCancelTime = new EvtaVia.Win.Controls.EditDateTimePicker();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.dcm1 = new EvtaVia.Win.Extend.DCM( this.components );
			this.editDateTimePicker4 = new EvtaVia.Win.Controls.EditDateTimePicker();
			this.editText9 = new EvtaVia.Win.Controls.EditText();
			this.editText10 = new EvtaVia.Win.Controls.EditText();
			this.editDateTimePicker5 = new EvtaVia.Win.Controls.EditDateTimePicker();
			this.editDateTimePicker6 = new EvtaVia.Win.Controls.EditDateTimePicker();
			this.editText11 = new EvtaVia.Win.Controls.EditText();
			this.editText12 = new EvtaVia.Win.Controls.EditText();
			this.editText13 = new EvtaVia.Win.Controls.EditText();
			this.editText14 = new EvtaVia.Win.Controls.EditText();
			this.editText15 = new EvtaVia.Win.Controls.EditText();
			this.editText16 = new EvtaVia.Win.Controls.EditText();
			this.editText17 = new EvtaVia.Win.Controls.EditText();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 33, 86 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 77, 14 );
			this.label1.TabIndex = 0;
			this.label1.Text = "医嘱说明：";
			// 
			// editText1
			// 
			this.editText1.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText1, "OrderCaption" );
			this.editText1.EmptyTextTip = null;
			this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText1, true );
			this.dcm1.SetIsUse( this.editText1, true );
			this.editText1.Location = new System.Drawing.Point( 113, 75 );
			this.editText1.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText1.Multiline = true;
			this.editText1.Name = "editText1";
			this.editText1.ReadOnly = true;
			this.editText1.RealValue = "";
			this.editText1.Size = new System.Drawing.Size( 342, 38 );
			this.editText1.TabIndex = 4;
			this.dcm1.SetTabIndex( this.editText1, 4 );
			this.editText1.ValueItem = null;
			this.dcm1.SetValueMember( this.editText1, "" );
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 33, 123 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 77, 14 );
			this.label2.TabIndex = 0;
			this.label2.Text = "项目名称：";
			// 
			// editText2
			// 
			this.editText2.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText2, "ItemName" );
			this.editText2.EmptyTextTip = null;
			this.editText2.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText2, true );
			this.dcm1.SetIsUse( this.editText2, true );
			this.editText2.Location = new System.Drawing.Point( 113, 118 );
			this.editText2.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText2.Name = "editText2";
			this.editText2.ReadOnly = true;
			this.editText2.RealValue = "";
			this.editText2.Size = new System.Drawing.Size( 342, 23 );
			this.editText2.TabIndex = 5;
			this.dcm1.SetTabIndex( this.editText2, 5 );
			this.editText2.ValueItem = null;
			this.dcm1.SetValueMember( this.editText2, "" );
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point( 61, 179 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 49, 14 );
			this.label3.TabIndex = 0;
			this.label3.Text = "频次：";
			// 
			// editText3
			// 
			this.editText3.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText3, "FrequencyName" );
			this.editText3.EmptyTextTip = null;
			this.editText3.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText3, true );
			this.dcm1.SetIsUse( this.editText3, true );
			this.editText3.Location = new System.Drawing.Point( 113, 174 );
			this.editText3.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText3.Name = "editText3";
			this.editText3.ReadOnly = true;
			this.editText3.RealValue = "";
			this.editText3.Size = new System.Drawing.Size( 140, 23 );
			this.editText3.TabIndex = 0;
			this.dcm1.SetTabIndex( this.editText3, 0 );
			this.editText3.ValueItem = null;
			this.dcm1.SetValueMember( this.editText3, "" );
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point( 269, 179 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 77, 14 );
			this.label4.TabIndex = 0;
			this.label4.Text = "单次剂量：";
			// 
			// editText4
			// 
			this.editText4.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText4, "OnceDosage" );
			this.editText4.EmptyTextTip = null;
			this.editText4.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText4, true );
			this.dcm1.SetIsUse( this.editText4, true );
			this.editText4.Location = new System.Drawing.Point( 347, 174 );
			this.editText4.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText4.Name = "editText4";
			this.editText4.ReadOnly = true;
			this.editText4.RealValue = "";
			this.editText4.Size = new System.Drawing.Size( 50, 23 );
			this.editText4.TabIndex = 0;
			this.dcm1.SetTabIndex( this.editText4, 0 );
			this.editText4.ValueItem = null;
			this.dcm1.SetValueMember( this.editText4, "" );
			// 
			// editText5
			// 
			this.editText5.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText5, "Specs" );
			this.editText5.EmptyTextTip = null;
			this.editText5.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText5, true );
			this.dcm1.SetIsUse( this.editText5, true );
			this.editText5.Location = new System.Drawing.Point( 113, 146 );
			this.editText5.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText5.Name = "editText5";
			this.editText5.ReadOnly = true;
			this.editText5.RealValue = "";
			this.editText5.Size = new System.Drawing.Size( 342, 23 );
			this.editText5.TabIndex = 6;
			this.dcm1.SetTabIndex( this.editText5, 6 );
			this.editText5.ValueItem = null;
			this.dcm1.SetValueMember( this.editText5, "" );
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point( 61, 151 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 49, 14 );
			this.label5.TabIndex = 0;
			this.label5.Text = "规格：";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point( 33, 234 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 77, 14 );
			this.label6.TabIndex = 3;
			this.label6.Text = "新开转抄：";
			// 
			// dtp_CopyNewTime
			// 
			this.dtp_CopyNewTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.dtp_CopyNewTime.DisplayItem = new System.DateTime( 2024, 7, 7, 7, 7, 7, 0 );
			this.dcm1.SetDisplayMember( this.dtp_CopyNewTime, "CopyNewTime" );
			this.dcm1.SetEnterIsTab( this.dtp_CopyNewTime, true );
			this.dtp_CopyNewTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dcm1.SetIsUse( this.dtp_CopyNewTime, true );
			this.dtp_CopyNewTime.Location = new System.Drawing.Point( 113, 230 );
			this.dtp_CopyNewTime.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.dtp_CopyNewTime.Name = "dtp_CopyNewTime";
			this.dtp_CopyNewTime.Size = new System.Drawing.Size( 174, 23 );
			this.dtp_CopyNewTime.TabIndex = 0;
			this.dcm1.SetTabIndex( this.dtp_CopyNewTime, 0 );
			this.dtp_CopyNewTime.Value = new System.DateTime( 2024, 7, 7, 7, 7, 7, 0 );
			this.dtp_CopyNewTime.ValueItem = true;
			this.dcm1.SetValueMember( this.dtp_CopyNewTime, "" );
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point( 297, 234 );
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size( 49, 14 );
			this.label7.TabIndex = 3;
			this.label7.Text = "护士：";
			// 
			// editText6
			// 
			this.editText6.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText6, "CopyNewNurseName" );
			this.editText6.EmptyTextTip = null;
			this.editText6.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText6, true );
			this.dcm1.SetIsUse( this.editText6, true );
			this.editText6.Location = new System.Drawing.Point( 347, 230 );
			this.editText6.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText6.Name = "editText6";
			this.editText6.ReadOnly = true;
			this.editText6.RealValue = "";
			this.editText6.Size = new System.Drawing.Size( 108, 23 );
			this.editText6.TabIndex = 0;
			this.dcm1.SetTabIndex( this.editText6, 0 );
			this.editText6.ValueItem = null;
			this.dcm1.SetValueMember( this.editText6, "" );
			// 
			// editText7
			// 
			this.editText7.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText7, "CopyStopNurseName" );
			this.editText7.EmptyTextTip = null;
			this.editText7.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText7, true );
			this.dcm1.SetIsUse( this.editText7, true );
			this.editText7.Location = new System.Drawing.Point( 347, 286 );
			this.editText7.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText7.Name = "editText7";
			this.editText7.ReadOnly = true;
			this.editText7.RealValue = "";
			this.editText7.Size = new System.Drawing.Size( 108, 23 );
			this.editText7.TabIndex = 0;
			this.dcm1.SetTabIndex( this.editText7, 0 );
			this.editText7.ValueItem = null;
			this.dcm1.SetValueMember( this.editText7, "" );
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point( 33, 290 );
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size( 77, 14 );
			this.label8.TabIndex = 3;
			this.label8.Text = "停止转抄：";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point( 297, 295 );
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size( 49, 14 );
			this.label9.TabIndex = 3;
			this.label9.Text = "护士：";
			// 
			// dtp_CopyStopTime
			// 
			this.dtp_CopyStopTime.Checked = false;
			this.dtp_CopyStopTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.dtp_CopyStopTime.DisplayItem = new System.DateTime( 2024, 7, 7, 7, 7, 7, 0 );
			this.dcm1.SetDisplayMember( this.dtp_CopyStopTime, "CopyStopTime" );
			this.dcm1.SetEnterIsTab( this.dtp_CopyStopTime, true );
			this.dtp_CopyStopTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dcm1.SetIsUse( this.dtp_CopyStopTime, true );
			this.dtp_CopyStopTime.Location = new System.Drawing.Point( 113, 286 );
			this.dtp_CopyStopTime.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.dtp_CopyStopTime.Name = "dtp_CopyStopTime";
			this.dtp_CopyStopTime.Size = new System.Drawing.Size( 174, 23 );
			this.dtp_CopyStopTime.TabIndex = 0;
			this.dcm1.SetTabIndex( this.dtp_CopyStopTime, 0 );
			this.dtp_CopyStopTime.Value = new System.DateTime( 2024, 7, 7, 7, 7, 7, 0 );
			this.dtp_CopyStopTime.ValueItem = false;
			this.dcm1.SetValueMember( this.dtp_CopyStopTime, "" );
			// 
			// editText8
			// 
			this.editText8.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText8, "CopyCancelNurseName" );
			this.editText8.EmptyTextTip = null;
			this.editText8.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText8, true );
			this.dcm1.SetIsUse( this.editText8, true );
			this.editText8.Location = new System.Drawing.Point( 347, 342 );
			this.editText8.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText8.Name = "editText8";
			this.editText8.ReadOnly = true;
			this.editText8.RealValue = "";
			this.editText8.Size = new System.Drawing.Size( 108, 23 );
			this.editText8.TabIndex = 0;
			this.dcm1.SetTabIndex( this.editText8, 0 );
			this.editText8.ValueItem = null;
			this.dcm1.SetValueMember( this.editText8, "" );
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point( 33, 346 );
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size( 77, 14 );
			this.label10.TabIndex = 3;
			this.label10.Text = "作废转抄：";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point( 297, 346 );
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size( 49, 14 );
			this.label11.TabIndex = 3;
			this.label11.Text = "护士：";
			// 
			// dtp_CopyCancelTime
			// 
			this.dtp_CopyCancelTime.Checked = false;
			this.dtp_CopyCancelTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.dtp_CopyCancelTime.DisplayItem = new System.DateTime( 2024, 7, 7, 7, 7, 7, 0 );
			this.dcm1.SetDisplayMember( this.dtp_CopyCancelTime, "CopyCancelTime" );
			this.dcm1.SetEnterIsTab( this.dtp_CopyCancelTime, true );
			this.dtp_CopyCancelTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dcm1.SetIsUse( this.dtp_CopyCancelTime, true );
			this.dtp_CopyCancelTime.Location = new System.Drawing.Point( 113, 342 );
			this.dtp_CopyCancelTime.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.dtp_CopyCancelTime.Name = "dtp_CopyCancelTime";
			this.dtp_CopyCancelTime.Size = new System.Drawing.Size( 174, 23 );
			this.dtp_CopyCancelTime.TabIndex = 0;
			this.dcm1.SetTabIndex( this.dtp_CopyCancelTime, 0 );
			this.dtp_CopyCancelTime.Value = new System.DateTime( 2024, 7, 7, 7, 7, 7, 0 );
			this.dtp_CopyCancelTime.ValueItem = false;
			this.dcm1.SetValueMember( this.dtp_CopyCancelTime, "" );
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point( 127, 378 );
			this.btnOK.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size( 88, 36 );
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point( 326, 378 );
			this.btnCancel.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size( 88, 36 );
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
			// 
			// editDateTimePicker4
			// 
			this.editDateTimePicker4.Checked = false;
			this.editDateTimePicker4.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.editDateTimePicker4.DisplayItem = new System.DateTime( 2024, 7, 7, 7, 7, 7, 0 );
			this.dcm1.SetDisplayMember( this.editDateTimePicker4, "OrderTime" );
			this.editDateTimePicker4.Enabled = false;
			this.dcm1.SetEnterIsTab( this.editDateTimePicker4, true );
			this.editDateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dcm1.SetIsUse( this.editDateTimePicker4, true );
			this.editDateTimePicker4.Location = new System.Drawing.Point( 113, 202 );
			this.editDateTimePicker4.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editDateTimePicker4.Name = "editDateTimePicker4";
			this.editDateTimePicker4.Size = new System.Drawing.Size( 174, 23 );
			this.editDateTimePicker4.TabIndex = 0;
			this.dcm1.SetTabIndex( this.editDateTimePicker4, 0 );
			this.editDateTimePicker4.Value = new System.DateTime( 2024, 7, 7, 7, 7, 7, 0 );
			this.editDateTimePicker4.ValueItem = false;
			this.dcm1.SetValueMember( this.editDateTimePicker4, "" );
			// 
			// editText9
			// 
			this.editText9.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText9, "AddUserName" );
			this.editText9.EmptyTextTip = null;
			this.editText9.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText9, true );
			this.dcm1.SetIsUse( this.editText9, true );
			this.editText9.Location = new System.Drawing.Point( 347, 202 );
			this.editText9.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText9.Name = "editText9";
			this.editText9.ReadOnly = true;
			this.editText9.RealValue = "";
			this.editText9.Size = new System.Drawing.Size( 108, 23 );
			this.editText9.TabIndex = 0;
			this.dcm1.SetTabIndex( this.editText9, 0 );
			this.editText9.ValueItem = null;
			this.dcm1.SetValueMember( this.editText9, "" );
			// 
			// editText10
			// 
			this.editText10.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText10, "StopDocName" );
			this.editText10.EmptyTextTip = null;
			this.editText10.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText10, true );
			this.dcm1.SetIsUse( this.editText10, true );
			this.editText10.Location = new System.Drawing.Point( 347, 258 );
			this.editText10.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText10.Name = "editText10";
			this.editText10.ReadOnly = true;
			this.editText10.RealValue = "";
			this.editText10.Size = new System.Drawing.Size( 108, 23 );
			this.editText10.TabIndex = 0;
			this.dcm1.SetTabIndex( this.editText10, 0 );
			this.editText10.ValueItem = null;
			this.dcm1.SetValueMember( this.editText10, "" );
			// 
			// editDateTimePicker5
			// 
			this.editDateTimePicker5.Checked = false;
			this.editDateTimePicker5.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.editDateTimePicker5.DisplayItem = new System.DateTime( 2024, 7, 7, 7, 7, 7, 0 );
			this.dcm1.SetDisplayMember( this.editDateTimePicker5, "StopTime" );
			this.editDateTimePicker5.Enabled = false;
			this.dcm1.SetEnterIsTab( this.editDateTimePicker5, true );
			this.editDateTimePicker5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dcm1.SetIsUse( this.editDateTimePicker5, true );
			this.editDateTimePicker5.Location = new System.Drawing.Point( 113, 258 );
			this.editDateTimePicker5.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editDateTimePicker5.Name = "editDateTimePicker5";
			this.editDateTimePicker5.Size = new System.Drawing.Size( 174, 23 );
			this.editDateTimePicker5.TabIndex = 0;
			this.dcm1.SetTabIndex( this.editDateTimePicker5, 0 );
			this.editDateTimePicker5.Value = new System.DateTime( 2024, 7, 7, 7, 7, 7, 0 );
			this.editDateTimePicker5.ValueItem = false;
			this.dcm1.SetValueMember( this.editDateTimePicker5, "" );
			// 
			// editDateTimePicker6
			// 
			this.editDateTimePicker6.Checked = false;
			this.editDateTimePicker6.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.editDateTimePicker6.DisplayItem = new System.DateTime( 2024, 7, 7, 7, 7, 7, 0 );
			this.dcm1.SetDisplayMember( this.editDateTimePicker6, "CancelTime" );
			this.editDateTimePicker6.Enabled = false;
			this.dcm1.SetEnterIsTab( this.editDateTimePicker6, true );
			this.editDateTimePicker6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dcm1.SetIsUse( this.editDateTimePicker6, true );
			this.editDateTimePicker6.Location = new System.Drawing.Point( 113, 314 );
			this.editDateTimePicker6.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editDateTimePicker6.Name = "editDateTimePicker6";
			this.editDateTimePicker6.Size = new System.Drawing.Size( 174, 23 );
			this.editDateTimePicker6.TabIndex = 0;
			this.dcm1.SetTabIndex( this.editDateTimePicker6, 0 );
			this.editDateTimePicker6.Value = new System.DateTime( 2024, 7, 7, 7, 7, 7, 0 );
			this.editDateTimePicker6.ValueItem = false;
			this.dcm1.SetValueMember( this.editDateTimePicker6, "" );
			// 
			// editText11
			// 
			this.editText11.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText11, "PatName" );
			this.editText11.EmptyTextTip = null;
			this.editText11.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText11, true );
			this.dcm1.SetIsUse( this.editText11, true );
			this.editText11.Location = new System.Drawing.Point( 113, 19 );
			this.editText11.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText11.Name = "editText11";
			this.editText11.ReadOnly = true;
			this.editText11.RealValue = "";
			this.editText11.Size = new System.Drawing.Size( 88, 23 );
			this.editText11.TabIndex = 1;
			this.dcm1.SetTabIndex( this.editText11, 1 );
			this.editText11.ValueItem = null;
			this.dcm1.SetValueMember( this.editText11, "" );
			// 
			// editText12
			// 
			this.editText12.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText12, "SexName" );
			this.editText12.EmptyTextTip = null;
			this.editText12.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText12, true );
			this.dcm1.SetIsUse( this.editText12, true );
			this.editText12.Location = new System.Drawing.Point( 256, 18 );
			this.editText12.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText12.Name = "editText12";
			this.editText12.ReadOnly = true;
			this.editText12.RealValue = "";
			this.editText12.Size = new System.Drawing.Size( 64, 23 );
			this.editText12.TabIndex = 2;
			this.dcm1.SetTabIndex( this.editText12, 2 );
			this.editText12.ValueItem = null;
			this.dcm1.SetValueMember( this.editText12, "" );
			// 
			// editText13
			// 
			this.editText13.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText13, "Age" );
			this.editText13.EmptyTextTip = null;
			this.editText13.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText13, true );
			this.dcm1.SetIsUse( this.editText13, true );
			this.editText13.Location = new System.Drawing.Point( 396, 18 );
			this.editText13.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText13.Name = "editText13";
			this.editText13.ReadOnly = true;
			this.editText13.RealValue = "";
			this.editText13.Size = new System.Drawing.Size( 59, 23 );
			this.editText13.TabIndex = 0;
			this.dcm1.SetTabIndex( this.editText13, 0 );
			this.editText13.ValueItem = null;
			this.dcm1.SetValueMember( this.editText13, "" );
			// 
			// editText14
			// 
			this.editText14.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText14, "DosageUnit" );
			this.editText14.EmptyTextTip = null;
			this.editText14.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText14, true );
			this.dcm1.SetIsUse( this.editText14, true );
			this.editText14.Location = new System.Drawing.Point( 405, 174 );
			this.editText14.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText14.Name = "editText14";
			this.editText14.ReadOnly = true;
			this.editText14.RealValue = "";
			this.editText14.Size = new System.Drawing.Size( 50, 23 );
			this.editText14.TabIndex = 0;
			this.dcm1.SetTabIndex( this.editText14, 0 );
			this.editText14.ValueItem = null;
			this.dcm1.SetValueMember( this.editText14, "" );
			// 
			// editText15
			// 
			this.editText15.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText15, "" );
			this.editText15.EmptyTextTip = null;
			this.editText15.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText15, true );
			this.dcm1.SetIsUse( this.editText15, true );
			this.editText15.Location = new System.Drawing.Point( 113, 47 );
			this.editText15.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText15.Name = "editText15";
			this.editText15.ReadOnly = true;
			this.editText15.RealValue = "";
			this.editText15.Size = new System.Drawing.Size( 88, 23 );
			this.editText15.TabIndex = 0;
			this.dcm1.SetTabIndex( this.editText15, 0 );
			this.editText15.ValueItem = null;
			this.dcm1.SetValueMember( this.editText15, "" );
			// 
			// editText16
			// 
			this.editText16.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText16, "" );
			this.editText16.EmptyTextTip = null;
			this.editText16.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText16, true );
			this.dcm1.SetIsUse( this.editText16, true );
			this.editText16.Location = new System.Drawing.Point( 256, 47 );
			this.editText16.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText16.Name = "editText16";
			this.editText16.ReadOnly = true;
			this.editText16.RealValue = "";
			this.editText16.Size = new System.Drawing.Size( 64, 23 );
			this.editText16.TabIndex = 0;
			this.dcm1.SetTabIndex( this.editText16, 0 );
			this.editText16.ValueItem = null;
			this.dcm1.SetValueMember( this.editText16, "" );
			// 
			// editText17
			// 
			this.editText17.DisplayItem = "";
			this.dcm1.SetDisplayMember( this.editText17, "BedName" );
			this.editText17.EmptyTextTip = null;
			this.editText17.EmptyTextTipColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.dcm1.SetEnterIsTab( this.editText17, true );
			this.dcm1.SetIsUse( this.editText17, true );
			this.editText17.Location = new System.Drawing.Point( 396, 47 );
			this.editText17.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.editText17.Name = "editText17";
			this.editText17.ReadOnly = true;
			this.editText17.RealValue = "";
			this.editText17.Size = new System.Drawing.Size( 59, 23 );
			this.editText17.TabIndex = 0;
			this.dcm1.SetTabIndex( this.editText17, 0 );
			this.editText17.ValueItem = null;
			this.dcm1.SetValueMember( this.editText17, "" );
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point( 33, 207 );
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size( 77, 14 );
			this.label12.TabIndex = 3;
			this.label12.Text = "医嘱时间：";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point( 297, 207 );
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size( 49, 14 );
			this.label13.TabIndex = 3;
			this.label13.Text = "医生：";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point( 33, 262 );
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size( 77, 14 );
			this.label14.TabIndex = 3;
			this.label14.Text = "停嘱时间：";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point( 297, 266 );
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size( 49, 14 );
			this.label15.TabIndex = 3;
			this.label15.Text = "医生：";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point( 33, 318 );
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size( 77, 14 );
			this.label16.TabIndex = 3;
			this.label16.Text = "作废时间：";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point( 33, 23 );
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size( 77, 14 );
			this.label17.TabIndex = 0;
			this.label17.Text = "患者姓名：";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point( 204, 22 );
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size( 49, 14 );
			this.label18.TabIndex = 0;
			this.label18.Text = "性别：";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point( 344, 22 );
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size( 49, 14 );
			this.label19.TabIndex = 0;
			this.label19.Text = "年龄：";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point( 61, 51 );
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size( 49, 14 );
			this.label20.TabIndex = 0;
			this.label20.Text = "科室：";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point( 204, 52 );
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size( 49, 14 );
			this.label21.TabIndex = 0;
			this.label21.Text = "病区：";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point( 344, 52 );
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size( 49, 14 );
			this.label22.TabIndex = 0;
			this.label22.Text = "床号：";
			// 
			// FrmEditCopyTime
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 532, 446 );
			this.Controls.Add( this.editText17 );
			this.Controls.Add( this.editText13 );
			this.Controls.Add( this.editText16 );
			this.Controls.Add( this.editText12 );
			this.Controls.Add( this.editText15 );
			this.Controls.Add( this.editText11 );
			this.Controls.Add( this.btnCancel );
			this.Controls.Add( this.btnOK );
			this.Controls.Add( this.editDateTimePicker6 );
			this.Controls.Add( this.dtp_CopyCancelTime );
			this.Controls.Add( this.label11 );
			this.Controls.Add( this.editDateTimePicker5 );
			this.Controls.Add( this.label15 );
			this.Controls.Add( this.dtp_CopyStopTime );
			this.Controls.Add( this.label16 );
			this.Controls.Add( this.label9 );
			this.Controls.Add( this.label10 );
			this.Controls.Add( this.editDateTimePicker4 );
			this.Controls.Add( this.label14 );
			this.Controls.Add( this.dtp_CopyNewTime );
			this.Controls.Add( this.label8 );
			this.Controls.Add( this.editText8 );
			this.Controls.Add( this.label13 );
			this.Controls.Add( this.editText10 );
			this.Controls.Add( this.label7 );
			this.Controls.Add( this.editText7 );
			this.Controls.Add( this.label12 );
			this.Controls.Add( this.editText9 );
			this.Controls.Add( this.label6 );
			this.Controls.Add( this.editText6 );
			this.Controls.Add( this.editText14 );
			this.Controls.Add( this.editText4 );
			this.Controls.Add( this.editText3 );
			this.Controls.Add( this.editText5 );
			this.Controls.Add( this.editText2 );
			this.Controls.Add( this.editText1 );
			this.Controls.Add( this.label4 );
			this.Controls.Add( this.label3 );
			this.Controls.Add( this.label5 );
			this.Controls.Add( this.label22 );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.label19 );
			this.Controls.Add( this.label18 );
			this.Controls.Add( this.label21 );
			this.Controls.Add( this.label20 );
			this.Controls.Add( this.label17 );
			this.Controls.Add( this.label1 );
			this.Margin = new System.Windows.Forms.Padding( 3, 1, 3, 1 );
			this.Name = "FrmEditCopyTime";
			this.Text = "转抄时间修改";
			this.Load += new System.EventHandler( this.FrmEditCopyTime_Load );
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private EvtaVia.Win.Controls.EditText editText1;
		private System.Windows.Forms.Label label2;
		private EvtaVia.Win.Controls.EditText editText2;
		private System.Windows.Forms.Label label3;
		private EvtaVia.Win.Controls.EditText editText3;
		private System.Windows.Forms.Label label4;
		private EvtaVia.Win.Controls.EditText editText4;
		private EvtaVia.Win.Controls.EditText editText5;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private EvtaVia.Win.Controls.EditDateTimePicker dtp_CopyNewTime;
		private System.Windows.Forms.Label label7;
		private EvtaVia.Win.Controls.EditText editText6;
		private EvtaVia.Win.Controls.EditText editText7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private EvtaVia.Win.Controls.EditDateTimePicker dtp_CopyStopTime;
		private EvtaVia.Win.Controls.EditText editText8;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private EvtaVia.Win.Controls.EditDateTimePicker dtp_CopyCancelTime;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private EvtaVia.Win.Extend.DCM dcm1;
		private EvtaVia.Win.Controls.EditDateTimePicker editDateTimePicker4;
		private EvtaVia.Win.Controls.EditText editText9;
		private EvtaVia.Win.Controls.EditText editText10;
		private EvtaVia.Win.Controls.EditDateTimePicker editDateTimePicker5;
		private EvtaVia.Win.Controls.EditDateTimePicker editDateTimePicker6;
		private EvtaVia.Win.Controls.EditText editText11;
		private EvtaVia.Win.Controls.EditText editText12;
		private EvtaVia.Win.Controls.EditText editText13;
		private EvtaVia.Win.Controls.EditText editText14;
		private EvtaVia.Win.Controls.EditText editText15;
		private EvtaVia.Win.Controls.EditText editText16;
		private EvtaVia.Win.Controls.EditText editText17;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;

	}
}
