/*
 * Lists the records of one registration in a tree and opens them as tabbed editor documents inside
 * the dock panel. LoadArg drives everything: it comes from EmrLoad before the form is shown, or
 * from a patient picker in Load, and RefreshData, Add and the BLL calls all read its ids and
 * RecordType. Tree nodes carry RetTreeData in their Tag. ShowRecordFrm turns the selected node
 * into an editor tab and decides whether it is editable. The context menu, the toolbar and
 * double-click all go through these paths, and closing asks about every editor with unsaved
 * changes.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Extend;
using EvtaVia.Win.Forms;
using His.Com.Emr;
using static His.Com.Emr.Record;
using His.Com.Win.Emr;
using His.DBModel;
using His.Emr.BLL;
using HC.View;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using EvtaVia.Win.Controls;
using His.Emr.Common;
namespace His.Emr
{
    public partial class FrmRecord : FrmBase, IEmrRecord
    {
        /// <summary>
        /// One business-logic instance per form, shared by every load, add, delete and fetch call
        /// below.
        /// </summary>
        private RecordBLL BLLObj { get; } = new RecordBLL();
        public FrmRecord()
        {
            // Must run before the theme line, which reads dockPanel1.
            this.InitializeComponent();
            // DockPanelSuite shows no document without a theme: the main window's one is used.
            dockPanel1.Theme = Application.OpenForms.OfType<FrmMDIMain>().FirstOrDefault()?.DockPanelControl.Theme ?? dockPanel1.Theme;
        }
        /// <summary>
        /// Must be non-null before RefreshData, tsBtnAdd_Click or Add run, since they dereference
        /// it without checks.
        /// </summary>
        public ArgEmrLoad LoadArg { get; set; }
        private void RefreshData()
        {
            // PageNo 0 with the registration, patient and record type narrows the tree to this
            // visit's records.
            var revt = BLLObj.GetTreeData(new ArgSearch() { RegId = LoadArg.RegisterId, PatInfoId = LoadArg.PatInfoId, PageNo = 0 , RegType = LoadArg.RecordType });
            var data = revt.data;
            // Folder items get image 0 and record items image 1, for both the normal and the
            // selected state.
            this.tvRecord.InitTreeViewData(data, (node, item) =>
            {
                if (item.IsTree)
                {
                    node.ImageIndex = 0;
                    node.SelectedImageIndex = 0;
                }
                else
                {
                    node.ImageIndex = 1;
                    node.SelectedImageIndex = 1;
                }
            });
            this.tvRecord.ExpandAll();
            // An empty tree starts the new-record flow at once, so the user is never left with
            // nothing to open.
            if (tvRecord.Nodes.Count == 0)
            {
                this.tsBtnAdd_Click(null, null);
            } else if ( LoadArg.RecordType == 1 &&data.Where(s=>s.IsRecord).Count()==1)
            {
                // For RecordType 1 with exactly one record, that record is selected and opened in
                // default mode; with two or more records nothing opens automatically.
                this.tvRecord.SetSelectedNode(data.Find(s => s.IsRecord).Id, true);
                this.ShowRecordFrm(0);
            }
        }
        private void FrmRecord_Load(object sender, EventArgs e)
        {
            // 从菜单打开时没有传入病人：先选病人
            if (LoadArg == null) LoadArg = FrmSelectPat.SelectPat(this, MenuArgs);
            // The picker was cancelled, so nothing is loaded and the tree is not filled.
            if (LoadArg == null) return;
            if (LoadArg.FormText.IsNotEmpty())
            {
                this.Text = LoadArg.FormText;
            }
            if (LoadArg.Details.IsNotEmpty())
            {
                this.tsTxtPatInfo.Text = LoadArg.Details;
            }
            RefreshData();
        }
        private void tsBtnRefesh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }
        private void tsBtnAdd_Click(object sender, EventArgs e)
        {
            // RecordType 1 asks only for outpatient templates and 2 only for inpatient ones; any
            // other value leaves both flags false.
            var TplList = BLLObj.GetTplList(arg =>
            {
                arg.IsOutpatient = LoadArg.RecordType == 1;
                arg.IsInpatient = LoadArg.RecordType == 2;
                arg.IsCreate = true;
            });
            if (TplList == null || TplList.Count == 0)
            {
                this.ShowMessageBox("没有可用的病历模板");
                return;
            }
            // Exactly one non-folder template skips the picker dialog: with a folder and one
            // template, Add runs directly with that template.
            if (TplList.Where(s => s.IsTree == false).Count() == 1)
            {
                var tpl = TplList.Find(s => s.IsTree == false);
                var rev = Add(tpl.Id);
                if(!rev)
                    ShowMessage(rev.msg);
            }
            else
            {
                FrmSelectTree frm = new FrmSelectTree();
                frm.InitTreeHandle = (tv) =>
                {
                    tv.InitTreeViewData(TplList);
                    tv.ExpandAll();
                };
                // The dialog gets an ApiResult back, so it can report the error itself when
                // nothing or a folder node is selected.
                frm.OnSelected = (tv) =>
                {
                    var node = tv.SelectedNode;
                    var tpl = node?.Tag as Emr_Template;
                    if (tpl == null || tpl.IsTree)
                    {
                        return ApiResult.RetErr("请选择一个模板");
                    }
                    return Add(tpl.Id);
                };
                frm.ShowDialog();
            }
        }
        private ApiResult Add(string tplId)
        {
            var rev = BLLObj.Add(new ArgAdd()
            {
                RegId = LoadArg.RegisterId,
                TplId = tplId,
                RegType = LoadArg.RecordType,
            });
            // ApiResult converts to bool for success. RefreshData rebuilds the tree, the new
            // record id from the result's extended values reselects it, and mode 0 opens it. If
            // RefreshData already opened it, ShowRecordFrm just activates the existing tab.
            if (rev)
            {
                RefreshData();
                var id = rev.GetExtendVal("Id");
                tvRecord.SetSelectedNode(id, true);
                ShowRecordFrm(0);
            }
            return rev;
        }

        /// <summary>
        /// Handed to each editor as its delete callback: deletes the record the editor holds and
        /// closes that tab, but leaves the tree as it is until the next refresh.
        /// </summary>
        private void DelRecord(FrmEditor frm)
        {
            var rev = BLLObj.Del(frm.CurrFileId);
            if (!rev)
            {
                ShowMessage(rev.msg);
                return;
            }
            this.ShowMessageBox("删除成功");
            frm.Close();
        }
        /// <summary>
        /// mode 0 is the double-click default, 1 is the View menu item, 2 the Edit menu item. Only
        /// record nodes and 病程 nodes open a tab; folders return silently.
        /// </summary>
        private void ShowRecordFrm(int mode)
        {
            var node = this.tvRecord.SelectedNode;
            var curData = node?.Tag as RetTreeData;
            if (curData == null) return;
            var curTpltype = (EmTplType)curData.TplType;
            if (curData.IsRecord || curTpltype == EmTplType.病程)
            {
                if (curTpltype == EmTplType.病程 && node.Nodes.Count == 0)
                {
                    this.ShowMessage("病程没有填写记录");
                    return;
                }
                // Tabs are keyed by the tree item Id stored in Name, so opening the same node
                // twice activates the existing tab instead of creating a second one.
                var curForms = this.dockPanel1.Documents.OfType<FrmEditorRecord>();
                var curFrm = curForms.FirstOrDefault(s => s.Name == curData.Id);
                if (curFrm != null)
                {
                    curFrm.Activate();
                    return;
                }
                else
                {
                    curFrm = new FrmEditorRecord();
                    curFrm.Name = curData.Id;
                    curFrm.Show(dockPanel1);
                    // A 病程 node with children is shown as one combined read-only document built
                    // from all its child records.
                    if (curTpltype == EmTplType.病程 && node.Nodes.Count > 0)
                    {
                        curFrm.EmrView.ReadOnly = true;
                        curFrm.EditorMode = EmEditorMode.View;
                        curFrm.EmrView.BeginUpdate();
                        try
                        {
                            curFrm.Text = curData.Caption ?? "";

                            // Opened for writing while the pieces are assembled, then locked again
                            // further down.
                            curFrm.EmrView.ReadOnly = false;
                            curFrm.EmrView.HideTrace = false;
                            curFrm.EmrView.Clear();
                            var isFirstLoad = true;
                            foreach (TreeNode subNode in node.Nodes)
                            {
                                var data = subNode.Tag as RetTreeData;
                                var subData = data.Record;
                                var revData = BLLObj.GetRecordData(new ArgRecordData() { RecordId = subData.Id });
                                // If any child record cannot be loaded, the whole combined tab is
                                // closed rather than shown partly filled.
                                if (!revData)
                                {
                                    ShowMessageBox(subData.RecordName + " 未填写病历");
                                    curFrm.Close();
                                    return;
                                }
                                // The first child replaces the document content; each later one
                                // goes after a caret moved to the end, a break and left alignment,
                                // so every record starts on its own left-aligned paragraph.
                                if (isFirstLoad)
                                {
                                    curFrm.LoadDataStream(revData.data.Data);
                                    isFirstLoad = false;
                                }
                                else
                                {
                                    (curFrm.EmrView.ActiveSection.ActiveData as HCViewData).SelectLastItemAfterWithCaret();
                                    curFrm.EmrView.InsertBreak();
                                    curFrm.EmrView.ApplyParaAlignHorz(ParaAlignHorz.pahLeft);
                                    curFrm.InsertStream(revData.data.Data);
                                }
                            }
                            if (!curFrm.EmrView.ReadOnly)
                            {
                                curFrm.EmrView.ReadOnly = true;
                            }
                            // Cleared so that assembling the document does not count as an unsaved
                            // edit when the form closes.
                            curFrm.EmrView.IsChanged = false;
                        }
                        finally
                        {
                            // In finally so that an exception while loading cannot leave the view
                            // stuck in update mode.
                            curFrm.EmrView.EndUpdate();
                        }
                    }
                    else
                    {
                        var regData = curData.Record;
                        curFrm.OnDelRecord = DelRecord;
                        // Trace follows the signed flag, so a signed record is edited with change
                        // tracking, while HideTrace below keeps the marks out of view.
                        curFrm.EmrView.Trace = regData.IsSignName;
                        bool isCanEdit = false;
                        // Only the author can edit. Author, unsigned, mode 0 gives edit; author,
                        // signed, mode 0 gives view; mode 1 always gives view; author with mode 2
                        // gives edit even when signed.
                        if (regData.AddUserId != LoginUser.UserId)
                        {
                            isCanEdit = false;
                        }
                        else if (regData.IsSignName && mode == 0)
                        {
                            isCanEdit = false;
                        }
                        else if (mode == 1)
                        {
                            isCanEdit = false;
                        }
                        else
                        {
                            isCanEdit = true;
                        }
                        curFrm.EmrView.HideTrace = true;
                        if (!isCanEdit)
                        {
                            curFrm.EmrView.ReadOnly = true;
                            curFrm.EditorMode = EmEditorMode.View;
                        }
                        else
                        {
                            isCanEdit = true;
                            curFrm.EditorMode = EmEditorMode.Input;
                        }
                        // The template id is passed with the record id, and IsNewRecord from the
                        // result tells LoadRecord whether the content is a fresh template or saved
                        // data.
                        var rev = BLLObj.GetRecordData(new ArgRecordData() { RecordId = regData.Id, TplId = regData.TplId });
                        if (!rev)
                        {
                            ShowMessageBox("获取病历数据失败，" + rev.msg);
                            curFrm.Close();
                            return;
                        }
                        curFrm.LoadRecord(regData,rev.data.Data, rev.data.IsNewRecord, isCanEdit);
                    }
                    // Runs for both the combined and the single-record tab once content and mode
                    // are set.
                    curFrm.ResetToolScript();
                }
            }
        }

        private void tvTpl_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.ShowRecordFrm(0);
        }

        private void tsmiView_Click(object sender, EventArgs e)
        {
            ShowRecordFrm(1);
        }

        private void tsmiEdit_Click(object sender, EventArgs e)
        {
            ShowRecordFrm(2);
        }

        private void tsmiDelTpl_Click(object sender, EventArgs e)
        {
            var curRecode = tvRecord.SelectedNode?.Tag as RetTreeData;
            // Only real record nodes can be deleted; folder and 病程 nodes return without a prompt.
            if (curRecode == null || curRecode.Record == null || curRecode.IsRecord == false) return;
            var curData = curRecode.Record;
            if (!this.ShowQuestion($"确实要删除 {curData.RecordName} 吗?", "删除确认"))
            {
                return;
            }
            var rev = BLLObj.Del(curData.Id);
            if (rev)
            {
                // Removes just the one node instead of reloading the tree; the result message is
                // shown whether the delete worked or not.
                tvRecord.FindNode(curData.Id).Remove();
            }
            this.ShowMessage(rev.msg);
        }

        /// <summary>
        /// Decides per node what the menu offers before it opens.
        /// </summary>
        private void cMenuTplNode_Opening(object sender, CancelEventArgs e)
        {
            var data = tvRecord.SelectedNode?.Tag as RetTreeData;
            if (data == null)
            {
                e.Cancel = true;
                return;
            }
            var curTpltype = (EmTplType)data.TplType;
            // For 病程 nodes only View stays visible; the others are shown again for any other type.
            tsmiDelTpl.Visible = tsmiEdit.Visible = tsmiImp.Visible = curTpltype != EmTplType.病程;
            if (!data.IsRecord && curTpltype != EmTplType.病程)
            {
                // Folder nodes get no menu at all.
                e.Cancel = true;
            }
        }

        private void tsmiImp_Click(object sender, EventArgs e)
        {
            var data = tvRecord.SelectedNode?.Tag as RetTreeData;
            // Works only on a record node while an editor tab is active, and importing a record
            // into its own editor is skipped.
            if (!data.IsRecord || data.Record == null) return;
            var curData = data.Record;
            var activeFrm = this.dockPanel1.ActiveDocument as FrmEditor;
            if (activeFrm == null) return;
            if (activeFrm.CurrFileId == curData.Id) return;
            var rev = BLLObj.GetRecordData(new ArgRecordData() { RecordId = curData.Id });
            if (!rev)
            {
                ShowMessage(rev.msg);
                return;
            }
            //插入数据到当前编辑器
            FrmEditorImp frm = new FrmEditorImp(rev.data.Data, activeFrm.EmrView, false);
            frm.Show();
        }

        private void FrmRecord_FormClosing(object sender, FormClosingEventArgs e)
        {
            var curForms = this.dockPanel1.Documents.OfType<FrmEditor>();
            // Every changed editor is asked about in turn; one refusal cancels the close, and the
            // loop still asks about the rest.
            foreach (FrmEditor frm in curForms)
            {
                if (frm.EmrView.IsChanged)
                {
                    if (!this.ShowQuestion($"{frm.Text} 修改后未保存,确认要关闭吗?", "修改未保存确认"))
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Fills LoadArg before the form is shown, so Load skips the patient picker, and hands this
        /// form back to the caller as the record form.
        /// </summary>
        public ApiResult<RetEmrLoad> EmrLoad(ArgEmrLoad arg)
        { 
            LoadArg = arg;
            if (arg.FormText.IsNotEmpty())
            {
                this.Text = arg.FormText;
            }
            // A null Details clears the status text here, while Load leaves it unchanged when
            // Details is empty.
            this.tsTxtPatInfo.Text = arg.Details??"";
            var ret = new RetEmrLoad() { RecordForm = this };
            return ApiResult.RetOK(ret, "");
        }

        public void SetItemPropertys(string key, object value)
        {
            // Passes item properties through to the active tab, which must be a FrmEditorRecord.
            var activeFrm = dockPanel1.ActiveDocument as FrmEditorRecord;
            activeFrm.SetItemPropertys(key,value);
        }

        public void SetItemPropertys(object obj)
        {
            var activeFrm = dockPanel1.ActiveDocument as FrmEditorRecord;
            activeFrm.SetItemPropertys(obj);
        }
    }
}
