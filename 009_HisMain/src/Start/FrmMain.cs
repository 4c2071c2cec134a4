using System;
using System.Windows.Forms;
using EvtaVia.Win;
using WeifenLuo.WinFormsUI.Docking;

namespace His.Main
{
    /// <summary>
    /// The main window: a DockPanel for the forms, the menus (built by FrmMDIMain.Init from the
    /// role's Sys_Menu rows) and the tool bar.
    /// </summary>
    public class FrmMain : FrmMDIMain
    {
        readonly DockPanel dockPanel = new DockPanel { Dock = DockStyle.Fill, DocumentStyle = DocumentStyle.DockingWindow };
        readonly MenuStrip menuStrip = new MenuStrip();
        readonly ToolStrip toolStrip = new ToolStrip();

        public FrmMain()
        {
            dockPanel.Theme = new PlainTheme();
            Controls.Add(dockPanel);
            Controls.Add(toolStrip);
            Controls.Add(menuStrip);
            MainMenuStrip = menuStrip;
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// At the start and again after 切换用户: the title names the user logged in now.
        /// </summary>
        protected override void Init()
        {
            Text = $"{Config.Settings.HosName} - {LoginUser.UserName} [{LoginUser.DeptName} / {LoginUser.RoleName}]";
            base.Init();
        }

        public override DockPanel DockPanelControl => dockPanel;
        protected override ToolStrip ToolStripControl => toolStrip;
        protected override MenuStrip MenuStripControl => menuStrip;

        protected override FrmBase CreateChangeUserForm()
        {
            return new FrmLogin();
        }

        /// <summary>
        /// DockPanelSuite shows no DockContent while its placeholder DefaultTheme is set, and
        /// ships no public theme: this one takes the placeholder's own drawing parts (not public
        /// either, so they are copied by reflection).
        /// </summary>
        class PlainTheme : ThemeBase
        {
            public PlainTheme()
            {
                var def = (ThemeBase)Activator.CreateInstance(typeof(DockPanel).Assembly.GetType("WeifenLuo.WinFormsUI.Docking.DefaultTheme"), true);
                foreach (var prop in typeof(DockPanelExtender).GetProperties())
                {
                    if (prop.CanWrite) prop.SetValue(Extender, prop.GetValue(def.Extender));
                }
            }
        }
    }
}
