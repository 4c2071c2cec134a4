/*
 * Each method wraps one service call. The Get… forms return the model or list directly. The Sync…
 * forms return it inside an ApiResult, so a caller can read the message and success flag. The
 * Save… and Del… forms send a model or an id. Diagnoses and operations are saved and deleted one
 * row at a time.
 */
using System.Collections.Generic;
using EvtaVia.Win;
using His.Com;
using His.Com.Ipt;
using His.DBModel;

namespace His.Doc.DaBLL {
    /// <summary>
    /// Medical record front page calls under "Doc/MRBase": the page, its fees, diagnoses and
    /// operations; the admission is named by its id (IptMainId), the page's parts by its Id.
    /// </summary>
    class MRBaseBLL:BLLBase {
        protected override string ControllerName {
            get { return "Doc/MRBase"; }
        }

        public MR_Base GetBase(string iptMainId){
            return GetModel<MR_Base>(new ArgId(iptMainId));
        }

        public ApiResult<MR_Base> SyncBase(string iptMainId){
            return GetResult<MR_Base>(new ArgId(iptMainId));
        }

        public ApiResult<string> SaveBase(MR_Base model){
            return GetResult<string>(model);
        }

        public MR_Base_Fee GetFee(string mainId){
            return GetModel<MR_Base_Fee>(new ArgId(mainId));
        }

        public ApiResult<MR_Base_Fee> SyncFee(string mainId){
            return GetResult<MR_Base_Fee>(new ArgId(mainId));
        }

        public ApiResult<string> SaveFee(MR_Base_Fee model){
            return GetResult<string>(model);
        }

        public List<MR_Base_Diag> GetDiags(string mainId){
            return GetList<MR_Base_Diag>(new ArgId(mainId));
        }

        public ApiResultList<MR_Base_Diag> SyncDiag(string mainId){
            // Diagnoses come back as an ApiResultList, unlike the single-record Sync calls for the
            // page and its fees.
            return GetResultList<MR_Base_Diag>(new ArgId(mainId));
        }

        public ApiResult<string> SaveDiag(MR_Base_Diag model){
            return GetResult<string>(model);
        }

        public ApiResult DelDiag(string id){
            return GetResult(new ArgId(id));
        }

        /// <summary>
        /// Operations have read, save and delete calls but no Sync form.
        /// </summary>
        public List<MR_Base_Operation> GetOpers(string mainId){
            return GetList<MR_Base_Operation>(new ArgId(mainId));
        }

        public ApiResult<string> SaveOper(MR_Base_Operation model){
            return GetResult<string>(model);
        }

        public ApiResult DelOper(string id){
            return GetResult(new ArgId(id));
        }

        public ApiResult<IptMR.RetPrintData> GetPrintData(string mainId){
            // Print data for the whole page, keyed by the same id as the fees, diagnoses and
            // operations.
            return GetResult<IptMR.RetPrintData>(new ArgId(mainId));
        }

        /// <summary>
        /// The attribute names the inpatient admission list route for this call, outside the
        /// Doc/MRBase route used by the other methods.
        /// </summary>
        [WebApi("api/Ipt/IptMain/GetList")]
        public ApiResultList<Ipt_Main> GetIptMainList(IptMain.ArgSearch arg){
            return GetResultList<Ipt_Main>(arg);
        }
    }
}
