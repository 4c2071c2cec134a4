/*
 * Default Lis and Pacs report handlers that open a report address in a browser. Each reads its
 * server config dictionary and fills placeholders in the URL template from the ExternalReportArg.
 * It then picks a browser: a local setting under the key named by BrowserPathLocal, else the
 * server's BrowserPath. With a browser path the URL is passed as its argument; without one the URL
 * itself is shell-executed and opens in the system's default handler.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using System;
using System.Data;
using System.Windows.Forms;

namespace His.Com.Win.OrderReport
{
    public class LisReport_Def : IExternalReport
    {
        public ApiResult Show(ExternalReportArg arg)
        {
            var conf = ConfigServer.GetConfDict(ConfigServerType.ExtreRpt_His);

            string url = conf.GetValue("URL");
            // Patient fields are URL-escaped, with null treated as empty; {StartDate} becomes a
            // four-digit year, month and day joined by hyphens. Placeholders missing from the
            // template are simply left out.
            url = url.Replace("{SeeNo}", Uri.EscapeDataString(arg.SeeNo ?? ""))
                .Replace("{PatName}", Uri.EscapeDataString(arg.PatName ?? ""))
                .Replace("{StartDate}", $"{arg.StartTime:yyyy-MM-dd}");
            string localKey = conf.GetValue("BrowserPathLocal");
            // A null key becomes an empty key, and an empty local value falls back to the
            // server-wide path.
            string browserPath = EvtaVia.Win.Config.SettingsDict.GetValue(localKey ?? "");
            if (browserPath.IsEmpty())
            {
                browserPath = conf.GetValue("BrowserPath");
            }
            if (browserPath.IsNotEmpty())
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(browserPath)
                {
                    Arguments = url,
                    UseShellExecute = true
                });
            }
            else
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(url) { UseShellExecute = true }); //启动程序
            }

            // Returns success once the process is started; the browser is not awaited.
            return ApiResult.RetOK("");
        }

    }
    public class PacsReport_Def : IExternalReport
    {
        public ApiResult Show(ExternalReportArg arg)
        {
            var conf = ConfigServer.GetConfDict(ConfigServerType.ExtreRpt_Pacs);

            string url = conf.GetValue("URL");
            // RegType 1 selects popid and anything else pipid; PacsRportType 1 selects image and
            // anything else report. These literals go in unescaped.
            if (arg.RegType == 1)
            {
                url = url.Replace("{type}", "popid");
            }
            else
            {
                url = url.Replace("{type}", "pipid");
            }
            if(arg.PacsRportType ==1)
            {
                url = url.Replace("{view}", "image");
            }
            else
            {
                url = url.Replace("{view}", "report");
            }
            url = url.Replace("{SeeNo}", Uri.EscapeDataString(arg.SeeNo ?? ""))
                .Replace("{OrderId}", Uri.EscapeDataString(arg.OrderId ?? ""));
            string localKey = conf.GetValue("BrowserPathLocal");
            string browserPath = EvtaVia.Win.Config.SettingsDict.GetValue(localKey ?? "");
            if (browserPath.IsEmpty())
            {
                browserPath = conf.GetValue("BrowserPath");
            }
            if (browserPath.IsNotEmpty())
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(browserPath)
                {
                    Arguments = url,
                    UseShellExecute = true
                });
            }
            else
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(url) { UseShellExecute = true }); //启动程序
            }
           
            return ApiResult.RetOK("");
        }

    }
}
