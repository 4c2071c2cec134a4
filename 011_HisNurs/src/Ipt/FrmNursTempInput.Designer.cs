namespace His.Nurs.Ipt
{
    partial class FrmNursTempInput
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
            this.dcm = new EvtaVia.Win.Extend.DCM(this.components);
            this.editText8 = new EvtaVia.Win.Controls.EditText();
            this.editText7 = new EvtaVia.Win.Controls.EditText();
            this.editText6 = new EvtaVia.Win.Controls.EditText();
            this.editText5 = new EvtaVia.Win.Controls.EditText();
            this.editText4 = new EvtaVia.Win.Controls.EditText();
            this.editText14 = new EvtaVia.Win.Controls.EditText();
            this.editText13 = new EvtaVia.Win.Controls.EditText();
            this.editText12 = new EvtaVia.Win.Controls.EditText();
            this.editText11 = new EvtaVia.Win.Controls.EditText();
            this.editText10 = new EvtaVia.Win.Controls.EditText();
            this.editText24 = new EvtaVia.Win.Controls.EditText();
            this.editText23 = new EvtaVia.Win.Controls.EditText();
            this.editText21 = new EvtaVia.Win.Controls.EditText();
            this.editText20 = new EvtaVia.Win.Controls.EditText();
            this.editText19 = new EvtaVia.Win.Controls.EditText();
            this.editText18 = new EvtaVia.Win.Controls.EditText();
            this.editText17 = new EvtaVia.Win.Controls.EditText();
            this.editText16 = new EvtaVia.Win.Controls.EditText();
            this.editText15 = new EvtaVia.Win.Controls.EditText();
            this.editText9 = new EvtaVia.Win.Controls.EditText();
            this.editText3 = new EvtaVia.Win.Controls.EditText();
            this.dtpTempDate = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.editText2 = new EvtaVia.Win.Controls.EditText();
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.coBoxText6 = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxText5 = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxText4 = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxText3 = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxText2 = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxText1 = new EvtaVia.Win.Controls.EditComboBox();
            this.editText25 = new EvtaVia.Win.Controls.EditText();
            this.editText26 = new EvtaVia.Win.Controls.EditText();
            this.editText29 = new EvtaVia.Win.Controls.EditText();
            this.editText30 = new EvtaVia.Win.Controls.EditText();
            this.editText31 = new EvtaVia.Win.Controls.EditText();
            this.editText32 = new EvtaVia.Win.Controls.EditText();
            this.editComboBox7 = new EvtaVia.Win.Controls.EditComboBox();
            this.editTime1 = new EvtaVia.Win.Controls.EditTime();
            this.editTime2 = new EvtaVia.Win.Controls.EditTime();
            this.editTime3 = new EvtaVia.Win.Controls.EditTime();
            this.editTime4 = new EvtaVia.Win.Controls.EditTime();
            this.editTime5 = new EvtaVia.Win.Controls.EditTime();
            this.editTime6 = new EvtaVia.Win.Controls.EditTime();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_Time6 = new System.Windows.Forms.Label();
            this.lb_Time5 = new System.Windows.Forms.Label();
            this.lb_Time4 = new System.Windows.Forms.Label();
            this.lb_Time3 = new System.Windows.Forms.Label();
            this.lb_Time2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lb_Time1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnLoadData = new System.Windows.Forms.Button();
            this.btnClearInput = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // editText8
            // 
            this.editText8.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText8, "Temp6");
            this.editText8.EmptyTextTip = null;
            this.editText8.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText8, true);
            this.dcm.SetIsUse(this.editText8, true);
            this.editText8.Location = new System.Drawing.Point(88, 205);
            this.editText8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText8.Name = "editText8";
            this.editText8.RealValue = "";
            this.editText8.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText8, 6);
            this.editText8.TabIndex = 6;
            this.editText8.ValueItem = null;
            this.dcm.SetValueMember(this.editText8, "");
            // 
            // editText7
            // 
            this.editText7.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText7, "Temp5");
            this.editText7.EmptyTextTip = null;
            this.editText7.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText7, true);
            this.dcm.SetIsUse(this.editText7, true);
            this.editText7.Location = new System.Drawing.Point(88, 180);
            this.editText7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText7.Name = "editText7";
            this.editText7.RealValue = "";
            this.editText7.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText7, 5);
            this.editText7.TabIndex = 5;
            this.editText7.ValueItem = null;
            this.dcm.SetValueMember(this.editText7, "");
            // 
            // editText6
            // 
            this.editText6.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText6, "Temp4");
            this.editText6.EmptyTextTip = null;
            this.editText6.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText6, true);
            this.dcm.SetIsUse(this.editText6, true);
            this.editText6.Location = new System.Drawing.Point(88, 154);
            this.editText6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText6.Name = "editText6";
            this.editText6.RealValue = "";
            this.editText6.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText6, 4);
            this.editText6.TabIndex = 4;
            this.editText6.ValueItem = null;
            this.dcm.SetValueMember(this.editText6, "");
            // 
            // editText5
            // 
            this.editText5.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText5, "Temp3");
            this.editText5.EmptyTextTip = null;
            this.editText5.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText5, true);
            this.dcm.SetIsUse(this.editText5, true);
            this.editText5.Location = new System.Drawing.Point(88, 129);
            this.editText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText5.Name = "editText5";
            this.editText5.RealValue = "";
            this.editText5.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText5, 3);
            this.editText5.TabIndex = 3;
            this.editText5.ValueItem = null;
            this.dcm.SetValueMember(this.editText5, "");
            // 
            // editText4
            // 
            this.editText4.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText4, "Temp2");
            this.editText4.EmptyTextTip = null;
            this.editText4.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText4, true);
            this.dcm.SetIsUse(this.editText4, true);
            this.editText4.Location = new System.Drawing.Point(88, 104);
            this.editText4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText4.Name = "editText4";
            this.editText4.RealValue = "";
            this.editText4.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText4, 2);
            this.editText4.TabIndex = 2;
            this.editText4.ValueItem = null;
            this.dcm.SetValueMember(this.editText4, "");
            // 
            // editText14
            // 
            this.editText14.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText14, "Pulse6");
            this.editText14.EmptyTextTip = null;
            this.editText14.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText14, true);
            this.dcm.SetIsUse(this.editText14, true);
            this.editText14.Location = new System.Drawing.Point(151, 205);
            this.editText14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText14.Name = "editText14";
            this.editText14.RealValue = "";
            this.editText14.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText14, 12);
            this.editText14.TabIndex = 12;
            this.editText14.ValueItem = null;
            this.dcm.SetValueMember(this.editText14, "");
            // 
            // editText13
            // 
            this.editText13.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText13, "Pulse5");
            this.editText13.EmptyTextTip = null;
            this.editText13.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText13, true);
            this.dcm.SetIsUse(this.editText13, true);
            this.editText13.Location = new System.Drawing.Point(151, 180);
            this.editText13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText13.Name = "editText13";
            this.editText13.RealValue = "";
            this.editText13.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText13, 11);
            this.editText13.TabIndex = 11;
            this.editText13.ValueItem = null;
            this.dcm.SetValueMember(this.editText13, "");
            // 
            // editText12
            // 
            this.editText12.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText12, "Pulse4");
            this.editText12.EmptyTextTip = null;
            this.editText12.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText12, true);
            this.dcm.SetIsUse(this.editText12, true);
            this.editText12.Location = new System.Drawing.Point(151, 154);
            this.editText12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText12.Name = "editText12";
            this.editText12.RealValue = "";
            this.editText12.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText12, 10);
            this.editText12.TabIndex = 10;
            this.editText12.ValueItem = null;
            this.dcm.SetValueMember(this.editText12, "");
            // 
            // editText11
            // 
            this.editText11.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText11, "Pulse3");
            this.editText11.EmptyTextTip = null;
            this.editText11.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText11, true);
            this.dcm.SetIsUse(this.editText11, true);
            this.editText11.Location = new System.Drawing.Point(151, 129);
            this.editText11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText11.Name = "editText11";
            this.editText11.RealValue = "";
            this.editText11.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText11, 9);
            this.editText11.TabIndex = 9;
            this.editText11.ValueItem = null;
            this.dcm.SetValueMember(this.editText11, "");
            // 
            // editText10
            // 
            this.editText10.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText10, "Pulse2");
            this.editText10.EmptyTextTip = null;
            this.editText10.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText10, true);
            this.dcm.SetIsUse(this.editText10, true);
            this.editText10.Location = new System.Drawing.Point(151, 104);
            this.editText10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText10.Name = "editText10";
            this.editText10.RealValue = "";
            this.editText10.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText10, 8);
            this.editText10.TabIndex = 8;
            this.editText10.ValueItem = null;
            this.dcm.SetValueMember(this.editText10, "");
            // 
            // editText24
            // 
            this.editText24.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText24, "OutCount");
            this.editText24.EmptyTextTip = null;
            this.editText24.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText24, true);
            this.dcm.SetIsUse(this.editText24, true);
            this.editText24.Location = new System.Drawing.Point(566, 160);
            this.editText24.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText24.Name = "editText24";
            this.editText24.RealValue = "";
            this.editText24.Size = new System.Drawing.Size(67, 23);
            this.dcm.SetTabIndex(this.editText24, 54);
            this.editText24.TabIndex = 54;
            this.editText24.ValueItem = null;
            this.dcm.SetValueMember(this.editText24, "");
            // 
            // editText23
            // 
            this.editText23.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText23, "InCount");
            this.editText23.EmptyTextTip = null;
            this.editText23.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText23, true);
            this.dcm.SetIsUse(this.editText23, true);
            this.editText23.Location = new System.Drawing.Point(566, 133);
            this.editText23.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText23.Name = "editText23";
            this.editText23.RealValue = "";
            this.editText23.Size = new System.Drawing.Size(67, 23);
            this.dcm.SetTabIndex(this.editText23, 53);
            this.editText23.TabIndex = 53;
            this.editText23.ValueItem = null;
            this.dcm.SetValueMember(this.editText23, "");
            // 
            // editText21
            // 
            this.editText21.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText21, "Stool");
            this.editText21.EmptyTextTip = null;
            this.editText21.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText21, true);
            this.dcm.SetIsUse(this.editText21, true);
            this.editText21.Location = new System.Drawing.Point(566, 79);
            this.editText21.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText21.Name = "editText21";
            this.editText21.RealValue = "";
            this.editText21.Size = new System.Drawing.Size(67, 23);
            this.dcm.SetTabIndex(this.editText21, 51);
            this.editText21.TabIndex = 51;
            this.editText21.ValueItem = null;
            this.dcm.SetValueMember(this.editText21, "");
            // 
            // editText20
            // 
            this.editText20.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText20, "Breaths6");
            this.editText20.EmptyTextTip = null;
            this.editText20.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText20, true);
            this.dcm.SetIsUse(this.editText20, true);
            this.editText20.Location = new System.Drawing.Point(216, 205);
            this.editText20.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText20.Name = "editText20";
            this.editText20.RealValue = "";
            this.editText20.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText20, 18);
            this.editText20.TabIndex = 18;
            this.editText20.ValueItem = null;
            this.dcm.SetValueMember(this.editText20, "");
            // 
            // editText19
            // 
            this.editText19.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText19, "Breaths5");
            this.editText19.EmptyTextTip = null;
            this.editText19.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText19, true);
            this.dcm.SetIsUse(this.editText19, true);
            this.editText19.Location = new System.Drawing.Point(216, 180);
            this.editText19.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText19.Name = "editText19";
            this.editText19.RealValue = "";
            this.editText19.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText19, 17);
            this.editText19.TabIndex = 17;
            this.editText19.ValueItem = null;
            this.dcm.SetValueMember(this.editText19, "");
            // 
            // editText18
            // 
            this.editText18.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText18, "Breaths4");
            this.editText18.EmptyTextTip = null;
            this.editText18.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText18, true);
            this.dcm.SetIsUse(this.editText18, true);
            this.editText18.Location = new System.Drawing.Point(216, 154);
            this.editText18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText18.Name = "editText18";
            this.editText18.RealValue = "";
            this.editText18.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText18, 16);
            this.editText18.TabIndex = 16;
            this.editText18.ValueItem = null;
            this.dcm.SetValueMember(this.editText18, "");
            // 
            // editText17
            // 
            this.editText17.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText17, "Breaths3");
            this.editText17.EmptyTextTip = null;
            this.editText17.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText17, true);
            this.dcm.SetIsUse(this.editText17, true);
            this.editText17.Location = new System.Drawing.Point(216, 129);
            this.editText17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText17.Name = "editText17";
            this.editText17.RealValue = "";
            this.editText17.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText17, 15);
            this.editText17.TabIndex = 15;
            this.editText17.ValueItem = null;
            this.dcm.SetValueMember(this.editText17, "");
            // 
            // editText16
            // 
            this.editText16.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText16, "Breaths2");
            this.editText16.EmptyTextTip = null;
            this.editText16.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText16, true);
            this.dcm.SetIsUse(this.editText16, true);
            this.editText16.Location = new System.Drawing.Point(216, 104);
            this.editText16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText16.Name = "editText16";
            this.editText16.RealValue = "";
            this.editText16.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText16, 14);
            this.editText16.TabIndex = 14;
            this.editText16.ValueItem = null;
            this.dcm.SetValueMember(this.editText16, "");
            // 
            // editText15
            // 
            this.editText15.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText15, "Breaths1");
            this.editText15.EmptyTextTip = null;
            this.editText15.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText15, true);
            this.dcm.SetIsUse(this.editText15, true);
            this.editText15.Location = new System.Drawing.Point(217, 79);
            this.editText15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText15.Name = "editText15";
            this.editText15.RealValue = "";
            this.editText15.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText15, 13);
            this.editText15.TabIndex = 13;
            this.editText15.ValueItem = null;
            this.dcm.SetValueMember(this.editText15, "");
            // 
            // editText9
            // 
            this.editText9.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText9, "Pulse1");
            this.editText9.EmptyTextTip = null;
            this.editText9.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText9, true);
            this.dcm.SetIsUse(this.editText9, true);
            this.editText9.Location = new System.Drawing.Point(152, 79);
            this.editText9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText9.Name = "editText9";
            this.editText9.RealValue = "";
            this.editText9.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText9, 7);
            this.editText9.TabIndex = 7;
            this.editText9.ValueItem = null;
            this.dcm.SetValueMember(this.editText9, "");
            // 
            // editText3
            // 
            this.editText3.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText3, "Temp1");
            this.editText3.EmptyTextTip = null;
            this.editText3.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText3, true);
            this.dcm.SetIsUse(this.editText3, true);
            this.editText3.Location = new System.Drawing.Point(88, 79);
            this.editText3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText3.Name = "editText3";
            this.editText3.RealValue = "";
            this.editText3.Size = new System.Drawing.Size(60, 23);
            this.dcm.SetTabIndex(this.editText3, 1);
            this.editText3.TabIndex = 1;
            this.editText3.ValueItem = null;
            this.dcm.SetValueMember(this.editText3, "");
            // 
            // dtpTempDate
            // 
            this.dtpTempDate.Checked = false;
            this.dtpTempDate.DisplayItem = new System.DateTime(2024, 3, 6, 9, 45, 37, 0);
            this.dcm.SetDisplayMember(this.dtpTempDate, "TempDate");
            this.dcm.SetEnterIsTab(this.dtpTempDate, true);
            this.dcm.SetIsUse(this.dtpTempDate, true);
            this.dtpTempDate.Location = new System.Drawing.Point(88, 15);
            this.dtpTempDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpTempDate.Name = "dtpTempDate";
            this.dtpTempDate.Size = new System.Drawing.Size(124, 23);
            this.dtpTempDate.TabIndex = 0;
            this.dcm.SetTabIndex(this.dtpTempDate, 0);
            this.dtpTempDate.TabStop = false;
            this.dtpTempDate.Value = new System.DateTime(2024, 3, 6, 9, 45, 37, 0);
            this.dtpTempDate.ValueItem = false;
            this.dcm.SetValueMember(this.dtpTempDate, "");
            this.dtpTempDate.ValueChanged += new System.EventHandler(this.dtpTempDate_ValueChanged);
            // 
            // editText2
            // 
            this.editText2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText2, "Urine");
            this.editText2.EmptyTextTip = null;
            this.editText2.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText2, true);
            this.dcm.SetIsUse(this.editText2, true);
            this.editText2.Location = new System.Drawing.Point(566, 106);
            this.editText2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText2.Name = "editText2";
            this.editText2.RealValue = "";
            this.editText2.Size = new System.Drawing.Size(67, 23);
            this.dcm.SetTabIndex(this.editText2, 52);
            this.editText2.TabIndex = 52;
            this.editText2.ValueItem = null;
            this.dcm.SetValueMember(this.editText2, "");
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "BP1");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(83, 264);
            this.editText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText1.Name = "editText1";
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(66, 23);
            this.dcm.SetTabIndex(this.editText1, 31);
            this.editText1.TabIndex = 31;
            this.editText1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "");
            // 
            // coBoxText6
            // 
            this.coBoxText6.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxText6, "Text6");
            this.dcm.SetEnterIsTab(this.coBoxText6, true);
            this.coBoxText6.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxText6, true);
            this.coBoxText6.Items.AddRange(new object[] {
            "入院",
            "手术",
            "出院"});
            this.coBoxText6.Location = new System.Drawing.Point(283, 204);
            this.coBoxText6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxText6.Name = "coBoxText6";
            this.coBoxText6.Size = new System.Drawing.Size(84, 22);
            this.coBoxText6.TabIndex = 31;
            this.dcm.SetTabIndex(this.coBoxText6, 31);
            this.coBoxText6.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxText6, "");
            // 
            // coBoxText5
            // 
            this.coBoxText5.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxText5, "Text5");
            this.dcm.SetEnterIsTab(this.coBoxText5, true);
            this.coBoxText5.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxText5, true);
            this.coBoxText5.Items.AddRange(new object[] {
            "入院",
            "手术",
            "出院"});
            this.coBoxText5.Location = new System.Drawing.Point(283, 179);
            this.coBoxText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxText5.Name = "coBoxText5";
            this.coBoxText5.Size = new System.Drawing.Size(84, 22);
            this.coBoxText5.TabIndex = 29;
            this.dcm.SetTabIndex(this.coBoxText5, 29);
            this.coBoxText5.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxText5, "");
            // 
            // coBoxText4
            // 
            this.coBoxText4.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxText4, "Text4");
            this.dcm.SetEnterIsTab(this.coBoxText4, true);
            this.coBoxText4.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxText4, true);
            this.coBoxText4.Items.AddRange(new object[] {
            "入院",
            "手术",
            "出院"});
            this.coBoxText4.Location = new System.Drawing.Point(283, 154);
            this.coBoxText4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxText4.Name = "coBoxText4";
            this.coBoxText4.Size = new System.Drawing.Size(84, 22);
            this.coBoxText4.TabIndex = 27;
            this.dcm.SetTabIndex(this.coBoxText4, 27);
            this.coBoxText4.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxText4, "");
            // 
            // coBoxText3
            // 
            this.coBoxText3.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxText3, "Text3");
            this.dcm.SetEnterIsTab(this.coBoxText3, true);
            this.coBoxText3.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxText3, true);
            this.coBoxText3.Items.AddRange(new object[] {
            "入院",
            "手术",
            "出院"});
            this.coBoxText3.Location = new System.Drawing.Point(283, 128);
            this.coBoxText3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxText3.Name = "coBoxText3";
            this.coBoxText3.Size = new System.Drawing.Size(84, 22);
            this.coBoxText3.TabIndex = 25;
            this.dcm.SetTabIndex(this.coBoxText3, 25);
            this.coBoxText3.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxText3, "");
            // 
            // coBoxText2
            // 
            this.coBoxText2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxText2, "Text2");
            this.dcm.SetEnterIsTab(this.coBoxText2, true);
            this.coBoxText2.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxText2, true);
            this.coBoxText2.Items.AddRange(new object[] {
            "入院",
            "手术",
            "出院"});
            this.coBoxText2.Location = new System.Drawing.Point(283, 103);
            this.coBoxText2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxText2.Name = "coBoxText2";
            this.coBoxText2.Size = new System.Drawing.Size(84, 22);
            this.coBoxText2.TabIndex = 23;
            this.dcm.SetTabIndex(this.coBoxText2, 23);
            this.coBoxText2.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxText2, "");
            // 
            // coBoxText1
            // 
            this.coBoxText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxText1, "Text1");
            this.dcm.SetEnterIsTab(this.coBoxText1, true);
            this.coBoxText1.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxText1, true);
            this.coBoxText1.Items.AddRange(new object[] {
            "入院",
            "手术",
            "出院"});
            this.coBoxText1.Location = new System.Drawing.Point(283, 77);
            this.coBoxText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxText1.Name = "coBoxText1";
            this.coBoxText1.Size = new System.Drawing.Size(84, 22);
            this.coBoxText1.TabIndex = 21;
            this.dcm.SetTabIndex(this.coBoxText1, 21);
            this.coBoxText1.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxText1, "");
            // 
            // editText25
            // 
            this.editText25.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText25, "Weight");
            this.editText25.EmptyTextTip = null;
            this.editText25.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText25, true);
            this.dcm.SetIsUse(this.editText25, true);
            this.editText25.Location = new System.Drawing.Point(732, 106);
            this.editText25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText25.Name = "editText25";
            this.editText25.RealValue = "";
            this.editText25.Size = new System.Drawing.Size(75, 23);
            this.dcm.SetTabIndex(this.editText25, 52);
            this.editText25.TabIndex = 52;
            this.editText25.ValueItem = null;
            this.dcm.SetValueMember(this.editText25, "");
            // 
            // editText26
            // 
            this.editText26.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText26, "Other1");
            this.editText26.EmptyTextTip = null;
            this.editText26.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText26, true);
            this.dcm.SetIsUse(this.editText26, true);
            this.editText26.Location = new System.Drawing.Point(566, 187);
            this.editText26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText26.Name = "editText26";
            this.editText26.RealValue = "";
            this.editText26.Size = new System.Drawing.Size(67, 23);
            this.dcm.SetTabIndex(this.editText26, 55);
            this.editText26.TabIndex = 55;
            this.editText26.ValueItem = null;
            this.dcm.SetValueMember(this.editText26, "");
            // 
            // editText29
            // 
            this.editText29.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText29, "BP2");
            this.editText29.EmptyTextTip = null;
            this.editText29.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText29, true);
            this.dcm.SetIsUse(this.editText29, true);
            this.editText29.Location = new System.Drawing.Point(153, 264);
            this.editText29.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText29.Name = "editText29";
            this.editText29.RealValue = "";
            this.editText29.Size = new System.Drawing.Size(66, 23);
            this.dcm.SetTabIndex(this.editText29, 32);
            this.editText29.TabIndex = 32;
            this.editText29.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText29.ValueItem = null;
            this.dcm.SetValueMember(this.editText29, "");
            // 
            // editText30
            // 
            this.editText30.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText30, "BP3");
            this.editText30.EmptyTextTip = null;
            this.editText30.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText30, true);
            this.dcm.SetIsUse(this.editText30, true);
            this.editText30.Location = new System.Drawing.Point(224, 264);
            this.editText30.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText30.Name = "editText30";
            this.editText30.RealValue = "";
            this.editText30.Size = new System.Drawing.Size(66, 23);
            this.dcm.SetTabIndex(this.editText30, 33);
            this.editText30.TabIndex = 33;
            this.editText30.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText30.ValueItem = null;
            this.dcm.SetValueMember(this.editText30, "");
            // 
            // editText31
            // 
            this.editText31.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText31, "BP4");
            this.editText31.EmptyTextTip = null;
            this.editText31.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText31, true);
            this.dcm.SetIsUse(this.editText31, true);
            this.editText31.Location = new System.Drawing.Point(295, 264);
            this.editText31.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText31.Name = "editText31";
            this.editText31.RealValue = "";
            this.editText31.Size = new System.Drawing.Size(66, 23);
            this.dcm.SetTabIndex(this.editText31, 34);
            this.editText31.TabIndex = 34;
            this.editText31.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText31.ValueItem = null;
            this.dcm.SetValueMember(this.editText31, "");
            // 
            // editText32
            // 
            this.editText32.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText32, "Height");
            this.editText32.EmptyTextTip = null;
            this.editText32.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText32, true);
            this.dcm.SetIsUse(this.editText32, true);
            this.editText32.Location = new System.Drawing.Point(732, 79);
            this.editText32.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText32.Name = "editText32";
            this.editText32.RealValue = "";
            this.editText32.Size = new System.Drawing.Size(75, 23);
            this.dcm.SetTabIndex(this.editText32, 51);
            this.editText32.TabIndex = 51;
            this.editText32.ValueItem = null;
            this.dcm.SetValueMember(this.editText32, "");
            // 
            // editComboBox7
            // 
            this.editComboBox7.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editComboBox7, "Allergy");
            this.dcm.SetEnterIsTab(this.editComboBox7, true);
            this.editComboBox7.FormattingEnabled = true;
            this.dcm.SetIsUse(this.editComboBox7, true);
            this.editComboBox7.Items.AddRange(new object[] {
            "无",
            "有"});
            this.editComboBox7.Location = new System.Drawing.Point(732, 133);
            this.editComboBox7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editComboBox7.Name = "editComboBox7";
            this.editComboBox7.Size = new System.Drawing.Size(75, 22);
            this.editComboBox7.TabIndex = 0;
            this.dcm.SetTabIndex(this.editComboBox7, 0);
            this.editComboBox7.TabStop = false;
            this.editComboBox7.ValueItem = -1;
            this.dcm.SetValueMember(this.editComboBox7, "");
            // 
            // editTime1
            // 
            this.editTime1.DisplayItem = System.TimeSpan.Parse("00:00:00");
            this.dcm.SetDisplayMember(this.editTime1, "Text1Time");
            this.editTime1.EmptyTextTip = null;
            this.editTime1.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editTime1, true);
            this.dcm.SetIsUse(this.editTime1, true);
            this.editTime1.Location = new System.Drawing.Point(372, 78);
            this.editTime1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editTime1.MaxLength = 5;
            this.editTime1.Name = "editTime1";
            this.editTime1.RealValue = System.TimeSpan.Parse("00:00:00");
            this.editTime1.ShortcutsEnabled = false;
            this.editTime1.Size = new System.Drawing.Size(66, 23);
            this.editTime1.TabIndex = 22;
            this.dcm.SetTabIndex(this.editTime1, 22);
            this.editTime1.Text = "00:00";
            this.editTime1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTime1.Value = System.TimeSpan.Parse("00:00:00");
            this.editTime1.ValueItem = null;
            this.dcm.SetValueMember(this.editTime1, "");
            // 
            // editTime2
            // 
            this.editTime2.DisplayItem = System.TimeSpan.Parse("00:00:00");
            this.dcm.SetDisplayMember(this.editTime2, "Text2Time");
            this.editTime2.EmptyTextTip = null;
            this.editTime2.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editTime2, true);
            this.dcm.SetIsUse(this.editTime2, true);
            this.editTime2.Location = new System.Drawing.Point(372, 103);
            this.editTime2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editTime2.MaxLength = 5;
            this.editTime2.Name = "editTime2";
            this.editTime2.RealValue = System.TimeSpan.Parse("00:00:00");
            this.editTime2.ShortcutsEnabled = false;
            this.editTime2.Size = new System.Drawing.Size(66, 23);
            this.editTime2.TabIndex = 24;
            this.dcm.SetTabIndex(this.editTime2, 24);
            this.editTime2.Text = "00:00";
            this.editTime2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTime2.Value = System.TimeSpan.Parse("00:00:00");
            this.editTime2.ValueItem = null;
            this.dcm.SetValueMember(this.editTime2, "");
            // 
            // editTime3
            // 
            this.editTime3.DisplayItem = System.TimeSpan.Parse("00:00:00");
            this.dcm.SetDisplayMember(this.editTime3, "Text3Time");
            this.editTime3.EmptyTextTip = null;
            this.editTime3.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editTime3, true);
            this.dcm.SetIsUse(this.editTime3, true);
            this.editTime3.Location = new System.Drawing.Point(372, 128);
            this.editTime3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editTime3.MaxLength = 5;
            this.editTime3.Name = "editTime3";
            this.editTime3.RealValue = System.TimeSpan.Parse("00:00:00");
            this.editTime3.ShortcutsEnabled = false;
            this.editTime3.Size = new System.Drawing.Size(66, 23);
            this.editTime3.TabIndex = 26;
            this.dcm.SetTabIndex(this.editTime3, 26);
            this.editTime3.Text = "00:00";
            this.editTime3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTime3.Value = System.TimeSpan.Parse("00:00:00");
            this.editTime3.ValueItem = null;
            this.dcm.SetValueMember(this.editTime3, "");
            // 
            // editTime4
            // 
            this.editTime4.DisplayItem = System.TimeSpan.Parse("00:00:00");
            this.dcm.SetDisplayMember(this.editTime4, "Text4Time");
            this.editTime4.EmptyTextTip = null;
            this.editTime4.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editTime4, true);
            this.dcm.SetIsUse(this.editTime4, true);
            this.editTime4.Location = new System.Drawing.Point(372, 154);
            this.editTime4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editTime4.MaxLength = 5;
            this.editTime4.Name = "editTime4";
            this.editTime4.RealValue = System.TimeSpan.Parse("00:00:00");
            this.editTime4.ShortcutsEnabled = false;
            this.editTime4.Size = new System.Drawing.Size(66, 23);
            this.editTime4.TabIndex = 28;
            this.dcm.SetTabIndex(this.editTime4, 28);
            this.editTime4.Text = "00:00";
            this.editTime4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTime4.Value = System.TimeSpan.Parse("00:00:00");
            this.editTime4.ValueItem = null;
            this.dcm.SetValueMember(this.editTime4, "");
            // 
            // editTime5
            // 
            this.editTime5.DisplayItem = System.TimeSpan.Parse("00:00:00");
            this.dcm.SetDisplayMember(this.editTime5, "Text5Time");
            this.editTime5.EmptyTextTip = null;
            this.editTime5.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editTime5, true);
            this.dcm.SetIsUse(this.editTime5, true);
            this.editTime5.Location = new System.Drawing.Point(372, 179);
            this.editTime5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editTime5.MaxLength = 5;
            this.editTime5.Name = "editTime5";
            this.editTime5.RealValue = System.TimeSpan.Parse("00:00:00");
            this.editTime5.ShortcutsEnabled = false;
            this.editTime5.Size = new System.Drawing.Size(66, 23);
            this.editTime5.TabIndex = 30;
            this.dcm.SetTabIndex(this.editTime5, 30);
            this.editTime5.Text = "00:00";
            this.editTime5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTime5.Value = System.TimeSpan.Parse("00:00:00");
            this.editTime5.ValueItem = null;
            this.dcm.SetValueMember(this.editTime5, "");
            // 
            // editTime6
            // 
            this.editTime6.DisplayItem = System.TimeSpan.Parse("00:00:00");
            this.dcm.SetDisplayMember(this.editTime6, "Text6Time");
            this.editTime6.EmptyTextTip = null;
            this.editTime6.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editTime6, true);
            this.dcm.SetIsUse(this.editTime6, true);
            this.editTime6.Location = new System.Drawing.Point(372, 204);
            this.editTime6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editTime6.MaxLength = 5;
            this.editTime6.Name = "editTime6";
            this.editTime6.RealValue = System.TimeSpan.Parse("00:00:00");
            this.editTime6.ShortcutsEnabled = false;
            this.editTime6.Size = new System.Drawing.Size(66, 23);
            this.editTime6.TabIndex = 32;
            this.dcm.SetTabIndex(this.editTime6, 32);
            this.editTime6.Text = "00:00";
            this.editTime6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTime6.Value = System.TimeSpan.Parse("00:00:00");
            this.editTime6.ValueItem = null;
            this.dcm.SetValueMember(this.editTime6, "");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(308, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 57;
            this.label3.Text = "事件";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(225, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 56;
            this.label4.Text = "呼吸";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(164, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 55;
            this.label2.Text = "脉搏";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(104, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 54;
            this.label1.Text = "体温";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(473, 165);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 14);
            this.label11.TabIndex = 52;
            this.label11.Text = "总出量(ml)：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(473, 138);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 14);
            this.label10.TabIndex = 48;
            this.label10.Text = "总入量(ml)：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(466, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(98, 14);
            this.label8.TabIndex = 47;
            this.label8.Text = "大便(次/日)：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(651, 106);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 14);
            this.label12.TabIndex = 46;
            this.label12.Text = "体重(kg)：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(97, 245);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 14);
            this.label5.TabIndex = 45;
            this.label5.Text = "血压1";
            // 
            // lb_Time6
            // 
            this.lb_Time6.Location = new System.Drawing.Point(24, 207);
            this.lb_Time6.Name = "lb_Time6";
            this.lb_Time6.Size = new System.Drawing.Size(60, 14);
            this.lb_Time6.TabIndex = 44;
            this.lb_Time6.Text = "时间6：";
            this.lb_Time6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Time5
            // 
            this.lb_Time5.Location = new System.Drawing.Point(24, 182);
            this.lb_Time5.Name = "lb_Time5";
            this.lb_Time5.Size = new System.Drawing.Size(60, 14);
            this.lb_Time5.TabIndex = 43;
            this.lb_Time5.Text = "时间5：";
            this.lb_Time5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Time4
            // 
            this.lb_Time4.Location = new System.Drawing.Point(24, 156);
            this.lb_Time4.Name = "lb_Time4";
            this.lb_Time4.Size = new System.Drawing.Size(60, 14);
            this.lb_Time4.TabIndex = 42;
            this.lb_Time4.Text = "时间4：";
            this.lb_Time4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Time3
            // 
            this.lb_Time3.Location = new System.Drawing.Point(24, 131);
            this.lb_Time3.Name = "lb_Time3";
            this.lb_Time3.Size = new System.Drawing.Size(60, 14);
            this.lb_Time3.TabIndex = 41;
            this.lb_Time3.Text = "时间3：";
            this.lb_Time3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Time2
            // 
            this.lb_Time2.Location = new System.Drawing.Point(24, 106);
            this.lb_Time2.Name = "lb_Time2";
            this.lb_Time2.Size = new System.Drawing.Size(60, 14);
            this.lb_Time2.TabIndex = 40;
            this.lb_Time2.Text = "时间2：";
            this.lb_Time2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(38, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 51;
            this.label7.Text = "日期：";
            // 
            // lb_Time1
            // 
            this.lb_Time1.Location = new System.Drawing.Point(24, 81);
            this.lb_Time1.Name = "lb_Time1";
            this.lb_Time1.Size = new System.Drawing.Size(60, 14);
            this.lb_Time1.TabIndex = 53;
            this.lb_Time1.Text = "时间1：";
            this.lb_Time1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 336);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(859, 35);
            this.panel1.TabIndex = 61;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.btnSave.Location = new System.Drawing.Point(705, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 31);
            this.btnSave.TabIndex = 10;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.Red;
            this.btnCancel.Location = new System.Drawing.Point(780, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 31);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnLoadData
            // 
            this.btnLoadData.Location = new System.Drawing.Point(218, 13);
            this.btnLoadData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(69, 26);
            this.btnLoadData.TabIndex = 62;
            this.btnLoadData.Text = "调入";
            this.btnLoadData.UseVisualStyleBackColor = true;
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // btnClearInput
            // 
            this.btnClearInput.Location = new System.Drawing.Point(360, 13);
            this.btnClearInput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClearInput.Name = "btnClearInput";
            this.btnClearInput.Size = new System.Drawing.Size(69, 26);
            this.btnClearInput.TabIndex = 62;
            this.btnClearInput.Text = "清空";
            this.btnClearInput.UseVisualStyleBackColor = true;
            this.btnClearInput.Click += new System.EventHandler(this.btnClearInput_Click);
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Location = new System.Drawing.Point(453, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(3, 181);
            this.label13.TabIndex = 63;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(651, 133);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 50;
            this.label9.Text = "药物过敏：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(473, 192);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 14);
            this.label14.TabIndex = 50;
            this.label14.Text = "引流量(ml)：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(166, 245);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 14);
            this.label17.TabIndex = 45;
            this.label17.Text = "血压2";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(239, 245);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 14);
            this.label18.TabIndex = 45;
            this.label18.Text = "血压3";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(301, 245);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 14);
            this.label19.TabIndex = 45;
            this.label19.Text = "血压4";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(649, 80);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 14);
            this.label20.TabIndex = 46;
            this.label20.Text = "身高(cm)：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(459, 110);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(105, 14);
            this.label21.TabIndex = 47;
            this.label21.Text = "小便(次或ml)：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(376, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 64;
            this.label6.Text = "事件时间";
            // 
            // FrmNursTempInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 371);
            this.Controls.Add(this.editTime6);
            this.Controls.Add(this.editTime5);
            this.Controls.Add(this.editTime4);
            this.Controls.Add(this.editTime3);
            this.Controls.Add(this.editTime2);
            this.Controls.Add(this.editTime1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btnClearInput);
            this.Controls.Add(this.btnLoadData);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.editText8);
            this.Controls.Add(this.editText7);
            this.Controls.Add(this.editText6);
            this.Controls.Add(this.editText5);
            this.Controls.Add(this.editText4);
            this.Controls.Add(this.editText14);
            this.Controls.Add(this.editText13);
            this.Controls.Add(this.editText12);
            this.Controls.Add(this.editText11);
            this.Controls.Add(this.editText10);
            this.Controls.Add(this.editText32);
            this.Controls.Add(this.editText25);
            this.Controls.Add(this.editText24);
            this.Controls.Add(this.editText23);
            this.Controls.Add(this.editText21);
            this.Controls.Add(this.editText20);
            this.Controls.Add(this.editText19);
            this.Controls.Add(this.editText18);
            this.Controls.Add(this.editText17);
            this.Controls.Add(this.editText16);
            this.Controls.Add(this.editText15);
            this.Controls.Add(this.editText9);
            this.Controls.Add(this.editText3);
            this.Controls.Add(this.dtpTempDate);
            this.Controls.Add(this.editText26);
            this.Controls.Add(this.editText2);
            this.Controls.Add(this.editText31);
            this.Controls.Add(this.editText30);
            this.Controls.Add(this.editText29);
            this.Controls.Add(this.editText1);
            this.Controls.Add(this.coBoxText6);
            this.Controls.Add(this.coBoxText5);
            this.Controls.Add(this.coBoxText4);
            this.Controls.Add(this.coBoxText3);
            this.Controls.Add(this.coBoxText2);
            this.Controls.Add(this.editComboBox7);
            this.Controls.Add(this.coBoxText1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lb_Time6);
            this.Controls.Add(this.lb_Time5);
            this.Controls.Add(this.lb_Time4);
            this.Controls.Add(this.lb_Time3);
            this.Controls.Add(this.lb_Time2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lb_Time1);
            this.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.Name = "FrmNursTempInput";
            this.Text = "体温单录入";
            this.Load += new System.EventHandler(this.FrmNursTempInput_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EvtaVia.Win.Extend.DCM dcm;
        private EvtaVia.Win.Controls.EditText editText8;
        private EvtaVia.Win.Controls.EditText editText7;
        private EvtaVia.Win.Controls.EditText editText6;
        private EvtaVia.Win.Controls.EditText editText5;
        private EvtaVia.Win.Controls.EditText editText4;
        private EvtaVia.Win.Controls.EditText editText14;
        private EvtaVia.Win.Controls.EditText editText13;
        private EvtaVia.Win.Controls.EditText editText12;
        private EvtaVia.Win.Controls.EditText editText11;
        private EvtaVia.Win.Controls.EditText editText10;
        private EvtaVia.Win.Controls.EditText editText24;
        private EvtaVia.Win.Controls.EditText editText23;
        private EvtaVia.Win.Controls.EditText editText21;
        private EvtaVia.Win.Controls.EditText editText20;
        private EvtaVia.Win.Controls.EditText editText19;
        private EvtaVia.Win.Controls.EditText editText18;
        private EvtaVia.Win.Controls.EditText editText17;
        private EvtaVia.Win.Controls.EditText editText16;
        private EvtaVia.Win.Controls.EditText editText15;
        private EvtaVia.Win.Controls.EditText editText9;
        private EvtaVia.Win.Controls.EditText editText3;
        private EvtaVia.Win.Controls.EditDateTimePicker dtpTempDate;
        private EvtaVia.Win.Controls.EditText editText2;
        private EvtaVia.Win.Controls.EditText editText1;
        private EvtaVia.Win.Controls.EditComboBox coBoxText6;
        private EvtaVia.Win.Controls.EditComboBox coBoxText5;
        private EvtaVia.Win.Controls.EditComboBox coBoxText4;
        private EvtaVia.Win.Controls.EditComboBox coBoxText3;
        private EvtaVia.Win.Controls.EditComboBox coBoxText2;
        private EvtaVia.Win.Controls.EditComboBox coBoxText1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_Time6;
        private System.Windows.Forms.Label lb_Time5;
        private System.Windows.Forms.Label lb_Time4;
        private System.Windows.Forms.Label lb_Time3;
        private System.Windows.Forms.Label lb_Time2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lb_Time1;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnLoadData;
        private EvtaVia.Win.Controls.EditText editText25;
        private System.Windows.Forms.Button btnClearInput;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label14;
        private EvtaVia.Win.Controls.EditText editText26;
        private System.Windows.Forms.Label label17;
        private EvtaVia.Win.Controls.EditText editText29;
        private System.Windows.Forms.Label label18;
        private EvtaVia.Win.Controls.EditText editText30;
        private System.Windows.Forms.Label label19;
        private EvtaVia.Win.Controls.EditText editText31;
        private System.Windows.Forms.Label label20;
        private EvtaVia.Win.Controls.EditText editText32;
        private System.Windows.Forms.Label label21;
        private EvtaVia.Win.Controls.EditComboBox editComboBox7;
        private System.Windows.Forms.Label label6;
        private EvtaVia.Win.Controls.EditTime editTime1;
        private EvtaVia.Win.Controls.EditTime editTime2;
        private EvtaVia.Win.Controls.EditTime editTime3;
        private EvtaVia.Win.Controls.EditTime editTime4;
        private EvtaVia.Win.Controls.EditTime editTime5;
        private EvtaVia.Win.Controls.EditTime editTime6;
    }
}
