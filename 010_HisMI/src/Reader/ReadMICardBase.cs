/*
 * Provides the default medical-insurance card reader and a factory that can substitute a
 * configured subclass. Create picks the concrete type from the MI_ReaderObj setting. Read then
 * dispatches on the card type to one of four virtual methods. Each method gathers identity data
 * from a different source: a local reader program, a QR-code dialog followed by an HTTP lookup,
 * the face terminal, or a manual ID dialog. It then maps that data into MICardRet. Subclasses
 * override Init and any of these methods, and each instance creates its HTTP client lazily and
 * keeps it.
 */
using EvtaVia;
using EvtaVia.Win;
using His.Com.Win.MI;
using System.IO.Ports;
using System.Windows.Forms;
using EvtaVia.Extend;
using His.MI.FormCom;
using His.MI.Lib;

namespace His.MI.Reader
{
    /// <summary>
    /// 基础读卡器
    /// </summary>
    public class ReadMICardBase : IReadMICard
    {
        protected ReadMICardBase()
        {
        }

        /// <summary>
        /// An empty MI_ReaderObj gives the base reader; otherwise ObjectFactory builds the named
        /// type, which must derive from ReadMICardBase. The init event calls Init on the result
        /// straight after.
        /// </summary>
        public static ReadMICardBase Create()
        {
            string readerObj = EvtaVia.Win.Config.Settings.MI_ReaderObj;
            if (readerObj.IsEmpty())
                return new ReadMICardBase();
            ReadMICardBase retObj = ObjectFactory.GetObject<ReadMICardBase>(readerObj);
            return retObj;
        }

        /// <summary>
        /// Backing field for MIHttp, cached per reader instance.
        /// </summary>
        private HttpMI _MIHttp;

        /// <summary>
        /// Startup hook, called once by the init event when InitReader is set; the base reader
        /// needs no setup, so it does nothing.
        /// </summary>
        protected internal virtual void Init()
        {
        }

        /// <summary>
        /// The client is created on first use, so a reader that never takes the QR path never
        /// creates one.
        /// </summary>
        protected HttpMI MIHttp
        {
            get
            {
                if (_MIHttp == null)
                {
                    _MIHttp = HttpMI.Create();
                }
                return _MIHttp;
            }
        }

        /// <summary>
        /// An unhandled card type returns an error result rather than throwing.
        /// </summary>
        public ApiResult<MICardRet> Read(MICardArg arg)
        {
            switch (arg.CardType)
            {
                case EmMICardType.实体卡:
                    return ReadCard();
                case EmMICardType.电子医保卡:
                    return ReadQRCode();
                case EmMICardType.刷脸:
                    return ReadFace();
                case EmMICardType.身份证号:
                    return ReadInputID();
                default:
                    return ApiResult.RetErr<MICardRet>("错误的医保卡类型！未实现");
            }
        }

        /// <summary>
        /// 读取医保卡
        /// </summary>
        /// <returns></returns>
        protected virtual ApiResult<MICardRet> ReadCard()
        {
            MICardRet ret = null;
            string readType = EvtaVia.Win.Config.Settings.MI_ReaderType;
            // Asks the local reader program selected by the MI_ReaderType setting, with no input
            // data; a null result means no answer came back.
            var retItem = GlobalTool.GetMIReader(readType, null);
            if (retItem == null)
                return ApiResult.RetErr(ret, "读取失败(retReader is null)，请检查读卡程序是否运行");
            if (!retItem)
                return ApiResult.RetErr(ret, retItem.msg);
            // The social security number fills both the credential number and the certificate
            // number.
            ret = new MICardRet()
            {
                mdtrt_cert_type = "03",
                mdtrt_cert_no = retItem.ExtendData.GetValue("社会保障号码"),
                psn_cert_type = "01",
                certno = retItem.ExtendData.GetValue("社会保障号码"),
                psn_name = retItem.ExtendData.GetValue("姓名"),
                insuplc_admdvs = retItem.ExtendData.GetValue("参保地区划码"),
                card_sn = retItem.ExtendData.GetValue("卡识别码")
            };
            return ApiResult.RetOK(ret, "");
        }

        /// <summary>
        /// 获取医保电子二维码 
        /// </summary>
        protected virtual ApiResult<MICardRet> ReadQRCode()
        {
            MICardRet ret = null;

            // The dialog is modal; cancelling or closing it returns an error before any HTTP call
            // is made.
            var frm = new FrmMIReaderQRCode();
            if (frm.ShowDialog() != DialogResult.OK)
                return ApiResult.RetErr(ret, "取消电子医保查询");

            string preQrcode = frm.QRCode;

            // The scanned code is sent to the MI HTTP service, whose reply supplies the token and
            // identity fields used below.
            var MI_qrCode = MIHttp.Call_QRCode(preQrcode);

            if (!MI_qrCode.OK)
            {
                return ApiResult.RetErr(ret, $"电子医保失败，\r\n" + MI_qrCode.message);
            }

            ret = new MICardRet()
            {
                mdtrt_cert_type = "01",
                mdtrt_cert_no = MI_qrCode.data.ecToken,
                psn_cert_type = MI_qrCode.data.idType,
                certno = MI_qrCode.data.idNo,
                psn_name = MI_qrCode.data.userName,
                insuplc_admdvs = MI_qrCode.data.insuOrg,
                card_sn = string.Empty
            };
            return ApiResult.RetOK(ret, "");
        }

        /// <summary>
        /// 人脸识别
        /// </summary>
        /// <returns></returns>
        protected virtual ApiResult<MICardRet> ReadFace()
        {

            MICardRet ret = null;

            // Uses EcAuth's default business type and empty office values; on success, its
            // extended values carry the identity fields read below.
            ApiResult retEcAuth = Terminal.TerminalLib.EcAuth();
            if (!retEcAuth)
            {
                return ApiResult.RetErr(ret, $"刷脸失败，\r\n" + retEcAuth.msg);
            }

            string ecToken = retEcAuth.GetExtendVal("ecToken");
            string idNo = retEcAuth.GetExtendVal("idNo");
            string idType = retEcAuth.GetExtendVal("idType");
            string name = retEcAuth.GetExtendVal("userName");
            // The insuOrg value is what fills insuplc_admdvs in the result.
            string mdtrtcertno = retEcAuth.GetExtendVal("insuOrg");

            ret = new MICardRet()
            {
                mdtrt_cert_type = "05",
                mdtrt_cert_no = ecToken,
                psn_cert_type = idType,
                certno = idNo,
                psn_name = name,
                insuplc_admdvs = mdtrtcertno
            };
            return ApiResult.RetOK(ret, "");
        }

        /// <summary>
        /// 输入身份证获取医保身份
        /// </summary>
        /// <returns></returns>
        protected virtual ApiResult<MICardRet> ReadInputID()
        {
            MICardRet ret = null;

            // The entered ID number fills both the credential number and the certificate number.
            var frm = new FrmMIReaderInputID();
            if (frm.ShowDialog() != DialogResult.OK)
                return ApiResult.RetErr(ret, "取消身份证医保读卡");
            ret = new MICardRet()
            {
                mdtrt_cert_type = "02",
                mdtrt_cert_no = frm.Ret_IDNo,
                psn_cert_type = frm.Ret_IDType,
                certno = frm.Ret_IDNo,
                psn_name = frm.Ret_Name,
                insuplc_admdvs = frm.Ret_RegionCode
            };
            return ApiResult.RetOK(ret, "");
        }


    }
}
