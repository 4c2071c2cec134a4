/*
 * Drives the desktop client's business classes and forms against a separately built server
 * process. ServerProcess starts the server with dotnet and waits for it to write its token file.
 * It then copies that file next to the tests, writes a client settings file, calls Config.Init,
 * and polls the server time until a call succeeds. Each test logs in and sets the token on
 * WebApiClient.TokenObj for later calls. Form tests reach private controls and methods through
 * Member and Call, and they delete the rows they made in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.DaBLL;
using His.DBModel;
using His.Doc.Ipt;
using His.Main;
using Xunit;
using static BaseInfo.Client.Tests.FormReflection;
using static His.Com.Login;

namespace Start.Tests
{
    /// <summary>
    /// The built server (005, same configuration) on 127.0.0.1:3921 against MariaDB; the client
    /// reads its token file and settings the way the program does.
    /// </summary>
    public class ServerProcess : IDisposable
    {
        readonly Process server;

        public ServerProcess()
        {
            var baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // The parent of the test output folder is named after the build configuration, so the
            // server is taken from the output of the same configuration.
            var config = new DirectoryInfo(baseDir).Parent.Name;
            var serverDir = Path.GetFullPath(Path.Combine(baseDir, "../../../../../005_EvtaVia/bin", config, "net10.0"));
            server = Process.Start(new ProcessStartInfo("dotnet", "EvtaVia.Web.dll --HttpPort=3921 --SwaggerEnable=false")
            {
                WorkingDirectory = serverDir,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Standard output is redirected and read asynchronously by a handler that discards
            // each line, so the server is not held up writing to a full pipe.
            server.OutputDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            var tokenFile = Path.Combine(serverDir, "TokenKey.Pub");
            // This waits up to 60 × 0.5 s = 30 s for the token file. If the file never appears,
            // the File.Copy below throws and no test of the class runs.
            for (int i = 0; i < 60 && !File.Exists(tokenFile); i++) Thread.Sleep(500);
            File.Copy(tokenFile, Path.Combine(baseDir, "TokenKey.Pub"), true);
            // The settings point the client at port 3921 and at the token file just copied into
            // its base directory, under the same name.
            File.WriteAllText(Path.Combine(baseDir, "Conf_Test.json"),
                "{\"ServerUrl\":\"http://127.0.0.1:3921\",\"HosId\":\"00\",\"ClientId\":\"0\",\"LoginType\":1,\"TokenFileName\":\"TokenKey.Pub\"}");
            Config.Init(new[] { "Conf_Test.json" });
            // This polls for up to 30 s more and stops at the first GetServerTime that succeeds.
            // If none succeeds, the constructor still returns and the tests fail on their own
            // calls.
            for (int i = 0; i < 60; i++)
            {
                try { new MDIBLL().GetServerTime(); break; }
                catch (Exception) { Thread.Sleep(500); }
            }
        }

        public void Dispose()
        {
            // xUnit disposes the class fixture after the last test of StartTests, and this ends
            // the server process.
            server.Kill();
        }
    }

    public class StartTests : IClassFixture<ServerProcess>
    {
        [Fact]
        public void LoginGivesTheTokenAndTheRoleMenus()
        {
            // The result converts to bool for the assert, and its msg is shown when it fails.
            var ret = new LoginBLL().Login(new ArgLogin { LoginName = "00", LoginPwd = "123456", HosId = "00", LoginType = 1 });
            Assert.True(ret, ret.msg);
            // Later calls such as GetMenuByRole depend on this token being set first.
            WebApiClient.TokenObj.SetToken(ret.data.Token);
            var menus = new MDIBLL().GetMenuByRole();
            Assert.Contains(menus, s => s.MenuName == "EvtaVia.Win.Forms.FrmMenu");
        }

        class Main : FrmMain
        {
            /// <summary>
            /// This gives the test a public way to run FrmMain's Init, as a repeated login does.
            /// </summary>
            public void LoggedInAgain() => Init();
        }

        /// <summary>
        /// 切换用户 runs the main window's Init for the new login: the title then names its
        /// department, not the one of the start.
        /// </summary>
        [Fact]
        public void TheTitleFollowsTheDepartmentLoggedIn()
        {
            var ret = new LoginBLL().Login(new ArgLogin { LoginName = "00", LoginPwd = "123456", HosId = "00", LoginType = 1 });
            WebApiClient.TokenObj.SetToken(ret.data.Token);
            // The department and role are set before the window is made. The department is changed
            // afterwards, so the title can show 内科 only if Init reads the current login again.
            LoginUser.ResetDept("00", "信息科");
            LoginUser.ResetRole("00", "系统管理员");
            using (var frm = new Main())
            {
                LoginUser.ResetDept("CHR-D-NK", "内科");
                frm.LoggedInAgain();
                Assert.EndsWith("[内科 / 系统管理员]", frm.Text);
            }
        }

        /// <summary>
        /// 住院医嘱查看 loads a patient's long and temporary orders together, so the other tab has
        /// its orders without 刷新, and the page boxes follow the tab shown; a tab without orders
        /// prints nothing (no sheet, so no question after it).
        /// </summary>
        [Fact]
        public void OrderViewFillsBothTabsAndAnEmptyTabPrintsNothing()
        {
            var ret = new LoginBLL().Login(new ArgLogin { LoginName = "00", LoginPwd = "123456", HosId = "00", LoginType = 1 });
            WebApiClient.TokenObj.SetToken(ret.data.Token);
            var bll = new BLLBase();
            // A random IptNo keeps each run's patient apart. The id returned in data is used for
            // the orders and for the delete in finally.
            var ipt = bll.PostRequest<ApiResult<string>>("api/Ipt/IptMain/Add", new Ipt_Main { PatName = "医嘱查看", IDNo = "T19-ORDER-VIEW", IptNo = "T19" + Guid.NewGuid().ToString("N").Substring(0, 12), DeptId = "CHR-D-NK", WardId = "CHR-W-NK" });
            Assert.True(ipt, ipt.msg);
            // OrderType 1 lands in the long-order grid, as the RowCount check after RefreshOrder
            // shows.
            Assert.True(bll.PostRequest<ApiResult>("api/Doc/IptOrder/SaveOrder", new Ipt_Order { OrderType = 1, OrderItemType = 3, IptMainId = ipt.data, OrderCaption = "卧床休息" }));
            try
            {
                using var frm = new FrmIptOrderView();
                frm.Show();
                // The patient grid is filled directly, so RefreshOrder finds this patient without
                // a search.
                Member<DataGridView>(frm, "dgvPat").DataSource = new List<Ipt_Main> { new Ipt_Main { Id = ipt.data, WardId = "CHR-W-NK" } };
                var tab = Member<TabControl>(frm, "tab_OrderList");
                var pages = Member<ToolStripComboBox>(frm, "tsCoBoxPageNo1");
                Call(frm, "RefreshOrder");
                Assert.Equal(1, Member<DataGridView>(frm, "dgvOrderLong").RowCount);
                // The temporary tab is shown without another refresh. It has no orders yet, so its
                // page box stays empty.
                tab.SelectedIndex = 1;
                Assert.Empty(pages.Items);
                var asked = false;
                // A WinForms timer ticks on the UI thread while Print runs. It answers any modal
                // window with No and records that it saw one, so a question cannot block the test.
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                    {
                        asked = true;
                        f.BeginInvoke(new Action(() => f.DialogResult = DialogResult.No));
                    }
                };
                timer.Start();
                // The timer is stopped in finally so it cannot answer windows of later tests.
                try { Call(frm, "Print", true); }
                finally { timer.Stop(); }
                // No modal window means that Print on the empty tab stopped before making a sheet.
                Assert.False(asked);

                // A temporary order is saved next. One RefreshOrder fills its grid, and the page
                // box then lists 全部 plus one page.
                Assert.True(bll.PostRequest<ApiResult>("api/Doc/IptOrder/SaveOrder", new Ipt_Order { OrderType = 2, OrderItemType = 3, IptMainId = ipt.data, OrderCaption = "明日空腹抽血" }));
                tab.SelectedIndex = 0;
                Call(frm, "RefreshOrder");
                Assert.Equal(1, Member<DataGridView>(frm, "dgvOrderTemp").RowCount);
                tab.SelectedIndex = 1;
                Assert.Equal(new object[] { "全部", "第1页" }, pages.Items.Cast<object>());
            }
            finally { bll.PostRequest<ApiResult>("api/Ipt/IptMain/Del", new Ipt_Main { Id = ipt.data }); }
        }

        /// <summary>
        /// 问题皮肤调理 is on 00's menus; the visit picked shows in the preview the report set up
        /// for the form, also when its procedure gives only its main table (no chart tables).
        /// </summary>
        [Fact]
        public void SkinCareShowsTheReportSetUpForItsForm()
        {
            var ret = new LoginBLL().Login(new ArgLogin { LoginName = "00", LoginPwd = "123456", HosId = "00", LoginType = 1 });
            WebApiClient.TokenObj.SetToken(ret.data.Token);
            var form = "His.Nurs.Opt.FrmOptPrint_51";
            Assert.Contains(new MDIBLL().GetMenuByRole(), s => s.MenuName == form);
            var bll = new BLLBase();
            // The procedure is dropped first, so one left by an earlier run does not make the
            // CREATE fail.
            bll.PostRequest<ApiResult>("api/SysManage/SqlStudio/Exec", new { ExecType = 1, SqlText = "DROP PROCEDURE IF EXISTS P_Test_Skin" });
            // The procedure returns only one table with one column and no chart tables, which is
            // the case the preview must still show.
            Assert.True(bll.PostRequest<ApiResult>("api/SysManage/SqlStudio/Exec", new { ExecType = 1, SqlText = "CREATE PROCEDURE P_Test_Skin(IN HosId VARCHAR(50)) BEGIN SELECT HosId AS HosId; END" }));
            // The report and the print setup are both tied to the form by FormName.
            var report = bll.PostRequest<ApiResult<string>>("api/SysManage/Report/Add", new Sys_Report { FormName = form, Caption = "问题皮肤调理", ProcName = "P_Test_Skin", IsPrint = true });
            var print = bll.PostRequest<ApiResult<string>>("api/SysManage/PrintConfig/Add", new Sys_PrintConfig { FormName = form, PrintIndex = 0, Caption = "问题皮肤调理", TemplateFile = "Print/Nurs/NursFeeGroup.grf", IsUse = true });
            try
            {
                Assert.True(report, report.msg);
                using var frm = new His.Nurs.Opt.FrmOptPrint_51();
                frm.Show();
                // The grid gets one visit row directly, so the handler has a visit without a
                // search.
                Member<DataGridView>(frm, "dgv").DataSource = new List<Chr_Reg> { new Chr_Reg { Id = "T25-REG" } };
                // The handler is called with a null sender and null args. The assert below expects
                // the preview form it shows to be stored in panelView.Tag.
                Call(frm, "dgv_SelectionChangedAndCellClick", null, null);
                Assert.IsAssignableFrom<Form>(Member<Panel>(frm, "panelView").Tag);
            }
            finally
            {
                // Both setup rows are deleted by the ids Add returned, even when an assert fails.
                bll.PostRequest<ApiResult>("api/SysManage/Report/Del", new Sys_Report { Id = report.data });
                bll.PostRequest<ApiResult>("api/SysManage/PrintConfig/Del", new Sys_PrintConfig { Id = print.data });
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheServersMessage()
        {
            var ret = new LoginBLL().Login(new ArgLogin { LoginName = "00", LoginPwd = "nope", HosId = "00", LoginType = 1 });
            Assert.False(ret);
            // The client passes the server's refusal message through to msg unchanged.
            Assert.Equal("帐号或密码错误", ret.msg);
        }
    }
}
