namespace His.Com.Enums
{
    /// <summary>
    /// 对象在哪儿使用的场景分类
    /// </summary>
    public enum EmObjUseScene
    {
        /// <summary>
        /// 客户端
        /// </summary>
        客户端使用 = 1,

        /// <summary>
        /// 服务端
        /// </summary>
        服务端使用 = 2
    }
}
