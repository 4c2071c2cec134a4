/*
 * Holds the outcome of VerifyLicense; Info is a public field so it can be passed directly as the
 * native out argument.
 */
using System.Data.Common;


namespace EvtaVia
{
    public class VerifyResult
    {
        public EvtaviaResult Code;
        public LicenseInfo Info;
        public string Diagnostic;
        public bool IsOk => Code == EvtaviaResult.Ok;
        public bool IsBad => Code == EvtaviaResult.BadFormat ||
                             Code == EvtaviaResult.BadSign;
    }
}
