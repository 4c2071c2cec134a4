/*
 * Runs the outpatient registration screen: a paged grid of current shifts filtered by level,
 * department and count status, an entry panel for the registration, and a paged grid of today's
 * registrations with a summary line. Double-clicking a shift copies it into the entry panel and
 * computes the fee. Saving checks the input, posts the registration (retrying past a duplicate
 * warning if the user agrees), optionally registers it with medical insurance, prints a slip and
 * starts settlement. Card data read through the insurance button is held in that button's Tag from
 * reading until saving or clearing. Load binds the filter boxes before it builds both FormQuery
 * objects and refreshes them.
 */
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.Extend;
using EvtaVia.Win;
using His.Com.Enums;
using His.Com.Win;
using His.Com.Win.MI;
using His.Com.Win.Settle;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace His.Charge
{
    public partial class FrmRegCore : EvtaVia.Win.FrmBase
    {

        /// <summary>
        /// 挂号核心BLL对象
        /// </summary>
        DaBLL.RegCoreBLL BLLObj { get; } = new DaBLL.RegCoreBLL();


        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmRegCore()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 挂号级别 列表
        /// </summary>
        List<VChr_RegFee> RegLevelList { get; set; }

        /// <summary>
        /// 排班 查询搜索对象
        /// </summary>
        EvtaVia.Win.Extend.FormQuery<His.Com.Charge.RegWork.ArgSearch, His.DBModel.Chr_RegWork> RegWorkQuery { get; set; }
        /// <summary>
        /// 初始化 排班 查询
        /// </summary>
        private void InitWorkQuery()
        {
            // Hands the shift search box, button, grid and pager to FormQuery, with GetRegWork as
            // the data source and SearchRegWorkBefore filling the filters before each search.
            this.RegWorkQuery = new EvtaVia.Win.Extend.FormQuery<His.Com.Charge.RegWork.ArgSearch, His.DBModel.Chr_RegWork>()
            {
                BtnSearch = this.tsBtnSearchShift
                ,
                TxtSearch = this.tsTxtSearchShift
                ,
                Dgv = this.dgvWorkShift
                ,
                Owner = this
                ,
                PageNav = this.ucPageWork
                ,
                OnSearchBefore = this.SearchRegWorkBefore
                ,
                OnSearchAfter = this.SearchRegWorkAfter
                ,
                GetListHandle = this.BLLObj.GetRegWork
            };
            this.RegWorkQuery.Init();
        }
        /// <summary>
        /// 搜索 排班 之前
        /// </summary>
        private void SearchRegWorkBefore(His.Com.Charge.RegWork.ArgSearch arg)
        {
            // Limits the search to current shifts and copies the three toolbar filters;
            // CountStatus is the raw list index, so 0, 1 and 2 follow the order of items in the
            // count-status box.
            arg.IsCurrWork = true;
            arg.RegLevel = this.tsCoBoxRegLevel.GetSelectedValue();
            arg.DeptId = this.tsCoBoxDept.GetSelectedValue();
            arg.CountStatus = this.txCoBoxCountStatus.SelectedIndex;
        }
        /// <summary>
        /// 搜索 排班 之后
        /// </summary>
        private void SearchRegWorkAfter(object state)
        {
        }



        /// <summary>
        /// 挂号 查询搜索对象
        /// </summary>
        EvtaVia.Win.Extend.FormQuery<His.Com.Charge.RegCore.ArgRecord, His.DBModel.Chr_Reg> RegQuery { get; set; }
        /// <summary>
        /// 初始化 挂号 查询
        /// </summary>
        private void InitRegQuery()
        {
            // Same wiring for the registration grid, but it uses OnSearchAfter2 so SearchRegAfter
            // receives the whole result, including its summary data.
            this.RegQuery = new EvtaVia.Win.Extend.FormQuery<His.Com.Charge.RegCore.ArgRecord, His.DBModel.Chr_Reg>()
            {
                BtnSearch = this.tsBtnSearchReg
                ,
                TxtSearch = this.tsTxtRegSearch
                ,
                Dgv = this.dgvReg
                ,
                Owner = this
                ,
                PageNav = this.ucPageNav
                ,
                OnSearchBefore = this.SearchRegBefore
                ,
                OnSearchAfter2 = this.SearchRegAfter
                ,
                GetListHandle = this.BLLObj.GetRecords
            };
            this.RegQuery.Init();
        }
        /// <summary>
        /// 搜索 挂号 之前
        /// </summary>
        private void SearchRegBefore(His.Com.Charge.RegCore.ArgRecord arg)
        {
            // Start and end are both now, so the search covers the current day, and IsSearchSum
            // asks for totals as well.
            arg.StartDate = DateTime.Now;
            arg.EndDate = DateTime.Now;
            arg.IsSearchSum = true;
        }
        /// <summary>
        /// 搜索 挂号 之后
        /// </summary>
        private void SearchRegAfter(ApiResultList<Chr_Reg> ret)
        {
            // A failed search leaves the previous summary text in place.
            if (!ret) return;
            
            var sum = ret?.ExtendData;
            if (sum == null)
            {
                tslbRegSum.Text = string.Empty;
                return;
            }
            // Builds "key: value  " pairs, so two entries {A:3, B:5} give "A: 3  B: 5  ".
            tslbRegSum.Text = "";
            foreach (var kv in sum)
            {
                tslbRegSum.Text += kv.Key + ": " + kv.Value + "  ";
            }
        }



        /// <summary>
        /// 挂号 打印数据
        /// </summary>
        private void PrintReg(int index, EvtaVia.Com.RetPrintData data)
        {
            // Prints only when print data exists and this form's print settings have an entry for
            // the index, so the slip (1) and invoice (2) are skipped without a message when not
            // configured.
            if (data == null) return;
            if (this.PrintConfigs?.Any(s => s.PrintIndex == index) == true)
            {
                this.PrintHis(index, data);
            }
        }

        private void FrmRegCore_Load(object sender, EventArgs e)
        {
            // The insurance buttons and the card reader are shown only when server config enables
            // them.
            this.tsBtnMIReg.Visible = this.tsBtnMICard.Visible = ConfigServer.MI.EanbleMI;
            this.tsbtnReadCard.Visible = ConfigServer.Charge.EnableCard;
            this.ucRegInfo1.Init();
            this.ucRegInfo1.SetAnalyIDNo();
            if (ConfigServer.Charge.RegPhoneSearch)
            {
                this.ucRegInfo1.SetPhoneSearch();
            }
            if (ConfigServer.Charge.RegNameSearch)
            {
                this.ucRegInfo1.SetNameSearch();
            }

            // 结算类型绑定
            ComBoxEx.BindSettleType(this.coBoxSettleType, arg =>
            {
                arg.OptMark = true;
            });

            //挂号级别绑定
            ComBoxEx.BindRegLevel(this.tsCoBoxRegLevel.ComboBox, true);
            // Keeps the bound level list so that chBoxUseMRBook_CheckedChanged can find a level's
            // fees by Id.
            RegLevelList = this.tsCoBoxRegLevel.ComboBox.DataSource as List<VChr_RegFee>;
            // Setting the index raises SelectedIndexChanged, which reaches
            // tsCoBoxRegLevel_SelectedIndexChanged before RegWorkQuery exists; the
            // null-conditional there turns that call into a no-op.
            this.txCoBoxCountStatus.SelectedIndex = 1;
            ComBoxEx.BindDept(this.tsCoBoxDept.ComboBox, arg =>
            {
                arg.DeptType = (int)EmDeptType.医疗科室;
            });
            // The slip and invoice print after a save only where this form's print settings are.
            this.PrintConfigsReload();



            // The queries are created only after the filter boxes are bound, because
            // SearchRegWorkBefore reads them on every search.
            this.InitRegQuery();
            this.InitWorkQuery();

            this.RegWorkQuery.RefreshData();
            this.RegQuery.RefreshData();
        }

        private void dgvWorkShift_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var work = dgvWorkShift.GetSelectedClassData<Chr_RegWork>();
            if (work == null) return;
            // Copies the shift's level, department, doctor, id, remaining count and allow-add flag
            // into the entry panel; save checks and sends the hidden txtShiftId.
            this.txtRegLevel.SetValue(work.RegLevelCode, work.RegLevelName);
            this.txtRegDept.SetValue(work.DeptId, work.DeptName);
            this.txtRegDoctor.SetValue(work.DoctorId, work.DoctorName);
            this.txtShiftId.Text = work.Id;
            this.txtCountUsed.Value = work.RegCountUsed;
            this.chBoxIsAllowAdd.Checked = work.IsAllowAdd;
            // Recomputes the fee for the level just set, keeping the current record-book choice.
            this.chBoxUseMRBook_CheckedChanged(sender, e);

            this.ucRegInfo1.Focus();
        }

        private void chBoxUseMRBook_CheckedChanged(object sender, EventArgs e)
        {
            // Finds the level by the Id held in txtRegLevel's ValueItem; an empty or unknown level
            // shows an error and leaves the amount unchanged.
            var leveId = $"{txtRegLevel.ValueItem}";
            var lm = RegLevelList.Find(s => s.Id == leveId);
            if (lm == null)
            {
                this.ShowMessage("错误的挂号级别");
                return;
            }
            // Without the record book its price is taken off: with Amount 15 and MRBookAmount 5
            // the fee is 10, and 15 when the box is checked.
            if (!chBoxUseMRBook.Checked)
            {
                txtRegAmount.Value = lm.Amount - lm.MRBookAmount;
            }
            else
            {
                txtRegAmount.Value = lm.Amount;
            }
        }

        private void tsCoBoxRegLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All three filter boxes share this handler, so any filter change reloads the shift
            // grid.
            RegWorkQuery?.RefreshData();
        }

        private void tsBtnClear_Click(object sender, EventArgs e)
        {
            if (!this.ShowQuestion("确实要清空输入吗？", "清楚输入")) return;
            this.ClearInput();
        }

        /// <summary>
        /// 清除输入
        /// </summary>
        private void ClearInput()
        {
            this.ucRegInfo1.SetEmpty();
            this.txtRegDept.SetDefault();
            // Unchecked while the level is still set, so the change handler finds it; the amount
            // it sets is cleared below.
            this.chBoxUseMRBook.Checked = false;
            this.txtRegLevel.SetDefault();
            this.txtRegDoctor.SetDefault();
            this.txtRegAmount.SetDefault();
            this.coBoxSettleType.SetDefault();
            this.txtCountUsed.SetDefault();
            this.txtShiftId.SetDefault();
            // Drops any insurance card data so it cannot be attached to the next patient's
            // registration.
            this.tsBtnMICard.Tag = null;
        }

        /// <summary>
        /// 挂号保存
        /// </summary>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // 检查数据正确性
            if (this.txtShiftId.Text.IsEmpty())
            {
                this.ShowMessage("未选中排班信息!");
                return;
            }
            var settleType = this.coBoxSettleType.GetSelectedItem<Chr_SettleType>();
            if (settleType == null)
            {
                this.ShowMessage("结算类型错误!");
                return;
            }
            // A count of zero or less is allowed only when the shift permits extra registrations
            // and the user confirms; otherwise saving stops here.
            if (this.txtCountUsed.Value <= 0)
            {
                if (this.chBoxIsAllowAdd.Checked)
                {
                    var q = this.ShowQuestion("可挂数量为0，是否加号？", "加号确认");
                    if (!q) return;
                }
                else
                {
                    this.ShowMessage("当前排班可挂数量为 0 ");
                    return;
                }
            }

            //确认是否保存
            var sure = this.ShowQuestion("确实要保存挂号吗？", "保存确认");
            if (!sure) return;

            // 保存挂号
            var miCardData = this.tsBtnMICard.Tag as MICardRet;

            var arg = new His.Com.Charge.RegCore.ArgSaveAdd();
            arg.RegModel = new His.DBModel.Chr_Reg();

            // The first attempt lets the server check for a repeat registration in the same
            // department.
            arg.IsBreakVerifyRepeat = false;
            // Patient fields come from the registration panel; the shift, settle type, record-book
            // flag and source are set on top of them.
            this.ucRegInfo1.GetObjectByControl(arg.RegModel);

            arg.RegModel.WorkShiftId = this.txtShiftId.Text;
            arg.RegModel.SettleType = settleType.SettleTypeId;
            arg.RegModel.IsUseMRBook = chBoxUseMRBook.Checked;
            arg.RegModel.RegSource = (int)His.Com.Charge.EmRegSource.门诊挂号;
            // The insurance person number is taken before the name/ID check below, which clears it
            // again when the card data is dropped for a mismatch.
            arg.RegModel.MIPsnNo = miCardData?.PsnBaseInfo?.psn_no;

            if (miCardData != null)
            {
                // Card data is kept only if both its name and certificate number match the entered
                // patient; a card read for one patient followed by another patient's ID drops the
                // card, so no insurance registration follows.
                if (miCardData.psn_name != arg.RegModel.PatName || miCardData.PsnBaseInfo.certno != arg.RegModel.IDNo)
                {
                    miCardData = null;
                    this.tsBtnMICard.Tag = null;
                    arg.RegModel.MIPsnNo = null;
                }
            }

            ApiResult<His.Com.Charge.RegCore.RetSaveAdd> ret;
            // Loops so that a repeat warning can be answered: yes retries with the repeat check
            // turned off, no abandons the save, and any other failure shows the message and
            // focuses the field the server named.
            while (true)
            {
                ret = this.BLLObj.SaveAdd(arg);
                if (ret) break;
                if (ret.data.IsRepeat)
                {
                    var q = this.ShowQuestion("该患者科室已经挂号，是否继续挂号？", "重复挂号确认");
                    if (!q) return;
                    arg.IsBreakVerifyRepeat = true;
                    continue;
                }
                this.ShowMessage(ret.msg);
                this.ucRegInfo1.SetControlFocus(ret.data.PropertyName);
                return;
            }
            // Puts the saved record into the registrations grid directly rather than re-querying.
            dgvReg.AddDataSource(ret.data.AddModel, false, false);

            // 医保挂号
            if (miCardData != null)
            {
                // Insurance registration runs after the local save, with the card data and the new
                // registration id; a failure only warns, as the registration is already stored.
                var miReg = His.Com.Win.MI.MIAction.OptAction(His.Com.Win.MI.EmMIOptAction.挂号,
                   data =>
                   {
                       data.SetTagDict("MICardRet", miCardData);
                       data.SetValue("RegId", ret.data.AddModel.Id);
                   });
                if (!miReg)
                {
                    this.ShowMessageBox("医保挂号失败，请稍后手动处理\r\n" + miReg.msg);
                }
            }
            this.tsBtnMICard.Tag = null;

            //清除输入
            this.ClearInput();

            // 打印挂号单
            this.PrintReg(1, ret.data.PrintData);

            // 收费
            if (!ret.data.AddModel.IsCharge)
            {
                // Unpaid registrations go straight to settlement, which refreshes the grid itself
                // on success; registrations already paid refresh here.
                SaveCharge(ret.data.AddModel, settleType);
            }
            else
            {
                this.RegQuery.RefreshData();
            }
        }

        /// <summary>
        /// 结算挂号
        /// </summary>
        private void SaveCharge(Chr_Reg reg, Chr_SettleType settleType)
        {
            // The settlement number is drawn once and reused by every call SettleOpt makes to
            // SaveHandle for this settlement.
            var chargeNo = this.GetBNo(EmBNoType.门诊结算);
            var arg = new His.Com.Win.Settle.SettleOpt.ArgCharge()
            {
                SettleTypeId = reg.SettleType,
                SettleType = settleType,
                SettleNo = chargeNo,
                SettleBizType = His.Com.Charge.EmSettleBizType.挂号收费,
                RegMain = reg,
                PatInfo = null,
                FeeAmount = reg.AmountReg,
                FeeDetails = null,
                SaveHandle = (saveArg) =>
                {
                    // SettleOpt.Charge calls this with the chosen payments, and its IsVerify flag
                    // is passed on as OnlyVerify.
                    return this.BLLObj.SaveCharge(new Com.Charge.RegCore.ArgSaveCharge()
                    {
                        ChargeNo = chargeNo,
                        RegId = reg.Id,
                        PayList = saveArg.PayList,
                        OnlyVerify = saveArg.IsVerify
                    });
                }
            };
            var ret = His.Com.Win.Settle.SettleOpt.Charge(arg);
            if (ret)
            {
                // The charge result carries the print data used for the invoice print at index 2.
                var retData = ret as ApiResult<Com.Charge.RegCore.RetSaveCharge>;
                this.ShowMessage("结算成功");
                // Marks the in-memory record as paid.
                reg.IsCharge = true;
                PrintReg(2, retData.data.PrintData);
                this.RegQuery.RefreshData();
            }
            else
            {
                // The failure message is shown unless the CB_IgnorePrompt flag on the argument is
                // set.
                if (!arg.CB_IgnorePrompt)
                {
                    this.ShowMessageBox(ret.msg);
                }
            }
        }

        private void tsBtnRegSettle_Click(object sender, EventArgs e)
        {
            // Settling from the grid is refused when nothing is selected or the record is already
            // paid or refunded.
            var reg = dgvReg.GetSelectedClassData<Chr_Reg>();
            if (reg == null)
            {
                this.ShowMessage("未选中结算记录");
                return;
            }
            if (reg.IsCharge)
            {
                this.ShowMessage("该记录已收费");
                return;
            }
            if (reg.IsRefund)
            {
                this.ShowMessage("该记录已退号");
                return;
            }
            // No settle type object is passed from here; SettleOpt receives only the record's
            // SettleType id.
            this.SaveCharge(reg, null);
        }

        /// <summary>
        /// 打印挂号单和发票
        /// </summary>
        /// <param name="type"></param>
        private void Print(int type)
        {
            var m = dgvReg.GetSelectedClassData<Chr_Reg>();
            if (m == null)
            {
                this.ShowMessage("未选中记录");
                return;
            }
            var arg = new His.Com.Charge.RegCore.ArgPrint()
            {
                PrtType = type,
                RegId = m.Id,
                FeeMainId = m.ChargeMainId
            };
            // Fetches print data from the server for the selected record, type 1 for the slip and
            // 2 for the invoice; unlike PrintReg, it prints without checking the print settings.
            var printData = BLLObj.GetPrintData(arg);

            this.PrintHis(type, printData);
        }

        private void tsBtnPrint1_Click(object sender, EventArgs e)
        {
            Print(1);
        }

        private void tsBtnPrint2_Click(object sender, EventArgs e)
        {
            Print(2);
        }

        private void tsBtnMIReg_Click(object sender, EventArgs e)
        {
            var reg = dgvReg.GetSelectedClassData<Chr_Reg>();
            if (reg == null)
            {
                this.ShowMessage("未选中记录");
                return;
            }
            var isSure = this.ShowQuestion("确实要进行医保挂号吗？", "医保挂号确认");
            if (!isSure) return;
            // Registers an existing record with insurance by its id alone, with no card data
            // attached.
            var miReg = His.Com.Win.MI.MIAction.OptAction(His.Com.Win.MI.EmMIOptAction.挂号,
                data =>
                {
                    data.SetValue("RegId", reg.Id);
                });
            if (!miReg)
            {
                this.ShowMessageBox("医保挂号失败!\r\n" + miReg.msg);
            }
            else
            {
                this.ShowMessage("医保挂号成功！");
            }
        }

        /// <summary>
        /// 修改挂号
        /// </summary>
        private void tsBtnEdit_Click(object sender, EventArgs e)
        {
            var reg = dgvReg.GetSelectedClassData<Chr_Reg>();
            if (reg == null)
            {
                this.ShowMessage("未选中要修改的记录");
                return;
            }
            // The edit dialog saves through SaveEdit; after OK the grid is only redrawn, not
            // re-queried.
            var f = new FrmRegEdit(reg);
            f.SaveHandle = m =>
            {
                return BLLObj.SaveEdit(m);
            };

            if (f.ShowDialog() != DialogResult.OK) return;
            dgvReg.Refresh();
            this.ShowMessage("修改完成");
        }



        private void tsBtnMICard_Click(object sender, EventArgs e)
        {
            // Cleared first so that a failed or cancelled read leaves no earlier card data for
            // save to use.
            this.tsBtnMICard.Tag = null;
            var mi = His.Com.Win.MI.MIAction.ReadCard();
            if (!mi) return;
            ucRegInfo1.SetIdNo(mi.data.certno, mi.data.PsnBaseInfo.psn_name);
            // Fills the patient's ID and name from the card and switches the settle type to the
            // configured insurance type.
            this.coBoxSettleType.SelectedValue = His.Com.Win.ConfigServer.MI.OptSettleType;

            this.tsBtnMICard.Tag = mi.data;
        }

        /// <summary>
        /// 读卡
        /// </summary>
        private void tsbtnReadCard_Click(object sender, EventArgs e)
        {
            // Plain card reading fills the patient panel but stores nothing for insurance
            // registration.
            var mi = GlobalTool.ReadCard();
            if (!mi) return;
            this.ucRegInfo1.SetControlByPatInfo(mi.data);
            this.ShowMessage("读卡成功");
        }

        private void tsBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
