/*
 * Encrypts and decrypts short byte arrays with RSA keys taken from certificates embedded as
 * assembly resources. Encryption uses the public key of the central certificate and decryption
 * uses the private key of the program's PFX. Both methods load their certificate on every call,
 * and both log any failure and return null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Security.Cryptography; 
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using log4net;


namespace Ber
{
    class RSACodec
    {
        private static readonly log4net.ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Adat kodolása az RSA publikus kulcsával
        /// </summary>
        /// <param name="adat">Kódolandó adat</param>
        /// <returns>Kódolt adat</returns>
        public byte[] KodolKozpontnak(byte[] adat)
        {
            try
            {
                X509Certificate2 cer = null;

                // A missing resource gives a null stream. CopyTo then throws, which ends in the
                // null return.
                using (Stream cerStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Tanusitvanyok.Ber_Kozpont.cer"))
                {
                    using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
                    {
                        cerStream.CopyTo(memoryStream);
                        cer = new X509Certificate2(memoryStream.ToArray());
                    }
                }

                RSACryptoServiceProvider RsaProvider = new RSACryptoServiceProvider();
                RsaProvider = (RSACryptoServiceProvider)cer.PublicKey.Key;
                // false selects PKCS#1 v1.5 padding, which limits input to the key size in bytes
                // minus 11. For a 2048-bit key that is 245 bytes; longer input throws, and the
                // method returns null.
                return RsaProvider.Encrypt(adat, false);
            }
            catch (Exception exc)
            {
                log.Error("Nem sikerult a publikus kulcsal kodolni", exc);
            }
            return null;
        }

        /// <summary>
        /// Kódolt Adat dekódoálása az RSA priv kulcsval
        /// </summary>
        /// <param name="adat">Dekódolandandó adat</param>
        /// <returns>Dekódolt adat</returns>
        public byte[] DekodolKozponttol(byte[] adat)
        {
            try
            {
                X509Certificate2 pfx = null;

                using (Stream pfxStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Tanusitvanyok.Ber_Program.pfx"))
                {
                    using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
                    {
                        pfxStream.CopyTo(memoryStream);
                        pfx = new X509Certificate2(memoryStream.ToArray(), "PFX_PASSWORD_PLACEHOLDER");
                    }
                }
                RSACryptoServiceProvider Rsa = new RSACryptoServiceProvider();
                // The PFX must hold a private key for this cast to succeed. Decrypt uses the same
                // v1.5 padding as KodolKozpontnak, so data from that method with the matching key
                // pair decrypts here.
                Rsa = (RSACryptoServiceProvider)pfx.PrivateKey;
                return Rsa.Decrypt(adat, false);
            }
            catch (Exception exc)
            {
                log.Error("Nem sikerult a publikus kulcsal kodolni", exc);
            }
            return null;
        }
    }
}
