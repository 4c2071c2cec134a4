/*
 * Extension methods on FrmBase for opening tab forms in the main window and for printing or
 * previewing RetPrintData. The tab methods locate the FrmMDIMain and pass the request on to it.
 * PrintHis picks the sub-report path or the plain Print path depending on whether the data names a
 * detail sub-report. PrintHisView embeds the preview form inside a given control and keeps the
 * current preview in that control's Tag, so each new preview replaces the last.
 */
using EvtaVia.Extend;
using EvtaVia.Win;
using His.DBModel;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace His
{
    public static class FormEx
    {
        public static T ShowTabForm<T>(this EvtaVia.Win.FrmBase owner, string name) where T : class
        {
            // The owner's main window: its MdiParent, else (docked, not MDI) the open FrmMDIMain.
            EvtaVia.Win.FrmMDIMain mdi = (owner?.MdiParent ?? System.Windows.Forms.Application.OpenForms.OfType<EvtaVia.Win.FrmMDIMain>().FirstOrDefault()) as EvtaVia.Win.FrmMDIMain;
            // The cast with as returns null when the opened form is not a T.
            return mdi.ShowTabForm(name) as T;
        }

        /// <summary>
        /// Same window lookup as above. OnCreate builds the form, and key identifies the tab.
        /// </summary>
        public static void ShowTabForm(this EvtaVia.Win.FrmBase owner, Func<EvtaVia.Win.FrmBase> OnCreate, string key)
        {
            EvtaVia.Win.FrmMDIMain mdi = (owner?.MdiParent ?? System.Windows.Forms.Application.OpenForms.OfType<EvtaVia.Win.FrmMDIMain>().FirstOrDefault()) as EvtaVia.Win.FrmMDIMain;
            mdi.ShowTabForm(OnCreate, key);
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="index"></param>
        /// <param name="pData"></param>
        public static void PrintHis(this EvtaVia.Win.FrmBase frm, int index, EvtaVia.Com.RetPrintData pData)
        {
            // A named detail sub-report sends the data through PrintHelper with one sub-report
            // entry. Otherwise the form's own Print is used.
            if (pData.DetailSubReportName.IsNotEmpty())
            {
                EvtaVia.Win.PrintConfigArg arg = new EvtaVia.Win.PrintConfigArg();
                // The single Args object becomes a one-item ParameterData list.
                arg.ParameterData = new List<object>() { pData?.Args };
                arg.SubReports = new List<EvtaVia.Win.PrintReportArg>();
                arg.SubReports.Add(new EvtaVia.Win.PrintReportArg()
                {
                    SubReportName = pData.DetailSubReportName,
                    DetailData = pData.DetailData
                });
                // The caller's index is passed through as PrintHelper's print index.
                EvtaVia.Win.PrintHelper.Print(frm, arg, index);
            }
            else
            {
                // Passes DetailData, the index and Args straight to the form's Print, with no
                // sub-report.
                frm.Print(pData.DetailData, index, pData.Args);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="pData"></param>
        public static void PrintHis(this EvtaVia.Win.FrmBase frm, EvtaVia.Com.RetPrintData pData)
        {
            // Without an index, printing uses 1.
            PrintHis(frm, 1, pData);
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="ownerControl"></param>
        /// <param name="pData"></param>
        /// <param name="index"></param>
        public static void PrintHisView(this EvtaVia.Win.FrmBase owner, Control ownerControl, EvtaVia.Com.RetPrintData pData, int index)
        {
            // Turns the RetPrintData into a PrintReportArg: DetailData copied over and Args as the
            // only parameter. The overload below then builds and embeds the form.
            EvtaVia.Win.PrintReportArg arg = new EvtaVia.Win.PrintReportArg();
            arg.PrintEndClose = false;
            arg.DetailData = pData.DetailData;
            arg.ParameterData = new List<object>();
            arg.ParameterData.Add(pData.Args);
            PrintHisView(owner, ownerControl, arg, index);
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="ownerControl"></param>
        /// <param name="arg"></param>
        /// <param name="index"></param>
        public static void PrintHisView(this EvtaVia.Win.FrmBase owner, Control ownerControl, EvtaVia.Win.PrintReportArg arg, int index)
        {
            // When no print form is produced, the method returns here, and any preview already in
            // ownerControl stays shown.
            Form frm = EvtaVia.Win.PrintHelper.GetPrintForm(owner, arg, index);
            if (frm == null) return;
            // The previous preview is found through the control's Tag. It is closed and removed
            // before the new one is added, so only one is embedded at a time.
            Form preForm = ownerControl.Tag as Form;
            if (preForm != null)
            {
                preForm.Close();
                ownerControl.Controls.Remove(preForm);
            }
            // The new form goes into Tag so the next call can find and replace it.
            ownerControl.Tag = frm;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.KeyPreview = false;
            frm.Dock = DockStyle.Fill;
            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls collection. WinForms throws otherwise.
            frm.TopLevel = false;
            ownerControl.Controls.Add(frm);
            frm.Show();
        }

        public static string GetBNo(this EvtaVia.Win.FrmBase frm, His.Com.Enums.EmBNoType bType)
        {
            // Passes the enum type as the generic argument to DictHelper.GetBNo and returns its
            // string unchanged.
            return EvtaVia.Win.DictHelper.GetBNo<His.Com.Enums.EmBNoType>(bType);
        }
    }
}
