/*
 * Hosts one HCEmrView inside panel1 and turns the toolbar, menu and context-menu clicks into calls
 * on that view. The constructor creates the view and the BLL object. Load then runs InitHCView,
 * which wires the view's events and applies ReadOnly and design mode from EditorMode, and after it
 * ResetToolScript, which shows or hides the toolbars for that mode. Document bytes come in through
 * LoadDataStream or InsertStream and go out through GetDataStream. TraverseItem walks the header,
 * page and footer of each section so callers can find groups and elements by their Index. Custom
 * inserted items get "Txx_NNN" indexes from a counter kept by EmrViewEx, and subclasses change
 * data lookups, value sync and import behaviour through the virtual members.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using HC.View;
using HC.Win32;
using His.Emr.Items;
using His.Emr.Common;
using His.Emr.Controls;
using His.Emr.BLL;
using His.Emr.FormModel;
using His.DBModel;
using static His.Com.Emr.Editor;
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Forms;

namespace His.Emr
{
    public partial class FrmEditor : FrmBase
    {
        /// <summary>
        /// Builds the designer controls first, because every later line uses them. When the
        /// designer hosts the form, it returns before the view and BLL are created, so EmrView and
        /// BLLObj stay null there; FrmEditor_Load makes the same DesignMode check, so nothing uses
        /// them in that case.
        /// </summary>
        public FrmEditor()
        {
            InitializeComponent();

            // The history-import button starts hidden. ResetToolScript recomputes its visibility,
            // together with the data-import button, once the editor mode and read-only state are
            // known.
            tsBtnHisImp.Visible = false;
            if (DesignMode) return;

            EmrView = new HCEmrView();
            BLLObj = new EditorBLL();
        }

        /// <summary>
        /// Read once, in FrmEditor_Load, to show or hide the test submenu. It must therefore be set
        /// before the form loads.
        /// </summary>
        protected bool IsTest { get; set; }

        /// <summary>
        /// Data access object. The element refresh menus use it to look up element definitions by
        /// index, and GetDataSource uses it to query popup and group data sources.
        /// </summary>
        private EditorBLL BLLObj { get; }

        /// <summary>
        /// Created once in the constructor and never replaced. InitHCView adds it to panel1, docks
        /// it and attaches all of its handlers.
        /// </summary>
        public HCEmrView EmrView { get; }

        /// <summary>
        /// 当前编辑的文件编号（文件路径）
        /// </summary>
        public string CurrFileId { get; set; }

        /// <summary>
        /// 保存病历
        /// </summary>
        public event Action<FrmEditor> OnSaveData;


        /// <summary>
        /// Forwarded from the view's OnChangedSwitch callback through DoChangedSwitch, with this
        /// form as the sender.
        /// </summary>
        public event EventHandler OnChangedSwitch;

        /// <summary>
        /// 编辑器模式
        /// </summary>
        public EmEditorMode EditorMode { get; set; }

        /// <summary>
        /// 载入编辑器数据
        /// </summary>
        /// <param name="data"></param>
        public bool LoadDataStream(byte[] data)
        {
            // Copies the bytes into a memory stream and hands the stream to the view to load. data
            // must not be null, because data.Length is read first. The method always returns true;
            // any exception thrown during the load reaches the caller instead of turning into a
            // false result.
            using (MemoryStream vMemoryStream = new MemoryStream())
            {
                vMemoryStream.Write(data, 0, data.Length);
                EmrView.LoadFromStream(vMemoryStream);

                // The document's "Def_FontSize" value holds a Chinese size name such as "五号"; when
                // it is empty, "五号" is used. The name becomes the default text style size through
                // HC.GetFontSize and is also shown in the size combo, so the combo matches the
                // loaded document.
                string s = EmrView.GetValue("Def_FontSize");
                if (s.IsEmpty()) s = "五号";

                EmrView.Style.DefaultTextStyle.Size = HC.View.HC.GetFontSize(s);
                cbbFontSize.Text = s;

                return true;
            }
        }

        /// <summary>
        /// Serialises the whole view into a memory stream and returns the bytes. The result is the
        /// format LoadDataStream reads back. The false and null arguments are passed to
        /// SaveToStream exactly as shown.
        /// </summary>
        public byte[] GetDataStream()
        {
            using (MemoryStream vStream = new MemoryStream())
            {
                EmrView.SaveToStream(vStream, false, null);
                return vStream.ToArray();
            }
        }

        /// <summary>
        /// 遍历数据域
        /// </summary>
        public class TraverseItemArg
        {
            /// <summary>
            /// 数据域
            /// </summary>
            public HCCustomData aData { get; set; }

            /// <summary>
            /// 数据项
            /// </summary>
            public int aItemNo { get; set; }

            /// <summary>
            /// 自定义标识
            /// </summary>
            public int aTag { get; set; }

            /// <summary>
            /// 中断遍历的标识
            /// </summary>
            public bool aStop { get; set; }

            /// <summary>
            /// 当前节索引
            /// </summary>
            public int SectionIndex { get; set; }

            /// <summary>
            /// 当前域所在的节的那个部分（页眉、页面、页脚）
            /// </summary>
            public SectionArea Area { get; set; }

            /// <summary>
            /// 获取数据项
            /// </summary>
            /// <returns></returns>
            public T GetDataItem<T>() where T : HCCustomItem
            {
                // Casts the item the traversal is currently on. It returns null when that item is
                // not a T, so handlers test the result before using it. aData and aItemNo are
                // valid only inside the callback, during the visit that filled them.
                return aData.Items[aItemNo] as T;
            }

            /// <summary>
            /// 当前数据项
            /// </summary>
            public HCCustomItem DataItem
            {
                // The same current item without a cast. It is used when the handler only needs an
                // interface test such as IDeItem.
                get
                {
                    return aData.Items[aItemNo];
                }
            }
        }

        /// <summary>
        /// 遍历各节的页眉、页面、页脚的数据项
        /// </summary>
        /// <param name="OnTraverseHandle"></param>
        public void TraverseItem(Action<TraverseItemArg> OnTraverseHandle, int aTag = 0, int sectionIndex = -1)
        {
            // One arg object is reused for every visit, and only its fields are overwritten. A
            // handler that stores the object sees it change on the next visit, so it must copy any
            // values it wants to keep.
            TraverseItemArg arg = new TraverseItemArg();
            HCItemTraverse aTraverse = new HCItemTraverse();
            // The adapter copies the data and item number into arg, calls the handler, and copies
            // arg.aStop back into the library's stop flag. The tag and domain-stack parameters are
            // not passed on to handlers.
            aTraverse.Process = delegate (HCCustomData aData, int aItemNo, int tag, Stack<HCDomainNode> aDomainStack, ref bool aStop)
            {
                arg.aData = aData;
                arg.aItemNo = aItemNo;
                OnTraverseHandle(arg);
                aStop = arg.aStop;
            };
            // The same tag is set on both the traversal and arg, so handlers can read it back as
            // arg.aTag.
            aTraverse.Tag = arg.aTag = aTag;

            // A sectionIndex of -1, the default, walks every section in order. Any other value
            // walks only that one section.
            if (sectionIndex == -1)
            {
                for (int i = 0; i < EmrView.Sections.Count; i++)
                {
                    arg.SectionIndex = i;
                    // ExeHC returns true once a handler has asked to stop. Breaking here keeps
                    // later sections from being visited at all.
                    if (ExeHC(EmrView.Sections[i]))
                    {
                        break;
                    }
                }
            }
            else
            {
                arg.SectionIndex = sectionIndex;
                // With a single section, the stop result is not needed, since nothing follows it.
                ExeHC(EmrView.Sections[sectionIndex]);
            }

            // Sets Area before each part so handlers know whether they are in the header, page or
            // footer. It checks the stop flag after each part. For example, a stop inside the page
            // of section 1 skips that section's footer and, through the caller's break, every
            // section after it.
            bool ExeHC(HCSection sction)
            {
                arg.Area = SectionArea.saHeader;
                sction.Header.TraverseItem(aTraverse);
                if (aTraverse.Stop)
                    return true;

                arg.Area = SectionArea.saPage;
                sction.Page.TraverseItem(aTraverse);
                if (aTraverse.Stop)
                    return true;

                arg.Area = SectionArea.saFooter;
                sction.Footer.TraverseItem(aTraverse);
                if (aTraverse.Stop)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// 设置指定域的文本内容
        /// </summary>
        public void SetGroupText(string index, string text)
        {
            // Finds the first DeGroup whose Index equals index (ordinal string equality) and
            // replaces its content. A null text is written as an empty string. Setting aStop ends
            // the walk, so only the first match in header, page, footer and section order changes.
            // When nothing matches, the document is left as it was.
            TraverseItem((arg) =>
            {
                DeGroup aDeGroup = arg.aData.Items[arg.aItemNo] as DeGroup;
                if (aDeGroup == null)
                    return;
                if (aDeGroup.Index != index)
                    return;

                EmrView.SetDataDeGroupText(arg.aData as HCViewData, arg.aItemNo, text ?? "");
                arg.aStop = true;
            });
        }

        public void ResetToolScript()
        {
            // The print toolbar appears in View and Test modes, and the main toolbar disappears
            // only in View mode. Re-syncing import arguments is offered only in Input mode.
            tsPrint.Visible = EditorMode == EmEditorMode.View || EditorMode == EmEditorMode.Test;
            tsMain.Visible = EditorMode != EmEditorMode.View;

            tsmiSyncImpArg.Visible = EditorMode == EmEditorMode.Input;

            // Called before the btnFile move below. InitPrint returns at once when the print
            // toolbar is hidden, so printers are listed only when that bar is used.
            InitPrint();

            // With only the print bar showing, the function dropdown moves to its front. A
            // ToolStripItem has a single owner, so inserting it here takes it off tsMain. The else
            // branch puts it back at the front of tsMain when a later call shows the main bar
            // again. Calling this method repeatedly is therefore stable.
            if (!tsMain.Visible && tsPrint.Visible)
            {
                tsPrint.Items.Insert(0, btnFile);
            }
            else if (!tsMain.Items.Contains(btnFile))
            {
                tsMain.Items.Insert(0, btnFile);
            }

            // Both import buttons show only when the document can be edited normally: not
            // read-only, not in trace (signed) mode, and in Input mode. EmrView.ReadOnly is set in
            // InitHCView, which is why Load calls InitHCView before this method.
            tsBtnDataImp.Visible = tsBtnHisImp.Visible = !(EmrView.ReadOnly || EmrView.Trace) && EditorMode == EmEditorMode.Input;
        }

        /// <summary>
        /// 病历签名
        /// </summary>
        public event System.Action<FrmEditor> OnSignName;

        /// <summary>
        /// Raises OnSignName with this form. It runs only from tsmiSignName_Click, after the
        /// Input-mode check and the user's confirmation. Subclasses can override it to sign without
        /// subscribers.
        /// </summary>
        protected virtual void SignNameHandle()
        {
            OnSignName?.Invoke(this);
        }

        /// <summary>
        /// Base lookup returns an empty string for every element code. tsmi_ItemValueSync_Click
        /// passes the item's index and its "k12" property. In the group branch an empty result
        /// aborts with a message, while in the element branch the empty text is written into the
        /// element.
        /// </summary>
        protected virtual string GetItemValue(string eleCode, string propertyValue)
        {
            return string.Empty;
        }

        /// <summary>
        /// 插入数据文档
        /// </summary>
        /// <param name="data"></param>
        public void InsertStream(byte[] data)
        {
            // Inserts the serialised content at the view's current caret or selection. The bytes
            // are copied into a fresh stream first, the same way LoadDataStream does.
            using (MemoryStream vMemoryStream = new MemoryStream())
            {
                vMemoryStream.Write(data, 0, data.Length);
                EmrView.InsertStream(vMemoryStream);
            }
        }

        /// <summary>
        /// 在域的后面插入数据流（主要是病程插入既往病史元素）
        /// </summary>
        /// <param name="index"></param>
        /// <param name="data"></param>
        public void InsertStream(string index, byte[] data)
        {
            // Finds the first IDeItem whose index matches, puts the selection start on the item
            // right after it at offset 0, and inserts the stream there. Stopping afterwards means
            // only the first match receives content. When nothing matches, nothing is inserted.
            TraverseItem(arg =>
            {
                IDeItem aGroup = arg.DataItem as IDeItem;
                if (aGroup != null)
                {
                    if (aGroup.GetIndex() == index)
                    {
                        arg.aData.SelectInfo.StartItemNo = arg.aItemNo + 1;
                        arg.aData.SelectInfo.StartItemOffset = 0;
                        using (MemoryStream vMemoryStream = new MemoryStream())
                        {
                            vMemoryStream.Write(data, 0, data.Length);
                            EmrView.InsertStream(vMemoryStream);
                        }
                        arg.aStop = true;
                    }
                }
            });

        }

        /// <summary>
        /// Same placement as InsertStream(index, data), but it matches DeGroup items only and then
        /// sets that group's ReadOnly flag. The flag defaults to false, so a call without it leaves
        /// the matched group editable even if it was read-only before.
        /// </summary>
        public void InsertStreamProc(string index, byte[] data, bool readOnly = false)
        {
            TraverseItem(arg =>
            {
                DeGroup aGroup = arg.DataItem as DeGroup;
                if (aGroup != null)
                {
                    if (aGroup.GetIndex() == index)
                    {
                        arg.aData.SelectInfo.StartItemNo = arg.aItemNo + 1;
                        arg.aData.SelectInfo.StartItemOffset = 0;
                        using (MemoryStream vMemoryStream = new MemoryStream())
                        {
                            vMemoryStream.Write(data, 0, data.Length);
                            EmrView.InsertStream(vMemoryStream);
                        }
                        aGroup.ReadOnly = readOnly;
                        arg.aStop = true;
                    }
                }
            });
        }

        /// <summary>
        /// 插入图片
        /// </summary>
        /// <param name="url"></param>
        public void InsertImage(string url)
        {
            // Loads the image from url into a new image item owned by the top-level data.
            // RestrainSize gets the data width and the image's own height as limits. DoEvents lets
            // pending messages run before the item is inserted at the caret.
            HCRichData currData = EmrView.ActiveSectionTopLevelData() as HCRichData;
            DeImageItem aImageItem = new DeImageItem(currData);
            aImageItem.LoadNetImage(url);
            aImageItem.RestrainSize(currData.Width, aImageItem.Height);
            Application.DoEvents();
            EmrView.InsertItem(aImageItem);
        }

        #region 右键菜单

        /// <summary>
        /// 编辑器主界面载入
        /// </summary>
        private void FrmEditor_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, because EmrView is not created there.
            if (DesignMode) return;

            // InitHCView has to run before ResetToolScript. It sets EmrView.ReadOnly from
            // EditorMode, and ResetToolScript reads that value to decide whether the import
            // buttons are shown.
            InitHCView();
            MsgTips.ShowPotion = EvtaVia.Win.Controls.MessageTipsPotion.Bottom; // 设置消息显示位置
            ResetToolScript();

            // Test items are visible only when a subclass or caller has set IsTest before the form
            // loaded.
            tsmi_Test.Visible = IsTest;
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 根据编辑器状态初始化编辑器
        /// </summary>
        private void InitHCView()
        {
            // Design mode and read-only both come from EditorMode, so EditorMode must be assigned
            // before the form loads. Some handlers below are attached with += (events) and others
            // assigned with = (single callbacks that replace any earlier value). Running this
            // method twice would attach the += handlers twice.
            EmrView.DesignModeEx = EditorMode == EmEditorMode.DesignMode;
            EmrView.ReadOnly = EditorMode == EmEditorMode.View;

            EmrView.OnSectionDrawItemMouseMove += DoSectionDrawItemMouseMove;
            EmrView.OnSectionInsertItem = DoInsertItem;
            EmrView.OnSectionRemoveItem = DoRemoveItem;
            EmrView.MouseDown += DoEmrViewMouseDown;
            EmrView.MouseUp += DoEmrViewMouseUp;
            EmrView.OnCaretChange = DoCaretChange;
            // Scrolling closes an open element popup. The popup was placed at the screen position
            // the element had on mouse-up, and scrolling moves the element away from that spot.
            EmrView.OnVerScroll = (s, e) =>
            {
                if (FPopupFormShow)
                {
                    FrmPopup?.Close();
                    FPopupFormShow = false;
                }
            };
            EmrView.MouseDoubleClick += EmrView_MouseDoubleClick;
            EmrView.OnChangedSwitch = DoChangedSwitch;
            // Called by the view when the user tries to change a document it will not let them
            // edit.
            EmrView.OnCanNotEdit = delegate
            {
                ShowMessage("当前文档只读、不可编辑！");
            };
            EmrView.OnSectionPaintPaperBefor = DoPaintPaperBefor;
            EmrView.OnSectionInsertTextBefor = DoInsertTextBefor;
            // Allows a paste in every clipboard format.
            EmrView.OnPasteRequest = (format) => { return true; };
            EmrView.OnSyntaxPaint = DoSyntaxPaint;

            // The right-click menu defined in the designer. Its items call the table, element,
            // group and protection handlers further down.
            EmrView.ContextMenuStrip = pmView;

            // The view fills panel1. panel1 is docked below the two toolbars and brought to the
            // front so the toolbars do not cover it.
            panel1.BringToFront();
            panel1.Controls.Add(EmrView);
            EmrView.Dock = DockStyle.Fill;
            EmrView.Show();

            // 初始化字体
            System.Drawing.Text.InstalledFontCollection aFontCollection = new System.Drawing.Text.InstalledFontCollection();
            // Lists every installed font family in the font combo, then shows the defaults. Index
            // 3 of the zoom list is "100". Setting SelectedIndex does not raise DropDownClosed, so
            // it only changes what the combo shows and not the view's zoom.
            foreach (FontFamily fft in aFontCollection.Families)
            {
                cbbFont.Items.Add(fft.Name);
            }
            cbbFont.Text = "宋体";
            cbbFontSize.Text = "五号";
            cbbZoom.SelectedIndex = 3;

            // The trace menu caption always names the action that clicking it will perform.
            mniHideTrace.Text = EmrView.HideTrace ? "显示痕迹" : "隐藏痕迹";
        }
        /// <summary>
        /// 开关状态变化
        /// </summary>
        protected virtual void DoChangedSwitch(object sender, EventArgs e)
        {
            // Passes the view's switch notification on to anyone subscribed to OnChangedSwitch.
            OnChangedSwitch?.Invoke(this, e);
        }

        /// <summary>
        /// Written on every mouse move over a drawn item and read by DoEmrViewMouseUp. A popup
        /// opens only if the last move found the pointer over an element's text.
        /// </summary>
        private bool FMouseInElementFire = false;  // 鼠标是否在元素上

        /// <summary>
        /// 判断鼠标是否在元素上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="data"></param>
        /// <param name="itemNo"></param>
        /// <param name="offset"></param>
        /// <param name="drawItemNo"></param>
        /// <param name="e"></param>
        private void DoSectionDrawItemMouseMove(object sender, HCCustomData data, int itemNo, int offset,
            int drawItemNo, MouseEventArgs e)
        {
            // Reset on every move, so leaving an element clears the flag before any later check
            // can set it again.
            FMouseInElementFire = false;

            // Items with a StyleNo below -1 are the non-text objects (the protection menus below
            // use the same test), and they never open a popup.
            if (data.Items[itemNo].StyleNo < -1)
                return;

            DeItem vDeItem = data.Items[itemNo] as DeItem;
            if (vDeItem == null || !vDeItem.IsElement)
                return;

            string vDrawText = data.GetDrawItemText(drawItemNo);
            int vLength = vDrawText.Length;
            // Single-character element: the hot zone excludes a third of the character width at
            // each edge, measured with TempCanvas as it currently stands. The rectangle has been
            // moved to start at 0, so Right is the width. Example: rect width 30 and char width 15
            // give a hot zone of 5 < X < 25.
            if (vLength == 1)
            {
                RECT vDrawItemRect = new RECT(data.DrawItems[drawItemNo].Rect);
                vDrawItemRect.Offset(-vDrawItemRect.Left, -vDrawItemRect.Top);  // 转为相对偏移坐标以便计算
                int vTextWidth = EmrView.Style.TempCanvas.TextWidth(vDrawText);

                if (e.X > vTextWidth / 3 && e.X < vDrawItemRect.Right - vTextWidth / 3)
                {
                    // An arrow cursor over the element's text tells the user a click will open a
                    // picker rather than place the caret.
                    HC.View.HC.GCursor = Cursors.Arrow;  // 鼠标在字符上则显示为箭头，否则为公开控件的Ibeam
                    FMouseInElementFire = true;
                }
            }
            else if (vLength > 1)
            {
                // Several characters: the item's text style is applied to TempCanvas at scale 1
                // first, so the widths match the element's font. Half of the first and half of the
                // last character are excluded. Example: rect width 100 with first and last chars
                // 12 wide gives 6 < X < 94, using integer division.
                RECT vDrawItemRect = new RECT(data.DrawItems[drawItemNo].Rect);
                vDrawItemRect.Offset(-vDrawItemRect.Left, -vDrawItemRect.Top);  // 转为相对偏移坐标以便计算

                EmrView.Style.TextStyles[vDeItem.StyleNo].ApplyStyle(EmrView.Style.TempCanvas, 1f);
                int vFirstCharWidth = EmrView.Style.TempCanvas.TextWidth(vDrawText[0]);  // 第一个字符
                int vLastCharWidth = EmrView.Style.TempCanvas.TextWidth(vDrawText[vLength - 1]);  // 最后一个字符

                if (e.X > vFirstCharWidth / 2 && e.X < vDrawItemRect.Right - vLastCharWidth / 2)
                {
                    HC.View.HC.GCursor = Cursors.Arrow;  // 鼠标在字符上则显示为箭头，否则为公开控件的Ibeam
                    FMouseInElementFire = true;
                }
            }
        }

        /// <summary>
        /// 判断当前元素是否在已经引文的域的元素同步并插入当前元素
        /// </summary>
        /// <param name="activeDeItem">当前元素</param> 
        /// <returns>true同步过 | false没同步过</returns>
        private bool ActiveDeItemSync(DeItem activeDeItem)
        {
            // Asks the view for another element that matches the active one. If one is found, its
            // CMVVCode and text are copied into the active element and true is returned, so the
            // caller skips the popup. DoEmrViewMouseUp calls this only while Ctrl is held.
            bool vResult = false;
            DeItem sameDeItem = EmrView.FindSameDeItem(activeDeItem);
            if (sameDeItem != null)
            {
                activeDeItem["CMVVCode"] = sameDeItem["CMVVCode"];
                EmrView.SetActiveItemText(sameDeItem.Text);
                vResult = true;
            }

            return vResult;
        }

        /// <summary>
        /// Data-source query used by category "02" popups and by double-clicking a group. The base
        /// version delegates to BLLObj, and subclasses can override it to supply data from
        /// elsewhere.
        /// </summary>
        protected virtual DataTable GetDataSource(ArgDataItem arg)
        {
            return BLLObj.GetDataItem(arg);
        }

        /// <summary>
        /// 弹出下拉列表
        /// </summary>
        /// <param name="vDeItem"></param>
        private bool PopupForm(DeItem vDeItem, POINT point)
        {
            // No picker in trace mode or for a hidden element. A false return makes
            // DoEmrViewMouseUp select the element's text instead.
            if (EmrView.Trace)
                return false;

            if (!vDeItem.Visible)
                return false;

            // The element category decides which picker is used. "00" has none. "09" opens a modal
            // area picker and writes the chosen name only on OK, but returns true even on cancel.
            // Every other category gets a FrmDePopup.
            string deCategory = vDeItem.GetCategory();
            if (deCategory == "00")
            {
                return false;
            }
            else if (deCategory == "09")
            {
                FrmSelectArea frm = new FrmSelectArea();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string areaName = frm.GetAreaName();
                    EmrView.SetActiveItemText(areaName);
                }

                return true;
            }
            else
            {
                // The popup is shown modeless with this form as owner, at the screen point the
                // caller computed below the element's line. Only category "02" gets a data-source
                // callback, which receives the popup's DataSource and the search value.
                FrmPopup = new FrmDePopup(vDeItem);
                StartPosition = FormStartPosition.Manual;
                FrmPopup.Location = new Point(point.X, point.Y);
                if (vDeItem.GetCategory() == "02")
                {
                    FrmPopup.OnGetDataSource = (e, serVal) =>
                    {
                        return GetDataSource(new ArgDataItem(e.DataSource, serVal));
                    };
                }
                FrmPopup.OnSelected = PopupFormSelected;
                FrmPopup.Show(this);
                // LoadOver runs only if the popup is still alive after Show, because the popup can
                // be disposed by then.
                if (!FrmPopup.IsDisposed) FrmPopup.LoadOver();

                return true;
            }
        }

        /// <summary>
        /// The most recently opened popup. Mouse-down and vertical scrolling close it.
        /// </summary>
        private FrmDePopup FrmPopup { get; set; }

        /// <summary>
        /// True after a mouse-up opened a picker. The scroll handler uses it to know a popup may
        /// need closing, and mouse-up clears it when no picker opens.
        /// </summary>
        private bool FPopupFormShow = false;

        /// <summary>
        /// 下拉列表选项选择后
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="result"></param>
        private void PopupFormSelected(FrmDePopup frm, string result)
        {
            // Writes the chosen entry into the element under the caret, which is the element that
            // opened the popup.
            EmrView.SetActiveItemText(result);
        }

        /// <summary>
        /// A chain of guards decides whether a click opens a picker. The data must be editable, the
        /// top-level item a DeItem, the active data not read-only and the element not
        /// edit-protected. The element must be active, be an element, have no full or partial
        /// selection, have had the pointer over its text on the last move (FMouseInElementFire),
        /// and carry no trace style.
        /// </summary>
        private void DoEmrViewMouseUp(object sender, MouseEventArgs e)
        {
            if (!EmrView.ActiveSectionTopLevelData().CanEdit())
                return;

            HCCustomItem topItem = EmrView.GetTopLevelItem();
            DeItem vDeItem = topItem as DeItem;
            if (vDeItem == null)
                return;

            if ((EmrView.ActiveSection.ActiveData as HCRichData).ReadOnly ||
                vDeItem.EditProtect)
                return;

            if (!(vDeItem.Active && vDeItem.IsElement &&
                !vDeItem.IsSelectComplate && !vDeItem.IsSelectPart
                && FMouseInElementFire))
            {
                return;
            }

            if (vDeItem.TraceStyles.Value != (int)DeProperty.None)
            {
                return;
            }
            
            // With Ctrl held, copying a matching element's value is tried first. The picker opens
            // only if no match was found.
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)  // 是否有Ctrl按下
            {
                if (ActiveDeItemSync(vDeItem))  // 先自动同步相同的元素，没同步用下面的列表选择
                    return;
            }

            // Builds the element's on-screen rectangle from its view coordinates and its zoomed
            // width and height. A click outside it, for example in the element's trailing space,
            // does nothing.
            POINT topItemPt = EmrView.GetTopLevelDrawItemViewCoord();
            HCCustomDrawItem topItemDrawItem = EmrView.GetTopLevelDrawItem();
            RECT deRect = HC.View.HC.Bounds(topItemPt.X, topItemPt.Y, EmrView.ZoomIn(topItemDrawItem.Rect.Width),
                EmrView.ZoomIn(topItemDrawItem.Rect.Height));
            if (!HC.View.HC.PtInRect(deRect, new POINT(e.X, e.Y)))
            {
                return;
            }

            // Moves the anchor down by the zoomed line height so the popup opens under the
            // element. Example: zoom 1.5 and a draw-item height of 20 add 30 to Y. The point is
            // then converted to screen coordinates.
            topItemPt.Y = topItemPt.Y + EmrView.ZoomIn(topItemDrawItem.Height);
            User.ClientToScreen(EmrView.Handle, ref topItemPt);  // 当前行的位置转屏幕位置

            // When no picker opened, an existing selection is left alone. Otherwise an element
            // that has no value yet has its whole text selected, so the next key press replaces
            // the placeholder through DoInsertTextBefor.
            if (!PopupForm(vDeItem, topItemPt))
            {
                FPopupFormShow = false;

                // 选中内容
                HCViewData currData = EmrView.ActiveSectionTopLevelData() as HCViewData;
                if (currData.SelectExists(true))
                    return;

                if (!vDeItem.AllocValue)
                {
                    currData.SetSelectBound(currData.SelectInfo.StartItemNo, 0, currData.SelectInfo.StartItemNo,
                        currData.GetItemOffsetAfter(currData.SelectInfo.StartItemNo));
                }
            }
            else
                FPopupFormShow = true;
        }

        /// <summary>
        /// Any click inside the view closes an open popup before the view handles the click.
        /// </summary>
        private void DoEmrViewMouseDown(object sender, MouseEventArgs e)
        {
            if (FrmPopup != null && FrmPopup.Visible)
                FrmPopup.Close();
        }

        /// <summary>
        /// Double-clicking inside a data group fills it from a data source. This does nothing in
        /// design mode, where groups are only being laid out.
        /// </summary>
        private void EmrView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (EditorMode == EmEditorMode.DesignMode)
                return;

            HCViewData data = EmrView.ActiveSectionTopLevelData() as HCViewData;

            // 单击的是否 DeGroup 元素
            if (data.ActiveDomain.BeginNo < 0)
                return;
            DeGroup deitem = data.Items[data.ActiveDomain.BeginNo] as DeGroup;
            if (deitem == null)
                return;

            if (deitem.Index.IsEmpty())
                return;
            // "set" = "1" is written at the end of this method, so a second double-click asks
            // before overwriting content that was already imported.
            if (deitem["set"] == "1")
            {
                if (!ShowQuestion($"{ deitem["Name"] } 已经复制，重新引入吗？", "引入确认"))
                    return;
            }

            // "k10" names the data source to query. Without it, or when the query returns no rows,
            // the group is left unchanged.
            string sourceStr = deitem["k10"];
            if (sourceStr.IsEmpty())
                return;
            var dtSource = GetDataSource(new ArgDataItem() { DataSource = sourceStr });
            if (dtSource == null || dtSource.Rows.Count == 0)
            {
                return;
            }

            // "k12" names the column to read and defaults to "DataValue". DataRow's indexer throws
            // if the table has no such column.
            string dataValue = deitem["k12"];
            if (dataValue.IsEmpty()) dataValue = "DataValue";
            string vResult = "";
            // Joins the rows with CRLF between them and none after the last. Example: rows "a",
            // "b", "c" give "a\r\nb\r\nc".
            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                DataRow row = dtSource.Rows[i];
                vResult += row[dataValue].ToString();
                if (i < dtSource.Rows.Count - 1)
                {
                    vResult += "\r\n";
                }
            }

            // Replaces the group's whole content and marks it as imported, which drives the
            // confirmation at the next double-click.
            EmrView.SetDataDeGroupText(data, data.ActiveDomain.BeginNo, vResult);
            deitem["set"] = "1";
        }

        /// <summary>
        ///  插入数据元素事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="aData"></param>
        /// <param name="aItem"></param>
        private void DoInsertItem(object sender, HCCustomData aData, HCCustomItem aItem)
        {
            // Attaches the check-change logic to each checkbox inserted while the document is
            // editable. Other item types are ignored.
            if (EmrView.ReadOnly)
                return;

            DeCheckBox vCurrBox = aItem as DeCheckBox;
            if (vCurrBox != null)
            {
                vCurrBox.OnCheckdChanged = CheckBoxChanged;
            }
        }

        /// <summary>
        /// 选项框选择状态改变时
        /// </summary>
        private void CheckBoxChanged(DeCheckBox vCurrBox, bool value)
        {
            // 首先判断当前复选选项是否有引导显示的选项
            string vLI = vCurrBox["LI"];
            // "LI" names a group whose items are shown when this box is checked and hidden when it
            // is unchecked.
            if (vLI.IsNotEmpty())
            {
                EmrView.DeGroupItemEach(vLI, (vItem) =>
                {
                    vItem.Visible = value;
                });
            }

            // 如果当前操作属于隐藏，则以下操作不需要执行
            if (!value)
                return;

            // 判断当前复选选项的同组选项中是否有影响到当前选项的选项
            if (vCurrBox["CS"].IsEmpty())
                return;

            // A non-empty "CS" marks options that exclude each other. Every checkbox in the group
            // at the caret's start item that has the same name and a non-empty "CS" is set
            // unchecked.
            EmrView.DeGroupItemEach(vCurrBox.OwnerData.SelectInfo.StartItemNo, (vItem) =>
            {
                DeCheckBox vDeItem = vItem as DeCheckBox;
                if (vDeItem != null && vDeItem.GetName() == vCurrBox.GetName() &&
                    vDeItem["CS"].IsNotEmpty())
                {
                    vDeItem.SetChecked(false);
                }
            });
        }

        /// <summary>
        /// Removing a custom item, whose index starts with "T" as in the T01_ to T08_ tags made by
        /// the insert handlers, lowers the stored custom-item counter by one. Example: a counter of
        /// 5 becomes 4.
        /// </summary>
        private void DoRemoveItem(object sender, HCCustomData aData, HCCustomItem aItem)
        {
            IDeItem deItem = aItem as IDeItem;
            if (deItem == null)
                return;
            
            string index = deItem.GetIndex();
            if (index.IsNotEmpty() && index.StartsWith("T"))
            {
                int numTag = EmrViewEx.GetCustomItemNo(EmrView);
                EmrViewEx.SetCustomItemNo(EmrView, numTag - 1);
            }
        }

        /// <summary>
        /// 当前光标位置的内容所具有的样式发生变化后触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoCaretChange(object sender, EventArgs e)
        {
            // Mirrors the style at the caret in the toolbar. IndexOf returns -1 for a font or size
            // name not in the list, and assigning -1 clears that combo's selection.
            int vStyleNo = EmrView.CurStyleNo;
            if (vStyleNo >= 0)
            {
                cbbFont.SelectedIndex = cbbFont.Items.IndexOf(EmrView.Style.TextStyles[vStyleNo].Family);
                cbbFontSize.SelectedIndex = cbbFontSize.Items.IndexOf(HC.View.HC.GetFontSizeStr(EmrView.Style.TextStyles[vStyleNo].Size));
                btnBold.Checked = EmrView.Style.TextStyles[vStyleNo].FontStyles.Contains((byte)HCFontStyle.Bold);
                btnItalic.Checked = EmrView.Style.TextStyles[vStyleNo].FontStyles.Contains((byte)HCFontStyle.Italic);
                btnUnderLine.Checked = EmrView.Style.TextStyles[vStyleNo].FontStyles.Contains((byte)HCFontStyle.Underline);
                btnStrikeOut.Checked = EmrView.Style.TextStyles[vStyleNo].FontStyles.Contains((byte)HCFontStyle.StrikeOut);
                btnSuperScript.Checked = EmrView.Style.TextStyles[vStyleNo].FontStyles.Contains((byte)HCFontStyle.Superscript);
                btnSubScript.Checked = EmrView.Style.TextStyles[vStyleNo].FontStyles.Contains((byte)HCFontStyle.Subscript);
            }
            else
            {
                btnBold.Checked = false;
                btnItalic.Checked = false;
                btnUnderLine.Checked = false;
                btnStrikeOut.Checked = false;
                btnSuperScript.Checked = false;
                btnSubScript.Checked = false;
            }

            int vParaNo = EmrView.CurParaNo;
            // Exactly one alignment button ends up checked for a valid paragraph style. When there
            // is no paragraph style, the buttons keep their previous state.
            if (vParaNo >= 0)
            {
                ParaAlignHorz vAlign = EmrView.Style.ParaStyles[vParaNo].AlignHorz;
                btnAlignLeft.Checked = vAlign == ParaAlignHorz.pahLeft;
                btnAlignRight.Checked = vAlign == ParaAlignHorz.pahRight;
                btnAlignCenter.Checked = vAlign == ParaAlignHorz.pahCenter;
                btnAlignJustify.Checked = vAlign == ParaAlignHorz.pahJustify;
                btnAlignScatter.Checked = vAlign == ParaAlignHorz.pahScatter;
            }
        }
        /// <summary>
        /// 绘制页眉 / 页脚前触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="aRect"></param>
        /// <param name="aCanvas"></param>
        /// <param name="aPaintInfo"></param>
        private void DoPaintPaperBefor(object sender, int aPageIndex, RECT aRect, HCCanvas aCanvas,
            SectionPaintInfo aPaintInfo)
        {
            // Draws marks only on screen. Printing returns at once, so paper output never shows
            // them.
            if (aPaintInfo.Print)
                return;

            HCSection section = sender as HCSection;
            // A read-only section gets a gray 24-size "只读" at its top-left corner, offset 10. The
            // font changes are grouped between BeginUpdate and EndUpdate, with EndUpdate in
            // finally.
            if (section != null && section.ReadOnly)
            {
                aCanvas.Font.BeginUpdate();
                try
                {
                    aCanvas.Font.Size = 24;
                    aCanvas.Font.Color = Color.Gray;
                    aCanvas.Font.Family = "隶书";
                }
                finally
                {
                    aCanvas.Font.EndUpdate();
                }

                aCanvas.TextOut(aRect.Left + 10, aRect.Top + 10, "只读");
            }

            // In trace mode every page gets a "签名" mark 150 units left of the right edge, which
            // the user can see after signing.
            if (EmrView.Trace)
            {
                aCanvas.Font.BeginUpdate();
                try
                {
                    aCanvas.Font.Size = 24;
                    aCanvas.Font.Color = Color.Gray;
                    aCanvas.Font.Family = "隶书";
                }
                finally
                {
                    aCanvas.Font.EndUpdate();
                }

                aCanvas.TextOut(aRect.Right - 150, aRect.Top + 10, "签名");
            }
        }
        /// <summary>
        /// 插入文本前触发，元素未赋值且全部选中时以输入内容替换元素文本
        /// </summary>
        private bool DoInsertTextBefor(HCCustomData aData, int aItemNo, int aOffset, string aText)
        {
            // Decides how typed text is inserted. It returns false only after it has written the
            // text itself. Every other case returns true and leaves normal insertion alone:
            // non-elements, elements that already have a value, and partial selections.
            HCRichData aRichData = aData as HCRichData;  // 当前文档或数据域
            HCCustomItem item = aData.Items[aItemNo];

            if (item is DeItem)
            {
                DeItem aDeItem = item as DeItem;
                if (aDeItem.IsElement)
                {
                    if (aDeItem.AllocValue)  // 已经分配过值
                    {
                        return true;
                    }
                    else
                    {
                        // First input into a fully selected, unvalued element replaces the
                        // placeholder as one undo step. Example: the user clicks an element
                        // showing its placeholder (DoEmrViewMouseUp selects it all) and types "3".
                        // The element becomes "3", loses its CMVVCode and is marked AllocValue, so
                        // later keys insert normally.
                        if (aDeItem.IsSelectComplate)  // 没有分配过值但元素全部选中
                        {
                            EmrView.UndoGroupBegin();
                            try
                            {
                                EmrView.SetActiveItemText(aText);
                                aRichData.UndoItemMirror(aItemNo, aOffset);
                                if (aDeItem.Propertys.ContainsKey("CMVVCode"))  // 因为引至其他文档，CMVVCode需要进行判断
                                    aDeItem["CMVVCode"] = "";
                                aDeItem.AllocValue = true;
                            }
                            finally
                            {
                                EmrView.UndoGroupEnd();
                            }

                            return false;
                        }
                        else  // 没有分配过值但部分选中则按原样处理
                        {
                            return true;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 绘制语法库检查出来有语法问题的元素
        /// </summary>
        private void DoSyntaxPaint(HCCustomData aData, int aItemNo, string aDrawText, EmrSyntax aSyntax, RECT aRect, HCCanvas aCanvas)
        {
            // Fills the flagged item's rectangle red for a contradiction and blue for any other
            // syntax problem. The view calls this after mniSyntax_Click runs SyntaxCheck.
            if (aSyntax.Problem== EmrSyntaxProblem.espContradiction)
                aCanvas.Brush.Color = Color.Red;
            else
                aCanvas.Brush.Color = Color.Blue;
            aCanvas.FillRect(aRect);
        }
        #endregion


        #region 左侧工具栏

        #region 文本样式

        /// <summary>
        /// The colour is applied to the selection or caret style only when the dialog returns OK.
        /// </summary>
        private void tsBtnColorBack_Click(object sender, EventArgs e)
        {
            ColorDialog vColorDialog = new ColorDialog();
            if (vColorDialog.ShowDialog() == DialogResult.OK)
            {
                EmrView.ApplyTextBackColor(vColorDialog.Color);
            }
        }

        private void tsBtnColorFore_Click(object sender, EventArgs e)
        {
            ColorDialog vColorDialog = new ColorDialog();
            if (vColorDialog.ShowDialog() == DialogResult.OK)
            {
                EmrView.ApplyTextColor(vColorDialog.Color);
            }
        }

        /// <summary>
        /// Each font-style button passes one HCFontStyle to the view. DoCaretChange then sets the
        /// buttons' checked state from the resulting style.
        /// </summary>
        private void btnBold_Click(object sender, EventArgs e)
        {
            EmrView.ApplyTextStyle(HCFontStyle.Bold);
        }

        private void btnItalic_Click(object sender, EventArgs e)
        {
            EmrView.ApplyTextStyle(HCFontStyle.Italic);
        }

        private void btnUnderLine_Click(object sender, EventArgs e)
        {
            EmrView.ApplyTextStyle(HCFontStyle.Underline);
        }

        private void btnStrikeOut_Click(object sender, EventArgs e)
        {
            EmrView.ApplyTextStyle(HCFontStyle.StrikeOut);
        }

        private void btnSuperScript_Click(object sender, EventArgs e)
        {
            EmrView.ApplyTextStyle(HCFontStyle.Superscript);
        }

        private void btnSubScript_Click(object sender, EventArgs e)
        {
            EmrView.ApplyTextStyle(HCFontStyle.Subscript);
        }

        /// <summary>
        /// Calls ApplyParaLeftIndent with true. btnLeftIndent calls the same method with false.
        /// </summary>
        private void btnRightIndent_Click(object sender, EventArgs e)
        {
            EmrView.ApplyParaLeftIndent(true);
        }

        private void btnLeftIndent_Click(object sender, EventArgs e)
        {
            EmrView.ApplyParaLeftIndent(false);
        }

        /// <summary>
        /// Each alignment button applies one ParaAlignHorz value to the current paragraph.
        /// DoCaretChange keeps the matching button checked.
        /// </summary>
        private void btnAlignLeft_Click(object sender, EventArgs e)
        {
            EmrView.ApplyParaAlignHorz(ParaAlignHorz.pahLeft);
        }

        private void btnAlignCenter_Click(object sender, EventArgs e)
        {
            EmrView.ApplyParaAlignHorz(ParaAlignHorz.pahCenter);
        }

        private void btnAlignRight_Click(object sender, EventArgs e)
        {
            EmrView.ApplyParaAlignHorz(ParaAlignHorz.pahRight);
        }

        private void btnAlignJustify_Click(object sender, EventArgs e)
        {
            EmrView.ApplyParaAlignHorz(ParaAlignHorz.pahJustify);
        }

        private void btnAlignScatter_Click(object sender, EventArgs e)
        {
            EmrView.ApplyParaAlignHorz(ParaAlignHorz.pahScatter);
        }

        /// <summary>
        /// The fixed multiples (1, 1.15, 1.5, 2) pass 1 as the second argument. The fixed-value
        /// option opens FrmLSFix on the view instead.
        /// </summary>
        private void mniLS100_Click(object sender, EventArgs e)
        {
            EmrView.ApplyParaLineSpace(ParaLineSpaceMode.pls100, 1);
        }

        private void mniLS115_Click(object sender, EventArgs e)
        {
            EmrView.ApplyParaLineSpace(ParaLineSpaceMode.pls115, 1);
        }

        private void mniLS150_Click(object sender, EventArgs e)
        {
            EmrView.ApplyParaLineSpace(ParaLineSpaceMode.pls150, 1);
        }

        private void mniLS200_Click(object sender, EventArgs e)
        {
            EmrView.ApplyParaLineSpace(ParaLineSpaceMode.pls200, 1);
        }

        private void mniLSFix_Click(object sender, EventArgs e)
        {
            FrmLSFix frm = new FrmLSFix(EmrView);
            frm.ShowDialog();
        }

        private void mniLSMin_Click(object sender, EventArgs e)
        {
            EmrView.ApplyParaLineSpace(ParaLineSpaceMode.plsAtLeast, 1);
        }

        /// <summary>
        /// Undo and redo go straight to the view's own history, which also holds the undo groups
        /// built in DoInsertTextBefor.
        /// </summary>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            EmrView.Undo();
        }

        private void btnRedo_Click(object sender, EventArgs e)
        {
            EmrView.Redo();
        }

        /// <summary>
        /// The combo holds a percentage. Example: "150" becomes a zoom of 1.5. float.Parse throws
        /// FormatException if the combo text is not a number.
        /// </summary>
        private void cbbZoom_DropDownClosed(object sender, EventArgs e)
        {
            EmrView.Zoom = float.Parse(cbbZoom.Text) / 100;
        }

        /// <summary>
        /// Focus goes back to the view after the dropdown closes so typing continues in the
        /// document.
        /// </summary>
        private void cbbFont_DropDownClosed(object sender, EventArgs e)
        {
            EmrView.ApplyTextFontName(cbbFont.Text);
            if (!EmrView.Focused) EmrView.Focus();
        }

        /// <summary>
        /// 将ComboBox选中的字号应用到当前文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbFontSize_DropDownClosed(object sender, EventArgs e)
        {
            // HC.GetFontSize accepts both the Chinese size names and the numeric entries of the
            // list.
            EmrView.ApplyTextFontSize(HC.View.HC.GetFontSize(cbbFontSize.Text));
            if (!EmrView.Focused) EmrView.Focus();
        }

        /// <summary>
        /// Toggles symmetric margins on the whole view.
        /// </summary>
        private void btnSymmetryMargin_Click(object sender, EventArgs e)
        {
            EmrView.SymmetryMargin = !EmrView.SymmetryMargin;
        }

        #endregion

        #region 文件

        /// <summary>
        /// 另存为
        /// </summary>
        /// <returns></returns>
        private string EditorSaveAs()
        {
            // The extension typed or picked decides the format. The match is case-sensitive, so
            // ".HCF" falls to the unsupported branch. ".png" has no filter entry and is written
            // only when the user types that extension. The method returns the path on success and
            // null on cancel or an unsupported extension, and tsBtnSave_Click relies on that.
            SaveFileDialog vSaveDlg = new SaveFileDialog();
            vSaveDlg.Filter = "文件|*.hcf|HCView xml|*.xml|html页面|*.html|文本文件|*.txt";

            if (vSaveDlg.ShowDialog() == DialogResult.OK)
            {
                string ext = Path.GetExtension(vSaveDlg.FileName);
                switch (ext)
                {
                    case ".hcf":
                        EmrView.SaveToFile(vSaveDlg.FileName);
                        break;
                    case ".xml":
                        EmrView.SaveToXml(vSaveDlg.FileName, Encoding.UTF8);
                        break;
                    case ".html":
                        EmrView.SaveToHtml(vSaveDlg.FileName);
                        break;
                    case ".txt":
                        EmrView.SaveToTextFile(vSaveDlg.FileName, Encoding.UTF8);
                        break;
                    case ".png":
                        EmrView.SaveToImage(vSaveDlg.FileName, ".png", "PNG");
                        break;
                    default:
                        ShowMessage("不支持的扩展名");
                        return null;
                }
                ShowMessage("保存成功");
                return vSaveDlg.FileName; ;
            }

            return null;
        }

        /// <summary>
        /// Public callback that deletes the record. When it is left null, the delete menu refuses
        /// with a message.
        /// </summary>
        public Action<FrmEditor> OnDelRecord;

        private void mniSaveAs_Click(object sender, EventArgs e)
        {
            EditorSaveAs();
        }

        /// <summary>
        /// Needs both a subscriber and the user's confirmation before the host is asked to delete
        /// the record.
        /// </summary>
        private void tsmi_Del_Click(object sender, EventArgs e)
        {
            if (OnDelRecord == null)
            {
                ShowMessage("当前病历不允许删除");
                return;
            }
            if (!ShowQuestion("确实要删除当前病历吗？此操作不可恢复", "删除确认"))
                return;

            OnDelRecord(this);
        }

        /// <summary>
        /// Refuses when the view is read-only. DoEvents lets the closed dialog repaint away before
        /// loading. Only lower-case ".hcf" and ".xml" are loaded; any other extension does nothing.
        /// </summary>
        private void mniOpen_Click(object sender, EventArgs e)
        {
            if (EmrView.ReadOnly)
            {
                MessageBox.Show("当前文档只读！");
                return;
            }

            OpenFileDialog vOpenDlg = new OpenFileDialog();
            vOpenDlg.Filter = "支持的文件|*.hcf; *.xml|HCView (*.hcf)|*.hcf|HCView xml (*.xml)|*.xml";

            if (vOpenDlg.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                string ext = Path.GetExtension(vOpenDlg.FileName);
                if (ext == ".hcf")
                    EmrView.LoadFromFile(vOpenDlg.FileName);
                else if (ext == ".xml") EmrView.LoadFromXml(vOpenDlg.FileName);
            }
        }

        /// <summary>
        /// Asks before saving an unchanged document. A subscribed OnSaveData takes over saving
        /// completely, and this method then leaves IsChanged alone.
        /// </summary>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            if (!EmrView.IsChanged)
            {
                if (!ShowQuestion("当前文档没有变化,仍要保存吗?", "保存确认"))
                    return;
            }

            if (OnSaveData != null)
            {
                OnSaveData(this);
            }
            else
            {
                // Without a subscriber, CurrFileId's extension picks the file format. An
                // unsupported extension returns before IsChanged is cleared, so closing still
                // warns about unsaved changes.
                if (CurrFileId.IsNotEmpty())
                {
                    string ext = Path.GetExtension(CurrFileId);
                    switch (ext)
                    {
                        case ".hcf":
                            EmrView.SaveToFile(CurrFileId);
                            break;
                        case ".xml":
                            EmrView.SaveToXml(CurrFileId, Encoding.UTF8);
                            break;
                        default:
                            ShowMessage("不支持的扩展名");
                            return;
                    }
                }
                else
                {
                    // With no current file, Save As is used and the chosen path becomes
                    // CurrFileId, so later saves go straight to that file. Cancelling returns
                    // without changes.
                    string tempFileId = EditorSaveAs();
                    if (tempFileId.IsEmpty())
                    {
                        return;
                    }
                    CurrFileId = tempFileId;
                    ShowMessage("保存成功");
                }
                // Cleared only after a successful save to file, so FrmEditor_FormClosing stops
                // warning.
                EmrView.IsChanged = false;
            }
        }

        #endregion

        /// <summary>
        /// Empties the whole document after confirmation.
        /// </summary>
        private void mniClear_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("确实要清空当前所有数据吗？", "清空确认"))
                return;

            EmrView.Clear();
            ShowMessage("清空完成");
        }

        /// <summary>
        /// 病历签名
        /// </summary>
        private void tsmiSignName_Click(object sender, EventArgs e)
        {
            // Signing is allowed only in Input mode and after confirmation, because later edits
            // will leave trace marks.
            if (EditorMode != EmEditorMode.Input)
            {
                ShowMessage("非录入模式不可签名");
                return;
            }
            if (!ShowQuestion("确实要签名吗？签名后修改会留下痕迹", "签名确认"))
                return;

            SignNameHandle();
        }

        /// <summary>
        /// The caption is updated after the toggle so it always names the next action.
        /// </summary>
        private void mniHideTrace_Click(object sender, EventArgs e)
        {
            EmrView.HideTrace = !EmrView.HideTrace;
            mniHideTrace.Text = EmrView.HideTrace ? "显示痕迹" : "隐藏痕迹";
        }

        #region 打印

        /// <summary>
        /// The dialog's page limit is the document's page count. Only the chosen printer name is
        /// passed to Print.
        /// </summary>
        private void mniFastPrint_Click(object sender, EventArgs e)
        {
            using (PrintDialog vPrintDialog = new PrintDialog())
            {
                vPrintDialog.PrinterSettings.MaximumPage = EmrView.PageCount;
                if (vPrintDialog.ShowDialog() == DialogResult.OK)
                    EmrView.Print(vPrintDialog.PrinterSettings.PrinterName);
            }
        }

        private void mniPrintCurLine_Click(object sender, EventArgs e)
        {
            ShowMessage("打印当前行 - 未完成");
        }

        private void mniPrintSelect_Click(object sender, EventArgs e)
        {
            ShowMessage("当前选中打印 - 未完成");
        }

        #endregion

        /// <summary>
        /// Switches between film, page and plain-text layout.
        /// </summary>
        private void mniViewFilm_Click(object sender, EventArgs e)
        {
            EmrView.ViewModel = HCViewModel.vmFilm;
        }

        private void mniViewPage_Click(object sender, EventArgs e)
        {
            EmrView.ViewModel = HCViewModel.vmPage;
        }

        private void mniViewText_Click(object sender, EventArgs e)
        {
            EmrView.ViewModel = HCViewModel.vmText;
        }

        /// <summary>
        /// Flagged items are painted by DoSyntaxPaint.
        /// </summary>
        private void mniSyntax_Click(object sender, EventArgs e)
        {
            //语法检查
            EmrView.SyntaxCheck();
        }

        /// <summary>
        /// Fills a PageSet from the active section and the view's display flags, edits it in
        /// FrmPageSet, and writes it back through SaveHandle.
        /// </summary>
        private void mniPageSet_Click(object sender, EventArgs e)
        {
            FrmPageSet frm = new FrmPageSet();
            EditFormArgs args = new EditFormArgs();
            PageSet vModel = new PageSet();
            vModel.PaperSize = (int)EmrView.ActiveSection.PaperSize;
            // Orientation is read as the save below maps it (0 horizontal, 1 vertical), and a
            // vertical section's width and height are read swapped, as that save swaps them back.
            vModel.PaperOrientation = EmrView.ActiveSection.PaperOrientation == PaperOrientation.Vertical ? 1 : 0;
            // Example: a vertical A4 section stored as width 210 and height 297 shows in the form
            // as 297 by 210, and SaveHandle's swap stores 210 by 297 again.
            vModel.PaperWidth = vModel.PaperOrientation == 1 ? EmrView.ActiveSection.PaperHeight : EmrView.ActiveSection.PaperWidth;
            vModel.PaperHeight = vModel.PaperOrientation == 1 ? EmrView.ActiveSection.PaperWidth : EmrView.ActiveSection.PaperHeight;
            vModel.PaperMarginTop = EmrView.ActiveSection.PaperMarginTop;
            vModel.PaperMarginLeft = EmrView.ActiveSection.PaperMarginLeft;
            vModel.PaperMarginRight = EmrView.ActiveSection.PaperMarginRight;
            vModel.PaperMarginBottom = EmrView.ActiveSection.PaperMarginBottom;
            vModel.SymmetryMargin = EmrView.ActiveSection.SymmetryMargin;
            vModel.PageNoVisible = EmrView.ActiveSection.PageNoVisible;
            vModel.ShowParaLastMark= EmrView.Style.ShowParaLastMark;
            vModel.ShowLineNo = EmrView.ShowLineNo;
            vModel.ShowLineActiveMark = EmrView.ShowLineActiveMark;
            vModel.ShowUnderLine = EmrView.ShowUnderLine;

            // vEntity is the same object as vModel. The dialog edits this one instance, which is
            // both the model it shows and the model it passes to SaveHandle.
            PageSet vEntity = vModel;
            vEntity.PaperSize = (int)EmrView.ActiveSection.PaperSize;
            vEntity.PaperOrientation = EmrView.ActiveSection.PaperOrientation == PaperOrientation.Vertical ? 1 : 0;
            args.SaveModel = vEntity;
            args.SetModel = vEntity;
            // Applies all values to the active section between BeginUpdate and EndUpdate, with
            // EndUpdate in finally so the view is released if a setter throws.
            // ResetActiveSectionMargin runs last, after margins and size are set.
            args.SaveHandle = delegate (object model)
            {
                try
                {
                    PageSet vActiveData = model as PageSet;
                    EmrView.BeginUpdate();
                    EmrView.ActiveSection.PaperSize = (PaperKind)vActiveData.PaperSize;
                    if (vActiveData.PaperOrientation == 0)
                    {
                        EmrView.ActiveSection.PaperOrientation = PaperOrientation.Horizontal;
                    }
                    else
                    {
                        EmrView.ActiveSection.PaperOrientation = PaperOrientation.Vertical;
                        float xh = vActiveData.PaperHeight;
                        vActiveData.PaperHeight = vActiveData.PaperWidth;
                        vActiveData.PaperWidth = xh;
                    }

                    EmrView.ActiveSection.PaperWidth = vActiveData.PaperWidth;
                    EmrView.ActiveSection.PaperHeight = vActiveData.PaperHeight;
                    EmrView.ActiveSection.PaperMarginTop = vActiveData.PaperMarginTop;
                    EmrView.ActiveSection.PaperMarginLeft = vActiveData.PaperMarginLeft;
                    EmrView.ActiveSection.PaperMarginRight = vActiveData.PaperMarginRight;
                    EmrView.ActiveSection.PaperMarginBottom = vActiveData.PaperMarginBottom;
                    EmrView.ActiveSection.SymmetryMargin = vActiveData.SymmetryMargin;
                    EmrView.ActiveSection.PageNoVisible = vActiveData.PageNoVisible;

                    EmrView.Style.ShowParaLastMark = vActiveData.ShowParaLastMark;

                    EmrView.ShowLineNo = vActiveData.ShowLineNo;
                    EmrView.ShowLineActiveMark = vActiveData.ShowLineActiveMark;
                    EmrView.ShowUnderLine = vActiveData.ShowUnderLine;
                    EmrView.ResetActiveSectionMargin();
                }
                finally
                {
                    EmrView.EndUpdate();
                }
                return ApiResult.RetOK<string>("", "成功");
            };

            // The dialog's result is cast to ApiResult and tested for success. The message appears
            // only on success.
            ApiResult vResult = (ApiResult)frm.ShowDialog(args);
            if (vResult)
            {
                ShowMessage("设置成功");
            }
        }

        private void mniInputHelp_Click(object sender, EventArgs e)
        {
            ShowMessage("辅助输入 未实现");
        }

        /// <summary>
        /// The dialog edits the view directly. OK only marks the document changed so it gets saved.
        /// </summary>
        private void tsmiSetCustomProperty_Click(object sender, EventArgs e)
        {
            FrmEditorSet frm = new FrmEditorSet(EmrView);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                EmrView.IsChanged = true;
                ShowMessage("设置完成");
            }
        }
        /// <summary>
        /// Confirms, then calls the hook. The hook's result is ignored, so the completion message
        /// appears either way. ResetToolScript shows this menu only in Input mode.
        /// </summary>
        private void tsmiSyncImpArg_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("确实要重新同步输入参数数据吗？", "重新同步确认"))
                return;

            SyncImpArg();
            ShowMessage("重新同步完成");
        }

        /// <summary>
        /// Base version does nothing and returns false. Subclasses override it to reload
        /// input-argument data into the document.
        /// </summary>
        protected virtual bool SyncImpArg()
        {
            return false;
        }

        #endregion

        #region 插入 菜单 创建自定义项

        /// <summary>
        /// 插入单个数据元素
        /// </summary>
        private void tsmiInsDeItem_Click(object sender, EventArgs e)
        {
            // Builds the index from the custom counter plus one, zero-padded to at least three
            // digits. Example: a counter of 4 gives "T01_005", and 999 gives "T01_1000". The
            // element starts empty, editable and AllocOnly.
            string text = "";
            string tag = string.Format("T01_{0:000}", EmrViewEx.GetCustomItemNo(EmrView) + 1);
            DeItem deitem = EmrView.NewDeItem(text);
            deitem.SetDeItemProperty("Index", tag);
            deitem.SetDeItemProperty("Name", text);     // 清空自定义内容
            deitem.SetDeItemProperty("k06", "1");
            deitem.EditProtect = false;
            deitem.AllocOnly = true;

            FrmDeItemSet frm = new FrmDeItemSet(deitem);
            // The element is inserted and SetCustomItemNo is called with -1 only on OK. Cancelling
            // inserts nothing and leaves the counter as it was.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                EmrView.InsertDeItem(deitem);
                EmrViewEx.SetCustomItemNo(EmrView, -1);
                ShowMessage("插入 " + deitem.GetName() + " 完成");
            }
        }

        /// <summary>
        /// 插入组域
        /// </summary>
        private void tsmiInsDeGroup_Click(object sender, EventArgs e)
        {
            // Same numbering as a single element, with the "T02_" prefix, K01 "50" and the default
            // name "自定义域". FrmDeGroupSet edits it before insertion.
            string text = "自定义域";
            string tag = string.Format("T02_{0:000}", EmrViewEx.GetCustomItemNo(EmrView) + 1);
            DeGroup deitem = new DeGroup(EmrView.ActiveSectionTopLevelData());
            deitem.SetDeItemProperty("Index", tag);
            deitem.SetDeItemProperty("K01", "50");
            deitem.SetDeItemProperty("Name", text);
            deitem.SetDeItemProperty("k06", "1");

            FrmDeGroupSet frm = new FrmDeGroupSet(deitem);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                EmrView.InsertDeGroup(deitem);
                EmrViewEx.SetCustomItemNo(EmrView, -1);
                ShowMessage("插入 " + deitem.GetName() + " 完成");
            }
        }

        /// <summary>
        /// 插入选项组框
        /// </summary>
        private void tsmiInsRedioGroup_Click(object sender, EventArgs e)
        {
            // Radio group with star-style options, prefix "T03_" and K01 "08". It is inserted only
            // if its property dialog returns OK.
            string text = "自定义选择组";
            string tag = string.Format("T03_{0:000}", EmrViewEx.GetCustomItemNo(EmrView) + 1);
            DeRadioGroup deitem = new DeRadioGroup(EmrView.ActiveSectionTopLevelData());
            deitem.SetDeRadioGroup(text, HCRadioStyle.rdsStar);
            deitem.SetDeItemProperty("Index", tag);
            deitem.SetDeItemProperty("K01", "08");
            deitem.SetDeItemProperty("k06", "1");

            FrmRadioGroupProperty frm = new FrmRadioGroupProperty(deitem);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                EmrView.InsertItem(deitem);
                EmrViewEx.SetCustomItemNo(EmrView, -1);
                ShowMessage("插入 " + deitem.GetName() + " 完成");
            }
        }

        /// <summary>
        /// 插入选项框组
        /// </summary>
        private void tsmiInsCheckBoxGroup_Click(object sender, EventArgs e)
        {
            // The checkbox-group dialog receives the view and a null group and does the insertion
            // itself. mniDeGroupProp_Click passes an existing group to the same dialog for
            // editing.
            FrmCheckBoxGroupSet frm = new FrmCheckBoxGroupSet(EmrView, null);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ShowMessage("插入下拉列表组完成");
            }
        }

        #endregion

        #region 插入

        /// <summary>
        /// The new table uses the row and column counts from the dialog and is as wide as the
        /// current data.
        /// </summary>
        private void tsmInsertTable_Click(object sender, EventArgs e)
        {
            FrmTableInsert frmTableInsert = new FrmTableInsert();
            if (frmTableInsert.ShowDialog() == DialogResult.OK)
            {
                HCRichData currData = EmrView.ActiveSectionTopLevelData() as HCRichData;
                DeTable table = new DeTable(currData, frmTableInsert.RowCount, frmTableInsert.ColCount, currData.Width);
                EmrView.InsertItem(table);
            }
        }

        /// <summary>
        /// The view is disabled while the file dialog is open and re-enabled in finally even if
        /// loading throws. The image is restrained to the data width before insertion, as in
        /// InsertImage.
        /// </summary>
        private void tsmInsertImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog aOpenPictureDialog = new OpenFileDialog();
            aOpenPictureDialog.Filter = "图像文件|*.bmp; *.jpg; *.jpeg; *.png|Windows Bitmap|*.bmp|JPEG 文件|*.jpg; *.jpge|可移植网络图形|*.png";

            EmrView.Enabled = false;
            try
            {
                if (aOpenPictureDialog.ShowDialog() == DialogResult.OK)
                {
                    DeImageItem aImageItem;
                    HCRichData currData = EmrView.ActiveSectionTopLevelData() as HCRichData;

                    aImageItem = new DeImageItem(currData);
                    aImageItem.LoadGraphicFile(aOpenPictureDialog.FileName, true);
                    aImageItem.RestrainSize(currData.Width, aImageItem.Height);
                    Application.DoEvents();
                    EmrView.InsertItem(aImageItem);
                }
            }
            finally
            {
                EmrView.Enabled = true;
            }
        }

        /// <summary>
        /// Inserts an animated GIF item, with the view disabled during selection the same way as
        /// for still images.
        /// </summary>
        private void tsmInsertGif_Click(object sender, EventArgs e)
        {
            OpenFileDialog vOpenPictureDialog = new OpenFileDialog();
            vOpenPictureDialog.Filter = "GIF动画文件|*.gif";

            EmrView.Enabled = false;
            try
            {
                if (vOpenPictureDialog.ShowDialog() == DialogResult.OK)
                {
                    HCGifItem aGifItem;
                    aGifItem = new HCGifItem(EmrView.ActiveSectionTopLevelData());
                    aGifItem.LoadFromFile(vOpenPictureDialog.FileName);
                    EmrView.InsertItem(aGifItem);
                }
            }
            finally
            {
                EmrView.Enabled = true;
            }
        }

        /// <summary>
        /// Inserts a 100-wide dropdown with fixed index "1002" and three sample options. It does
        /// not use the custom counter.
        /// </summary>
        private void tsmCombox_Click(object sender, EventArgs e)
        {
            DeCombobox vCombobox = new DeCombobox(EmrView.ActiveSectionTopLevelData(), "下拉框");
            vCombobox.SaveItem = false;
            vCombobox.Width = 100;
            vCombobox["Index"] = "1002";
            vCombobox.Items.Add(new HCCbbItem("选项1"));
            vCombobox.Items.Add(new HCCbbItem("选项2"));
            vCombobox.Items.Add(new HCCbbItem("选项3"));
            EmrView.InsertItem(vCombobox);
        }

        /// <summary>
        /// Prefix "T05_", K01 "08", width 100. It is inserted and the counter updated only after
        /// FrmCheckBoxSet returns OK.
        /// </summary>
        private void tsmCheckbox_Click(object sender, EventArgs e)
        {
            string tag = string.Format("T05_{0:000}", EmrViewEx.GetCustomItemNo(EmrView) + 1);
            string text = "勾选框";
            DeCheckBox deitem = new DeCheckBox(EmrView.ActiveSectionTopLevelData(), text, false);

            deitem.SetDeItemProperty("Index", tag);
            deitem.SetDeItemProperty("Name", text);
            deitem.SetDeItemProperty("K01", "08");
            deitem.SetDeItemProperty("k06", "1");

            deitem.Width = 100;

            FrmCheckBoxSet frm = new FrmCheckBoxSet(deitem);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                EmrView.InsertItem(deitem);
                EmrViewEx.SetCustomItemNo(EmrView, -1);
                ShowMessage("插入 " + deitem.GetName() + " 完成");
            }
        }

        /// <summary>
        /// Inserts a plain text-box control labelled "文本框".
        /// </summary>
        private void tsmEditItem_Click(object sender, EventArgs e)
        {
            DeEdit vEdit = new DeEdit(EmrView.ActiveSectionTopLevelData(), "文本框");
            EmrView.InsertItem(vEdit);
        }

        private void tsmInsertLine_Click(object sender, EventArgs e)
        {
            EmrView.InsertLine(1);
        }

        /// <summary>
        /// Float items are created on the active section's active data, which can be a header or
        /// footer, not only the top-level body data.
        /// </summary>
        private void tsmFloatLine_Click(object sender, EventArgs e)
        {
            HCFloatLineItem aFloatLineItem = new HCFloatLineItem(
                (EmrView.ActiveSection as HCSection).ActiveData as HCCustomData);
            EmrView.InsertFloatItem(aFloatLineItem);
        }

        /// <summary>
        /// Image.FromFile keeps the file open for as long as the Image lives, and the image is
        /// handed to the float item.
        /// </summary>
        private void tsmFloatImage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog aOpenPictureDialog = new OpenFileDialog())
            {
                aOpenPictureDialog.Filter = "图片文件(*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif|所有文件(*.*)|*.*";
                aOpenPictureDialog.FilterIndex = 1;
                aOpenPictureDialog.Title = "选择图片";
                aOpenPictureDialog.Multiselect = false;
                if(aOpenPictureDialog.ShowDialog()!= DialogResult.OK)
                {
                    return;
                }
                Image img = Image.FromFile(aOpenPictureDialog.FileName);
                DeFloatImage aFloatLineItem = new DeFloatImage(
                    (EmrView.ActiveSection as HCSection).ActiveData,img);
                EmrView.InsertFloatItem(aFloatLineItem);
            }
        }

        /// <summary>
        /// Float barcode: prefix "T07_", K01 "00" and sample text. It is inserted and the counter
        /// updated only on OK from FrmBarCodeSet.
        /// </summary>
        private void tsmFloatBarCode_Click(object sender, EventArgs e)
        {
            DeFloatBarCodeItem aFloatBarCodeItem = new DeFloatBarCodeItem(
                (EmrView.ActiveSection as HCSection).ActiveData);
            aFloatBarCodeItem.SetDeItemProperty("Index", string.Format("T07_{0:000}", EmrViewEx.GetCustomItemNo(EmrView) + 1));
            aFloatBarCodeItem.SetDeItemProperty("K01", "00");
            aFloatBarCodeItem.Text = "1234567890A";

            FrmBarCodeSet frm = new FrmBarCodeSet(aFloatBarCodeItem);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                EmrView.InsertFloatItem(aFloatBarCodeItem);
                EmrViewEx.SetCustomItemNo(EmrView, -1);
            }
        }

        /// <summary>
        /// Float QR code: prefix "T08_" and K01 "00". FrmQRCodeSet must return OK before it is
        /// inserted.
        /// </summary>
        private void tsmiFloatQRCode_Click(object sender, EventArgs e)
        {
            DeFloatQRCodeItem aFloatBarCodeItem = new DeFloatQRCodeItem(
                (EmrView.ActiveSection as HCSection).ActiveData, "1");
            aFloatBarCodeItem.SetDeItemProperty("Index", string.Format("T08_{0:000}", EmrViewEx.GetCustomItemNo(EmrView) + 1));
            aFloatBarCodeItem.SetDeItemProperty("K01", "00");
            aFloatBarCodeItem.Text = "1234567890A";

            FrmQRCodeSet frm = new FrmQRCodeSet(aFloatBarCodeItem);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                EmrView.InsertFloatItem(aFloatBarCodeItem);
                EmrViewEx.SetCustomItemNo(EmrView, -1);
            }
        }

        /// <summary>
        /// Inline barcode with fixed text and a width of 300. No dialog and no counter are used.
        /// </summary>
        private void tsmBarCode_Click(object sender, EventArgs e)
        {
            string barCodeText = "123456897";
            HCBarCodeItem vBarcode = new HCBarCodeItem(EmrView.ActiveSectionTopLevelData(), barCodeText);
            vBarcode.Width = 300;
            EmrView.InsertItem(vBarcode);
        }

        /// <summary>
        /// Inline QR code with fixed initial text, K01 "06" and the "T07_" prefix also used by
        /// float barcodes. It is inserted on OK from FrmQRCodeSet.
        /// </summary>
        private void tsmQRCode_Click(object sender, EventArgs e)
        {
            DeQRCodeItem item = new DeQRCodeItem(EmrView.ActiveSectionTopLevelData(), "这是His.Emr创建的二维码，2021.6.28 by selvaza");
            item.SetDeItemProperty("K01", "06");
            item.SetDeItemProperty("Index", string.Format("T07_{0:000}", EmrViewEx.GetCustomItemNo(EmrView) + 1));

            FrmQRCodeSet frm = new FrmQRCodeSet(item);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                EmrView.InsertItem(item);
                EmrViewEx.SetCustomItemNo(EmrView, -1);
            }
        }

        /// <summary>
        /// Both breaks ask for confirmation first. The page break only starts a new page, while the
        /// section break starts a new section with its own header, footer and page settings.
        /// </summary>
        private void tsmPageBreak_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("确实要从当前位置分页吗？", "分页确认"))
                return;

            EmrView.InsertPageBreak();
        }

        private void tsmSection_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("确实要从当前位置分节吗？", "分节确认"))
                return;

            EmrView.InsertSectionBreak();
        }

        /// <summary>
        /// Inserts the menstrual-history formula with fixed sample values and today's date as
        /// yyyy-MM-dd.
        /// </summary>
        private void tsmYuejing_Click(object sender, EventArgs e)
        {
            EmrYueJingItem deitem = new EmrYueJingItem(EmrView.ActiveSectionTopLevelData(), "12", "5-6",
                string.Format("{0:yyyy-MM-dd}", DateTime.Now), "28-30");

            EmrView.InsertItem(deitem);
        }

        /// <summary>
        /// Tooth-position formula with four "XX" placeholders. The gonioscopy formula below starts
        /// with four empty values.
        /// </summary>
        private void tsmTooth_Click(object sender, EventArgs e)
        {
            EmrToothItem deitem = new EmrToothItem(EmrView.ActiveSectionTopLevelData(), "XX", "XX", "XX", "XX");
            EmrView.InsertItem(deitem);
        }

        private void tsmFangJiao_Click(object sender, EventArgs e)
        {
            EmrFangJiaoItem deitem = new EmrFangJiaoItem(EmrView.ActiveSectionTopLevelData(), "", "", "", "");
            EmrView.InsertItem(deitem);
        }

        #endregion

        #region 打印工具栏
        /// <summary>
        /// 初始化打印控件
        /// </summary>
        private void InitPrint()
        {
            // Returns when the print toolbar is hidden. Otherwise it rebuilds the printer list
            // from scratch, selects the default printer reported by a new PrintDocument, and
            // resets both mode combos to their first entry.
            if (!tsPrint.Visible)
                return;
            tsCoBoxPrinter.Items.Clear();
            foreach (string vName in PrinterSettings.InstalledPrinters)
            {
                tsCoBoxPrinter.Items.Add(vName);
            }
            PrintDocument vPrintDocument;
            vPrintDocument = new PrintDocument();
            tsCoBoxPrinter.Text = vPrintDocument.PrinterSettings.PrinterName;
            tsCoBoxPrintMode.SelectedIndex = 0;
            tsCoBoxContinueType.SelectedIndex = 0;
        }

        /// <summary>
        /// 按模式打印
        /// </summary>
        private void tsBtnPrintByMode_Click(object sender, EventArgs e)
        {
            // Index 0 prints all pages, 1 odd pages and 2 even pages, each to the printer named in
            // the combo. Other values do nothing.
            int vMode = tsCoBoxPrintMode.SelectedIndex;
            if (vMode == 0)
            {
                EmrView.Print(tsCoBoxPrinter.Text);
                ShowMessage("全部 打印完成");
            }
            else if (vMode == 1)
            {
                EmrView.PrintOdd(tsCoBoxPrinter.Text);
                ShowMessage("奇数页 打印完成");
            }
            else if (vMode == 2)
            {
                EmrView.PrintEven(tsCoBoxPrinter.Text);
                ShowMessage("偶数页 打印完成");
            }
        }

        /// <summary>
        /// 按页码打印
        /// </summary>
        private void tsBtnPrintPage_Click(object sender, EventArgs e)
        {
            // The boxes are 1-based and Print takes 0-based pages. The checks run in order: start
            // at least 1, start not past end, end within the page count. Example: 2 to 5 in a
            // 6-page document calls Print(name, 1, 4).
            int vStartPage = (int)tsTxtStartPage.Value;
            int vEndPage = (int)tsTxtEndPage.Value;

            if (vStartPage <= 0)
            {
                ShowMessage("起始页必须大于0");
                tsTxtStartPage.Focus();
            }
            else if (vStartPage > vEndPage)
            {
                ShowMessage("起始页必须小于结束页");
                tsTxtStartPage.Focus();
            }
            else if (vEndPage > EmrView.PageCount)
            {
                ShowMessage("结束页码超范围");
                tsTxtEndPage.Focus();
            }
            else
            {
                EmrView.Print(tsCoBoxPrinter.Text, vStartPage - 1, vEndPage - 1);
                ShowMessage(string.Format("页码({0}-{1}) 打印完成", vStartPage, vEndPage));
            }
        }

        /// <summary>
        /// 续打
        /// </summary>
        private void tsBtnPrintContinue_Click(object sender, EventArgs e)
        {
            // Option 0 prints the current page from the active line, then every following page.
            // Example: 5 pages with active page index 2 prints from the line on page 2, then pages
            // 3 to 4. Option 1 stops after the current page, and option 2 prints the selection on
            // the current page without a message.
            var vIndex = tsCoBoxContinueType.SelectedIndex;
            if (vIndex == 0)
            {
                EmrView.PrintCurPageByActiveLine(tsCoBoxPrinter.Text, chbPrintHeader.Checked, chbPrintFooter.Checked);
                if (EmrView.ActivePageIndex < EmrView.PageCount - 1)
                    EmrView.Print(tsCoBoxPrinter.Text, EmrView.ActivePageIndex + 1, EmrView.PageCount - 1);
                ShowMessage("当前行至后续页 续打完成");
            }
            else if (vIndex == 1)
            {
                EmrView.PrintCurPageByActiveLine(tsCoBoxPrinter.Text, chbPrintHeader.Checked, chbPrintFooter.Checked);
                ShowMessage("当前行至当前页 续打完成");
            }
            else if (vIndex == 2)
            {
                EmrView.PrintCurPageSelected(tsCoBoxPrinter.Text, chbPrintHeader.Checked, chbPrintFooter.Checked);
            }
            else if (vIndex == 3)
            {
                ShowMessage("没有被实现");
            }
        }
        #endregion
        #region 右击菜单

        /// <summary>
        /// Clipboard actions go to the view. The matching Ctrl shortcuts are set on the menu items
        /// in the designer.
        /// </summary>
        private void mniCut_Click(object sender, EventArgs e)
        {
            EmrView.Cut();
        }

        private void mniCopy_Click(object sender, EventArgs e)
        {
            EmrView.Copy();
        }

        private void mniPaste_Click(object sender, EventArgs e)
        {
            EmrView.Paste();
        }

        /// <summary>
        /// Row and column inserts add exactly one row or column next to the caret's cell in the
        /// active table.
        /// </summary>
        private void mniInsertRowTop_Click(object sender, EventArgs e)
        {
            EmrView.ActiveTableInsertRowBefor(1);
        }

        private void mniInsertRowBottom_Click(object sender, EventArgs e)
        {
            EmrView.ActiveTableInsertRowAfter(1);
        }

        private void mniInsertColLeft_Click(object sender, EventArgs e)
        {
            EmrView.ActiveTableInsertColBefor(1);
        }

        private void mniInsertColRight_Click(object sender, EventArgs e)
        {
            EmrView.ActiveTableInsertColAfter(1);
        }

        private void mniMerge_Click(object sender, EventArgs e)
        {
            EmrView.MergeTableSelectCells();
        }

        /// <summary>
        /// The nine cell-alignment items combine top, middle or bottom with left, center or right,
        /// one HCContentAlign value each.
        /// </summary>
        private void mniCellVTHL_Click(object sender, EventArgs e)
        {
            EmrView.TableApplyContentAlign(HCContentAlign.caUpLeft);
        }

        private void mniCellVTHM_Click(object sender, EventArgs e)
        {
            EmrView.TableApplyContentAlign(HCContentAlign.caUpCenter);
        }

        private void mniCellVTHR_Click(object sender, EventArgs e)
        {
            EmrView.TableApplyContentAlign(HCContentAlign.caUpRight);
        }

        private void mniCellVMHL_Click(object sender, EventArgs e)
        {
            EmrView.TableApplyContentAlign(HCContentAlign.caCenterLeft);
        }

        private void mniCellVMHM_Click(object sender, EventArgs e)
        {
            EmrView.TableApplyContentAlign(HCContentAlign.caCenterCenter);
        }

        private void mniCellVMHR_Click(object sender, EventArgs e)
        {
            EmrView.TableApplyContentAlign(HCContentAlign.caCenterRight);
        }

        private void mniCellVBHL_Click(object sender, EventArgs e)
        {
            EmrView.TableApplyContentAlign(HCContentAlign.caBottomLeft);
        }

        private void mniCellVBHM_Click(object sender, EventArgs e)
        {
            EmrView.TableApplyContentAlign(HCContentAlign.caBottomCenter);
        }

        private void mniCellVBHR_Click(object sender, EventArgs e)
        {
            EmrView.TableApplyContentAlign(HCContentAlign.caBottomRight);
        }

        /// <summary>
        /// Splitting and deleting act on the row or column of the caret cell in the active table.
        /// </summary>
        private void mniSplitRow_Click(object sender, EventArgs e)
        {
            EmrView.ActiveTableSplitCurRow();
        }

        private void mniSplitCol_Click(object sender, EventArgs e)
        {
            EmrView.ActiveTableSplitCurCol();
        }

        private void mniDeleteCurRow_Click(object sender, EventArgs e)
        {
            EmrView.ActiveTableDeleteCurRow();
        }

        private void mniDeleteCurCol_Click(object sender, EventArgs e)
        {
            EmrView.ActiveTableDeleteCurCol();
        }

        /// <summary>
        /// Only for a table at the caret. The dialog is seeded from cell [0,0], or from the first
        /// selected cell when a range is selected, and the values are read back from arg after OK.
        /// </summary>
        private void mniBorder_Click(object sender, EventArgs e)
        {
            HCTableItem currTableItem = (EmrView.ActiveSection.ActiveData.GetActiveItem() as HCTableItem);

            if (currTableItem == null)
                return;

            HCTableCell cell = currTableItem[0, 0];
            if (currTableItem.SelectCellRang.StartRow >= 0)
                cell = currTableItem[currTableItem.SelectCellRang.StartRow, currTableItem.SelectCellRang.StartCol];

            His.Emr.FormModel.TableBorder arg = new His.Emr.FormModel.TableBorder(){
                BgColor = cell.BackgroundColor,
                LeftBorder = cell.BorderSides.Contains((byte)HCTableCell.Border.cbsLeft),
                RightBorder = cell.BorderSides.Contains((byte)HCTableCell.Border.cbsRight),
                TopBorder = cell.BorderSides.Contains((byte)HCTableCell.Border.cbsTop),
                BottomBorder = cell.BorderSides.Contains((byte)HCTableCell.Border.cbsBottom),
                LTRB = cell.BorderSides.Contains((byte)HCTableCell.Border.cbsSlantLeft),
                RTLB = cell.BorderSides.Contains((byte)HCTableCell.Border.cbsSlantRight)
            };

            FrmTableBorder vFrmTableBorder = new FrmTableBorder(arg);
            if (vFrmTableBorder.ShowDialog() == DialogResult.OK)
            {
                EmrView.BeginUpdate();
                try
                {
                    // OnlyCell with a single edited cell changes just that cell. With a selected
                    // range it changes every cell in the rectangle from start to end row and
                    // column. With no selection, or without OnlyCell, it changes every cell.
                    if (arg.OnlyCell)
                    {
                        if (currTableItem.SelectCellRang.EditCell())
                        {
                            SetCellProperty(currTableItem.SelectCellRang.StartRow,
                                currTableItem.SelectCellRang.StartCol);
                        }
                        else
                        {
                            if (currTableItem.SelectCellRang.StartRow >= 0)
                            {
                                for (var i = currTableItem.SelectCellRang.StartRow;
                                    i <= currTableItem.SelectCellRang.EndRow;
                                    i++)
                                {
                                    for (var j = currTableItem.SelectCellRang.StartCol;
                                        j <= currTableItem.SelectCellRang.EndCol;
                                        j++)
                                    {
                                        SetCellProperty(i, j);
                                    }
                                }
                            }
                            else
                                AllCellProperty();
                        }
                    }
                    else
                        AllCellProperty();

                    // Repaints after all cells are changed, inside BeginUpdate and EndUpdate with
                    // EndUpdate in finally.
                    EmrView.Style.UpdateInfoRePaint();
                }
                finally
                {
                    EmrView.EndUpdate();
                }
            }

            // Sets the background and includes or excludes each of the six border sides, including
            // both diagonals, so the cell ends up exactly as the dialog shows.
            void SetCellProperty(int aRow, int aCol)
            {
                HCTableCell aCell = currTableItem[aRow, aCol];
                aCell.BackgroundColor = arg.BgColor;

                if (arg.LeftBorder)
                    aCell.BorderSides.InClude((byte)HCTableCell.Border.cbsLeft);
                else
                    aCell.BorderSides.ExClude((byte)HCTableCell.Border.cbsLeft);
                if (arg.TopBorder)
                    aCell.BorderSides.InClude((byte)HCTableCell.Border.cbsTop);
                else
                    aCell.BorderSides.ExClude((byte)HCTableCell.Border.cbsTop);
                if (arg.RightBorder)
                    aCell.BorderSides.InClude((byte)HCTableCell.Border.cbsRight);
                else
                    aCell.BorderSides.ExClude((byte)HCTableCell.Border.cbsRight);
                if (arg.BottomBorder)
                    aCell.BorderSides.InClude((byte)HCTableCell.Border.cbsBottom);
                else
                    aCell.BorderSides.ExClude((byte)HCTableCell.Border.cbsBottom);

                if (arg.LTRB)
                    aCell.BorderSides.InClude((byte)HCTableCell.Border.cbsSlantLeft);
                else
                    aCell.BorderSides.ExClude((byte)HCTableCell.Border.cbsSlantLeft);

                if (arg.RTLB)
                    aCell.BorderSides.InClude((byte)HCTableCell.Border.cbsSlantRight);
                else
                    aCell.BorderSides.ExClude((byte)HCTableCell.Border.cbsSlantRight);
            }

            // Visits every row and column index of the table.
            void AllCellProperty()
            {
                for (var i = 0; i < currTableItem.RowCount; i++)
                {
                    for (var j = 0; j < currTableItem.ColCount; j++)
                    {
                        SetCellProperty(i, j);
                    }
                }
            }
        }

        /// <summary>
        /// Toggles whether the active table's borders are drawn, then refreshes the view. It does
        /// nothing outside a table.
        /// </summary>
        private void mniDisBorder_Click(object sender, EventArgs e)
        {
            HCTableItem table = (EmrView.ActiveSection.ActiveData.GetActiveItem() as HCTableItem);
            if (table != null)
            {
                table.BorderVisible = !table.BorderVisible;
                EmrView.UpdateView();
            }
        }

        /// <summary>
        /// Only a DeTable gets the property dialog. A plain HCTableItem or any other item returns
        /// silently.
        /// </summary>
        private void mniTableProperty_Click(object sender, EventArgs e)
        {
            HCRichData data = EmrView.ActiveSection.ActiveData;
            DeTable table = data.GetActiveItem() as DeTable;
            if (table == null)
                return;

            FrmTableProperty frmTableProperty = new FrmTableProperty(table, EmrView);
            if (frmTableProperty.ShowDialog() == DialogResult.OK)
            {
                ShowMessage("设置表格完成");
            }
        }

        /// <summary>
        /// 浮动对象属性
        /// </summary>
        private void mniFloatItemProperty_Click(object sender, EventArgs e)
        {
            // Opens the barcode or QR dialog for the active float item. Any other type, including
            // no active float item, gets the unsupported message.
            HCCustomFloatItem aFloatItem = EmrView.ActiveSection.ActiveData.GetActiveFloatItem();

            DeFloatBarCodeItem deFItem = aFloatItem as DeFloatBarCodeItem;
            if (deFItem != null)
            {
                FrmBarCodeSet frm = new FrmBarCodeSet(deFItem);
                frm.ShowDialog();
            }
            else
            {
                DeFloatQRCodeItem deFqItem = aFloatItem as DeFloatQRCodeItem;
                if (deFqItem != null)
                {
                    FrmQRCodeSet frm = new FrmQRCodeSet(deFqItem);
                    frm.ShowDialog();
                }
                else
                {
                    ShowMessage("不支持的浮动对象属性设置");
                }
            }
        }

        /// <summary>
        /// 控件属性
        /// </summary>
        private void mniControlItem_Click(object sender, EventArgs e)
        {
            // A QR code opens its dialog directly. Otherwise, inside a DeTable the item under the
            // caret in the table is used, and a radio group or checkbox gets its own dialog.
            HCCustomItem vActiveItem = EmrView.ActiveSection.GetActiveItem();

            DeQRCodeItem deQItem = vActiveItem as DeQRCodeItem;
            if (deQItem != null)
            {
                FrmQRCodeSet frm = new FrmQRCodeSet(deQItem);
                frm.ShowDialog();
            }
            else
            {
                try
                {
                    var vTable = vActiveItem as DeTable;
                    if (vTable != null)
                    {
                        vActiveItem = (vTable).GetActiveItem();
                    }

                    EmrView.BeginUpdate();
                    #region 选项组

                    var vRadioGroup = vActiveItem as DeRadioGroup;
                    if (vRadioGroup != null)
                    {
                        var frm = new FrmRadioGroupProperty(vRadioGroup);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            EmrView.IsChanged = true;
                            ShowMessage("设置复选框组完成");
                        }
                    } 
                    #endregion
                    else
                    {
                        DeCheckBox vCheckBox = vActiveItem as DeCheckBox;
                        if (vCheckBox != null)
                        {
                            FrmCheckBoxSet frm = new FrmCheckBoxSet(vCheckBox);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                EmrView.IsChanged = true;
                                ShowMessage("设置复选框完成");
                            }
                        }
                        else
                        {
                            ShowMessage("不支持该数据项的属性设置");
                        }
                    }

                    ((HCSection)EmrView.ActiveSection).ReFormatActiveItem();
                }
                finally
                {
                    EmrView.EndUpdate();
                }
            }
        }

        /// <summary>
        /// 数据元素属性
        /// </summary>
        private void mniDeItemProp_Click(object sender, EventArgs e)
        {
            // On OK the element is marked changed and its text is written back through the view so
            // the layout follows the dialog. AllocValue is cleared so the element acts as an
            // unfilled placeholder again for DoEmrViewMouseUp and DoInsertTextBefor.
            HCCustomItem topItem = EmrView.ActiveSection.GetTopLevelItem();
            DeItem deitem = topItem as DeItem;
            if (deitem == null)
                return;

            FrmDeItemSet frm = new FrmDeItemSet(deitem);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                EmrView.IsChanged = true;
                EmrView.SetActiveItemText(deitem.Text);
                deitem.AllocValue = false;
            }
        }

        /// <summary>
        /// 更新元素
        /// </summary>
        private void mniReSyncDeItem_Click(object sender, EventArgs e)
        {
            // Looks up the element definition by the item's Index through BLLObj and copies it
            // onto the item with SetDeItem. A missing code only shows a message.
            HCCustomItem topItem = EmrView.ActiveSection.GetTopLevelItem();
            DeItem deitem = topItem as DeItem;
            if (deitem == null || !deitem.IsElement)
                return;

            string index = deitem["Index"];
            Emr_Element element = BLLObj.GetElement(index);
            if (element == null)
            {
                ShowMessage("更新失败，元素代码 " + index + " 不存在");
            }
            else
            {
                element.SetDeItem(deitem);
                EmrView.IsChanged = true;
                ShowMessage("更新元素 " + element.Name + " 成功");
            }
        }

        private void mniDeItemTest_Click(object sender, EventArgs e)
        {
            // Inserts a copy of the active element (same index, text, style and paragraph) marked
            // as deleted, and marks the original as new, to test trace rendering. The menu item is
            // hidden in the designer.
            HCCustomItem currItem = EmrView.ActiveSection.GetActiveItem();
            DeItem deitem = currItem as DeItem;
            if (deitem == null)
                return;

            EmrView.BeginUpdate();
            HCCustomData d = EmrView.ActiveSectionTopLevelData();
            DeItem ndeitem = new DeItem();
            ndeitem["Index"] = deitem["Index"];
            ndeitem.Text = currItem.Text;
            ndeitem.StyleNo = currItem.StyleNo;
            ndeitem.ParaNo = currItem.ParaNo;
            ndeitem.TraceStyles.Value = deitem.TraceStyles.Value;
            ndeitem.TraceStyles.InClude((byte)DeProperty.Delete);
            EmrView.InsertItem(d.CaretDrawItemNo, ndeitem);

            deitem.TraceStyles.InClude((byte)DeProperty.New);
            
            EmrView.EndUpdate();
        }

        #region 数据元保护

        /// <summary>
        /// 删除保护
        /// </summary>
        private void mniDeleteProtect_Click(object sender, EventArgs e)
        {
            // Selection case: any non-text object in the selected range (StyleNo below -1) cancels
            // the whole action with a message.
            HCViewData data = EmrView.ActiveSectionTopLevelData() as HCViewData;

            if (data.SelectExists(true))
            {
                HCItems items = data.Items;
                int bno = data.SelectInfo.StartItemNo;
                int eno = data.SelectInfo.EndItemNo;
                #region 文本行检测
                for (int i = bno; i <= eno; i++)
                {
                    if (items[i].StyleNo < -1)
                    {
                        ShowMessage("禁止编辑只能应用于文本内容，选中内容中存在非文本对象！");
                        return;
                    }
                }
                #endregion
                // A selection that covers exactly one whole DeItem locks that item against editing
                // and deletion in place and ends there.
                if (bno == eno && data.SelectInfo.StartItemOffset == 0 &&
                        data.SelectInfo.EndItemOffset == data.GetItemOffsetAfter(bno))
                {// 整行被选中了
                    DeItem deitem = items[bno] as DeItem;
                    if (deitem != null)
                    {
                        deitem.EditProtect = true;
                        deitem.DeleteAllow = false;
                        return;
                    }
                }
                else
                {
                    for (int i = bno; i <= eno; i++)
                    {
                        DeItem deitem = items[i] as DeItem;
                        if (deitem != null)
                        {
                            deitem.EditProtect = false;
                            deitem.DeleteAllow = true;
                        }
                    }
                }
                // 选中内容作为源
                string s = data.GetSelectText();
                #region 去除特殊字符
                s = s.Replace("\n", "").Replace("\t", "").Replace("\r", "");
                #endregion
                DeItem ndeItem = EmrView.NewDeItem(s);
                ndeItem.EditProtect = true;
                ndeItem.DeleteAllow = false;
                EmrView.InsertDeItem(ndeItem);
            }
            else
            {
                // With no selection, the active element's edit and delete protection are flipped
                // together, and the view re-reads the item's environment.
                DeItem deitem = data.GetActiveItem() as DeItem;
                deitem.EditProtect = !deitem.EditProtect;
                deitem.DeleteAllow = !deitem.DeleteAllow;
                EmrView.ActiveItemReAdaptEnvironment();
            }
        }

        /// <summary>
        /// 复制保护
        /// </summary>
        private void mniCopyProtect_Click(object sender, EventArgs e)
        {
            // Same structure as mniDeleteProtect_Click but for copy protection. A whole single
            // item gets CopyProtect, a partial selection becomes a new copy-protected element, and
            // no selection toggles the active item.
            HCViewData data = EmrView.ActiveSectionTopLevelData() as HCViewData;

            if (data.SelectExists(true))
            {
                #region 文本行检测
                for (int i = data.SelectInfo.StartItemNo; i <= data.SelectInfo.EndItemNo; i++)
                {
                    if (data.Items[i].StyleNo < -1)
                    {
                        ShowMessage("禁止复制只能应用于文本内容，选中内容中存在非文本对象！");
                        return;
                    }
                }
                #endregion

                if (data.SelectInfo.StartItemNo == data.SelectInfo.EndItemNo && data.SelectInfo.StartItemOffset == 0 &&
                        data.SelectInfo.EndItemOffset == data.GetItemOffsetAfter(data.SelectInfo.StartItemNo))
                {// 整行被选中
                    (data.Items[data.SelectInfo.StartItemNo] as DeItem).CopyProtect = true;
                }
                else
                {
                    for (int i = data.SelectInfo.StartItemNo; i <= data.SelectInfo.EndItemNo; i++)
                        (data.Items[i] as DeItem).CopyProtect = false;
                    #region 选中内容作为源
                    string s = data.GetSelectText();
                    #region 去除特殊字符
                    s = s.Replace("\n", "").Replace("\t", "").Replace("\r", "");
                    #endregion
                    DeItem ndeItem = EmrView.NewDeItem(s);
                    ndeItem.CopyProtect = true;
                    EmrView.InsertDeItem(ndeItem);
                    #endregion
                }
            }
            else
            {
                DeItem deitem = data.GetActiveItem() as DeItem;
                deitem.CopyProtect = !deitem.CopyProtect;
                EmrView.ActiveItemReAdaptEnvironment();
            }
        }

        #endregion

        /// <summary>
        /// Deletes the section holding the caret after confirmation.
        /// </summary>
        private void tsmiDelSections_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("是否要移除当前按节", "移除节确认"))
                return;

            EmrView.DeleteActiveSection();
            ShowMessage("删除节完成");
        }

        #region 数据域右击菜单

        /// <summary>
        /// 数据域属性
        /// </summary>
        private void mniDeGroupProp_Click(object sender, EventArgs e)
        {
            // Uses the group at the start of the caret's domain. K01 "11" marks a checkbox group,
            // which FrmCheckBoxGroupSet edits. Other groups use FrmDeGroupSet with the name and
            // index in its title.
            HCViewData data = EmrView.ActiveSectionTopLevelData() as HCViewData;

            DeGroup vDeGroup = data.Items[data.ActiveDomain.BeginNo] as DeGroup;
            if (vDeGroup == null) return;
            if (vDeGroup["K01"] == "11")  // 复选框组
            {
                FrmCheckBoxGroupSet frm = new FrmCheckBoxGroupSet(EmrView, vDeGroup);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ShowMessage("设置复选组 " + vDeGroup.GetName() + " 完成");
                }
            }
            else
            {
                FrmDeGroupSet frm = new FrmDeGroupSet(vDeGroup);
                frm.Text += (" " + vDeGroup["Name"] + "(" + vDeGroup["Index"] + ")");
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    EmrView.IsChanged = true;
                    ShowMessage("设置域 " + vDeGroup.GetName() + " 完成");
                }
            }
        }

        /// <summary>
        /// 更新引用
        /// </summary>
        private void mniReSync_Click(object sender, EventArgs e)
        {
            // Copies the current definition for the group's Index from BLLObj onto the group at
            // the caret.
            HCViewData data = EmrView.ActiveSectionTopLevelData() as HCViewData;
            HCDomainInfo domain = data.ActiveDomain;

            DeGroup deGroup = data.Items[domain.BeginNo] as DeGroup;
            if (deGroup == null)
                return;
            Emr_Element element = BLLObj.GetElement(deGroup.Index);
            element.SetDeItem(deGroup);

            ShowMessage("更新域 " + deGroup["Name"] + " 引用完成");
        }

        /// <summary>
        /// 删除数据域
        /// </summary>
        private void DeleteGroup_Click(object sender, EventArgs e)
        {
            // Deletes the whole domain at the caret, including its markers, after confirmation.
            if (!ShowQuestion("确实要删除当前域吗?", "删除确认"))
                return;

            EmrView.DeleteActiveDomain();
        }

        /// <summary>
        /// 清空数据域内容
        /// </summary>
        private void mniDeGroupClear_Click(object sender, EventArgs e)
        {
            // Keeps the group but sets its content to an empty string.
            if (!ShowQuestion("确实要清空当前域的全部内容吗?", "删除确认"))
                return;

            HCViewData data = EmrView.ActiveSectionTopLevelData() as HCViewData;
            EmrView.SetDataDeGroupText(data, data.ActiveDomain.BeginNo, string.Empty);
        }

        /// <summary>
        /// 引用域模板
        /// </summary>
        private void tsmi_ImpGroupTpl_Click(object sender, EventArgs e)
        {
            // Opens the template picker in select mode for the group's code and name. On OK the
            // selected template's TplDetail replaces the group's content.
            HCViewData data = EmrView.ActiveSectionTopLevelData() as HCViewData;
            HCDomainInfo domain = data.ActiveDomain;

            DeGroup deGroup = data.Items[domain.BeginNo] as DeGroup;
            if (deGroup == null)
                return;

            string vIndex = deGroup.GetIndex();
            string vName = deGroup.GetName();

            FrmElementTpl vTplFrm = new FrmElementTpl();
            vTplFrm.Text += (" " + vName + " 导入");
            vTplFrm.IsSelect = true;
            vTplFrm.CurrElement = new Emr_Element() { Code = vIndex, Name = vName };
            vTplFrm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;

            if (vTplFrm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            EmrView.SetDataDeGroupText(data, data.ActiveDomain.BeginNo, vTplFrm.CurrSelected.TplDetail);
        }

        #endregion

        /// <summary>
        /// 当前数据项值同步
        /// </summary>
        private void tsmi_ItemValueSync_Click(object sender, EventArgs e)
        {
            // The menu item's Tag decides the mode. A DeItem there is filled from GetItemValue,
            // even with an empty value. Otherwise the group at the caret is filled, but only when
            // a non-empty value comes back.
            DeItem deItem = tsmi_ItemValueSync.Tag as DeItem;
            if (deItem != null)  //以元素为单位的数据同步
            {
                string index = deItem.GetIndex();
                string value = GetItemValue(index, deItem.GetDeItemProperty("k12"));
                EmrView.SetActiveItemText(value);
                EmrView.IsChanged = true;
            }
            else  // 复合数据同步（域）
            {
                HCViewData data = EmrView.ActiveSectionTopLevelData() as HCViewData;
                HCDomainInfo domain = data.ActiveDomain;

                HCCustomItem item = data.Items[domain.BeginNo];
                DeGroup deGroup = item as DeGroup;
                if (deGroup == null) return;

                string index = deGroup.GetIndex();
                string value = GetItemValue(index, deGroup.GetDeItemProperty("k12"));
                if (value.IsEmpty())
                {
                    ShowMessage("未获取到元素值");
                    return;
                }
                ShowMessage("同步成功");
                EmrView.SetDataDeGroupText(data, data.ActiveDomain.BeginNo, value);
                EmrView.IsChanged = true;
            }

        }

        /// <summary>
        /// Deletes from the selection start of the top-level data after confirmation, passing -1
        /// and true to DeleteActiveDataItems.
        /// </summary>
        private void mniDeleteDeItem_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("确实要删除当前数据元吗?", "删除确认"))
                return;

            HCRichData currData = EmrView.ActiveSectionTopLevelData() as HCRichData;// 用此方法防止光标定位到页眉页脚
            EmrView.DeleteActiveDataItems(currData.SelectInfo.StartItemNo, -1, true);
        }
        #endregion

        #region 其他

        /// <summary>
        /// Closing with unsaved changes asks first, and declining cancels the close. A save that
        /// clears IsChanged stops this prompt.
        /// </summary>
        private void FrmEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (EmrView.IsChanged)
            {
                if (!ShowQuestion("文档修改未保存,确定要关闭吗?", "未保存退出确认"))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Hook for the history-record import button. It does nothing here, and ResetToolScript
        /// shows the button only in editable Input mode.
        /// </summary>
        protected virtual void tsBtnHisImp_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hook for the data import button, shown under the same rule as the history-record button.
        /// </summary>
        protected virtual void tsBtnDataImp_Click(object sender, EventArgs e)
        {

        }

        private void tsmiYueJing_Click(object sender, EventArgs e)
        {
            HCCustomItem obj = EmrView.GetTopLevelItem();
            try
            {
                EmrYueJingItem deitem = obj as EmrYueJingItem;
                if (deitem != null)
                {
                    deitem.BottomText = "bottom";
                    deitem.LeftText = "left";
                    deitem.RightText = "right";
                    deitem.TopText = "top";

                    (EmrView.ActiveSection as HCSection).ReFormatActiveItem();
                }
            }
            finally
            {

            }
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
            var tag = "T00_999";
            DeGroup deitem = new DeGroup(EmrView.ActiveSectionTopLevelData());
            deitem.SetDeItemProperty("Index", tag);
            deitem.SetDeItemProperty("Name", "病程测试");
            deitem["RT"] = "P";

            EmrView.InsertDeGroup(deitem);
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            EditorRecordBLL bll = new EditorRecordBLL();
            var data = bll.GetTplData("017A55A6D8DFE73A319801");
            InsertStreamProc("T00_999", data, true);
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            var aFloatBarCodeItem = new DeFloatQRCodeItem(
                EmrView.ActiveSectionTopLevelData(), "请访问：emr.example:6001");
            EmrView.InsertFloatItem(aFloatBarCodeItem);
        }

        /// <summary>
        /// 测试
        /// </summary>
        protected virtual void tsmi_Test01_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Test hooks that subclasses override. Their menu is visible only when IsTest was set
        /// before load.
        /// </summary>
        protected virtual void tsmi_Test02_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
