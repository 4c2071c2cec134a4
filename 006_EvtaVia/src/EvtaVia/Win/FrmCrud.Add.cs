using EvtaVia.Helpers;

namespace EvtaVia.Win
{
    public partial class FrmCrud
    {
        /// <summary>
        /// Opens the add window on a new save model (with isCopy, a copy of the selected row
        /// without its Id); a saved row reloads the list.
        /// </summary>
        protected virtual void ShowAdd(bool isCopy = false)
        {
            object model = CreateSaveModel();
            if (isCopy)
            {
                object src = GetGridSelected();
                if (src == null)
                {
                    ShowMessage("没有选中任何行");
                    return;
                }
                ReflectionHelper.CopyObject(model, src, new[] { "Id" });
            }
            var form = CreateAddForm();
            form.Text += " 新增";
            var data = form.ShowDialog(new EditFormArgs
            {
                SaveHandle = AddSaveHandle,
                SaveModel = model,
                SetModel = model,
                ClearId = isCopy,
            });
            if (data)
            {
                ShowMessage(data.msg);
                BindDataSource();
            }
        }
    }
}
