/*
 * Base dockable window for the application's forms. On Load it assigns an event ID and applies the
 * tool bar style, then loads a configured icon and sets up, in order, the tips label, the tab-head
 * close menu, manager hot keys, automatic grid setup and control rights. Subclasses use its
 * helpers for messages, background work behind an opaque layer, advanced search, printing,
 * searchable combo grids and copying SQL to the clipboard. Incoming events pass through a chain of
 * virtual Execute overloads that narrow a TriggerArg down to one key, and TriggerEvent sends
 * events out with this form as sender. Manager status, read from LoginUser, gates every hot key.
 */
using EvtaVia.ORM.Entitys;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using EvtaVia.Win.Forms;
using His.DBModel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

using EvtaVia.Event;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using System.Reflection.Emit;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace EvtaVia.Win
{
    public partial class FrmBase
        : DockContent
        , IFormContainer
        , IEventFormSubscribe
        , IDisposable
    {
        /// <summary>
        /// When false, Load skips FormGridViewEx.InitGridView and the form's grids stay as
        /// designed.
        /// </summary>
        [Description("自动初始化GridView")]
        public bool AutoInitGridView { get; set; } = true;

        /// <summary>
        /// When false, InitStyle returns without touching the tool bars.
        /// </summary>
        [Description("是否初始化为默认样式,字体，等")]
        public bool InitDefaultStyle { get; set; } = true;


        [Browsable(false)]
        public DictExtend ExtendData { get; } = new DictExtend();

        /// <summary>
        /// Fallback name that TriggerEvent writes into a TriggerArg whose EventName is empty;
        /// subclasses override it to route their own events.
        /// </summary>
        [Browsable(false)]
        public virtual string EventName { get; } = "[EvtaVia.Form.Event]";

        private string _ContainerName;

        /// <summary>
        /// Backing field for CoBoxGrid, created on first access.
        /// </summary>
        private ComboxGrid _CoGrid;

        public FrmBase()
        {
            InitializeComponent();
        }


        [Browsable(false)]
        protected internal virtual bool IsManager
        {
            // Only an IsManager equal to true counts as a manager.
            get { return LoginUser.IsManager == true; }
        }

        [Browsable(false)]
        protected internal virtual bool IsSupperManager
        {
            // Requires manager rights plus the user ID "00".
            get { return IsManager && LoginUser.UserId == "00"; }
        }

        [Browsable(false)]
        public virtual string ContainerName
        {
            get
            {
                // Lazily defaults to the runtime type's full name, so each subclass gets its own,
                // e.g. a class FrmX in EvtaVia.Win yields "EvtaVia.Win.FrmX"; an empty value set
                // later is replaced again on the next read.
                if (StringExtend.IsEmpty(_ContainerName))
                {
                    _ContainerName = this.GetType().ToString();
                }
                return _ContainerName;
            }
            protected set
            {
                _ContainerName = value;
            }
        }

        [Browsable(false)]
        public string ControlRightsArgs
        {
            get;
            set;
        }


        [Browsable(false)]
        public string MenuArgs { get; internal set; }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBase_Load(object sender, EventArgs e)
        {
            // With HideOnClose off, closing the dock tab closes the form instead of hiding it.
            this.HideOnClose = false;

            // The event ID is assigned here, so ID stays null until the form has loaded.
            InitSubscribeEvent();
            InitStyle();
            if (!this.DesignMode)
            {
                #region 设置窗体图标
                // A configured icon path is used only if the file exists; otherwise the designer
                // icon stays.
                if (!StringExtend.IsEmpty(Config.Settings.FormIcon))
                {
                    if (File.Exists(Config.Settings.FormIcon))
                    {
                        this.Icon = new Icon(Config.Settings.FormIcon); ;
                    }
                }
                #endregion

                // MsgTips is created only here, so ShowMessage depends on Load having run.
                InitLabelMsg();
                InitTabHeadMenu();
                InitKeyDown();
                InitAutoGridView();

                // Rights are applied last, after the menus, keys and grids have been set up.
                ControlRights.InitControlRights(this);
            }
        }

        protected void ThreadInvoke(Action OnAction)
        {
            // Invoke blocks until the action has run on the UI thread.
            this.Invoke(OnAction);
        }

        protected void ThreadInvoke(Action<object> OnAction, object state)
        {
            this.Invoke(OnAction, state);
        }

        protected object ThreadInvoke(Func<object> OnAction, object state)
        {
            return this.Invoke(OnAction);
        }

        /// <summary>
        /// 初始化为默认样式，支持没有Design的窗体
        /// </summary>
        private void InitStyle()
        {
            // Skipping design mode keeps the designer surface from being restyled.
            if (this.DesignMode) return;

            if (!InitDefaultStyle)
            {//是否设置为默认样式
                return;
            }
            SetDefaultStyle(this);
        }

        /// <summary>
        /// The default style of the tool bars: a tool text box keeps a width of its own (Mono
        /// sizes an auto-sized one to nothing), and a tool button whose image is missing shows
        /// its text.
        /// </summary>
        private static void SetDefaultStyle(Control parent)
        {
            // Walks the whole control tree: every control, tool bar or not, is recursed into, so
            // tool bars nested in panels are styled too.
            foreach (Control ctl in parent.Controls)
            {
                if (ctl is ToolStrip bar)
                {
                    foreach (ToolStripItem item in bar.Items)
                    {
                        // Example: an auto-sized text box laid out at width 0 gets a minimum width
                        // of 100, one already at 150 keeps 150.
                        if (item is ToolStripTextBox box && item.AutoSize)
                        {
                            // The layout takes the text box's own preferred width, which is none.
                            box.Control.MinimumSize = new System.Drawing.Size(item.Width > 0 ? item.Width : 100, 0);
                        }
                        else if (item.Image == null && item.DisplayStyle == ToolStripItemDisplayStyle.Image)
                        {
                            // Items that have an image keep image-only display; only imageless
                            // ones switch to text.
                            item.DisplayStyle = ToolStripItemDisplayStyle.Text;
                        }
                    }
                    // Relayout after changing sizes and display styles so the bar shows them at
                    // once.
                    bar.PerformLayout();
                }
                SetDefaultStyle(ctl);
            }
        }

        public void ShowMessageBox(string msg)
        {
            MessageBox.Show(msg);
        }

        protected LabelMessage MsgTips { get; set; }

        /// <summary>
        /// 初始化LabelMessage控件
        /// </summary>
        private void InitLabelMsg()
        {
            MsgTips = new LabelMessage();
            MsgTips.SetControlHost(this);
        }

        #region IFormContainer 默认实现

        public void ShowMessage(string msg)
        {
            // Callable from worker threads: off the UI thread the call is re-dispatched through
            // Invoke and reaches the else branch there.
            if (InvokeRequired)
            {
                Action<string> action = ShowMessage; this.Invoke(action, msg);
            }
            else
            {
                MsgTips.ShowTips(msg);
            }
        }

        public bool ShowQuestion(string msg, string caption = null, params object[] msgArgs)
        {
            // msg is treated as a format string, so literal braces in it must be doubled even when
            // no msgArgs are passed.
            string txt = string.Format(msg, msgArgs);
            // Cancel is the default button, so pressing Enter declines; only OK returns true.
            var msgResult =
                MessageBox.Show(
                    txt,
                    caption,
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button2);
            return msgResult == DialogResult.OK;
        }
        #endregion

        #region 后台等待处理
        /// <summary>
        /// 后台处理
        /// </summary>
        /// <param name="WorkHandle"></param>
        /// <param name="WorkAfterHandle"></param>
        public void StartWorking(Action WorkHandle, Action WorkAfterHandle = null)
        {
            // Uses alpha 125 and a progress maximum of 0.
            StartWorking(125, 0, (layer) => WorkHandle(), WorkAfterHandle);
        }

        public void StartWorking(int progressMax, Action<IOpaqueLayer> WorkHandle, Action WorkAfterHandle = null)
        {
            StartWorking(125, progressMax, WorkHandle, WorkAfterHandle);
        }

        /// <summary>
        /// 后台等待处理框
        /// </summary>
        /// <param name="alpha"></param>
        /// <param name="progressMax"></param>
        /// <param name="WorkHandle"></param>
        /// <param name="WorkAfterHandle"></param>
        public void StartWorking(byte alpha, int progressMax, Action<IOpaqueLayer> WorkHandle, Action WorkAfterHandle = null)
        {
            // The layer is shown over this form before the task starts.
            OpaqueLayer opaLayer = new OpaqueLayer(alpha);
            opaLayer.ShowLayer(this, progressMax);

            // The task only coordinates: WorkHandle itself runs on the UI thread through Invoke,
            // and the task waits for it to finish.
            Task.Factory.StartNew(() =>
            {
                Exception workError = null;
                try
                {
                    // Control.Invoke rethrows an exception from WorkHandle here, so it is caught
                    // and reported after the layer is gone.
                    this.Invoke(WorkHandle, opaLayer);
                }
                catch (Exception ex)
                {
                    workError = ex;
                }

                // Cleanup runs on the UI thread in this order: hide and dispose the layer, show
                // any error, then run WorkAfterHandle, which runs even when the work failed.
                this.Invoke(new Action(() =>
                {
                    opaLayer.HideOpaqueLayer();
                    opaLayer.Dispose();

                    if (workError != null)
                    {
                        ShowMessageBox(workError.Message);
                    }

                    if (WorkAfterHandle != null)
                    {
                        // Already on the UI thread here, so this Invoke runs WorkAfterHandle
                        // directly.
                        this.Invoke(WorkAfterHandle);
                    }
                }));
            });
        }
        #endregion

        #region TabPage菜单
        private void InitTabHeadMenu()
        {
            // Removing before adding keeps one handler per item if Load runs more than once.
            this.tsmiCloseForm.Click -= TsmiCloseForm_Click;
            this.tsmiCloseForm.Click += TsmiCloseForm_Click;

            this.tsmiColeOtherForm.Click -= TsmiCloseOtherForm_Click;
            this.tsmiColeOtherForm.Click += TsmiCloseOtherForm_Click;

            this.tsmiCloseAllForm.Click -= TsmiCloseAllForm_Click;
            this.tsmiCloseAllForm.Click += TsmiCloseAllForm_Click;
        }

        protected void TsmiCloseForm_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        protected void TsmiCloseOtherForm_Click(object sender, EventArgs e)
        {
            // DocumentsToArray takes a snapshot, so closing documents inside the loop does not
            // alter the collection being enumerated; this form is skipped.
            var docks = DockPanel.DocumentsToArray();
            foreach (IDockContent form in docks)
            {
                if (!form.Equals(this))
                {
                    form.DockHandler.Close();
                }
            }
        }
        protected void TsmiCloseAllForm_Click(object sender, EventArgs e)
        {
            var docks = DockPanel.DocumentsToArray();
            foreach (IDockContent form in docks)
            {
                // Closes this form as well.
                form.DockHandler.Close();
            }
        }

        protected internal void ADSearch(List<AdSearchDetail> searchList, Action SearchAfter, DataGridView dgv = null)
        {
            string vgvName = dgv?.Name;
            // With no grid or an unnamed one, the search form is keyed to the name "dgv".
            if (StringExtend.IsEmpty(vgvName)) vgvName = "dgv";

            var frm = new FrmADSearch(searchList, vgvName);
            // SearchAfter runs only when ShowSearch returns true.
            if (frm.ShowSearch(this))
            {
                SearchAfter();
            }
        }

        protected internal void ADSearch(ArgPageData searchArg, Action SearchAfter, DataGridView dgv = null)
        {
            // Forwards the argument's own AdSearchList to the list overload, as the BLL overload
            // does.
            ADSearch(searchArg.AdSearchList, SearchAfter, dgv);
        }

        protected internal void ADSearch(BLLBase bll, Action SearchAfter, DataGridView dgv = null)
        {
            ADSearch(bll.AdSearchList, SearchAfter, dgv);
        }
        #endregion

        #region keyDown
        private void InitKeyDown()
        {
            // The handler is subscribed only for managers, so both the modal nudge keys and the
            // tool shortcuts exist only for them; KeyPreview lets the form see keys before the
            // focused control.
            if (IsManager)
            {
                this.KeyDown += this.Form_KeyDown;
                this.KeyPreview = true;
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Modal)
            {
                // ModifierKeys must equal Control exactly, so Ctrl+Shift+arrow does nothing; each
                // press moves a modal form 10 pixels, e.g. Ctrl+Left takes Left from 200 to 190.
                if (Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.Left)
                {
                    this.Left -= 10;
                }

                if (Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.Right)
                {
                    this.Left += 10;
                }

                if (Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.Up)
                {
                    this.Top -= 10;
                }
                if (Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.Down)
                {
                    this.Top += 10;
                }
            }

            // Manager status is checked again at each press.
            if (!IsManager) return;
            if (Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.Oemtilde)//重置DataGridView列属性
            {
                // Each tool form is owned by this form and shown modally, so the handler waits
                // until it closes.
                FrmGridColumn frm = new FrmGridColumn();
                frm.MinimizeBox = false;
                frm.Owner = this;
                frm.ShowDialog();
            }

            if (Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.D1)//显示gridView
            {
                FrmGridCombox frm = new FrmGridCombox();
                frm.MinimizeBox = false;
                frm.Owner = this;
                frm.ShowDialog();
            }

            if (Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.D2)//打开打印配置列表
            {
                var frm = new FrmCfgPrint();
                frm.MinimizeBox = false;
                frm.Owner = this;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 设置快捷热键，Administrator  用户生效
        /// </summary>
        /// <param name="key"></param>
        /// <param name="OnExecHandle"></param>
        protected void SetFormKeyDown(Keys key, Action OnExecHandle)
        {
            if (!IsManager) return;

            // Each call creates a handler bound to its own key and action, so several keys can be
            // registered side by side.
            this.KeyDown -= HotKey_KeyDown;
            this.KeyDown += HotKey_KeyDown;
            void HotKey_KeyDown(object sender, KeyEventArgs e)
            {
                if (!IsManager) return;

                // Fires only on exactly Ctrl plus the key; a null action is ignored.
                if (Control.ModifierKeys == Keys.Control && e.KeyCode == key)
                {
                    OnExecHandle?.Invoke();
                }
            }
        }

        /// <summary>
        /// ctrl + P 脚本工具
        /// </summary>
        /// <param name="OnExecHandle"></param>
        protected void SetCopyKeyDown(Action OnExecHandle)
        {
            // Ctrl+P is also the default key of SetCopyInsertSql, so a form using both runs both
            // handlers.
            SetFormKeyDown(Keys.P, OnExecHandle);
        }

        protected string GetCopyInsertSql<T>(DataGridView dgv, params string[] ignoreFields)
            where T : class, new()
        {
            // Null when the grid's DataSource is not a List<T>, such as a BindingSource or a
            // DataTable.
            var SourceList = dgv.DataSource as List<T>;

            List<string> IfList = new List<string>();
            if (ignoreFields?.Length > 0)
            {
                IfList.AddRange(ignoreFields);
            }

            var type = typeof(T);
            // Properties whose EntityAttribute marks them IsNotField are passed to GetInsertSQL as
            // ignored fields together with ignoreFields.
            var lst = type.GetProperties();
            foreach (var PropertyInf in lst)
            {
                EntityAttribute attr = ReflectionHelper.GetCustomAttribute<EntityAttribute>(PropertyInf);
                if (attr.IsNotField)
                {
                    IfList.Add(PropertyInf.Name);
                }
            }

            string result = SqlScriptTool.GetInsertSQL(SourceList, IfList.ToArray());

            return result;
        }

        protected virtual void SetCopyInsertSql<T>(DataGridView dgv, Keys key, params string[] ignoreFields)
            where T : class, new()
        {
            if (!IsManager) return;

            this.KeyDown -= CopyInsertSql_KeyDown;
            this.KeyDown += CopyInsertSql_KeyDown;
            void CopyInsertSql_KeyDown(object sender, KeyEventArgs e)
            {
                if (!IsManager) return;

                if (Control.ModifierKeys == Keys.Control && e.KeyCode == key)
                {
                    string result = GetCopyInsertSql<T>(dgv, ignoreFields);
                    // An empty script only shows a tip; otherwise the script replaces the
                    // clipboard text and a message box confirms it.
                    if (StringExtend.IsEmpty(result))
                    {
                        ShowMessage("没有可复制的数据");
                        return;
                    }
                    else
                    {
                        Clipboard.SetText(result.ToString());
                        MessageBox.Show("sql 脚本已经赋值到剪切板！");
                    }
                }
            }
        }

        protected virtual void SetCopyInsertSql<T>(DataGridView dgv, params string[] ignoreFields)
            where T : class, new()
        {
            // These overloads default the key to Ctrl+P.
            SetCopyInsertSql<T>(dgv, Keys.P, ignoreFields);
        }

        protected virtual void SetCopyInsertSql<T>(DataGridView dgv)
            where T : class, new()
        {
            SetCopyInsertSql<T>(dgv, Keys.P);
        }
        #endregion

        /// <summary>
        /// 可重启设置获取的列表头数据
        /// </summary>
        /// <param name="col"></param>
        protected virtual void ResetGridColumn(Sys_GridColumn col)
        {
        }

        #region DataGridView 公共列属性简化
        /// <summary>
        /// 自动初始化DataGridView
        /// </summary>
        private void InitAutoGridView()
        {
            if (AutoInitGridView == false)
            {
                return;
            }

            // ResetGridColumn is passed as a callback, so subclasses can adjust the column data
            // the helper hands to it.
            FormGridViewEx.InitGridView(this, ResetGridColumn);
        }
        #endregion

        #region 初始化 CoBoxGrid
        [Browsable(false)]
        public ComboxGrid CoBoxGrid
        {
            get
            {
                // Created once; the two virtual handlers are hooked at creation, so subclasses
                // override them rather than subscribing.
                if (_CoGrid == null)
                {
                    _CoGrid = new ComboxGrid();
                    _CoGrid.OnBeforeShowGridView += CoBoxGrid_OnBeforeShow;
                    _CoGrid.OnSelectedRowItem += CoBoxGrid_OnSelected;
                }
                return _CoGrid;
            }
        }

        protected virtual void CoBoxGrid_OnSelected(EditText txt, object selItem)
        {

        }

        protected virtual void CoBoxGrid_OnBeforeShow(ComboxGridArgs obj)
        {
        }

        /// <summary>
        /// 初始化可查询的
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public ComboxGridArgs[] InitCoBoxGrid(params ArgInitCoBoxGrid[] args)
        {
            var result = FormGridComboxEx.InitCoBoxGrid(this, CoBoxGrid, args);
            return result;
        }

        /// <summary>
        /// 初始化可查询的
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="GetDataSource"></param>
        /// <returns></returns>
        public ComboxGridArgs InitCoBoxGrid(EditText txt, Func<string, object> GetDataSource)
        {
            ArgInitCoBoxGrid arg = new ArgInitCoBoxGrid()
            {
                Txt = txt,
                GetDataSource = GetDataSource
            };

            var result = InitCoBoxGrid(arg);
            // Returns the first result for the single text box, or null if the helper returned
            // null.
            return result != null ? result.FirstOrDefault() : null;
        }
        #endregion

        #region 动态编译的窗体创建
        protected virtual FrmBase CreateForm(string name)
        {
            // Builds the form by name through ObjectFactory; subclasses can override this to build
            // forms another way.
            FrmBase form = ObjectFactory.GetObject<FrmBase>(name);
            return form;
        }
        #endregion

        #region 打印处理
        protected internal List<Sys_PrintConfig> PrintConfigs { get; set; }

        /// <summary>
        /// The Print and PrintArg overloads differ only in what they pass: the detail data or null,
        /// and the print index, which defaults to 0.
        /// </summary>
        public void Print(object detailData, int printIndex, params object[] args)
        {
            PrintHelper.Print(this, detailData, args, printIndex);
        }

        public void Print(object detailData, params object[] args)
        {
            PrintHelper.Print(this, detailData, args, 0);
        }

        public void PrintArg(int printIndex, params object[] args)
        {
            PrintHelper.Print(this, null, args, printIndex);
        }

        public void PrintArg(params object[] args)
        {
            PrintHelper.Print(this, null, args, 0);
        }

        public void Print(PrintReportArg arg, int printIndex)
        {
            PrintHelper.Print(this, arg, printIndex);
        }
        #endregion

        #region 事件消息处理

        private void InitSubscribeEvent()
        {
            // A fresh GUID on each load, so every open form has a distinct ID.
            _EventID = Guid.NewGuid().ToString();
        }

        private string _EventID;

        #region IEventSubscribe 组件 实现该类接口
        /// <summary>
        /// 当前类唯一的ID
        /// </summary>
        [Browsable(false)]
        public string ID => _EventID;

        /// <summary>
        /// 事件名称
        /// </summary>
        [Browsable(false)]
        public virtual string EventCaption => "[EvtaVia.Form.Event]";

        /// <summary>
        /// 序号
        /// </summary>
        [Browsable(false)]
        public virtual int OrderNo { get; }


        /// <summary>
        /// 事件触发，入口函数
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public virtual TriggerResult Execute(TriggerArg arg)
        {
            // The overloads form a chain: TriggerArg to tag and values, then the first key and
            // value, then tag and key, then key alone. A subclass overrides the level it needs and
            // the others fall through to it.
            return Execute(arg?.Tag, arg.Values);
        }

        public virtual TriggerResult Execute(object tag, DictExtend Values)
        {
            // Only the first entry of Values as enumerated is used, e.g. a single entry "a"="1"
            // becomes Execute(tag, "a", "1"); an empty dictionary gives a null key and value.
            string key = Values.Keys.FirstOrDefault();
            string val = Values.Values.FirstOrDefault();
            return Execute(tag, key, val);
        }

        /// <summary>
        /// 默认第一个值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        public virtual TriggerResult Execute(object tag, string key, string val)
        {
            return Execute(tag, key);
        }

        public virtual TriggerResult Execute(object tag, string key)
        {
            return Execute(key);
        }

        public virtual TriggerResult Execute(string key)
        {
            // Fallback when no override handles the key: code -999 with a fixed message.
            return new TriggerResult(-999, "Evtavia.FrmBase 默认返回");
        }
        #endregion

        /// <summary>
        /// 事件是否已经释放
        /// </summary>
        bool IEventSubscribe.IsDisposed => IsDisposed;


        #region 便捷函数
        /// <summary>
        /// 请在窗体的 Load 或窗体构造 函数中订阅自身事件
        /// </summary>
        protected void SubscribeFormEvent()
        {
            // Registers this form as a subscriber with EventTool.
            EventTool.Subscribe(this);
        }

        protected TriggerResult TriggerEvent(TriggerArg arg)
        {
            // Sender is always overwritten with this form, and an empty EventName falls back to
            // EventName, "[EvtaVia.Form.Event]" by default; the trigger runs synchronously and its
            // result is returned.
            arg.Sender = this;
            if (StringExtend.IsEmpty(arg.EventName))
            {
                arg.EventName = EventName;
            }
            return EventTool.TriggerSync(arg);
        }

        protected TriggerResult TriggerEvent(DictExtend argDict, string eventName = null)
        {
            var arg = new TriggerArg() { EventName = eventName };
            // Copies argDict into the new argument's Values; a null eventName is replaced by
            // EventName in the overload called next.
            arg.Values.SetObject(argDict);
            return TriggerEvent(arg);
        }

        protected TriggerResult TriggerEvent(string key, object tag, string val = "")
        {
            TriggerArg arg = new TriggerArg();
            arg.Tag = tag;
            arg.Values.SetValue(key, val);
            return TriggerEvent(arg);
        }

        protected TriggerResult TriggerEvent(string key, string val)
        {
            return TriggerEvent(key, null, val);
        }

        protected TriggerResult TriggerEvent(string key)
        {
            // TriggerEvent("k") sends key "k" with an empty value and no tag.
            return TriggerEvent(key, "");
        }
        #endregion
        #endregion


        #region Login
        public string CurrUserId => LoginUser.UserId;

        public string CurrUserName => LoginUser.UserName;

        public string CurrDeptId => LoginUser.DeptId;
        #endregion

        #region ShowInput
        public bool ShowInput(Func<string, ApiResult> SaveHandle, string title, string defaultStr = null)
        {
            FrmInput frm = new FrmInput(SaveHandle, defaultStr);

            if (!StringExtend.IsEmpty(title))
            {
                frm.Text = title;
            }
            // True only when the input dialog closes with OK; a blank title keeps the dialog's own
            // caption.
            return frm.ShowDialog() == DialogResult.OK;
        }
        #endregion
    }
}
