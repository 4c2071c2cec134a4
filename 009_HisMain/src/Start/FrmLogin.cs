/*
 * Runs a login that may take two clicks. The first click sends only account and password. If the
 * answer has OnlyRoleDept false while the pickers are still hidden, the department and role lists
 * are filled and revealed. The next click resends with the chosen ids and finishes.
 * cboDept.Visible is the only state that tells DoLogin which step it is in. On completion the
 * session is set up through WebApiClient.TokenObj, LoginUser and UserSession, and the form closes
 * with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvtaVia.Extend;
using EvtaVia.Win;
using His.Com.Win;
using static His.Com.Login;

namespace His.Main
{
    /// <summary>
    /// The login: posts ArgLogin to api/Login/Login; when the user has several departments or
    /// roles they are shown to pick from and the login is posted again with the choice. On success
    /// the token and the user are kept for the session.
    /// </summary>
    public class FrmLogin : FrmBase
    {
        /// <summary>
        /// Each row's caption is placed by AddRow from its input's Top, so moving an input here
        /// moves its caption with it.
        /// </summary>
        readonly TextBox txtName = new TextBox { Left = 90, Top = 20, Width = 180 };
        readonly TextBox txtPwd = new TextBox { Left = 90, Top = 55, Width = 180, UseSystemPasswordChar = true };
        /// <summary>
        /// Hidden until the first answer asks for a choice; DoLogin reads its Visible flag to
        /// decide whether to send DeptId and whether the answer is final.
        /// </summary>
        readonly ComboBox cboDept = new ComboBox { Left = 90, Top = 90, Width = 180, DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
        readonly ComboBox cboRole = new ComboBox { Left = 90, Top = 125, Width = 180, DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
        readonly Button btnLogin = new Button { Left = 90, Top = 160, Width = 85, Height = 30, Text = "登录" };
        /// <summary>
        /// DialogResult.Cancel closes the form without any handler.
        /// </summary>
        readonly Button btnCancel = new Button { Left = 185, Top = 160, Width = 85, Height = 30, Text = "取消", DialogResult = DialogResult.Cancel };
        readonly LoginBLL BLLObj = new LoginBLL();

        public FrmLogin()
        {
            // With no settings the title becomes just " 登录" instead of failing.
            Text = (Config.Settings?.HosName ?? "") + " 登录";
            ClientSize = new Size(300, 210);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            AddRow("帐号", txtName);
            AddRow("密码", txtPwd);
            AddRow("科室", cboDept);
            AddRow("角色", cboRole);
            Controls.Add(btnLogin);
            Controls.Add(btnCancel);
            // Enter anywhere in the form triggers the same DoLogin as a click.
            AcceptButton = btnLogin;
            CancelButton = btnCancel;
            btnLogin.Click += (s, e) => DoLogin();
        }

        /// <summary>
        /// Creates the caption label for an input and ties its visibility to the input's, so
        /// showing or hiding the department and role pickers brings their captions along.
        /// </summary>
        void AddRow(string caption, Control input)
        {
            var label = new Label { Left = 20, Top = input.Top + 3, Width = 65, Text = caption };
            input.VisibleChanged += (s, e) => label.Visible = input.Visible;
            // VisibleChanged fires only on a change, so the starting state is copied by hand once.
            label.Visible = input.Visible;
            Controls.Add(label);
            Controls.Add(input);
        }

        void DoLogin()
        {
            // The request is rebuilt from the text boxes on every click, so a password encrypted
            // by LoginBLL on the first pass is never encrypted a second time. DeptId and RoleId
            // stay null until the pickers are visible, and SelectedValue gives null when nothing
            // is picked.
            var arg = new ArgLogin
            {
                LoginName = txtName.Text.Trim(),
                LoginPwd = txtPwd.Text,
                HosId = Config.Settings.HosId,
                ClientId = Config.Settings.ClientId,
                LoginType = Config.Settings.LoginType,
                DeptId = cboDept.Visible ? cboDept.SelectedValue as string : null,
                RoleId = cboRole.Visible ? cboRole.SelectedValue as string : null
            };
            var ret = BLLObj.Login(arg);
            // ApiResult is tested directly as success or failure; on failure the server message is
            // shown and the form stays open for another try.
            if (!ret)
            {
                ShowMessageBox(ret.msg);
                return;
            }
            var data = ret.data;
            // Example: a user with two departments gets OnlyRoleDept false on the first click, so
            // the pickers are filled and the method returns; on the second click cboDept is
            // visible, so the answer is taken as final whatever OnlyRoleDept says.
            if (!data.OnlyRoleDept && !cboDept.Visible)
            {
                // First the choice, then the same login again with the department and role.
                cboDept.DisplayMember = "DeptName";
                // Value and display members are set before DataSource so the items bind by DeptId
                // from the start.
                cboDept.ValueMember = "DeptId";
                cboDept.DataSource = data.Depts;
                cboDept.SelectedValue = data.DefDeptId ?? "";
                cboRole.DisplayMember = "RoleName";
                cboRole.ValueMember = "RoleId";
                cboRole.DataSource = data.Roles;
                cboRole.SelectedValue = data.DefRoleId ?? "";
                // Showing both pickers also shows their captions through the handlers from AddRow.
                cboDept.Visible = cboRole.Visible = true;
                return;
            }
            // The token goes in before LoginUser is rebuilt; LoginUser is reset first and then
            // filled field by field from UserInfo.
            WebApiClient.TokenObj.SetToken(data.Token);
            LoginUser.ResetLoginUser();
            LoginUser.UserId = data.UserInfo.UserId;
            LoginUser.UserName = data.UserInfo.UserName;
            LoginUser.RoleId = data.UserInfo.RoleId;
            LoginUser.RoleName = data.UserInfo.RoleName;
            LoginUser.DeptId = data.UserInfo.DeptId;
            LoginUser.DeptName = data.UserInfo.DeptName;
            LoginUser.IsManager = data.UserInfo.IsManager;
            // Extended user info is only passed on when the server sent it.
            if (data.UserInfoEx != null) UserSession.SetUserInfoEx(data.UserInfoEx);
            // OK tells the code that showed this dialog that the login succeeded.
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>
    /// api/Login/Login; with LoginType 1 the password travels RSA encrypted with the token file's
    /// public key, as the other password calls do.
    /// </summary>
    public class LoginBLL : BLLBase
    {
        [WebApi("api/Login/Login")]
        public ApiResult<RetLogin> Login(ArgLogin arg)
        {
            // Only LoginType 1 encrypts; any other type sends the password as typed, and the
            // encrypted value replaces the plain one inside arg.
            if (arg.LoginType == 1) arg.LoginPwd = RSAEncrypt(arg.LoginPwd);
            return GetResult<RetLogin>(arg);
        }
    }
}
