using EvtaVia.Helpers;

namespace His.MI.Lib.Tools
{
    /// <summary>
    /// RSA of the password confirmation (cainfo) sent with a settlement.
    /// </summary>
    public static class RSA
    {
        /// <summary>
        /// The text encrypted with the public key (XML key text), as Base64.
        /// </summary>
        public static string RsaEncryptWithPublic(string text, string publicKey)
        {
            return DEncryptByRSA.Encrypt(publicKey, text);
        }
    }
}
