#nullable enable

namespace EvtaVia.Win
{
    /// <summary>
    /// 增改及列表显示共用一个模型, 查询参数使用 ArgPageData
    /// </summary>
    /// <typeparam name="TListModel"></typeparam>
    public class FrmCrud<TListModel> : FrmCrud<ArgPageData, TListModel, TListModel>
        where TListModel : class, new()
    {
        /// <summary>
        /// A BLLObj2 supplied by a subclass wins; when it is null, the object built from
        /// BLLObjectName or ControllerName is used.
        /// </summary>
        protected override BLLCrud<ArgPageData, TListModel, TListModel> BLLObj => BLLObj2 ?? base.BLLObj;

        /// <summary>
        /// 子类重写此属性以直接提供BLL对象
        /// 为 null 时使用基类创建的BLL对象
        /// </summary>
        protected virtual BLLCrud<ArgPageData, TListModel, TListModel>? BLLObj2 { get; }
    }
}
