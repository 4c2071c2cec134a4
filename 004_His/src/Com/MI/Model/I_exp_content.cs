/*
 * Exposes one settable string property that holds extended content for implementing models.
 */
namespace His.Com.MI.Model
{
    /// <summary>
    /// 扩展内容
    /// </summary>
    public interface I_exp_content
    {
        string exp_content { get; set; }
    }
}
