/*
 * Drives an outpatient reception form in one of two modes. In full mode it registers a new patient
 * or edits and saves an existing visit's registration and chart fields. In diagnosis-only mode it
 * hides the registration panel and shows just the diagnosis grids. The Load handler picks the
 * mode, then fills controls from `CurrReg`, which acts as the shared state. Diagnoses are added,
 * removed and reordered one at a time through `BLLObj`, keyed by `CurrReg.Id`. The Save button
 * then dispatches to `SaveAdd` for a new visit or `SaveReceive` for an existing one.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using static EvtaVia.Win.Config;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.Com.BaseInfo;
using His.Com.Charge;
using static His.Com.Charge.RegCore;
using His.Com.Doc;
using static His.Com.Doc.DocDiag;
using static His.Com.Doc.OptOrder;
using His.Com.Win;
using His.Com.Win.Emr;
using His.Com.Win.MI;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace His.Doc
{
    public partial class FrmOptOrderReceive : FrmBaseModal
    {
        private His.Doc.DaBLL.OptOrderBLL BLLObj { get; } = new His.Doc.DaBLL.OptOrderBLL();
        /// <summary>
        /// Passing a null `reg` makes the form treat the visit as new, because Load derives
        /// `IsNewReg` from `CurrReg == null`; `onlyDiag` limits the form to diagnosis editing.
        /// </summary>
        public FrmOptOrderReceive(His.DBModel.Chr_Reg reg, bool onlyDiag = false)
        {
            InitializeComponent();
            CurrReg = reg;
            OnlyDiag = onlyDiag;
        }
        /// <summary>
        /// The private setter lets `SaveAdd` replace this with the saved model; callers read it
        /// after the dialog closes to see `DiagNames`, `IsSee` and `SeeTime`.
        /// </summary>
        public His.DBModel.Chr_Reg CurrReg { get; private set; }
        bool OnlyDiag {  get; }
        bool IsNewReg { get; set; }
        private FormQuery<ArgSearch, RetDiag> DiagQuery { get; set; }
        /// <summary>
        /// Binds the search box, button, result grid and pager into one query object, so searching
        /// and paging of the diagnosis source list run through `GetDiagALL`.
        /// </summary>
        private void InitDiagQuery()
        {
            DiagQuery = new FormQuery<ArgSearch, RetDiag>()
            {
                BtnSearch = tsBtnSearchDiag,
                TxtSearch = tsTxtDiagSearch,
                Dgv = dgvDiagSource,
                Owner = this,
                PageNav = ucPageDiag,
                OnSearchBefore = SearchDiagBefore,
                OnSearchAfter = SearchDiagAfter,
                GetListHandle = QueryHelper.M.GetDiagALL,
            };
            DiagQuery.Init();
        }
        /// <summary>
        /// Runs before each search and copies the category and source combo selections into the
        /// search argument; `tsBtnAddDiag_Click` later reads `DiagSource` back from
        /// `DiagQuery.SearchArg`.
        /// </summary>
        private void SearchDiagBefore(ArgSearch arg)
        {
            arg.Category = (int)ComBoxExtend.ToEnum<EmDiagCategory>(tsCoBoxCategory.ComboBox);
            arg.DiagSource = (int)ComBoxExtend.ToEnum<EmDiagSource>(tsCoBoxDiagSource.ComboBox);
        }
        private void SearchDiagAfter(object state)
        {
        }
        /// <summary>
        /// Cell-edit callback for the SortNo and CondTypeName columns. It returns false without a
        /// server call when the sort number is unchanged or the condition text is empty. Edits from
        /// any other text box return true.
        /// </summary>
        private bool SetCellEdit(Doc_Opt_Diag m, EditText txt)
        {
            if (txt == txtSortNo)
            {
                if (m.SortNo == txtSortNo.Value) return false;
                var s = BLLObj.SetDiagSortNo(new Doc_Opt_Diag { Id = m.Id, SortNo = (int)txtSortNo.Value });
                ShowMessage(s.msg);
                // The double negation turns the result object into a plain bool, the same success
                // test that `if (s)` uses elsewhere.
                return !!s;
            }
            else if (txt == txtCondType)
            {
                if (txtCondType.Text.IsEmpty()) return false;
                // `CondType` stores the selected item's value as text, and `CondTypeName` stores
                // the shown text.
                var s = BLLObj.SetDiagCondType(new Doc_Opt_Diag { Id = m.Id, CondType = $"{txtCondType.ValueItem}", CondTypeName = txtCondType.Text });
                ShowMessage(s.msg);
                return !!s;
            }
            else return true;
        }
        /// <summary>
        /// Reloads the added-diagnosis grid from the server for the current visit, replacing any
        /// rows added locally.
        /// </summary>
        private void RefreshDiag()
        {
            var ret = BLLObj.GetDiags(CurrReg.Id);
            dgvDiag.DataSource = ret.data;
        }
        /// <summary>
        /// Kept so the condition-type combo grid's search lambda can return the same dictionary
        /// list each time it opens.
        /// </summary>
        List<Dict_Common> CondTypeData { get; set; }
        private string GetDiagNames()
        {
            // Joins every added diagnosis's `CustomName` with commas, for example two rows "A" and
            // "B" give "A,B". It yields an empty string when the grid has no data source.
            return string.Join(",", dgvDiag.GetDataSource<Doc_Opt_Diag>(s => true)?.Select(s => s.CustomName) ?? Enumerable.Empty<string>());

        }
        /// <summary>
        /// Fills the registration panel. A new visit gets a fresh `Chr_Reg` whose Id is issued at
        /// once by `BLLObj.NewId()`, because `AddDiag` stamps `CurrReg.Id` onto diagnoses before
        /// the visit itself is saved.
        /// </summary>
        private void InitRegControl()
        {
            ucRegInfo1.Init();
            txtDept.Text = LoginUser.DeptName;
            txtRegDoctor.Text = LoginUser.UserName;

            ComBoxEx.BindRegLevel(coBoxRegLevel, false);
            // Restricts the settle-type list by setting `OptMark` on the lookup argument.
            ComBoxEx.BindSettleType(coBoxSettleType, arg =>
            {
                arg.OptMark = true;
            }, false);

            if (IsNewReg)
            {
                CurrReg = new Chr_Reg();
                CurrReg.Id = BLLObj.NewId();

                ucRegInfo1.SetAnalyIDNo();
                ucRegInfo1.SetNameSearch();
                ucRegInfo1.SetPhoneSearch();
                dtpSeeTime.Value = DateTime.Now;
            }
            else
            {
                ucRegInfo1.SetObjectToControl(CurrReg);
                chBoxUseMRBook.Checked = CurrReg.IsUseMRBook;
                coBoxRegLevel.Text = CurrReg.RegLevelName;
                coBoxSettleType.ValueItem = CurrReg.SettleType;
                chBoxIsCD.Checked = CurrReg.IsCD;
                // A visit that has no stored see time shows the current time instead.
                if(CurrReg.SeeTime.HasValue)
                {
                    dtpSeeTime.Value = CurrReg.SeeTime.Value;
                }
                else
                {
                    dtpSeeTime.Value = DateTime.Now;
                }
                // Loads any saved chart data for this visit into the fields bound through `dcm1`.
                // Those bindings are the ones whose display member is set, such as ChiefComplaint
                // or Pulse.
                var receiveInfo = BLLObj.GetReceiveInfo(new ArgReceiveInfo { RegId = CurrReg.Id });
                if (receiveInfo != null)
                {
                    dcm1.SetObjectToControl(receiveInfo);
                }
            }
            // Card reading, clear-input, visit-record lookup, the medical-record-book box and the
            // registration level can be changed only while creating a new visit.
            chBoxUseMRBook.Enabled = tsBtnClearInput.Visible = IsNewReg;
            tsbtnReadCard.Visible = IsNewReg;
            tsBtnMICard.Visible= IsNewReg;
            coBoxRegLevel.Enabled = IsNewReg;
            tsBtnRegRecord.Visible = IsNewReg;
            // Cancel is offered only when the visit is already marked as seen.
            tsBtnCancel.Visible = CurrReg.IsSee;
        }
        private void InitDiagControl()
        {
            // The category list comes from a comma-separated setting. The predicate returns false
            // for every item when that setting is empty, and otherwise returns false only for the
            // categories it names.
            var categoryList = Settings.DocOpt_DiagCategoryList.SplitByNotEmpty(",");
            ComBoxExtend.BindEnum<EmDiagCategory>(tsCoBoxCategory.ComboBox, item =>
            {
                if (categoryList == null || categoryList.Length == 0) return false;
                return !categoryList.Contains(item.ToString());
            }, false);
            ComBoxExtend.BindEnum<EmDiagSource>(tsCoBoxDiagSource, false);
            tsCoBoxCategory.Text = Settings.DocOpt_DiagCategory;
            tsCoBoxDiagSource.Text = Settings.DocOpt_DiagSource;

            // Routes in-grid edits of these two columns through `SetCellEdit`, which persists each
            // change as it is made.
            dgvDiag.SetInputEdit<Doc_Opt_Diag>("CondTypeName", txtCondType, this.SetCellEdit);
            dgvDiag.SetInputEdit<Doc_Opt_Diag>("SortNo", txtSortNo, this.SetCellEdit);
            dgvDiag.InputEditSkipMode = 0;
            CondTypeData = DictHelper.GetDicts(His.Com.Enums.EmDictType.IptCond);
            var cobjCondType = ComboxGridEx.SetDictCoGrid(base.CoBoxGrid, txtCondType, "病情", search => CondTypeData);
            cobjCondType.IsEnterShow = true;
            cobjCondType.IsSendTabKey = false;

            InitDiagQuery();
            // No initial query runs when the selected source is the diagnosis dictionary; the list
            // fills only after a search.
            if (ComBoxExtend.ToEnum<EmDiagSource>(tsCoBoxDiagSource) != EmDiagSource.诊断字典)
            {
                DiagQuery.RefreshData();
            }
            // A new visit has no stored diagnoses yet, so the grid is loaded only for an existing
            // one.
            if (!IsNewReg)
            {
                RefreshDiag();
            }
        }
        private void FrmOptOrderReceive_Load(object sender, EventArgs e)
        {
            // A new visit is inferred from the absence of a passed registration.
            IsNewReg = CurrReg == null;
            if (!OnlyDiag)
            {
                InitRegControl();
            }
            else
            {
                // Diagnosis-only mode needs an existing visit to attach diagnoses to, so without
                // one the form closes during Load.
                if(IsNewReg)
                {
                    ShowMessageBox("未选中患者");
                    Close();
                    return;
                }
                toolStripTop.Visible = false;
                panel_Left.Visible = false;
                tsbtnExit2.Visible = true;
                // Shrinks the form by the hidden left panel's width and shifts it right by half
                // that width, keeping it centred. For example, a 1247-wide form with a 560-wide
                // panel becomes 687 wide and moves 280 to the right.
                this.Width = this.Width - panel_Left.Width;
                this.Left=this.Left+ panel_Left.Width / 2;
            }
            InitDiagControl();

            // Called after all controls have been filled from `CurrReg`.
            CurrReg.ClearChangedState();
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves one diagnosis for the current visit. The first diagnosis becomes the main one, and
        /// each sort number is the row count plus one, so with 2 rows present the new one is not
        /// main and gets SortNo 3. On failure the grid is left unchanged.
        /// </summary>
        private void AddDiag(Doc_Opt_Diag diag)
        {
            diag.RegId = CurrReg.Id;
            diag.IsMain = dgvDiag.Rows.Count == 0;
            diag.SortNo = dgvDiag.Rows.Count + 1;
            var ret = BLLObj.AddDiag(diag);
            ShowMessage(ret.msg);
            if (!ret) return;

            dgvDiag.AddDataSource(ret.data, false, false);
            tsTxtDiagSearch.Focus();
            tsTxtDiagSearch.SelectAll();
            // After a traditional-medicine disease is added, the category switches to syndrome,
            // and after a syndrome it switches back to disease, so the two are entered as
            // alternating pairs.
            if (diag.Category == (int)EmDiagCategory.中医疾病)
            {
                tsCoBoxCategory.Text = $"{EmDiagCategory.中医证候}";
            }
            if (diag.Category == (int)EmDiagCategory.中医证候)
            {
                tsCoBoxCategory.Text = $"{EmDiagCategory.中医疾病}";
            }
            tsTxtDiagSearch.Focus();
        }

        /// <summary>
        /// Builds a diagnosis from the selected source row. The source comes from the last search
        /// argument rather than the current combo value, and the condition type uses the
        /// server-configured default.
        /// </summary>
        private void tsBtnAddDiag_Click(object sender, EventArgs e)
        {
            var diagSource = dgvDiagSource.GetSelectedClassData<RetDiag>();
            if (diagSource == null)
            {
                ShowMessage("未选中诊断");
                return;
            }
            AddDiag(new Doc_Opt_Diag
            {
                DiagNo = diagSource.DiagNo,
                DiagName = diagSource.DiagName,
                DiagSource = DiagQuery.SearchArg.DiagSource.Value,
                Category = diagSource.Category,
                CondType = ConfigServer.Doc.Opt_DefCondType,
                CondTypeName = ConfigServer.Doc.Opt_DefCondTypeName
            });
        }

        /// <summary>
        /// Double-click, Enter in the grid and the Add button all share this one add path.
        /// </summary>
        private void dgvDiagSource_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tsBtnAddDiag_Click(sender, e);
        }

        /// <summary>
        /// Pressing Down in the search box moves selection to the first result and focuses the
        /// grid, so the user can pick a diagnosis without the mouse.
        /// </summary>
        private void tsTxtDiagSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (dgvDiagSource.Rows.Count > 0)
                {
                    dgvDiagSource.Rows[0].Selected = true;
                    dgvDiagSource.Focus();
                }
            }
        }

        private void dgvDiagSource_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tsBtnAddDiag_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                tsTxtDiagSearch.Focus();
                tsTxtDiagSearch.SelectAll();
            }
        }
        /// <summary>
        /// Deletes only after confirmation. On success it refetches the whole list, so the grid
        /// shows whatever main and sort-number state the server now holds.
        /// </summary>
        private void tsBtnDiagDel_Click(object sender, EventArgs e)
        {
            var m = dgvDiag.GetSelectedClassData<Doc_Opt_Diag>();
            if (m == null)
            {
                ShowMessage("未选中诊断");
                return;
            }
            if (!ShowQuestion($"确实要移除诊断：{m.DiagName} 吗？", "移除确认")) return;
            var s = BLLObj.DelDiag(new ArgDelDiag
            {
                DiagId = m.Id,
                RegId = m.RegId,
            });
            ShowMessage(s.msg);
            if (s) RefreshDiag();
        }

        private void tsBtnSetMainDiag_Click(object sender, EventArgs e)
        {
            var m = dgvDiag.GetSelectedClassData<Doc_Opt_Diag>();
            if (m == null)
            {
                ShowMessage("未选中诊断");
                return;
            }
            if (!ShowQuestion($"确实要将：{m.DiagName} 设置为主诊断吗？", "设置主诊断")) return;
            var ret = BLLObj.SetMainDiag(m.Id);
            ShowMessage(ret.msg);
            // Binds the list returned by the call, which carries the updated main flag for all
            // rows.
            if (ret) dgvDiag.DataSource = ret.data;
        }

        private void tsBtnRefreshDiag_Click(object sender, EventArgs e)
        {
            RefreshDiag();
            ShowMessage("刷新完成");
        }
        
        /// <summary>
        /// Writes the current diagnosis names back onto `CurrReg` only when they differ, so the
        /// caller sees diagnoses edited in this session. `CurrReg` can still be null here when
        /// diagnosis-only mode closes during Load.
        /// </summary>
        private void FrmOptOrderReceive_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CurrReg == null) return;
            var ret = GetDiagNames();
            if (!ret.StringEquals(CurrReg.DiagNames))
            {
                CurrReg.DiagNames = ret;
            }
        }

        /// <summary>
        /// Registers a new visit after confirmation. The registration, settle type, registration
        /// level, chart fields, see time and the joined diagnosis names are all gathered into one
        /// save argument.
        /// </summary>
        private void SaveAdd()
        {
            if (!ShowQuestion("确实要新增患者？", "保存确认")) return;
            var miCardData = tsBtnMICard.Tag as MICardRet;
            var rcvInfo = new Doc_Opt_Receive();
            dcm1.GetObjectByControl(rcvInfo);
            var arg = new His.Com.Doc.OptOrder.ArgSaveAdd { IsBreakVerifyRepeat = false, };

            ucRegInfo1.GetObjectByControl(CurrReg);
            CurrReg.SettleType = coBoxSettleType.GetSelectedValue();
            CurrReg.IsUseMRBook = chBoxUseMRBook.Checked;

            //设置默认值
            CurrReg.RegSource = (int)EmRegSource.医生挂号;

            CurrReg.RegLevel = coBoxRegLevel.GetSelectedValue();
            CurrReg.IsCD = chBoxIsCD.Checked;


            CurrReg.DiagNames = GetDiagNames();
            CurrReg.MIPsnNo = miCardData?.PsnBaseInfo?.psn_no;
            CurrReg.SeeTime = dtpSeeTime.Value;
            arg.RegModel = CurrReg;
            arg.ReceiveInfo = rcvInfo;

            // Card data read earlier is discarded when its name or ID number no longer matches the
            // entered patient, so the visit is saved without an insurance person number.
            if (miCardData != null)
            {
                if(miCardData.psn_name != CurrReg.PatName
                    || miCardData.PsnBaseInfo.certno != CurrReg.IDNo)
                {
                    miCardData = null;
                    tsBtnMICard.Tag = null;
                    CurrReg.MIPsnNo = null;
                }
            }

            // Retry loop: when the server reports a repeat registration in this department and the
            // user agrees, the same argument is resent with repeat checking turned off. Any other
            // failure shows the message, focuses the field named in the result and stops.
            // Declining also stops.
            while (true)
            {
                var ret = BLLObj.SaveAdd(arg);
                if (!ret)
                {
                    if (((His.Com.Charge.RegCore.RetSaveAdd)ret.data).IsRepeat)
                    {
                        if (!ShowQuestion("该科室已经挂号，是否继续挂号？", "重复挂号确认")) break;
                        else
                        {
                            arg.IsBreakVerifyRepeat = true;
                            continue;
                        }
                    }
                    else
                    {
                        ShowMessage(ret.msg);
                        ucRegInfo1.SetControlFocus(((His.Com.Charge.RegCore.RetSaveAdd)ret.data).PropertyName);
                        break;
                    }
                }
                else
                {
                    // Only a successful save reaches the steps below, and `CurrReg` is replaced by
                    // the model the server stored.
                    CurrReg = ((His.Com.Charge.RegCore.RetSaveAdd)ret.data).AddModel;
                }

                // Insurance registration runs only when valid card data survived the match check.
                // The user may retry failures as often as they choose, while the local visit stays
                // saved either way.
                if (miCardData != null)
                {
                    //医保挂号
                    var retMI = MIAction.OptAction(EmMIOptAction.挂号,
                        data =>
                        {
                            data.SetValue("RegId", CurrReg.Id);
                            data.SetTagDict("MICardRet", miCardData);
                        }
                    );
                    if (!retMI)
                    {
                        while (ShowQuestion("医保挂号失败，是否重试？", "医保挂号重试"))
                        {
                            retMI = MIAction.OptAction(EmMIOptAction.挂号,
                             data=>
                             {
                                 data.SetValue("RegId", CurrReg.Id);

                             }
                            );
                            if (retMI)
                            {
                                ShowMessageBox($"医保挂号成功！");
                                break;
                            }
                        }
                    }
                    else
                    {
                        ShowMessageBox($"医保挂号成功！");
                    }

                }
                // OK is returned once the visit is saved, whether or not insurance registration
                // succeeded.
                DialogResult = DialogResult.OK;
                break;
            }
        }
        /// <summary>
        /// Saves edits to an existing visit together with its chart fields. On failure it focuses
        /// the offending field and leaves the form open; on success it marks the in-memory visit as
        /// seen.
        /// </summary>
        private void SaveReceive()
        {
            var rcvInfo = new Doc_Opt_Receive();
            dcm1.GetObjectByControl(rcvInfo);

            ucRegInfo1.GetObjectByControl(CurrReg);
            CurrReg.SettleType = coBoxSettleType.GetSelectedValue();
            CurrReg.IsUseMRBook = chBoxUseMRBook.Checked;
            CurrReg.IsCD = chBoxIsCD.Checked;
            CurrReg.DiagNames = GetDiagNames();
            CurrReg.SeeTime = dtpSeeTime.Value;
            var arg = new ArgSaveReceive { RegMain = CurrReg, ReceiveInfo = rcvInfo };

            var ret = BLLObj.SaveReceive(arg);
            if (!ret)
            {
                ShowMessage(ret.msg);
                ucRegInfo1.SetControlFocus(ret.data.PropertyName);
                return;
            }
            CurrReg.IsSee = true;
            ShowMessageBox("保存&&接诊成功");
            DialogResult = DialogResult.OK;
        }

        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            if (IsNewReg)
            {
                SaveAdd();
            }
            else
            {
                SaveReceive();
            }
        }

        /// <summary>
        /// On success, only the local copy is reset to not seen with no see time, matching what the
        /// server now records, and OK is returned so the caller can refresh.
        /// </summary>
        private void tsBtnCancel_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("确实要撤销接诊吗？", "撤销接诊确认")) return;
            var ret = BLLObj.SaveReceiveCancel(CurrReg.Id);
            if (!ret)
            {
                ShowMessage(ret.msg);
                return;
            }
            ShowMessageBox("撤销接诊成功！");
            CurrReg.IsSee = false;
            CurrReg.SeeTime = null;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Fills the patient fields from a chosen earlier visit and links `CurrReg` to the same
        /// patient. It then re-adds each of that visit's diagnoses through `AddDiag`, so each
        /// becomes a new saved row under the current visit's Id.
        /// </summary>
        private void tsBtnRegRecord_Click(object sender, EventArgs e)
        {
            var frm = new FrmOptRecord();
            frm.IsSelectRecord = true;
            if (frm.ShowDialog() != DialogResult.OK) return;
            var reg = frm.Ret_RegMain;
            var diags = frm.Ret_Diags;
            ucRegInfo1.SetObjectToControl(reg);
            coBoxRegLevel.Text = reg.RegLevelName;
            coBoxSettleType.ValueItem = reg.SettleType;
            chBoxIsCD.Checked = reg.IsCD;
            CurrReg.PatInfoId = reg.PatInfoId;

            if (diags == null || diags.Count == 0) return;
            foreach (var diag in diags)
            {
                AddDiag(new Doc_Opt_Diag
                {
                    DiagNo = diag.DiagNo,
                    DiagName = diag.DiagName,
                    DiagSource = diag.DiagSource,
                    Category = diag.Category,
                    CondType = diag.CondType,
                    CondTypeName = diag.CondTypeName,
                });
            }
        }
        /// <summary>
        /// The Tag is cleared first so that a failed read leaves no stale card data. After a
        /// successful read, the Tag holds the card result for `SaveAdd` to check against the
        /// entered patient.
        /// </summary>
        private void tsBtnMICard_Click(object sender, EventArgs e)
        {
            tsBtnMICard.Tag = null;
            var ret = MIAction.ReadCard();
            if (!ret) return;
            ucRegInfo1.SetIdNo(ret.data.certno,ret.data.PsnBaseInfo.psn_name);
            // Switches settlement to the server-configured insurance settle type.
            coBoxSettleType.SelectedValue = ConfigServer.MI.OptSettleType;
            tsBtnMICard.Tag = ret.data;
        }

        private void tsbtnReadCard_Click(object sender, EventArgs e)
        {
            var ret = GlobalTool.ReadCard();
            if (!ret) return;
            ucRegInfo1.SetControlByPatInfo(ret.data);
            ShowMessage("读卡成功");
        }


        /// <summary>
        /// The one context menu serves both import buttons, and `SourceControl` tells which text
        /// box to fill. An unsuccessful or cancelled template pick changes nothing.
        /// </summary>
        private void tsmi_ImpTpl_Click(object sender, EventArgs e)
        {
            if(cMenu.SourceControl == btnImpChiefComplaint)
            {
                var s = EmrHelper.ShowElementTpl(ConfigServer.Emr.Code_主诉);
                if(!s)
                {
                    return;
                }
                var val = s.GetExtendVal("Val");
                txtChiefComplaint.Text = val;
            }else if(cMenu.SourceControl == btnImpMedicalHistory)
            {
                var s = EmrHelper.ShowElementTpl(ConfigServer.Emr.Code_现病史);
                if (!s)
                {
                    return;
                }
                var val = s.GetExtendVal("Val");
                txtMedicalHistory.Text = val;
            }
        }

        /// <summary>
        /// Finds the patient Id from the visit first, then from the patient picked in the
        /// registration control. It then fetches that patient's latest chart data and copies only
        /// the field matching the button that opened the menu.
        /// </summary>
        private void tsmi_ImpLast_Click(object sender, EventArgs e)
        {
            var patInfoId = CurrReg?.PatInfoId;
            if (patInfoId.IsEmpty())
            {
                patInfoId = CurrReg.PatInfoId;
            }
            if (patInfoId.IsEmpty())
            {
                var patInfo = ucRegInfo1.CurrPatInfo;
                if (patInfo == null)
                {
                    ShowMessage("未检索到患者历史就诊信息");
                    return;
                }
                patInfoId = patInfo.Id;
            }
            var rcvInfo = BLLObj.GetReceiveInfo(new ArgReceiveInfo { PatInfoId = patInfoId ,IsLastInfo=true});
            if (rcvInfo == null)
            {
                ShowMessage("历史数据为空");
                return;
            }
            if (cMenu.SourceControl == btnImpChiefComplaint)
            {
                txtChiefComplaint.Text = rcvInfo.ChiefComplaint;
            }
            else if (cMenu.SourceControl == btnImpMedicalHistory)
            {
                txtMedicalHistory.Text = rcvInfo.MedicalHistory;
            }
        }

        private void btnImpChiefComplaint_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A left click opens the shared menu at the pointer position; the right click opens it
        /// through the `ContextMenuStrip` property set on the button.
        /// </summary>
        private void btnImpChiefComplaint_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                cMenu.Show(btnImpChiefComplaint, e.Location);
            }
        }

        private void btnImpMedicalHistory_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                cMenu.Show(btnImpMedicalHistory, e.Location);
            }
        }

        /// <summary>
        /// Builds a free-text question from the entered sex, age and chief complaint. A temporary
        /// `Chr_Reg` is used so that reading the controls does not alter `CurrReg`.
        /// </summary>
        private void tsmi_AI_Diag_Click(object sender, EventArgs e)
        {
            var reg = new Chr_Reg();
            ucRegInfo1.GetObjectByControl(reg);
            His.Com.Win.DeepSeek.FrmDeepSeekQuery.ShowQuery(" 患者 "+reg.SexName+ ", 年龄："+ 
                reg.AgeCaption+ ", 主诉：" + txtChiefComplaint.Text+
                " ，该患者可能的诊断有哪些？");
        }
        /// <summary>
        /// Resets only the patient fields and the medical-record-book box; diagnoses, chart text
        /// and other selections are kept.
        /// </summary>
        private void tsBtnClearInput_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("确实要清空输入吗？", "清楚输入")) return;
            ucRegInfo1.SetEmpty();
            chBoxUseMRBook.Checked=false;
        }
    }
}
