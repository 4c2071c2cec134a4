/*
 * Implements an inpatient temperature-chart screen with a paged patient list on the left and two
 * tabs on the right: a preview of one patient's chart for a chosen week, and a grid for entering
 * values for many patients on one date. Selecting a patient rebuilds the week list, then
 * RefreshData fetches that week's records, ShowView wraps them with the patient and extra data,
 * and SetViewData flattens them into six rows per day for a print form embedded in panelView. The
 * batch tab loads a DataTable by ward, date and search text, and each edited cell is saved at once
 * through SaveBatCellValue. BLLObj is shared with the entry dialog.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.Com.Ipt;
using static His.Com.Nurs.NursTemp;
using His.Com.Win;
using His.DBModel;
using His.Nurs.DaBLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace His.Nurs.Ipt
{
    /// <summary>
    /// 护理体温单
    /// </summary>
    public partial class FrmNursTemp : FrmBase
    {
        /// <summary>
        /// One business-logic instance for the whole form; it is also handed to FrmNursTempInput so
        /// both windows use the same object.
        /// </summary>
        NursTempBLL BLLObj { get; } = new NursTempBLL();
        public FrmNursTemp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created in InitPatQuery during Load; nothing else assigns it.
        /// </summary>
        FormQuery<His.Com.Ipt.IptMain.ArgSearch, Ipt_Main> QueryIptForm
        {
            get; set;
        }
        /// <summary>
        /// 初始化病患查询对象
        /// </summary>
        void InitPatQuery()
        {
            // Wires the search button, text box, grid and pager into one query object; Init must
            // run after all handlers and controls are set.
            QueryIptForm = new FormQuery<His.Com.Ipt.IptMain.ArgSearch, Ipt_Main>();
            QueryIptForm.BtnSearch = tsBtnSearch;
            QueryIptForm.TxtSearch = tsTxtSearch;
            QueryIptForm.Dgv = dgvPat;
            QueryIptForm.Owner = this;
            QueryIptForm.PageNav = ucPageNav;
            QueryIptForm.OnSearchBefore = (arg) =>//搜索前
            {
                // Filters are read from the toolbar at each search, so changing ward or status
                // takes effect on the next search, not immediately.
                arg.IptStatus = (int)tsCoBoxIptStatus.ToEnum<EmIptStatus>();
                // string.Format turns a null SelectedValue into an empty string rather than
                // throwing.
                arg.WardId = string.Format("{0}", tsCoBoxWard.ComboBox.SelectedValue);
            };
            QueryIptForm.OnSearchAfter = (obj) =>//搜索后
            {

            };
            QueryIptForm.GetListHandle = BLLObj.GetIptMain;
            QueryIptForm.Init();
        }
        /// <summary>
        /// 刷新显示内容
        /// </summary>
        void RefreshData(Ipt_Main ipt)
        {
            // A null argument means "use the row selected in the patient grid"; callers that
            // already hold the patient pass it to skip that lookup.
            if (ipt == null)
            {
                ipt = dgvPat.GetSelectedClassData<Ipt_Main>();
                if (ipt == null)
                {
                    ShowMessage("未选中患者");
                    return;
                }
            }
            // The week number comes from the combo text, so a value typed by hand is used as well
            // as one picked from the list.
            int weekNo = tsCoBoxWeeks.Text.ToInt();
            var r = BLLObj.GetTempList(new ArgTempList
            {
                IptMainId = ipt.Id,
                WeekNo = weekNo,
            });
            // The result converts to bool for success; on failure its message is shown and the
            // preview is left as it was.
            if (!r)
            {
                ShowMessageBox(r.msg);
                return;
            }
            ShowView(ipt, r.data, weekNo, r.ExtendData);
        }
        /// <summary>
        /// 显示体温单
        /// </summary>
        void ShowView(Ipt_Main ipt, List<Ipt_NursTemp> tempList, int weekNo, DictExtend datas)
        {
            // The print form receives three parameter objects in this order: the patient, the
            // extended data from GetTempList, and the anonymous object with the start date, week
            // and begin hour.
            PrintReportArg arg = new PrintReportArg();
            arg.ParameterData = new List<object>();
            (arg.ParameterData as List<object>).Add(ipt);
            (arg.ParameterData as List<object>).Add(datas);
            // Keeps the print form open after printing, since it lives inside the preview panel.
            arg.PrintEndClose = false;

            // With no records a single empty day is made so the chart still draws its frame; e.g.
            // week 2 with admission on 1 March gives 8 March (InTime + (2-1)*7 days), or the
            // current time when InTime is null.
            if (tempList == null)//没有记录，那么给一个默认的
            {
                tempList = new List<Ipt_NursTemp>();
                tempList.Add(new Ipt_NursTemp
                {
                    TempDate = (ipt.InTime ?? DateTime.Now).AddDays((weekNo - 1) * 7),
                });
            }

            (arg.ParameterData as List<object>).Add(new { BeginDate = tempList.Min(s => s.TempDate), WeekNo = weekNo, BeginHour = ConfigServer.Nurs.Temp_BeginHour });
            // BeginDate above is the earliest TempDate in the list, so the chart's first column
            // follows the data, not the week boundary.
            arg.DetailData = SetViewData(tempList, ipt);

            var _panel = panelView;
            var printForm = PrintHelper.GetPrintForm(this, arg);
            if (printForm == null) return;
            // panelView.Tag holds the form currently shown; the old one is closed and removed
            // before the new one is added so previews do not stack.
            var old = _panel.Tag as Form;
            if (old != null)
            {
                old.Close();
                _panel.Controls.Remove(old);
            }
            _panel.Tag = printForm;
            printForm.FormBorderStyle = FormBorderStyle.None;
            printForm.KeyPreview = false;
            printForm.Dock = DockStyle.Fill;
            // A Form must have TopLevel false before it can be added to another control's Controls
            // collection.
            printForm.TopLevel = false;
            _panel.Controls.Add(printForm);
            printForm.Show();
        }
        /// <summary>
        /// 返回打印的数据延续数据源
        /// </summary>
        DataTable SetViewData(List<Ipt_NursTemp> tempList, Ipt_Main ipt)
        {
            // Builds the detail table the report binds to; column names must match what the report
            // layout expects.
            DataTable dt = new DataTable();
            dt.Columns.Add("C_Date");
            dt.Columns.Add("C_Times");
            dt.Columns.Add("C_Temp");
            dt.Columns.Add("C_Pulse");
            dt.Columns.Add("C_Breaths");
            dt.Columns.Add("C_Text");
            dt.Columns.Add("C_Weight");
            dt.Columns.Add("C_Height");
            dt.Columns.Add("C_BP1");
            dt.Columns.Add("C_BP2");
            dt.Columns.Add("C_BP3");
            dt.Columns.Add("C_BP4");
            dt.Columns.Add("C_Stool");
            dt.Columns.Add("C_Urine");
            dt.Columns.Add("C_Allergy");
            dt.Columns.Add("C_InDays");
            dt.Columns.Add("C_OPDays");
            dt.Columns.Add("C_InCount");
            dt.Columns.Add("C_OutCount");
            dt.Columns.Add("C_Other1");
            dt.Columns.Add("C_Other2");

            //处理数据源
            foreach (var t in tempList)
            {
                // Each day record becomes six rows, C_Times 1 to 6, with the per-slot values read
                // from properties Temp1..Temp6, Pulse1..Pulse6, Breaths1..Breaths6 and
                // Text1..Text6 by name.
                for (int i = 1; i <= 6; i++)
                {
                    var row = dt.NewRow();

                    row["C_Date"] = t.TempDate;
                    row["C_Times"] = i;
                    row["C_Temp"] = ReflectionHelper.GetPropertyValue(t, $"Temp{i}");
                    row["C_Pulse"] = ReflectionHelper.GetPropertyValue(t, $"Pulse{i}");
                    row["C_Breaths"] = ReflectionHelper.GetPropertyValue(t, $"Breaths{i}");

                    // A slot note with a positive time gets the time appended after "｜｜"; a note
                    // without a time, or a time without a note, is left unchanged.
                    var text = ReflectionHelper.GetPropertyValue<string>(t, $"Text{i}") ?? "";
                    var time = ReflectionHelper.GetPropertyValue<TimeSpan>(t, $"Text{i}Time");
                    if (text.IsNotEmpty() && time.TotalMinutes > 0)
                    {
                        text += "｜｜" + time.ToChinaWord();
                    }
                    row["C_Text"] = text;
                    // Once-a-day values go only into the first slot row, leaving slots 2 to 6
                    // empty for these columns.
                    if (i == 1)
                    {
                        row["C_Weight"] = t.Weight;
                        row["C_Height"] = t.Height;
                        row["C_BP1"] = t.BP1;
                        row["C_BP2"] = t.BP2;
                        row["C_BP3"] = t.BP3;
                        row["C_BP4"] = t.BP4;
                        row["C_Stool"] = t.Stool;
                        row["C_Urine"] = t.Urine;
                        row["C_Allergy"] = t.Allergy;
                        row["C_InCount"] = t.InCount;
                        row["C_OutCount"] = t.OutCount;
                        if (ipt.InTime.HasValue)
                        {
                            // Counts the admission day as day 1: a TempDate of 8 March with InTime
                            // 1 March gives 7 + 1 = 8.
                            row["C_InDays"] = ((t.TempDate.Date - ipt.InTime.Value.Date).TotalDays + 1);
                        }
                        row["C_OPDays"] = t.OPDays;
                        row["C_Other1"] = t.Other1;
                        row["C_Other2"] = t.Other2;
                    }
                    dt.Rows.Add(row);
                }
            }

            return dt;
        }

        /// <summary>
        /// 设置周次
        /// </summary>
        void SetWeeks(Ipt_Main ipt)
        {
            // Week range runs from admission (or now) to EndOrderTime (or now).
            DateTime startDate;
            if (ipt.InTime.HasValue)
            {
                startDate = ipt.InTime.Value;
            }
            else
            {
                startDate = DateTime.Now;
            }

            DateTime endDate;
            if (ipt.EndOrderTime.HasValue)
            {
                endDate = ipt.EndOrderTime.Value;
            }
            else
            {
                endDate = DateTime.Now;
            }

            // Only the start is cut to midnight, so partial days count: 1 March to 16 March 08:00
            // gives 15.33 days, sp 2.19, and items "3", "2", "1" with "3" selected.
            var tot = (endDate - startDate.Date).TotalDays;
            double sp = tot / 7;//按周倒序判断
            tsCoBoxWeeks.Items.Clear();
            // Weeks are listed newest first so index 0 is the latest week.
            for (int i = (int)sp; i >= 0; i--)
            {
                tsCoBoxWeeks.Items.Add($"{i + 1}");
            }
            // Choosing index 0 can raise SelectedIndexChanged, which calls RefreshData(null) using
            // the grid's selected row.
            tsCoBoxWeeks.SelectedIndex = 0;
        }
        private void FrmNursTemp_Load(object sender, System.EventArgs e)
        {
            // Status list is filled from the enum and preset to 在床 before the query is built, so
            // the first search uses it.
            tsCoBoxIptStatus.BindEnum<EmIptStatus>(false);
            tsCoBoxIptStatus.Text = $"{EmIptStatus.在床}";

            ComBoxEx.BindDept(tsCoBoxWard.ComboBox, (arg) =>
            {
                arg.IsCurrUser = true;
                arg.DeptType = (int)His.Com.Enums.EmDeptType.住院护士站;
            });

            // Must follow the ward and status binding because OnSearchBefore reads both combos.
            InitPatQuery();

            #region 批量处理
            // Batch tab setup runs after the query so the ward combo is already bound for
            // tsBtnBatSearch_Click.
            InitBatInput();
            #endregion
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void tsbtnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void tsBtnRefesh_Click(object sender, System.EventArgs e)
        {
            RefreshData(null);
        }

        private void tsCoBoxWeeks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RefreshData(null);
            }
        }

        private void tsCoBoxWeeks_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData(null);
        }
        /// <summary>
        /// 录入体温单
        /// </summary>
        private void tsBtnTempInput_Click(object sender, EventArgs e)
        {
            var ipt = dgvPat.GetSelectedClassData<Ipt_Main>();
            if (ipt == null)
            {
                ShowMessage("未选中患者");
                return;
            }
            FrmNursTempInput frm = new FrmNursTempInput();
            frm.IptMain = ipt;
            frm.BLLObj = BLLObj;
            // The chart is reloaded only when the dialog returns OK; a cancel leaves the preview
            // untouched.
            if (frm.ShowDialog() != DialogResult.OK) return;
            RefreshData(ipt);
        }

        private void dgvPat_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reads the selected row after the click; a click on a header or an empty area yields
            // null and is ignored.
            var ipt = dgvPat.GetSelectedClassData<Ipt_Main>();
            if (ipt == null) return;

            // Weeks are rebuilt before loading so the week number used belongs to this patient.
            SetWeeks(ipt);
            RefreshData(ipt);
        }

        void InitBatInput()
        {
            // Each listed column is edited through the shared txtBatInput and saved by
            // SaveBatCellValue; columns not listed stay read-only in the ReadOnly grid.
            dgvTemp.SetInputEdit("BP1", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("BP2", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("BP3", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("BP4", txtBatInput, SaveBatCellValue, allowCopyTop: true);

            #region 体温
            dgvTemp.SetInputEdit("Temp1", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Temp2", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Temp3", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Temp4", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Temp5", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Temp6", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            #endregion

            #region 心率
            dgvTemp.SetInputEdit("Pulse1", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Pulse2", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Pulse3", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Pulse4", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Pulse5", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Pulse6", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            #endregion

            #region 呼吸
            dgvTemp.SetInputEdit("Breaths1", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Breaths2", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Breaths3", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Breaths4", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Breaths5", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Breaths6", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            #endregion

            dgvTemp.SetInputEdit("Stool", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Urine", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("InCount", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("OutCount", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.SetInputEdit("Other1", txtBatInput, SaveBatCellValue, allowCopyTop: true);
            dgvTemp.InputEditSkipMode = 1;

            // Batch date starts at today's date with no time part, overriding the value set in the
            // designer.
            tsDtpBatTempDate.Value = DateTime.Now.Date;
            tsDtpBatTempDate.DatePickerControl.KeyDown += TsDtpBatTempDate_KeyDown;
        }

        /// <summary>
        /// 保存批量录入的单元格值
        /// </summary>
        bool SaveBatCellValue(object row, EditText txt)
        {
            // Expects the editor's Tag to be the cell being edited and the row to be a DataRow
            // with IptMainId and TempDate columns.
            var objCell = txt.Tag as DataGridViewCell;
            var item = row as DataRow;
            // The column's DataPropertyName is sent as the field name, so the grid's columns must
            // be bound by the same names the business layer accepts.
            var arg = new ArgSaveCellValue
            {
                ColName = dgvTemp.Columns[objCell.ColumnIndex].DataPropertyName,
                ColValue = txt.Text,
                IptMainId = $"{item["IptMainId"]}",
                TempDate = Convert.ToDateTime(item["TempDate"]),
            };
            // The result message is shown on success and on failure alike; false tells the grid
            // editor the save did not succeed.
            var r1 = BLLObj.SaveCellValue(arg);
            ShowMessage(r1.msg);
            if (!r1)
            {
                return false;
            }
            return true;
        }

        private void TsDtpBatTempDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the date picker runs the same batch search as the button.
                tsBtnBatSearch_Click(sender, e);
            }
        }

        private void tsBtnBatSearch_Click(object sender, EventArgs e)
        {
            // Each search queries by ward, date and search text again; the returned table replaces
            // the grid's data source outright.
            var dt = BLLObj.GetBatData(new ArgBatData
            {
                WardId = tsCoBoxWard.GetSelectedValue(),
                TempDate = tsDtpBatTempDate.Value.Date,
                SearchVal = tsTxtBatSearch.Text,
            });
            dgvTemp.DataSource = dt;
        }

        private void tsTxtBatSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tsBtnBatSearch_Click(sender, e);
            }
        }
    }
}
