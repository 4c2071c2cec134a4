/*
 * Runs the nurse fee screen: a filtered, paged inpatient list feeds a tabbed area of nurse bills
 * (long-term and temporary), doctor orders (long-term and temporary), a grouped fee summary and a
 * dated fee list. Picking a patient calls SetIptInfo, which fills the header labels, stores the
 * patient in CurrIptMain and forces RefreshData. RefreshData loads only the selected tab and
 * remembers, in each tab's Tag, which patient it was loaded for. Selecting a bill or order row
 * calls RefreshFee to fill the fee grid beside it. Every write action goes through BLLObj, then
 * reloads either the list grid or only the fee grid.
 */
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.Nurs.NursFee;
using static His.Com.Ipt.IptMain;
using His.Com.Win;
using His.DBModel;
using System;
using System.Collections.Generic;
using His.Nurs.DaBLL;
using System.Windows.Forms;
using EvtaVia.Win.Extend;
using static His.Com.Doc.IptOrder;
using His.Com.Ipt;
using EvtaVia.Extend;
using EvtaVia.ORM;
using System.Linq;




namespace His.Nurs.Ipt
{
    public partial class FrmNursFee : FrmBase
    {

        /// <summary>
        /// One business-layer instance serves every query and every write on this form, including
        /// the patient paging query that is handed to QueryFormIpt.
        /// </summary>
        NursFeeBLL BLLObj = new NursFeeBLL();

        public FrmNursFee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The patient every tab, label and action works on. Null means no patient is chosen:
        /// RefreshData then clears all grids, and SetIptInfo blanks the labels.
        /// </summary>
        Ipt_Main CurrIptMain { get; set; }

        #region  患者

        /// <summary>
        /// Paging helper that ties the search box, search button, patient grid and page navigator
        /// to BLLObj.GetIptMain. Its filters are rebuilt from the toolbar controls before each
        /// search.
        /// </summary>
        FormQuery<ArgSearch, Ipt_Main> QueryFormIpt { get; set; }

        /// <summary>
        /// 初始化患者查询
        /// </summary>
        private void InitPatQuery()
        {
            // OnSearchBefore copies the toolbar filters into the query arguments. OnSearchAfter
            // clears the current patient, so after any new search no patient stays selected until
            // a row is picked again.
            this.QueryFormIpt = new FormQuery<ArgSearch, Ipt_Main>()
            {
                BtnSearch = this.tsBtnSearch_Ipt,
                TxtSearch = this.tsTxtSearch_Ipt,
                Dgv = this.dgvPat,
                Owner = this,
                PageNav = ucPagePat,               //订阅查询前，设置查询状态
                OnSearchBefore = (ArgSearch arg) =>
                {
                    // Formatting the selected value with "{0}" turns a null ward into an empty
                    // string, so the empty check below still works when nothing is selected.
                    arg.WardId = string.Format("{0}", this.tsCoBoxWard.ComboBox.SelectedValue);
                    // Index 0 leaves IptStatus null, which applies no status filter. Any other
                    // index is converted to the EmIptStatus value and then to an int.
                    if (tsCoBoxIptStatus.SelectedIndex == 0)
                        arg.IptStatus = null;
                    else
                        arg.IptStatus = (int?)tsCoBoxIptStatus.ComboBox.ToEnum<EmIptStatus>(); //状态查询
                    // With no ward chosen, the search is flagged as cancelled instead of being
                    // sent without a ward.
                    if (arg.WardId.IsEmpty())
                        arg.IsCancelQuery = true;

                    // Only the day part of each picker is sent, so the time of day set at load
                    // does not narrow the range.
                    arg.StartDate = this.dtpStartDate.Value.Date;
                    arg.EndDate = this.dtpEndDate.Value.Date;
                },
                OnSearchAfter = (object obj) => { SetIptInfo(null); },
                GetListHandle = BLLObj.GetIptMain  // 获取分页数据 GetListHandle赋值  
            };
            // Init must come before RefreshData, because it attaches the helper to the controls.
            // RefreshData then runs the first search at once, with the ward and status values
            // already set in Load.
            this.QueryFormIpt.Init();
            this.QueryFormIpt.RefreshData();
        }

        /// <summary>
        /// Null-conditional access lets a null patient blank every label. For example, Age and
        /// AgeUnit both null give "" rather than throwing.
        /// </summary>
        void SetIptInfo(Ipt_Main pat)
        {
            CurrIptMain = pat;
            this.lb_PatName.Text = CurrIptMain?.PatName;
            this.lb_Age.Text = $"{CurrIptMain?.Age}{CurrIptMain?.AgeUnit}";
            this.lb_Sex.Text = this.CurrIptMain?.SexName;
            this.lb_SettleType.Text = CurrIptMain?.SettleTypeName;
            this.lb_BedName.Text = CurrIptMain?.BedName;
            this.lb_Deposit.Text = $"{CurrIptMain?.Deposit}";
            this.lb_FeeSum.Text = $"{CurrIptMain?.FeeSum}";
            // For example, a Deposit of 20000 and a FeeSum of 150 show 19850. If either value is
            // null, the lifted subtraction yields null and the label shows an empty string.
            this.lb_DepositBalance.Text = $"{CurrIptMain?.Deposit - CurrIptMain?.FeeSum}";
            // Forced, so the current tab reloads even if its Tag already holds this same patient
            // object.
            RefreshData(true);//加载费用数据
        }

        /// <summary>
        /// Opens the form as a modal dialog for one patient found by id. If the lookup returns
        /// null, it shows a message and returns without opening the form.
        /// </summary>
        public void ShowIptFee(string iptMainId)
        {
            var pat = BLLObj.GetIptMain(iptMainId);
            if (pat == null)
            {
                base.ShowMessageBox("错误的患者选择");
                return;
            }
            this.SetIptInfo(pat);
            // Hiding the patient panel before ShowDialog also decides Load's first branch, which
            // sets up the ward combo and patient query only while grpLeft is visible.
            this.grpLeft.Visible = false;
            this.MinimizeBox = false;
            base.ShowDialog();
        }

        #endregion

        #region  费用数据

        /// <summary>
        /// Loads only the tab that is selected. With isForce false, a list tab whose Tag is already
        /// the current patient is left as it is. For example, switching away and back to the
        /// long-term bill tab makes no new query until the patient changes or refresh is pressed.
        /// </summary>
        void RefreshData(bool isForce = false)
        {
            // With no patient, every grid and both summary Tags are emptied. Emptying the summary
            // Tags also drops the print data those print buttons read.
            if (CurrIptMain == null)
            {
                this.dgvNursLong.DataSource = null;
                this.dgvNursLong_Fee.DataSource = null;

                this.dgvNursTemp.DataSource = null;
                this.dgvNursTemp_Fee.DataSource = null;

                this.dgvOrderLong.DataSource = null;
                this.dgvOrderLong_Fee.DataSource = null;

                this.dgvOrderTemp.DataSource = null;
                this.dgvOrderTemp_Fee.DataSource = null;

                this.dgvFeeDetail.DataSource = null;
                this.dgvFeeDetail.Tag = null;

                this.dgvFeeGroup.DataSource = null;
                this.dgvFeeGroup.Tag = null;
                return;
            }

            if (this.tabPage.SelectedTab == this.tabPage_NursLong)
            {
                // The comparison is by reference. A new Ipt_Main object for the same patient, such
                // as one from a new search, counts as a different patient and reloads the tab.
                if (tabPage_NursLong.Tag == this.CurrIptMain && !isForce)
                    return;
                tabPage_NursLong.Tag = this.CurrIptMain;

                // OrderType 1 selects long-term nurse bills and 2 temporary ones. The status combo
                // index is sent as it is: 0, 1 and 2 follow the designer item order 有效, 全部, 无效.
                var dt = BLLObj.GetNursFee(new ArgNursFee() { IptMainId = this.CurrIptMain.Id, OrderType = 1, Status = this.tsCoBoxNursLong_Status.SelectedIndex });   //查询账单

                // A new bill list makes the old fee rows stale, so the fee grid beside it is
                // cleared below until a row is selected again.
                this.dgvNursLong.DataSource = dt.data;

                //清空
                this.dgvNursLong_Fee.DataSource = null;
            }
            else if (this.tabPage.SelectedTab == this.tabPage_NursTemp)
            {
                if (tabPage_NursTemp.Tag == this.CurrIptMain && !isForce)
                    return;
                tabPage_NursTemp.Tag = this.CurrIptMain;

                var dt = BLLObj.GetNursFee(new ArgNursFee() { IptMainId = this.CurrIptMain.Id, OrderType = 2, Status = this.tsCoBoxNursTemp_Status.SelectedIndex });   //查询账单

                this.dgvNursTemp.DataSource = dt.data;

                //清空
                this.dgvNursTemp_Fee.DataSource = null;
            }
            else if (this.tabPage.SelectedTab == this.tabPage_OrderLong) //长期医嘱
            {
                if (tabPage_OrderLong.Tag == this.CurrIptMain && !isForce)
                    return;
                tabPage_OrderLong.Tag = this.CurrIptMain;

                // Order queries also send the patient's ward. ValidStatus is the combo index,
                // which matches the leading digit of each item (0 to 4).
                var dt = BLLObj.GetOrders(new ArgGetOrder() { WardId = this.CurrIptMain.WardId, IptMainId = this.CurrIptMain.Id, OrderType = 1, ValidStatus = this.tsCoBoxOrderLong_ValidStatus.SelectedIndex, });//查询医嘱

                this.dgvOrderLong.DataSource = dt.data;

                //清空
                this.dgvOrderLong_Fee.DataSource = null;
            }
            else if (this.tabPage.SelectedTab == this.tabPage_OrderTemp) //临时医嘱
            {
                if (tabPage_OrderTemp.Tag == this.CurrIptMain && !isForce)
                    return;

                tabPage_OrderTemp.Tag = this.CurrIptMain;

                var dt = BLLObj.GetOrders(new ArgGetOrder() { WardId = this.CurrIptMain.WardId, IptMainId = this.CurrIptMain.Id, OrderType = 2, ValidStatus = this.tsCoBoxOrderTemp_ValidStatus.SelectedIndex, });//查询医嘱

                this.dgvOrderTemp.DataSource = dt.data;

                //清空
                this.dgvOrderTemp_Fee.DataSource = null;
            }
            else if (this.tabPage.SelectedTab == this.tabPage_FeeDetail)
            {
                // The summary tabs cache by whether a DataSource is bound and by the patient kept
                // in the tab Tag. A forced call, another patient, or the null-patient branch above
                // clearing them makes them reload.
                if (this.dgvFeeDetail.DataSource == null | isForce | tabPage_FeeDetail.Tag != this.CurrIptMain)
                {
                    tabPage_FeeDetail.Tag = this.CurrIptMain;
                    // The picker values are sent with their time of day; the date-only trimming
                    // happens only in the print header.
                    var dt = BLLObj.GetFeeData(new ArgFeeData() { IptMainId = CurrIptMain.Id, StartDate = this.tsDtpFeeStartDate.Value, EndDate = this.tsDtpFeeEndDate.Value });

                    this.dgvFeeDetail.DataSource = dt.DetailData.ToDataTable();
                    // The full result is kept in the grid Tag, because the print button needs its
                    // DetailData and Args and not the DataTable bound for display.
                    dgvFeeDetail.Tag = dt;
                }
            }
            else if (this.tabPage.SelectedTab == this.tabPage_FeeGroup)
            {
                if (this.dgvFeeGroup.DataSource == null | isForce | tabPage_FeeGroup.Tag != this.CurrIptMain)
                {
                    tabPage_FeeGroup.Tag = this.CurrIptMain;
                    var dt = BLLObj.GetFeeGroup(new ArgFeeGroup() { IptMainId = CurrIptMain.Id });
                    this.dgvFeeGroup.DataSource = dt.DetailData.ToDataTable();
                    this.dgvFeeGroup.Tag = dt;
                }
            }
        }

        /// <summary>
        /// Fills the fee grid of the selected list tab from the selected bill or order row. If no
        /// row is selected, it clears that fee grid. On the summary tabs it does nothing.
        /// </summary>
        void RefreshFee()
        {
            if (this.tabPage.SelectedTab == this.tabPage_NursLong)
            {
                var m = this.dgvNursLong.GetSelectedClassData<Ipt_NursFee>();
                if (m == null)
                {
                    this.dgvNursLong_Fee.DataSource = null;
                    return;
                }

                // FeeSource 2 marks nurse bills and 1 doctor orders; OrderType 1 is long-term and
                // 2 temporary. The same codes are shown as text in the fee-detail view columns set
                // up in Load.
                var q = new ArgFeeDetail()
                {
                    FeeSource = 2,
                    OrderType = 1,
                    OrderId = m.Id,
                };
                var dt = BLLObj.GetFeeDetail(q);
                this.dgvNursLong_Fee.DataSource = dt.data;
            }
            else if (this.tabPage.SelectedTab == this.tabPage_NursTemp)
            {
                var m = this.dgvNursTemp.GetSelectedClassData<Ipt_NursFee>();
                if (m == null)
                {
                    this.dgvNursTemp_Fee.DataSource = null;
                    return;
                }

                var q = new ArgFeeDetail()
                {
                    FeeSource = 2,
                    OrderType = 2,
                    OrderId = m.Id,
                };
                var dt = BLLObj.GetFeeDetail(q);
                this.dgvNursTemp_Fee.DataSource = dt.data;
            }
            else if (this.tabPage.SelectedTab == this.tabPage_OrderLong)
            {
                var m = this.dgvOrderLong.GetSelectedClassData<Ipt_Order>();
                if (m == null)
                {
                    this.dgvOrderLong_Fee.DataSource = null;
                    return;
                }

                var q = new ArgFeeDetail()
                {
                    FeeSource = 1,
                    OrderType = 1,
                    OrderId = m.Id,
                };
                var dt = BLLObj.GetFeeDetail(q);
                this.dgvOrderLong_Fee.DataSource = dt.data;
            }
            else if (this.tabPage.SelectedTab == this.tabPage_OrderTemp)
            {
                var m = this.dgvOrderTemp.GetSelectedClassData<Ipt_Order>();
                if (m == null)
                {
                    this.dgvOrderTemp_Fee.DataSource = null;
                    return;
                }

                var q = new ArgFeeDetail()
                {
                    FeeSource = 1,
                    OrderType = 2,
                    OrderId = m.Id,
                };
                var dt = BLLObj.GetFeeDetail(q);
                this.dgvOrderTemp_Fee.DataSource = dt.data;
            }
        }


        /// <summary>
        /// 获取 医嘱/账单类型
        /// </summary>
        /// <returns></returns>
        EmIptOrderType GetOrderType()
        {
            // The two summary tabs also fall into the else branch and count as temporary.
            if (this.tabPage.SelectedTab == this.tabPage_NursLong || this.tabPage.SelectedTab == this.tabPage_OrderLong)
            {
                return EmIptOrderType.长期医嘱;
            }
            else
                return EmIptOrderType.临时医嘱;
        }

        /// <summary>
        /// Type 1 returns the left list grid of the selected tab, and any other value returns its
        /// fee grid. It returns null on the two summary tabs. Every caller is wired to buttons that
        /// sit on the four list tabs.
        /// </summary>
        EvtaVia.Win.Controls.GridView GetGridView(int type)
        {
            if (this.tabPage.SelectedTab == this.tabPage_NursLong)
            {
                if (type == 1)
                    return this.dgvNursLong;
                else
                    return this.dgvNursLong_Fee;
            }
            else if (this.tabPage.SelectedTab == this.tabPage_NursTemp)
            {
                if (type == 1)
                    return this.dgvNursTemp;
                else
                    return this.dgvNursTemp_Fee;
            }
            else if (this.tabPage.SelectedTab == this.tabPage_OrderLong)
            {
                if (type == 1)
                    return this.dgvOrderLong;
                else
                    return this.dgvOrderLong_Fee;
            }
            else if (this.tabPage.SelectedTab == this.tabPage_OrderTemp)
            {
                if (type == 1)
                    return this.dgvOrderTemp;
                else
                    return this.dgvOrderTemp_Fee;
            }
            else
                return null;
        }

        /// <summary>
        /// 护士账单 新增
        /// </summary>
        /// <param name="isCopy"></param>
        void NursFeeAdd(bool isCopy = false)
        {
            // The bill type is read from the tab before the dialog opens, and the save callback
            // below uses that captured value.
            var orderType = this.GetOrderType();

            if (this.CurrIptMain == null)
            {
                base.ShowMessage("未选中患者");
                return;
            }

            Ipt_NursFee copyData = null;
            if (isCopy)
            {
                var dgv = GetGridView(1);
                copyData = dgv.GetSelectedClassData<Ipt_NursFee>();
                if (copyData == null)
                {
                    base.ShowMessage("未选中要复制的记录");
                    return;
                }

            }

            // When copying, the dialog receives the selected bill as a template; otherwise
            // CopyNursFee stays null.
            var f = new FrmNursFeeAdd();
            f.CopyNursFee = copyData;
            var result = f.ShowDialog(new EditFormArgs()
            {
                SaveHandle = (m) =>
                {
                    // The dialog fills the ArgFeeAdd model. The callback then sets the patient and
                    // bill type, which the dialog does not provide, and saves through FeeAdd.
                    var arg = m as ArgFeeAdd;
                    arg.IptMainId = CurrIptMain.Id;
                    arg.FeeType = (int)orderType;
                    return this.BLLObj.FeeAdd(arg);
                },
                SaveModel = new ArgFeeAdd()
            });
            // The list reloads only when the dialog closed with OK and the save also reported
            // success.
            if (f.DialogResult != DialogResult.OK)
                return;
            if (!result)
                return;

            this.RefreshData(true);
        }

        /// <summary>
        /// 护士账单 移除
        /// </summary>
        void NursFeeDel()
        {
            // Removes the bill selected in the list grid after a yes/no confirmation.
            var dgv = GetGridView(1);
            var dr1 = dgv.GetSelectedClassData<Ipt_NursFee>();
            if (dr1 == null)
            {
                base.ShowMessage("未选中记录");
                return;
            }

            if (base.ShowQuestion($"确实要删除账单【{dr1.ItemName}】吗？", "删除确认") == false)
                return;

            var result = this.BLLObj.FeeDel(dr1.Id);

            // The server message is shown whether the call succeeded or not. Only success forces
            // the list to reload.
            base.ShowMessage(result.msg);
            if (result)
            {
                this.RefreshData(true);
            }
        }

        /// <summary>
        /// 护士账单 冲正账单
        /// </summary>
        void NursFeeCancel()
        {
            // Reverses the single fee row selected in the right-hand fee grid. The same routine
            // serves all four list tabs.
            var dgv = GetGridView(2);
            var dr = dgv.GetSelectedClassData<Ipt_Fee>();
            if (dr == null)
            {
                base.ShowMessage("未选中记录");
                return;
            }


            // The prompt names the item group when it has one and otherwise the item, followed by
            // the fee time to the minute.
            if (base.ShowQuestion($"确实要冲正账单【{(dr.ItemGroupName.IsNotEmpty() ? dr.ItemGroupName : dr.ItemName)} {dr.FeeTime:yyyy-MM-dd HH:mm}】吗？", "冲正确认") == false)
                return;

            var result = this.BLLObj.Cancel(dr.Id);

            base.ShowMessage(result.msg);
            if (result)
            {
                // Only the fee grid reloads. The bill or order list on the left keeps its rows.
                this.RefreshFee();
            }
        }

        /// <summary>
        /// Undoes a reversal on the selected fee row. The prompt always uses ItemName, and on
        /// success only the fee grid reloads.
        /// </summary>
        void NursFeeCancelRedo()
        {
            var dgv = GetGridView(2);
            var dr = dgv.GetSelectedClassData<Ipt_Fee>();
            if (dr == null)
            {
                base.ShowMessage("未选中记录");
                return;
            }

            if (base.ShowQuestion($"确实要【取消】冲正账单【{dr.ItemName} {dr.FeeTime:yyyy-MM-dd HH:mm}】吗？", "冲正确认") == false)
                return;

            var result = this.BLLObj.CancelRedo(dr.Id);
            base.ShowMessage(result.msg);
            if (result)
            {
                this.RefreshFee();
            }
        }

        /// <summary>
        /// 账单 创建/停帐/撤销
        /// </summary>
        /// <param name="type">1：创建 2：停帐 3：撤销停帐</param>
        void FeeCreateOrStop(int type)
        {
            // Shared by posting (1), stopping (2) and undoing a stop (3). It acts on every bill
            // ticked in the list grid, not on the highlighted row.
            var dgv = GetGridView(1);
            // Commits any checkbox edit still in progress, so the IsSelected filter below sees the
            // tick the user just made.
            dgv.EndEdit();

            var ss = dgv.GetDataSource<Ipt_NursFee>(s => s.IsSelected == true).Select(s => s.Id).ToArray();
            if (ss == null || !ss.Any())
            {
                base.ShowMessage("未选中记录");
                return;
            }

            var arg = new ArgFeeCreate();
            arg.WardId = CurrIptMain.WardId;
            arg.IptMainId = CurrIptMain.Id;
            arg.NursFeeIds = ss;
            arg.FeeType = this.GetOrderType() == EmIptOrderType.长期医嘱 ? 1 : 2;
            // IsAll is true only when every row in the grid is ticked. For example, 5 ticked out
            // of 5 rows gives true, and 4 out of 5 gives false.
            arg.IsAll = ss.Length == dgv.RowCount;

            // Posting and stopping ask for an end time through FrmNursFeeCreate, and cancelling
            // that dialog aborts. Undoing a stop only asks for a yes/no confirmation.
            if (type != 3)  //记账/停帐
            {
                var f = new His.Nurs.Ipt.FrmNursFeeCreate();
                f.Text = $"护士账单 {(type == 1 ? "【记账】" : "【停帐】")}，账单数：{ss.Length}";
                if (f.ShowDialog() != DialogResult.OK)
                    return;
                arg.EndTime = f.EndTime;
            }
            else
            {
                if (!base.ShowQuestion($"确实要撤销停帐吗？账单数：{ss.Length}", "撤销停帐"))
                    return;
            }

            ApiResult result;
            if (type == 1)
                result = this.BLLObj.FeeCreate(arg);
            else if (type == 2)
                result = this.BLLObj.FeeStop(arg);
            else if (type == 3)
                result = this.BLLObj.FeeStopCancel(arg);
            else
            {
                base.ShowMessage("错误的操作类别");
                return;
            }

            base.ShowMessage(result.msg);
            if (result)
            {
                // After posting, only the fee grid reloads. After a stop or undo, the whole bill
                // list is forced to reload.
                if (type == 1)
                    this.RefreshFee();
                else
                    this.RefreshData(true);
            }
        }

        #endregion


        /// <summary>
        /// Sets up filters, defaults and grid hooks. Several handlers are attached only after their
        /// controls get their first values, so those values do not trigger reloads during setup.
        /// </summary>
        private void FrmNursFee_Load(object sender, EventArgs e)
        {
            if (this.grpLeft.Visible)
            {
                // The ward combo is limited to departments of type 住院护士站 that are flagged as
                // inpatient.
                ComBoxEx.BindDept(this.tsCoBoxWard.ComboBox, (_arg) =>
                {
                    _arg.DeptType = (int)His.Com.Enums.EmDeptType.住院护士站;
                    _arg.IsIpt = true;// 病区
                });

                this.tsCoBoxIptStatus.BindEnum<EmIptStatus>(true);  //患者状态
                // The status combo starts at 在床 by matching its text, so the first patient search
                // shows only patients in that state.
                tsCoBoxIptStatus.Text = $"{EmIptStatus.在床}";

                //患者查询
                this.InitPatQuery();

                // Attached only after InitPatQuery, because both handlers call
                // QueryFormIpt.RefreshData, and QueryFormIpt is null before that.
                this.tsCoBoxIptStatus.SelectedIndexChanged += tsCoBoxWard_SelectedIndexChanged;
                this.tsCoBoxWard.SelectedIndexChanged += tsCoBoxWard_SelectedIndexChanged;

            }

            // Setting these two indexes fires their designer-wired handlers, which force
            // RefreshData. With no patient, that just clears the grids; when opened through
            // ShowIptFee, it loads the selected tab.
            this.tsCoBoxNursTemp_Status.SelectedIndex = 0;
            this.tsCoBoxNursLong_Status.SelectedIndex = 0;

            this.tsCoBoxOrderLong_ValidStatus.SelectedIndex = 0;
            this.tsCoBoxOrderTemp_ValidStatus.SelectedIndex = 0;

            this.dgvOrderLong.SetDoubleBuffered(true);
            // Only the long-term order grid gets double buffering and the order grouping setup.
            this.dgvOrderLong.SetIptOrderGridViewGroup();

            //账单费用
            this.dgvNursTemp_Fee.RowPostPaint += dgvFee_RowPostPaint;
            // All four fee grids share one paint handler that colours reversed rows.
            this.dgvNursLong_Fee.RowPostPaint += dgvFee_RowPostPaint;
            this.dgvOrderLong_Fee.RowPostPaint += dgvFee_RowPostPaint;
            this.dgvOrderTemp_Fee.RowPostPaint += dgvFee_RowPostPaint;

            // Raw codes are shown as text: FeeSource "1" becomes 医嘱账单 and anything else 护士账单;
            // OrderType "1" becomes 长期 and anything else 临时.
            this.dgvFeeDetail.AddViewColumn("FeeSource", (src) => src == "1" ? "医嘱账单" : "护士账单");
            this.dgvFeeDetail.AddViewColumn("OrderType", (src) => src == "1" ? "长期" : "临时");

            #region 汇总费用

            this.tsDtpFeeStartDate.Value = DateTime.Now;
            this.tsDtpFeeEndDate.Value = DateTime.Now;

            // Checked is set before the handler is attached, so load keeps both pickers on today
            // without running the handler.
            this.chBoxCurrDays.Checked = true;
            this.chBoxCurrDays.EditControl.CheckedChanged += CurrDays_CheckedChanged;
            #endregion

            #region 出院记账

            // The patient-list range defaults to the last month up to today.
            this.dtpStartDate.Value = DateTime.Now.AddMonths(-1);
            this.dtpEndDate.Value = DateTime.Now;
            #endregion
        }

        /// <summary>
        /// Only moves the fee-detail dates and does not reload. The grid updates when refresh is
        /// pressed or the tab reloads.
        /// </summary>
        private void CurrDays_CheckedChanged(object sender, EventArgs e)
        {
            if (chBoxCurrDays.Checked)
            {
                this.tsDtpFeeStartDate.Value = DateTime.Now;
                this.tsDtpFeeEndDate.Value = DateTime.Now;
            }
            else
            {
                // When unchecked, the range runs from the patient's ward entry time to today. With
                // no patient, or a null entry time, it starts today at midnight.
                this.tsDtpFeeStartDate.Value = this.CurrIptMain?.InWardTime ?? DateTime.Now.Date;
                this.tsDtpFeeEndDate.Value = DateTime.Now.Date;
            }
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void tsCoBoxWard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shared by the ward and status combos. Any change re-runs the patient search, and
            // that search clears the current patient.
            this.QueryFormIpt.RefreshData();
        }

        private void dgvPat_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A null selection passes through to SetIptInfo and clears the patient.
            var pat = this.dgvPat.GetSelectedClassData<Ipt_Main>();
            this.SetIptInfo(pat);
        }

        private void tabPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Not forced, so a tab already loaded for this patient is shown without a new query.
            RefreshData(false);
        }

        private void tsBtnNursFee_Create_Click(object sender, EventArgs e)
        {
            // Opens the batch posting dialog with the current patient's ward and id. Both are null
            // when no patient is selected.
            var f = new FrmNursFeeBatCreate();
            f.DefWardId = this.CurrIptMain?.WardId;
            f.IptMainId = this.CurrIptMain?.Id;
            if (f.ShowDialog() != DialogResult.OK)
                return;

            // Not forced: the selected tab reloads only if its cached patient differs or its
            // summary grid is empty.
            this.RefreshData();
        }

        /// <summary>
        /// 撤销出区
        /// </summary>
        private void tsBtnOutWardCancel_Click(object sender, EventArgs e)
        {
            if (CurrIptMain == null)
            {
                this.ShowMessage("未选撤销患者");
                return;
            }

            // Undoing a ward discharge is allowed only for a patient already in the 出区未结算 state.
            if (CurrIptMain.IptStatus != (int)EmIptStatus.出区未结算)
            {
                this.ShowMessage($"状态：{CurrIptMain.IptStatusName} 不可操作撤销出区");
                return;
            }

            if (base.ShowQuestion($"确实要对 {CurrIptMain.PatName} 撤销出区吗？", "撤销出区确认") == false)
                return;

            // On success, the patient search is re-run, because the patient's state has changed;
            // that search also clears the current patient.
            var result = BLLObj.OutWardCancel(CurrIptMain.Id);
            base.ShowMessage(result.msg);
            if (result)
            {
                this.QueryFormIpt.RefreshData();
            }
        }

        /// <summary>
        /// 出区记账
        /// </summary>
        private void tsBtnOutWardFeeCreate_Click(object sender, EventArgs e)
        {
            if (CurrIptMain == null)
            {
                this.ShowMessage("未选撤销患者");
                return;
            }

            // Discharge posting is allowed only for a patient in the 在床 state, and only when a
            // transfer or discharge order exists.
            if (CurrIptMain.IptStatus != (int)EmIptStatus.在床)
            {
                this.ShowMessage($"状态：{CurrIptMain.IptStatusName} 不可操作出区停帐");
                return;
            }

            // EndOrder flags that a transfer or discharge order exists. The confirmation then
            // shows EndOrderTime as the stop date.
            if (!CurrIptMain.EndOrder)
            {
                this.ShowMessage($"转科或出院医嘱不存在");
                return;
            }

            if (base.ShowQuestion($"确实要对 {CurrIptMain.PatName} 出区记账吗？ 停帐日期：{CurrIptMain.EndOrderTime}", "出区记账确认") == false)
                return;

            // Posts and stops the patient's bills in one server call. On success, the selected tab
            // is forced to reload.
            var result = BLLObj.FeeCreateStop(CurrIptMain.Id);
            base.ShowMessage(result.msg);
            if (result)
            {
                this.RefreshData(true);
            }
        }

        #region 护士长期账单

        private void tsCoBoxNursLong_Status_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A different status filter needs new rows, so the reload is forced past the patient
            // cache.
            this.RefreshData(true);
        }

        private void tsBtnNursLong_Refresh_Click(object sender, EventArgs e)
        {
            this.RefreshData(true);
        }

        private void tsBtnNursLongFee_Refresh_Click(object sender, EventArgs e)
        {
            RefreshFee();
        }

        private void dgvNursLong_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            RefreshFee();
        }


        private void tsBtnNursLong_Add_Click(object sender, EventArgs e)
        {
            NursFeeAdd();
        }

        private void tsBtnNursLong_AddCopy_Click(object sender, EventArgs e)
        {
            NursFeeAdd(true);
        }

        private void tsBtnNursLong_Stop_Click(object sender, EventArgs e)
        {
            FeeCreateOrStop(2);
        }

        /// <summary>
        /// 撤销停帐
        /// </summary>
        private void tsBtnNursLong_StopCancel_Click(object sender, EventArgs e)
        {
            FeeCreateOrStop(3);
        }

        private void tsBtnNursLong_Create_Click(object sender, EventArgs e)
        {
            FeeCreateOrStop(1);
        }

        /// <summary>
        /// 移除
        /// </summary>
        private void tsBtnNursLong_Del_Click(object sender, EventArgs e)
        {
            NursFeeDel();
        }

        /// <summary>
        /// 冲账账单
        /// </summary>
        private void tsBtnNursLongFee_Cancel_Click(object sender, EventArgs e)
        {
            NursFeeCancel();
        }

        /// <summary>
        /// 撤销冲账
        /// </summary>
        private void tsBtnNursLongFee_CancelRedo_Click(object sender, EventArgs e)
        {
           NursFeeCancelRedo();
        }
        #endregion

        #region 护士临时账单

        private void tsCoBoxNursTemp_Status_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshData(true);
        }
        private void tsBtnNursTemp_Refresh_Click(object sender, EventArgs e)
        {
            this.RefreshData(true);
        }
        private void tsBtnNursTempFee_Refresh_Click(object sender, EventArgs e)
        {
            RefreshFee();
        }

        private void dgvNursTemp_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            RefreshFee();
        }

        private void tsBtnNursTemp_BatAdd_Click(object sender, EventArgs e)
        {
            if (this.CurrIptMain == null)
            {
                base.ShowMessage("未选中患者");
                return;
            }

            var f = new His.Com.Win.FrmSelectMedItemMore();
            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var args = new List<ArgFeeAdd>();
            // Builds one temporary-bill request per item picked in the dialog. Each is dated today
            // at midnight, uses the picked count and is marked as a first occurrence.
            foreach (var m in f.SelectedItems)
            {
                args.Add(new ArgFeeAdd()
                {
                    FeeTime = DateTime.Now.Date,
                    Count = m.Count,
                    FeeType = 2, //账单类别 1：长期账单 2：临时账单
                    FirstCount = 1, //首次标识 1：首次 0：非首次
                    ItemId = m.ItemId,
                    IptMainId = CurrIptMain.Id
                });
            }

            // Sent as one batch. A failure shows a plain message; success shows a message box and
            // then forces the list to reload.
            var result = BLLObj.FeeAddBat(args);
            if (!result)
            {
                base.ShowMessage(result.msg);
            }
            else
            {
                base.ShowMessageBox(result.msg);
                this.RefreshData(true);
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void tsBtnNursTemp_Add_Click(object sender, EventArgs e)
        {
            NursFeeAdd();
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void tsBtnNursTemp_Edit_Click(object sender, EventArgs e)
        {
            // Edits the bill highlighted in the temporary bill grid. IsEditShow and SetModel open
            // the same add dialog in edit mode, filled from that row.
            var dt = this.dgvNursTemp.GetSelectedClassData<Ipt_NursFee>();
            if (dt == null)
            {
                base.ShowMessage("为选中要修改的账单记录");
                return;
            }

            var f = new FrmNursFeeAdd();
            // The save callback casts the dialog's model to Ipt_NursFee before calling FeeEdit,
            // even though SaveModel is created as an ArgFeeAdd.
            var result = f.ShowDialog(new EditFormArgs()
            {
                SaveHandle = (m) => BLLObj.FeeEdit(m as Ipt_NursFee),
                SetModel = dt,
                SaveModel = new ArgFeeAdd(),
                IsEditShow = true,
            });

            if (f.DialogResult != DialogResult.OK)
                return;
            if (!result)
                return;

            this.RefreshData(true);
        }

        private void tsBtnNursTemp_AddCopy_Click(object sender, EventArgs e)
        {
            NursFeeAdd(true);
        }

        private void tsBtnNursTemp_Del_Click(object sender, EventArgs e)
        {
            NursFeeDel();
        }

        /// <summary>
        /// 冲账账单
        /// </summary>
        private void tsBtnNursTempFee_Cancel_Click(object sender, EventArgs e)
        {
            NursFeeCancel();
        }

        /// <summary>
        /// 撤销冲账
        /// </summary>
        private void tsBtnNursTempFee_Redo_Click(object sender, EventArgs e)
        {
            NursFeeCancelRedo();
        }

        private void tsBtnNursTemp_Create_Click(object sender, EventArgs e)
        {
            FeeCreateOrStop(1);
        }
        #endregion


        #region 长期医嘱

        private void tsBtnOrderLong_Refresh_Click(object sender, EventArgs e)
        {
            this.RefreshData(true);
        }

        private void tsBtnOrderLongFee_Refresh_Click(object sender, EventArgs e)
        {
            RefreshFee();
        }

        private void dgvOrderLong_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            RefreshFee();
        }

        private void tsBtnOrderLongFee_Cancel_Click(object sender, EventArgs e)
        {
            NursFeeCancel();
        }

        private void tsBtnOrderLongFee_CancelRedo_Click(object sender, EventArgs e)
        {
            NursFeeCancelRedo();
        }
        #endregion

        #region 临时医嘱

        private void tsBtnOrderTemp_Refresh_Click(object sender, EventArgs e)
        {
            this.RefreshData(true);
        }

        private void tsBtnOrderTempFee_Refresh_Click(object sender, EventArgs e)
        {
            RefreshFee();
        }

        private void dgvOrderTemp_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            RefreshFee();
        }

        /// <summary>
        /// 冲账账单
        /// </summary>
        private void tsBtnOrderTempFee_Cancel_Click(object sender, EventArgs e)
        {
            NursFeeCancel();
        }

        /// <summary>
        /// 撤销冲账
        /// </summary>
        private void tsBtnOrderTempFee_CancelRedo_Click(object sender, EventArgs e)
        {
            NursFeeCancelRedo();
        }
        #endregion

        #region 选中/打印账单费用



        /// <summary>
        /// Status 1 ticks every bill, 2 unticks every bill, and any other value inverts each tick.
        /// It applies only on the two nurse bill tabs and returns at once on the others.
        /// </summary>
        void SelectFee(int status)
        {
            EvtaVia.Win.Controls.GridView dgv = null;
            if (this.tabPage.SelectedTab == this.tabPage_NursLong)
            {
                dgv = this.dgvNursLong;
            }
            else if (this.tabPage.SelectedTab == this.tabPage_NursTemp)
            {
                dgv = this.dgvNursTemp;
            }
            else
                return;

            // The predicate that always returns true takes every bound bill, not only the ticked
            // ones. A null source, meaning nothing is bound, ends the method.
            var ds = dgv.GetDataSource<Ipt_NursFee>(s => true);
            if (ds == null)
                return;
            foreach (var s in ds)
            {
                if (status == 1)
                    s.IsSelected = true;
                else if (status == 2)
                    s.IsSelected = false;
                else
                    s.IsSelected = !s.IsSelected;
            }

            // IsSelected is changed on the bound objects rather than through cells, so the grid is
            // refreshed to repaint the checkboxes.
            dgv.EndEdit();
            dgv.Refresh();
        }

        private void tsmiSelectALL_Click(object sender, EventArgs e)
        {
            SelectFee(1);
        }

        private void tsmiSelectALLNot_Click(object sender, EventArgs e)
        {
            SelectFee(2);
        }

        private void tsmiSelectReverse_Click(object sender, EventArgs e)
        {
            SelectFee(3);
        }

        /// <summary>
        /// Colours rows as each one is painted, reading the bound Ipt_Fee at that row index. A row
        /// that is a reversal record turns coral, and a row that has been reversed turns red.
        /// </summary>
        void dgvFee_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var dgv = sender as EvtaVia.Win.Controls.GridView;
            var dr = dgv.GetSelectedClassData<Ipt_Fee>(e.RowIndex);
            if (dr == null)
                return;

            // CancelRecord is tested first, so a row with both flags set is shown in coral.
            if (dr.CancelRecord)
            {
                dgv.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Coral;
            }
            else if (dr.CancelMark)
            {
                dgv.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            }
        }
        #endregion

        #region 汇总清单

        private void tsBtnRefreshFeeGroup_Click(object sender, EventArgs e)
        {
            this.RefreshData(true);
        }

        private void tsBtnPrint_FeeGroup_Click(object sender, EventArgs e)
        {
            // The Tag holds the result stored by RefreshData. It is null until the summary tab has
            // loaded, and again after the patient is cleared.
            var printData = this.dgvFeeGroup.Tag as EvtaVia.Com.RetPrintData;
            if (printData == null)
            {
                this.ShowMessage("打印数据为空");
                return;
            }

            // Prints with template 1, passing the query arguments and the current patient as extra
            // report objects.
            this.Print(printData.DetailData, 1, 
                new object[] { printData.Args, CurrIptMain });
        }
        #endregion

        #region 费用账单

        private void tsBtnRefreshFeeDetail_Click(object sender, EventArgs e)
        {
            this.RefreshData(true);
        }

        private void tsBtnPrint_FeeDetail_Click(object sender, EventArgs e)
        {
            if (CurrIptMain == null)
            {
                this.ShowMessage("未选中患者");
                return;
            }

            // Uses the result kept by the last fee-detail load. If the pickers were changed
            // without pressing refresh, the printed rows still follow the old range.
            var printData = this.dgvFeeDetail.Tag as EvtaVia.Com.RetPrintData;
            if (printData == null)
            {
                this.ShowMessage("打印数据为空");
                return;
            }

            string dateStr;
            // Both pickers on the same day print one date; otherwise the header reads start 至 end,
            // each date as yyyy-MM-dd.
            if (tsDtpFeeStartDate.Value.Date == tsDtpFeeEndDate.Value.Date)
                dateStr = $"{tsDtpFeeStartDate.Value.Date:yyyy-MM-dd}";
            else
                dateStr = $"{tsDtpFeeStartDate.Value.Date:yyyy-MM-dd} 至 {tsDtpFeeEndDate.Value.Date:yyyy-MM-dd}";

            // Template 2 receives the query arguments, an anonymous object with the date-only
            // range and header text, and the current patient.
            this.Print(printData.DetailData, 2, 
                new object[] { 
                    printData.Args, 
                    new { StartDate = tsDtpFeeStartDate.Value.Date, EndDate = tsDtpFeeEndDate.Value.Date, DateStr = dateStr }
                    , CurrIptMain
                });
        }
        #endregion

    }
}
