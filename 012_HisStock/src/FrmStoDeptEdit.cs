/*
 * Edit form for stock department settings; on load it fills the stock-type and ratio-mode
 * drop-downs from enums and attaches a department picker to the department box.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Tools;
using EvtaVia.Win;
using His.Com.Enums;
using His.Com.Win;
using His.Com;
using EvtaVia.Win.Controls;
using His.Com.Stock;

namespace His.Stock
{
    public partial class FrmStoDeptEdit : FrmBaseEdit
    {
        public FrmStoDeptEdit()
        {
            InitializeComponent();
        }

        private void FrmStoDeptEdit_Load(object sender, EventArgs e)
        {
            ComBoxExtend.BindEnum<EmStoType>(coBoxStoType);
            ComBoxExtend.BindEnum<EmStoRatioMode>(coBoxRatioMode);

            // The empty callback sets nothing on the search argument.
            ComboxGridHelper.SetDeptCoGrid(this, txtDept, delegate(His.Com.BaseInfo.Dept.ArgSearch arg)
            {
            });
        }
    }
}
