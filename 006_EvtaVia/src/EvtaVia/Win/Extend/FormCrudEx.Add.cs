using EvtaVia.Helpers;

namespace EvtaVia.Win.Extend
{
    public partial class FormCrudEx<TArgPageData, TSaveModel, TListModel>
    {
        /// <summary>
        /// Opens the add window on a new save model (with isCopy, a copy of the selected row
        /// without its Id) after OnAddShowBefore agrees; a saved row refreshes the list.
        /// </summary>
        public void ShowAdd(bool isCopy)
        {
            var model = new TSaveModel();
            if (isCopy)
            {
                TListModel info = Dgv.GetSelectedClassData<TListModel>();
                if (info == null) { Owner.ShowMessage("没有选中任何行"); return; }
                model.CopyObject(info, new[] { "Id" });
            }
            if (OnAddShowBefore != null)
            {
                var res = OnAddShowBefore(model);
                if (!res)
                {
                    Owner.ShowMessage(res.msg);
                    return;
                }
            }

            var frm = CreateAddForm();
            frm.Text += " 新增";
            var f = frm.ShowDialog(new EditFormArgs
            {
                SaveHandle = m => BLLObj.Add(m as TSaveModel),
                SetModel = model,
                SaveModel = model,
                ClearId = isCopy,
            });
            if (f)
            {
                Owner.ShowMessage(f.msg);
                RefreshData(true);
            }
            OnEditFinish?.Invoke(f, frm.EditArg);
        }
    }
}
