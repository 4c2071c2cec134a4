/*
 * Edits one day's vital-signs chart record for a single inpatient. On load the form checks for an
 * admission time, limits the date picker, chooses a start date from BLLObj.GetInputModel, labels
 * the six time rows and fills the event boxes from a dictionary. LoadModel binds the record for
 * the picked date to the controls through dcm, whose DisplayMember names tie each control to a
 * model field. Changing the date or pressing load rebinds the record. Save builds a new model from
 * the controls. IptMain must be set before the form is shown, because Load reads it first.
 */
using EvtaVia.Extend;
using EvtaVia.Win;
using His.Com.Enums;
using static His.Com.Nurs.NursTemp;
using His.Com.Win;
using His.DBModel;
using His.Nurs.DaBLL;
using System;
using System.Windows.Forms;


namespace His.Nurs.Ipt
{
    /// <summary>
    /// 体温单录入界面
    /// </summary>
    public partial class FrmNursTempInput : FrmBaseModal
    {
        /// <summary>
        /// 体温单录入界面
        /// </summary>
        public FrmNursTempInput()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 患者信息
        /// </summary>
        public Ipt_Main IptMain { get; set; }
        /// <summary>
        /// 对象
        /// </summary>
        public NursTempBLL BLLObj { get; set; }
        /// <summary>
        /// 录入参数
        /// </summary>
        ArgInputModel InputArg { get; set; }
        /// <summary>
        /// 显示时间大小
        /// </summary>
        public int BeginHour { get; set; } = 4;
        /// <summary>
        /// 根据日期加载数据
        /// </summary>
        void LoadModel()
        {
            // Looks up the record by patient id and the picker's value; a null result means
            // nothing was entered for that date.
            var ms = BLLObj.GetTempModel(new ArgTempModel() { IptMainId = IptMain.Id, TempDate = this.dtpTempDate.Value });
            var noRecord = ms == null;
            if (ms == null)
            {
                // An empty model carrying only the selected date is bound in place of the missing
                // record.
                ms = new Ipt_NursTemp() { TempDate = this.dtpTempDate.Value };
            }
            this.dcm.SetObjectToControl(ms);
          
            if (noRecord)
            {
                // The notice is shown after binding, so the controls already show the empty model.
                this.ShowMessage("当前日期未录入");
            }
        }

        private void FrmNursTempInput_Load(object sender, EventArgs e)
        {
            // Without an admission time, the date range and input arguments cannot be set, so the
            // form is closed.
            if (!IptMain.InTime.HasValue)
            {
                ShowMessageBox("未入院不允许操作");
                this.Close();
                return;
            }
            // The picker runs from the admission day up to one day past now.
            this.dtpTempDate.MinDate = IptMain.InTime.Value.Date;
            this.dtpTempDate.MaxDate = DateTime.Now.AddDays(1); //最大不能大于第二天
            // The caller may supply BLLObj; otherwise a default instance is created here.
            if (BLLObj == null) BLLObj = new NursTempBLL() { };
            InputArg = BLLObj.GetInputModel(IptMain.Id);

            // If the last recorded date is today and a record exists, the picker stays on today.
            // Otherwise it moves to the day after the last recorded date, so if that date was two
            // days ago, the picker opens on yesterday. Changing the picker value raises
            // ValueChanged, which reloads the record.
            if (InputArg.LastDate.Date == DateTime.Now.Date && InputArg.HasRecord)
            {
                LoadModel();//加载
                this.dtpTempDate.Value = InputArg.LastDate.Date; //跳过已录入
            }
            else
            {
                this.dtpTempDate.Value = InputArg.LastDate.AddDays(1).Date; // 录入时间
            }

            // Row labels step four hours from the configured start hour. With a start of 2, the
            // rows read 2, 6, 10, 14, 18 and 22.
            var begin = His.Com.Win.ConfigServer.Nurs.Temp_BeginHour;
            var num = 4;
            this.lb_Time1.Text = $"{begin}点";
            this.lb_Time2.Text = $"{begin + num}点";
            this.lb_Time3.Text = $"{begin + num * 2}点";
            this.lb_Time4.Text = $"{begin + num * 3}点";
            this.lb_Time5.Text = $"{begin + num * 4}点";
            this.lb_Time6.Text = $"{begin + num * 5}点";

            // The dictionary values replace the fixed item list each event box gets in the
            // designer.
            var ds = QueryHelper.M.GetDicts(EmDictType.护理体温单时间类型);
            this.coBoxText1.Items.Clear();
            this.coBoxText2.Items.Clear();
            this.coBoxText3.Items.Clear();
            this.coBoxText4.Items.Clear();
            this.coBoxText5.Items.Clear();
            this.coBoxText6.Items.Clear();
            foreach (var dic in ds)
            {
                this.coBoxText1.Items.Add(dic.DictValue);
                this.coBoxText2.Items.Add(dic.DictValue);
                this.coBoxText3.Items.Add(dic.DictValue);
                this.coBoxText4.Items.Add(dic.DictValue);
                this.coBoxText5.Items.Add(dic.DictValue);
                this.coBoxText6.Items.Add(dic.DictValue);
            }
            // Start every event box empty after the dictionary items replace the designer's
            // default list, then reload the record for the selected date.
            this.coBoxText6.Text = this.coBoxText5.Text = this.coBoxText4.Text = this.coBoxText3.Text = this.coBoxText2.Text = this.coBoxText1.Text = string.Empty;
            this.LoadModel();
            // The handlers are attached only after the record is bound, so the text set by binding
            // does not overwrite the stored event times.
            this.coBoxText1.TextChanged += new EventHandler(this.coBoxText_SelectedIndexChanged);
            this.coBoxText2.TextChanged += new EventHandler(this.coBoxText_SelectedIndexChanged);
            this.coBoxText3.TextChanged += new EventHandler(this.coBoxText_SelectedIndexChanged);
            this.coBoxText4.TextChanged += new EventHandler(this.coBoxText_SelectedIndexChanged);
            this.coBoxText5.TextChanged += new EventHandler(this.coBoxText_SelectedIndexChanged);
            this.coBoxText6.TextChanged += new EventHandler(this.coBoxText_SelectedIndexChanged);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // IptMainId is assigned after GetObjectByControl because no control is bound to it.
            var ms = new Ipt_NursTemp();
            this.dcm.GetObjectByControl(ms);
            ms.IptMainId = IptMain.Id;
            var ret = this.BLLObj.Save(new ArgSave() { SetModel = ms });
            this.ShowMessage(ret.msg);
            // The exit prompt appears only on success. Setting DialogResult closes the modal form.
            if (ret)
            {
                if (this.ShowQuestion(ret.msg + ", 是否退出", "退出确认"))
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            this.LoadModel();
        }

        private void btnClearInput_Click(object sender, EventArgs e)
        {
            if (!this.ShowQuestion("确实要清空所录全部内容吗？", "清空确认")) { return; }
            this.dcm.SetControlValueEmpty();
            this.ShowMessage("清空完成");
        }

        private void dtpTempDate_ValueChanged(object sender, EventArgs e)
        {
            this.LoadModel();
        }

        private void coBoxText_SelectedIndexChanged(object s, EventArgs e)
        {
            // When an event box's text matches "入院" and a ward-entry time exists, the paired time
            // box gets that time of day; for example, a ward entry at 14:30 gives 14:30. For "出院",
            // OutWardTime is checked and EndOrderTime's time of day is used. Any other text sets
            // 00:00.
            var coBox = s as ComboBox;
            TimeSpan tim;
            if (coBox.Text.ContainsLike("入院") && IptMain.InWardTime.HasValue)
            {
                tim = IptMain.InWardTime.Value.TimeOfDay;
            }
            else if (coBox.Text.ContainsLike("出院") && IptMain.OutWardTime.HasValue)
            {
                tim = IptMain.EndOrderTime.Value.TimeOfDay;
            }
            else
            {
                tim = new TimeSpan();
            }

            if (coBox == this.coBoxText1)
            {
                this.editTime1.Value = tim;
            }
            else if (coBox == this.coBoxText2)
            {
                this.editTime2.Value = tim;
            }
            else if (coBox == this.coBoxText3)
            {
                this.editTime3.Value = tim;
            }
            else if (coBox == this.coBoxText4)
            {
                this.editTime4.Value = tim;
            }
            else if (coBox == this.coBoxText5)
            {
                this.editTime5.Value = tim;
            }
            else if (coBox == this.coBoxText6)
            {
                this.editTime6.Value = tim;
            }
        }
    }
}
