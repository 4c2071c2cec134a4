/*
 * Shows outpatient dispensing detail rows for a department and date range, with paging and a total
 * sale amount. On load the department box and the dates are filled before FormQuery is built,
 * which ties the toolbar, grid and pager to the nested DaBLL. Through its hooks, SearchBefore
 * copies the department and dates into the argument, and SearchAfter sums the sale amounts.
 */
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using static His.Com.Stock.StoQuery;
using His.DBModel;
using System;
using System.Linq;
using System.Windows.Forms;

namespace His.Stock.Query
{
	public partial class FrmOptExecDetail : FrmBase
	{
		private DaBLL BLLObj { get; } = new DaBLL();
		public FrmOptExecDetail()
		{
			InitializeComponent();
		}

		private FormQuery<ArgOptExecDetail, VSto_OptExec_Detail> QueryMain { get; set; }

		private void InitQuery()
		{
			QueryMain = new FormQuery<ArgOptExecDetail, VSto_OptExec_Detail>
			{
				BtnADSearch = tsAdSearch,
				BtnSearch = tsBtnSearchMain,
				TxtSearch = tsTxtSearchMain,
				Dgv = dgv,
				Owner = this,
				PageNav = ucPageMain,
				OnSearchBefore = SearchBefore,
				GetListHandle = BLLObj.GetData,
				OnSearchAfter2 = SearchAfter,
			};

			QueryMain.Init();
		}

		private void SearchBefore(ArgOptExecDetail arg)
		{
			arg.DeptId = tsCoBoxDept.GetSelectedValue();
			arg.StartDate = tsDtpStartDate.Value;
			arg.EndDate = tsDtpEndDate.Value;
		}

		private void SearchAfter(EvtaVia.ApiResultList<VSto_OptExec_Detail> arg)
		{
			// Sums SellAmount over the returned rows with two decimals: for example, 12.5 and 3
			// give 15.50. An empty list shows 0.00, and null data leaves the label blank.
			tslbSellAmount.Text = $@"{arg.data?.Sum(s => s.SellAmount):0.00}";
		}


		private void FrmQuery_Load(object sender, EventArgs e)
		{
			His.Com.Win.ComBoxEx.BindStoDept(tsCoBoxDept.ComboBox, search => { search.CurrDept = true; });
			tsDtpStartDate.Value = DateTime.Now.AddDays(-7);
			tsDtpEndDate.Value = DateTime.Now;
			InitQuery();
		}

		private void tsbtnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private class DaBLL : BLLBase
		{
			[WebApi("api/Stock/StoQuery/OptExecDetail")]
			public ApiResultList<VSto_OptExec_Detail> GetData(ArgOptExecDetail arg)
			{
				return GetResultList<VSto_OptExec_Detail>(arg);
			}
		}
	}
}
