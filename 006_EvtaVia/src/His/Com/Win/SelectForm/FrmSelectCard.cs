/*
 * Lets the operator choose how to identify a patient: medical-insurance card, e-card, face scan,
 * visit card or ID card. It reads that source, looks up the matching Pat_Info, and closes the
 * modal form with DialogResult.OK and RetPatInfo set. If a read fails, the form shows the message
 * and stays open so another button can be tried. Callers should read RetPatInfo only after
 * ShowDialog returns OK, because it is never assigned on any other path.
 */
using EvtaVia;
using EvtaVia.Win;
using His.DBModel;
using System;
using System.Windows.Forms;

namespace His.Com.Win.SelectForm
{
    /// <summary>
    /// 读卡选择界面
    /// </summary>
    public partial class FrmSelectCard : FrmBaseModal
    {
        public FrmSelectCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 结果病人对象
        /// </summary>
        public ApiResult<Pat_Info> RetPatInfo { get; private set; }

        private void FrmSelectCard_Load(object sender, EventArgs e)
        {
            // The insurance ID-number test button is shown only when IsManager is true.
            btnMICard04.Visible = IsManager;
        }

        /// <summary>
        /// All four insurance buttons share this method and differ only in the card type they pass
        /// to MI.MIAction.ReadCard. The certno from the card result is the key for the patient
        /// lookup.
        /// </summary>
        private void MIRead(MI.EmMICardType cardType)
        {

            ApiResult<MI.MICardRet> mi = MI.MIAction.ReadCard(new MI.MICardArg
            {
                CardType = cardType
            });
            if (!mi)
            {
                ShowMessage(mi.msg);
                return;
            }
            var mpat = QueryHelper.M.GetPatInfo(EmPatSearchEqual.证件号, mi.data.certno);
            if (mpat == null)
            {
                ShowMessage("未获取到人员信息（Pat_Info）");
                return;
            }
            // RetPatInfo is set before DialogResult because setting DialogResult closes the modal
            // form, and the caller reads the property after ShowDialog returns.
            RetPatInfo = ApiResult.RetOK(mpat);
            this.DialogResult = DialogResult.OK;
        }

        private void btnMICard01_Click(object sender, EventArgs e)
        {
            MIRead(MI.EmMICardType.实体卡);
        }

        private void btnMICard02_Click(object sender, EventArgs e)
        {
            MIRead(MI.EmMICardType.电子医保卡);
        }

        private void btnMICard03_Click(object sender, EventArgs e)
        {
            MIRead(MI.EmMICardType.刷脸);
        }

        private void btnMICard04_Click(object sender, EventArgs e)
        {
            MIRead(MI.EmMICardType.身份证号);
        }

        private void btnRegCard_Click(object sender, EventArgs e)
        {
            var result = GlobalTool.ReadCardNo();
            if (!result)
            {
                ShowMessage(result.msg);
                return;
            }
            string cardId = result.data;
            var pinfo = QueryHelper.M.GetPatInfo(EmPatSearchEqual.就诊卡, cardId);
            if (pinfo == null)
            {
                ShowMessage("未获取到人员信息（Pat_Info）");
                return;
            }
            RetPatInfo = ApiResult.RetOK(pinfo);
            this.DialogResult = DialogResult.OK;
        }

        private void btnIDCard_Click(object sender, EventArgs e)
        {
            var readidResult = GlobalTool.ReadID();
            if (!readidResult)
            {
                ShowMessage(readidResult?.msg??"获取异常，result 为空");
                return;
            }
            string IDNo = readidResult.GetExtendVal<string>("IDNo");
            var pat = QueryHelper.M.GetPatInfo(EmPatSearchEqual.证件号, IDNo);
            // Unlike the other paths, a patient not found by ID number is not an error; a new
            // Pat_Info is built instead. If a patient is found, the card's name, birthday and sex
            // overwrite the stored values.
            if(pat == null)
            {
                pat = new Pat_Info();
            }
            pat.IDNo = IDNo;
            pat.PatName = readidResult.GetExtendVal<string>("NameCN");
            pat.Birthday = readidResult.GetExtendVal<DateTime>("BirthdayVal");
            pat.SexCode = readidResult.GetExtendVal<string>("Sex");
            pat.SexName = readidResult.GetExtendVal<string>("SexName");
            RetPatInfo = ApiResult.RetOK(pat);
            this.DialogResult = DialogResult.OK;
        }
    }
}
