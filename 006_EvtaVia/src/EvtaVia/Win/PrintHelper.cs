/*
 * Turns a form's stored print configurations into print arguments and hands them to the print
 * implementation named in Config.Settings.PrintObject, which is resolved through ObjectFactory on
 * every call. Configurations are fetched through PrintConfigBLL on first use and cached on the
 * form. GetPrintArg picks the one matching the print index, may ask the user to confirm, and
 * returns null when anything is missing. Print, GetPrintForm and GetViewForm all start from
 * GetPrintArg; they differ in what they ask of the IPrint object and in how they report a null
 * argument.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Objects;
using EvtaVia.Win.DaBLL;
using His.DBModel;
using System.Collections.Generic;
using System.Windows.Forms;
using static His.Com.Win.ConfigServer;

namespace EvtaVia.Win
{
    public static class PrintHelper
    {
        static PrintConfigBLL BLLObj { get; }
        /// <summary>
        /// Runs once on first use, so LoginArg keeps the department, user and role names of that
        /// moment; later LoginUser changes do not reach it.
        /// </summary>
        static PrintHelper()
        {

            BLLObj = new PrintConfigBLL();
            LoginArg = new Dictionary<string, object>();
            LoginArg.Add("Sys_DeptName", LoginUser.DeptName);
            LoginArg.Add("Sys_UserName", LoginUser.UserName);
            LoginArg.Add("Sys_RoleName", LoginUser.RoleName);
            LoginArg.Add("HosName", Base.HosName_Print);
        }
        /// <summary>
        /// The same dictionary instance is appended to the ParameterData of every argument built
        /// here.
        /// </summary>
        public static Dictionary<string, object> LoginArg { get; }

        static IPrint CreatePrint()
        {
            // A missing or mistyped registration gives null; of the callers, only Print checks for
            // that.
            var obj = Config.Settings.PrintObject;
            var pObj = ObjectFactory.GetObject<IPrint>(obj);
            return pObj;
        }

        /// <summary>重新加载打印参数</summary>
        public static void PrintConfigsReload(this FrmBase form)
        {
            var rsp = BLLObj.GetPrintConfigs(form.ContainerName);
            // When the response evaluates false, the form keeps whatever configurations it already
            // had.
            if (!rsp) return;
            form.PrintConfigs = rsp.data;
        }

        /// <summary>获取打印参数</summary>
        public static PrintConfigArg GetPrintArg(this FrmBase form, PrintReportArg arg, int printIndex = 0)
        {

            if (form.PrintConfigs == null)
            {
                var rsp = BLLObj.GetPrintConfigs(form.ContainerName);
                if (!rsp)
                {
                    LogHelper.LogObj.Error($"未正确配置打印参数,消息：{rsp.msg},form:{form.ContainerName},index:{printIndex}");
                    MessageBox.Show("未正确配置打印参数, " + rsp.msg);
                    return null;
                }
                form.PrintConfigs = rsp.data;
                // An empty list marks the form as loaded, so a form with no configurations is not
                // queried again.
                if (form.PrintConfigs == null) form.PrintConfigs = new List<Sys_PrintConfig>();
            }

            // Only the first configuration with the requested index is used; when none matches,
            // the method returns null without showing a message.
            Sys_PrintConfig pconf = form.PrintConfigs.Find(s => s.PrintIndex == printIndex);
            if (pconf == null) { return null; }

            if (pconf.TemplateFile.IsEmpty())
            {
                MessageBox.Show("未找到该窗体的打印模板");
                return null;
            }
            if (pconf.IsConfirm)//打印确认
            {
                // Declining the confirmation returns null, which Print and GetPrintForm then
                // report as missing configuration.
                if (!form.ShowQuestion("是否要打印 " + pconf.Caption + " ?", "打印确认")) return null;
            }

            PrintConfigArg pArg = new PrintConfigArg();
            // The caller's values come first; the stored template, preview, printer and dialog
            // settings are then assigned over them.
            ReflectionHelper.CopyObject(pArg, arg);
            pArg.TemplateFile = pconf.TemplateFile;
            pArg.IsPreview = pconf.IsPreview;
            pArg.PrinterName = pconf.PrinterName;
            pArg.ShowPrintDialog = pconf.ShowPrintDialog;
            if (pArg.ParameterData == null) pArg.ParameterData = new List<object>();
            pArg.ParameterData.Add(LoginArg);
            return pArg;
        }
        public static Form GetPrintForm(this FrmBase form, PrintReportArg arg, int printIndex = 0)
        {
            PrintConfigArg pArg = GetPrintArg(form, arg, printIndex);
            if (pArg == null)
            {
                // Unlike GetViewForm, a null argument is reported to the user here.
                MessageBox.Show($"未正确配置打印，FormName：{form.Name}，PrintIndex：{printIndex}");
                return null;
            }
            IPrint pObj = CreatePrint();
            Form frm = pObj.GetPrintForm(pArg);
            return frm;
        }

        public static Form GetViewForm(this FrmBase form, PrintReportArg arg, int printIndex = 0)
        {
            PrintConfigArg pArg = GetPrintArg(form, arg, printIndex);
            // Returns null silently; GetPrintArg may already have shown its own message.
            if (pArg == null) return null;
            IPrint pObj = CreatePrint();
            Form frm = pObj.GetViewForm(pArg);
            return frm;
        }

        /// <summary>获取打印机设置窗体</summary>
        public static Form GetDesigner(string tplFile)
        {
            var pObj = CreatePrint();
            return pObj.GetDesigner(tplFile);
        }

        /// <summary>
        /// 打印功能方法
        /// </summary>
        public static void Print(this FrmBase form, PrintReportArg arg, int printIndex = 0)
        {
            PrintConfigArg pArg = GetPrintArg(form, arg, printIndex);
            if (pArg == null)
            {
                form.ShowMessageBox($"未配置打印参数！({form.GetType()}， 打印索引: {printIndex})");
                return;
            }
            IPrint pObj = CreatePrint();
            if (pObj == null)
            {
                form.ShowMessageBox($"打印对象配置错误！({form.GetType()}，CreatePrint is null)");
                return;
            }
            pObj.Print(pArg);
        }

        /// <summary>打印</summary>
        public static void Print(this FrmBase form, object detailData, object[] parameterData, int printIndex = 0)
        {
            // Wraps loose detail and parameter data into a single argument; a null or empty
            // parameterData still yields a list holding LoginArg.
            PrintReportArg pra = new PrintConfigArg { DetailData = detailData, IsContinue = false };
            pra.ParameterData = new List<object>();
            if (parameterData != null && parameterData.Length > 0)
            {
                pra.ParameterData.AddRange(parameterData);
            }
            pra.ParameterData.Add(LoginArg);
            form.Print(pra, printIndex);
        }
    }
}
