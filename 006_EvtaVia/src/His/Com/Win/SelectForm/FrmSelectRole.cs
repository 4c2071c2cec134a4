/*
 * Shows a paged, searchable list of roles with a button column. Clicking a row's button passes
 * that row's Sys_Role to the caller-supplied AddRoleHandle and shows the returned message, and the
 * form stays open.
 */
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.DBModel;
using System;
using System.Windows.Forms;

namespace His.Com.Win.SelectForm
{
    /// <summary>
    /// 选择角色
    /// </summary>
    public partial class FrmSelectRole : FrmBaseModal
    {
        public FrmSelectRole()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 角色添加功能
        /// </summary>
        public Func<Sys_Role, ApiResult> AddRoleHandle { get; set; }

        /// <summary>
        /// 查询窗口
        /// </summary>
        FormQuery<ArgPageData, Sys_Role> QueryForm { get; set; }

        private void InitQuery()
        {
            QueryForm = new FormQuery<ArgPageData, Sys_Role>
            {
                Dgv = dgv,
                BtnSearch = tsBtnSearch,
                GetListHandle = QueryHelper.M.GetRoles,
                OnSearchBefore = OnSearchBefore,
                Owner = this,
                PageNav = ucPageNav1,
                TxtSearch = tsTxtSearch
            };
            // Init connects the grid, search box, search button and page navigator. RefreshData
            // then fills the grid through QueryHelper.M.GetRoles.
            QueryForm.Init();
            QueryForm.RefreshData();
        }
        /// <summary>
        /// 查询之前赋值
        /// </summary>
        /// <param name="arg"></param>
        private void OnSearchBefore(ArgPageData arg)
        {

        }

        private void FrmSelectRole_Load(object sender, EventArgs e)
        {
            InitQuery();
            dgv.AddButtonColumn<Sys_Role>("增加", OnAddRole);
        }

        private void OnAddRole(Sys_Role model)
        {
            // AddRoleHandle is called without a null check, so it must be assigned before a row
            // button is clicked. Its msg is shown for success and failure alike.
            var result = AddRoleHandle(model);
            ShowMessage(result.msg);
        }

        private void tsBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
