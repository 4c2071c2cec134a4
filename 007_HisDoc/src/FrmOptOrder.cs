/*
 * Runs the outpatient doctor's order-entry screen. A FormQuery ties the search box, status combo,
 * grid and pager to BLLObj.GetRegRecords, and the arguments are filled in just before each search.
 * Picking a grid row makes that registration CurrReg, fills the read-only header boxes and pushes
 * the patient to every order tab open in dockPanel1. Toolbar buttons open those tabs by order
 * type, using form names read from ConfigServer.Doc. Template import, settlement, saving and the
 * AI menu items all act on CurrReg and stop early when it is null. The static OrderMain is set
 * during Load.
 */
using EvtaVia.Extend;
using EvtaVia.Win.Extend;
using static His.Com.Charge.RegCore;
using His.Com.Doc;
using static His.Com.Doc.OptOrder;
using His.Com.Win;
using His.Com.Win.DeepSeek;
using His.Com.Win.Emr;
using His.DBModel;
using His.Doc.DaBLL;
using System;
using System.Linq;
using WeifenLuo.WinFormsUI.Docking;

namespace His.Doc
{
    /// <summary>
    /// 门诊医生医嘱录入界面。
    /// </summary>
    public partial class FrmOptOrder : EvtaVia.Win.FrmMDI
    {
        /// <summary>
        /// If no FrmMDIMain is open, the ?? falls back to the panel's own Theme, so the assignment
        /// changes nothing.
        /// </summary>
        public FrmOptOrder()
        {
            InitializeComponent();
            // DockPanelSuite shows no document without a theme: the main window's one is used.
            dockPanel1.Theme = System.Windows.Forms.Application.OpenForms.OfType<EvtaVia.Win.FrmMDIMain>().FirstOrDefault()?.DockPanelControl.Theme ?? dockPanel1.Theme;
        }

        /// <summary>
        /// Assigned in FrmOptOrder_Load, so it points at the instance that loaded most recently and
        /// is null until one has loaded.
        /// </summary>
        public static FrmOptOrder OrderMain { get; set; }
        /// <summary>
        /// 左侧挂号记录公共bll
        /// </summary>
        OptOrderBLL BLLObj { get; } = new OptOrderBLL();

        /// <summary>
        /// 当前选中病人
        /// </summary>
        public Chr_Reg CurrReg { get; private set; }

        /// <summary>设置当前的病人。</summary>
        internal void SetCurrReg(Chr_Reg reg, IOrderForm caller = null)
        {
            // The header boxes are filled before CurrReg changes, and the reg argument must not be
            // null.
            txtPatName.Text = reg.PatName;
            // Age and AgeUnit are joined with no separator, so Age 3 with AgeUnit "月" shows "3月".
            txtAge.Text = $"{reg.Age}{reg.AgeUnit}";
            txtSex.Text = reg.SexName;
            txtSettleType.Text = reg.SettleTypeName;
            // The C2 format uses the current culture's currency symbol with two decimals, so 12.5
            // becomes "¥12.50" under zh-CN.
            txtFeeAmount.Text = $"{reg.AmountReg:C2}";
            txtDiagNames.Text = reg.DiagNames;

            CurrReg = reg;
            // Every document in dockPanel1 is cast to IOrderForm by the foreach, so only
            // IOrderForm forms may be docked there.
            foreach (IOrderForm item in dockPanel1.Documents)
            {
                // The form that reported the change is skipped so the patient is not pushed back
                // into it. When caller is null, every tab is updated.
                if (item == caller)
                    continue;
                item.SetRegPatient(CurrReg);
            }
        }

        FormQuery<ArgRecord, Chr_Reg> RegQuery { get; set; }

        void InitRegQuery()
        {
            // FormQuery owns the search flow: it calls SearchRegBefore to fill ArgRecord, runs
            // GetRegRecords, and binds the result to dgvReg paged by ucPageNav1.
            RegQuery = new FormQuery<ArgRecord, Chr_Reg>()
            {
                BtnSearch = tsBtnSearchReg, TxtSearch = tsTxtSearchReg, Dgv = dgvReg,
                Owner = this, PageNav = ucPageNav1,
                OnSearchBefore = SearchRegBefore,
                OnSearchAfter = SearchRegAfter,
                GetListHandle = BLLObj.GetRegRecords,
            };
            // Init must run before RefreshData, as Load does.
            RegQuery.Init();
        }

        /// <summary>
        /// 查询挂号记录
        /// </summary>
        void SearchRegBefore(ArgRecord arg)
        {
            // The window is always the last three days up to the current moment, whatever the user
            // types in the search box.
            arg.StartDate = DateTime.Now.AddDays(-3);
            arg.EndDate = DateTime.Now;
            arg.OnlyValidTime = true;
            // DocStatus is the combo's index in its item order: 0 全部, 1 未诊, 2 已诊. Load sets it to
            // 0 before the first search.
            arg.DocStatus = tsCoBoxSeeStatus.SelectedIndex;
        }
        void SearchRegAfter(object state)
        {

        }

        /// <summary>
        /// Opens or activates the tab for orderType. isRefreshData forces an already open tab to
        /// reload the patient.
        /// </summary>
        internal void ShowOrderForm(EmOrderType orderType, bool isRefreshData=false)
        {
            if (CurrReg == null)
            {
                ShowMessageBox("没有选中挂号患者");
                return;
            }
            string formName;
            string text;
            // Each order type gets a form name from configuration and a tab caption. 其它 maps to
            // the visit-record form, and any other value is refused.
            switch (orderType)
            {
                case EmOrderType.成药处方:
                    formName = ConfigServer.Doc.Opt_OrderForm_West;
                    text = "西医处方";
                    break;
                case EmOrderType.中药处方:
                    formName = ConfigServer.Doc.Opt_OrderForm_CN;
                    text = "中医处方";
                    break;
                case EmOrderType.材料:
                    formName = ConfigServer.Doc.Opt_OrderForm_Mat;
                    text = "材料";
                    break;
                case EmOrderType.检验:
                    formName = ConfigServer.Doc.Opt_OrderForm_Test;
                    text = "检验";
                    break;
                case EmOrderType.检查:
                    formName = ConfigServer.Doc.Opt_OrderForm_Check;
                    text = "检查";
                    break;
                case EmOrderType.治疗:
                    formName = ConfigServer.Doc.Opt_OrderForm_Cure;
                    text = "治疗";
                    break;
                case EmOrderType.其它:
                    formName = ConfigServer.Doc.Opt_OrderForm_Record;
                    text = "就诊记录";
                    break;
                default:
                    ShowMessageBox("不支持的医嘱窗口，打开失败");
                    return;
            }
            // isExist reports whether ShowTabForm reused an existing tab rather than creating one.
            var frm = ShowTabForm(formName, dockPanel1, text, out bool isExist) as IOrderForm;
            // A new tab always receives CurrReg. A reused tab keeps its data unless the caller
            // asks for a refresh, as template import does.
            if (!isExist || isRefreshData)
            {
                frm.SetRegPatient(CurrReg);
            }
        }

        private void FrmOptOrder_Load(object sender, EventArgs e)
        {
            // The index is set before the handler is attached at the later line, so this
            // assignment causes no second query and the first search already sees 0.
            tsCoBoxSeeStatus.SelectedIndex = 0;
            //绑定查询事件管理类
            InitRegQuery();
            RegQuery.RefreshData();
            // From here on, FrmOptOrder.OrderMain refers to this instance.
            OrderMain = this;
            tsCoBoxSeeStatus.SelectedIndexChanged += tsCoBoxSeeStatus_SelectedIndexChanged;
            // An empty form name in configuration hides the matching button. The cure and record
            // buttons are never hidden here.
            tsBtnSettle.Visible = ConfigServer.Doc.Opt_EnableCharge;
            tsBtnOrderWest.Visible = ConfigServer.Doc.Opt_OrderForm_West.IsNotEmpty();
            tsBtnOrderCN.Visible = ConfigServer.Doc.Opt_OrderForm_CN.IsNotEmpty();
            tsBtnMat.Visible = ConfigServer.Doc.Opt_OrderForm_Mat.IsNotEmpty();
            tsBtnOrderTest.Visible = ConfigServer.Doc.Opt_OrderForm_Test.IsNotEmpty();
            tsBtnOrderCheck.Visible = ConfigServer.Doc.Opt_OrderForm_Check.IsNotEmpty();
            tsBtnAddPat.Visible = ConfigServer.Doc.Opt_EnableNewPat;
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 选择查询条件
        /// </summary>
        void tsCoBoxSeeStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reruns the query so the new DocStatus index takes effect.
            RegQuery.RefreshData();
        }

        #region 画面左侧区域
        /// <summary>
        /// 接诊
        /// </summary>
        private void tsBtnReceivePatient_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
            {
                ShowMessage("未选中患者");
                return;
            }
            // The false flag opens the dialog for receiving the current registration, not for
            // editing the diagnosis.
            FrmOptOrderReceive frmOrderReceive = new FrmOptOrderReceive(CurrReg, false);
            // After the dialog closes, txtDiagNames is refreshed from the dialog's CurrReg whether
            // the result was OK or not.
            if (frmOrderReceive.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SetCurrReg(frmOrderReceive.CurrReg);
                //刷新界面状态
                dgvReg.Refresh();
            }
            //更新诊断
            txtDiagNames.Text = frmOrderReceive.CurrReg.DiagNames;
        }

        /// <summary>
        /// 新建患者
        /// </summary>
        private void tsBtnAddPat_Click(object sender, EventArgs e)
        {
            // A null registration makes the same dialog create a patient.
            FrmOptOrderReceive frmOrderReceive = new FrmOptOrderReceive(null, false);
            frmOrderReceive.Text = "新建患者";
            if (frmOrderReceive.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The new registration is appended to the grid first, then made current.
                dgvReg.AddDataSource(frmOrderReceive.CurrReg);
                SetCurrReg(frmOrderReceive.CurrReg);
            }
        }


        private void txtDiagNames_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (CurrReg == null)
                return;

            // Passing true opens the dialog for the current registration, and the diagnosis box is
            // refreshed afterwards whatever the result.
            var form = new FrmOptOrderReceive(CurrReg, true);
            form.ShowDialog();

            //更新诊断
            txtDiagNames.Text = form.CurrReg.DiagNames;

        }

        /// <summary>
        /// 选择的行发生变更
        /// </summary>
        private void dgvReg_SelectionChangedAndCellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Returns null when no row is selected; then CurrReg and the header stay as they were.
            var reg = dgvReg.GetSelectedClassData<Chr_Reg>();
            if (reg == null)
                return;
            SetCurrReg(reg);
        }
        #endregion

        private void tsBtnOrderWest_Click(object sender, EventArgs e)
        {
            ShowOrderForm(EmOrderType.成药处方);
        }

        private void tsBtnOrderCN_Click(object sender, EventArgs e)
        {
            ShowOrderForm(EmOrderType.中药处方);
        }
        private void tsBtnMat_Click(object sender, EventArgs e)
        {
            ShowOrderForm(EmOrderType.材料);
        }

        private void tsBtnOrderTest_Click(object sender, EventArgs e)
        {
            ShowOrderForm(EmOrderType.检验);
        }

        private void tsBtnOrderCheck_Click(object sender, EventArgs e)
        {
            ShowOrderForm(EmOrderType.检查);
        }

        private void tsBtnCure_Click(object sender, EventArgs e)
        {
            ShowOrderForm(EmOrderType.治疗);
        }

        private void tsBtnRecord_Click(object sender, EventArgs e)
        {
            ShowOrderForm(EmOrderType.其它);
        }

        private void tsmiEmr_Click(object sender, EventArgs e)
        {
            EmrHelper.ShowOpt(this, CurrReg);
        }

        private void tsBtnImportTpl_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
            {
                ShowMessage("未选中挂号患者");
                return;
            }
            // A registration that has not been received (IsSee false) cannot take imported orders.
            if (CurrReg.IsSee == false)
            {
                ShowMessage("未接诊");
                return;
            }
            var frm = new His.Com.Win.SelectForm.FrmSelectOrderTpl();
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            var tplOrder = frm.SelectedModel;
            // ImpOrderTpl imports the chosen template into the registration. ret tests false on
            // total failure, and a non-empty msg on success lists the parts that failed.
            var ret = BLLObj.ImpOrderTpl(new ArgImpOrderTpl()
            {
                RegId = CurrReg.Id,
                OrderTplId = tplOrder.Id
            });
            if (!ret)
            {
                ShowMessage(ret.msg);
                return;
            }
            if (ret.msg.IsNotEmpty())
            {
                ShowMessageBox("导入部分失败，\r\n" + ret.msg);
            }
            // TplType lists the template kinds imported. Each opens its tab with isRefreshData
            // true so the imported orders are loaded.
            foreach (var item in ret.data.TplType)
            {
                var type = (EmOrderTpl)item;
                switch (type)
                {
                    case EmOrderTpl.西医套餐:
                        ShowOrderForm(EmOrderType.成药处方, true);
                        break;
                    case EmOrderTpl.中医套餐:
                        ShowOrderForm(EmOrderType.中药处方, true);
                        // The event fires after the herbal tab is opened, so that tab already
                        // exists to receive HerbTpl.
                        TriggerEvent("载入中医模板", ret.data.HerbTpl);
                        break;
                    case EmOrderTpl.材料模板:
                        ShowOrderForm(EmOrderType.材料, true);
                        break;
                    case EmOrderTpl.检验项目:
                        ShowOrderForm(EmOrderType.检验, true);
                        break;
                    case EmOrderTpl.检查项目:
                        ShowOrderForm(EmOrderType.检查, true);
                        break;
                    case EmOrderTpl.治疗套餐:
                        ShowOrderForm(EmOrderType.治疗, true);
                        break;
                    default:
                        break;
                }
            }
        }

        private void tsBtnSettle_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
            {
                ShowMessage("未选中挂号患者");
                return;
            }
            // Nothing is charged unless the doctor confirms.
            if (ShowQuestion("确实要进行结算吗？", "医生结算确认") == false)
                return;
            // Charges CurrReg with the doctor station as the charge source. A failed result shows
            // nothing here.
            var ret = Com.Win.Settle.SettleOpt.OptExecCharge(Com.Charge.EmChargeSource.医生站, CurrReg);
            if (ret)
            {
                ShowMessage("医生站结算成功");
            }
        }

        private void tsBtnSaveTpl_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
            {
                ShowMessage("未选中挂号患者");
                return;
            }
            if (CurrReg.IsSee == false)
            {
                ShowMessage("未接诊");
                return;
            }
            // The save itself is done by whichever open forms handle the "保存医嘱" event; this form
            // only checks the patient state.
            TriggerEvent("保存医嘱");
        }

        private void tsmi_AI_WestDrug_Click(object sender, EventArgs e)
        {
            if(CurrReg == null)
                return;
            // Opens the AI query window with a prompt type and CurrReg.Id as the only argument.
            // The second argument is the preset question text.
            FrmDeepSeekQuery.ShowQuery(arg => 
            { 
                arg.PromptType = His.Com.DeepSeek.EmPromptWordType.医生站_患者西医用药;
                arg.Args = new(new[] { CurrReg.Id });
            }, " 西医如何用药？");
        }

        private void tsmi_AI_HerbDrug_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
                return;
            FrmDeepSeekQuery.ShowQuery(arg =>
            {
                arg.PromptType = His.Com.DeepSeek.EmPromptWordType.医生站_患者草药用药;
                arg.Args = new(new[] { CurrReg.Id });
            }, " 草药处方");
        }

        private void tsmi_AI_West_SM_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
                return;
            FrmDeepSeekQuery.ShowQuery(arg =>
            {
                // The empty string starts this query with no preset question text.
                arg.PromptType = His.Com.DeepSeek.EmPromptWordType.医生站_西药医嘱药品说明;
                arg.Args = new(new[] { CurrReg.Id });
            }, "");
        }

        private void tsmi_AI_West_YZ_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
                return;
            FrmDeepSeekQuery.ShowQuery(arg =>
            {
                arg.PromptType = His.Com.DeepSeek.EmPromptWordType.医生站_西医开医嘱;
                arg.Args = new(new[] { CurrReg.Id });
            }, "");
        }
    }
}
