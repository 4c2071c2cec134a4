/*
 * Shows the patient's other records when the form loads, meaning the same PatInfoId with the
 * current record's Id excluded. Double-clicking one fetches its stored content and opens it in a
 * non-modal FrmEditorImp bound to the target editor view, while this list stays open.
 */
using System.Drawing;
using System.Windows.Forms;
using His.Com.Emr;
using His.DBModel;
using His.Emr.BLL;

namespace His.Emr
{
    /// <summary>
    /// 引入病人以往的病历：列出病人的其他病历，选中后在 FrmEditorImp 中查看并引入当前病历
    /// </summary>
    public class FrmRecordImp : EvtaVia.Win.FrmBaseModal
    {
        private RecordBLL BLLObj { get; } = new RecordBLL();
        private readonly HCEmrView tarView;
        private readonly Emr_Record curRecord;
        private readonly ListBox lstRecord;

        public FrmRecordImp(HCEmrView view, Emr_Record record)
        {
            tarView = view;
            curRecord = record;
            Text = "引入以往病历";
            Size = new Size(420, 360);
            lstRecord = new ListBox { Dock = DockStyle.Fill, DisplayMember = nameof(Emr_Record.RecordName) };
            lstRecord.DoubleClick += (s, e) => OpenRecord();
            Controls.Add(lstRecord);
            Load += (s, e) =>
            {
                lstRecord.DataSource = BLLObj.GetList(new Record.ArgSearch { PatInfoId = curRecord.PatInfoId, NotRecordId = curRecord.Id, PageNo = 0 });
            };
        }

        private void OpenRecord()
        {
            if (!(lstRecord.SelectedItem is Emr_Record rec)) return;
            var rev = BLLObj.GetRecordData(new Record.ArgRecordData { RecordId = rec.Id });
            // A failed fetch shows the returned message and opens nothing.
            if (!rev)
            {
                ShowMessage(rev.msg);
                return;
            }
            // Show rather than ShowDialog, so the viewer does not block this list.
            new FrmEditorImp(rev.data.Data, tarView, false).Show();
        }
    }
}
