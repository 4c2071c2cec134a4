#nullable enable

namespace EvtaVia.Win
{
    /// <summary>
    /// 两个模型, 分别定义为 查询参数, 增改及列表显示共用的模型
    /// </summary>
    /// <typeparam name="TArgPageData"></typeparam>
    /// <typeparam name="TListModel"></typeparam>
    public class FrmCrud<TArgPageData, TListModel> : FrmCrud<TArgPageData, TListModel, TListModel>
        where TArgPageData : ArgPageData, new()
        where TListModel : class, new()
    {
        /// <summary>
        /// A non-null BLLObj2 from a subclass takes priority over the object created in OnLoad.
        /// </summary>
        protected override BLLCrud<TArgPageData, TListModel, TListModel> BLLObj => BLLObj2 ?? base.BLLObj;

        /// <summary>
        /// 子类重写此属性以直接提供BLL对象
        /// 为 null 时使用基类创建的BLL对象
        /// </summary>
        protected virtual BLLCrud<TArgPageData, TListModel, TListModel>? BLLObj2 { get; }
    }
}
