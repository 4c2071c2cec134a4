/*
 * Edits a frequency record in which the time panel holds one UcFrequencyTime per occurrence, kept
 * in step with the cycle count and with the week mode read from the cycle-unit combo. On load, the
 * comma-separated TimeValue text is split into those controls. Before saving, they are joined back
 * into the model's TimeValue, and a day count is derived from the unit, cycle and count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using His.DBModel;
using EvtaVia.Extend;
using EvtaVia.Win;
using His.Com.Win;
using HIs.BaseInfo.Controls;

namespace His.BaseInfo
{
    public partial class FrmFrequencyEdit : FrmBaseEdit
    {
        /// <summary>
        /// True when the cycle-unit combo shows "W"; every time control receives it through
        /// SetWeekState.
        /// </summary>
        private bool _IsWeek = false;
        public FrmFrequencyEdit()
        {
            InitializeComponent();
        }
        #region 界面属性值转换
        private void ResetTimeControl()
        {
            int cycleCount = (int)txtCycleCount.Value;
            // Walks backwards so that removing an index does not shift controls not yet visited;
            // e.g. 5 controls and a count of 3 removes indexes 4 then 3, and a count of 0 or less
            // clears the panel.
            for (int i = flpTime.Controls.Count - 1; i >= 0; i--)
            {
                UcFrequencyTime ucTime = flpTime.Controls[i] as UcFrequencyTime;
                if (ucTime != null)
                {
                    ucTime.SetWeekState(this._IsWeek);
                }
                if (i >= cycleCount)
                {
                    flpTime.Controls.RemoveAt(i);
                }
            }
            // Pads with new controls until the panel holds exactly cycleCount entries; controls
            // already present keep their values.
            while (flpTime.Controls.Count < cycleCount)
            {
                UcFrequencyTime ucTime = new UcFrequencyTime();
                ucTime.SetWeekState(this._IsWeek);
                flpTime.Controls.Add(ucTime);
            }
        }
        /// <summary>
        /// 得到每次的时间
        /// </summary>
        /// <returns></returns>
        private string GetTimeValueStr()
        {
            List<string> values = new List<string>();
            foreach (UcFrequencyTime ucTime in flpTime.Controls)
            {
                string value1 = ucTime.GetValues();
                values.Add(value1);
            }

            // Values are joined in panel order, which is the format SetTimeValue splits back into
            // controls.
            return string.Join(",", values);
        }
        private void GetTimeValue()
        {
            List<string> values = new List<string>();
            foreach (UcFrequencyTime ucTime in flpTime.Controls)
            {
                string value1 = ucTime.GetValues();
                values.Add(value1);
            }

            string value = string.Join(",", values);
            txtTimeValue.Text = value;
        }
        private bool SetTimeValue()
        {
            // Empty text leaves the panel untouched and returns false.
            if (txtTimeValue.Text.IsEmpty())
            {
                return false;
            }
            string[] values = txtTimeValue.Text.Split(',');
            foreach (string value1 in values)
            {
                UcFrequencyTime ucTime = new UcFrequencyTime();
                ucTime.SetWeekState(this._IsWeek);
                ucTime.SetValues(value1);
                flpTime.Controls.Add(ucTime);
            }
            return true;
        }

        #endregion
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this._IsWeek = this.coBoxCycleUnit.Text == "W";
            SetTimeValue();
            // Handlers are attached only after the initial week mode and time controls are set up,
            // so changes made before this point do not trigger ResetTimeControl.
            this.coBoxCycleUnit.SelectedIndexChanged += CoBoxCycleUnt_SelectedIndexChanged;
            this.txtCycleCount.TextChanged += txtCycleCount_TextChanged;

        }
        private void FrmFrequencyEdit_Load(object sender, EventArgs e)
        {
            EasyCode.SetEasyCode(this.txtFrequencyName, this.txtFrequencyPY, null);//设置拼音简码
            coBoxCycleUnit.BindEnum<EmFrequencyCycleUnit>(false);//绑定周期枚举
        }
        /// <summary>
        /// 切换单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CoBoxCycleUnt_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._IsWeek = this.coBoxCycleUnit.Text == "W";
            ResetTimeControl();
        }
        private void txtCycleCount_TextChanged(object sender, EventArgs e)
        {
            ResetTimeControl();
        }
        /// <summary>
        /// 保存当前实体(返回值：True:成功；False:失败)
        /// </summary>
        /// <returns></returns>
        protected override bool BeforeSave()
        {
            Dict_Frequency model = (this.EditArg.SaveModel as Dict_Frequency);
            model.CycleUnitCount = (int)this.coBoxCycleUnit.SelectedValue;
            model.TimeValue = GetTimeValueStr();
            // A unit count of zero or less fixes the day count at 1.
            if (model.CycleUnitCount <= 0)
            {
                model.CycleDayCount = 1;
            }
            else
            {
                // Uses decimal division and then rounds up; e.g. unit count 1440, Cycle 2,
                // CycleCount 3 gives 1440/2880 = 0.5, times 3 = 1.5, which rounds up to 2.
                model.CycleDayCount = (int)(Math.Ceiling((decimal)1440 / (model.CycleUnitCount * model.Cycle) * model.CycleCount));
            }
            return true;
        }
    }
}
