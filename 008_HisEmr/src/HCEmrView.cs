/*
 * Extends the HC document editor for medical records. Every typed run becomes a DeItem, typing is
 * confined to the inside of element text, and elements are shaded on screen but not in print. Data
 * domains are begin-marker, content, end-marker runs: the DeGroupItemEach overloads find the span
 * between the markers, and the text get, set and delete helpers build on them. TraverseAll walks
 * the header, body and footer of every section and can stop on the first hit. Document properties
 * are a string bag saved with the document, which EmrViewEx uses for a custom item counter and a
 * signed flag that switches on trace mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using HC.View;
using HC.Win32;
using His.Emr.Items;

namespace His.Emr
{
    /// <summary>
    /// 电子病历编辑器：在 HCView 上加病历元素（DeItem）、数据域（DeGroup）的插入、查找、取值和赋值，
    /// 痕迹和设计模式的开关，以及载入文档后逐个元素的同步
    /// </summary>
    public class HCEmrView : HCView
    {
        /// <summary>痕迹模式（签名后的修改）</summary>
        public bool Trace { get; set; }
        /// <summary>隐藏痕迹</summary>
        public bool HideTrace { get; set; } = true;
        /// <summary>模板设计模式：元素显示为带底色的可选项</summary>
        public bool DesignModeEx { get; set; }

        /// <summary>载入文档后对每个数据项调用（病历从模板初始化时用）</summary>
        public SyncDeItemEventHandle OnSyncDeItem { get; set; }
        public SyntaxPaintEventHandler OnSyntaxPaint { get; set; }

        /// <summary>
        /// Because the default text item is a DeItem, the element checks in CanInsertTextInItem and
        /// PaintTextItem apply to every text run, not only to inserted elements.
        /// </summary>
        public override HCCustomItem CreateDefaultTextItem() => new DeItem();

        /// <summary>
        /// 录入的文字只进入元素内部（不在元素两端续写），受保护的元素不能录入
        /// </summary>
        protected override bool CanInsertTextInItem(HCCustomItem aItem, int aOffset)
        {
            // Plain runs accept typing anywhere, but an element only at strictly interior offsets:
            // with text "abc", offsets 1 and 2 are allowed and 0 and 3 are refused.
            if (!(aItem is DeItem d) || !d.IsElement) return true;
            if (d.EditProtect) return false;
            return aOffset > 0 && aOffset < (d.Text ?? "").Length;
        }

        protected override void DoLoaded()
        {
            // Without a handler the walk is skipped entirely; with one, every item of the header,
            // body and footer, plus their floating items, is passed in turn.
            if (OnSyncDeItem == null) return;
            foreach (var sec in Sections)
            {
                foreach (var data in new HCCustomData[] { sec.Header, sec.Page, sec.Footer })
                {
                    var tr = new HCItemTraverse();
                    tr.Process = (HCCustomData d, int i, int tag, Stack<HCDomainNode> st, ref bool stop) => OnSyncDeItem(this, d, d.Items[i]);
                    data.TraverseItem(tr);
                    foreach (var f in data.FloatItems) OnSyncDeItem(this, data, f);
                }
            }
        }

        protected override void PaintTextItem(Graphics g, HCCustomItem item, string text, RECT rect, HCTextStyle style, PaintInfo info)
        {
            if (!info.Print && item is DeItem d && d.IsElement)
            {
                // Elements already given a value get one fill and unassigned ones another. The
                // fill is drawn first, so the base call paints the text over it.
                var back = d.AllocValue ? Color.FromArgb(230, 240, 255) : Color.FromArgb(255, 240, 200);
                using (var b = new SolidBrush(back)) g.FillRectangle(b, rect.ToRectangle());
            }
            base.PaintTextItem(g, item, text, rect, style, info);
        }

        /// <summary>文档属性（随文档保存）</summary>
        public string GetValue(string key) => DocPropertys.TryGetValue(key, out var v) ? v : "";

        public void SetValue(string key, string value)
        {
            // Empty or null values remove the key instead of storing it, so GetValue still returns
            // an empty string for them and the bag holds no blank entries.
            if (string.IsNullOrEmpty(value)) DocPropertys.Remove(key); else DocPropertys[key] = value;
        }

        /// <summary>以当前样式新建元素</summary>
        public DeItem NewDeItem(string aText)
        {
            return new DeItem(aText) { StyleNo = CurStyleNo, ParaNo = CurParaNo };
        }

        public bool InsertDeItem(DeItem aDeItem)
        {
            if (aDeItem.StyleNo < 0) aDeItem.StyleNo = CurStyleNo;
            return InsertItem(aDeItem);
        }

        /// <summary>
        /// 插入数据域：起始标记、一个空文本、结束标记（结束标记带相同属性），光标停在域内
        /// </summary>
        public bool InsertDeGroup(DeGroup aDeGroup)
        {
            if (!CheckCanEdit()) return false;
            var data = ActiveSectionTopLevelData();
            aDeGroup.OwnerData = data;
            // The end marker is an Assign copy of the begin marker, so both carry the same
            // properties and Index. ParaFirst is cleared so that the end marker stays in the
            // paragraph where the begin marker landed.
            aDeGroup.MarkType = MarkType.cmtBeg;
            var end = new DeGroup(data);
            end.Assign(aDeGroup);
            end.MarkType = MarkType.cmtEnd;
            end.ParaFirst = false;
            if (!InsertItem(aDeGroup)) return false;
            // The caret item number after InsertItem is taken as the begin marker's position: at
            // 5, the empty text goes to 6, the end marker to 7, and the caret is left at item 6,
            // offset 0.
            var no = data.SelectInfo.StartItemNo;
            InsertItemAt(data, no + 1, new DeItem("") { StyleNo = CurStyleNo, ParaNo = aDeGroup.ParaNo });
            InsertItemAt(data, no + 2, end);
            data.SelectInfo.StartItemNo = no + 1;
            data.SelectInfo.StartItemOffset = 0;
            DoChange();
            return true;
        }

        /// <summary>
        /// 把当前元素的文本改为 aText
        /// </summary>
        public void SetActiveItemText(string aText)
        {
            var data = ActiveSectionTopLevelData();
            var item = data.GetActiveItem();
            if (item == null) return;
            item.Text = aText ?? "";
            // Deselecting and then setting the offset to the new length leaves the caret at the
            // end of the replaced text.
            data.DisSelect();
            data.SelectInfo.StartItemOffset = item.Length;
            DoChange();
        }

        /// <summary>文档中与 aDeItem 同 Index 的另一个已赋值元素</summary>
        public DeItem FindSameDeItem(DeItem aDeItem)
        {
            DeItem found = null;
            TraverseAll((d, i) =>
            {
                // Index is compared as a property string, and only assigned elements other than
                // aDeItem count; the first match in header, body, footer order stops the walk.
                if (d.Items[i] is DeItem x && x != aDeItem && x.IsElement && x["Index"] == aDeItem["Index"] && x.AllocValue) { found = x; return true; }
                return false;
            });
            return found;
        }

        void TraverseAll(Func<HCCustomData, int, bool> act)
        {
            foreach (var sec in Sections)
            {
                foreach (var data in new HCCustomData[] { sec.Header, sec.Page, sec.Footer })
                {
                    var tr = new HCItemTraverse();
                    tr.Process = (HCCustomData d, int i, int tag, Stack<HCDomainNode> st, ref bool stop) => stop = act(d, i);
                    data.TraverseItem(tr);
                    // Once a traversal has been stopped, the remaining data and sections are not
                    // visited.
                    if (tr.Stop) return;
                }
            }
        }

        /// <summary>域（起始标记 aBeginNo）内的数据项</summary>
        public void DeGroupItemEach(HCCustomData aData, int aBeginNo, Action<HCCustomItem> aAction)
        {
            // Non-view data, an out-of-range number or an end marker yields no calls. Otherwise
            // only the items strictly between the markers are visited, so begin 5 with end 8
            // visits 6 and 7.
            if (!(aData is HCViewData vd) || aBeginNo < 0 || aBeginNo >= aData.Items.Count) return;
            if (aData.Items[aBeginNo] is HCDomainItem dm && dm.MarkType == MarkType.cmtEnd) return;
            var end = vd.GetDomainEnd(aBeginNo);
            for (int i = aBeginNo + 1; i < end; i++) aAction(aData.Items[i]);
        }

        /// <summary>光标处数据中包含 aItemNo 的域内的数据项</summary>
        public void DeGroupItemEach(int aItemNo, Action<HCCustomItem> aAction)
        {
            var data = ActiveSectionTopLevelData() as HCViewData;
            if (data == null) return;
            // The caret item is moved to aItemNo only long enough to read the enclosing domain's
            // begin, then restored, so the visible selection is unchanged.
            var old = data.SelectInfo.StartItemNo;
            data.SelectInfo.StartItemNo = aItemNo;
            var begin = data.ActiveDomain.BeginNo;
            data.SelectInfo.StartItemNo = old;
            DeGroupItemEach(data, begin, aAction);
        }

        /// <summary>Index 为 aIndex 的各个域内的数据项</summary>
        public void DeGroupItemEach(string aIndex, Action<HCCustomItem> aAction)
        {
            TraverseAll((d, i) =>
            {
                // Returning false keeps walking, so every domain with this Index is visited, not
                // just the first.
                if (d.Items[i] is DeGroup g && g.MarkType == MarkType.cmtBeg && g.Index == aIndex) DeGroupItemEach(d, i, aAction);
                return false;
            });
        }

        /// <summary>域内的文本</summary>
        public string GetDataForwardDeGroupText(HCViewData aData, int aBeginNo)
        {
            var sb = new StringBuilder();
            var first = true;
            DeGroupItemEach(aData, aBeginNo, item =>
            {
                // A line break goes before each paragraph-first item except the first, and nested
                // markers add no text: item "a" followed by a paragraph-first "b" gives "a", CRLF,
                // "b".
                if (item.ParaFirst && !first) sb.Append("\r\n");
                first = false;
                if (!(item is HCDomainItem)) sb.Append(item.Text);
            });
            return sb.ToString();
        }

        /// <summary>Index 为 aIndex 的第一个域的文本</summary>
        public string GetDeGroupAsText(string aIndex)
        {
            string text = null;
            TraverseAll((d, i) =>
            {
                if (d.Items[i] is DeGroup g && g.MarkType == MarkType.cmtBeg && g.Index == aIndex) { text = GetDataForwardDeGroupText(d as HCViewData, i); return true; }
                return false;
            });
            return text ?? "";
        }

        /// <summary>
        /// 以 aText（可多行）替换域（起始标记 aBeginNo）的内容
        /// </summary>
        public void SetDataDeGroupText(HCViewData aData, int aBeginNo, string aText)
        {
            if (aData == null || aBeginNo < 0) return;
            var end = aData.GetDomainEnd(aBeginNo);
            // Content is removed from the back so that indices still to be removed do not shift;
            // both markers stay in place.
            for (int i = end - 1; i > aBeginNo; i--) RemoveItemAt(aData, i);
            // CRLF and LF both split lines, and empty or null text still yields one empty line, so
            // the domain always keeps at least one content item.
            var lines = (aText ?? "").Replace("\r\n", "\n").Split('\n');
            var group = aData.Items[aBeginNo];
            // Each line after the first starts a new paragraph, so "x", LF, "y" becomes two items
            // with the second paragraph-first, both in the begin marker's paragraph style.
            for (int i = 0; i < lines.Length; i++)
            {
                aData.Items.Insert(aBeginNo + 1 + i, new DeItem(lines[i]) { StyleNo = CurStyleNo, ParaNo = group.ParaNo, ParaFirst = i > 0 });
            }
            // The item count may have changed, so the caret item is clamped to the last item and
            // its offset reset.
            aData.SelectInfo.StartItemNo = Math.Min(aData.SelectInfo.StartItemNo, aData.Items.Count - 1);
            aData.SelectInfo.StartItemOffset = 0;
            DoChange();
        }

        /// <summary>删除 Index 为 aIndex 的域及其内容</summary>
        public void DeleteDeGroup(string aIndex)
        {
            TraverseAll((d, i) =>
            {
                if (!(d.Items[i] is DeGroup g) || g.MarkType != MarkType.cmtBeg || g.Index != aIndex) return false;
                var end = ((HCViewData)d).GetDomainEnd(i);
                // Removal runs from the end marker down to and including the begin marker.
                // Returning true ends the walk after the first matching domain.
                for (int n = end; n >= i; n--) RemoveItemAt(d, n);
                d.SelectInfo.StartItemNo = Math.Min(i, d.Items.Count - 1);
                d.SelectInfo.StartItemOffset = 0;
                return true;
            });
            IsChanged = true;
            UpdateView();
        }

        /// <summary>
        /// 语法检查：没有语法规则库，不标出问题，只重绘
        /// </summary>
        public void SyntaxCheck()
        {
            UpdateView();
        }
    }

    /// <summary>
    /// 编辑器文档属性：自定义项计数、签名
    /// </summary>
    public static class EmrViewEx
    {
        const string CustomItemNo = "CustomItemNo";

        public static int GetCustomItemNo(this HCEmrView view)
        {
            int.TryParse(view.GetValue(CustomItemNo), out var n);
            return n;
        }

        /// <summary>aNo 小于 0 时计数加一</summary>
        public static void SetCustomItemNo(this HCEmrView view, int aNo)
        {
            // With 3 stored, SetCustomItemNo(-1) stores 4. A missing or non-numeric value reads as
            // 0, so the first increment stores 1.
            var n = aNo < 0 ? view.GetCustomItemNo() + 1 : aNo;
            view.SetValue(CustomItemNo, n.ToString());
        }

        /// <summary>签名后文档进入痕迹模式</summary>
        public static void SetSignName(this HCEmrView view, bool aSign)
        {
            // Null removes the key through SetValue, so an unsigned document stores no SignName
            // entry.
            view.SetValue("SignName", aSign ? "1" : null);
            view.Trace = aSign;
            view.IsChanged = true;
        }
    }
}
