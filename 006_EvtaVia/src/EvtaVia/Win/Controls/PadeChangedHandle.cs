namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 换页操作
    /// </summary>
    /// <param name="pageNo">当前页码[变更之前]</param>
    /// <param name="pageSize">页面记录数</param>
    /// <param name="total">返回总记录数</param>
    public delegate void PadeChangedHandle(int pageNo, int pageSize, out int total);
}
