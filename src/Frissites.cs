/*
 * Checks for, downloads and starts the installation of program updates, and on the same background
 * pass fetches a tax-number list and central bank interest rates. Indit runs at startup. It offers
 * to install a package left in fr.dat when that file is longer than 100 bytes; otherwise it starts
 * the main form's BackgroundWorker. The worker runs in two passes chosen by verizoLekerdezes. The
 * first pass writes the version file into fr.dat, and its completion handler compares that number
 * with the assembly's minor version. If the user agrees, the handler clears the flag and restarts
 * the worker, which downloads the package into the same fr.dat. FrissitesTelepitese launches
 * frissit.exe on that file and always exits the application.
 */
using System;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using log4net;
using Ber.Properties;

namespace Ber
{
    class Frissites
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Felhnev and Jelszo are handed to every Letoltes instance the worker creates.
        /// </summary>
        private const string Felhnev = "UPDATE_USER";
        private const string Jelszo = "UPDATE_PASSWORD";
        private static readonly string VerizoFileUrl = Settings.Default.FrissitesUrl + "verzio.dat";
        /// <summary>
        /// The [V] placeholder is replaced by the version number in the second pass: version 13
        /// gives Ber2014_13.zip.
        /// </summary>
        private static readonly string FrissitoFileUrl = Settings.Default.FrissitesUrl + "Ber2014_[V].zip";
        private static readonly string ServiceUrl = Settings.Default.ServiceUrl;
        private const string frissitoProgram = "frissit.exe";

        //EVZAR-os stuff
        private static readonly string EVZARFileUrl = Settings.Default.FrissitesUrl + "EVZAR.dat";

        /// <summary>
        /// The worker thread assigns Kamatok while holding this lock; being public and static, code
        /// elsewhere can take the same lock when reading it.
        /// </summary>
        public static object syncLock = new object();

        /// <summary>
        /// True for the check pass; set to false only after the user accepts a download, and never
        /// set back in this class.
        /// </summary>
        private bool verizoLekerdezes = true;
        /// <summary>
        /// Stays null until a service call succeeds; a failed call leaves the previous value.
        /// </summary>
        public WCFServiceFS.JegybankiAlapkamat[] Kamatok;

        //Elindítja a frissítést, illetve ellenőrzi, hogy az előző RUN-ban letöltött frissítést telepítenie kell-e
        public void Indit()
        {
            try
            {
                //Demo modeban nem frissitunk
                if (Globalis.Tulajdonos.Demo)
                    return;

                //Ellenőrzi, hogy volt-e előző frissítés letöltés. Ha igen, ezt elérhetővé teszi a felhasználó számára
                long hossz = 0;
                // If fr.dat is missing, hossz stays 0 and a normal update check starts.
                if (File.Exists(Allando.AdatKonyvtar + "fr.dat")) using (StreamReader reader = new StreamReader(Allando.AdatKonyvtar + "fr.dat"))
                    hossz = reader.BaseStream.Length;

                // fr.dat holds the version file after a check and the package after a download;
                // only content over 100 bytes is treated as a pending package.
                if (hossz > 100)
                {
                    MsgBoxDialogResult result = MsgBox.Show("A program egy letöltött, de fel nem telepített frissítést talált. " +
                            "Kívánja most telepíteni?", "Frissítés", MsgButtons.Custom3Buttons, MsgBoxIcon.Information,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "Igen", "Nem", "Törlöm");

                    // Igen installs, Törlöm empties fr.dat and runs a fresh check, and any other
                    // answer only marks the version as outdated without checking.
                    if (result == MsgBoxDialogResult.CustomButton1)
                        FrissitesTelepitese();
                    else if (result == MsgBoxDialogResult.CustomButton3)
                    {
                        using (StreamWriter iro = new StreamWriter(Allando.AdatKonyvtar + "fr.dat", false)) { iro.Close(); }//fr.dat file-t kiürítjük
                        Program.foForm.backgroundWorker.RunWorkerAsync();
                    }
                    else
                        Program.foForm.frissitesLabel.Text = "Ön nem a legfrissebb program verziót futtatja!";
                }
                else
                    Program.foForm.backgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                log.Error("Frissitesi hiba!", ex);
                Program.foForm.frissitesLabel.Text = "Hiba történt a frissítési folyamat alatt!";
            }
        }

        /// <summary>
        /// Runs on the worker thread; which work it does depends on verizoLekerdezes, and on the
        /// second pass e.Argument must be the version number passed from RunWorkerCompleted.
        /// </summary>
        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Letoltes letoltes = new Letoltes(Felhnev, Jelszo);
            if (verizoLekerdezes)
            {
                //EVZAR-allomany letoltese
                try
                {
                    // The EVZAR list goes to a temporary file, so fr.dat is untouched by this
                    // step.
                    string fajlPath = System.IO.Path.GetTempFileName();                    
                    letoltes.Letolt(EVZARFileUrl, fajlPath, Program.foForm.backgroundWorker, false);

                    //adószám ellenőrzés
                    string tartalom = File.ReadAllText(fajlPath);
                    // The tax number is searched without hyphens, so 12345678-1-42 is matched as
                    // 12345678142 anywhere in the file.
                    if (tartalom.Contains(Globalis.Tulajdonos.Adoszam.Replace("-", "")))
                    {
                        Globalis.Tulajdonos.EVZARModul = true;
                        Properties.Settings.Default.QGH = Globalis.Tulajdonos.Adoszam.GetHashCode();
                    }
                    else
                        Properties.Settings.Default.QGH = 0;
                    // Saved on both a match and a miss; a failed download skips this, leaving QGH
                    // and EVZARModul as they were.
                    Settings.Default.Save();
                }
                catch (Exception ex)
                {
                    log.Debug("Nem lehet letolteni az EVZAR kod allomanyt!", ex);
                }

                //verzio lekerdezes
                using (StreamWriter iro = new StreamWriter(Allando.AdatKonyvtar + "fr.dat", false)) { iro.Close(); }//fr.dat file-t kiürítjük
                // Outside any try in this method, so an exception here ends the worker before the
                // interest-rate call, and the completion handler then reads whatever fr.dat holds.
                letoltes.Letolt(VerizoFileUrl, Allando.AdatKonyvtar + "fr.dat", Program.foForm.backgroundWorker, false);

                //Kamat lekérdezés - WCF
                try
                {
                    ServiceFSClient client = new ServiceFSClient("BasicHttpBinding_IServiceFS", ServiceUrl);
                    // With no rows in the table Max throws, and the catch below logs it without
                    // changing Kamatok.
                    int kamatID = Adatbazis.DB.DbForintBer.JegybankiAlapKamat.Max(j => j.ID);
                    lock (syncLock)
                    {
                        Kamatok = client.JegybakniAlapkamat(kamatID);
                    }
                }
                catch
                {
                    log.Error("WS hiba:!");
                }
            }
            else
            {
                //fájl letöltés
                int ujVerzio = (int)e.Argument;
                string fajl = FrissitoFileUrl.Replace("[V]", ujVerzio.ToString());
                // The package overwrites fr.dat; a result of 0 cancels, so the completion handler
                // shows no success message.
                int eredmeny = letoltes.Letolt(fajl, Allando.AdatKonyvtar + "fr.dat", Program.foForm.backgroundWorker, true);
                if (eredmeny == 0)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// UserState selects the meaning of ProgressPercentage: 0 carries the bar's maximum and
        /// shows it, 1 the current value, and 2 reports a failed download.
        /// </summary>
        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if ((int)e.UserState == 0)
            {
                Program.foForm.letoltesProgressBar.Maximum = e.ProgressPercentage;
                Program.foForm.letoltesProgressBar.Visible = true;
            }
            else if ((int)e.UserState == 1)
                Program.foForm.letoltesProgressBar.Value = e.ProgressPercentage;
            else if ((int)e.UserState == 2)
            {
                Program.foForm.letoltesProgressBar.Visible = false;
                Program.foForm.frissitesLabel.Text = "Hiba történt a frissítési folyamat alatt!";
            }
        }


        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The animation flag is switched off while this handler shows dialogs and is restored
            // in finally even if one throws.
            bool volt = OsForm.AnimacioFolyamatban;
            try
            {
                OsForm.AnimacioFolyamatban = false;
                if (verizoLekerdezes)
                {
                    string szoveg;
                    using (StreamReader reader = new StreamReader(Allando.AdatKonyvtar + "fr.dat"))
                        szoveg = reader.ReadToEnd();

                    int ujVerzio = 0;
                    // Unparsable or empty content leaves ujVerzio at 0, so no update is offered
                    // unless the test version is set.
                    int.TryParse(szoveg, out ujVerzio);

                    if (Program.FrissitTestModVerzio != 0)
                        ujVerzio = Program.FrissitTestModVerzio;

                    // Only the minor part of the assembly version is compared: running 1.12 with
                    // 13 in fr.dat prompts, with 12 it does not, and a nonzero test version always
                    // prompts.
                    if (ujVerzio > Assembly.GetExecutingAssembly().GetName().Version.Minor || Program.FrissitTestModVerzio != 0)
                    {
                        string uzenet = string.Format("Az Ön által használt verziónál van újabb!\n Az Ön verziója: {0}, a legfrissebb: {1}." +
                            "\nHa igennel válaszol, a program megkezdi a frissítés letöltését, közben dolgozhat tovább.",
                            Assembly.GetExecutingAssembly().GetName().Version.Minor, ujVerzio);

                        if (MsgBox.Show(uzenet, "Frissítés", MsgButtons.YesNo,
                            MsgBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.Yes)
                        {
                            verizoLekerdezes = false;

                            Program.foForm.letoltesProgressBar.Value = 0;
                            Program.foForm.letoltesProgressBar.Visible = true;

                            // The worker is no longer busy when its completion handler runs, so it
                            // can be restarted here for the download pass.
                            Program.foForm.backgroundWorker.RunWorkerAsync(ujVerzio);
                        }
                        else
                            Program.foForm.frissitesLabel.Text = "Ön nem a legfrissebb program verziót futtatja!";
                    }
                }
                else
                {
                    // Cancelled means Letolt returned 0; the package is only offered for
                    // installation on the next start by Indit.
                    if (!e.Cancelled)
                    {
                        Program.foForm.letoltesProgressBar.Visible = false;
                        MsgBox.Show("A frissítés letöltése befejeződött. A program legközelebbi újraindításnál fel fogja kínálni az automatikus telepítést.",
                            "Frissítés", MsgButtons.OK,
                            MsgBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Frissitesi hiba!", ex);
                Program.foForm.frissitesLabel.Text = "Hiba történt a frissítési folyamat alatt!";
            }
            finally
            {
                OsForm.AnimacioFolyamatban = volt;
            }
        }

        /// <summary>
        /// Optionally archives every company first, then starts the updater elevated with fr.dat as
        /// the package, and exits the application whether or not the start succeeded.
        /// </summary>
        public void FrissitesTelepitese()
        {
            //visszakerdezés, hogy készüljön-e adatbázismentés
            if (MsgBox.Show("Érdemes biztonsági mentést készíteni az összes cégről. Menti az adatbázist?", "Figyelem!", MsgButtons.YesNo,
                MsgBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.Yes)
            {
                Program.foForm.EltuntetesAblakMenu();
                AdatokArchivalasaForm f = new AdatokArchivalasaForm(true);
                OsForm.PopupFormBeallitas(f, OsForm.MegjelenitesiMod.Lentrol, false, true);
                // Blocks until the archive form finishes, so the backup completes before the
                // updater replaces files.
                f.VarAmigKeszenlesz();
            }

            try
            {
                //frissités folyamatának elindítése
                ProcessStartInfo st = new ProcessStartInfo(Application.StartupPath + "\\" + frissitoProgram);
                // The runas verb asks Windows to run the updater with administrator rights.
                st.Verb = "runas";
                //frissit.exe <fájl> <mappa> <exe> <feliratkiírás>
                string fajl = Allando.AdatKonyvtar + "fr.dat";
                string mappa = Application.StartupPath;
                string exe = Application.ExecutablePath;
                string felirat = "ElviTo Bér 2014 frissítés...";

                st.Arguments = "\"" + fajl + "\" \"" + mappa + "\" \"" + exe + "\" \"" + felirat;
                Process.Start(st);
            }
            catch
            {
                MsgBox.Show("Hiba történt a frissítési folyamat alatt!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
            finally
            {
                Program.foForm.mindenkeppenBezar = true;
                // The exit happens in finally, so the program also closes after the error message
                // when the updater could not be started.
                Application.Exit();
            }
        }
    }
}
