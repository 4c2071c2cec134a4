/*
 * Password dialogs and an about box built on the modal bases. FrmChangePwd checks locally that the
 * two new entries match, sends all three entries to the server through MDIBLL, and closes only on
 * success. FrmVerifyPwd only collects a password for its caller to check. FrmAbort shows the
 * HosName setting, the program version and the logged-in user.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvtaVia.Extend;
using EvtaVia.Win.DaBLL;

namespace EvtaVia.Win.Forms
{
    /// <summary>
    /// 修改密码：原密码与两次新密码交服务器（api/Login/ChangePwd）核对保存
    /// </summary>
    public class FrmChangePwd : FrmSelectBase
    {
        readonly TextBox txtOld = new TextBox { UseSystemPasswordChar = true };
        readonly TextBox txtNew1 = new TextBox { UseSystemPasswordChar = true };
        readonly TextBox txtNew2 = new TextBox { UseSystemPasswordChar = true };

        public FrmChangePwd()
        {
            Text = "修改密码";
            ClientSize = new Size(340, 170);
            int top = 14;
            // Stacks label and box pairs 34 pixels apart, at tops 14, 48 and 82. Each label sits 3
            // pixels lower so it lines up with the text in its box.
            foreach (var (caption, box) in new[] { ("原密码", txtOld), ("新密码", txtNew1), ("确认新密码", txtNew2) })
            {
                Body.Controls.Add(new Label { Text = caption, Location = new Point(10, top + 3), Size = new Size(90, 22), TextAlign = ContentAlignment.MiddleRight });
                box.Location = new Point(105, top);
                box.Width = 200;
                Body.Controls.Add(box);
                top += 34;
            }
        }

        protected override void OnOk()
        {
            // Caught here, so a mismatch never reaches the server.
            if (txtNew1.Text != txtNew2.Text)
            {
                ShowMessage("两次输入的新密码不一致");
                txtNew2.Focus();
                return;
            }
            var ret = new MDIBLL().ChangePwd(new His.Com.Login.ArgChangePwd
            {
                OldPwd = txtOld.Text,
                NewPwd1 = txtNew1.Text,
                NewPwd2 = txtNew2.Text,
            });
            // A failed result shows the server's message and leaves the dialog open for another
            // try.
            if (!ret)
            {
                ShowMessage(ret.msg);
                return;
            }
            // Falls back to a fixed text when the server returns no message.
            MessageBox.Show(ret.msg.IsEmpty() ? "密码已修改" : ret.msg);
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 解锁时输入密码：确定后 Pwd 为输入的密码（由调用方交服务器核对）
    /// </summary>
    public class FrmVerifyPwd : FrmSelectBase
    {
        readonly TextBox txtPwd = new TextBox { UseSystemPasswordChar = true, Location = new Point(105, 20), Width = 200 };

        public FrmVerifyPwd()
        {
            Text = "请输入密码解锁";
            ClientSize = new Size(340, 100);
            Body.Controls.Add(new Label { Text = "密码", Location = new Point(10, 23), Size = new Size(90, 22), TextAlign = ContentAlignment.MiddleRight });
            Body.Controls.Add(txtPwd);
            // With no accept button set, Enter in the box calls OnOk directly.
            AcceptButton = null;
            txtPwd.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) OnOk(); };
        }

        /// <summary>
        /// Read by the caller after the dialog closes with OK.
        /// </summary>
        public string Pwd => txtPwd.Text;
    }

    /// <summary>
    /// 关于
    /// </summary>
    public class FrmAbort : FrmBaseModal
    {
        public FrmAbort()
        {
            Text = "关于";
            ClientSize = new Size(380, 160);
            // GetEntryAssembly returns null when there is no managed entry point; this assembly's
            // version is shown then.
            var asm = System.Reflection.Assembly.GetEntryAssembly() ?? typeof(FrmAbort).Assembly;
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = $"{Config.Settings?.HosName}\r\n\r\n版本：{asm.GetName().Version}\r\n用户：{LoginUser.UserName}  科室：{LoginUser.DeptName}",
            });
        }
    }
}
