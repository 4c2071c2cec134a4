/*
 * Provides a WinForms edit dialog for one registration work schedule, built on FrmBaseEdit, whose
 * controls are bound to record fields through the dcm display and value member settings. On load,
 * InitControl wires search grids for template, doctor and room, adds a department grid, and fills
 * the registration-level combo from RegWorkBLL. Doctor and room searches both need a department
 * already chosen in txtDept, and changing the department text resets both. Picking a template
 * copies its time name, times and counts into the form.
 */
namespace His.Charge
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using EvtaVia;
    using EvtaVia.Win;
    using EvtaVia.Win.Controls;
    using His.Charge.DaBLL;
    using His.Com.BaseInfo;
    using static His.Com.BaseInfo.Dept;
    using static His.Com.BaseInfo.DeptEmp;
    using static His.Com.Charge.RegRoom;
    using His.Com.Win;
    using His.DBModel;

    public class FrmRegWorkEdit : FrmBaseEdit
    {
        private EvtaVia.Win.Controls.EditNumber txtReserveCount;
        private EvtaVia.Win.Controls.EditNumber txtRegCount;
        private EvtaVia.Win.Controls.EditText txtTplName;
        private EvtaVia.Win.Controls.EditTime txtEndTime;
        private EvtaVia.Win.Controls.EditTime txtStartTime;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtDoctor;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditComboBox coBoxRegLevel;
        private EvtaVia.Win.Controls.EditText txtTimeName;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditDateTimePicker dtpWorkDate;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
        private System.Windows.Forms.Label label11;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox3;
        private EvtaVia.Win.Controls.EditText txtRoom;
        private EvtaVia.Win.Controls.EditText txtDept;

        /// <summary>
        /// Data access for templates, registration levels and rooms, created once per form
        /// instance.
        /// </summary>
        private RegWorkBLL BLLObj { get; } = new RegWorkBLL();

        private System.ComponentModel.IContainer components = null;

        public FrmRegWorkEdit()
        {
            this.InitializeComponent();
        }

        private void InitControl()
        {
            // Each ArgInitCoBoxGrid pairs a text box with the function that returns candidate rows
            // for the typed search text; the template search goes straight to RegWorkBLL, while
            // doctor and room go through this form's department checks.
            ArgInitCoBoxGrid cogFuncTpl = new ArgInitCoBoxGrid
            {
                Txt = this.txtTplName,
                GetDataSource = this.BLLObj.SearchTpl
            };

            ArgInitCoBoxGrid cogFuncDocGrid = new ArgInitCoBoxGrid
            {
                Txt = this.txtDoctor,
                GetDataSource = this.SearchDoctor
            };

            ArgInitCoBoxGrid cogFuncRoomGrid = new ArgInitCoBoxGrid
            {
                Txt = this.txtRoom,
                GetDataSource = this.SearchRoom
            };

            base.InitCoBoxGrid(new ArgInitCoBoxGrid[] { cogFuncTpl, cogFuncDocGrid, cogFuncRoomGrid });
            // The department grid is set up through a helper rather than the array above, with its
            // search argument narrowed to the 医疗科室 department type.
            ComboxGridHelper.SetDeptCoGrid(this, this.txtDept, arg => arg.DeptType = (int)His.Com.Enums.EmDeptType.医疗科室);

            var arrRegLevels = this.BLLObj.GetRegLevels();
            // Levels show LeveName and carry Id as the selected value.
            this.coBoxRegLevel.SetDataSource(arrRegLevels, "LeveName", "Id", null);
   
        }

        /// <summary>
        /// After a prompt, returns null when no department is selected, so no doctor list is
        /// offered; otherwise it queries employees of that department matching searchVal.
        /// </summary>
        private List<VCom_DeptEmp> SearchDoctor(string searchVal)
        {
            // Format turns a null ValueItem into an empty string, so one IsNullOrEmpty check
            // covers both the unselected and the empty case.
            var deptId = string.Format("{0}", this.txtDept.ValueItem);
            if (string.IsNullOrEmpty(deptId))
            {
                base.ShowMessage("请选择科室");
                return null;
            }

            Action<His.Com.BaseInfo.DeptEmp.ArgSearch> action = arg =>
            {
                arg.DeptId = deptId;
                arg.SearchVal = searchVal;
            };

            return QueryHelper.M.GetDeptEmp(action).data;
        }

        /// <summary>
        /// Uses the same department guard as SearchDoctor; searchVal is not put into the argument,
        /// so rooms are filtered by department only.
        /// </summary>
        private List<Chr_RegRoom> SearchRoom(string searchVal)
        {
            var deptId = string.Format("{0}", this.txtDept.ValueItem);
            if (string.IsNullOrEmpty(deptId))
            {
                base.ShowMessage("请选择科室");
                return null;
            }

            His.Com.Charge.RegRoom.ArgSearch arg = new His.Com.Charge.RegRoom.ArgSearch
            {
                DeptId = deptId,
            };

            return this.BLLObj.GetDocRoom(arg);
        }

        /// <summary>
        /// Handles a pick in one of the bound grids; only template picks act here. For example, a
        /// template with 08:00-12:00 and RegCount 30 fills the start, end and registration-count
        /// fields with those values.
        /// </summary>
        protected override void CoBoxGrid_OnSelected(EditText txt, object selItem)
        {
            if (txt == this.txtTplName)
            {
                var tpl = selItem as Chr_RegWorkTpl;
                this.txtTimeName.Text = tpl.TimeName;

                this.txtStartTime.Value = tpl.StartTime;
                this.txtEndTime.Value = tpl.EndTime;
                this.txtRegCount.Value = tpl.RegCount;
                this.txtReserveCount.Value = tpl.ReserveCount;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            this.InitControl();
            base.OnLoad(e);

            // Subscribed after base.OnLoad, so text set during the base load and the Load handler
            // does not clear doctor and room.
            this.txtDept.TextChanged += this.TxtDept_TextChanged;
        }

        /// <summary>
        /// Doctor and room searches are keyed on the department, so both selections are reset
        /// whenever its text changes.
        /// </summary>
        private void TxtDept_TextChanged(object sender, EventArgs e)
        {
            this.txtDoctor.SetDefault();
            this.txtRoom.SetDefault();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, and raised from base.OnLoad; it replaces the fixed
        /// designer date with the current date and time.
        /// </summary>
        private void FrmWorkShiftEdit_Load(object sender, EventArgs e)
        {
            this.dtpWorkDate.Value = DateTime.Now;
        }

        private void coBoxDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtDoctor.SetDefault();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The dcm calls bind each control to a record field by display and value
        /// member names, and set Enter-as-Tab and the tab order.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtReserveCount = new EvtaVia.Win.Controls.EditNumber();
            this.txtRegCount = new EvtaVia.Win.Controls.EditNumber();
            this.txtTplName = new EvtaVia.Win.Controls.EditText();
            this.txtEndTime = new EvtaVia.Win.Controls.EditTime();
            this.txtStartTime = new EvtaVia.Win.Controls.EditTime();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDoctor = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.coBoxRegLevel = new EvtaVia.Win.Controls.EditComboBox();
            this.txtTimeName = new EvtaVia.Win.Controls.EditText();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpWorkDate = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.editCheckBox3 = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtRoom = new EvtaVia.Win.Controls.EditText();
            this.txtDept = new EvtaVia.Win.Controls.EditText();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 244);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(583, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(431, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Size = new System.Drawing.Size(74, 31);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(505, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Size = new System.Drawing.Size(74, 31);
            // 
            // txtReserveCount
            // 
            this.txtReserveCount.DisplayItem = new decimal(new int[] { 0, 0, 0, 0 });
            this.dcm.SetDisplayMember(this.txtReserveCount, "ReserveCount");
            this.txtReserveCount.EmptyTextTip = null;
            this.txtReserveCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtReserveCount, true);
            this.txtReserveCount.FormatString = "0";
            this.dcm.SetIsUse(this.txtReserveCount, true);
            this.txtReserveCount.Location = new System.Drawing.Point(114, 152);
            this.txtReserveCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtReserveCount.Name = "txtReserveCount";
            this.txtReserveCount.PrefixSign = "";
            this.txtReserveCount.RealValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtReserveCount.Size = new System.Drawing.Size(140, 23);
            this.dcm.SetTabIndex(this.txtReserveCount, 6);
            this.txtReserveCount.TabIndex = 6;
            this.txtReserveCount.Text = "0";
            this.txtReserveCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReserveCount.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtReserveCount.ValueItem = null;
            this.dcm.SetValueMember(this.txtReserveCount, "");
            // 
            // txtRegCount
            // 
            this.txtRegCount.DisplayItem = new decimal(new int[] { 0, 0, 0, 0 });
            this.dcm.SetDisplayMember(this.txtRegCount, "RegCount");
            this.txtRegCount.EmptyTextTip = null;
            this.txtRegCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtRegCount, true);
            this.txtRegCount.FormatString = "0";
            this.dcm.SetIsUse(this.txtRegCount, true);
            this.txtRegCount.Location = new System.Drawing.Point(114, 120);
            this.txtRegCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRegCount.Name = "txtRegCount";
            this.txtRegCount.PrefixSign = "";
            this.txtRegCount.RealValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtRegCount.Size = new System.Drawing.Size(140, 23);
            this.dcm.SetTabIndex(this.txtRegCount, 5);
            this.txtRegCount.TabIndex = 5;
            this.txtRegCount.Text = "0";
            this.txtRegCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRegCount.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtRegCount.ValueItem = null;
            this.dcm.SetValueMember(this.txtRegCount, "");
            // 
            // txtTplName
            // 
            this.txtTplName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtTplName, "TplName");
            this.txtTplName.EmptyTextTip = "回车检索";
            this.txtTplName.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtTplName, false);
            this.dcm.SetIsUse(this.txtTplName, true);
            this.txtTplName.Location = new System.Drawing.Point(114, 24);
            this.txtTplName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTplName.Name = "txtTplName";
            this.txtTplName.RealValue = "";
            this.txtTplName.Size = new System.Drawing.Size(140, 23);
            this.txtTplName.TabIndex = 1;
            this.dcm.SetTabIndex(this.txtTplName, 1);
            this.txtTplName.ValueItem = null;
            this.dcm.SetValueMember(this.txtTplName, "TplId");
            // 
            // txtEndTime
            // 
            this.txtEndTime.DisplayItem = System.TimeSpan.Parse("00:00:00");
            this.dcm.SetDisplayMember(this.txtEndTime, "EndTime");
            this.txtEndTime.EmptyTextTip = null;
            this.txtEndTime.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtEndTime, true);
            this.dcm.SetIsUse(this.txtEndTime, true);
            this.txtEndTime.Location = new System.Drawing.Point(202, 88);
            this.txtEndTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtEndTime.MaxLength = 5;
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.RealValue = System.TimeSpan.Parse("00:00:00");
            this.txtEndTime.ShortcutsEnabled = false;
            this.txtEndTime.Size = new System.Drawing.Size(52, 23);
            this.dcm.SetTabIndex(this.txtEndTime, 4);
            this.txtEndTime.TabIndex = 4;
            this.txtEndTime.Text = "00:00";
            this.txtEndTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEndTime.Value = System.TimeSpan.Parse("00:00:00");
            this.txtEndTime.ValueItem = null;
            this.dcm.SetValueMember(this.txtEndTime, "");
            // 
            // txtStartTime
            // 
            this.txtStartTime.DisplayItem = System.TimeSpan.Parse("00:00:00");
            this.dcm.SetDisplayMember(this.txtStartTime, "StartTime");
            this.txtStartTime.EmptyTextTip = null;
            this.txtStartTime.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtStartTime, true);
            this.dcm.SetIsUse(this.txtStartTime, true);
            this.txtStartTime.Location = new System.Drawing.Point(114, 88);
            this.txtStartTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtStartTime.MaxLength = 5;
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.RealValue = System.TimeSpan.Parse("00:00:00");
            this.txtStartTime.ShortcutsEnabled = false;
            this.txtStartTime.Size = new System.Drawing.Size(52, 23);
            this.dcm.SetTabIndex(this.txtStartTime, 3);
            this.txtStartTime.TabIndex = 3;
            this.txtStartTime.Text = "00:00";
            this.txtStartTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStartTime.Value = System.TimeSpan.Parse("00:00:00");
            this.txtStartTime.ValueItem = null;
            this.dcm.SetValueMember(this.txtStartTime, "");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(177, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(34, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 12;
            this.label5.Text = "时间范围：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(34, 156);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 13;
            this.label9.Text = "预约限量：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(34, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 15;
            this.label8.Text = "挂号限量：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(48, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 16;
            this.label4.Text = "时间段：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(34, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 17;
            this.label7.Text = "模板选择：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(341, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 16;
            this.label1.Text = "科室：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(341, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 15;
            this.label2.Text = "医生：";
            // 
            // txtDoctor
            // 
            this.txtDoctor.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDoctor, "DoctorName");
            this.txtDoctor.EmptyTextTip = "回车检索";
            this.txtDoctor.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtDoctor, false);
            this.dcm.SetIsUse(this.txtDoctor, true);
            this.txtDoctor.Location = new System.Drawing.Point(393, 119);
            this.txtDoctor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDoctor.Name = "txtDoctor";
            this.txtDoctor.RealValue = "";
            this.txtDoctor.Size = new System.Drawing.Size(140, 23);
            this.txtDoctor.TabIndex = 11;
            this.dcm.SetTabIndex(this.txtDoctor, 11);
            this.txtDoctor.ValueItem = null;
            this.dcm.SetValueMember(this.txtDoctor, "DoctorId");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(313, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 16;
            this.label3.Text = "挂号级别：";
            // 
            // coBoxRegLevel
            // 
            this.coBoxRegLevel.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxRegLevel, "RegLevelName");
            this.coBoxRegLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxRegLevel, true);
            this.coBoxRegLevel.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxRegLevel, true);
            this.coBoxRegLevel.Location = new System.Drawing.Point(393, 24);
            this.coBoxRegLevel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxRegLevel.Name = "coBoxRegLevel";
            this.coBoxRegLevel.Size = new System.Drawing.Size(140, 22);
            this.coBoxRegLevel.TabIndex = 8;
            this.dcm.SetTabIndex(this.coBoxRegLevel, 8);
            this.coBoxRegLevel.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxRegLevel, "RegLevelCode");
            // 
            // txtTimeName
            // 
            this.txtTimeName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtTimeName, "TimeName");
            this.txtTimeName.EmptyTextTip = null;
            this.txtTimeName.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtTimeName, true);
            this.dcm.SetIsUse(this.txtTimeName, true);
            this.txtTimeName.Location = new System.Drawing.Point(114, 56);
            this.txtTimeName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTimeName.Name = "txtTimeName";
            this.txtTimeName.RealValue = "";
            this.txtTimeName.Size = new System.Drawing.Size(140, 23);
            this.txtTimeName.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtTimeName, 2);
            this.txtTimeName.ValueItem = null;
            this.dcm.SetValueMember(this.txtTimeName, "Id");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(313, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 16;
            this.label10.Text = "排班日期：";
            // 
            // dtpWorkDate
            // 
            this.dtpWorkDate.DisplayItem = new System.DateTime(2021, 1, 13, 1, 39, 31, 0);
            this.dcm.SetDisplayMember(this.dtpWorkDate, "WorkDate");
            this.dcm.SetEnterIsTab(this.dtpWorkDate, true);
            this.dcm.SetIsUse(this.dtpWorkDate, true);
            this.dtpWorkDate.Location = new System.Drawing.Point(393, 56);
            this.dtpWorkDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpWorkDate.Name = "dtpWorkDate";
            this.dtpWorkDate.Size = new System.Drawing.Size(140, 23);
            this.dtpWorkDate.TabIndex = 9;
            this.dcm.SetTabIndex(this.dtpWorkDate, 9);
            this.dtpWorkDate.TabStop = false;
            this.dtpWorkDate.Value = new System.DateTime(2021, 1, 13, 1, 39, 31, 0);
            this.dtpWorkDate.ValueItem = true;
            this.dcm.SetValueMember(this.dtpWorkDate, "");
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox1, "IsAlway");
            this.dcm.SetEnterIsTab(this.editCheckBox1, false);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(114, 194);
            this.editCheckBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox1.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox1, 0);
            this.editCheckBox1.TabStop = false;
            this.editCheckBox1.Text = "永久班次";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox2, "IsAllowAdd");
            this.dcm.SetEnterIsTab(this.editCheckBox2, false);
            this.dcm.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(213, 194);
            this.editCheckBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox2.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox2, 0);
            this.editCheckBox2.TabStop = false;
            this.editCheckBox2.Text = "允许加号";
            this.editCheckBox2.UseVisualStyleBackColor = true;
            this.editCheckBox2.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox2, "");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(341, 157);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 14);
            this.label11.TabIndex = 15;
            this.label11.Text = "诊室：";
            // 
            // editCheckBox3
            // 
            this.editCheckBox3.AutoSize = true;
            this.editCheckBox3.Checked = true;
            this.editCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox3.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox3, "IsValid");
            this.dcm.SetEnterIsTab(this.editCheckBox3, true);
            this.dcm.SetIsUse(this.editCheckBox3, true);
            this.editCheckBox3.Location = new System.Drawing.Point(312, 194);
            this.editCheckBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox3.Name = "editCheckBox3";
            this.editCheckBox3.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox3.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox3, 0);
            this.editCheckBox3.TabStop = false;
            this.editCheckBox3.Text = "是否有效";
            this.editCheckBox3.UseVisualStyleBackColor = true;
            this.editCheckBox3.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox3, "");
            // 
            // txtRoom
            // 
            this.txtRoom.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtRoom, "DocRoom");
            this.txtRoom.EmptyTextTip = "回车检索";
            this.txtRoom.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtRoom, false);
            this.dcm.SetIsUse(this.txtRoom, true);
            this.txtRoom.Location = new System.Drawing.Point(393, 152);
            this.txtRoom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRoom.Name = "txtRoom";
            this.txtRoom.RealValue = "";
            this.txtRoom.Size = new System.Drawing.Size(140, 23);
            this.txtRoom.TabIndex = 12;
            this.dcm.SetTabIndex(this.txtRoom, 12);
            this.txtRoom.ValueItem = null;
            this.dcm.SetValueMember(this.txtRoom, "");
            // 
            // txtDept
            // 
            this.txtDept.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDept, "DeptName");
            this.txtDept.EmptyTextTip = "回车检索";
            this.txtDept.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtDept, false);
            this.dcm.SetIsUse(this.txtDept, true);
            this.txtDept.Location = new System.Drawing.Point(393, 88);
            this.txtDept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDept.Name = "txtDept";
            this.txtDept.RealValue = "";
            this.txtDept.Size = new System.Drawing.Size(140, 23);
            this.txtDept.TabIndex = 10;
            this.dcm.SetTabIndex(this.txtDept, 10);
            this.txtDept.ValueItem = null;
            this.dcm.SetValueMember(this.txtDept, "DeptId");
            // 
            // FrmRegWorkEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 279);
            this.Controls.Add(this.editCheckBox3);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.dtpWorkDate);
            this.Controls.Add(this.txtRoom);
            this.Controls.Add(this.txtDept);
            this.Controls.Add(this.txtDoctor);
            this.Controls.Add(this.coBoxRegLevel);
            this.Controls.Add(this.txtTimeName);
            this.Controls.Add(this.txtReserveCount);
            this.Controls.Add(this.txtRegCount);
            this.Controls.Add(this.txtTplName);
            this.Controls.Add(this.txtEndTime);
            this.Controls.Add(this.txtStartTime);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmRegWorkEdit";
            this.Text = "排班维护";
            this.Load += new System.EventHandler(this.FrmWorkShiftEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtStartTime, 0);
            this.Controls.SetChildIndex(this.txtEndTime, 0);
            this.Controls.SetChildIndex(this.txtTplName, 0);
            this.Controls.SetChildIndex(this.txtRegCount, 0);
            this.Controls.SetChildIndex(this.txtReserveCount, 0);
            this.Controls.SetChildIndex(this.txtTimeName, 0);
            this.Controls.SetChildIndex(this.coBoxRegLevel, 0);
            this.Controls.SetChildIndex(this.txtDoctor, 0);
            this.Controls.SetChildIndex(this.txtDept, 0);
            this.Controls.SetChildIndex(this.txtRoom, 0);
            this.Controls.SetChildIndex(this.dtpWorkDate, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.editCheckBox2, 0);
            this.Controls.SetChildIndex(this.editCheckBox3, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
