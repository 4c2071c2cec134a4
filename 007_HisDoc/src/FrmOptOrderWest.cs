/*
 * Lets a doctor build a Western-medicine prescription for one registered patient: drugs are picked
 * from pharmacy stock through search drop-downs, dose fields are filled in, and each line is saved
 * on the server as a temporary order row until the whole prescription is committed. SetRegPatient
 * must run first; RefreshGrid, SaveAdd and the clear, save and template buttons stop with a
 * message while CurrReg is null. Editing state is shared through EditModel (null means the next
 * save adds, non-null means it edits that grid row) and CurrStock (the stock item last chosen),
 * and ClearInput resets both. ResetSellCount recomputes the quantity whenever days, usage,
 * frequency, split flag or the once amounts change. Changes go to the server first, and the grid
 * and total are updated only when the result reports success.
 */
using EvtaVia;
using EvtaVia.Event;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.Com;
using static His.Com.Doc.OptOrderWest;
using His.Com.Sys;
using His.Com.Win;
using His.Com.Win.MI;
using His.DBModel;
using His.Doc.DaBLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace His.Doc
{
    public partial class FrmOptOrderWest : FrmBase, IOrderForm
    {
        //业务BLL
        private OptOrderWestBLL BLLObj { get; } = new OptOrderWestBLL();

        /// <summary>
        /// Only builds the controls; data such as the frequency list, search boxes and pharmacy
        /// list are set up later in the Load handler.
        /// </summary>
        public FrmOptOrderWest()
        {
            //1.初始化控件
            InitializeComponent();
        }

        #region IOrderForm 实现

        //挂号主单记录
        private Chr_Reg CurrReg { get; set; }
        public void SetRegPatient(Chr_Reg reg)
        {
            // Every later server call takes its RegId from this record, so it must be set before
            // grid, save or group actions are used.
            CurrReg = reg;
            RefreshGrid(); //更新处方
        }

        #endregion

        //当前编辑数据
        private Doc_Opt_OrderWest_Tmp EditModel { get; set; }
        //选中库存
        private VSto_Stock CurrStock { get; set; }
        //频次集合
        private List<Dict_Frequency> FrequencyList { get; set; }
        /// <summary>
        /// 获取频次
        /// </summary>
        /// <param name="freqCode"></param>
        /// <returns></returns>
        private Dict_Frequency GetFrequency(string freqCode)
        {
            // Returns the first frequency with an exactly equal code, or null when none matches.
            // FrequencyList is filled in the Load handler, so this relies on Load having run.
            return FrequencyList.Find(s => s.FrequencyCode == freqCode);
        }

        //单次向上取整用法
        private IEnumerable<string> OnceCeilingUsages { get; set; }
        /// <summary>
        /// 判断是否单次向上取整用法
        /// </summary>
        /// <returns></returns>
        private bool IsOnceRound()
        {
            // An empty usage never rounds, even when the configured list would match.
            if (txtUsage.Text.IsEmpty()) return false;
            // Matches when the usage text contains any configured entry; a null list (before Load)
            // gives false rather than throwing.
            return OnceCeilingUsages?.Any(s => txtUsage.Text.ContainsLike(s)) == true;
        }

        /// <summary>
        /// 重新计算数量
        /// </summary>
        private void ResetSellCount()
        {
            // Leaves the quantity unchanged while days or pack count is zero or less; the
            // pack-count guard also keeps the division below from dividing by zero.
            if (txtUsageDay.Value <= 0 || txtPackCount.Value <= 0) return;
            //频次元素
            var f = GetFrequency(txtFrequency.Text);
            if (f == null)
            {
                // An unknown or empty frequency code zeroes the quantity instead of keeping a
                // stale value.
                txtSellCount.Value = 0;
                return;
            }
            //单次取向上取整
            var once = txtOnceCount.Value;
            if (IsOnceRound())
            {
                // For usages in the configured rounding list a fractional once amount is raised,
                // e.g. 0.5 becomes 1 before multiplying.
                once = Math.Ceiling(once);
            }
            //实际用药
            var oc = FrequencyHelper.GetCountByDay(f, txtUsageDay.Value);
            // Example: if GetCountByDay gives 9 doses, once is 2 and the pack holds 12, a split
            // order needs ceil(9*2)=18 minimum units, otherwise ceil(18/12)=2 whole packs.
            if (chBoxIsMinUnit.Checked)  //拆零
            {
                txtSellCount.Value = Math.Ceiling(oc * once);
            }
            else
            {
                txtSellCount.Value = Math.Ceiling(oc * once / txtPackCount.Value);
            }
        }

        /// <summary>
        /// 离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtOnce_Leave(object sender, EventArgs e)
        {
            // Shared Leave handler for the four fields wired up in Load; days and usage changes
            // only need a recount.
            if (sender == txtUsageDay)
            {
                ResetSellCount();
            }
            else if (sender == txtUsage)
            {
                ResetSellCount();
            }
            else if (sender == txtOnceCount)  //单次数量(规格)修改
            {
                // Keeps the count and dosage fields in step: the field the user last left drives
                // the other through the stock's minimum dosage, then the quantity is recounted.
                txtOnceDosage.Value = DrugDosageHelper.GetOnceDosage(txtMinDosage.Value, txtOnceCount.Value);
                ResetSellCount();
            }
            else if (sender == txtOnceDosage)  //单次剂量修改
            {
                // Reverse direction of the pair above, so editing either field yields a consistent
                // once count and once dosage.
                txtOnceCount.Value = DrugDosageHelper.GetOnceCount(txtMinDosage.Value, txtOnceDosage.Value);
                ResetSellCount();
            }
        }

        #region 输入下拉查询

        /// <summary>
        /// 药品输入查询
        /// </summary>
        /// <param name="searchVal"></param>
        /// <returns></returns>
        private List<VSto_Stock> SearchStockDrug(string searchVal)
        {
            //选中药房
            var currStoDept = tsCoboxPharmacy.GetSelectedItem<Sto_Dept>();
            // Without a selected pharmacy the search returns null rather than an empty list.
            if (currStoDept == null)
            {
                ShowMessage("未选中发药药房");
                return null;
            }
            var list = QueryHelper.M.GetStock(arg =>
            {
                arg.PageNo = 1;
                // Only the first page of 50 matches is offered in the drop-down.
                arg.PageSize = 50;
                arg.SearchVal = searchVal;
                arg.StoType = (int)His.Com.Enums.EmStoType.西药;  //药剂类型
                arg.ValidState = (int)EmValidState.可用;  //有效库存
                arg.DeptId = currStoDept.DeptId;  //库存科室
                // Pharmacies that verify stock only show items with stock above zero; others show
                // stock regardless of count.
                if (currStoDept.VerifyStock)
                {
                    arg.StockCountType = (int)EmStockCountType.只查询有效库存;  //大于0
                }
                else
                {
                    arg.StockCountType = (int)EmStockCountType.查询库存;  //无限制
                }
            });
            return list;
        }

        /// <summary>
        /// 频次输入查询
        /// </summary>
        /// <param name="searchVal"></param>
        /// <returns></returns>
        private List<Dict_Frequency> SearchFrequency(string searchVal)
        {
            // Filters the cached frequency list in memory, matching the text against code,
            // FrequencyPY or name.
            return FrequencyList.FindAll(s => s.FrequencyCode.ContainsLike(searchVal) ||
                                              s.FrequencyPY.ContainsLike(searchVal) ||
                                              s.FrequencyName.ContainsLike(searchVal));
        }

        /// <summary>
        /// 用法输入查询
        /// </summary>
        /// <param name="searchVal"></param>
        /// <returns></returns>
        private List<Dict_Common> SearchUsage(string searchVal)
        {
            // Usage search goes to the server's dictionary of drug usages on every query instead
            // of a cached list.
            var list = QueryHelper.M.GetDicts(new His.Com.Sys.DictCom.ArgSearch
            {
                DictType = (int)His.Com.Enums.EmDictType.Drug_Usage,  //用法字典
                SearchVal = searchVal,
            });
            return list;
        }

        #endregion

        /// <summary>
        /// 交换处方顺序
        /// </summary>
        /// <param name="src"></param>
        /// <param name="tar"></param>
        private void SwapOrderNo(Doc_Opt_OrderWest_Tmp src, Doc_Opt_OrderWest_Tmp tar)
        {
            var bll = BLLObj;
            // Called by the grid's drag-and-drop; sends both rows' ids and current sort numbers so
            // the server can exchange them.
            var ret = bll.SwapSortNo(new ArgSwapSortNo()
            {
                SrcId = src.Id,
                SrcSortNo = src.SortNo,
                TarId = tar.Id,
                TarSortNo = tar.SortNo
            });
            if (ret)
            {
                // The grid is reloaded only on success, so it shows the server's order; the
                // message is shown either way.
                RefreshGrid();
            }
            //提示消息
            ShowMessage(ret.msg);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshGrid()
        {
            if (CurrReg == null)
            {
                // With no patient the grid is emptied so rows of a previous patient are not left
                // on screen.
                dgvOrderWest.DataSource = null;
                ShowMessage("未选中挂号患者");
                return;
            }
            var ret = BLLObj.GetTmpDetail(new ArgTmpDetail
            {
                RegId = CurrReg.Id
            });
            var list = ret.data;
            // Replaces the bound list with the server's temporary rows for this registration, then
            // totals that same list.
            dgvOrderWest.DataSource = list;
            //统计
            RefreshAmount(list);
        }
        /// <summary>
        /// 刷新统计金额
        /// </summary>
        /// <param name="rList"></param>
        private void RefreshAmount(IEnumerable<Doc_Opt_OrderWest_Tmp> rList = null)
        {
            if (rList == null)
            {
                // When no list is passed, the rows currently bound to the grid are summed, so
                // callers that changed the grid locally can pass null.
                rList = dgvOrderWest.GetDataSource<Doc_Opt_OrderWest_Tmp>(s => true);
            }
            // A null list gives 0; e.g. amounts 10 and 2.5 show as "12.50".
            var amount = rList?.Sum(s => s.Amount) ?? 0;
            tslbAmount.Text = amount.ToString("0.00");
        }

        /// <summary>
        /// 设置排序号
        /// </summary>
        /// <param name="model"></param>
        /// <param name="txt"></param>
        /// <returns></returns>
        private bool SetItemSortNo(Doc_Opt_OrderWest_Tmp model, EditText txt)
        {
            var bll = BLLObj;
            // Used by the grid's inline SortNo editing set up in Load; the new number is read from
            // txtSortNo and truncated to int, e.g. 3.7 becomes 3.
            var ret = bll.SetSortNo(new ArgSetSortNo()
            {
                Id = model.Id,
                SortNo = (int)txtSortNo.Value
            });
            ShowMessage(ret.msg);
            // Returns whether the server accepted the new sort number; the message is shown in
            // both cases.
            if (ret)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 窗口事件执行
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="key"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        public override TriggerResult Execute(object tag, string key, string val)
        {
            // An outside "保存医嘱" event saves only when the grid has rows; Activate brings this form
            // forward before the save confirmation appears.
            if (key == "保存医嘱")
            {
                if (dgvOrderWest.RowCount > 0)
                {
                    Activate();
                    tsBtnSave_Click(null, null);
                }
            }
            return base.Execute(tag, key);
        }

        #region 重写节点

        /// <summary>
        /// 下拉选中事件
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="selItem"></param>
        protected override void CoBoxGrid_OnSelected(EditText txt, object selItem)
        {
            if (txt == txtDrugName)
            {
                // A drug chosen in the search box becomes CurrStock, which SaveAdd requires, and
                // its matching properties are copied into the bound controls.
                CurrStock = selItem as VSto_Stock;
                dcm1.SetObjectToControl(selItem);
                // OnceCountUnit decides whether the stock's default fills the once count or the
                // once dosage; that field gets focus and stays in the tab order while the other is
                // skipped.
                if (CurrStock.OnceCountUnit)
                {
                    //以规格单位存储
                    txtOnceCount.Value = CurrStock.OnceDosage;
                    txtOnceCount.FocusSelectAll();
                    txtOnceCount.TabStop = true;
                    txtOnceDosage.TabStop = false;
                }
                else
                {
                    //以剂量单位存储
                    txtOnceDosage.Value = CurrStock.OnceDosage;
                    txtOnceDosage.FocusSelectAll();
                    txtOnceDosage.TabStop = true;
                    txtOnceCount.TabStop = false;
                }
                //频次
                txtFrequency.TabStop = txtFrequency.ValueItem == null;
                //用法
                txtUsage.TabStop = txtUsage.ValueItem == null;
                //拆零
                chBoxIsMinUnit.Enabled = CurrStock.SplitByOpt;
                // Setting Checked raises CheckedChanged, which also recounts and swaps the unit
                // boxes; splitting is allowed only when the stock permits it.
                chBoxIsMinUnit.Checked = CurrStock.SplitByOpt;
                //备注
                txtRemark.Clear();
                // Recount with the new drug's pack count and defaults.
                ResetSellCount();
            }
            else if (txt == txtFrequency)
            {
                var freq = selItem as Dict_Frequency;
                // Only a different frequency triggers a recount, so re-selecting the same one does
                // nothing.
                if (txtFrequencyName.Text != freq.FrequencyName)
                {
                    txtFrequencyName.Text = freq.FrequencyName;
                    ResetSellCount();
                }
            }
        }

        #endregion

        /// <summary>
        /// 窗口载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmOptOrderWest_Load(object sender, EventArgs e)
        {
            //医保事前分析控件
            tsBtnBeforeAnalyzeBySave.Visible = tsBtnBeforeAnalyze.Visible = ConfigServer.MI.BeforeAnalyze;

            //频次集合
            FrequencyList = QueryHelper.M.GetFrequency("");

            // Three search boxes are registered: drug name to stock search, frequency to the
            // cached list, usage to the dictionary.
            var coBoxGrid1 = new ArgInitCoBoxGrid()
            {
                Txt = txtDrugName,
                GetDataSource = SearchStockDrug,
            };
            var coBoxGrid2 = new ArgInitCoBoxGrid()
            {
                Txt = txtFrequency,
                GetDataSource = SearchFrequency,
            };
            var coBoxGrid3 = new ArgInitCoBoxGrid()
            {
                Txt = txtUsage,
                GetDataSource = SearchUsage,
            };
            //初始化下拉输入框
            InitCoBoxGrid(coBoxGrid1, coBoxGrid2, coBoxGrid3);

            //离开事件
            txtOnceCount.Leave += TxtOnce_Leave;
            // Days, once count, once dosage and usage share one Leave handler that keeps the dose
            // fields and quantity in step.
            txtUsageDay.Leave += TxtOnce_Leave;
            txtOnceDosage.Leave += TxtOnce_Leave;
            txtUsage.Leave += TxtOnce_Leave;

            //表格双缓冲
            dgvOrderWest.SetDoubleBuffered(true);
            //多行编辑
            dgvOrderWest.MultiSelect = true;
            //拖动表格
            dgvOrderWest.SetDropMove<Doc_Opt_OrderWest_Tmp>(SwapOrderNo);

            //药房下拉框
            ComBoxEx.BindStoDept(tsCoboxPharmacy.ComboBox, arg =>
            {
                // Lists only pharmacies of the Western-drug type for the current department
                // setting.
                arg.CurrRealtDept = true;
                arg.StoType = (int)His.Com.Enums.EmStoType.西药;  //药剂类型
            });
            // Called after the pharmacy list is bound, as it sets the default days, focus and the
            // pharmacy box's enabled state.
            ClearInput();
            // Lets the SortNo column be edited through txtSortNo, saving each change with
            // SetItemSortNo.
            dgvOrderWest.SetInputEdit<Doc_Opt_OrderWest_Tmp>("SortNo", txtSortNo, SetItemSortNo);
            //-组
            dgvOrderWest.AddBraceGroup("DrugName", "GroupNo");
            //订阅窗口事件
            SubscribeFormEvent();
            //一次处方向上取整
            OnceCeilingUsages = ConfigServer.Doc.Opt_West_OnceCeilingUsages.SplitByNotEmpty(",", "，");
        }

        /// <summary>
        /// 药品-拆零
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chBoxIsMinUnit_CheckedChanged(object sender, EventArgs e)
        {
            // txtMinUnit and txtPackUnit sit at the same position, so exactly one of them is shown
            // depending on the split flag.
            ResetSellCount();
            txtMinUnit.Visible = chBoxIsMinUnit.Checked;
            txtPackUnit.Visible = !chBoxIsMinUnit.Checked;
        }

        /// <summary>
        /// 行双击选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOrderWest_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row switches to edit mode; EditModel stays bound to that grid row
            // so SaveEdit can update it in place.
            EditModel = dgvOrderWest.GetSelectedClassData<Doc_Opt_OrderWest_Tmp>();
            if (EditModel == null) return;
            dcm1.SetObjectToControl(EditModel);
            // The drug cannot be changed while editing, and splitting stays available only if the
            // row was already split.
            txtDrugName.Enabled = false;
            chBoxIsMinUnit.Enabled = EditModel.IsMinUnit;
        }

        #region 右键菜单实现

        /// <summary>
        ///  分组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_SetGroup_Click(object sender, EventArgs e)
        {
            var selItems = dgvOrderWest.GetSelectedAllRow<Doc_Opt_OrderWest_Tmp>();
            // Grouping needs two or more selected rows, which is why Load turns on MultiSelect.
            if (selItems == null || selItems.Length < 2)
            {
                ShowMessage("需要选择两个药品以上");
                return;
            }
            foreach (var it in selItems)
            {
                // One already grouped row aborts the whole action before anything is sent to the
                // server.
                if (it.GroupNo.IsNotEmpty())
                {
                    ShowMessage($"{it.DrugName} 已经分组");
                    return;
                }
            }
            if (!ShowQuestion("确实要对选中药品进行分组吗? ", "分组确认"))
            {
                return;
            }
            var bll = BLLObj;
            // The server assigns the group number to all selected detail ids; the grid is reloaded
            // on success to show it.
            var ret = bll.SetGroupNo(new ArgSetGroupNo()
            {
                RegId = CurrReg.Id,
                DetailIds = selItems.Select(s => s.Id).ToArray()
            });
            ShowMessage(ret.msg);
            if (ret)
            {
                RefreshGrid();
            }
        }

        /// <summary>
        /// 取消分组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_SetCancelGroup_Click(object sender, EventArgs e)
        {
            var selItem = dgvOrderWest.GetSelectedClassData<Doc_Opt_OrderWest_Tmp>();
            if (selItem == null)
            {
                ShowMessage("未选中记录");
                return;
            }
            // Only a null GroupNo is refused here, unlike grouping, which also treats an empty
            // value as ungrouped.
            if (selItem.GroupNo == null)
            {
                ShowMessage("当前选中记录未进行分组");
                return;
            }
            if (!ShowQuestion("确实要进行撤销分组吗？ ", "撤销分组确认"))
            {
                return;
            }
            var bll = BLLObj;
            // Cancels by group number, so every row in that group is ungrouped, not only the
            // selected one.
            var ret = bll.CancelGroupNo(new ArgCancelGroupNo()
            {
                RegId = CurrReg.Id,
                GruopNo = selItem.GroupNo,
            });
            ShowMessage(ret.msg);
            if (ret)
            {
                RefreshGrid();
            }
        }

        /// <summary>
        /// 移除选中项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_DelItem_Click(object sender, EventArgs e)
        {
            var selItem = dgvOrderWest.GetSelectedClassData<Doc_Opt_OrderWest_Tmp>();
            if (selItem == null)
            {
                ShowMessage("未选中记录");
                return;
            }
            if (!ShowQuestion($"确实要移除药品：{selItem.DrugName} 吗？", "移除确认"))
            {
                return;
            }
            var bll = BLLObj;
            var ret = bll.DelTmp(selItem.Id);
            ShowMessage(ret.msg);
            if (ret)
            {
                // On success the row is removed locally instead of reloading, and the total is
                // recomputed from the remaining rows.
                dgvOrderWest.DelDataSource(selItem);
                RefreshAmount();
            }
        }

        /// <summary>
        /// 医保事前分析
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_MI_BeforeAnalyze_Click(object sender, EventArgs e)
        {
            ShowMessage("暂未实现");
        }

        /// <summary>
        /// 刷新窗口数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_Refresh_Click(object sender, EventArgs e)
        {
            // Reloads the grid from the server; the message appears even when no patient is
            // selected.
            RefreshGrid();
            ShowMessage("刷新完成");
        }
        #endregion

        /// <summary>
        ///清空输入
        /// </summary>
        private void ClearInput()
        {
            // The pharmacy is locked once the grid has rows, so all lines of one prescription come
            // from the same pharmacy.
            tsCoboxPharmacy.Enabled = dgvOrderWest.Rows.Count == 0;
            dcm1.SetControlValueEmpty();
            txtDrugName.Enabled = true;
            // Clearing EditModel and CurrStock makes the next save an add that needs a fresh drug
            // selection.
            this.EditModel = null;
            CurrStock = null;
            // Days are reset to the configured default rather than left at the previous value.
            txtUsageDay.Value = ConfigServer.Doc.Opt_West_OrderDays;
            dgvOrderWest.ClearSelectedRows();
            //焦点
            txtDrugName.FocusSelectAll();
        }

        #region 输入实现

        /// <summary>
        /// 清除输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearInput_Click(object sender, EventArgs e)
        {
            // Only the input fields are cleared; saved rows are untouched.
            if (!ShowQuestion("确实要清除当前录入药品信息吗?", "清除确认")) return;
            ClearInput();
            ShowMessage("清空输入完成");
        }

        private void SaveAdd()
        {
            if (CurrReg == null)
            {
                ShowMessage("没有选中挂号患者");
                return;
            }
            //实体
            if (CurrStock == null)
            {
                ShowMessage("未选中库存药品");
                return;
            }
            // The new row's fields come from the bound controls, then patient data from the
            // registration are added.
            var model = new Doc_Opt_OrderWest_Tmp();
            dcm1.GetObjectByControl(model);
            //生成数据
            model.RegId = CurrReg.Id;
            model.PatName = CurrReg.PatName;
            model.Age = CurrReg.Age;
            model.AgeUnit = CurrReg.AgeUnit;
            // New rows go to the end, e.g. with 3 rows the new one gets sort number 4.
            model.SortNo = dgvOrderWest.Rows.Count + 1;
            model.StockMainId = CurrStock.Id;
            var ret = BLLObj.AddTmp(model);
            ShowMessage(ret.msg);
            if (!ret)
            {
                // On failure the control bound to the reported failing property receives focus; a
                // null result just skips this.
                dcm1.SetControlFocus(ret.data?.FailProperty);
                return;
            }
            // The saved row returned by the server is appended to the grid without reloading the
            // whole list.
            dgvOrderWest.AddDataSource(ret.data.SaveModel, false);
            RefreshAmount(null);
            ClearInput();
        }

        private void SaveEdit()
        {
            if (EditModel == null)
            {
                ShowMessage("未选中库存药品");
                return;
            }
            var model = new Doc_Opt_OrderWest_Tmp();
            // The edited row is copied first so fields not bound to controls, such as Id and
            // RegId, are kept, then the control values are laid over it.
            ReflectionHelper.CopyObject(model, EditModel);
            dcm1.GetObjectByControl(model);
            var ret = BLLObj.EditTmp(model);
            ShowMessage(ret.msg);
            if (!ret)
            {
                dcm1.SetControlFocus(ret.data?.FailProperty);
                return;
            }
            // The server's saved values are copied back into the same object bound in the grid, so
            // Refresh only needs to redraw.
            ReflectionHelper.CopyObject(EditModel, ret.data.SaveModel);
            dgvOrderWest.Refresh();
            RefreshAmount(null);
            ClearInput();
        }

        /// <summary>
        /// 保存输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveInput_Click(object sender, EventArgs e)
        {
            // EditModel, set by row double-click and cleared by ClearInput, decides between adding
            // and editing.
            if (EditModel == null)
            {
                SaveAdd();
            }
            else
            {
                SaveEdit();
            }
        }
        #endregion

        #region 工具栏实现

        /// <summary>
        /// 刷新列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnRefeshItem_Click(object sender, EventArgs e)
        {
            // Same reload as the context-menu refresh.
            RefreshGrid();
            ShowMessage("刷新完成！");
        }

        /// <summary>
        /// 清空当前处方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnClearAll_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
            {
                ShowMessage("未选中挂号患者");
                return;
            }
            if (!ShowQuestion("确实要清空当前全部记录吗？", "清空确认"))
            {
                return;
            }
            //服务端清空记录
            var ret = BLLObj.ClearTmpData(new ArgTmpDetail()
            {
                RegId = CurrReg.Id
            });
            ShowMessage(ret.msg);
            if (ret)
            {
                dgvOrderWest.DataSource = null;
                RefreshAmount(null);
                ClearInput();
            }
        }

        /// <summary>
        /// 保存处方-需要验证医保
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {

            if (CurrReg == null)
            {
                ShowMessage("未选中挂号患者");
                return;
            }
            if (!ShowQuestion("确实要保存西医处方吗？", "保存确认")) return;

            //处方保存时医保事前
            var isBeforeAnalyze = CurrReg.SettleType == ConfigServer.MI.OptSettleType && ConfigServer.MI.BeforeAnalyze && tsBtnBeforeAnalyzeBySave.Checked;
            if (isBeforeAnalyze)
            {
                var ret = MIExecBeforeAnalyze();
                // A failed analysis stops the save; its result is not shown here.
                if (!ret) return;
            }

            // Commits all temporary rows for this registration as the prescription.
            var ret1 = BLLObj.OrderSave(new ArgOrderSave()
            {
                RegId = CurrReg.Id,
            });
            ShowMessage(ret1.msg);
            if (ret1)
            {
                // After a successful save the grid is emptied, which also unlocks the pharmacy in
                // ClearInput, and the returned print data is printed.
                dgvOrderWest.DataSource = null;
                ClearInput();
                RefreshAmount(null);
                this.PrintHis(1, ret1.data.PrintData);
            }
        }

        /// <summary>
        /// 获取处方模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnShowTpl_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
            {
                ShowMessage("未选中挂号患者");
                return;
            }
            // Importing replaces existing rows, so confirmation is asked only when the grid
            // already has some.
            if (dgvOrderWest.Rows.Count > 0)
            {
                if (!ShowQuestion("导入模板会将已录入药品清空，确实要操作妈？", "导入确认")) return;
            }
            var win = new FrmTplWest();
            win.IsSelectTpl = true;
            win.StartPosition = FormStartPosition.CenterParent;
            // Anything but OK from the template picker cancels the import.
            if (win.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            // The template is imported for this registration into the pharmacy currently selected
            // in the toolbar.
            var ret = BLLObj.ImpTpl(new ArgImpTpl()
            {
                TplId = win.SelectedTpl.Id,
                RegId = CurrReg.Id,
                PharmacyId = tsCoboxPharmacy.GetSelectedValue()
            });
            ShowMessage(ret.msg);
            if (!ret) return;
            //更新
            dgvOrderWest.DataSource = ret.data;   //新数据
            RefreshAmount(null);
        }

        #endregion


        #region 医保事前验证
        /// <summary>
        /// 医保事前分析
        /// </summary>
        /// <returns></returns>
        private ApiResult MIExecBeforeAnalyze()
        {
            // Runs the pre-analysis action with the registration id and an order type of 1 and
            // returns its result, which callers test for success.
            var ret = MIAction.OptAction(EmMIOptAction.事前分析, data =>
            {
                data.SetValue("RegId", CurrReg.Id);
                data.SetValue("OrderType", 1);//处方类型
            });
            return ret;
        }

        /// <summary>
        /// 医保事前验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnBeforeAnalyze_Click(object sender, EventArgs e)
        {
            // Manual run from the toolbar only shows the result message; nothing else on the form
            // changes.
            var ret = MIExecBeforeAnalyze();
            ShowMessage(ret.msg);
        }
        #endregion
    }
}
