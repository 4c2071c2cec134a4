/*
 * Edits one patient's medical record in a Windows Forms editor. It loads the record either as a
 * blank template or as a saved document stream, fills template elements from a key-to-value import
 * dictionary, and saves both the document stream and a flat list of values keyed by element code.
 * EmrLoad or LoadRecord calls SetRecord first. A new record then goes through LoadRecordTpl, which
 * rebuilds ImpDatas, hides groups that fail the sex and age filters, and copies values into
 * elements through SyncIDeItem; a saved record is loaded as a stream. Saving runs from OnSaveData
 * into DoSaveData, and a trailing "*" in the title marks unsaved changes. Most methods read
 * CurRecord, so a record must be set before they run.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Win;
using HC.View;
using static His.Com.Emr.Editor;
using His.Com.Win;
using His.Com.Win.Emr;
using His.DBModel;
using His.Emr.BLL;
using His.Emr.Common;
using His.Emr.Items;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace His.Emr
{
    /// <summary>
    /// An editor form bound to a single Emr_Record at a time, which it exposes through IEmrRecord
    /// so import data can be pushed in from outside.
    /// </summary>
    public class FrmEditorRecord : FrmEditor, IEmrRecord
    {
        /// <summary>
        /// Hooks DoSaveData to the base save event. IsTest copies IsSupperManager once, at
        /// construction time.
        /// </summary>
        public FrmEditorRecord()
        {
            this.OnSaveData += DoSaveData;
            this.IsTest = this.IsSupperManager;
        }

        /// <summary>
        /// One BLL instance per form; every server call (load, import data, sign, save, server
        /// time) goes through it.
        /// </summary>
        private EditorRecordBLL BLLObj { get; } = new EditorRecordBLL();

        /// <summary>
        /// 从菜单打开时没有病历：先选病人，打开他的病历
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Runs only when the form was opened from a menu with no record yet, and not in the
            // designer.
            if (CurRecord == null && MenuArgs != null && !DesignMode)
            {
                // A null selection skips loading. ret is null in that case, and ApiResult is
                // tested as a bool, so only a real load failure shows its message.
                var arg = FrmSelectPat.SelectPat(this, MenuArgs);
                var ret = arg == null ? null : EmrLoad(arg);
                if (ret != null && !ret) ShowMessageBox(ret.msg);
            }
            // base.OnLoad is called after the record is loaded, so the Load event sees the loaded
            // document.
            base.OnLoad(e);
        }

        /// <summary>
        /// Null until SetRecord runs; GetItemValue, the group filters, signing, saving and
        /// GetDataSource all dereference it.
        /// </summary>
        private Emr_Record CurRecord { get; set; }

        /// <summary>
        /// Set only by DoSaveData when trace mode is on. SetTraceInfo stamps every change in one
        /// save with this single time.
        /// </summary>
        private DateTime ServerTime { get; set; }

        /// <summary>
        /// Import values by property name. Later writes to a key overwrite earlier ones.
        /// </summary>
        private Dictionary<string, object> ImpDatas { get; } = new Dictionary<string, object>();

        /// <summary>
        /// Groups that received a value in SyncIDeItem; SetGroupPropertyValue writes their text
        /// once the document has been loaded or traversed.
        /// </summary>
        private List<DeGroup> GroupPropertys { get; } = new List<DeGroup>();

        protected override string GetItemValue(string eleCode, string propertyValue)
        {
            // Looks up an element value by the current template id and record id.
            return BLLObj.GetItemValue(CurRecord.TplId, CurRecord.Id, eleCode, propertyValue);
        }

        public void SetItemPropertys()
        {
            // Rebuilds the import data from scratch. The server's ArgData is written after the
            // four base keys, so an ArgData entry named "UserName" replaces the login user name.
            ImpDatas.Clear();
            SetItemPropertys("NowTime", BLLObj.GetServerTime());
            SetItemPropertys("HosName", ConfigServer.Emr.HosName);
            SetItemPropertys("UserName", LoginUser.UserName);
            SetItemPropertys("DeptName", LoginUser.DeptName);

            var retArg = BLLObj.GetImpArg(new ArgImpArg() { RecordId = CurRecord.Id, TplId = CurRecord.TplId });
            // With no import result the method returns before OnSetBaseArg, so subscribers are not
            // called.
            if (retArg == null) { return; }

            if (retArg.ArgData != null)
            {
                foreach (var item in retArg.ArgData)
                {
                    SetItemPropertys(item.Key, item.Value);
                }
            }

            // Subscribers run last and can add or overwrite any key through the public
            // SetItemPropertys overloads.
            OnSetBaseArg?.Invoke(this);
        }

        public event Action<IEmrRecord> OnSetBaseArg;

        public void SetItemPropertys(Dictionary<string, object> args)
        {
            // A null dictionary is ignored; duplicate keys overwrite existing entries.
            if (args == null) { return; }

            foreach (var item in args)
            {
                ImpDatas[item.Key] = item.Value;
            }
        }

        public void SetItemPropertys(string key, object value)
        {
            ImpDatas[key] = value;
        }

        public void SetItemPropertys(object obj)
        {
            // Merges an object's property names and values into ImpDatas through the dictionary
            // overload.
            var args = ReflectionHelper.GetPropertyNameAndValue(obj);
            SetItemPropertys(args);
        }

        /// <summary>
        /// Writes each collected group's custom data as that group's text, addressing the group by
        /// its level index.
        /// </summary>
        private void SetGroupPropertyValue(bool first)
        {
            foreach (var item in GroupPropertys)
            {
                string text = item.GetCustData();
                string levelIndex = item.Index;
                SetGroupText(levelIndex, text);
            }
        }

        private void SetRecord(Emr_Record record)
        {
            // Also updates the title and CurrFileId; SignName and SaveData send CurrFileId as the
            // record id.
            CurRecord = record;
            this.Text = record.RecordName;
            this.CurrFileId = record.Id;
        }

        public ApiResult<RetEmrLoad> EmrLoad(ArgEmrLoad arg)
        {
            // Finds or creates the patient's record from patient, record type, registration and
            // template.
            var retRecordData = BLLObj.GetPatRecord(new ArgRecordData() { PatInfoId = arg.PatInfoId, RecordType = arg.RecordType, RegId = arg.RegisterId, TplId = arg.TplId });
            if (!retRecordData)
            {
                // On failure the form is left unchanged and the server message is returned.
                return ApiResult.RetErr<RetEmrLoad>(retRecordData.msg);
            }


            // Input mode is set before loading; tsBtnHisImp_Click opens the import form only in
            // this mode.
            this.EditorMode = EmEditorMode.Input;
            SetRecord(retRecordData.data.PatRecord);
            // Non-empty Details replaces the record name as the title.
            if (arg.Details.IsNotEmpty())
            {
                this.Text = arg.Details;
            }
            // A new record is built from template bytes and starts marked "*"; a saved record
            // loads as a stream without the mark.
            if (retRecordData.data.IsNewRecord)
            {
                LoadRecordTpl(retRecordData.data.Data);
                this.Text = this.Text + "*";
            }
            else
            {
                LoadDataStream(retRecordData.data.Data);
            }
            var ret = new RetEmrLoad
            {
                RecordForm = this
            };
            // The result carries this form so the caller can show it.
            return ApiResult.RetOK(ret, "");
        }

        public bool LoadPatRecord(RetRecordData data, bool isEdit)
        {
            return LoadRecord(data.PatRecord, data.Data, data.IsNewRecord, isEdit);
        }
        
        /// <summary>
        /// Loads a record and sets its editability. New records are forced editable, and the "*" is
        /// added only if it is not already there. isEdit false gives a read-only view in Print
        /// mode. Always returns true.
        /// </summary>
        public bool LoadRecord(Emr_Record record, byte[] data, bool isNewRecord, bool isEdit)
        {
            SetRecord(record);
            if (isNewRecord)
            {
                LoadRecordTpl(data);
                if (!this.Text.EndsWith("*")) this.Text = this.Text + "*";
                isEdit = true;
            }
            else
            {
                LoadDataStream(data);
            }
            this.EmrView.ReadOnly = !isEdit;
            this.EditorMode = isEdit ? EmEditorMode.Edit : EmEditorMode.Print;
            return true;
        }

        protected void LoadRecordTpl(byte[] data)
        {
            // Indexes of groups that fail the sex or age filter. They are deleted only after
            // LoadDataStream has finished.
            List<string> delGroup = new List<string>();
            GroupPropertys.Clear();
            SetItemPropertys();
            // Installed only for this template load and cleared in the finally block, so later
            // stream loads do not refill elements.
            EmrView.OnSyncDeItem = (object s, HC.View.HCCustomData aData, HC.View.HCCustomItem aItem) =>
            {
                if (!(aItem is IDeItem item)) return;
                if (!item.IsElement()) return;
                if (aItem is DeGroup deGroup)
                {
                    var index = deGroup.GetIndex();
                    // A group without an index cannot be deleted by DeleteDeGroup, so it is
                    // skipped.
                    if (index.IsEmpty()) return;
                    // Only a group start mark (DataMarkType.Mirror) is filtered by sex and age and then
                    // filled; an end mark returns here and is not filled.
                    if (deGroup.MarkType != DataMarkType.Mirror) return; // 这里要求是镜像域标记起始域，直接标记起始域当前使用方便，未使用中逐个域标记限定
                    // k08 holds comma-separated codes compared with the record's Sex. For example,
                    // "1,2" keeps the group for Sex "1"; for Sex "3" the group is queued for
                    // deletion and not filled.
                    if (deGroup["k08"].IsNotEmpty())
                    {
                        var codes = deGroup["k08"].Split(',');
                        if (!codes.Contains(CurRecord.Sex))
                        {
                            delGroup.Add(index);
                            return;
                        }
                    }
                    // k09 is an inclusive "start-end" age range in years. For example, "18-60"
                    // keeps ages 18 through 60 and deletes the group for age 65.
                    if (deGroup["k09"].IsNotEmpty())
                    {
                        var ages = deGroup["k09"].Split('-');
                        var age = TimeExtend.ToAgeYear(CurRecord.Birthday);
                        var ageStart = StringExtend.ToInt(ages[0]);
                        var ageEnd = StringExtend.ToInt(ages[1]);
                        if ((age < ageStart) || age > ageEnd)
                        {
                            delGroup.Add(index);
                            return;
                        }
                    }
                }
                // Ordinary elements and groups that passed the filters are filled from ImpDatas.
                SyncIDeItem(item);
            };
            try
            {
                // Loading, deleting and reformatting happen inside one BeginUpdate/EndUpdate pair.
                this.EmrView.BeginUpdate();
                LoadDataStream(data);
                foreach (var item in delGroup)
                {
                    EmrView.DeleteDeGroup(item); // 删除指定组起始域后的全部内容
                }
                // The template fill is removed from undo history, then the layout is redone after
                // the deletions. IsChanged is set so a new record counts as unsaved.
                this.EmrView.ClearUndo();
                this.EmrView.FormatData();
                this.EmrView.IsChanged = true;
            }
            finally
            {
                this.EmrView.EndUpdate();
                this.EmrView.OnSyncDeItem = null;
            }

            // Group text is written after EndUpdate, from the groups SyncIDeItem collected during
            // the load.
            SetGroupPropertyValue(true);
        }

        // 将要素关联的数据属性放到数据组件的数据区
        private void SyncIDeItem(IDeItem item, HCCustomData aData = null, int itemNo = -1)
        {
            // SetElement returns the element definition, whose property names select keys in
            // ImpDatas.
            var ele = item.SetElement();
            var key = ele.PropertyCode;
            // The value under PropertyCode is stored in k02 of any element kind.
            if (key.IsNotEmpty())
            {
                if (ImpDatas.TryGetValue(key, out var val))
                {
                    if (val != null)
                    {
                        item.SetDeItemProperty("k02", $"{val}");
                    }
                }
            }
            // The unit defaults to the first entry of UnitList. A non-null import value under
            // PropertyUnit replaces it.
            string unit = null;
            if (ele.UnitList?.Length > 0)
            {
                unit = ele.UnitList[0];
            }
            if (ele.PropertyUnit?.IsNotEmpty() == true)
            {
                if (ImpDatas.TryGetValue(ele.PropertyUnit, out var val))
                {
                    if (val != null)
                    {
                        unit = $"{val}";
                    }
                }
            }
            var valueName = ele.PropertyValue;
            // PropertyValue picks the displayed value; a missing key or a null value leaves the
            // item untouched.
            if (!valueName.IsEmpty() && ImpDatas.TryGetValue(valueName, out var retVal))
            {
                if (retVal != null)
                {
                    if (item is DeGroup deGroup)
                    {
                        // Groups are only queued here; their text is set later by
                        // SetGroupPropertyValue.
                        deGroup.SetCustData($"{retVal}");
                        GroupPropertys.Add(deGroup);
                    }
                    else if (item is DeItem deItem)
                    {
                        // k05 serves as a format string. A DateTime uses it only when it is
                        // non-empty. A decimal with an empty k05 or "0" prints as float, so 12.50m
                        // gives "12.5"; with "0.00" it gives "12.50".
                        var datePattem = deItem["k05"];
                        string typeText;
                        if (datePattem.IsNotEmpty() && retVal is DateTime valDate)
                        {
                            typeText = valDate.ToString(datePattem);
                        }
                        else if (retVal is decimal valDecimal)
                        {
                            if (datePattem.IsEmpty() || datePattem == "0")
                            {
                                typeText = ((float)valDecimal).ToString();
                            }
                            else
                            {
                                typeText = valDecimal.ToString(datePattem);
                            }
                        }
                        else
                        {
                            typeText = $"{retVal}";
                        }
                        // AllocValue makes DoSaveData save this item from k02, falling back to its
                        // text.
                        deItem.AllocValue = true;
                        deItem[DeKeys.DataUnit] = unit ?? "";
                        deItem["k02"] = typeText ?? "";
                        // The shown text is the value followed by the unit, e.g. "37.5" and "kg"
                        // give "37.5kg".
                        if (typeText != deItem.Text)
                        {
                            deItem.Text = typeText + unit;
                            // itemNo is 0 or more only when called from SyncImpArg on an open
                            // document. The item is then selected and its text set through the
                            // view; during template load only the item's Text is assigned.
                            if (itemNo >= 0)
                            {
                                aData.SelectInfo.StartItemNo = itemNo;
                                EmrView.SetActiveItemText(deItem.Text);
                            }
                        }
                    }
                    else if (item is DeCheckBox deCheckBox)
                    {
                        // Any non-null value checks the box; the value itself is not inspected.
                        deCheckBox.Checked = true;
                    }
                    else if (item is DeFloatBarCodeItem deBarcodeItem)
                    {
                        deBarcodeItem.Text = retVal.ToString();
                    }
                    else if (item is IQRCodeItem iQrCodeItem)
                    {
                        iQrCodeItem.Text = retVal.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Refuses to sign a read-only record. On server success it marks the record and the view
        /// as signed and then runs the base handler; the server message is shown either way.
        /// </summary>
        protected override void SignNameHandle()
        {
            bool isReadOnly = this.EmrView.ReadOnly;
            if (isReadOnly)
            {
                ShowMessage("当前病历为只读");
            }
            else
            {
                var ret = BLLObj.SignName(CurrFileId);
                // ApiResult is converted to bool here.
                var beSaved = ret ? true : false;
                if (beSaved)
                {
                    CurRecord.IsSignName = true;
                    EmrViewEx.SetSignName(EmrView, true);
                    base.SignNameHandle();
                }
                ShowMessage(ret.msg);
            }
        }

        /// <summary>
        /// Appends the unsaved marker at most once, on the first detected change.
        /// </summary>
        protected override void DoChangedSwitch(object sender, EventArgs e)
        {
            if (this.Text.EndsWith("*")) return;
            if (this.EmrView.IsChanged)
            {
                this.Text = this.Text + "*";
            }
        }

        /// <summary>
        /// Refreshes import data and reapplies it to the open document. Only elements with k11, k12
        /// or a unit property set are refilled; all others keep their current content.
        /// </summary>
        protected override bool SyncImpArg()
        {
            SetItemPropertys();
            GroupPropertys.Clear();
            TraverseItem((arg) =>
            {
                if (!(arg.aData.Items[arg.aItemNo] is IDeItem item)) return;
                if (!item.IsElement()) return;

                if (item.GetDeItemProperty("k11").IsEmpty()
                    && item.GetDeItemProperty("k12").IsEmpty()
                    && item.GetDeItemProperty(DeKeys.PropertyUnit).IsEmpty())
                {
                    return;
                }
                SyncIDeItem(item, arg.aData, arg.aItemNo);
            });
            SetGroupPropertyValue(false);

            return true;
        }

        /// <summary>
        /// Builds one Emr_RecordItem per element code, then saves them with the full document
        /// stream.
        /// </summary>
        private void DoSaveData(FrmEditor obj)
        {
            Dictionary<string, Emr_RecordItem> itemDatas = new Dictionary<string, Emr_RecordItem>();
            // In trace mode the server time is fetched once and traceFlag becomes 3; traceFlag is
            // passed to TraverseItem with -1.
            var traceFlag = 0;
            if (this.EmrView.Trace)
            {
                ServerTime = BLLObj.GetServerTime();
                traceFlag = 3;
            }
            TraverseItem((arg) =>
            {
                var aData = arg.aData;
                var itemNo = arg.aItemNo;
                var sectionIndex = arg.SectionIndex;

                // Trace stamps are set only for items in the page body area.
                if (this.EmrView.Trace && arg.Area == SectionArea.saPage)
                {
                    SetTraceInfo(aData, itemNo, arg.aTag);
                }

                // Non-elements and items flagged IsNoSave are left out of the item list but remain
                // in the saved stream.
                if (!(aData.Items[itemNo] is IDeItem item)) return;
                if (!item.IsElement()) return;
                if (item.IsNoSave()) return;

                var itemRecord = new Emr_RecordItem();
                itemRecord.SectionIndex = sectionIndex;
                itemRecord.RecordId = CurRecord.Id;
                // Index is the dictionary key, falling back to Name. Items sharing a key are
                // merged further down.
                itemRecord.ElementCode = item["Index"] ?? item["Name"];
                itemRecord.ElementName = item["Name"];
                itemRecord.ItemCode = item["k02"];
                itemRecord.ItemUnit = item[DeKeys.DataUnit];
                // The 1-based order of first appearance: the third distinct element gets 3.
                itemRecord.ItemIndex = itemDatas.Count + 1;
                // The checked box texts inside the group are joined with commas, e.g. "A,C". If
                // such an item is not a group, nothing is saved for it.
                if (item["K01"] == "11") // 复选框
                {
                    bool isCheckMuti = item["CS"].IsNotEmpty();
                    if (!(item is DeGroup deGroup))
                    {
                        return;
                    }
                    List<string> chItems = new List<string>();
                    this.EmrView.DeGroupItemEach(aData, itemNo, (cbItem) =>
                    {
                        if (!(cbItem is DeCheckBox cb) || !cb.Checked) return;
                        chItems.Add(cb.Text);
                    });
                    itemRecord.ItemValue = string.Join(",", chItems);
                }
                else if (item is DeItem deItem && deItem.AllocValue) //  数值文本域
                {
                    if (itemRecord.ItemCode.IsNotEmpty())
                    {
                        itemRecord.ItemValue = itemRecord.ItemCode;
                    }
                    else
                    {
                        itemRecord.ItemValue = deItem.Text;
                    }
                }
                else if (item is DeGroup deGroup2)
                {
                    // Stores the group's text content.
                    itemRecord.ItemValue = this.EmrView.GetDataForwardDeGroupText(aData as HCViewData, itemNo);
                }
                else if (item is DeRadioGroup deRadioGroup)
                {
                    // Checked options are joined with commas, each using TextValue when present,
                    // otherwise Text.
                    List<string> chItems = new List<string>();
                    foreach (var item2 in deRadioGroup.Items)
                    {
                        if (!item2.Checked) continue;
                        if (item2.TextValue.IsNotEmpty())
                        {
                            chItems.Add(item2.TextValue);
                        }
                        else
                        {
                            chItems.Add(item2.Text);
                        }
                    }
                    itemRecord.ItemValue = string.Join(",", chItems);
                }
                else if (item is DeCheckBox deCheckBox)
                {
                    // A single checkbox is stored as "1" or "0".
                    itemRecord.ItemValue = deCheckBox.Checked ? "1" : "0";
                }
                else
                {
                    itemRecord.ItemValue = "[未处理的数据项]";
                }

                // Repeats of a code append their value with no separator: "a" then "b" give "ab".
                // All other fields come from the first occurrence.
                if (itemDatas.ContainsKey(itemRecord.ElementCode))
                {
                    var item1 = itemDatas[itemRecord.ElementCode];
                    item1.ItemValue += itemRecord.ItemValue;
                }
                else
                {
                    itemDatas[itemRecord.ElementCode] = itemRecord;
                }
            }, traceFlag, -1);

            var textDatas = GetDataStream();
            // The server message is shown on both success and failure. On failure IsChanged and
            // the "*" stay, so the record still shows as unsaved.
            var ret = BLLObj.SaveData(CurrFileId, textDatas, itemDatas.Values.ToList());
            ShowMessage(ret.msg);
            if (!ret)
            {
                return;
            }

            // Clears the changed flag on the form that raised the save, then removes one trailing
            // "*".
            obj.EmrView.IsChanged = false;
            if (this.Text.EndsWith("*"))
            {
                this.Text = this.Text.Substring(0, this.Text.Length - 1);
            }
        }

        /// <summary>
        /// Stamps user, action and ServerTime on DeItems whose traversal tag contains 1.
        /// TraceStyles 0 clears both stamps. Style 1 sets the delete stamp and style 2 the add
        /// stamp, each only when it is empty, so an existing stamp is kept.
        /// </summary>
        private void SetTraceInfo(HCCustomData aData, int aItemNo, int aTags)
        {
            if (!(aData.Items[aItemNo] is DeItem deItem)) return;
            if (!TTravTag.Contains(aTags, 1)) return;
            if (deItem.TraceStyles.Value == 0)
            {
                deItem["TcAdd"] = string.Empty;
                deItem["TcDel"] = string.Empty;
            }
            else
            {
                if (deItem.TraceStyles.Contains(1) && deItem["TcDel"] == "")
                {
                    deItem["TcDel"] = $"{LoginUser.UserName}-删除-{ServerTime:yyyy-MM-dd HH:mm:ss}";
                }
                if (deItem.TraceStyles.Contains(2) && deItem["TcAdd"] == "")
                {
                    deItem["TcAdd"] = $"{LoginUser.UserName}-添加-{ServerTime:yyyy-MM-dd  HH:mm:ss}";
                }
            }
        }

        protected override DataTable GetDataSource(ArgDataItem arg)
        {
            // Data sources are queried with the record's registration id as the main id.
            arg.ArgMainId = this.CurRecord.RegId;
            return base.GetDataSource(arg);
        }

        protected override void tsBtnHisImp_Click(object sender, EventArgs e)
        {
            // The history import form opens only when the view is editable, not in trace mode, and
            // in Input mode.
            if (EmrView.ReadOnly) { return; }
            if (EmrView.Trace) { return; }
            if (EditorMode == EmEditorMode.Input)
            {
                var form = new FrmRecordImp(this.EmrView, CurRecord);
                form.Show();
            }
        }

        protected override void tsBtnDataImp_Click(object sender, EventArgs e)
        {
            // Shows a fixed message instead of importing.
            ShowMessageBox("未正确配置实现");
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmEditorRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1302, 558);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FrmEditorRecord";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void tsmi_Test01_Click(object sender, EventArgs e)
        {
            // 这是获取数据域
            var txt= this.EmrView.GetDeGroupAsText("5000031");
            // Shows the text of the group for element "5000031".
            System.Windows.Forms.MessageBox.Show(txt);
        }

        protected override void tsmi_Test02_Click(object sender, EventArgs e)
        {
            // Writes a timestamped three-line text into the first group for element "5000031",
            // then stops the traversal.
            this.TraverseItem(arg =>
            {
                if (arg.DataItem is DeGroup item)
                {
                    if (item.IsElement("5000031"))
                    {
                        var txt = $"1.测试域文本{DateTime.Now:HH:mm:ss.fff} \r\n 第二行 \r\n 第三行行";
                        this.EmrView.SetDataDeGroupText(arg.aData as HCViewData, arg.aItemNo, txt);
                        arg.aStop = true;
                    }
                }
            });
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // 这是获取数据域
            var txt = this.EmrView.GetDeGroupAsText("5000031");
            // Same lookup and display as tsmi_Test01_Click.
            System.Windows.Forms.MessageBox.Show(txt);
        }
    }
}
