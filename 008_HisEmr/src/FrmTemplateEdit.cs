/*
 * Edit form for a template record: on load the combo boxes are filled from two enums and a fixed
 * employee-type list, then unselected boxes default to their first entry. The chosen scene decides
 * which of the department and user pickers is enabled and prefilled from the logged-in user.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using His.Com;
using static His.Com.BaseInfo.Dept;
using static His.Com.BaseInfo.Emp;
using His.DBModel;
using His.Com.Win;
using EvtaVia.Tools;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com.Emr;

namespace His.Emr
{
    public partial class FrmTemplateEdit : FrmBaseEdit
    {
        public FrmTemplateEdit()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad, so only boxes still unselected get index 0; a value already
            // set is kept.
            if(coBoxEmpType.SelectedIndex<0) coBoxEmpType.SelectedIndex=0;
            if (coBoxTplType.SelectedIndex < 0) coBoxTplType.SelectedIndex = 0;
            // Moving from -1 to 0 raises SelectedIndexChanged, which sets up the department and
            // user pickers for the first scene.
            if (coBoxTplScene.SelectedIndex < 0) coBoxTplScene.SelectedIndex = 0;
        }

        private void FrmTemplateEdit_Load(object sender, EventArgs e)
        {
            coBoxTplType.BindEnum<EmTplType>(false);
            coBoxTplScene.BindEnum<EmTplScene>(false);
            // The empty-code row comes first, so OnLoad's default makes the employee type
            // unrestricted.
            var rst = new List<Dict_Common>
            {
                new Dict_Common{DictCode = "",DictValue = "不限"},
                new Dict_Common{DictCode = string.Format("{0}",1),DictValue = "医生"},
                new Dict_Common{DictCode = string.Format("{0}",4),DictValue = "护士"},
            };
            coBoxEmpType.BindDict(rst, null, false);

            this.SetDeptCoGrid(txtSceneDept, (arg)=>
            {
            });
            this.SetEmpCoGrid(txtSceneUser, (arg) =>
            {
            });
        }

        private void coBoxTplScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            var t = coBoxTplScene.ToEnum<EmTplScene>();
            txtSceneDept.Enabled = t == EmTplScene.科室;
            txtSceneUser.Enabled = t == EmTplScene.个人;
            // Leaving a scene resets the other picker, so a stale department or user is not saved
            // with the template.
            if (t == EmTplScene.科室) { txtSceneDept.SetValue(LoginUser.DeptId, LoginUser.DeptName); } else { txtSceneDept.SetDefault(); }
            if (t == EmTplScene.个人) { txtSceneUser.SetValue(LoginUser.UserId, LoginUser.UserName); } else { txtSceneUser.SetDefault(); }
        }
    }
}
