/*
 * Deposit management screen for inpatients, with a paged patient list on the left and a paged list
 * of the selected patient's deposit records on the right. The patient list is filtered by ward,
 * inpatient status and a date range. Load fills the filter controls first and then builds both
 * queries, whose OnSearchBefore callbacks read those controls at search time. Selecting a patient
 * re-runs the record query. The pay and refund buttons save through the shared BLLObj, print the
 * matching receipt and refresh the records. Print reprints the receipt of the selected record.
 */
using EvtaVia.Com;
using EvtaVia.Helpers;
using EvtaVia.Win.Extend;
using EvtaVia.Win;
using His.Com;
using static His.Com.BaseInfo.Dept;
using His.Com.Ipt;
using static His.Com.Ipt.Deposit;
using static His.Com.Ipt.IptMain;
using His.Com.Win;
using His.DBModel;
using System;
using System.Windows.Forms;
using His.Charge.DaBLL;
using EvtaVia.Win.Controls;

namespace His.Charge.Ipt
{
    public partial class FrmDeposit : FrmBase
    {
        /// <summary>
        /// One instance serves both queries, the save callback and the reprint lookup, and is also
        /// handed to FrmDepositPay.
        /// </summary>
        DepositBLL BLLObj { get; } = new DepositBLL();
        public FrmDeposit()
        {
            InitializeComponent();
        }


        #region 病人

        /// <summary>
        /// Built in InitPatQuery; each search copies the ward, status and date filters into its
        /// argument before GetIptMain runs.
        /// </summary>
        FormQuery<His.Com.Ipt.IptMain.ArgSearch, Ipt_Main> QueryPat { get; set; }
        private void InitPatQuery()
        {
            QueryPat = new FormQuery<His.Com.Ipt.IptMain.ArgSearch, Ipt_Main>()
            {
                BtnADSearch = tsBtnAdSearchPat,
                BtnSearch = tsBtnSearchPat,
                TxtSearch = tsTxtSearchPat,
                Dgv = dgvPat,
                Owner = this,
                PageNav = ucPagePat,
                OnSearchBefore = (arg) =>
                {
                    arg.WardId = ComBoxExtend.GetSelectedValue(tsCoBoxWard);
                    // The first combo entry sends a null status, while any other entry is
                    // converted to its EmIptStatus value.
                    if (tsCoBoxIptStatus.SelectedIndex == 0)
                    {
                        arg.IptStatus = null;
                    }
                    else
                    {
                        arg.IptStatus = (int?)ComBoxExtend.ToEnum<EmIptStatus>(tsCoBoxIptStatus);
                    }
                    arg.StartDate = tsDtpStartDateIpt.Value;
                    arg.EndDate = tsDtpEndDateIpt.Value;
                    arg.DateType = 0;  //按住院日期
                },
                GetListHandle = BLLObj.GetIptMain,
                OnSearchAfter = (obj) =>
                {
                    dgvDetail.DataSource = null; //清空下面关联的值
                }
            };
            QueryPat.Init();
        }

        #endregion


        #region 押金记录

        FormQuery<His.Com.Ipt.Deposit.ArgSearch, Ipt_Deposit> QueryDetail { get; set; }
        private void InitDetailQuery()
        {
            QueryDetail = new FormQuery<His.Com.Ipt.Deposit.ArgSearch, Ipt_Deposit>()
            {
                BtnSearch = tsBtnSearchDetail,
                Dgv = dgvDetail,
                Owner = this,
                PageNav = ucPageDetail,
                OnSearchBefore = (arg) =>
                {
                    // With no patient selected, the record search is flagged as cancelled instead
                    // of running without an IptMainId. Otherwise it is limited to that patient,
                    // with a start date taken from the patient's AddTime.
                    var dr = dgvPat.GetSelectedClassData<Ipt_Main>();
                    arg.IsCancelQuery = dr == null;
                    if (arg.IsCancelQuery) return;
                    arg.StartDate = dr.AddTime;
                    arg.IptMainId = dr.Id;
                },
                GetListHandle = BLLObj.GetList,
            };
            QueryDetail.Init();
        }

        #endregion


        /// <summary>
        /// Defaults give a one-month window ending now; opened on 17 June, it spans 17 May to 17
        /// June. The combos are bound before InitPatQuery and InitDetailQuery, so any search those
        /// queries run reads filled controls.
        /// </summary>
        private void FrmDeposit_Load(object sender, EventArgs e)
        {
            //初始化时间
            tsDtpStartDateIpt.Value = DateTime.Now.AddMonths(-1);
            tsDtpEndDateIpt.Value = DateTime.Now;
            ComBoxExtend.BindEnum<EmIptStatus>(tsCoBoxIptStatus, true);
            // The ward list is restricted by the current-user flag and by the inpatient nurse
            // station department type.
            ComBoxEx.BindDept(tsCoBoxWard.ComboBox, arg =>
            {
                arg.IsCurrUser = true;
                arg.DeptType = (int)His.Com.Enums.EmDeptType.住院护士站;
            }, null, false);

            InitPatQuery();
            InitDetailQuery();
        }

        /// <summary>
        /// Each selection change or cell click re-runs the record query, which reads the newly
        /// selected patient in its OnSearchBefore.
        /// </summary>
        private void dgvPat_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            QueryDetail.RefreshData();
        }

        /// <summary>
        /// Opens FrmDepositEdit with a deposit model built from the selected patient, whose balance
        /// is the patient's current deposit and whose remark is empty. The SaveHandle keeps the
        /// print data when the save result is truthy, so that once the dialog returns true the
        /// receipt for the given type is printed and the records are refreshed.
        /// </summary>
        void ShowAddCut(EmIptDepositType type)
        {
            RetPrintData pData = null;
            var dr = dgvPat.GetSelectedClassData<Ipt_Main>();
            if (dr == null)
            {
                ShowMessage("未选中住院患者");
                return;
            }
            var data = new Ipt_Deposit();
            ReflectionHelper.CopyObject(data, dr);
            data.Balance = dr.Deposit;
            data.Remark = string.Empty;

            var saveData = new ArgSave() {   IptMainId = dr.Id, DepositType = (int)type };
            pData = null;
            FrmDepositEdit dlg = new FrmDepositEdit();
            var relt = dlg.ShowDialog(new EditFormArgs
            {
                SetModel = data, //界面赋值
                SaveModel = saveData,
                SaveHandle = (state) =>
                {
                    var result = BLLObj.Save(state as ArgSave);
                    if (result)
                    {
                        pData = result.data.PrintData;
                    }
                    return result;
                }
            });
            if (relt)
            {
                if (type == EmIptDepositType.押金缴款)
                {
                    FormEx.PrintHis(this, (int)baPrintType.住院收据_1, pData);
                }
                else if (type == EmIptDepositType.押金退款)
                {
                    FormEx.PrintHis(this, (int)baPrintType.住院收据_退_2, pData);
                }

                QueryDetail.RefreshData();
            }
        }

        /// <summary>
        /// FrmDepositPay receives the patient, the type and the shared BLL object; anything but an
        /// OK result stops here. After OK, the print data from RetSave goes to the payment or
        /// refund receipt, and a type other than these two prints nothing but still refreshes.
        /// </summary>
        void ShowDepositPay(EmIptDepositType depositType)
        {
            var dr = dgvPat.GetSelectedClassData<Ipt_Main>();
            if (dr == null)
            {
                ShowMessage("未选中住院患者");
                return;
            }

            FrmDepositPay frm = new FrmDepositPay();
            frm.IptMain = dr;
            frm.DepositType = depositType;
            frm.BLLObj = BLLObj;
            var dig = frm.ShowDialog();
            if (dig != DialogResult.OK) return;


            var pdata = frm.RetSave;

            if (depositType == EmIptDepositType.押金缴款)
            {
                FormEx.PrintHis(this, (int)baPrintType.住院收据_1, pdata.PrintData);
            }
            else if (depositType == EmIptDepositType.押金退款)
            {
                FormEx.PrintHis(this, (int)baPrintType.住院收据_退_2, pdata.PrintData);
            }

            QueryDetail.RefreshData();
        }
        

        private void tsBtnAdd_Click(object sender, EventArgs e)
        {
            ShowDepositPay(EmIptDepositType.押金缴款);
        }

        private void tsBtnCut_Click(object sender, EventArgs e)
        {
            ShowDepositPay(EmIptDepositType.押金退款);
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The print data is fetched again by record Id. Any deposit type other than payment is
        /// printed with the refund receipt.
        /// </summary>
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            var dr = dgvDetail.GetSelectedClassData<Ipt_Deposit>();
            if (dr == null)
            {
                ShowMessage("没有选中记录");
                return;
            }
            
            var pdata = BLLObj.GetPrintData(dr.Id);
            if (dr.DepositType == (int)EmIptDepositType.押金缴款)
            {
                FormEx.PrintHis(this, (int)baPrintType.住院收据_1, pdata);

            }
            else
            {

                FormEx.PrintHis(this, (int)baPrintType.住院收据_退_2, pdata);
            }
        }
    }
}
