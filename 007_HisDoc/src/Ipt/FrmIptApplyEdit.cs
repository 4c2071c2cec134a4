/*
 * Drives an inpatient admission application form: patient details, outpatient diagnoses and
 * admission diagnoses, in one of two modes chosen by EditArg.IsEditShow. In new mode, Load can
 * prefill from a registration. Diagnoses then stay in the in-memory DiagList until BeforeSave
 * attaches that list to the new Ipt_Apply, and BLLObj.Add saves it. In edit mode, every diagnosis
 * add, edit or delete goes straight to IptApplyBLL, and RefreshDiag reloads DiagList from the
 * server before filling the grids. Diagnosis operations take a number that selects the grid: 1 for
 * outpatient, 2 for admission, and 3 (RefreshDiag only) for both.
 */
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com;
using His.Com.Enums;
using His.Com.Win;
using His.Com.Win.SelectForm;
using His.Charge.Ipt;
using His.DBModel;
using His.Doc.DaBLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvtaVia.Extend;

namespace His.Doc.Ipt
{
    public partial class FrmIptApplyEdit : FrmBaseEdit
    {
        public FrmIptApplyEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The business object behind all server calls: loading diagnoses, adding the application,
        /// and the per-diagnosis add, edit and delete in edit mode.
        /// </summary>
        private IptApplyBLL BLLObj { get; } = new IptApplyBLL();
        /// <summary>
        /// Holds the diagnoses of both kinds together; the grids show filtered, sorted copies of
        /// this list that contain the same objects.
        /// </summary>
        private List<Ipt_ApplyDiag> DiagList { get; } = new List<Ipt_ApplyDiag>();
        /// <summary>
        /// Set only in edit mode, by OnLoad; its Id keys every diagnosis call made in that mode.
        /// </summary>
        public Ipt_Apply CurrApply { get; set; }

        private void SetAge()
        {
            // If ToAgeHis cannot derive an age from the birthday, the age is reset to 0 with a
            // blank unit rather than keeping a stale value.
            if (GlobalTool.ToAgeHis(dtpBirthday.Value, out var age, out var ageUnit))
            {
                txtAge.Value = age;
                coBoxAgeUnit.Text = ageUnit;
            }
            else
            {
                txtAge.Value = 0;
                coBoxAgeUnit.Text = "";
            }
        }

        private void LoadReg(Chr_Reg reg)
        {
            txtPatName.Text = reg.PatName;
            coBoxSex.Text = reg.SexName;
            coBoxIDType.Text = reg.IDType;
            dtpBirthday.Value = reg.Birthday;
            SetAge();
            txtIDNo.Text = reg.IDNo;
            txtNation.Text = reg.Nation;
            txtPhoneNo.Text = reg.PhoneNo;
            txtArea.ValueItem = reg.AreaCode;
            txtArea.Text = reg.AreaName;

            txtDept.ValueItem = reg.DeptId;
            txtDept.Text = reg.DeptName;
            // Picks the first nurse-station department linked to the registration's department;
            // data being null also leads to the message branch.
            var deptB = QueryHelper.M.GetDepts(arg =>
            {
                arg.DeptType = (int)EmDeptType.住院护士站;
                arg.RelationDeptId = reg.DeptId;
            }).data?.FirstOrDefault();
            if (deptB == null)
            {
                // The ward fields are left as they were when no linked ward exists.
                MessageBox.Show("科室：" + reg.DeptName + " 未绑定病区");
            }
            else
            {
                txtWard.ValueItem = deptB.Id;
                txtWard.Text = deptB.DeptName;
            }

            txtContacts.Focus();

            // The hidden box carries two values: its text is the registration id and its value
            // item is the patient info id.
            txtRegId.Text = reg.Id;
            txtRegId.ValueItem = reg.PatInfoId;
            var optDiags = BLLObj.GetOptDiags(reg.Id);
            // Loading a registration discards any diagnoses already entered.
            DiagList.Clear();
            if (optDiags != null)
            {
                // Each registration diagnosis is copied twice, once as outpatient and once as
                // admission, with separate counters. Example: two diagnoses give four entries,
                // numbered 1 and 2 in each kind.
                int sortNoIpt = 1, sortNoOpt = 1;
                foreach (var diag in optDiags)
                {
                    DiagList.Add(new Ipt_ApplyDiag
                    {
                        DiagNo = diag.DiagNo,
                        DiagName = diag.DiagName,
                        DiagType = (int)His.Com.Ipt.EmIptDiagType.门诊诊断,
                        DiagNameCust = diag.DiagName,
                        IsMain = diag.IsMain,
                        SortNo = sortNoOpt++
                    });
                    DiagList.Add(new Ipt_ApplyDiag
                    {
                        DiagNo = diag.DiagNo,
                        DiagName = diag.DiagName,
                        DiagType = (int)His.Com.Ipt.EmIptDiagType.入院诊断,
                        DiagNameCust = diag.DiagName,
                        IsMain = diag.IsMain,
                        SortNo = sortNoIpt++
                    });
                }
            }

            // The list is filled here without calling the server, because LoadReg is reached only
            // in new mode.
            RefreshDiag(1);
            RefreshDiag(2);
        }


        private void FrmIptApplyEdit_Load(object sender, EventArgs e)
        {
            // Hides the base form's bottom panel; saving goes through the toolbar's save button
            // instead.
            panel1.Visible = false;
            coBoxAgeUnit.SelectedIndex = 0;

            //字典绑定
            var dicts = DictHelper.GetDicts(new EmDictType[]
            {
                EmDictType.Sex,
                EmDictType.IDType,
                EmDictType.PatRelation,
                EmDictType.IptWay,
                EmDictType.IptCond,
                EmDictType.IptCondType
            });
            ComBoxEx.BindDict(coBoxSex, dicts, EmDictType.Sex, null, false);
            ComBoxEx.BindDict(coBoxIDType, dicts, EmDictType.IDType, null, false);
            ComBoxEx.BindDict(coBoxContactsRelation, dicts, EmDictType.PatRelation, null, false);
            ComBoxEx.BindDict(coBoxIptWay, dicts, EmDictType.IptWay, null, false);
            ComBoxEx.BindDict(coBoxIptCond, dicts, EmDictType.IptCond, null, false);
            ComBoxEx.BindDict(coBoxIptCondType, dicts, EmDictType.IptCondType, null, false);

            this.SetBoxGrid_AreaDetail(txtArea);
            this.SetDictCoGrid(txtNation, "民族", EmDictType.Nation);
            this.SetDeptCoGrid(txtDept, arg =>
            {
                arg.DeptType = (int)EmDeptType.医疗科室;
                arg.IsIpt = true;
            });
            this.SetDeptCoGrid(txtWard, arg =>
            {
                // The filter reads txtDept each time it is applied, so the ward choices follow
                // whatever department is currently selected.
                arg.RelationDeptId = txtDept.ValueItem + "";
                arg.DeptType = (int)EmDeptType.住院护士站;
            });
            this.SetDictCoGrid(txtCountry, "国籍", EmDictType.Country);

            // Sort numbers are edited in place through the number boxes; the callbacks write the
            // typed value into the row's diagnosis.
            dgvOptDiag.SetInputEdit<Ipt_ApplyDiag>("SortNo", txtDiagSortOpt, SetDiagSortOpt, null, true);
            dgvIptDiag.SetInputEdit<Ipt_ApplyDiag>("SortNo", txtDiagSortIpt, SetDiagSortIpt, null, true);

            if (!this.EditArg.IsEditShow)
            {
                // A new application cannot be dated before the moment the form opened.
                dtpIptDate.MinDate = DateTime.Now;
                dtpIptDate.Value = DateTime.Now;
            }


            txtIDNo.SetDefault();
            //from reg
            if (!this.EditArg.IsEditShow && this.EditArg.SetModel is Chr_Reg reg)
            {
                // Only this path sets a save model and handler, so new mode without a registration
                // relies on whatever the caller put in EditArg.
                this.EditArg.SaveModel = new Ipt_Apply();
                EditArg.SaveHandle = ms => BLLObj.Add(ms as Ipt_Apply);
                LoadReg(reg);
            }
            // This runs after LoadReg, so the department shows the logged-in user's, while the
            // ward chosen from the registration's department stays.
            txtDept.SetValue(LoginUser.DeptId, LoginUser.DeptName);
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises Load, so FrmIptApplyEdit_Load has finished before CurrApply is
            // set and the grids are filled from the server.
            base.OnLoad(e);
            if (this.EditArg.IsEditShow)
            {
                this.CurrApply = this.EditArg.SetModel as Ipt_Apply;
                this.RefreshDiag(3);
            }
        }

        protected override bool BeforeSave()
        {
            var obj = this.EditArg.SaveModel as Ipt_Apply;
            // Hands over the list itself, so the saved model sees every in-memory add and remove
            // made before saving.
            obj.ApplyDiags = this.DiagList;
            return base.BeforeSave();
        }

        private void dtpBirthday_Leave(object sender, EventArgs e)
        {
            SetAge();
        }

        private void txtIDNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            if (txtIDNo.Text.IsEmpty())
                return;

            // A patient found by ID number fills the personal fields; sex and ID type are not set
            // on this path.
            var pat = QueryHelper.M.GetPatInfo(EmPatSearchEqual.证件号, txtIDNo.Text);
            if (pat != null)
            {
                //pat有效
                txtPatName.Text = pat.PatName;
                dtpBirthday.Value = pat.Birthday;
                txtNation.Text = pat.Nation;
                txtPhoneNo.Text = pat.PhoneNo;
                txtArea.ValueItem = pat.AreaCode;
                txtArea.Text = pat.AreaName;

                SetAge();
            }
            else
                GlobalTool.AnalyIDNo(this, new GlobalTool.ArgAnalyIDNo()
                {
                    CoBoxIDType = coBoxIDType,
                    DtpBirthday = dtpBirthday,
                    CoBoxSex = coBoxSex,
                    TxtAge = txtAge,
                    CoBoxAgeUnit = coBoxAgeUnit,
                    TxtIDNo = txtIDNo,
                });
        }


        private void tsBtnLoadReg_Click(object sender, EventArgs e)
        {
            FrmSelectReg frm = new FrmSelectReg();
            frm.SetSearch = arg =>
            {
                arg.IsCharge = true;
                arg.DocStatus = 2;
            };
            if (frm.ShowDialog() != DialogResult.OK)
                return;

            Chr_Reg reg = frm.SelectedModel;
            LoadReg(reg);
        }

        private void tsBtnClear_Click(object sender, EventArgs e)
        {
            // Empties the bound controls and restores the default country; DiagList and the grids
            // are left as they are.
            dcm.SetControlValueEmpty();
            txtCountry.Text = "中国";
        }

        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            SaveEdit();
        }

        private bool SetDiagSortOpt(Ipt_ApplyDiag diag, EditText txt)
        {
            // The decimal is cast to int, so a fraction is dropped: 2.7 becomes 2. Returning true
            // always accepts the value.
            diag.SortNo = (int)txtDiagSortOpt.Value;
            return true;
        }

        private bool SetDiagSortIpt(Ipt_ApplyDiag diag, EditText txt)
        {
            diag.SortNo = (int)txtDiagSortIpt.Value;
            return true;
        }


        private void RefreshDiag(int diagType)
        {
            // In edit mode every refresh reloads the whole list from the server first, whichever
            // kind is asked for.
            if (this.EditArg.IsEditShow)
            {
                DiagList.Clear();
                var list = BLLObj.GetApplyDiags(CurrApply.Id);
                DiagList.AddRange(list);
            }

            //重新搜索
            if (diagType == 1 || diagType == 3)
            {
                //门诊诊断
                var opDiags = DiagList.FindAll(s => s.DiagType == (int)His.Com.Ipt.EmIptDiagType.门诊诊断)
                    .OrderByDescending(s => s.IsMain)
                    .OrderBy(s => s.SortNo);
                dgvOptDiag.DataSource = opDiags.ToList();
            }

            if (diagType == 2 || diagType == 3)
            {
                //入院诊断
                var iptDiags = DiagList.FindAll(s => s.DiagType == (int)His.Com.Ipt.EmIptDiagType.入院诊断)
                    .OrderByDescending(s => s.IsMain)
                    .OrderBy(s => s.SortNo);
                dgvIptDiag.DataSource = iptDiags.ToList();
            }
        }

        private ApiResult AddDiag(object arg)
        {
            var obj = arg as Ipt_ApplyDiag;
            if (this.EditArg.IsEditShow)
            {
                obj.ApplyId = CurrApply.Id;
                return BLLObj.AddDiag(obj);
            }

            // In new mode the id is generated locally and the row only joins DiagList; nothing is
            // written until the application is saved.
            obj.Id = BLLObj.NewId();
            DiagList.Add(obj);
            return ApiResult.RetOK("新增成功");
        }

        private ApiResult EditDiag(object arg)
        {
            var obj = arg as Ipt_ApplyDiag;
            if (this.EditArg.IsEditShow)
            {
                return BLLObj.EditDiag(obj);
            }

            // Nothing is sent in new mode. The grid refresh shows a change only if the dialog
            // wrote it into the selected object, which is the same object held in DiagList.
            return ApiResult.RetOK("修改成功");
        }

        private ApiResult DelDiag(Ipt_ApplyDiag m)
        {
            if (this.EditArg.IsEditShow)
            {
                return BLLObj.DelDiag(m.Id);
            }


            // The grid row holds the same object as DiagList, so the object is removed by
            // reference.
            DiagList.Remove(m);
            return ApiResult.RetOK("移除成功");
        }

        private void OptDiagAdd(int diagType)
        {
            GridView dgv = diagType == 1 ? dgvOptDiag : dgvIptDiag;
            FrmIptDiagEdit frm = new FrmIptDiagEdit();
            Ipt_ApplyDiag newDiag = new Ipt_ApplyDiag();
            // The grid number itself is stored as DiagType, and RefreshDiag later compares it
            // against EmIptDiagType values.
            newDiag.DiagType = diagType;
            // The next number follows the rows currently shown. Example: with 2 rows the new
            // diagnosis gets 3; with an empty grid it gets 1 and becomes the main diagnosis.
            newDiag.SortNo = dgv.RowCount + 1;
            if (newDiag.SortNo == 1)
            {
                newDiag.IsMain = true;
            }

            var editArg = new EditFormArgs()
            {
                IsCloneModel = true,
                SaveHandle = AddDiag,
                IsEditShow = false,
                SetModel = newDiag,
            };
            editArg.OnAfterSave = retSave =>
            {
                if (retSave)
                {
                    // Only a successful save leads to CloneSaveModel and the refresh; a cancelled
                    // or failed dialog leaves the grid untouched.
                    editArg.CloneSaveModel();
                    RefreshDiag(diagType);
                }
            };
            frm.ShowDialog(editArg);
        }

        private void OptDiagEdit(int diagMark)
        {
            GridView dgv = diagMark == 1 ? dgvOptDiag : dgvIptDiag;
            Ipt_ApplyDiag selDiag = dgv.GetSelectedClassData<Ipt_ApplyDiag>();
            if (selDiag == null)
            {
                this.ShowMessage("未选中记录");
                return;
            }

            FrmIptDiagEdit frm = new FrmIptDiagEdit();
            var editArg = new EditFormArgs()
            {
                SaveHandle = EditDiag,
                IsEditShow = true,
                SetModel = selDiag,
            };
            ApiResult ret = frm.ShowDialog(editArg);
            // ApiResult converts to bool, so the grid reloads only on success.
            if (ret) RefreshDiag(diagMark);
        }

        private void OptDiagDel(int diagMark)
        {
            GridView dgv = diagMark == 1 ? dgvOptDiag : dgvIptDiag;
            Ipt_ApplyDiag selDiag = dgv.GetSelectedClassData<Ipt_ApplyDiag>();
            if (selDiag == null)
            {
                this.ShowMessage("未选中记录");
                return;
            }

            if (!this.ShowQuestion("确实要移除诊断吗?", "移除确认"))
                return;

            var ret = DelDiag(selDiag);
            // The result message is shown whether or not the removal succeeded.
            this.ShowMessage(ret.msg);
            if (ret) RefreshDiag(diagMark);
        }

        private void tsBtnOptDiagAdd_Click(object sender, EventArgs e)
        {
            OptDiagAdd(1);
        }

        private void tsBtnOptDiagEdit_Click(object sender, EventArgs e)
        {
            OptDiagEdit(1);
        }

        private void tsBtnOptDiagDel_Click(object sender, EventArgs e)
        {
            OptDiagDel(1);
        }

        private void tsBtnOptDiagRefesh_Click(object sender, EventArgs e)
        {
            RefreshDiag(1);
        }

        private void tsBtnIptDiagAdd_Click(object sender, EventArgs e)
        {
            OptDiagAdd(2);
        }

        private void tsBtnIptDiagEdit_Click(object sender, EventArgs e)
        {
            OptDiagEdit(2);
        }

        private void tsBtnIptDiagDel_Click(object sender, EventArgs e)
        {
            OptDiagDel(2);
        }

        private void tsBtnIptDiagRefeshIpt_Click(object sender, EventArgs e)
        {
            RefreshDiag(2);
        }
    }
}
