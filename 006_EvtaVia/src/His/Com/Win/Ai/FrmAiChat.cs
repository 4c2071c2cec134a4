/*
 * Builds and runs an AI chat window in code: a left list of past sessions, and a main area with a
 * top bar, a scrollable column of chat bubbles and an input card with send and stop buttons.
 * Server calls for config, session list, messages, delete and streamed chat run on worker tasks
 * and return to the UI thread through UiInvoke, which drops them once the form is closing or
 * disposed. During streaming, worker callbacks only append text to a locked StringBuilder. A 60 ms
 * UI timer copies the unflushed tail into the current AI bubble, and FinishStream or FailStream
 * then sets the final text. The form is also an application message filter, so wheel messages over
 * the bubble area scroll that area even when a bubble's RichTextBox would take them.
 */
using System;
using System.Drawing;
using System.Text;
using System.Net;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EvtaVia;
using EvtaVia.Win;
using static His.Com.Ai.AiChat;

namespace His.Com.Win.Ai
{
/// <summary>
/// AI 问答助手 —— 终端用户的 AI 对话框
/// <para>
/// 版式：左侧圆角浅色会话列表（新建/切换）；右侧为对话区 ——
/// 顶栏（标题 / 提示 / 模型名）+ 圆角气泡消息区（用户 / AI，
/// AI 答复以 Markdown 渲染）+ 输入卡片 + 发送/停止按钮组。
/// </para>
/// <para>
/// 气泡为自定义控件 <see cref="ChatBubble"/>（内嵌 RichTextBox 承载文本/Markdown）。
/// 数据经 AiChatBLL 访问服务端。
/// </para>
/// </summary>
public class FrmAiChat : FrmBase, IMessageFilter
{
    #region 设计常量（白色简洁版式）

    private const int CardPad = 12;                  // 卡片/背景内边距
    private const int CardInnerPad = 12;             // 输入卡内边距
    private const int CardRadius = 10;               // 卡片圆角
    private const int SideWidth = 260;               // 会话列表宽度
    private const int InputHeight = 56;              // 输入框高度
    private const int BtnWidth = 88;                 // 发送/停止按钮宽度
    /// <summary>
    /// The 164 follows the vertical stack laid out in OnComposerResize: 12 top gap, 80 input card
    /// (56 + 12*2), 8 gap, 30 button row, 6 gap, 16 disclaimer, 12 bottom.
    /// </summary>
    private const int ComposerHeight = 12 + 80 + 8 + 30 + 6 + 16 + 12; // 164
    /// <summary>
    /// Appended to the answer in FinishStream when the final event reports truncation and the round
    /// was not stopped.
    /// </summary>
    private const string TruncateMark = "\n\n*（已达本次输出上限，回答被截断 —— 可以回复「继续」让我接着说，或请管理员调大服务端 AI配置(Cfg_Dict 1011) 的 MaxTokens）*";

    #endregion

    #region 控件

    private RoundPanel _sidePanel;         // 置左 260、白色圆角卡片
    private Panel _btnNewHost;             // 置顶 50（「＋新对话」按钮宿主，作会话面板子控件）
    private Button _btnNew;                // 「＋ 新对话」
    private ListBox _lstSessions;          // 会话列表
    private Panel _mainPanel;              // 填充，聊天主区
    private Panel _topBar;                 // 置顶 44（标题 / 提示 / 模型名）
    private Label _lblTitle;
    private Label _lblTip;
    private Label _lblModel;
    private Panel _chatArea;               // 可滚动消息区（气泡容器；滚轮由 PreFilterMessage 接管）
    private RoundPanel _chatBox;           // 圆角卡片
    private Panel _composer;               // 置底 ComposerHeight、背景 CanvasBack
    private RoundPanel _inputCard;         // 输入卡
    private TextBox _txtInput;             // 在输入卡内 (12, 12)，宽=卡宽-24，可多行
    private Button _btnSend;
    private Button _btnStop;               // 初始 Enabled=false
    private Label _lblDisclaimer;
    private ContextMenuStrip _bubbleMenu;  // 气泡右键「复制」菜单
    private Timer _uiTimer = null!;        // 把流式正文批量刷进气泡的 UI 计时器

    #endregion

    private readonly AiChatBLL _bll = new AiChatBLL();
    /// <summary>
    /// Guards _answer and _flushedLen. Worker threads append under it, while the UI timer and
    /// TakeAnswer read under it.
    /// </summary>
    private readonly object _answerLock = new object();
    private readonly StringBuilder _answer = new StringBuilder();     // 流式答复累积缓冲（线程安全）
    private readonly List<ChatBubble> _bubbles = new List<ChatBubble>();
    /// <summary>
    /// True while the view should follow new text to the bottom. It is cleared when the user
    /// scrolls more than 80 px above the end (see IsAtBottom).
    /// </summary>
    private bool _autoScroll = true;
    private RetChatCfg? _cfg;
    private string? _sessionId;            // 当前对话；空=新对话
    private volatile HttpWebRequest? _req; // 流式请求（停止/关闭时 Abort）
    private ChatBubble? _aiBubble;         // 当前流式 AI 气泡
    /// <summary>
    /// Number of characters of _answer already pushed into _aiBubble. It is advanced inside
    /// _answerLock by the timer and reset to 0 together with the buffer.
    /// </summary>
    private int _flushedLen;
    /// <summary>
    /// Set when a stream starts, so the first flushed delta clears the "thinking" placeholder
    /// before appending.
    /// </summary>
    private bool _showWaitHint;
    /// <summary>
    /// True from StartStream until FinishStream or FailStream. Meanwhile it blocks sending, session
    /// switching and NewChat.
    /// </summary>
    private bool _streaming;
    /// <summary>
    /// Set by StopStream so that the abort error arriving in FailStream is shown as a user stop,
    /// not as a failure.
    /// </summary>
    private bool _userStopped;
    /// <summary>
    /// Set at the start of OnFormClosing. UI callbacks and the timer check it, so late worker
    /// results are dropped.
    /// </summary>
    private bool _closed;
    private bool _loadingSessions;         // 程序性更新列表选中时屏蔽切换事件
    private bool _layingOut;               // 布局重算重入保护

    public FrmAiChat()
    {
        // Controls are built first. The timer then runs for the form's whole life and is stopped
        // in OnFormClosing, where the filter added below is also removed.
        BuildUi();
        _uiTimer = new Timer { Interval = 60 };
        _uiTimer.Tick += OnUiTimerTick;
        _uiTimer.Start();
        // As an application filter, PreFilterMessage sees wheel messages posted to any window of
        // this thread, not only this form.
        Application.AddMessageFilter(this);
    }

    // 整窗代码构建：左侧会话列表 + 主区（顶栏/消息区/输入区）。
    private void BuildUi()
    {
        Text = "AI 智能助手";
        StartPosition = FormStartPosition.CenterScreen;
        ClientSize = new Size(1120, 740);
        MinimumSize = new Size(820, 560);
        Font = new Font("Microsoft YaHei UI", 9F);
        BackColor = AiTheme.CanvasBack;
        Padding = new Padding(CardPad);

        // These three are built before _mainPanel, which adds them as children. The Fill control
        // _chatBox is added first so it is docked last and takes only the space left by the top
        // bar and composer.
        BuildChatArea();
        BuildComposer();
        BuildTopBar();

        _mainPanel = new Panel { Dock = DockStyle.Fill, BackColor = AiTheme.CanvasBack, Padding = new Padding(CardPad, 0, 0, 0) };
        _mainPanel.Controls.Add(_chatBox);
        _mainPanel.Controls.Add(_composer);
        _mainPanel.Controls.Add(_topBar);

        BuildSidePanel();

        // _mainPanel (Fill) is added before _sidePanel (Left), so the side column is docked first
        // and the main area fills the rest.
        Controls.Add(_mainPanel);
        Controls.Add(_sidePanel);
        // Must run after BuildSidePanel, because it attaches a menu to _lstSessions.
        InitContextMenus();
    }

    // 左侧会话列表：置左 260 白色圆角卡片；顶部「＋新对话」置顶 50，
    // 余下区域为自绘会话列表 _lstSessions。
    private void BuildSidePanel()
    {
        _btnNew = new Button
        {
            Dock = DockStyle.Fill,
            Text = "＋  新对话",
            FlatStyle = FlatStyle.Flat,
            BackColor = AiTheme.PrimaryLight,
            ForeColor = AiTheme.Primary,
            Font = new Font("Microsoft YaHei UI", 9.5F, FontStyle.Bold),
            Cursor = Cursors.Hand
        };
        _btnNew.FlatAppearance.BorderSize = 0;
        _btnNew.FlatAppearance.MouseOverBackColor = AiTheme.HoverBack;
        _btnNew.FlatAppearance.MouseDownBackColor = AiTheme.PrimaryLight;
        _btnNew.Click += (s, e) => NewChat();

        _btnNewHost = new Panel
        {
            Dock = DockStyle.Top,
            Height = 12 + 30 + 8,              // 置顶 50
            Padding = new Padding(0, 0, 0, CardRadius),  // 与下方列表留出间距
            BackColor = AiTheme.CardBack
        };
        _btnNewHost.Controls.Add(_btnNew);            // 置顶、全宽

        // Owner-drawn with a fixed 46 px row. OnDrawSessionItem places the title at +5 and the
        // subtitle at +25 inside the inset block.
        _lstSessions = new ListBox
        {
            Dock = DockStyle.Fill,
            BorderStyle = BorderStyle.None,
            IntegralHeight = false,
            ItemHeight = 46,
            DrawMode = DrawMode.OwnerDrawFixed,
            BackColor = AiTheme.CardBack,
            ForeColor = AiTheme.TextMain
        };
        _lstSessions.DrawItem += OnDrawSessionItem;
        // Also fires on programmatic selection changes, which is why ApplySessions and NewChat
        // raise _loadingSessions around them.
        _lstSessions.SelectedIndexChanged += OnSessionSelected;

        _sidePanel = new RoundPanel
        {
            Dock = DockStyle.Left,
            Width = SideWidth,                  // 固定左列宽
            BackColor = AiTheme.CardBack,
            BorderColor = AiTheme.CardBorder,
            Radius = CardRadius,
            Padding = new Padding(CardPad)
        };
        _sidePanel.Controls.Add(_lstSessions);        // Fill，在按钮区下方
        _sidePanel.Controls.Add(_btnNewHost);         // 置顶 50
    }

    // 会话项自绘：
    // - 先以底色填充整项消除残影；
    // - Bounds 各边缩 2px，宽高<=6 直接 return；
    // - 选中项以抗锯齿圆角块高亮；
    // - 标题与副标题经 TextRenderer 绘制，超长省略。
    private void OnDrawSessionItem(object? sender, DrawItemEventArgs e)
    {
        // Both bounds are checked before the item is read, since an index of -1 or one past a
        // refreshed list can reach this handler.
        if (e.Index < 0 || e.Index >= _lstSessions.Items.Count) return;
        var g = e.Graphics;
        using (var back = new SolidBrush(AiTheme.CardBack)) g.FillRectangle(back, e.Bounds);
        if (_lstSessions.Items[e.Index] is not SessionItem item) return;
        bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
        // Example: a 236 x 46 row gives a 232 x 42 block offset by 2 px. Math.Max keeps a very
        // narrow row from producing a negative size.
        var block = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, Math.Max(0, e.Bounds.Width - 4), Math.Max(0, e.Bounds.Height - 4));
        if (block.Width <= 6 || block.Height <= 6) return;   // 边界自检
        if (selected)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using var path = AiTheme.RoundRect(block, 8);
            using (var fill = new SolidBrush(AiTheme.PrimaryLight))
                g.FillPath(fill, path);
        }
        string title = string.IsNullOrEmpty(item.Data.Title) ? "新对话" : item.Data.Title;
        // AddTime is used when LastTime is null. FormatTime shows HH:mm for today and MM-dd
        // otherwise.
        string sub = $"{FormatTime(item.Data.LastTime ?? item.Data.AddTime)} · {item.Data.MsgCount} 条";
        // Text is inset 10 px on each side. Its width never drops below 10, so DrawText always
        // gets a positive rectangle.
        int tx = block.X + 10, tw = Math.Max(10, block.Width - 20);
        TextRenderer.DrawText(g, title, selected ? ItemFontBold : ItemFont, new Rectangle(tx, block.Y + 5, tw, 20), selected ? AiTheme.Primary : AiTheme.TextMain,
            TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);
        TextRenderer.DrawText(g, sub, ItemSubFont, new Rectangle(tx, block.Y + 25, tw, 16), AiTheme.TextSub,
            TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);
    }

    // 顶栏：标题 / 提示 / 模型名。
    private void BuildTopBar()
    {
        _lblTitle = new Label
        {
            Text = "AI 智能助手",
            AutoSize = false,
            Location = new Point(12, 0),
            Size = new Size(180, 44),
            TextAlign = ContentAlignment.MiddleLeft,
            Font = new Font("Microsoft YaHei UI", 10.0F, FontStyle.Bold),
            ForeColor = AiTheme.TextMain
        };
        _lblTip = new Label
        {
            AutoSize = false,
            Location = new Point(200, 0),
            Size = new Size(560, 44),
            TextAlign = ContentAlignment.MiddleLeft,
            ForeColor = AiTheme.TextSub
        };
        _lblModel = new Label
        {
            AutoSize = false,
            Location = new Point(770, 0),
            Size = new Size(290, 44),
            TextAlign = ContentAlignment.MiddleRight,
            ForeColor = AiTheme.TextSub
        };
        _topBar = new Panel { Dock = DockStyle.Top, Height = 44, BackColor = AiTheme.CanvasBack };
        _topBar.Controls.Add(_lblModel);
        _topBar.Controls.Add(_lblTip);
        _topBar.Controls.Add(_lblTitle);
        _topBar.Resize += OnTopBarResize;
    }

    private void OnTopBarResize(object? sender, EventArgs e)
    {
        int w = _topBar.ClientSize.Width;
        if (w <= 0) return;
        int modelW = 290;
        // Pins the model label to the right edge and lets the tip label fill the gap after the
        // title. Example: width 800 gives modelX = 800-12-290 = 498, a 290 px model label and a
        // 290 px tip (498-8-200). Below a width of 562, modelX stays at 260 and the model label
        // shrinks, reaching zero at 272, while the tip never drops below 60.
        int modelX = Math.Max(SideWidth, w - 12 - modelW);
        _lblModel.Location = new Point(modelX, 0);
        _lblModel.Size = new Size(Math.Max(0, w - 12 - modelX), 44);
        _lblTip.Size = new Size(Math.Max(60, modelX - 8 - 200), 44);
    }

    // 消息气泡区（圆角卡片容器）：白色 _chatArea 为 AutoScroll 面板，承载 ChatBubble 列表。
    // 滚轮滚动由 PreFilterMessage 接管，见其注释。
    private void BuildChatArea()
    {
        _chatArea = new Panel
        {
            Dock = DockStyle.Fill,
            AutoScroll = true,
            // 宽至少 1：Mono 在区域很窄时会把空画布的横向滚动条 Maximum 设为 -1，随后赋 Value = 0 抛异常
            AutoScrollMinSize = new Size(1, 0),
            BackColor = AiTheme.CardBack,
            Padding = new Padding(0)
        };
        _chatArea.Resize += OnChatAreaResize;
        // Only sees wheel events that reach the panel itself. Wheel input over bubbles is taken by
        // PreFilterMessage instead.
        _chatArea.MouseWheel += OnChatAreaMouseWheel;

        _chatBox = new RoundPanel
        {
            Dock = DockStyle.Fill,
            BackColor = AiTheme.CardBack,
            BorderColor = AiTheme.CardBorder,
            Radius = CardRadius,
            Padding = new Padding(CardPad)
        };
        _chatBox.Controls.Add(_chatArea);
    }

    // 输入卡片（圆角）：多行输入框在卡片内，高度 InputHeight；
    // 回车发送（DoSend），Shift+Enter 换行；
    // 卡片下方为按钮组 发送/停止 → DoSend/StopStream，最底一行为免责声明。
    private void BuildComposer()
    {
        // OnComposerResize overwrites this location and size, and those of the card and buttons,
        // whenever the composer is resized.
        _txtInput = new TextBox
        {
            Multiline = true,
            AcceptsReturn = true,
            ScrollBars = ScrollBars.Vertical,
            BorderStyle = BorderStyle.None,
            Font = new Font("Microsoft YaHei UI", 10.0F),
            BackColor = AiTheme.CardBack,
            Location = new Point(CardInnerPad, CardInnerPad),
            Size = new Size(660, InputHeight)
        };
        _txtInput.KeyDown += OnInputKeyDown;

        _inputCard = new RoundPanel
        {
            BackColor = AiTheme.CardBack,
            BorderColor = AiTheme.CardBorder,
            Radius = CardRadius,
            Location = new Point(0, 12),
            Height = InputHeight + CardInnerPad * 2
        };
        _inputCard.Controls.Add(_txtInput);

        _btnSend = new Button
        {
            Text = "发送",
            FlatStyle = FlatStyle.Flat,
            BackColor = AiTheme.Primary,
            ForeColor = Color.White,
            Location = new Point(686, 112),
            Size = new Size(BtnWidth, 30),
            Cursor = Cursors.Hand
        };
        _btnSend.FlatAppearance.BorderSize = 0;
        _btnSend.FlatAppearance.MouseOverBackColor = AiTheme.PrimaryDark;
        _btnSend.Click += (s, e) => DoSend();

        // Starts disabled. SetBusy enables it only while a stream runs.
        _btnStop = new Button
        {
            Text = "停止生成",
            FlatStyle = FlatStyle.Flat,
            BackColor = AiTheme.CardBack,
            ForeColor = AiTheme.TextSub,
            Location = new Point(590, 112),
            Size = new Size(BtnWidth, 30),
            Enabled = false,
            Cursor = Cursors.Hand
        };
        _btnStop.FlatAppearance.BorderColor = AiTheme.NeutralBorder;
        _btnStop.FlatAppearance.MouseOverBackColor = AiTheme.HoverBack;
        _btnStop.Click += (s, e) => StopStream();

        _lblDisclaimer = new Label
        {
            AutoSize = false,
            Location = new Point(12, 146),
            Size = new Size(784, 16),
            TextAlign = ContentAlignment.MiddleLeft,
            ForeColor = AiTheme.TextSub
        };

        _composer = new Panel { Dock = DockStyle.Bottom, Height = ComposerHeight, BackColor = AiTheme.CanvasBack };
        _composer.Controls.Add(_lblDisclaimer);
        _composer.Controls.Add(_btnStop);
        _composer.Controls.Add(_btnSend);
        _composer.Controls.Add(_inputCard);
        _composer.Resize += OnComposerResize;
    }

    private void OnComposerResize(object? sender, EventArgs e)
    {
        int w = _composer.ClientSize.Width;
        if (w <= 0) return;
        // Example: width 700 puts the card at y=12 with height 80. The buttons sit at btnY =
        // 12+80+8 = 100, with Send at x=600 and Stop at x=504. The disclaimer goes at y=136,
        // leaving 12 px of the 164 below it.
        _inputCard.Location = new Point(0, 12);
        _inputCard.Size = new Size(w, InputHeight + CardInnerPad * 2);
        _txtInput.Location = new Point(CardInnerPad, CardInnerPad);
        // The input keeps at least 160 px of width even if the composer is narrower.
        _txtInput.Size = new Size(Math.Max(160, w - CardInnerPad * 2), InputHeight);
        int btnY = 12 + _inputCard.Height + 8;
        _btnSend.Location = new Point(w - 12 - BtnWidth, btnY);
        _btnSend.Size = new Size(BtnWidth, 30);
        _btnStop.Location = new Point(w - 12 - BtnWidth * 2 - 8, btnY);
        _btnStop.Size = new Size(BtnWidth, 30);
        _lblDisclaimer.Location = new Point(12, btnY + 30 + 6);
        _lblDisclaimer.Size = new Size(Math.Max(80, w - 24), 16);
    }

    // 气泡右键菜单：「复制」/「复制全部内容」（源=气泡内嵌 RichTextBox）；
    // 会话列表右键菜单：「删除该对话」。
    private void InitContextMenus()
    {
        // DeleteSelectedSession acts on the current list selection.
        var sessionMenu = new ContextMenuStrip();
        var delSession = new ToolStripMenuItem("删除该对话");
        delSession.Click += (s, e) => DeleteSelectedSession();
        sessionMenu.Items.Add(delSession);
        _lstSessions.ContextMenuStrip = sessionMenu;

        // One shared menu serves every bubble. CopyBubbleText finds the clicked box through
        // SourceControl.
        _bubbleMenu = new ContextMenuStrip();
        var copyItem = new ToolStripMenuItem("复制");
        copyItem.Click += (s, e) => CopyBubbleText(all: false);
        var copyAllItem = new ToolStripMenuItem("复制全部内容");
        copyAllItem.Click += (s, e) => CopyBubbleText(all: true);
        _bubbleMenu.Items.Add(copyItem);
        _bubbleMenu.Items.Add(copyAllItem);
    }

    #region 生命周期 / 加载

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        SetTip("正在读取配置…");
        // Sending stays disabled until ApplyConfig confirms the service is enabled.
        _btnSend.Enabled = false;
        Task.Factory.StartNew(() =>
        {
            RetChatCfg? cfg = null;
            string? err = null;
            try
            {
                var ret = _bll.Config();
                // The result is tested as a boolean for success. A null result and a failed result
                // both become error text.
                if (ret == null || !ret) err = ret == null ? "服务端无返回" : ret.msg;
                else cfg = ret.data;
            }
            catch (Exception ex) { err = DescribeError(ex); }
            // ApplyConfig receives either a config or an error, and a config may also be null with
            // no error.
            UiInvoke(() => ApplyConfig(cfg, err));
        });
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        // Setting _closed first makes any UiInvoke or timer tick during shutdown return early.
        _closed = true;
        try { _uiTimer.Stop(); } catch { }
        // Aborting the live request ends the worker's stream read. The failure callback that
        // follows is dropped by UiInvoke because _closed is already set.
        try { _req?.Abort(); } catch { }
        try { Application.RemoveMessageFilter(this); } catch { }
        base.OnFormClosing(e);
    }

    private void ApplyConfig(RetChatCfg? cfg, string? err)
    {
        // The config request can complete after the window has closed.
        if (_closed || IsDisposed) return;
        _cfg = cfg;
        // Title, disclaimer and model name are applied even when the service is disabled. Each
        // replaces the default only when it is non-empty.
        if (cfg != null)
        {
            if (!string.IsNullOrEmpty(cfg.Title)) Text = cfg.Title;
            if (!string.IsNullOrEmpty(cfg.Disclaimer)) _lblDisclaimer.Text = cfg.Disclaimer;
            if (!string.IsNullOrEmpty(cfg.Model)) _lblModel.Text = cfg.Model;
        }
        if (err != null)
        {
            SetTip("连接服务端失败：" + err);
            return;
        }
        if (cfg == null || !cfg.Enabled)
        {
            SetTip("AI 服务未配置：请在服务端配置字典 Cfg_Dict（CfgType=1011 AI配置）中启用(Enabled)并填写 BaseUrl 与 ApiKey");
            return;    // 发送按钮保持禁用
        }
        SetTip(string.Empty);
        _btnSend.Enabled = true;
        _txtInput.Focus();
        // Sessions are loaded only after an enabled config, so a failing or disabled service shows
        // no history.
        RefreshSessions();
    }

    #endregion

    #region 会话

    private void RefreshSessions()
    {
        Task.Factory.StartNew(() =>
        {
            ApiResultList<RetSession>? ret = null;
            string? err = null;
            try
            {
                // Requests at most 50 sessions.
                ret = _bll.Sessions(new ArgSessionList { Top = 50 });
            }
            catch (Exception ex) { err = DescribeError(ex); }
            UiInvoke(() => ApplySessions(ret, err));
        });
    }

    private void ApplySessions(ApiResultList<RetSession>? ret, string? err)
    {
        if (_closed || IsDisposed) return;
        if (err != null)
        {
            SetTip("加载会话列表失败：" + err);
            return;
        }
        // A null result or null data gives an empty list, so the ListBox is simply cleared.
        var list = ret?.data ?? new List<RetSession>();
        string? keepId = _sessionId;
        // Clearing the items changes the selection, and the flag stops OnSessionSelected from
        // loading a session during the rebuild.
        _loadingSessions = true;
        try
        {
            _lstSessions.BeginUpdate();
            _lstSessions.Items.Clear();
            foreach (var s in list) _lstSessions.Items.Add(new SessionItem(s));
            _lstSessions.EndUpdate();
        }
        finally
        {
            _loadingSessions = false;
        }
    }

    private void OnSessionSelected(object? sender, EventArgs e)
    {
        // Selection changes made during a stream or during a programmatic rebuild load nothing.
        if (_loadingSessions || _streaming) return;
        if (_lstSessions.SelectedItem is not SessionItem sel) return;
        if (sel.Data.Id == _sessionId) return;      // 仅选中切换调用，不重复加载本会话
        LoadMessages(sel.Data.Id);
    }

    private void LoadMessages(string sessionId)
    {
        // _sessionId is set before the request so that a later switch can be detected when the
        // reply returns.
        _sessionId = sessionId;
        ClearMessages();
        SetTip("正在加载对话…");
        Task.Factory.StartNew(() =>
        {
            ApiResultList<RetMessage>? ret = null;
            string? err = null;
            try
            {
                ret = _bll.Messages(new ArgMessageList { SessionId = sessionId });
            }
            catch (Exception ex) { err = DescribeError(ex); }
            UiInvoke(() =>
            {
                if (_closed || IsDisposed) return;
                // Drops a reply for a session the user has since left, e.g. after clicking A and
                // then B before A's messages arrive.
                if (_sessionId != sessionId) return;
                if (err != null)
                {
                    SetTip("加载对话失败：" + err);
                    return;
                }
                SetTip(string.Empty);
                var list = ret?.data ?? new List<RetMessage>();
                // Role "user" gives a user bubble. For AI rows, status 1 shows an error and status
                // 2 adds the stopped note (see AddBubble).
                foreach (var m in list) AddBubble(m.Role == "user", m.Content, m.Status);
                // Layout and scrolling run once after all bubbles are added, not once per bubble.
                LayoutMessages();
                ScrollToEnd();
            });
        });
    }

    private void DeleteSelectedSession()
    {
        if (_lstSessions.SelectedItem is not SessionItem sel)
        {
            ShowMessage("请先选择要删除的对话");
            return;
        }
        if (!ShowQuestion("确定删除该对话？", "删除对话")) return;
        // Only the id is captured for the worker.
        string id = sel.Data.Id;
        Task.Factory.StartNew(() =>
        {
            string? err = null;
            try
            {
                var ret = _bll.Del(new ArgSessionDel { SessionId = id });
                if (ret == null || !ret) err = ret == null ? "服务端无返回" : ret.msg;
            }
            catch (Exception ex) { err = DescribeError(ex); }
            UiInvoke(() =>
            {
                if (_closed || IsDisposed) return;
                if (err != null)
                {
                    ShowMessageBox("删除失败：" + err);
                    return;
                }
                // If the deleted session is the one on screen, the view resets to an empty new
                // chat. The list is reloaded either way.
                if (_sessionId == id) NewChat();
                RefreshSessions();
            });
        });
    }

    private void NewChat()
    {
        // Ignored while streaming, so the buffer and bubble being filled are not cleared under the
        // stream.
        if (_streaming) return;
        _sessionId = null;
        // Buffer and flushed count are reset together. A _flushedLen larger than a shorter buffer
        // would make the timer skip new text until the buffer outgrew it.
        lock (_answerLock) _answer.Length = 0;
        _flushedLen = 0;
        ClearMessages();
        // ClearSelected raises SelectedIndexChanged, and the flag keeps that event from loading
        // anything.
        _loadingSessions = true;
        try { _lstSessions.ClearSelected(); }
        finally { _loadingSessions = false; }
        _txtInput.Clear();
        _txtInput.Focus();
        SetTip(string.Empty);
    }

    #endregion

    #region 发送 / 流式

    // 输入框回车发送；Shift+Enter 换行
    private void OnInputKeyDown(object? sender, KeyEventArgs e)
    {
        if (e.KeyCode != Keys.Return) return;
        if (e.Shift) return;                           // Shift+Enter 换行
        // Suppressing the key press stops the multiline box from inserting a newline into the text
        // about to be sent.
        e.SuppressKeyPress = true;
        e.Handled = true;
        DoSend();
    }

    private void DoSend()
    {
        // Also catches Enter during a stream, since the input is only read-only then, not
        // disabled.
        if (_streaming) return;
        string text = _txtInput.Text.Trim();
        if (text.Length == 0) return;
        // Reachable by pressing Enter while the Send button is still disabled after a failed or
        // disabled config.
        if (_cfg == null || !_cfg.Enabled)
        {
            ShowMessage("AI 服务未配置或已停用。");
            return;
        }
        _txtInput.Clear();
        // The user's text is shown at once, before any server round trip.
        AddBubble(isUser: true, text, status: 0);
        LayoutMessages();
        ScrollToEnd();
        StartStream(text);
    }

    private void StartStream(string question)
    {
        // State is reset before the placeholder bubble is created, so the first timer tick sees an
        // empty buffer and later clears the placeholder.
        _streaming = true;
        _userStopped = false;
        _showWaitHint = true;
        _req = null;
        lock (_answerLock) _answer.Length = 0;
        _flushedLen = 0;
        _aiBubble = AddBubble(isUser: false, "正在思考…", status: 0);
        LayoutMessages();
        ScrollToEnd();
        SetBusy(true);
        SetTip(string.Empty);

        // A null _sessionId means a new conversation. The session callback below stores the id the
        // server reports.
        var arg = new ArgChat { SessionId = _sessionId, Content = question };
        Task.Factory.StartNew(() =>
        {
            try
            {
                // The callbacks, in argument order, are: session info, text delta, finish,
                // failure, and the live request for aborting. Session and delta run on the worker
                // thread, while finish and failure are marshalled to the UI thread.
                _bll.ChatStream(arg,
                    ev =>
                    {
                        if (!string.IsNullOrEmpty(ev.SessionId)) _sessionId = ev.SessionId;
                    },
                    AppendDelta,
                    ev => UiInvoke(() => FinishStream(ev)),
                    msg => UiInvoke(() => FailStream(msg)),
                    req => _req = req);
            }
            catch (Exception ex)
            {
                // Exceptions thrown by the call itself end the round the same way as the failure
                // callback.
                string em = DescribeError(ex);
                UiInvoke(() => FailStream(em));
            }
        });
    }

    private void AppendDelta(string delta)
    {
        // Runs on the worker thread and touches only the locked buffer, never a control.
        if (string.IsNullOrEmpty(delta)) return;
        lock (_answerLock) _answer.Append(delta);     // 由 UI 计时器批量刷入气泡
    }

    private void OnUiTimerTick(object? sender, EventArgs e)
    {
        if (_closed || IsDisposed) return;
        string? delta = null;
        lock (_answerLock)
        {
            // Only the unflushed tail is copied. For example, length 120 with 80 flushed yields
            // the 40 characters from index 80, and _flushedLen becomes 120.
            int len = _answer.Length;
            if (len > _flushedLen)
            {
                delta = _answer.ToString(_flushedLen, len - _flushedLen);
                _flushedLen = len;
            }
        }
        // With no new text, or no bubble (after NewChat or a finished round), there is nothing to
        // draw.
        if (delta == null || _aiBubble == null) return;
        if (_showWaitHint)
        {
            _showWaitHint = false;
            _aiBubble.SetPlainText(string.Empty);
        }
        _aiBubble.AppendStreamText(delta);
        // Follows the growing answer only if the user has not scrolled away from the bottom.
        if (_autoScroll) ScrollToEnd();
    }

    private void FinishStream(SseEvent? ev)
    {
        // A finish arriving after FailStream or another finish has closed the round is ignored.
        if (!_streaming) return;
        _streaming = false;
        _req = null;
        _showWaitHint = false;
        string ans = TakeAnswer();
        // Status 2 marks a stopped answer. Truncation counts only when the round was not stopped.
        bool stopped = ev != null && ev.Status == 2;
        bool truncated = !stopped && ev != null && ev.Truncated == true;
        if (_aiBubble != null)
        {
            // An empty answer gets a plain-text note instead of Markdown. In the truncated case
            // that note is shown as an error.
            if (string.IsNullOrEmpty(ans))
            {
                if (stopped) _aiBubble.SetPlainText("（已停止生成）");
                else if (truncated) _aiBubble.SetPlainText("（模型只产出了思考内容，正文撞上输出上限，请调大服务端 AI配置(Cfg_Dict 1011) 的 MaxTokens）", isError: true);
                else _aiBubble.SetPlainText("（没有返回内容）");
            }
            else
            {
                if (stopped) ans += "\n\n*（已停止生成）*";
                else if (truncated) ans += TruncateMark;
                // Replaces the text appended during streaming with the whole answer, plus any
                // note, set as Markdown.
                _aiBubble.SetMarkdown(ans);
            }
        }
        if (truncated)
        {
            SetTip("回答达到输出上限被截断：可在服务端配置字典 Cfg_Dict（CfgType=1011 AI配置）中调大 MaxTokens");
        }
        _aiBubble = null;
        SetBusy(false);
        LayoutMessages();
        ScrollToEnd();
        // The session list is reloaded after every finished answer.
        RefreshSessions();
    }

    private void FailStream(string msg)
    {
        if (!_streaming) { _userStopped = false; return; }   // 避免陈旧停止标志误导后续轮次
        _streaming = false;
        _req = null;
        _showWaitHint = false;
        string ans = TakeAnswer();
        // An abort started by StopStream arrives here as an error. The flag turns it into a
        // stopped note and keeps any partial text.
        if (_userStopped)
        {
            _userStopped = false;
            if (_aiBubble != null)
            {
                if (string.IsNullOrEmpty(ans)) _aiBubble.SetPlainText("（已停止生成）");
                else _aiBubble.SetMarkdown(ans + "\n\n*（已停止生成）*");
            }
        }
        else
        {
            if (_aiBubble != null)
            {
                // With partial text, the answer is kept and the error is appended in italics. With
                // none, the bubble shows only the warning.
                if (string.IsNullOrEmpty(ans)) _aiBubble.SetPlainText("⚠ " + msg, isError: true);
                else _aiBubble.SetMarkdown(ans + "\n\n*（中断：" + msg + "）*");
                SetTip(msg);
            }
        }
        _aiBubble = null;
        SetBusy(false);
        LayoutMessages();
        ScrollToEnd();
    }

    private string TakeAnswer()
    {
        // Returns the whole buffer, not the unflushed tail, so the final bubble text is rebuilt
        // from everything received.
        lock (_answerLock) return _answer.ToString();
    }

    private void StopStream()
    {
        if (!_streaming) return;
        // The flag is set before the abort, so FailStream, which runs later on the UI thread, sees
        // it.
        _userStopped = true;
        SetTip("正在停止…");
        // _req is read once because the worker sets it from another thread. If it is still null,
        // only the flag is set.
        var req = _req;
        if (req != null)
        {
            try { req.Abort(); } catch { }
        }
    }

    private void SetBusy(bool busy)
    {
        // The input is made read-only rather than disabled during a stream.
        _btnSend.Enabled = !busy;
        _btnStop.Enabled = busy;
        _txtInput.ReadOnly = busy;
        if (!busy) _txtInput.Focus();
    }

    #endregion

    #region 消息气泡

    private ChatBubble AddBubble(bool isUser, string content, int status)
    {
        // The width comes from the current chat area. LayoutMessages sets it again and stacks the
        // bubbles vertically.
        var bubble = new ChatBubble(isUser) { Width = GetMessageWidth() };
        // 先加入消息区再写内容：Mono 的 RichTextBox 在句柄建立前按默认宽度折行
        _chatArea.Controls.Add(bubble);
        // User text is always plain. For AI messages, status 1 is an error and any other status is
        // Markdown, with status 2 adding the stopped note.
        if (isUser) bubble.SetPlainText(content);
        else if (status == 1) bubble.SetPlainText(content, isError: true);
        else
        {
            string md = content ?? string.Empty;
            if (status == 2) md += "\n\n*（已停止生成）*";
            if (string.IsNullOrEmpty(md)) bubble.SetPlainText(string.Empty);
            else bubble.SetMarkdown(md);
        }
        // 右键菜单挂在气泡内嵌的 RichTextBox 上，复制时由 SourceControl 取源
        bubble.Inner.ContextMenuStrip = _bubbleMenu;
        // _bubbles holds the display order used by LayoutMessages.
        _bubbles.Add(bubble);
        return bubble;
    }

    /// <summary>
    /// 清空消息列表（切换会话 / 新对话前执行）。
    /// 先断开 _aiBubble 与 _bubbles 引用，再逐控件 RemoveAt+Dispose 以释放句柄，
    /// 防止 LayoutMessages 访问已 Dispose 的气泡。
    /// </summary>
    private void ClearMessages()
    {
        _aiBubble = null;
        _bubbles.Clear();                 // 先断开引用，防止稍后布局访问已 Dispose 控件
        // Iterates backwards so RemoveAt does not shift the indices still to be visited.
        for (int i = _chatArea.Controls.Count - 1; i >= 0; i--)
        {
            var c = _chatArea.Controls[i];
            _chatArea.Controls.RemoveAt(i);
            try { c.Dispose(); } catch { }
        }
        // Resets the scroll extent to a 1 px width and no height.
        _chatArea.AutoScrollMinSize = new Size(1, 0);
    }

    private int GetMessageWidth()
    {
        // Never below 160 px, so bubbles keep a usable width even before the area has a real size.
        return Math.Max(160, _chatArea.ClientSize.Width);
    }

    private void LayoutMessages()
    {
        // 纯布局：只设宽并按顺序定位 y
        int width = GetMessageWidth();
        int y = 0;
        for (int i = 0; i < _bubbles.Count; i++)
        {
            var bubble = _bubbles[i];
            // Entries that were already disposed are skipped, not touched.
            if (bubble == null || bubble.IsDisposed) continue;
            bubble.Width = width;               // 随消息区宽度变化同步
            bubble.Location = new Point(0, y);
            // Bubbles are separated by CardRadius (10 px). Example: heights 40 and 60 place them
            // at y=0 and y=50, giving y=120 and a scroll height of 128 with the 8 px bottom
            // margin.
            y += bubble.Height + CardRadius;
        }
        _chatArea.AutoScrollMinSize = new Size(1, Math.Max(0, y + 8));
    }

    private void OnChatAreaResize(object? sender, EventArgs e)
    {
        // Changing bubble widths and the scroll extent can raise Resize again, and the flag stops
        // LayoutMessages from re-entering itself.
        if (_layingOut) return;
        _layingOut = true;
        try { LayoutMessages(); }
        finally { _layingOut = false; }
    }

    // 用户滚动后刷新是否自动跟随到底部
    private void OnChatAreaMouseWheel(object? sender, MouseEventArgs e)
    {
        _autoScroll = IsAtBottom();
    }

    // 气泡内的 RichTextBox 会吞掉 WM_MOUSEWHEEL，消息区自身收不到滚轮；
    // 这里在消息过滤中拦截光标位于消息区内的滚轮消息，统一交给 ScrollMessagesByWheel，
    // 其余消息 return false 走默认处理。
    public bool PreFilterMessage(ref Message m)
    {
        const int WM_MOUSEWHEEL = 0x020A;
        if (m.Msg != WM_MOUSEWHEEL) return false;
        if (_closed || IsDisposed || !IsHandleCreated || !Visible) return false;
        // The high word of wParam holds the signed wheel delta, 120 per notch. The cast to short
        // keeps its sign.
        short delta = (short)(((long)m.WParam) >> 16);
        if (delta == 0) return false;
        // Wheel messages over other windows pass through untouched, so other controls keep their
        // own wheel behaviour.
        if (!IsMouseOverChatArea()) return false;
        ScrollMessagesByWheel(delta);
        // Returning true consumes the message, so the bubble's RichTextBox does not also handle
        // it.
        return true;
    }

    // 取光标下的窗口句柄，判断是否为消息区或其子控件。
    [DllImport("user32.dll", SetLastError = false)]
    private static extern nint WindowFromPoint(System.Drawing.Point pt);

    private bool IsMouseOverChatArea()
    {
        try
        {
            var hWnd = WindowFromPoint(Cursor.Position);
            if (hWnd == IntPtr.Zero) return false;
            var host = Control.FromHandle(hWnd);
            // Matches the area itself or any descendant, such as a bubble's inner RichTextBox.
            return host != null && (host == _chatArea || _chatArea.Contains(host));
        }
        catch
        {
            return false;
        }
    }

    // 按系统滚轮行数换算滚动距离
    private void ScrollMessagesByWheel(int delta)
    {
        int lines = SystemInformation.MouseWheelScrollLines;
        // A negative line count means page scrolling, so one notch moves a full visible height.
        // Otherwise a notch moves the line count times the font height. Example: 3 lines with a 17
        // px font give 51 px, so a delta of +120 scrolls up by 51 px.
        int step = lines < 0 ? _chatArea.ClientSize.Height : Math.Max(1, lines) * Font.Height;
        int dy = (int)Math.Round(step * (delta / 120.0));
        ScrollMessages(-dy);
    }

    private void ScrollMessages(int dy)
    {
        if (dy == 0) return;
        int max = GetMaxScrollOffset();
        // AutoScrollPosition.Y 为负值表示已向下滚动；这里换算为正的滚动偏移
        int offset = -_chatArea.AutoScrollPosition.Y;
        int next = offset + dy;
        // Clamped to the range [0, max]. For example, offset 100 with dy -150 goes to 0.
        if (next < 0) next = 0;
        else if (next > max) next = max;
        if (next != offset)
        {
            try { _chatArea.AutoScrollPosition = new Point(0, next); }
            catch { }
        }
        // Coming within 80 px of the bottom turns following back on, and scrolling further up
        // turns it off.
        _autoScroll = IsAtBottom();
    }

    private int GetMaxScrollOffset()
    {
        // Takes the larger of the set content height and the display rectangle height as the
        // scrollable height.
        int contentH = Math.Max(_chatArea.AutoScrollMinSize.Height, _chatArea.DisplayRectangle.Height);
        return Math.Max(0, contentH - _chatArea.ClientSize.Height);
    }

    private bool IsAtBottom()
    {
        // Being within 80 px of the end counts as the bottom, so small scroll-ups still follow new
        // text.
        return GetMaxScrollOffset() - (-_chatArea.AutoScrollPosition.Y) < 80;
    }

    private void ScrollToEnd()
    {
        int target = GetMaxScrollOffset();
        // Nothing is scrolled while the content fits, and _autoScroll is left unchanged.
        if (target <= 0) return;
        int offset = -_chatArea.AutoScrollPosition.Y;
        if (offset < target)
        {
            try { _chatArea.AutoScrollPosition = new Point(0, target); }
            catch { }
        }
        _autoScroll = true;
    }

    // ---- 气泡右键菜单：「复制」/「复制全部内容」----
    // 源=弹出菜单的 RichTextBox；all=true→全部文本；all=false→选中段（无选中回落全部文本）；剪贴板异常忽略。
    private void CopyBubbleText(bool all = false)
    {
        // SourceControl is the RichTextBox the menu was opened on, because the shared menu is
        // attached to each bubble's inner box.
        if (_bubbleMenu.SourceControl is not RichTextBox rtb) return;
        string text = (!all && rtb.SelectionLength > 0) ? rtb.SelectedText : rtb.Text;
        if (string.IsNullOrEmpty(text)) return;
        try { Clipboard.SetText(text); }
        catch { }
    }

    #endregion

    #region 通用

    private void SetTip(string? msg)
    {
        // Only disposal is checked here. UI callbacks reach it after their own closing checks.
        if (IsDisposed) return;
        _lblTip.Text = msg ?? string.Empty;
    }

    /// <summary>工作线程 → UI 线程投递（关闭中 / 销毁后不再投递）。
    /// 句柄已销毁 / 窗体正关闭导致的投递异常静默丢弃。</summary>
    private void UiInvoke(Action action)
    {
        // Without a handle, the action is dropped, not run or queued.
        if (_closed || IsDisposed || !IsHandleCreated) return;
        // BeginInvoke queues without waiting, so a worker never blocks on the UI thread. The
        // direct call covers callers already on that thread.
        try { if (InvokeRequired) BeginInvoke((Delegate)action); else action(); }
        catch (ObjectDisposedException) { }
        catch (InvalidOperationException) { }
    }

    private static string DescribeError(Exception ex)
    {
        if (ex is WebException wex)
        {
            // An aborted request, from stop or close, is reported as a cancel, and timeouts get
            // their own text.
            if (wex.Status == WebExceptionStatus.RequestCanceled) return "请求已取消";
            if (wex.Status == WebExceptionStatus.Timeout) return "请求超时";
            return wex.Message;
        }
        return ex.Message;
    }

    private static string FormatTime(DateTime dt)
    {
        // MinValue stands for no time and shows nothing.
        if (dt == DateTime.MinValue) return string.Empty;
        return dt.Date == DateTime.Today ? dt.ToString("HH:mm") : dt.ToString("MM-dd");
    }

    #endregion

    #region 会话列表项 / 字体

    /// <summary>会话列表项，携带一行会话数据。</summary>
    private sealed class SessionItem
    {
        public readonly RetSession Data;
        public SessionItem(RetSession data) { Data = data; }

        public override string ToString()
        {
            string title = string.IsNullOrEmpty(Data.Title) ? "新对话" : Data.Title;
            // Titles longer than 12 characters are cut to their first 12 followed by "…".
            if (title.Length > 12) title = title.Substring(0, 12) + "…";
            string sub = FormatTime(Data.LastTime ?? Data.AddTime);
            return $"{title}   {sub} · {Data.MsgCount}条";
        }
    }

    /// <summary>
    /// Shared by every row of the owner-drawn list and kept for the life of the type.
    /// </summary>
    private static readonly Font ItemFont = new("Microsoft YaHei UI", 9.5F);
    private static readonly Font ItemFontBold = new("Microsoft YaHei UI", 9.5F, FontStyle.Bold);
    private static readonly Font ItemSubFont = new("Microsoft YaHei UI", 8F);

    #endregion

    // 整窗以代码构建，见 BuildUi()/BuildSidePanel()/BuildTopBar()/BuildComposer()/InitContextMenus()。
    private void InitializeComponent()
    {
        SuspendLayout();
        // 
        // FrmAiChat
        // 
        AutoScaleDimensions = new SizeF(7F, 14F);
        ClientSize = new Size(827, 448);
        Name = "FrmAiChat";
        Text = "AI 问答助手";
        ResumeLayout(false);
    }
}
}
