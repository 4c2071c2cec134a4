/*
 * Drives the admission edit form. For a new admission it fills patient and admission fields from a
 * chosen registration, admission or admission application. It keeps outpatient and admission
 * diagnoses in DiagList and hands that list to the new Ipt_Main before saving. When
 * EditArg.IsEditShow is true the form edits an existing Ipt_Main instead, and diagnosis add, edit,
 * delete and refresh go straight to IptMainBLL rather than the in-memory list. NewIptNo holds the
 * admission number offered to new records; it is reused by OnLoad and ClearInput and replaced
 * after each successful new save. After a save, a record carrying an MI registration id is passed
 * to MIAction for admission or change.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Charge.DaBLL;
using His.Com;
using His.Com.Enums;
using His.Com.Ipt;
using His.Com.Win;
using His.Com.Win.MI;
using His.Com.Win.SelectForm;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace His.Charge.Ipt
{
    public partial class FrmIptMainEdit : FrmBaseEdit
    {

        #region 初始化
        /// <summary>
        /// Business object behind every data call in this form: diagnosis lookups, new ids from
        /// NewId, the Add save handler, and diagnosis add, edit and delete in edit mode.
        /// </summary>
        IptMainBLL BLLObj { get; } = new IptMainBLL();
        public FrmIptMainEdit()
        {
            InitializeComponent();
        }
        #endregion

        #region 变量
        /// <summary>
        /// Static, so one value is shared by every instance of this form in the process. A number
        /// fetched for one form is offered to the next new admission until AfterSave or the 生成住院号
        /// menu item replaces it.
        /// </summary>
        private static string NewIptNo { get; set; }

        /// <summary>
        /// 入院实体
        /// </summary>
        public Ipt_Main CurrMain { get; set; }

        /// <summary>
        /// 入院诊断集合
        /// </summary>
        List<Ipt_Diag> DiagList { get; } = new List<Ipt_Diag>();
        #endregion

        #region 
        /// <summary>
        /// 变更住院号
        /// </summary>
        private void RefreshIptNo()
        {
            // Fetches a fresh admission number of type 住院号 into the shared NewIptNo; callers must
            // still copy it into txtIptNo themselves.
            NewIptNo = this.GetBNo(EmBNoType.住院号);
        }

        /// <summary>
        /// 生成出生日期与年龄
        /// </summary>
        private void SetAge()
        {
            // When ToAgeHis can convert the birthday, its number and unit text fill the age box
            // and the unit box (items 岁, 月, 天). Otherwise age falls back to 0 with an empty unit.
            if (GlobalTool.ToAgeHis(dtpBirthday.Value, out int value, out string unit))
            {
                this.txtAge.Value = value;
                coBoxAgeUnit.Text = unit;
            }
            else
            {
                this.txtAge.Value = 0.00M;
                coBoxAgeUnit.Text = "";
            }
        }

        /// <summary>
        /// 得到病区
        /// </summary>
        /// <param name="deptId"></param>
        /// <returns></returns>
        private Com_Dept GetWard(string deptId)
        {
            // Looks up the inpatient nurse-station department whose relation points at deptId and
            // returns the first match, or null when none comes back. Every caller treats null as
            // "no ward bound to this department".
            return QueryHelper.M.GetDepts(arg =>
            {
                arg.RelationDeptId = deptId;
                arg.DeptType = (int)EmDeptType.住院护士站;
            }).data.FirstOrDefault();


        }

        private void LoadReg(Chr_Reg reg)
        {
            // Loading a registration only applies to a new admission; in edit mode it stops with a
            // message before any control is touched.
            if (EditArg.IsEditShow)
            {
                ShowMessage("只有新增时才可操作");
                return;
            }
            // Fills the controls from the registration through dcm, then recomputes age from the
            // birthday that came with it.
            this.dcm.SetObjectToControl(reg);
            SetAge();

            // The department is taken from the registration and the ward is derived from it. A
            // missing ward only warns and leaves txtWard as it was.
            txtDept.SetValue(reg.DeptId, reg.DeptName);

            Com_Dept toDept = GetWard(reg.DeptId);
            if (toDept == null)
            {
                MessageBox.Show("科室：" + reg.DeptName + " 未绑定病区");
            }
            else
            {
                txtWard.ValueItem = toDept.Id;
                txtWard.Text = toDept.DeptName;
            }

            txtContacts.Focus();

            // txtRegId holds the registration id as text and the patient id as its value item; it
            // is bound to RegId and PatInfoId.
            txtRegId.Text = reg.Id;
            txtRegId.ValueItem = reg.PatInfoId;
            var diags = this.BLLObj.GetDocDiags(reg.Id);   //医生门诊诊断
            // Clearing first makes a second load replace the earlier diagnoses rather than add to
            // them; if diags is null the list stays empty.
            DiagList.Clear();
            if (diags != null)
            {
                // Each doctor diagnosis becomes two rows, one outpatient and one admission, with
                // new ids and the registration's doctor and department. The two counters number
                // each type separately from 1 in the order returned, so three diagnoses give both
                // lists SortNo 1, 2, 3.
                int optSortNo = 1;
                int iptSortNo = 1;
                foreach (var diag in diags)
                {
                    DiagList.Add(new Ipt_Diag
                    {
                        Id = BLLObj.NewId(),
                        DiagDocId = reg.DoctorId,
                        DiagDocName = reg.DoctorName,
                        DiagDeptId = reg.DeptId,
                        DiagDeptName = reg.DeptName,
                        DiagNo = diag.DiagNo,
                        DiagName = diag.DiagName,
                        DiagType = (int)EmIptDiagType.门诊诊断,
                        DiagNameCust = diag.DiagName,
                        CondType = diag.CondType,
                        CondTypeName = diag.CondTypeName,
                        CondDesc = string.Empty,
                        IsMain = diag.IsMain,
                        SortNo = optSortNo++
                    });
                    DiagList.Add(new Ipt_Diag
                    {
                        Id = BLLObj.NewId(),
                        DiagDocId = reg.DoctorId,
                        DiagDocName = reg.DoctorName,
                        DiagDeptId = reg.DeptId,
                        DiagDeptName = reg.DeptName,
                        DiagNo = diag.DiagNo,
                        DiagName = diag.DiagName,
                        DiagType = (int)EmIptDiagType.入院诊断,
                        DiagNameCust = diag.DiagName,
                        CondType = diag.CondType,
                        CondTypeName = diag.CondTypeName,
                        CondDesc = string.Empty,
                        IsMain = diag.IsMain,
                        SortNo = iptSortNo++
                    });
                }
            }


            // Mark 3 rebuilds both grids from the freshly filled DiagList.
            RefreshDiag(3);
        }
        #endregion

        #region 窗体


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);


            // CurrMain must be set before RefreshDiag, because in edit mode RefreshDiag reads
            // CurrMain.Id to reload the diagnoses from the database.
            if (EditArg.IsEditShow)   //修改
            {
                CurrMain = EditArg.SetModel as Ipt_Main;
                RefreshDiag(3);
            }
            else      //新增
            {
                // A new admission reuses a pending shared number and only fetches one when none
                // exists yet.
                if (NewIptNo.IsEmpty())
                {
                    RefreshIptNo();
                }
                txtIptNo.Text = NewIptNo;
            }
        }
     
        private void FrmIptMainEdit_Load(object sender, EventArgs e)
        {
            // panel1 holds the base form's btnSave and btnCancel. It is hidden here as well as in
            // the Designer, and saving runs through tsBtnSave instead.
            panel1.Visible = false;
            coBoxAgeUnit.SelectedIndex = 0;


            #region 数据字典

            // One dictionary fetch covers all six combo boxes; each BindDict call picks its own
            // type out of the shared list.
            List<Dict_Common> dicts = DictHelper.GetDicts(new EmDictType[] {
                    EmDictType.Sex      ,
                    EmDictType.IDType      ,
                    EmDictType.PatRelation      ,
                    EmDictType.IptWay      ,
                    EmDictType.IptCond      ,
                    EmDictType.IptCondType      ,
                });
            ComBoxEx.BindDict(coBoxSex, dicts, EmDictType.Sex);
            ComBoxEx.BindDict(coBoxIDType, dicts, EmDictType.IDType);
            ComBoxEx.BindDict(coBoxContactsRelation, dicts, EmDictType.PatRelation);
            ComBoxEx.BindDict(coBoxIptWay, dicts, EmDictType.IptWay);
            ComBoxEx.BindDict(coBoxIptCond, dicts, EmDictType.IptCond);
            ComBoxEx.BindDict(coBoxIptCondType, dicts, EmDictType.IptCondType);
            #endregion

            // Only settle types matching IptMark = true are offered.
            ComBoxEx.BindSettleType(coBoxSettleType, arg =>
            {
                arg.IptMark = true;
            });

            // Attaches area lookups to the four area fields and dictionary lookups to nation,
            // marital status, country, education and career.
            this.SetBoxGrid_AreaDetail(this.txtArea);
            this.SetBoxGrid_AreaDetail(this.txtNativePlace);
            this.SetBoxGrid_AreaDetail(this.txtAreaName2);
            this.SetBoxGrid_AreaDetail(this.txtAreaName3);
            this.SetDictCoGrid(this.txtNation, "民族", EmDictType.Nation);
            this.SetDictCoGrid(this.txtMaritalStatus, "婚姻状况", EmDictType.MaritalStatus);
            this.SetDictCoGrid(this.txtCountry, "国籍", EmDictType.Country);
            this.SetDictCoGrid(this.txtEducation, "文化程度", EmDictType.Education);
            this.SetDictCoGrid(this.txtCareer, "职业", EmDictType.Career);
            this.SetDeptCoGrid(this.txtDept, arg =>
            {
                arg.DeptType = (int)EmDeptType.医疗科室;
                arg.IsIpt = true;
            });
            // The filter lambdas read txtDept and txtWard whenever the lookup invokes them, so the
            // ward and doctor lists follow the department chosen at that time, and the nurse list
            // follows the chosen ward.
            this.SetDeptCoGrid(this.txtWard, arg =>
            {
                arg.RelationDeptId = $"{this.txtDept.ValueItem}";
                arg.DeptType = (int)EmDeptType.住院护士站;
            });
            this.SetEmpCoGrid(this.txtDoc, arg =>
            {
                arg.DeptId = $"{this.txtDept.ValueItem}";
            });
            this.SetEmpCoGrid(this.txtNurse, arg =>
            {
                arg.DeptId = $"{this.txtWard.ValueItem}";
            });



            txtIDNo.SetDefault();
            // The input is cleared first, so the values LoadReg fills below are kept.
            ClearInput(false);
            // A new form opened with a Chr_Reg as SetModel becomes an add: SaveModel is a fresh
            // Ipt_Main, and SaveHandle passes it to BLLObj.Add. The registration is then loaded
            // into the already cleared form.
            if (EditArg.IsEditShow == false && EditArg.SetModel is Chr_Reg)
            {
                EditArg.SaveModel = new Ipt_Main();
                EditArg.SaveHandle = (m) => BLLObj.Add(m as Ipt_Main);
                var reg = EditArg.SetModel as Chr_Reg;
                LoadReg(reg);
            }
            // The three load buttons show only for a new admission, matching the IsEditShow guards
            // in their handlers.
            tsBtnLoadIptMain.Visible = tsBtnLoadApply.Visible = tsBtnLoadReg.Visible = !EditArg.IsEditShow;
            if (EditArg.IsEditShow)
            {
                // In edit mode only a super manager may change the admission number. Settle type
                // is locked once MI_In is set, and department and ward are locked after 出院结算.
                txtIptNo.ReadOnly = !IsSupperManager;
                var m = EditArg.SetModel as Ipt_Main;
                if (m.MI_In)
                {
                    coBoxSettleType.Enabled = false;
                }
                if (m.IptStatus == (int)EmIptStatus.出院结算)
                {
                    txtDept.ReadOnly = true;
                    txtWard.ReadOnly = true;
                }
            }

        }



        /// <summary>
        /// 清空数据
        /// </summary>
        private void ClearInput(bool isQuestion)
        {
            // With isQuestion true a confirmation is asked first, and a No leaves every field as
            // it was.
            if (isQuestion)
            {
                bool rett = ShowQuestion("确实要清空所有输入框内容吗？", "清屏确认");
                if (!rett)
                {
                    return;
                }
            }

            // After every bound control is emptied, the defaults are restored: country, the
            // configured admission way, condition and condition type, the pending number, and a
            // fixed birthday from which SetAge derives the age.
            this.dcm.SetControlValueEmpty();
            this.txtCountry.Text = "中国";
            this.coBoxIptWay.Text = ConfigServer.Charge.DefIptWay;
            this.coBoxIptCond.Text = ConfigServer.Charge.DefIptCond;
            this.coBoxIptCondType.Text = ConfigServer.Charge.DefIptCondType;
            this.txtIptNo.Text = NewIptNo;
            this.dtpBirthday.Value = new DateTime(2000, 5, 5);
            SetAge();
        }
        /// <summary>
        /// 清屏
        /// </summary>
        private void tsBtnClear_Click(object sender, EventArgs e)
        {
            ClearInput(true);
        }
        #endregion


        #region 保存

        /// <summary>
        /// 保存前对象检查
        /// </summary>
        /// <returns></returns>
        protected override bool BeforeSave()
        {
            // Only a new admission carries its diagnoses inside the saved object. In edit mode
            // each diagnosis was already written on its own through BLLObj.
            if (EditArg.IsEditShow == false)
            {
                var m = EditArg.SaveModel as Ipt_Main;
                m.IptDiags = DiagList;
            }
            return base.BeforeSave();
        }

        /// <summary>
        /// 保存后对象检查
        /// </summary>
        protected override bool AfterSave()
        {
            // An admission with an MI registration is admitted at the centre (2401), or, once
            // admitted there, has its changes sent (2403). The admission stays saved either way.
            var main = EditArg.SaveModel as Ipt_Main;
            if (main.MI_RegisterId.IsNotEmpty())
            {
                // The MI call receives the existing id in edit mode, or EditResult.data for a new
                // record.
                var mi = MIAction.IptAction(main.MI_In ? EmMIIptAction.入院信息变更 : EmMIIptAction.入院办理,
                    arg => arg.SetValue("IptMainId", EditArg.IsEditShow ? main.Id : EditResult.data));
                if (!mi) ShowMessageBox("医保入院失败，请稍后手动处理\r\n" + mi.msg);
            }
            // Only a successful new save uses up the number, so the next new form gets a fresh
            // one; edits leave NewIptNo unchanged.
            if (EditArg.IsEditShow)
            {
                return true;
            }
            RefreshIptNo();
            return true;
        }
        #endregion


        #region 通用控件点击
        /// <summary>
        /// 点击选择控件后
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="selItem"></param>
        protected override void CoBoxGrid_OnSelected(EditText txt, object selItem)
        {
            // Choosing a department also fills the ward bound to it, or warns when there is none.
            // The base handler then runs for every lookup, including this one.
            if (txt == txtDept)
            {
                Com_Dept dept = selItem as Com_Dept;
                Com_Dept toDept = GetWard(dept.Id);
                if (toDept == null)
                {
                    ShowMessage("科室：" + dept.DeptName + " 未绑定病区");
                }
                else
                {
                    txtWard.ValueItem = toDept.Id;
                    txtWard.Text = toDept.DeptName;
                }
            }
            base.CoBoxGrid_OnSelected(txt, selItem);
        }
        #endregion

        #region 事件
        /// <summary>
        /// 生成住院号
        /// </summary>
        private void tsmiCreateIptNo_Click(object sender, EventArgs e)
        {
            // Forces a new number even when one is pending, and shows it.
            RefreshIptNo();
            txtIptNo.Text = NewIptNo;
        }
        /// <param name="diagMark">diagMark：1：门诊诊断，2：入院诊断，3：全部</param>
        private void RefreshDiag(int diagMark)
        {
            // In edit mode DiagList is reloaded from the database on each refresh, so the grids
            // show saved data. A new admission shows only the in-memory list.
            if (EditArg.IsEditShow)
            {
                DiagList.Clear();
                var ret = BLLObj.GetDiags(CurrMain.Id);
                DiagList.AddRange(ret);
            }
            if (diagMark == 1 || diagMark == 3)
            {
                // Each grid lists main diagnoses first, then orders by SortNo. For example, rows
                // (not main, SortNo 1) and (main, SortNo 2) show as 2 then 1.
                var optDiags = DiagList.FindAll(s => s.DiagType == (int)EmIptDiagType.门诊诊断).OrderByDescending(s => s.IsMain).ThenBy(s => s.SortNo).ToList();
                this.dgvOptDiag.DataSource = optDiags;
            }
            if (diagMark == 2 || diagMark == 3)
            {
                var iptDiags = DiagList.FindAll(s => s.DiagType == (int)EmIptDiagType.入院诊断).OrderByDescending(s => s.IsMain).ThenBy(s => s.SortNo).ToList();
                this.dgvIptDiag.DataSource = iptDiags;
            }

        }

        /// <summary>
        /// 增加诊断
        /// </summary>
        /// <param name="arg"></param>
        private ApiResult AddDiag(object arg)
        {
            var obj = arg as Ipt_Diag;
            // Edit mode writes straight to the database under CurrMain.Id. A new admission only
            // gets a fresh id and joins DiagList, which BeforeSave attaches at save time.
            if (EditArg.IsEditShow)
            {
                obj.IptMainId = CurrMain.Id;
                return BLLObj.AddDiag(obj);
            }
            else
            {
                obj.Id = BLLObj.NewId();
                DiagList.Add(obj);
                return ApiResult.RetOK("新增成功");
            }

        }
        /// <summary>
        /// 修改诊断
        /// </summary>
        /// <param name="arg"></param>
        private ApiResult EditDiag(object arg)
        {
            var upd = arg as Ipt_Diag;
            if (EditArg.IsEditShow)
            {
                return BLLObj.EditDiag(upd);
            }
            else
            {
                // For a new admission the entry with the same Id is updated in place through
                // ReflectionHelper.CopyObject, so it keeps its position in DiagList.
                var m = DiagList.Find(s => s.Id == upd.Id);
                ReflectionHelper.CopyObject(m, upd);
                return ApiResult.RetOK("修改成功");
            }
        }


        /// <summary>
        /// 移除诊断
        /// </summary>
        /// <param name="m"></param>
        private ApiResult DelDiag(Ipt_Diag m)
        {
            if (EditArg.IsEditShow)
            {
                return BLLObj.DelDiag(m.Id);
            }
            else
            {
                // Remove finds the entry because the grids are bound to lists of the same Ipt_Diag
                // objects that DiagList holds.
                DiagList.Remove(m);
                return ApiResult.RetOK("移除成功");
            }
        }

        private void DiagAdd(int diagType)
        {
            GridView gv;
            if (diagType == (int)EmIptDiagType.门诊诊断)
            {
                gv = dgvOptDiag;
            }
            else
            {
                gv = dgvIptDiag;
            }

            FrmIptDiagEdit frmEdit = new FrmIptDiagEdit();
            // New rows default to condition type "1" (有) and SortNo one past the grid's row count,
            // so with two rows shown the next gets 3. The first row of an empty grid, SortNo 1,
            // becomes the main diagnosis.
            Ipt_Diag diag = new Ipt_Diag { DiagType = diagType, SortNo = gv.RowCount + 1, CondType = "1", CondTypeName = "有" };
            if (diag.SortNo == 1)
            {
                diag.IsMain = true;
            }
            var frmArg = new EditFormArgs
            {
                SaveHandle = this.AddDiag,
                IsEditShow = false,
                SetModel = diag,
                IsCloneModel = true
            };
            // The dialog saves through AddDiag. Only a successful save takes the clone and
            // refreshes the grid for this type.
            frmArg.OnAfterSave = retSave =>
            {
                if (retSave)
                {
                    frmArg.CloneSaveModel();
                    RefreshDiag(diagType);
                }
            };
            frmEdit.ShowDialog(frmArg);
        }

        /// <summary>
        /// 编辑诊断
        /// </summary>
        /// <param name="diagMark"></param>
        private void DiagEdit(int diagMark)
        {
            GridView gv;
            // DiagEdit and DiagDel take 1 for outpatient and anything else for admission. DiagAdd
            // instead takes the EmIptDiagType value.
            if (diagMark == 1)
            {
                gv = dgvOptDiag;
            }
            else
            {
                gv = dgvIptDiag;
            }
            // Returns the selected row's Ipt_Diag, or null when nothing is selected, which ends
            // the action with a message.
            Ipt_Diag diag = gv.GetSelectedClassData<Ipt_Diag>();
            if (diag == null)
            {
                ShowMessage("未选中记录");
                return;
            }

            FrmIptDiagEdit frmEdit = new FrmIptDiagEdit();
            // The dialog edits the selected object and saves through EditDiag; the grid reloads
            // only when the dialog reports success.
            var frmArg = new EditFormArgs
            {
                SaveHandle = this.EditDiag,
                IsEditShow = true,
                SetModel = diag
            };
            var ret = frmEdit.ShowDialog(frmArg);
            if (ret)
            {
                RefreshDiag(diagMark);
            }
        }

        /// <summary>
        /// 移除诊断
        /// </summary>
        /// <param name="diagMark"></param>
        private void DiagDel(int diagMark)
        {
            GridView gv;
            if (diagMark == 1)
            {
                gv = dgvOptDiag;
            }
            else
            {
                gv = dgvIptDiag;
            }
            Ipt_Diag diag = gv.GetSelectedClassData<Ipt_Diag>();
            if (diag == null)
            {
                ShowMessage("未选中记录");
                return;
            }
            // A No leaves both DiagList and the database untouched.
            var r = ShowQuestion("确实要移除诊断吗?", "移除确认");
            if (!r)
            {
                return;
            }

            var ret = DelDiag(diag);
            // The result message is shown whether or not the removal succeeded.
            ShowMessage(ret.msg);
            if (ret)
            {
                RefreshDiag(diagMark);
            }
        }


        #region 门诊诊断

        private void tsBtnOptDiagAdd_Click(object sender, EventArgs e)
        {
            DiagAdd((int)EmIptDiagType.门诊诊断);
        }

        private void tsBtnOptDiagEdit_Click(object sender, EventArgs e)
        {
            DiagEdit(1);
        }

        private void tsBtnOptDiagDel_Click(object sender, EventArgs e)
        {
            DiagDel(1);
        }

        private void tsBtnOptDiagRefesh_Click(object sender, EventArgs e)
        {
            RefreshDiag(1);
        }
        #endregion
        #region 住院诊断
        private void tsBtnIptDiagAdd_Click(object sender, EventArgs e)
        {
            DiagAdd((int)EmIptDiagType.入院诊断);
        }

        private void tsBtnIptDiagEdit_Click(object sender, EventArgs e)
        {
            DiagEdit(2);
        }

        private void tsBtnIptDiagDel_Click(object sender, EventArgs e)
        {
            DiagDel(2);
        }

        private void tsBtnIptDiagRefeshIpt_Click(object sender, EventArgs e)
        {
            RefreshDiag(2);
        }

        #endregion

        /// <summary>
        /// 出生日期变更后，更改年龄
        /// </summary>
        private void dtpBirthday_Leave(object sender, EventArgs e)
        {
            // Leaving the birthday box recomputes the age, so a typed date updates it without
            // further action.
            SetAge();
        }

        /// <summary>
        /// 身份证解析
        /// </summary>
        private void txtIDNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Reacts only to Enter with a non-empty ID number.
            if (e.KeyCode != Keys.Enter)
                return;
            if (this.txtIDNo.Text.IsEmpty())
                return;
            dtpBirthday.TabStop = false;
            // A patient found by exact ID number fills name, birthday, nation, phone and area.
            // Otherwise AnalyIDNo works from the number itself and fills the ID type, birthday,
            // sex and age controls.
            Pat_Info patInfo = QueryHelper.M.GetPatInfo(EmPatSearchEqual.身份证精确查找, this.txtIDNo.Text);
            if (patInfo != null)
            {
                this.txtPatName.Text = patInfo.PatName;
                this.dtpBirthday.Value = patInfo.Birthday;
                this.txtNation.Text = patInfo.Nation;
                this.txtPhoneNo.Text = patInfo.PhoneNo;
                this.txtArea.ValueItem = patInfo.AreaCode;
                this.txtArea.Text = patInfo.AreaName;
                SetAge();
            }
            else
                GlobalTool.AnalyIDNo(this, new GlobalTool.ArgAnalyIDNo
                {
                    CoBoxIDType = this.coBoxIDType,
                    DtpBirthday = this.dtpBirthday,
                    CoBoxSex = this.coBoxSex,
                    TxtAge = this.txtAge,
                    CoBoxAgeUnit = this.coBoxAgeUnit,
                    TxtIDNo = this.txtIDNo,
                });
        }

        /// <summary>
        /// 加载挂号记录
        /// </summary>
        private void tsBtnLoadReg_Click(object sender, EventArgs e)
        {
            if (EditArg.IsEditShow)
            {
                return;
            }
            FrmSelectReg selectForm = new FrmSelectReg();
            selectForm.SetSearch = arg =>
            {
                // Only registrations with IsSee set are offered; cancelling the picker changes
                // nothing.
                arg.IsSee = true;
            };
            var r = selectForm.ShowDialog();
            if (r != DialogResult.OK)
            {
                return;
            }

            var reg = selectForm.SelectedModel;
            LoadReg(reg);
        }



        /// <summary>
        /// 加载入院记录
        /// </summary>
        private void tsBtnLoadIptMain_Click(object sender, EventArgs e)
        {
            if (EditArg.IsEditShow)
            {
                return;
            }
            FrmSelectIpt selectForm = new FrmSelectIpt();
            selectForm.SetSearch = arg =>
            {
            };
            var r = selectForm.ShowDialog();
            if (r != DialogResult.OK)
            {
                return;
            }

            var ipt = selectForm.SelectedModel;
            // Fills the controls from the chosen admission through dcm and recomputes age from its
            // birthday.
            dcm.SetObjectToControl(ipt);
            SetAge();
            // The diagnoses come from the admission's application (GetApplyDiags with its ApplyId), and each keeps
            // its own type and SortNo.
            var diags = this.BLLObj.GetApplyDiags(ipt.ApplyId);  //专科门诊诊断
            DiagList.Clear();
            if (diags != null)
                foreach (var diag in diags)
                {
                    DiagList.Add(new Ipt_Diag
                    {
                        Id = BLLObj.NewId(),
                        DiagNo = diag.DiagNo,
                        DiagName = diag.DiagName,
                        DiagType = diag.DiagType,
                        DiagNameCust = diag.DiagName,
                        IsMain = diag.IsMain,
                        DiagDeptId = ipt.DeptId,
                        DiagDeptName = ipt.DeptName,
                        DiagDocId = ipt.DocId,
                        DiagDocName = ipt.DocName,
                        CondType = diag.CondType,
                        CondTypeName = diag.CondTypeName,
                        CondDesc = string.Empty,
                        SortNo = diag.SortNo
                    });
                }
            RefreshDiag(3);
        }

        /// <summary>
        /// 加载入院申请
        /// </summary>
        private void tsBtnLoadApply_Click(object sender, EventArgs e)
        {
            if (EditArg.IsEditShow)
            {
                return;
            }
            FrmSelectIptApply selectForm = new FrmSelectIptApply();
            selectForm.SetSearch = arg =>
            {
                // Only applications in 待入院 status are offered.
                arg.ApplyStatus = (int)EmIptApplyStatus.待入院;
            };
            var r = selectForm.ShowDialog();
            if (r != DialogResult.OK)
            {
                return;
            }

            var apply = selectForm.SelectedModel;
            this.dcm.SetObjectToControl(apply);
            SetAge();
            // txtApplyId is bound to ApplyId, so the new admission keeps the id of the application
            // it came from.
            txtApplyId.Text = apply.Id;
            Com_Dept toDept = GetWard(apply.DeptId);
            if (toDept == null)
            {
                MessageBox.Show("科室：" + apply.DeptName + " 未绑定病区");
            }
            else
            {
                // A missing ward only warns; otherwise SetValue writes both the ward id and its
                // name.
                txtWard.SetValue(toDept.Id, toDept.DeptName);
            }

            var diags = this.BLLObj.GetApplyDiags(apply.Id);  //专科门诊诊断
            DiagList.Clear();
            if (diags != null)
                foreach (var diag in diags)
                {
                    // Unlike LoadReg, each application diagnosis is copied once with its own
                    // DiagType and SortNo, and the doctor and department come from the
                    // application.
                    DiagList.Add(new Ipt_Diag
                    {
                        Id = BLLObj.NewId(),
                        DiagNo = diag.DiagNo,
                        DiagName = diag.DiagName,
                        DiagType = diag.DiagType,
                        DiagNameCust = diag.DiagName,
                        IsMain = diag.IsMain,
                        DiagDeptId = apply.DeptId,
                        DiagDeptName = apply.DeptName,
                        DiagDocId = apply.DocId,
                        DiagDocName = apply.DocName,
                        CondType = diag.CondType,
                        CondTypeName = diag.CondTypeName,
                        CondDesc = string.Empty,
                        SortNo = diag.SortNo
                    });
                }
            RefreshDiag(3);
        }

        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            SaveEdit();
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSelectBed_Click(object sender, EventArgs e)
        {
            // A bed can only be picked within a ward. The picker lists that ward's beds in 空闲
            // status, and the ward name is appended to its title.
            if (txtWard.ValueItem == null)
            {
                ShowMessage("请选择病区");
                return;
            }
            FrmSelectBed frm = new FrmSelectBed();
            frm.SearchArg = new His.Com.Ipt.BedInfo.ArgSearch
            {
                WardId = $"{txtWard.ValueItem}",
                BedStatus = (int)EmIptBedStatus.空闲
            };
            frm.Text = frm.Text + " " + txtWard.Text;
            var ret = frm.ShowDialog();
            if (ret != DialogResult.OK)
            {
                return;
            }
            // The chosen bed's id and name fill txtBed, which is bound to BedId and BedName.
            txtBed.ValueItem = frm.SelectedModel.Id;
            txtBed.Text = frm.SelectedModel.BedName;
        }

        /// <summary>
        /// 医保实时交易
        /// </summary>
        private void tsBtnMICard_Click(object sender, EventArgs e)
        {
            // Registers with MI under the current admission number. On failure the message is
            // shown and the form is left unchanged.
            var ret = MIAction.IptAction(EmMIIptAction.入院登记, arg =>
            {
                arg.SetValue("IptNo", txtIptNo.Text);
            });
            if (!ret)
            {
                ShowMessageBox(ret.msg);
                return;
            }
            var m = ret.GetTagObj<MI_Ipt_Register>(nameof(MI_Ipt_Register));

            // In edit mode, or when an ID number is already typed, the card's certno must match it
            // exactly or nothing is filled; an empty new form takes its identity from the card.
            if (EditArg.IsEditShow || txtIDNo.Text.IsNotEmpty())
            {
                if (m.certno != txtIDNo.Text)
                {
                    ShowMessage("医保卡与患者信息不一致");
                    return;
                }
            }
            // Selects the configured MI settle type. Name, sex (gend "1" gives 男, any other value
            // 女), nation, birthday and ID number then come from the card, and age is recomputed.
            coBoxSettleType.SelectedValue = ConfigServer.MI.IptSettleType;

            txtPatName.Text = m.psn_name;
            coBoxSex.Text = m.gend == "1" ? "男" : "女";
            var naty = DictHelper.GetDictValue(EmDictType.Nation, m.naty);
            txtNation.SetValue(m.naty, naty);
            dtpBirthday.Value = m.brdy.Value;
            txtIDNo.Text = m.certno;
            SetAge();

            // txtMIRegisterId is bound to MI_RegisterId, which AfterSave checks to decide whether
            // to call MI after saving.
            txtMIRegisterId.Text = m.Id;
            ShowMessage(ret.msg);
        }

        #endregion
    }
}
