using System.Windows.Forms;

namespace EvtaVia.Win
{
    /// <summary>
    /// 打印接口
    /// </summary>
    public interface IPrint
    {
        /// <summary>
        /// 打印
        /// </summary>
        void Print(PrintConfigArg config);
        /// <summary>
        /// 设置打印参数
        /// </summary>
        void SetPrintArg(PrintConfigArg config);
        /// <summary>
        /// 打印对话框，超类返回空，由子类实现
        /// </summary>
        Form GetPrintForm(PrintConfigArg config);
        /// <summary>
        /// 打印预览对话框，超类返回空，由子类实现
        /// </summary>
        Form GetViewForm(PrintConfigArg config);
        /// <summary>
        /// 模块设计界面，超类返回空，由子类实现
        /// </summary>
        Form GetDesigner(string tplFile);
    }
}
