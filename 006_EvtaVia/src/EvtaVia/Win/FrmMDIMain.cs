/*
 * Main MDI shell that builds its menu bar and toolbar from the role menus returned by MDIBLL. Each
 * menu entry opens its form either as a new modal dialog or as a singleton docked tab through the
 * inherited CreateSingletonForm. Subclasses supply the DockPanel, ToolStrip and MenuStrip, and
 * optionally the user-related dialogs, by overriding virtual members. Load calls Init outside
 * design mode; Init rebuilds the role menus and toolbar, then appends the fixed system menu and
 * lock button. The lock button hides the window to a tray icon, and double-clicking the icon
 * requires a password checked by MDIBLL before the window returns. Closing asks for confirmation
 * and logs out.
 */
using EvtaVia.Extend;
using EvtaVia.Win.DaBLL;
using EvtaVia.Win.Forms;
using EvtaVia.Win.Print.Rubylong;
using His.Com.Win.Properties;
using His.DBModel;
using EvtaVia.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Diagnostics;

namespace EvtaVia.Win
{
    /// <summary>
    /// MDIFrom主架构
    /// </summary>
    public class FrmMDIMain : FrmMDI
    {
        #region
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Provides the role menus, password verification and logout used by this form.
        /// </summary>
        private MDIBLL BLLObj { get; } = new MDIBLL();
        /// <summary>
        /// 是否自动注入打印控件
        /// </summary>
        protected bool IsRegisterPrintControl { get; set; } = true;

        #endregion



        #region 上下文相关


        /// <summary>
        /// 对话窗口停靠 最好在init或load
        /// </summary>
        public virtual WeifenLuo.WinFormsUI.Docking.DockPanel DockPanelControl { get; }
        /// <summary>
        /// 工具条操作
        /// </summary>
        protected virtual ToolStrip ToolStripControl { get; }
        /// <summary>
        /// 菜单对象
        /// </summary>
        protected virtual MenuStrip MenuStripControl { get; }
        /// <summary>
        /// 创建修改用户信息
        /// </summary>
        /// <returns></returns>
        protected virtual FrmBase CreateChangeUserForm()
        {
            // With no override, clicking "切换用户" throws at click time rather than at startup.
            throw new NotImplementedException("未实现创建登陆窗口");
        }
        /// <summary>
        /// 创建设置用户信息窗口
        /// </summary>
        /// <returns></returns>
        protected virtual FrmBase CreateSetUserInfoForm()
        {
            throw new NotImplementedException("未实现创建设置用户信息");
        }

        /// <summary>
        /// 创建 关于 窗口
        /// </summary>
        /// <returns></returns>
        protected virtual FrmBase CreateAbortForm()
        {
            return new FrmAbort();
        }

        /// <summary>
        /// 添加系统级菜单 如果重写 请在调用父类
        /// </summary>
        /// <param name="menuItem"></param>
        protected virtual void SetSysMenuItem(ToolStripMenuItem menuItem)
        {

        }

        #endregion

        public FrmMDIMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化操作
        /// </summary>
        protected virtual void Init()
        {
            // Without a menu strip, neither menus nor toolbar are built, so the lock button is
            // never added either.
            if (MenuStripControl == null) return;
            CreateMenus();
            LoadSysMenus();
        }


        /// <summary>
        /// 实例化MenuStrip子节点
        /// </summary>
        private void CreateMenus()
        {
            if (MenuStripControl == null) return;
            // Clearing first lets Init run again after a user switch without duplicating menus.
            MenuStripControl.Items.Clear();
            var menus = BLLObj.GetMenuByRole();
            GC.Collect();

            // On a null result, the toolbar is cleared too and the method stops; an empty list
            // instead leaves both bars empty without a message.
            if (menus == null)
            {
                ToolStripControl.Items.Clear();
                ShowMessageBox("没有任何菜单权限");
                return;
            }
            // 根节点
            var rootMenus = menus.Where(s => s.PId.IsEmpty());
            //循环根节点
            foreach (var rootMenu in rootMenus)
            {
                var ts1 = CreateMenuItem(rootMenu);
                MenuStripControl.Items.Add(ts1);
                // 递归
                AddChildMenus(ts1 as ToolStripMenuItem);
            }
            // 第一次加载菜单 应由角色为启动纬度
            InitToolBarMenus(menus);

            // 创建菜单项
            ToolStripItem CreateMenuItem(Sys_RoleMenu menu)
            {
                var menuItem = new ToolStripMenuItem();
                menuItem.Tag = menu;
                menuItem.Name = menu.Id;
                menuItem.Text = menu.MenuCaption;
                // Only entries flagged IsMenu that also have a MenuName open a form. All other
                // entries are plain containers for their dropdowns.
                if (menu.IsMenu && !menu.MenuName.IsEmpty())
                {
                    menuItem.Click += MenuItemClick;
                }
                return menuItem;
            }

            // 添加子菜单
            void AddChildMenus(ToolStripMenuItem pMenu)
            {
                if (pMenu == null) return;
                foreach (var menu in menus)
                {
                    // Parent matching ignores case: an item with PId "a" lands under the item
                    // whose Id is "A".
                    if (pMenu.Name.Equals(menu.PId, StringComparison.OrdinalIgnoreCase))
                    {
                        var childItem = CreateMenuItem(menu);
                        pMenu.DropDownItems.Add(childItem);
                        if (menu.IsMenuSplit)
                        {
                            pMenu.DropDownItems.Add(new ToolStripSeparator());
                        }
                        AddChildMenus(childItem as ToolStripMenuItem);
                    }
                }
            }
        }
        /// <summary>
        /// 菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;

            Sys_RoleMenu objTag = menuItem.Tag as Sys_RoleMenu;
            MenuClickHandle(objTag);
        }
        /// <summary>
        /// 菜单点击统一处理
        /// </summary>
        /// <param name="menuObj"></param>
        private void MenuClickHandle(Sys_RoleMenu menuObj)
        {
            // Modal entries get a new form on every click. Docked entries reuse one window per
            // menu Id.
            if (menuObj.IsModalForm)
            {
                var frmObj = CreateForm(menuObj.MenuName);
                if (frmObj == null)
                {
                    ShowMessageBox(menuObj.MenuCaption + " 对象不存在或没有权限");
                    return;
                }
                frmObj.Text = menuObj.MenuCaption;
                frmObj.ControlRightsArgs = menuObj.ControlRights;
                frmObj.MenuArgs = menuObj.MenuArgs;
                frmObj.MinimizeBox = false;
                frmObj.StartPosition = FormStartPosition.CenterParent;
                frmObj.ShowDialog();
            }
            else
            {
                // The menu Id is the singleton key. Clicking the same entry twice re-shows the
                // same tab, and two entries naming the same form open two tabs.
                var frmObj = CreateSingletonForm(menuObj.MenuName, menuObj.Id);
                if (frmObj == null)
                {
                    ShowMessageBox(menuObj.MenuCaption + " 对象不存在或没有权限");
                    return;
                }
                // Caption, rights string and menu arguments are written again on every click, even
                // when an existing tab is reused.
                frmObj.Text = menuObj.MenuCaption;
                frmObj.ControlRightsArgs = menuObj.ControlRights; // 权限串
                frmObj.MenuArgs = menuObj.MenuArgs;  // 菜单传参
                frmObj.Show(DockPanelControl);
            }
        }

        /// <summary>
        /// 加载系统级菜单
        /// </summary>
        private void LoadSysMenus()
        {
            // 隐藏 显示 工具菜单
            var tsItemShow = new ToolStripMenuItem();
            tsItemShow.Text = "隐藏工具栏(&V)";
            tsItemShow.Click += (sender, e) =>
            {
                ToolStripControl.Visible = !ToolStripControl.Visible;
                if (ToolStripControl.Visible)
                {
                    tsItemShow.Text = "隐藏工具栏(&V)";
                }
                else
                {
                    tsItemShow.Text = "显示工具栏(&V)";
                }
            };
            MenuStripControl.Items.Add(tsItemShow);

            // 帮助菜单
            var helpMenu = new ToolStripMenuItem();
            helpMenu.Text = "帮助(&H)";


            //切换用户 隐藏原所有窗口->调出登陆窗口
            var menuChangeUser = new ToolStripMenuItem();
            menuChangeUser.Text = "切换用户";
            menuChangeUser.Click += (sender, e) =>
            {
                var loginForm = CreateChangeUserForm();
                if (loginForm.ShowDialog() == DialogResult.OK)
                {
                    // 关闭 登出状态的窗口
                    var docs = DockPanelControl.DocumentsToArray();
                    foreach (var doc in docs)
                    {
                        doc.DockHandler.Close();
                    }
                    // Rebuilds the menus and toolbar for the newly logged-in role.
                    Init();
                }
            };
            helpMenu.DropDownItems.Add(menuChangeUser);


            //用户信息提示 审计提示、
            var menuUserInfo = new ToolStripMenuItem();
            menuUserInfo.Text = "修改用户信息";
            menuUserInfo.Click += (sender, e) =>
            {
                var changeInfoFrm = CreateSetUserInfoForm();
                changeInfoFrm.ShowDialog();
            };
            helpMenu.DropDownItems.Add(menuUserInfo);

            //修改密码
            var menuChangePwd = new ToolStripMenuItem();
            menuChangePwd.Text = "修改密码";
            menuChangePwd.Click += (sender, e) =>
            {
                FrmChangePwd pwdForm = new FrmChangePwd();
                pwdForm.ShowDialog();
            };
            helpMenu.DropDownItems.Add(menuChangePwd);

            //进入程序目录
            var menuEntryFolder = new ToolStripMenuItem();
            menuEntryFolder.Text = "进入程序目录";
            menuEntryFolder.Click += (sender, e) =>
            {
                // Opens Explorer at the folder that holds the running executable.
                Process.Start("explorer.exe", "/e, " + System.Windows.Forms.Application.StartupPath);
            };
            helpMenu.DropDownItems.Add(menuEntryFolder);

            // 生成桌面快捷方式
            var btnIconSend = new ToolStripMenuItem();
            btnIconSend.Text = "创建桌面快捷方式";
            btnIconSend.Click += (sender, e) =>
            {
                try
                {
                    // The shortcut target is a fixed executable name in the base directory, not
                    // necessarily the running program.
                    string targetPath = AppDomain.CurrentDomain.BaseDirectory + "HisClient.exe";
                    string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    string shortcutPath = desktopPath + @"\HIS客户端.lnk";
                    // 使用 PowerShell 创建快捷方式
                    ProcessStartInfo startInfo = new ProcessStartInfo()
                    {
                        FileName = "powershell",
                        Arguments = $@"
                            $s = New-Object -ComObject WScript.Shell;
                            $sc = $s.CreateShortcut('{shortcutPath.Replace("'", "''")}');
                            $sc.TargetPath = '{targetPath.Replace("'", "''")}';
                            $sc.WorkingDirectory = '{AppDomain.CurrentDomain.BaseDirectory.Replace("'", "''")}';
                            $sc.Save();
                ",
                        CreateNoWindow = true,
                        WindowStyle = ProcessWindowStyle.Hidden,
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true
                    };
                    using (Process process = Process.Start(startInfo))
                    {
                        process.WaitForExit();
                    }
                    // The success message appears once PowerShell exits; the exit code is not
                    // checked, so only errors from starting the process reach the catch.
                    ShowMessageBox("创建成功");
                }
                catch (Exception ex)
                {
                    ShowMessageBox("创建失败，" + ex.Message);
                }
            };
            helpMenu.DropDownItems.Add(btnIconSend);

            // 注册打印控件
            if (IsRegisterPrintControl)
            {
                var menuRegisterCom = new ToolStripMenuItem();
                menuRegisterCom.Text = "注册打印组件";
                menuRegisterCom.Click += RegisterPrintControl;
                helpMenu.DropDownItems.Add(menuRegisterCom);
            }

            SetSysMenuItem(helpMenu);

            //关于
            var miAbout = new ToolStripMenuItem("关于");
            miAbout.Click += (sender, e) => {
                var frm = CreateAbortForm();
                frm.ShowDialog();
            };
            helpMenu.DropDownItems.Add(miAbout);

            //退出
            var miExit = new ToolStripMenuItem("退出");
            miExit.Click += (sender, e) => { this.Close(); };
            helpMenu.DropDownItems.Add(miExit);




            MenuStripControl.Items.Add(helpMenu);
            //工具栏——锁定
            var btnLock = CreateToolBarButton("锁定", Resources._lock);
            btnLock.Click += LockFormHandle;
            ToolStripControl.Items.Add(btnLock);
        }

        /// <summary>
        /// Subclasses may replace this to register a different print component.
        /// </summary>
        protected virtual void RegisterPrintControl(object sender, EventArgs e)
        {
            PrintCore.ResisterCom();
        }

        /// <summary>
        /// 工具条按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuToolBarClick(object sender, EventArgs e)
        {
            ToolStripButton menuItem = sender as ToolStripButton;

            // The button's Tag holds the Sys_RoleMenu set in InitToolBarMenus, so toolbar clicks
            // take the same path as menu clicks.
            var objTag = menuItem.Tag as Sys_RoleMenu;
            MenuClickHandle(objTag);
        }
        /// <summary>
        /// 动态生成工具栏对象
        /// </summary>
        /// <param name="menus"></param>
        private void InitToolBarMenus(IEnumerable<Sys_RoleMenu> menus)
        {
            ToolStripControl.Items.Clear();
            // A toolbar button is made only for entries that are both toolbar-visible and
            // openable, ordered by ToolBarOrderNo.
            var lst = menus.Where(s => (s.ToolBarVisible && s.IsMenu)).OrderBy(s => s.ToolBarOrderNo);
            if (lst != null)
            {
                foreach (var item in lst)
                {
                    var btn = CreateToolBarButton(item.ToolBarCaption);
                    btn.Text = item.ToolBarCaption;
                    btn.Tag = item;

                    if (!item.ToolBarIcon.IsEmpty()) // 如果工具条有图片文件
                    {
                        // Icons are looked up as StartupPath/IconFolder/ToolBarIcon. A missing
                        // file leaves a text-only button, and a found image is redrawn at 32×32.
                        var localPath = Path.Combine(Application.StartupPath, Config.Settings.IconFolder, item.ToolBarIcon);
                        if (File.Exists(localPath))
                        {
                            var img = Image.FromFile(localPath);
                            btn.Image = ImageHelper.SmallBitByCanva(img, 32, 32);

                        }
                    }
                    //click
                    btn.Click -= MenuToolBarClick;
                    btn.Click += MenuToolBarClick;
                    // Replaces the fixed font set by CreateToolBarButton with the toolbar's own
                    // font.
                    btn.Font = ToolStripControl.Font;
                    ToolStripControl.Items.Add(btn);

                    if (item.ToolBarSplit)
                    {
                        var ssp = new ToolStripSeparator();
                        ToolStripControl.Items.Add(ssp);
                    }
                }
            }
        }

        /// <summary>
        /// 创建工具栏按钮
        /// </summary>
        /// <param name="text"></param>
        /// <param name="img"></param>
        /// <returns></returns>
        private ToolStripButton CreateToolBarButton(string text, Image img = null)
        {
            var btn = new ToolStripButton();
            btn.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            if (img != null)
                btn.Image = img;
            // With ImageScaling set to None, images are drawn at their own size; this is why role
            // icons are pre-scaled to 32×32.
            btn.ImageScaling = ToolStripItemImageScaling.None;
            btn.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn.Size = new System.Drawing.Size(73, 35);
            btn.Text = text;
            return btn;
        }
        #region ToolBar事件
        private void LockFormHandle(object sender, EventArgs e)
        {

            if (!ShowQuestion("确实要锁定窗口吗？锁定后程序会隐藏至任务栏右下角", "最小化"))
                return;
            // Locking only hides the window to the tray. Unlocking happens in
            // NotifyIconControl_DoubleClick and requires the password.
            this.WindowState = FormWindowState.Minimized;
            this.ShowInTaskbar = false;
            notifyIcon.Visible = true;

        }
        #endregion


        /// <summary>
        /// 创建MDI窗口并放到DockPanel上
        /// </summary>
        /// <param name="OnCreateForm"></param>
        /// <param name="key"></param>
        public virtual void ShowTabForm(Func<FrmBase> OnCreateForm, string key)
        {
            // If the factory returns null, nothing is shown.
            var newFrm = CreateSingletonForm(OnCreateForm, key);
            if (newFrm == null)
                return;
            newFrm.Show(DockPanelControl);
        }
        /// <summary>
        /// 按菜单显示Tab窗口
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public virtual FrmBase ShowTabForm(string key)
        {

            // This resolves to the inherited (name, id = null) overload, so key is both the form
            // name passed to CreateForm and the dictionary key.
            var newFrm = CreateSingletonForm(key);
            if (newFrm != null)
            {
                newFrm.Show(DockPanelControl);
            }
            return newFrm;
        }



        private void FrmMDIMain_Load(object sender, EventArgs e)
        {
            // Init is skipped in the designer, where the overridden bars and panel and the
            // business calls are not available.
            if (!DesignMode)
            {
                Init();
                notifyIcon.Icon = this.Icon;
                notifyIcon.Text = this.Text;
                notifyIcon.DoubleClick += NotifyIconControl_DoubleClick;
            }
        }
        private void NotifyIconControl_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicks only react while the window is in the locked state set by
            // LockFormHandle.
            if (this.ShowInTaskbar == false)
            {
                if (notifyIcon.Visible)
                {
                    //验证开始
                    FrmVerifyPwd verifyForm = new FrmVerifyPwd();
                    verifyForm.StartPosition = FormStartPosition.CenterScreen;
                    verifyForm.TopMost = true;
                    //验证窗口最前面
                    ThreadPool.QueueUserWorkItem(o =>
                    {
                        Thread.Sleep(50);
                        verifyForm.Activate();
                    });

                    if (verifyForm.ShowDialog() != DialogResult.OK)
                        return;
                    // The result is tested as a boolean, and its msg is shown on failure; the
                    // window then stays locked.
                    var res=BLLObj.VerifyPwd(verifyForm.Pwd);
                    if(!res)
                    {
                        MessageBox.Show(res.msg);
                        return;
                    }
                    //密码核心成功
                    this.WindowState = FormWindowState.Maximized;//窗口最大化
                    this.Activate();//激活，切换到该窗口
                    this.ShowInTaskbar = true;//在主任务栏显示
                    this.notifyIcon.Visible = false;//系统托盘区图标不可见
                    #region 新开一个对话窗口以强制解锁时父窗口主窗口在上面
                    // The temporary FrmBase is docked and closed at once. Its FormClosed hook then
                    // removes it from FormList again.
                    var showFrm = this.CreateSingletonForm<FrmBase>();
                    showFrm.Show(DockPanelControl);
                    showFrm.Close();
                    #endregion
                }
            }
        }
        private void FrmMDIMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Declining cancels the close, so neither logout nor shutdown happens.
            if (!ShowQuestion("确实要退出系统吗?", "退出确认")) { e.Cancel = true; return; };
            try
            {
                // A failed logout is only logged, so the application still closes.
                BLLObj?.LoginOut();
            }
            catch(Exception ex)
            {
                LogHelper.LogObj.Error("退出调用Http异常",ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMDIMain));
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.SuspendLayout();
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "demo.example";
            // 
            // FrmMDIMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 315);
            this.Name = "FrmMDIMain";
            this.Text = "MDI主窗口";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMDIMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMDIMain_Load);
            this.ResumeLayout(false);
        }
    }
}
