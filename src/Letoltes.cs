/*
 * Downloads a URL to a file over HTTP with fixed credentials, copying the response in 8 KB blocks.
 * It reports the total size, the progress and any failure through the given background worker.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace Ber
{
    /// <summary>
    /// Fájl letöltése HTTP-n, felhasználónévvel és jelszóval, a háttérfolyamat haladásjelzésével
    /// (UserState 0: teljes méret, 1: letöltött bájtok, 2: hiba)
    /// </summary>
    class Letoltes
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private readonly NetworkCredential azonosito;

        public Letoltes(string felhasznalo, string jelszo)
        {
            azonosito = new NetworkCredential(felhasznalo, jelszo);
        }

        /// <summary>
        /// A letöltött bájtok száma; 0, ha nem sikerült vagy megszakították
        /// </summary>
        public int Letolt(string url, string celFajl, BackgroundWorker bw, bool haladas)
        {
            try
            {
                // A non-HTTP URL fails this cast and ends up in the catch, which returns 0.
                HttpWebRequest keres = (HttpWebRequest)WebRequest.Create(url);
                keres.Credentials = azonosito;
                using (WebResponse valasz = keres.GetResponse())
                using (Stream be = valasz.GetResponseStream())
                using (FileStream ki = new FileStream(celFajl, FileMode.Create))
                {
                    if (haladas)
                        bw.ReportProgress((int)valasz.ContentLength, 0);
                    byte[] puffer = new byte[8192];
                    int olvasott, osszes = 0;
                    while ((olvasott = be.Read(puffer, 0, puffer.Length)) > 0)
                    {
                        // bw must not be null even when progress reporting is off; on cancel the
                        // partly written file stays and 0 is returned.
                        if (bw.CancellationPending)
                            return 0;
                        ki.Write(puffer, 0, olvasott);
                        osszes += olvasott;
                        // Reporting requires the worker's WorkerReportsProgress to be set;
                        // otherwise the call throws and the download ends in the catch with 0.
                        if (haladas)
                            bw.ReportProgress(osszes, 1);
                    }
                    return osszes;
                }
            }
            catch (Exception exc)
            {
                log.Debug("Letöltési hiba: " + url, exc);
                if (haladas)
                    bw.ReportProgress(0, 2);
                return 0;
            }
        }
    }
}
