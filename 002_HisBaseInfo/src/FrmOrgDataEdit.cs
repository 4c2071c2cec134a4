/*
 * Edits an organisation record and produces what goes with it: a license code, RSA token material,
 * an encrypted database configuration and a SQL insert script. License codes come from an external
 * command-line generator, run as a hidden child process only after every input has been checked.
 * Token keys come from static methods loaded by reflection from another executable. The
 * configuration text is AES-encrypted with a fixed key when the machine ID field is empty, or with
 * a key and IV hashed from the machine ID otherwise, so reading and writing must see the same
 * machine ID to round-trip. Double-clicking the RsaToken, TokenKey and ConfData labels saves the
 * matching field to a file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Tools;
using EvtaVia.Win.Controls;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using System.Reflection;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.ConstrainedExecution;
using His.DBModel;

namespace His.BaseInfo
{
    public partial class FrmOrgDataEdit : EvtaVia.Win.FrmBaseEdit
    {
        public FrmOrgDataEdit()
        {
            InitializeComponent();
        }

        private void FrmOrgDataEdit_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Validates the inputs in order and stops at the first failure with a message, so the
        /// generator only ever runs on a fully checked set; on success the code goes to the license
        /// box and the clipboard.
        /// </summary>
        private void btnSetCmd_Click(object sender, EventArgs e)
        {
            string tool = @"D:\work\EvtaVia\code\0501-hos-his\common\EvtaViaLib\tools\EvtaVia.LicGen.exe";

            int ver = txt_Version.Text.ToInt();
            string mid = txtMachineId.Text;
            string cus = txtOrgName.Text;
            string exp = txt_Expired.Text;
            string ext = txt_OrgInfo.Text;

            if (!File.Exists(tool))
            {
                ShowMessage("未找到授权码生成工具：\r\n" + tool);
                return;
            }
            // Inclusive range: 1 and 64 pass, while 0 or 65 is rejected and the message shows the
            // text as typed.
            if (ver < 1 || ver > 64)
            {
                ShowMessage("版本号必须在 1 ~ 64 之间（当前：" + txt_Version.Text + "）");
                return;
            }

            // Trimmed before the check, so surrounding spaces don't make an otherwise valid
            // 32-character ID fail the length test.
            mid = (mid ?? string.Empty).Trim();
            if (!IsMachineId(mid))
            {
                ShowMessage("机器码错误：必须是 32 位十六进制字符串");
                return;
            }

            cus = (cus ?? string.Empty).Trim();
            if (string.IsNullOrWhiteSpace(cus))
            {
                ShowMessage("机构名称（客户名称）不能为空");
                return;
            }
            // The limit counts bytes, not characters: a 65-letter ASCII name fails, 21 Chinese
            // characters (63 bytes) pass and 22 (66 bytes) fail.
            if (Encoding.UTF8.GetByteCount(cus) > 64) // 客户名称编码后最大64字节，UTF-8下一个汉字3字节，约21个汉字
            {
                ShowMessage($"机构名称超长：{Encoding.UTF8.GetByteCount(cus)} 字节，上限 64 字节" + $"（UTF-8 下一个汉字 3 字节，约 {64 / 3} 个汉字）");

                return;
            }

            exp = (exp ?? string.Empty).Trim();
            // Accepts exactly yyyy-MM-dd, or PERMANENT in any letter case; see IsExpiry.
            if (!IsExpiry(exp))
            {
                ShowMessage("有效期格式错误：应为 yyyy-MM-dd 或 PERMANENT");
                return;
            }

            ext = (ext ?? string.Empty).Trim();
            // The extension may be empty; RunLicGen then leaves it off the command line entirely.
            if (Encoding.UTF8.GetByteCount(ext) > 128)
            {
                ShowMessage($"扩展内容超长：{Encoding.UTF8.GetByteCount(ext)} 字节，上限 128 字节");
                return;
            }

            string license;
            string errMsg;
            if (!RunLicGen(tool, ver, mid, cus, exp, ext, out license, out errMsg))
            {
                ShowMessage(errMsg);
                return;
            }
            txt_LicenseCode.Text = license;
            txt_LicenseCode.SelectAll();
            // Clipboard errors are swallowed so the code still stays in the box and the success
            // message still appears.
            try { Clipboard.SetText(license); } catch { }
            ShowMessage($"授权码生成成功（{license.Length} 位），已填入授权码框并复制到剪贴板");
        }

        /// <summary>调用授权码生成工具，返回合法授权码文本。</summary>
        private bool RunLicGen(string tool, int ver, string mid, string cus,
                               string exp, string ext, out string license, out string errMsg)
        {
            license = null;
            errMsg = null;

            // Example: version 3, name "Name X", expiry 2030-12-31 and no extension give: gen 3
            // <32 hex> "Name X" 2030-12-31. Only the name and extension are quoted; the version,
            // ID and expiry cannot hold spaces after validation.
            string args = $"gen {ver} {mid} {QuoteArg(cus)} {exp}";
            if (!StringExtend.IsEmpty(ext))
                args += " " + QuoteArg(ext);

            var psi = new ProcessStartInfo(tool, args);
            psi.WorkingDirectory = Path.GetDirectoryName(tool);
            // Must be false for the standard output and error redirection below to be allowed.
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            using (var p = Process.Start(psi))
            {
                // Standard output is read to its end first, then standard error, and only then is
                // the exit awaited; both are decoded as UTF-8 by ReadAllUtf8.
                string output = ReadAllUtf8(p.StandardOutput);
                string error = ReadAllUtf8(p.StandardError);
                p.WaitForExit();
                // Exit code 0 with blank output still counts as failure, since there is no license
                // to return; the message carries the tool name, the full argument line and the
                // trimmed stderr.
                if (p.ExitCode != 0 || (output ?? string.Empty).Trim().Length == 0)
                {
                    errMsg = $"生成授权码失败（ExitCode={p.ExitCode}）\r\n" +
                             $"命令：{Path.GetFileName(tool)} {args}\r\n" + (error ?? string.Empty).Trim();
                    return false;
                }
                // Removes surrounding whitespace, including any trailing newline the tool prints.
                license = output.Trim();
                return true;
            }
        }

        /// <summary>按 UTF-8 读取字节流，以完整显示中文。</summary>
        private static string ReadAllUtf8(System.IO.StreamReader reader)
        {
            // Reads raw bytes from the underlying stream, bypassing the reader's own decoding. The
            // whole buffer is decoded once, so a multi-byte character split across two 4096-byte
            // chunks is not broken.
            using (var ms = new System.IO.MemoryStream())
            {
                byte[] buf = new byte[4096];
                int n;
                while ((n = reader.BaseStream.Read(buf, 0, buf.Length)) > 0)
                    ms.Write(buf, 0, n);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>参数引号包裹，供 RunLicGen 组合命令行用。</summary>
        private static string QuoteArg(string s)
        {
            // Null or empty becomes an explicit pair of quotes, so the argument still takes up its
            // position on the command line.
            if (string.IsNullOrEmpty(s))
                return "\"\"";
            // Embedded quotes are backslash-escaped: a"b becomes "a\"b".
            return "\"" + s.Replace("\"", "\\\"") + "\"";
        }

        /// <summary>机器码必须是 32 位十六进制字符串。</summary>
        private static bool IsMachineId(string s)
        {
            // Length must be exactly 32, and hex digits may be in either case, so a mixed-case ID
            // passes.
            if (s == null || s.Length != 32)
                return false;
            foreach (char c in s)
            {
                bool isHex = (c >= '0' && c <= '9')
                          || (c >= 'a' && c <= 'f')
                          || (c >= 'A' && c <= 'F');
                if (!isHex)
                    return false;
            }
            return true;
        }

        /// <summary>有效期（授权到期时间）：yyyy-MM-dd 或 PERMANENT。</summary>
        private static bool IsExpiry(string s)
        {
            if (string.IsNullOrEmpty(s))
                return false;
            // permanent or Permanent pass as well.
            if (string.Equals(s, "PERMANENT", StringComparison.OrdinalIgnoreCase))
                return true;
            DateTime dt;
            // Exact parse with the invariant culture: 2030-12-31 passes, while 2030-1-5,
            // 2030/12/31 and impossible dates such as 2030-02-30 fail.
            return DateTime.TryParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt);
        }
        /// <summary>
        /// 创建Token，通过反射调用外部工具 His.Config.Token.exe 中的 Tools.CreateTokenKV 或 Tools.CreateTokenKey 方法
        /// </summary>
        /// <param name="isRestToken">是否是重置Token，true 表示调用重置方法，false 表示调用普通创建方法</param>
        /// <returns>包含 Token 相关 key-value 数据的字典，校验失败返回 null</returns>
        private Dictionary<string, string> CreateToken(bool isRestToken)
        {
            // Only the name and code are required; machine ID and organisation info may be empty
            // and are passed on as they are.
            string orgName = txtOrgName.Text;
            string orgInfo = txt_OrgInfo.Text;
            string orgCode = txt_OrgCode.Text;
            string mId = txtMachineId.Text;
            
            if (orgName.IsEmpty())
            {
                ShowMessage("结构名称不能为空");
                return null;
            }
            if (orgCode.IsEmpty())
            {
                ShowMessage("结构代码不能为空");
                return null;
            }
            // A reset needs the existing key pair, because CreateTokenKV receives it along with
            // the organisation fields.
            if (isRestToken)
            {
                if (txt_PrivateKey.Text.IsEmpty())
                {
                    ShowMessage("PrivateKey 不能为空");
                    return null;
                }
                if (txt_PublicKey.Text.IsEmpty())
                {
                    ShowMessage("PublicKey 不能为空");
                    return null;
                }
            }
            string path = @"D:\work\EvtaVia\code\0501-hos-his\client\Config\His.Config.Token\bin\Debug\His.Config.Token.exe";
            // The assembly is loaded from this path on each call; the Tools methods are static, so
            // Invoke gets a null target.
            var assentree = Assembly.LoadFrom(path);
            Type t = assentree.GetType("His.Config.Token.Tools");
            if (isRestToken)
            {
                var method2 = t.GetMethod("CreateTokenKV");
                var kv = method2.Invoke(null, new object[] { txt_PrivateKey.Text, txt_PublicKey.Text, orgName, orgInfo, mId });
                // The as cast gives null if the method returns any other type, and both callers
                // treat null as a silent stop.
                return kv as Dictionary<string, string>;
            }
            else
            {
                var method2 = t.GetMethod("CreateTokenKey");
                var kv = method2.Invoke(null, new object[] { orgName, orgInfo, mId });
                return kv as Dictionary<string, string>;
            }
        }
        private void btnCreateToken_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("确实要创建 Token 吗", "创建确认"))
            {
                return;
            }
            var kv = CreateToken(false);
            if (kv == null)
            {
                return;
            }
            string dbPwd = txt_DBPwd.Text;
            string mId = txtMachineId.Text;
            StringBuilder conf = new StringBuilder();
            // Without a DB password, all six connection strings use Windows integrated security;
            // with one, each uses the sa login and that password. Each line is
            // name[<==>]connection string, which the read button later shows decrypted.
            if (dbPwd.IsEmpty())
            {
                conf.AppendLine("CoreDbConnStr[<==>]Server=.;Database=as_his;Integrated Security=SSPI;");
                conf.AppendLine("WorkDbConnStr[<==>]Server=.;Database=as_his_work;Integrated Security=SSPI;");
                conf.AppendLine("EmrDbConnStr[<==>]Server=.;Database=as_his_Emr;Integrated Security=SSPI;");
                conf.AppendLine("MICatalogDbConnStr[<==>]Server=.;Database=as_his_miCatalog;Integrated Security=SSPI;");
                conf.AppendLine("ReportDbConnStr[<==>]Server=.;Database=as_his_report;Integrated Security=SSPI;");
                conf.AppendLine("LogDbConnStr[<==>]Server=.;Database=as_his_log;Integrated Security=SSPI;");
            }
            else
            {
                conf.AppendLine($"CoreDbConnStr[<==>]Server=.;Database=as_his;uid=sa;password={dbPwd};");
                conf.AppendLine($"WorkDbConnStr[<==>]Server=.;Database=as_his_work;uid=sa;password={dbPwd};");
                conf.AppendLine($"EmrDbConnStr[<==>]Server=.;Database=as_his_Emr;uid=sa;password={dbPwd};");
                conf.AppendLine($"MICatalogDbConnStr[<==>]Server=.;Database=as_his_miCatalog;uid=sa;password={dbPwd};");
                conf.AppendLine($"ReportDbConnStr[<==>]Server=.;Database=as_his_report;uid=sa;password={dbPwd};");
                conf.AppendLine($"LogDbConnStr[<==>]Server=.;Database=as_his_log;uid=sa;password={dbPwd};");
            }

            string ConfData = "";
            // The key choice must match btn_ReadConf_Click. With an empty machine ID the fixed key
            // is used; otherwise the key is the MD5 string and the IV the SHA1 string of the ID
            // plus the same salt, so the config only decrypts with that ID.
            if (mId.IsEmpty())
            {
                ConfData = (DEncryptAES.Encrypt($"{conf}", "<CONF_AES_KEY>"));
            }
            else
            {
                string en_key = StringHelper.MD5EnString(mId + "<MACHINE_KEY_SALT>");
                string iv = StringHelper.SHA1Encrypt(mId + "<MACHINE_KEY_SALT>");
                ConfData = (DEncryptAES.Encrypt($"{conf}", en_key, iv));
            }
            // The dictionary indexer throws KeyNotFoundException if the result lacks any of these
            // four keys; the fields are filled only after encryption has finished.
            txt_RsaToken.Text = kv["RsaToken.key"];
            txt_TokenKey.Text = kv["TokenKey.Pub"];
            txt_PrivateKey.Text = kv["PrivateKey"];
            txt_PublicKey.Text = kv["PublicKey"];
            txt_ConfData.Text = ConfData;
            ShowMessage("创建完成");
        }

        /// <summary>
        /// Unlike creation, this keeps the private key, public key and config fields and replaces
        /// only the token and the token key.
        /// </summary>
        private void btnRestToken_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("确实要重置 Token 吗", "确认"))
            {
                return;
            }
            var kv = CreateToken(true);
            if (kv == null)
            {
                return;
            }
            txt_RsaToken.Text = kv["RsaToken.key"];
            txt_TokenKey.Text = kv["TokenKey.Pub"];
            ShowMessage("重置完成");
        }

        /// <summary>
        /// The machine ID must be the one used when encrypting; a different ID gives a different
        /// key and IV.
        /// </summary>
        private void btn_ReadConf_Click(object sender, EventArgs e)
        {
            if (StringExtend.IsEmpty(txt_ConfData.Text))
            {
                ShowMessage("配置为空");
                return;
            }
            string mId = txtMachineId.Text;
            if (mId.IsEmpty())
            {
                txt_ConfData_Text.Text = (DEncryptAES.Decrypt(txt_ConfData.Text, "<CONF_AES_KEY>"));
            }
            else
            {
                string dec_key = StringHelper.MD5EnString(mId + "<MACHINE_KEY_SALT>");
                string iv = StringHelper.SHA1Encrypt(mId + "<MACHINE_KEY_SALT>");
                var result = DEncryptAES.Decrypt(txt_ConfData.Text, dec_key, iv);
                txt_ConfData_Text.Text = result;
            }
            ShowMessage("读取成功");
        }

        /// <summary>
        /// The reverse of reading: encrypts the plaintext box back into the config field with the
        /// same key choice; in the machine-ID path the plaintext is trimmed first.
        /// </summary>
        private void btn_WriteConf_Click(object sender, EventArgs e)
        {
            if (StringExtend.IsEmpty(txt_ConfData_Text.Text))
            {
                ShowMessage("配置明文为空");
                return;
            }
            string mId = txtMachineId.Text;
            if (mId.IsEmpty())
            {
                txt_ConfData.Text = DEncryptAES.Encrypt(txt_ConfData_Text.Text, "<CONF_AES_KEY>");
            }
            else
            {
                string en_key = StringHelper.MD5EnString(mId + "<MACHINE_KEY_SALT>", Encoding.UTF8);
                string iv = StringHelper.SHA1Encrypt(mId + "<MACHINE_KEY_SALT>", Encoding.UTF8);
                txt_ConfData.Text = DEncryptAES.Encrypt(txt_ConfData_Text.Text.Trim(), en_key, iv);
            }
            ShowMessage("写入成功");
        }

        /// <summary>
        /// Wired to the RsaToken label's double-click; writes the field text as UTF-8 to the chosen
        /// file, and cancelling the dialog writes nothing.
        /// </summary>
        private void txt_RsaToken_DoubleClick(object sender, EventArgs e)
        {
            string key = txt_RsaToken.Text;
            SaveFileDialog save = new SaveFileDialog()
            {
                Title = "保存RSA令牌",
                FileName = "RsaToken.key",
                Filter = "密钥文件 (*.key)|*.key|所有文件 (*.*)|*.*",
                DefaultExt = ".key",
                RestoreDirectory = true,
                OverwritePrompt = true,
            };
            if (save.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.WriteAllText(save.FileName, key, Encoding.UTF8);
                    MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("保存失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Same pattern for the TokenKey label, with a .pub default name.
        /// </summary>
        private void txt_TokenKey_DoubleClick(object sender, EventArgs e)
        {
            string key = txt_TokenKey.Text;
            SaveFileDialog save = new SaveFileDialog()
            {
                Title = "保存客户端 Token 公钥",
                FileName = "TokenKey.Pub",
                Filter = "密钥文件 (*.pub)|*.pub|所有文件 (*.*)|*.*",
                DefaultExt = ".pub",
                RestoreDirectory = true,
                OverwritePrompt = true,
            };
            if (save.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.WriteAllText(save.FileName, key, Encoding.UTF8);
                    MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("保存失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Saves the encrypted config text under the default name His.Conf.dll; the content written
        /// is that text, not an assembly.
        /// </summary>
        private void txt_ConfData_DoubleClick(object sender, EventArgs e)
        {
            string key = txt_ConfData.Text;
            SaveFileDialog save = new SaveFileDialog()
            {
                Title = "保存客户端 Token 公钥",
                FileName = "His.Conf.dll",
                Filter = "配置文件 (*.dll)|*.dll|所有文件 (*.*)|*.*",
                DefaultExt = ".dll",
                RestoreDirectory = true,
                OverwritePrompt = true,
            };
            if (save.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.WriteAllText(save.FileName, key, Encoding.UTF8);
                    MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("保存失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Fills a new Com_Org_Data from the bound controls through dcm.GetObjectByControl,
        /// converts it with ToLicenseList and builds an INSERT script; a blank script means there
        /// is nothing to copy.
        /// </summary>
        private void btn_LicenseInfoSQL_Click(object sender, EventArgs e)
        {
            var model=new Com_Org_Data();
            dcm.GetObjectByControl(model);
            List<Cfg_Global> list = model.ToLicenseList();
            string sql = SqlScriptTool.GetInsertSQL(list, "");
            if (StringExtend.IsEmpty(sql))
            {
                ShowMessage("没有可复制的数据");
                return ;
            }
            Clipboard.SetText(sql.ToString());
            MessageBox.Show("授权信息脚本已经赋值到剪切板！");
        }

        private void label5_DoubleClick(object sender, EventArgs e)
        {
             // Double-clicking the machine ID label replaces the field with a new random machine
             // ID from the library.
             txtMachineId.Text=EvtaVia.EvtaviaLibTools.NewRandomMachineId();
        }
    }
}
