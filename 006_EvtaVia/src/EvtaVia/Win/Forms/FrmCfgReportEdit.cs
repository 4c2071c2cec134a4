/*
 * Edits one report setting: the designer binds each control to a field by name, the Load handler
 * fills the report-type list from EmReportType, and OnLoad locks the form-name box once it holds
 * text.
 */
using System;
using System.Windows.Forms;
using His.Com;
using EvtaVia.Com;
using EvtaVia.Tools;

namespace EvtaVia.Win.Forms
{
    public partial class FrmCfgReportEdit : FrmBaseEdit
    {
        public FrmCfgReportEdit()
        {
            InitializeComponent();
        }

        //是否回车键加载数据
        public bool IsKeyEnter { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Both tests must pass, so an empty name stays editable even when IsKeyEnter is true.
            if (txtFormName.Text.Length > 0&&IsKeyEnter==true)
            {
                txtFormName.ReadOnly = true;
                txtFormName.TabStop = false;
            }
        }


        /// <summary>
        /// 窗口UI加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmReportConfigEdit_Load(object sender, EventArgs e)
        {
            // Returning early keeps the enum binding from running in the designer.
            if (DesignMode)
                return;


            ComBoxExtend.BindEnum<EmReportType>(coBoxReportType, false);

        }


    }
}
