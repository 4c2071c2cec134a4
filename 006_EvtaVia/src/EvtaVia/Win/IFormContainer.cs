using System.Windows.Forms;

namespace EvtaVia.Win
{
    /// <summary>
    /// 表单容器
    /// </summary>
    public interface IFormContainer
    {
        /// <summary>
        /// 容器名称
        /// </summary>
        string ContainerName { get; }
        /// <summary>
        /// 容器控件
        /// </summary>
        Control.ControlCollection Controls { get; }
    }
}
