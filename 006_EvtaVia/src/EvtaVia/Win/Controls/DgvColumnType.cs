/*
 * Three editor kinds a column can use: text box, check box or combo box.
 */
namespace EvtaVia.Win.Controls
{
    public enum DgvColumnType
    {
        TextBox,
        CheckBox,
        ComboBox,
    }
}
