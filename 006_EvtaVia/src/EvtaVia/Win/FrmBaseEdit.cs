/*
 * Modal edit dialog that binds a model to its controls through dcm and saves it through a handler
 * the caller supplies. A caller passes EditFormArgs to ShowDialog, OnLoad copies SetModel into the
 * controls and prepares SaveModel, and the Save button runs SaveEdit. SaveEdit reads the controls
 * back, calls SaveHandle and closes with OK only on success. Subclasses can veto a save through
 * BeforeSave and AfterSave.
 */
using EvtaVia.Helpers;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvtaVia.Win
{
    public partial class FrmBaseEdit : FrmBaseModal
    {
        /// <summary>
        /// 默认主键名称为 id
        /// </summary>
        protected virtual string PkIdName { get; } = "Id";

        public FrmBaseEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only by the ShowDialog overload; when it is null, OnLoad does nothing and Save just
        /// closes with OK.
        /// </summary>
        public EditFormArgs EditArg { get; private set; }

        public ApiResult<string> EditResult { get; private set; }


        public Dictionary<string, object> GetDataDict()
        {
            return dcm.GetDictionaryByControl();
        }

        public void SetSaveModelValue(string pName, object pValue)
        {
            ReflectionHelper.SetPropertyValue(EditArg.SaveModel, pName, pValue);
        }

        private void ClearIdValue()
        {
            // Clears the editor named by PkIdName, "Id" by default, so the form starts without a
            // key value.
            var editControl = dcm.GetEdit(PkIdName); ;
            if (editControl != null)
            {
                editControl.ValueItem = null;
            }
        }

        public new ApiResult<string> ShowDialog(EditFormArgs arg, IWin32Window owner = null)
        {
            EditArg = arg;
            this.ShowDialog(owner);
            // EditResult is set only by SaveEdit, so a cancelled dialog returns whatever it held
            // before, null on first use.
            return EditResult;
        }

        /// <summary>
        /// 保存发生前
        /// </summary>
        protected virtual bool BeforeSave()
        {
            return true;
        }

        /// <summary>
        /// 保存发生后
        /// </summary>
        protected virtual bool AfterSave()
        {
            return true;
        }

        protected virtual void SaveEdit()
        {
            if (EditArg == null)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            // Controls are always read into SaveModel, and into SetModel only for edit display,
            // before BeforeSave can inspect them.
            dcm.GetObjectByControl(EditArg.SaveModel);
            if (EditArg.IsEditShow)//只有编辑时才赋值控件
            {
                dcm.GetObjectByControl(EditArg.SetModel);
            }

            if (!BeforeSave())
            {
                return;
            }

            var result = EditArg.SaveHandle(EditArg.SaveModel);
            // Any other result type is copied into an ApiResult<string> with empty data.
            if (result is ApiResult<string> rdataStr)
            {
                EditResult = rdataStr;
            }
            else
            {
                EditResult = new ApiResult<string>()
                {
                    code = result.code,
                    data = "",
                    msg = result.msg,
                    ExtendData = result.ExtendData
                };
            }

            // On failure, data names the control to focus: a TextBox gets its text selected, any
            // other control gets focus. The message is then shown and the dialog stays open.
            if (!EditResult)
            {
                //焦点 返回
                string focusName = EditResult.data;
                var focusEdit = dcm.GetEdit(focusName); ;
                if (focusEdit != null)
                {
                    if (focusEdit is TextBox focutTxt)
                    {
                        focutTxt.SelectAll();
                    }
                    else if (focusEdit is Control focusCtrl)
                    {
                        focusCtrl.Focus();
                    }
                }
                ShowMessage(EditResult.msg);
            }
            else
            {
                EditArg?.OnAfterSave?.Invoke(EditResult);

                // AfterSave returning false keeps the dialog open even though the save succeeded
                // and OnAfterSave already ran.
                if (!AfterSave())
                {
                    return;
                }
                this.DialogResult = DialogResult.OK;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode) return;

            if (EditArg == null)
            {
                return;
            }

            if (EditArg.SetModel != null)
            {
                dcm.SetObjectToControl(EditArg.SetModel);
            }

            //开启 control + c 保存值
            dcm.RegisterCopyKey(this);
            if (EditArg.ClearId)
            {
                ClearIdValue();
            }

            // Without a SaveModel, the SetModel object itself is saved, after the controls have
            // been filled from it.
            if (EditArg.SaveModel == null)
            {
                EditArg.SaveModel = EditArg.SetModel;
            }

            EditArg.CloneModel();

            if (EditArg.SaveHandle == null)
            {
                MessageBox.Show("参数错误，请检查代码");
            }
        }

        private void FrmBaseEdit_Load(object sender, EventArgs e)
        {
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveEdit();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmBaseEdit_SizeChanged(object sender, EventArgs e)
        {
        }
    }
}
