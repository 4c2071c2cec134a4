/*
 * Builds the edit form for an existing order. The caption is shown read-only for context, and the
 * time, dose, count, frequency, usage, drip speed, first-day times, quantity and note can be
 * changed.
 */
using EvtaVia.Win;
using EvtaVia.Win.Controls;

namespace His.Doc.Ipt
{
    /// <summary>
    /// 修改医嘱（护士未转抄的）：时间、剂量、频次、用法、滴速、数量、嘱托
    /// </summary>
    public class FrmIptOrderEdit : FrmBaseEdit
    {
        public FrmIptOrderEdit()
        {
            Text = "修改医嘱";
            // The caption is read-only so the order's content cannot be changed here, only its
            // parameters.
            AddField("医嘱内容", "OrderCaption", new EditText { ReadOnly = true });
            AddField("医嘱时间", "OrderTime", new EditDateTimePicker { Format = System.Windows.Forms.DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" }, 160);
            // "0.####" keeps up to four decimal places. For example, 2.50 shows as 2.5 and 0.12345
            // as 0.1235.
            AddField("单次剂量", "OnceDosage", new EditNumber { PrefixSign = "", FormatString = "0.####" }, 120);
            AddField("单次数量", "OnceCount", new EditNumber { PrefixSign = "", FormatString = "0.####" }, 120);
            AddField("频次", "FrequencyCode", new EditText(), 120);
            AddField("用法", "UsageName", new EditText(), 120);
            AddField("滴速", "LiquidSpeed", new EditText(), 120);
            // First-day times and order quantity take whole numbers only.
            AddField("首日次数", "FirstCount", new EditNumber { PrefixSign = "", FormatString = "0" }, 120);
            AddField("数量", "OrderCount", new EditNumber { PrefixSign = "", FormatString = "0" }, 120);
            AddField("嘱托", "OrderNote", new EditText());
        }
    }
}
