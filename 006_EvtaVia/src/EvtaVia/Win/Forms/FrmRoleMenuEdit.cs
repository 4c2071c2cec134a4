/*
 * Declares the role-menu edit form on top of FrmBaseEdit; its controls and event handlers come
 * from the designer half.
 */
using System.Windows.Forms;
using EvtaVia.Extend;
using His.DBModel;
using Newtonsoft.Json.Linq;
using EvtaVia.Win.Controls;

namespace EvtaVia.Win.Forms
{
    /// <summary>
    /// 权限菜单编辑窗口
    /// </summary>
    public partial class FrmRoleMenuEdit : FrmBaseEdit
    {
        
        public FrmRoleMenuEdit()
        {
            // Creates the controls and hooks the Load handler, so it must run before OnLoad and
            // InitListView read those fields.
            InitializeComponent();
        }


    }
}
