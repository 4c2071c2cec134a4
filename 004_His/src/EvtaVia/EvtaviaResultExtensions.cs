/*
 * Null-safe status checks over VerifyResult: each returns false for a null result, and IsPass also
 * requires Info.Expired to be 0.
 */
using System.Data.Common;


namespace EvtaVia
{
    public static class EvtaviaResultExtensions
    {
        public static bool IsPass(this VerifyResult r)
        {
            return r != null && r.Code == EvtaviaResult.Ok && r.Info.Expired == 0;
        }
        public static bool IsOk(this VerifyResult r)
        {
            return r != null && r.Code == EvtaviaResult.Ok;
        }
        public static bool IsBad(this VerifyResult r)
        {
            return r != null &&
                (r.Code == EvtaviaResult.BadFormat ||
                 r.Code == EvtaviaResult.BadSign);
        }
    }
}
