/*
 * Modal picker for a bed, listed from the BedInfo GetList web API in a read-only, single-row grid.
 * The query runs once, in Load, and has no page navigation. It uses SearchArg, or an empty
 * argument, forced to page 1 of 500 rows. The time picker is shown only when IsSelectedTime is
 * true. Double-click or OK calls Select, which stores the row and the picker's time and closes
 * with OK. Set SearchArg and IsSelectedTime before showing the form, because Load reads them.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.DBModel;

namespace His.Com.Win
{
    /// <summary>
    /// 选择床位：the beds of SearchArg (a ward, a status); with IsSelectedTime also a time (for a
    /// bed change). OK gives SelectedModel (and SelectedTime).
    /// </summary>
    public class FrmSelectBed : FrmBaseModal
    {
        /// <summary>
        /// Nested client bound by its WebApi attribute to the bed list endpoint; GetResultList
        /// posts arg and returns the typed list.
        /// </summary>
        class DaBLL : BLLBase
        {
            [WebApi("api/Ipt/BedInfo/GetList")]
            public ApiResultList<VIpt_BedInfo> GetBeds(His.Com.Ipt.BedInfo.ArgSearch arg)
            {
                return GetResultList<VIpt_BedInfo>(arg);
            }
        }

        private readonly GridView dgv = new GridView { Dock = DockStyle.Fill, AutoGenerateColumns = true, AllowUserToAddRows = false, ReadOnly = true, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly ToolStripLabel lbTime = new ToolStripLabel("时间：");
        private readonly ToolStripDateTimePicker dtpTime = new ToolStripDateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };

        public FrmSelectBed()
        {
            Text = "选择床位";
            Width = 600;
            Height = 420;
            var ts = new ToolStrip();
            ts.Items.Add("确定", null, (s, e) => Select());
            ts.Items.Add("取消", null, (s, e) => Close());
            ts.Items.Add(lbTime);
            ts.Items.Add(dtpTime);
            dgv.CellDoubleClick += (s, e) => Select();
            Controls.Add(dgv);
            Controls.Add(ts);
            Load += (s, e) =>
            {
                lbTime.Visible = dtpTime.Visible = IsSelectedTime;
                dtpTime.Value = DateTime.Now;
                var arg = SearchArg ?? new His.Com.Ipt.BedInfo.ArgSearch();
                // This writes to the caller's SearchArg object itself, since it is the same
                // instance. At most 500 beds are fetched.
                arg.PageNo = 1;
                arg.PageSize = 500;
                dgv.DataSource = new DaBLL().GetBeds(arg).data;
            };
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        public His.Com.Ipt.BedInfo.ArgSearch SearchArg { get; set; }

        /// <summary>
        /// 是否同时选择时间
        /// </summary>
        public bool IsSelectedTime { get; set; }

        public VIpt_BedInfo SelectedModel { get; private set; }

        public DateTime SelectedTime { get; private set; }

        /// <summary>
        /// Hides Control.Select, so both the toolbar and double-click reach this version. With no
        /// row selected, it shows a message and the form stays open.
        /// </summary>
        private new void Select()
        {
            SelectedModel = dgv.GetSelectedClassData<VIpt_BedInfo>();
            if (SelectedModel == null)
            {
                ShowMessage("没有选中床位");
                return;
            }
            // Set even when the picker is hidden; unless the user changed it, it holds the time
            // the form loaded.
            SelectedTime = dtpTime.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
