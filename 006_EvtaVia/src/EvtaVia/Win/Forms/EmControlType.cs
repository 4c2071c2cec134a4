/*
 * Internal enum, with no access modifier, that numbers four input kinds: date-time, drop-down
 * list, text box and time.
 */
using System.Windows.Forms;

using EvtaVia.Win.Controls;

namespace EvtaVia.Win.Forms
{
    /// <summary>
    /// Numbering starts at 1, so a default value of 0 matches no named member.
    /// </summary>
    enum EmControlType
    {
        /// <summary>
        /// 日期时间
        /// </summary>
        日期时间 = 1,
        下拉列表 = 2,
        文本框 = 3,
        时间 = 4
    }
}
