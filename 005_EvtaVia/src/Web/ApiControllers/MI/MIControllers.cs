/*
 * Exposes the medical-insurance back end as thin POST controllers under
 * api/MI/{controller}/{action}, each bound to one BLL and forwarding its body unchanged. They
 * cover shared insurance data, outpatient and inpatient registration and settlement, settlement
 * and refund records, and invoices. They also cover fee, stock and settlement-list uploads,
 * reconciliation and clearing, catalog download and matching, the insurance dictionary and
 * electronic prescriptions. No controller keeps state between calls, so nothing here enforces the
 * order of paired actions such as SettleSave and SettleSaveAck.
 */
using System.Collections.Generic;
using EvtaVia.Com;
using EvtaVia.Com.Da.MI;
using EvtaVia.Tools;
using His.Com;
using His.Com.MI;
using His.Com.MI.Model;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.MI
{
    /// <summary>
    /// 医保公用：transaction addresses, code lists, settings, persons read from cards
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class MIComController : BaseApiController<MIComBLL>
    {
        /// <summary>
        /// GetApiData and GetDict take no arguments, so a POST with an empty body is enough, and
        /// the lists come straight from MIComBLL.
        /// </summary>
        [HttpPost] public ApiResultList<MI_Api> GetApiData() => BLLObj.GetApiData();
        [HttpPost] public ApiResultList<MI_Dict> GetDict() => BLLObj.GetDict();
        [HttpPost] public ApiResult<DictExtend> GetConfig(ArgId arg) => BLLObj.GetConfig(arg);
        /// <summary>
        /// SavePsnInfo binds an MI1101_opt object directly as the request body instead of an
        /// argument wrapper.
        /// </summary>
        [HttpPost] public ApiResult SavePsnInfo(MI1101_opt arg) => BLLObj.SavePsnInfo(arg);
        [HttpPost] public ApiResultList<MI_TableSchema> GetTableSchemas(ArgId arg) => BLLObj.GetTableSchemas(arg);
        [HttpPost] public ApiResult SaveDrugByTraceCode(MICom.SaveDrugByTraceCodeArg arg) => BLLObj.SaveDrugByTraceCode(arg);
    }

    /// <summary>
    /// 门诊医保
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class MIOptController : BaseApiController<MIOptBLL>
    {
        /// <summary>
        /// GetRegister, Get2201 and Get2202 each take only an ArgId. Register and SaveRegister
        /// instead bind a whole MI_Register, and of those two only Register returns data, a
        /// MIOpt.RetRegister.
        /// </summary>
        [HttpPost] public ApiResult<MI_Register> GetRegister(ArgId arg) => BLLObj.GetRegister(arg);
        [HttpPost] public ApiResult<MIOpt.RetRegister> Register(MI_Register arg) => BLLObj.Register(arg);
        [HttpPost] public ApiResult<MI2201_ipt_data> Get2201(ArgId arg) => BLLObj.Get2201(arg);
        [HttpPost] public ApiResult<MI2202_ipt_data> Get2202(ArgId arg) => BLLObj.Get2202(arg);
        [HttpPost] public ApiResult SaveRegister(MI_Register arg) => BLLObj.SaveRegister(arg);
        [HttpPost] public ApiResult SetRegister(MIOpt.ArgSetRegister arg) => BLLObj.SetRegister(arg);
        /// <summary>
        /// GetSettleOrder and GetSettleReg share MIOpt.ArgSettleData and MIOpt.RetSettleData. They
        /// differ only in which BLL method builds the result.
        /// </summary>
        [HttpPost] public ApiResult<MIOpt.RetSettleData> GetSettleOrder(MIOpt.ArgSettleData arg) => BLLObj.GetSettleOrder(arg);
        [HttpPost] public ApiResult<MIOpt.RetSettleData> GetSettleReg(MIOpt.ArgSettleData arg) => BLLObj.GetSettleReg(arg);
        /// <summary>
        /// SettleSave, SettleSaveAck and SettleSaveCancel are three separate stateless calls. The
        /// controller does not check that an acknowledgement follows a save.
        /// </summary>
        [HttpPost] public ApiResult SettleSave(MIOpt.ArgSaveSettle arg) => BLLObj.SettleSave(arg);
        [HttpPost] public ApiResult SettleSaveAck(MIOpt.ArgSettleAck arg) => BLLObj.SettleSaveAck(arg);
        [HttpPost] public ApiResult SettleSaveCancel(ArgId arg) => BLLObj.SettleSaveCancel(arg);
        /// <summary>
        /// The refund actions mirror the settlement trio, and SettleRefundAck reuses the
        /// MIOpt.ArgSettleAck type that SettleSaveAck takes.
        /// </summary>
        [HttpPost] public ApiResult<MIOpt.RetOrderRefundData> GetRefundData(MIOpt.ArgRefundData arg) => BLLObj.GetRefundData(arg);
        [HttpPost] public ApiResult SettleRefund(MIOpt.ArgSettleRefund arg) => BLLObj.SettleRefund(arg);
        [HttpPost] public ApiResult SettleRefundAck(MIOpt.ArgSettleAck arg) => BLLObj.SettleRefundAck(arg);
        [HttpPost] public ApiResult SettleRefundCancel(ArgId arg) => BLLObj.SettleRefundCancel(arg);
        /// <summary>
        /// The two analysis actions take their argument types from MIAnalyze rather than from
        /// MIOpt.
        /// </summary>
        [HttpPost] public ApiResult<MI3101_ipt_data> GetAnalyzeBefore(MIAnalyze.ArgBeforeAnalyze arg) => BLLObj.GetAnalyzeBefore(arg);
        [HttpPost] public ApiResult<MI3102_ipt_data> GetAnalyzeCourse(MIAnalyze.ArgCourseAnalyze arg) => BLLObj.GetAnalyzeCourse(arg);
    }

    /// <summary>
    /// 医保登记
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class MIRegisterController : BaseApiController<MIRegisterBLL>
    {
        /// <summary>
        /// Forms a separate route group, api/MI/MIRegister/{action}, although RegisterSave binds
        /// the same MI_Register model as MIOptController.SaveRegister.
        /// </summary>
        [HttpPost] public ApiResult<MI2201_ipt_data> GetRegisterIpt(ArgId arg) => BLLObj.GetRegisterIpt(arg);
        [HttpPost] public ApiResult RegisterSave(MI_Register arg) => BLLObj.RegisterSave(arg);
    }

    /// <summary>
    /// 住院医保
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class MIIptController : BaseApiController<MIIptBLL>
    {
        /// <summary>
        /// Binds MI_Ipt_Register, not the MI_Register used by the outpatient controller's action of
        /// the same name.
        /// </summary>
        [HttpPost] public ApiResult SaveRegister(MI_Ipt_Register arg) => BLLObj.SaveRegister(arg);
        /// <summary>
        /// Inpatient actions come in Get/Save pairs by name. Several saves take only an ArgId while
        /// others bind a MIIpt argument type, and the controller keeps nothing between the Get and
        /// the Save.
        /// </summary>
        [HttpPost] public ApiResult<MI2401_ipt> GetIptNew(ArgId arg) => BLLObj.GetIptNew(arg);
        [HttpPost] public ApiResult SaveIptNew(MIIpt.ArgIptNew arg) => BLLObj.SaveIptNew(arg);
        [HttpPost] public ApiResult<MI2404_ipt_data> GetIptNewCancel(ArgId arg) => BLLObj.GetIptNewCancel(arg);
        [HttpPost] public ApiResult SaveIptNewCancel(ArgId arg) => BLLObj.SaveIptNewCancel(arg);
        [HttpPost] public ApiResult<MI2403_ipt> GetIptEdit(ArgId arg) => BLLObj.GetIptEdit(arg);
        [HttpPost] public ApiResult SaveIptEdit(ArgId arg) => BLLObj.SaveIptEdit(arg);
        /// <summary>
        /// The only list result in this controller, returning MI2301_ipt_feedetail rows as an
        /// ApiResultList.
        /// </summary>
        [HttpPost] public ApiResultList<MI2301_ipt_feedetail> GetIptFee(ArgId arg) => BLLObj.GetIptFee(arg);
        [HttpPost] public ApiResult SaveIptFee(MIIpt.ArgSaveIptFee arg) => BLLObj.SaveIptFee(arg);
        [HttpPost] public ApiResult<MI2302_ipt_data> GetIptFeeCancel(ArgId arg) => BLLObj.GetIptFeeCancel(arg);
        [HttpPost] public ApiResult SaveIptFeeCancel(ArgId arg) => BLLObj.SaveIptFeeCancel(arg);
        [HttpPost] public ApiResult<MI2402_ipt> GetIptOut(ArgId arg) => BLLObj.GetIptOut(arg);
        [HttpPost] public ApiResult SaveIptOut(ArgId arg) => BLLObj.SaveIptOut(arg);
        [HttpPost] public ApiResult<MI2405_ipt_data> GetIptOutCancel(ArgId arg) => BLLObj.GetIptOutCancel(arg);
        [HttpPost] public ApiResult SaveIptOutCancel(ArgId arg) => BLLObj.SaveIptOutCancel(arg);
        /// <summary>
        /// Settlement uses three calls: GetSettle, SaveSettle and SaveSettleAck. Settlement
        /// back-out likewise uses GetSettleBack, SaveSettleBack and SaveSettleBackAck, each with
        /// its own MIIpt argument type.
        /// </summary>
        [HttpPost] public ApiResult<MIIpt.RetSettle> GetSettle(ArgId arg) => BLLObj.GetSettle(arg);
        [HttpPost] public ApiResult SaveSettle(MIIpt.ArgSaveSettle arg) => BLLObj.SaveSettle(arg);
        [HttpPost] public ApiResult SaveSettleAck(MIIpt.ArgSettleAck arg) => BLLObj.SaveSettleAck(arg);
        [HttpPost] public ApiResult<MI2305_ipt_data> GetSettleBack(ArgId arg) => BLLObj.GetSettleBack(arg);
        [HttpPost] public ApiResult SaveSettleBack(MIIpt.ArgSettleBack arg) => BLLObj.SaveSettleBack(arg);
        [HttpPost] public ApiResult SaveSettleBackAck(MIIpt.ArgSettleBackAck arg) => BLLObj.SaveSettleBackAck(arg);
        /// <summary>
        /// The payload here is typed MIIpt.ArgSettleCancel, an argument type returned as data.
        /// </summary>
        [HttpPost] public ApiResult<MIIpt.ArgSettleCancel> GetSettleCancel(ArgId arg) => BLLObj.GetSettleCancel(arg);
    }

    /// <summary>
    /// 门诊医保结算记录
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class MISettleRecordController : BaseApiController<MISettleRecordBLL>
    {
        /// <summary>
        /// Both settlement-record controllers filter with MISettleRecord.ArgSearch. This one lists
        /// MI_Settle rows, and the inpatient one lists MI_Ipt_Settle rows.
        /// </summary>
        [HttpPost] public ApiResultList<MI_Settle> GetList(MISettleRecord.ArgSearch arg) => BLLObj.GetList(arg);
        [HttpPost] public ApiResult SetCancel(ArgId arg) => BLLObj.SetCancel(arg);
        /// <summary>
        /// GetFeeDetails yields a bare RetPrintData, which RetOK wraps. The action therefore
        /// reports success unless the BLL throws.
        /// </summary>
        [HttpPost] public ApiResult<RetPrintData> GetFeeDetails(ArgId arg) => ApiResult.RetOK(BLLObj.GetFeeDetails(arg));
    }

    /// <summary>
    /// 住院医保结算记录
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class MISettleRecordIptController : BaseApiController<MISettleRecordIptBLL>
    {
        [HttpPost] public ApiResultList<MI_Ipt_Settle> GetList(MISettleRecord.ArgSearch arg) => BLLObj.GetList(arg);
        [HttpPost] public ApiResult SetCancel(ArgId arg) => BLLObj.SetCancel(arg);
        /// <summary>
        /// Uses the same wrapping as the outpatient GetFeeDetails, so the inpatient print data is
        /// likewise always returned as success.
        /// </summary>
        [HttpPost] public ApiResult<RetPrintData> GetFeeDetails(ArgId arg) => ApiResult.RetOK(BLLObj.GetFeeDetails(arg));
    }

    /// <summary>
    /// 门诊医保退费记录
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class MISettleBackRecordController : BaseApiController<MISettleBackRecordBLL>
    {
        /// <summary>
        /// Lists VMI_SettleBack view rows filtered by MISettleBackRecord.ArgSearch. The inpatient
        /// controller uses the same search type for VMI_Ipt_SettleBack.
        /// </summary>
        [HttpPost] public ApiResultList<VMI_SettleBack> GetList(MISettleBackRecord.ArgSearch arg) => BLLObj.GetList(arg);
        [HttpPost] public ApiResult SetCancel(ArgId arg) => BLLObj.SetCancel(arg);
    }

    /// <summary>
    /// 住院医保退费记录
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class MISettleBackRecordIptController : BaseApiController<MISettleBackRecordIptBLL>
    {
        [HttpPost] public ApiResultList<VMI_Ipt_SettleBack> GetList(MISettleBackRecord.ArgSearch arg) => BLLObj.GetList(arg);
        [HttpPost] public ApiResult SetCancel(ArgId arg) => BLLObj.SetCancel(arg);
    }

    /// <summary>
    /// 医保发票
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class MISettleInvoController : BaseApiController<MISettleInvoBLL>
    {
        /// <summary>
        /// Save and Query both answer with MISettleInvo.RetQuery, so a save returns the same shape
        /// that a query does.
        /// </summary>
        [HttpPost] public ApiResult<MISettleInvo.RetQuery> Save(MISettleInvo.ArgSave arg) => BLLObj.Save(arg);
        [HttpPost] public ApiResult<MISettleInvo.RetQuery> Query(MISettleInvo.ArgQuery arg) => BLLObj.Query(arg);
    }

    /// <summary>
    /// 自费费用上传
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class UploadFeeController : BaseApiController<UploadFeeBLL>
    {
        /// <summary>
        /// GetOptSettle and GetIptSettle take no body. GetOptData and GetIptData take an ArgId and
        /// fetch the data for one settlement.
        /// </summary>
        [HttpPost] public ApiResultList<Chr_OptSettle> GetOptSettle() => BLLObj.GetOptSettle();
        [HttpPost] public ApiResult<UploadFee.RetOptData> GetOptData(ArgId arg) => BLLObj.GetOptData(arg);
        [HttpPost] public ApiResultList<Ipt_Settle> GetIptSettle() => BLLObj.GetIptSettle();
        [HttpPost] public ApiResult<UploadFee.RetIptData> GetIptData(ArgId arg) => BLLObj.GetIptData(arg);
        /// <summary>
        /// SetStatus and GetRecord use UploadFee argument types, which are distinct from the
        /// similarly named UploadStock and UploadSettle types.
        /// </summary>
        [HttpPost] public ApiResult SetStatus(UploadFee.ArgSetStatus arg) => BLLObj.SetStatus(arg);
        [HttpPost] public ApiResult<MiniTable> GetRecord(UploadFee.ArgRecord arg) => BLLObj.GetRecord(arg);
    }

    /// <summary>
    /// 进销存上传
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class UploadStockController : BaseApiController<UploadStockBLL>
    {
        /// <summary>
        /// The five GetUpload actions share UploadStock.ArgUploadData and differ only in the row
        /// type they return, from MI3502_ipt_invinfo_ex through MI3506_ipt_selinfo_ex.
        /// </summary>
        [HttpPost] public ApiResultList<MI3502_ipt_invinfo_ex> GetUpload3502(UploadStock.ArgUploadData arg) => BLLObj.GetUpload3502(arg);
        [HttpPost] public ApiResultList<MI3503_ipt_purcinfo_ex> GetUpload3503(UploadStock.ArgUploadData arg) => BLLObj.GetUpload3503(arg);
        [HttpPost] public ApiResultList<MI3504_ipt_purcinfo_ex> GetUpload3504(UploadStock.ArgUploadData arg) => BLLObj.GetUpload3504(arg);
        [HttpPost] public ApiResultList<MI3505_ipt_selinfo_ex> GetUpload3505(UploadStock.ArgUploadData arg) => BLLObj.GetUpload3505(arg);
        [HttpPost] public ApiResultList<MI3506_ipt_selinfo_ex> GetUpload3506(UploadStock.ArgUploadData arg) => BLLObj.GetUpload3506(arg);
        [HttpPost] public ApiResult SetStatus(UploadStock.ArgStatus arg) => BLLObj.SetStatus(arg);
        /// <summary>
        /// Takes UploadStock.ArgStatusBat to set status on many rows in one call, alongside the
        /// single-row SetStatus.
        /// </summary>
        [HttpPost] public ApiResult SetStatusBat(UploadStock.ArgStatusBat arg) => BLLObj.SetStatusBat(arg);
        [HttpPost] public ApiResult<MiniTable> GetRecord(UploadStock.ArgRecord arg) => BLLObj.GetRecord(arg);
        /// <summary>
        /// Returns an ApiResult with no typed payload, unlike the other Get actions in this
        /// controller.
        /// </summary>
        [HttpPost] public ApiResult GetTraceCodes(ArgId arg) => BLLObj.GetTraceCodes(arg);
    }

    /// <summary>
    /// 结算清单上传
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class UploadSettleController : BaseApiController<UploadSettleBLL>
    {
        [HttpPost] public ApiResult<UploadSettle.RetUpData> GetUpData(UploadSettle.ArgUpData arg) => BLLObj.GetUpData(arg);
        [HttpPost] public ApiResult SetStatus(UploadSettle.ArgStatus arg) => BLLObj.SetStatus(arg);
        /// <summary>
        /// The action is named SetReuslt as spelled, so its route is api/MI/UploadSettle/SetReuslt.
        /// It takes the same UploadSettle.ArgStatus as SetStatus.
        /// </summary>
        [HttpPost] public ApiResult SetReuslt(UploadSettle.ArgStatus arg) => BLLObj.SetReuslt(arg);
        [HttpPost] public ApiResultList<UploadSettle.RetSettleData> GetSettleData(UploadSettle.ArgSearch arg) => BLLObj.GetSettleData(arg);
        [HttpPost] public ApiResult<UploadSettle.RetPrintData> GetSettlePrint(UploadSettle.ArgPrintData arg) => BLLObj.GetSettlePrint(arg);
    }

    /// <summary>
    /// 日对账
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class StmtDayController : BaseApiController<StmtDayBLL>
    {
        /// <summary>
        /// GetFileData and GetFileData_3202 share StmtDay.ArgFileData, and each returns its own
        /// file row type.
        /// </summary>
        [HttpPost] public ApiResultList<MI3211_ipt_file> GetFileData(StmtDay.ArgFileData arg) => BLLObj.GetFileData(arg);
        [HttpPost] public ApiResultList<MI3202_ipt_file> GetFileData_3202(StmtDay.ArgFileData arg) => BLLObj.GetFileData_3202(arg);
        /// <summary>
        /// The body is a JSON array bound directly to List&lt;MI_StmtDayFile&gt;, not wrapped in an
        /// argument object.
        /// </summary>
        [HttpPost] public ApiResult SaveFileResult(List<MI_StmtDayFile> data) => BLLObj.SaveFileResult(data);
        [HttpPost] public ApiResult<MiniTable> GetResultData(StmtDay.ArgResultData arg) => BLLObj.GetResultData(arg);
    }

    /// <summary>
    /// 清算申请
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class StmtClrController : BaseApiController<StmtClrBLL>
    {
        /// <summary>
        /// SaveData binds the MI_StmtClr entity itself, while SetCancel needs only an id.
        /// </summary>
        [HttpPost] public ApiResultList<MI_StmtClr> GetClrData(StmtClr.ArgSearch arg) => BLLObj.GetClrData(arg);
        [HttpPost] public ApiResult SaveData(MI_StmtClr model) => BLLObj.SaveData(model);
        [HttpPost] public ApiResult SetCancel(ArgId arg) => BLLObj.SetCancel(arg);
    }

    /// <summary>
    /// 对总账
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class StmtTotalController : BaseApiController<StmtTotalBLL>
    {
        /// <summary>
        /// The single query in this controller, returning a MiniTable for the StmtTotal.ArgSearch
        /// filter.
        /// </summary>
        [HttpPost] public ApiResult<MiniTable> GetStmtData(StmtTotal.ArgSearch arg) => BLLObj.GetStmtData(arg);
    }

    /// <summary>
    /// 月度对账
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class SettleCheckController : BaseApiController<SettleCheckBLL>
    {
        [HttpPost] public ApiResult<SettleCheck.Ret3262> Get3262Data(SettleCheck.Arg3262 arg) => BLLObj.Get3262Data(arg);
    }

    /// <summary>
    /// 医保目录下载
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class MICatalogController : BaseApiController<MICatalogBLL>
    {
        /// <summary>
        /// These four actions are also served under api/MI/MICatalog2/{action}. That happens
        /// because MICatalog2Controller inherits this class with its own route and the same
        /// MICatalogBLL.
        /// </summary>
        [HttpPost] public ApiResult<MICatalog.VMConfig> GetConfig() => BLLObj.GetConfig();
        /// <summary>
        /// SaveConfig and SetLastVer both bind MI_CatalogCfg. InsertSql returns a list of ints for
        /// an MICatalog.ArgInsert.
        /// </summary>
        [HttpPost] public ApiResult<string> SaveConfig(MI_CatalogCfg model) => BLLObj.SaveConfig(model);
        [HttpPost] public ApiResult SetLastVer(MI_CatalogCfg model) => BLLObj.SetLastVer(model);
        [HttpPost] public ApiResultList<int> InsertSql(MICatalog.ArgInsert arg) => BLLObj.InsertSql(arg);
    }

    /// <summary>
    /// 医保目录下载（第二目录库：同一数据库）
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class MICatalog2Controller : MICatalogController
    {
    }

    /// <summary>
    /// 医保目录匹配
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class MICatalogMatchController : BaseApiController<MICatalogMatchBLL>
    {
        [HttpPost] public ApiResultList<VMI_Catalog_His> GetCatalogHis(PMI_GetCatalogHis arg) => BLLObj.GetCatalogHis(arg);
        [HttpPost] public ApiResultList<VMI_Catalog_MI> GetCatalogMI(PMI_GetCatalogMI arg) => BLLObj.GetCatalogMI(arg);
        /// <summary>
        /// The arg parameter is bound from the request body, while ctalogType and id come from the
        /// query string under those exact names and default to 0 when absent. For example,
        /// ?ctalogType=2&amp;id=15 passes 2 and 15 to the BLL, and no query string passes 0 and 0.
        /// </summary>
        [HttpPost] public ApiResult<MiniTable> GetCatalogDetail(MICatalog.ArgCatalogDetail arg, [FromQuery] int ctalogType = 0, [FromQuery] int id = 0) => BLLObj.GetCatalogDetail(arg, ctalogType, id);
        [HttpPost] public ApiResult MatchSave(MICatalog.ArgMatch arg) => BLLObj.MatchSave(arg);
    }

    /// <summary>
    /// 医保字典
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class MIDictController : BaseApiCrudController<MIDictBLL, MI_Dict, MIDict.ArgSearch>
    {
        /// <summary>
        /// Adds SetSortNo to the CRUD actions that the base class provides for MI_Dict.
        /// </summary>
        [HttpPost] public ApiResult SetSortNo(ArgSetSortNo arg) => BLLObj.SetSortNo(arg);
    }

    /// <summary>
    /// 电子处方流转
    /// </summary>
    [Route("api/MI/[controller]/[action]")]
    public class RecipeEpcController : BaseApiController<RecipeEpcBLL>
    {
        /// <summary>
        /// GetList and GetDetails use separate RecipeEpc search types. GetUploadData returns one
        /// MI_RecipeEpc for a RecipeEpc.ArgUploadData.
        /// </summary>
        [HttpPost] public ApiResultList<MI_RecipeEpc> GetList(RecipeEpc.ArgSearch arg) => BLLObj.GetList(arg);
        [HttpPost] public ApiResultList<MI_RecipeEpc_Detail> GetDetails(RecipeEpc.ArgSearchDetail arg) => BLLObj.GetDetails(arg);
        [HttpPost] public ApiResult<MI_RecipeEpc> GetUploadData(RecipeEpc.ArgUploadData arg) => BLLObj.GetUploadData(arg);
        [HttpPost] public ApiResult Save(RecipeEpc.ArgSave arg) => BLLObj.Save(arg);
        /// <summary>
        /// SetCancel takes only an ArgId, while Save binds RecipeEpc.ArgSave.
        /// </summary>
        [HttpPost] public ApiResult SetCancel(ArgId arg) => BLLObj.SetCancel(arg);
    }
}
