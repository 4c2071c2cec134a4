/*
 * Drives the outpatient settlement screen. A paged registration list feeds SetReg, which loads the
 * patient's pending temporary fee rows through the business object. It shows them split into order
 * fees and added fees, with totals per fee type and per executing department. Order fees come in
 * through a selection dialog and added fees through drug, item and material edit dialogs; DelTmp
 * removes rows, and each successful change reloads through RefreshFees. Every import, addition,
 * deletion and settlement is keyed by the static ChargeNo, and settlement hands the rows to
 * SettleOpt.Charge, prints and draws a new number.
 */
using His.Com.Win;
using His.DBModel;
using EvtaVia.Win.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Win.Extend;
using EvtaVia.Win;
using EvtaVia;
using EvtaVia.Extend;
using His.Com.Enums;
using His.Com.Doc;
using His.Com.Charge;
using static His.Com.Charge.OptSettle;
using static His.Com.Charge.RegCore;
using His.Com.Win.Settle;

namespace His.Charge
{
    using System;
    using System.Windows.Forms;

    public partial class FrmOptSettle : FrmBase
    {
        /// <summary>
        /// Static, so the number outlives one form instance and is shared by every FrmOptSettle;
        /// Load draws one only when it is still empty.
        /// </summary>
        private static String ChargeNo { get; set; }

        /// <summary>
        /// Pending fee rows last loaded for CurrReg; null when the business object returned none,
        /// which the settle button treats as nothing to settle.
        /// </summary>
        private List<Chr_OptFee_Tmp> CurrTmpList { get; set; }

        /// <summary>
        /// Patient currently shown; each fee action checks it for null before doing anything.
        /// </summary>
        private Chr_Reg CurrReg { get; set; }

        private FormQuery<ArgRecord, Chr_Reg> RegQuery { get; set; }

        /// <summary>
        /// Wires the registration grid, search box, search button and pager to
        /// BLLObj.GetRegRecords, with SetSearchArg filling the criteria before each query, then
        /// loads the first page.
        /// </summary>
        private void InitRegQuery()
        {
            this.RegQuery = new FormQuery<ArgRecord, Chr_Reg>
            {
                Dgv = this.dgvReg,
                BtnSearch = this.tsBtnSearchPat,
                Owner = this,
                PageNav = this.ucPageReg,
                TxtSearch = this.tsTxtSearchReg,
                GetListHandle = this.BLLObj.GetRegRecords,
                OnSearchBefore = this.SetSearchArg,
                OnSearchAfter = obj =>
                {

                },
            };
            this.RegQuery.Init();

            this.RegQuery.RefreshData();
        }
        
        /// <summary>
        /// Runs before every query, so changes to the dates, the checkbox or the quick search box
        /// take effect on the next refresh without further wiring.
        /// </summary>
        private void SetSearchArg(ArgRecord arg)
        {
            arg.OnlyValidTime = true;
            arg.IsCharge = true;
            arg.StartDate = this.tsDtpStartDate.Value;
            arg.EndDate = this.tsDtpEndDate.Value;
            arg.IsSee = true;
            // Unchecked limits results to FeeStatus 1; checked (含已收费) drops the filter so already
            // charged registrations appear as well.
            if (!this.tsChBoxAllReg.Checked)
            {
                arg.FeeStatus = 1;
            }
            else
            {
                arg.FeeStatus = null;
            }
            // The index follows the order of the three search-type entries set in the designer, 0
            // being the first.
            arg.SearchType = this.tsCoBoxSearchType.SelectedIndex;
            arg.SearchNo = tsTxtFastSearch.Text;
        }

        /// <summary>
        /// Loads fees before filling the header fields; with isSelectOrder true and no order fee
        /// rows after loading, it opens the order selection dialog at once, as reading a card or a
        /// single quick-search hit does.
        /// </summary>
        public void SetReg(Chr_Reg reg, bool isSelectOrder =false)
        {
            if (reg == null) return;
            this.CurrReg = reg;
            this.RefreshFees();

            // Preselects the registration's settle type in the combo box bound during Load.
            this.tsCoBoxSettleType.ComboBox.SelectedValue = this.CurrReg.SettleType;

            this.txtPatName.SetValue(this.CurrReg.Id, this.CurrReg.PatName);
            this.txtSeeNo.Text = this.CurrReg.SeeNo;
            this.txtSex.Text = this.CurrReg.SexName;
            this.txtAge.Text = this.CurrReg.AgeCaption;
            this.txtDept.Text = this.CurrReg.DeptName;
            this.txtDoctor.Text = this.CurrReg.DoctorName;
            this.txtDiags.Text = this.CurrReg.DiagNames;

            if (isSelectOrder && this.dgvFeeDetail.Rows.Count == 0)
            {
                 SelectOrderFee();
            }
        }

        /// <summary>
        /// chargeNo is passed through to GetTmpData; callers pass the current ChargeNo after an
        /// import or deletion, and null when switching patient, adding a fee or after settlement.
        /// </summary>
        private void RefreshFees(String chargeNo = null)
        {
            if (CurrReg == null)
            {
                return;
            }
            CurrTmpList = this.BLLObj.GetTmpData(CurrReg.Id, chargeNo);

            if (CurrTmpList == null)
            {
                // No pending rows: the patient's next fees start a charge number of their own
                // instead of keeping the previous patient's.
                ChargeNo = this.GetBNo(EmBNoType.门诊结算);
                this.dgvFeeDetail.DataSource = null;
                this.dgvFeeAdd.DataSource = null;
                this.dgvFeeType.DataSource = null;
                this.dgvFeeExecDept.DataSource = null;
                this.tslbAmountSum.Text = "0.00";
            }
            else
            {
                // Both search boxes are cleared only when the patient has pending rows.
                this.tsTxtFastSearch.Text = "";
                this.tsTxtSearchReg.Text = "";

                // Adopts the number of the first pending row so later imports and additions join
                // the same charge.
                ChargeNo = CurrTmpList.First().ChargeNo;

                // Rows whose AddFeeType is None came from orders; any other value marks an added
                // fee, so each row lands in exactly one of the two grids.
                this.dgvFeeDetail.DataSource = this.CurrTmpList.FindAll(s => s.AddFeeType == (int)AddFeeType.None);
                this.dgvFeeAdd.DataSource = this.CurrTmpList.FindAll(s => s.AddFeeType != (int)AddFeeType.None);

                this.tslbAmountSum.Text = String.Format("{0:0.00}", this.CurrTmpList.Sum(s => s.Amount));

                // Summary rows reuse Chr_OptFee_Tmp with only name and amount set; for example two
                // rows of one fee type at 10.00 and 5.50 become a single row of 15.50, named after
                // the first row in the group.
                List<Chr_OptFee_Tmp> feeTypes = new List<Chr_OptFee_Tmp>();
                var feetypeGroups = this.CurrTmpList.GroupBy(s => s.FeeTypeCode);
                foreach (var feetypeGroup in feetypeGroups)
                {
                    var fData = feetypeGroup.First();
                    String feeTypeName = fData.FeeTypeName;
                    feeTypes.Add(new Chr_OptFee_Tmp
                    {
                        FeeTypeName = feeTypeName,
                        Amount = feetypeGroup.Sum(s => s.Amount),
                    });
                }
                this.dgvFeeType.DataSource = feeTypes;

                List<Chr_OptFee_Tmp> deptTypes = new List<Chr_OptFee_Tmp>();
                // Same summary keyed by executing department id, with the display name taken from
                // the group's first row.
                var deptGroups = this.CurrTmpList.GroupBy(s => s.ExecDeptId);
                foreach (var deptGroup in deptGroups)
                {
                    var fData = deptGroup.First();
                    deptTypes.Add(new Chr_OptFee_Tmp
                    {
                        ExecDeptName = fData.ExecDeptName,
                        Amount = deptGroup.Sum(s => s.Amount),
                    });
                }
                this.dgvFeeExecDept.DataSource = deptTypes;
            }
        }

        private void FrmOptSettle_Load(object sender, EventArgs e)
        {
            // The card button is shown only when card use or the MI setting is enabled.
            this.tsBtnReadCard.Visible = ConfigServer.Charge.EnableCard || ConfigServer.MI.EanbleMI;
            this.tsDtpStartDate.Value = DateTime.Now.Date;
            this.tsDtpEndDate.Value = DateTime.Now.Date;
            this.tsCoBoxSearchType.SelectedIndex = 0;
            // The query is initialised after the dates and search type are set, because its first
            // refresh calls SetSearchArg, which reads them.
            InitRegQuery();

            ComBoxEx.BindSettleType(this.tsCoBoxSettleType.ComboBox, arg =>
            {
                arg.OptMark = true;
            }, false);

            if (ChargeNo.IsEmpty())
            {
                ChargeNo = this.GetBNo(EmBNoType.门诊结算);
            }
            // BNo cells merge across adjacent rows, and ItemGroupName cells merge according to
            // GroupNoMergeScheme.
            this.dgvFeeDetail.AddMergeColumn("BNo", false);
            this.dgvFeeDetail.AddMergeColumn<Chr_OptFee_Tmp>("ItemGroupName", GroupNoMergeScheme, null, null, false);
        }
        /// <summary>
        /// Decides whether two adjacent rows share one ItemGroupName cell: a 成药处方 row without
        /// GroupNo never merges, otherwise rows merge when their BNo values match.
        /// </summary>
        private bool GroupNoMergeScheme(Chr_OptFee_Tmp sData, Chr_OptFee_Tmp eData)
        {
            EmOrderType orderType = (EmOrderType)eData.OrderType;
            if (eData.GroupNo == null && orderType == EmOrderType.成药处方)
            {
                return false;
            }
            return sData.BNo == eData.BNo;
        }
        private void SelectOrderFee()
        {
            if (CurrReg == null)
            {
                ShowMessage("未选中挂号患者");
                return;
            }
            FrmOptSettleSelect frm = new FrmOptSettleSelect(this.CurrReg);
            // The dialog calls back with the chosen order ids, which are imported under the
            // current ChargeNo; the grids reload only on success, and the result goes back to the
            // dialog.
            frm.OnSelectedOrders = p =>
            {
                var result = BLLObj.ImpOrderFee(new ArgImpOrder { ChargeNo = ChargeNo, OrderIds = p, RegId = this.CurrReg.Id });
                if (result)
                {
                    RefreshFees(ChargeNo);
                }
                return result;
            };
            frm.ShowDialog();
        }
        private void tsBtnSelectOrderFee_Click(object sender, EventArgs e)
        {
            SelectOrderFee();
        }

        private void dgvReg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.SelectOrderFee();
        }

        private void dgvReg_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Handles both selection changes and cell clicks; an empty selection leaves the
            // current patient in place.
            var reg = this.dgvReg.GetSelectedClassData<Chr_Reg>();
            if (reg == null) return;
            this.SetReg(reg, false);
        }
        /// <summary>
        /// Shared removal path: delType sets the scope, caption goes into the confirmation prompt,
        /// and SetArg lets a caller add fields such as a single row id; removal is scoped by
        /// ChargeNo and the registration id.
        /// </summary>
        private void DelTmp(int delType, string caption, Action<ArgDelTmp> SetArg = null)
        {
            if (CurrReg == null)
            {
                ShowMessage("未选中挂号患者");
                return;
            }

            if (!this.ShowQuestion(String.Concat("确实要移除 ", caption, " 吗？"), "清除确认"))
            {
                return;
            }

            ArgDelTmp arg = new ArgDelTmp()
            {
                ChargeNo = ChargeNo,
                DelType = delType,
                RegId = this.CurrReg.Id,
            };
            if (SetArg != null)
            {
                SetArg(arg);
            }

            var result = BLLObj.DelTmpData(arg);
            // The business message is shown whether the removal succeeded or not.
            ShowMessage(result.msg);
            if (result)
            {
                RefreshFees(ChargeNo);
            }
        }

        private void tsBtnDelOrderFeeALL_Click(object sender, EventArgs e)
        {
            DelTmp((int)EmOptChargeDelType.Order, "医嘱费用明细");
        }

        private void tsBtnDelAddFeeALL_Click(object sender, EventArgs e)
        {
            DelTmp((int)EmOptChargeDelType.Add, "附加费用明细");
        }

        private void tsBtnClear_Click(object sender, EventArgs e)
        {
            DelTmp((int)EmOptChargeDelType.All, "全部数据");
        }

        private void tsmiDelAddFee_Click(object sender, EventArgs e)
        {
            var selData = this.dgvFeeAdd.GetSelectedClassData<Chr_OptFee_Tmp>();
            if (selData == null)
            {
                ShowMessage("未选中记录");
                return;
            }
            // A null item name becomes an empty caption so the prompt still builds; the row Id
            // narrows the deletion to that one row.
            DelTmp((int)EmOptChargeDelType.One, selData.ItemName ?? "", arg =>
            {
                arg.Id = selData.Id;
            });
        }

        private void AddAttachFee(int addFeeType, Func<FrmBaseEdit> CreateAddForm)
        {
            // The patient on screen (CurrReg), whether picked in the grid or loaded by 读卡.
            var reg = this.CurrReg;
            if (reg == null)
            {
                ShowMessage("没有选中患者");
                return;
            }
            // The factory runs only after the patient check, so no dialog is built without a
            // patient.
            var frm = CreateAddForm();
            var resultInfo = frm.ShowDialog(new EditFormArgs
            {
                SaveModel = new Chr_OptFee_Tmp(),
                SaveHandle = (m) =>
                {
                    var model = m as Chr_OptFee_Tmp;
                    // Uses the local captured before the dialog opened, so the saved row belongs
                    // to the patient on screen at that moment.
                    model.RegId = reg.Id;
                    model.ChargeNo = ChargeNo;
                    model.AddFeeType = addFeeType;
                    return BLLObj.AddTmp(model);
                }
            });
            if (resultInfo)
            {
                RefreshFees(null);
            }
        }

        private void tsBtnAddDrug_Click(object sender, EventArgs e)
        {
            AddAttachFee((int)AddFeeType.Drug, () => new FrmOptSettleAddWest());
        }

        private void tsBtnAddItem_Click(object sender, EventArgs e)
        {
            AddAttachFee((int)AddFeeType.Item, () => new FrmOptSettleAddItem());
        }

        private void tsBtnAddMat_Click(object sender, EventArgs e)
        {
            AddAttachFee((int)AddFeeType.Mat, () => new FrmOptSettleAddMat());
        }

        private void tsBtnSettle_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
            {
                ShowMessage("未选中挂号患者");
                return;
            }
            if (CurrTmpList == null || CurrTmpList.Count == 0)
            {
                ShowMessage("没有结算的记录");
                return;
            }

            Chr_SettleType settleType = this.tsCoBoxSettleType.GetSelectedItem<Chr_SettleType>();
            if (settleType == null)
            {
                ShowMessage("请选择结算方式");
                return;
            }
            // Charge receives the total and the rows; SaveHandle is the callback through which the
            // settle flow saves, forwarding its pay list and its verify flag as OnlyVerify.
            SettleOpt.ArgCharge arg = new SettleOpt.ArgCharge()
            {
                SettleType = settleType,
                SettleNo = ChargeNo,
                SettleBizType = EmSettleBizType.门诊缴费,
                RegMain = this.CurrReg,
                PatInfo = null,
                FeeAmount = this.CurrTmpList.Sum(s => s.Amount),
                FeeDetails = this.CurrTmpList,
                SaveHandle = (saveArg) =>
                {
                    return BLLObj.SaveCharge(new OptSettle.ArgSaveCharge()
                    {
                        SettleTypeId = settleType.SettleTypeId,
                        ChargeNo = ChargeNo,
                        ChargeSource = (int)EmChargeSource.收费处,
                        RegId = this.CurrReg.Id,
                        PayList = saveArg.PayList,
                        OnlyVerify = saveArg.IsVerify,
                    });
                }
            };
            var resultInfo = SettleOpt.Charge(arg);
            if (resultInfo)
            {
                // On success the result is cast to reach the print data returned by SaveCharge.
                var result = resultInfo as ApiResult<OptSettle.RetSaveCharge>;
                this.PrintHis(result.data.PrintData);

                ShowMessage("结算成功");

                RefreshFees();

                // A fresh number is drawn after a successful settlement even when rows under
                // another number remain, so the next fees never reuse the number just settled.
                ChargeNo = this.GetBNo(EmBNoType.门诊结算);
            }
            else
            {
                // The settle flow can set CB_IgnorePrompt on the argument to suppress this message
                // box.
                if (!arg.CB_IgnorePrompt)
                {
                    this.ShowMessageBox(resultInfo.msg);
                }
            }
        }

        private void tsBtnReadCard_Click(object sender, EventArgs e)
        {
            var result = GlobalTool.ReadCardOpt();
            if (!result)
            {
                this.ShowMessageBox(result.msg);
                return;
            }
            // Passing true opens order selection straight away when the card's registration has no
            // order fees yet.
            SetReg(result.data, true);
        }

        private void tsBtnMICard_Click(object sender, EventArgs e)
        {

        }
        private void tsBtnNewReg_Click(object sender, EventArgs e)
        {
            FrmRegEdit frm = new FrmRegEdit(null);
            frm.Text = "新增患者";
            frm.SaveHandle = reg =>
            {
                ArgSaveAdd arg = new ArgSaveAdd()
                {
                    IsBreakVerifyRepeat = false,
                    RegModel = reg,
                };
                reg.RegSource = (int)EmRegSource.结算挂号;
                ApiResult<RetSaveAdd> result;
                // First attempt checks for duplicates; if the business object reports a repeat,
                // the user confirms and the save retries with IsBreakVerifyRepeat true, while
                // declining returns an error with an empty message. The loop ends on success or on
                // any failure not flagged as a repeat.
                do
                {
                    result = BLLObj.SaveAddReg(arg);
                    if (result) break;
                    if (result.data.IsRepeat)
                    {
                        if (!this.ShowQuestion("该患者科室已经挂号，是否继续挂号？", "重复挂号确认"))
                            return ApiResult.RetErr("");
                        arg.IsBreakVerifyRepeat = true;
                    }
                }
                while (result.data.IsRepeat);
                if (result)
                {
                    // The new registration is appended to the grid and made the current patient.
                    this.dgvReg.AddDataSource(result.data.AddModel, false);
                    this.SetReg(result.data.AddModel, false);
                }
                return result;
            };
            frm.ShowDialog();
        }

        private void tsTxtFastSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                RegQuery.RefreshData();

                // A single match is taken at once and, lacking order fees, goes straight to order
                // selection.
                if (this.dgvReg.Rows.Count == 1)
                {
                    Chr_Reg reg = this.dgvReg.GetSelectedClassData<Chr_Reg>(0);
                    SetReg(reg, true);
                }
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
