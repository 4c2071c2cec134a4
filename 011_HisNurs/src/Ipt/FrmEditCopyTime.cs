/*
 * Fills the form from the order through dcm1 and lets the user change up to three transcription
 * times (new, stop and cancel). On load, each time picker is enabled only for a manager or for the
 * nurse recorded for that transcription; the stop and cancel pickers also need the order's stop or
 * cancel mark. On OK, only the enabled times are sent to EditOrder, the result message is shown,
 * and success ends the dialog with OK.
 */
using EvtaVia.ORM;
using EvtaVia.Tools;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.DBModel;
using System;
using System.Windows.Forms;
using His.Com.Nurs;

namespace His.Nurs.Ipt
{
	public partial class FrmEditCopyTime : FrmBaseModal
	{
		private His.Nurs.DaBLL.NursOrderBLL BLLObj { get; } = new His.Nurs.DaBLL.NursOrderBLL();
		public FrmEditCopyTime(Ipt_Order order)
		{
			InitializeComponent();
			this.CurrOrder = order;
		}
		public Ipt_Order CurrOrder { get; set; }
		private void FrmEditCopyTime_Load(object sender, EventArgs e)
		{
			this.dcm1.SetObjectToControl(this.CurrOrder);
			this.dtp_CopyNewTime.Enabled = IsManager || this.CurrOrder.CopyNewNurseId == LoginUser.UserId;
			this.dtp_CopyStopTime.Enabled = this.CurrOrder.StopMark && (IsManager || this.CurrOrder.CopyStopNurseId == LoginUser.UserId);
			this.dtp_CopyCancelTime.Enabled = this.CurrOrder.CancelMark && (IsManager || this.CurrOrder.CopyCancelNurseId == LoginUser.UserId);
			// With no editable time the button stays disabled, so this button cannot send an edit
			// that carries only the order id.
			this.btnOK.Enabled = dtp_CopyNewTime.Enabled || dtp_CopyStopTime.Enabled || dtp_CopyCancelTime .Enabled ;
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void btnOK_Click(object sender, EventArgs e)
		{
			var me = new His.Com.Nurs.NursOrder.ArgEditOrder {
				OrderId = CurrOrder.Id
			};
			// Times from pickers disabled at load are left unset in the argument rather than sent
			// with their displayed value.
			if (dtp_CopyNewTime.Enabled)
			{
				me.CopyNewTime = dtp_CopyNewTime.Value;
			}
			if (dtp_CopyStopTime.Enabled)
			{
				me.CopyStopTime = dtp_CopyStopTime.Value;
			}
			if (dtp_CopyCancelTime.Enabled)
			{
				me.CopyCancelTime = dtp_CopyCancelTime.Value;
			}
			var result = BLLObj.EditOrder(me);
			ShowMessageBox(result.msg);
			// On failure the dialog stays open for another try; setting DialogResult closes the
			// modal form with OK.
			if (!result) return;

			DialogResult = DialogResult.OK;
		}
	}
}
