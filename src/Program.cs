/*
 * Starts the desktop application and keeps it responsive to errors. Main reads the command-line
 * switches first and installs the message filter and the UI-thread exception handler. It then
 * upgrades the user settings, picks the licence sequence number, and loads or creates the shared
 * application data. Only after that does it run FoForm on the UI thread. Program.foForm is the
 * shared state: MessageFilter and UIThreadException both read it, so it is assigned before
 * Application.Run and cleared after Run returns.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Ber
{
    static class Program
    {
        /// <summary>
        /// Set just before Application.Run and nulled after Run returns. The filter checks it for
        /// null and IsDisposed, so menu double-click handling happens only while the main form
        /// lives.
        /// </summary>
        public static FoForm foForm;
        /// <summary>
        /// Program napla
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Test módban van-e
        /// </summary>
        public static bool TestMod = false;
        /// <summary>
        /// Test módban, frissítés során az elődó verzió
        /// </summary>
        public static int FrissitTestModVerzio = 0;
        /// <summary>
        /// Az elfelejtett jelszó számát tartalmazza, csak akkor jelenik meg, ha a jelszó elfelejtett opció fut le
        /// </summary>
        public static int ElfelejtettJeszloSzam = -1;
        /// <summary>
        /// A főprogram belépési pontja.
        /// </summary>
        [STAThread]
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Flags =
        System.Security.Permissions.SecurityPermissionFlag.ControlAppDomain)]
        static void Main(string[] args)
        {
            // Változók inicializálása (NEM settings)

            if ((args.GetLength(0) != 0) && (String.Compare(args[0], "TEST", StringComparison.OrdinalIgnoreCase) == 0))
            {
                // Only args[0] is compared, ignoring case, so "test" also switches test mode on.
                TestMod = true;
            }

            if ((args.GetLength(0) == 2) && (String.Compare(args[0], "FRISSIT", StringComparison.OrdinalIgnoreCase) == 0))
            {
                // TryParse writes 0 on failure, so "FRISSIT abc" leaves the version at 0. FRISSIT
                // needs exactly two arguments and shares args[0] with TEST and JELSZO, so only one
                // of these switches can apply per start.
                Int32.TryParse(args[1], out FrissitTestModVerzio);
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Installed before any form exists; until foForm is assigned, the filter's null check
            // skips the menu branch.
            Application.AddMessageFilter(new MessageFilter());

            // Windows Form szálban keletkezett exc-k intézése
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(UIThreadException);
            // UI Thread Exception-ök intézése
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

            // The upgrade must run before anything else reads settings. After Upgrade copies the
            // earlier values, the flag is cleared and saved, so later starts skip the copy.
            try
            {
                // Beállítások áttöltése - ha nem áll fenn a verziófrissítési igény
                if (Properties.Settings.Default.UpgradeRequired)
                {
                    Properties.Settings.Default.Upgrade();
                    Properties.Settings.Default.UpgradeRequired = false;
                    Properties.Settings.Default.Save();
                }
            }
            catch (System.Configuration.ConfigurationErrorsException exc)
            {
                MessageBox.Show("A program nem találja a konfigurációs állományt vagy a konfigurációs állomány sérült! Indítsa újra a programot, az újraindítás során a program megpróbálja kijavítani a hibát.");
                log.Error(exc);
                // The broken file's name comes from the inner exception. Deleting it makes the
                // configuration system fall back to defaults on the next start, which is what the
                // message asks the user to do.
                String filenev = ((System.Configuration.ConfigurationErrorsException)exc.InnerException).Filename;
                try
                {
                    File.Delete(filenev);
                }
                catch (Exception e)
                {
                    log.Error(e);
                }

                // Exits with -2 without opening the main form, even when the delete above failed
                // and was only logged.
                Environment.Exit(-2);
            }

            // Registraciós file-ból azonosítás
            Globalis.Tulajdonos = new Tulajdonos();
            // With more than one fs.dat* file, the user picks one in a top-most modal dialog, and
            // its Index becomes the active sequence number.
            if (Globalis.Tulajdonos.LicenszekSzama() > 1)
            {
                LicenszValasztoForm lvalasztoForm = new LicenszValasztoForm();
                lvalasztoForm.TopMost = true;
                lvalasztoForm.ShowDialog();
                Globalis.LicenszSorszam = lvalasztoForm.Index;
            }
            else
            {
                // With one file or none, the list is built without authorization, so the single
                // file's number is taken even if its code is invalid. With no file, LicenszSorszam
                // is not assigned here.
                System.Collections.Generic.List<Ber.Tulajdonos.RegisztraciosAdat> licenszek = Globalis.Tulajdonos.Licenszek(false);
                if (licenszek.Count > 0)
                {
                    Globalis.LicenszSorszam = licenszek[0].Sorszam;
                }   
            }

            Globalis.kozoasApplikaciosAdatok = new KozoasApplikaciosAdatok();
            Globalis.kozoasApplikaciosAdatok.KozosAdatTeruletFileokEllenorzese();
            // If the shared data exists it is loaded; otherwise the folder and file are created
            // and defaults saved. Every failure only warns, and start-up continues.
            if (Globalis.kozoasApplikaciosAdatok.Letezik())
            {
                if (!Globalis.kozoasApplikaciosAdatok.AdatokBetoltese())
                {
                    MsgBox.Show("A program nem tudja olvasni a közös applikációs adatokat, az alapértelmezett értéket használja: lokális adatbázis az alapértelemzett elérési úton!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                }
            }
            else
            {
                if (!Globalis.kozoasApplikaciosAdatok.FileesMappaLetrehozas())
                {
                    MsgBox.Show("A program nem tudja létrehozni a közös applikációs adatokat, az alapértelmezett értéket használja: lokális adatbázis az alapértelemzett elérési úton!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                }
                else
                {
                    Globalis.kozoasApplikaciosAdatok.AdatokMentese();
                }
            }


            //Jelszó visszaállítható?
            if ((args.GetLength(0) != 0) && (String.Compare(args[0], "JELSZO", StringComparison.OrdinalIgnoreCase) == 0))
            {
                Random random = new Random();
                // The upper bound of Next is exclusive, so the number shown lies between 100 and
                // 118.
                ElfelejtettJeszloSzam = random.Next(100, 119);
                MsgBox.Show(String.Format("A {0} számú jelszót írja be!", ElfelejtettJeszloSzam), "Elfelejtett jelszó", MsgButtons.OK, MsgBoxIcon.Shield, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }


            // Majd FoForm betöltése
            foForm = new FoForm();
            try
            {
                // Run blocks until the main form closes. An exception escaping it is logged, and
                // the message depends on LokalisHasznalat: local use gets a generic error, while
                // shared use warns that another running instance may have changed or deleted the
                // object.
                Application.Run(foForm);
            }
            catch (System.Exception exc)
            {
                log.Error("Nem kezelt exception.", exc);
                if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                {
                    MsgBox.Hiba("Hiba !", "Hiba!");
                }
                else
                {
                    MsgBox.Figyelmeztetes("Lehetséges hogy a kezelt objektumot a program egy párhuzamosan futó példányából törölték vagy megváltoztatták!", "Figyelem");
                }
            }
            foForm = null;
        }

        //Exception esemény
        private static void UIThreadException(object sender, System.Threading.ThreadExceptionEventArgs t)
        {
            log.Error("Nem kezelt UI exception.", t.Exception);

            Globalis.HibaMiattKozvetlenulKiLehetLepni = true;
            // An exception whose message contains "txkernel" is treated as a missing system
            // component for reports. The user may open the download page, and the process exits
            // with -1 whichever button is pressed.
            if (t.Exception.Message.Contains("txkernel"))
            {
                if (MsgBox.Show("Az ön gépén nincs telepítve egy olyan Windows komponens, ami szükséges a riportok elkészítéséhez! " +
                    "Ha a letölt gombra kattint, a program a Microsoft honlapjára irányítja, ahonnan le tudja tölteni és telepíteni a 'Microsoft Visual C++ 2008 Redistributable Package' komponenst.", "Hiba!", MsgButtons.Custom2Buttons, MsgBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "Letölt", "Kilép") == MsgBoxDialogResult.CustomButton1)
                {
                    System.Diagnostics.Process.Start("http://www.microsoft.com/en-us/download/details.aspx?id=29");
                }

                Environment.Exit(-1);
            }
            // For any other error the application keeps running, and the active control is
            // re-enabled so the user can continue.
            MsgBox.Hiba("Hiba: " + t.Exception.Message, "Hiba!");

            if ( foForm.ActiveControl != null )
              foForm.ActiveControl.Enabled = true;
        }
    }
}



/// <summary>
/// Filters every message of the application's UI thread. Returning true swallows the message;
/// returning false lets normal dispatch continue.
/// </summary>
[System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand,
   Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
public class MessageFilter : IMessageFilter
{
    public bool PreFilterMessage(ref Message m)
    {
        // A double-click is handled only when no animation runs, the main form exists and is not
        // disposed, and some control is active.
        if ((m.Msg == WM_LBUTTONDBLCLK) && !Ber.OsForm.AnimacioFolyamatban && (Ber.Program.foForm != null) && !Ber.Program.foForm.IsDisposed)
        {
            if (Ber.Program.foForm.ActiveControl != null)
            {
                if (m.HWnd == Ber.Program.foForm.menuForm.Handle)
                {
                    TreeNode tn = Ber.Program.foForm.menuForm.SelectedNode();
                    if (tn != null)
                    {
                        // Tree nodes must carry an int Tag, or the cast throws. Returning true
                        // consumes the double-click, so the tree itself never sees it.
                        Ber.Program.foForm.MenuKivalasztas(tn.Text, (int)tn.Tag);
                        return true;
                    }
                }
            }
        }
        // Outside an animation every message passes through unchanged.
        if (!Ber.OsForm.AnimacioFolyamatban)
        {
            return false;
        }

        // During an animation, key messages 0x100 to 0x106 and left/right mouse-button messages
        // 0x201 to 0x206 are dropped. Mouse move (0x200), paint and other messages still arrive,
        // so the animation keeps drawing.
        if (((m.Msg >= WM_KEYDOWN) && (m.Msg <= WM_SYSKEYPRESS)) || ((m.Msg >= WM_LBUTTONDOWN) && (m.Msg <= WM_RBUTTONDBLCLK)))
        {
            return true;
        }

        return false;
    }
    private const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_KEYPRESS = 0x102, WM_SYSKEYDOWN = 0x104, WM_SYSKEYUP = 0x105, WM_SYSKEYPRESS = 0x106;
    private const int WM_LBUTTONDOWN = 0x201, WM_LBUTTONUP = 0x202, WM_LBUTTONDBLCLK = 0x203, WM_RBUTTONDOWN = 0x204, WM_RBUTTONUP = 0x205, WM_RBUTTONDBLCLK = 0x206;
}
