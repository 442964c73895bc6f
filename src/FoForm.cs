/*
 * Builds the main window: a menu tree docked on the left, whose nodes carry integer menu ids in
 * Tag, and a status strip with an info text, two hidden progress bars and an update label. Startup
 * runs in Load. It authorises the licence, builds the database context and creates the backup
 * template. If a login is required, it shows the login dialog, and a cancelled login closes the
 * program. It then lets the user choose company and month, wires the BackgroundWorker events to a
 * Frissites instance and starts it. MenuKivalasztas maps a menu id to an action, and
 * AblakMegnyitas closes the window it opened last before showing the next one. State is shared
 * through Globalis and Adatbazis.DB, chiefly the selected company Adatbazis.DB.vallalat.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A program főablaka: menüfa, állapotsor, frissítés háttérfolyamata
    /// </summary>
    public class FoForm : Form
    {
        /// <summary>
        /// Logger named after the declaring type, found through reflection so the line can be
        /// copied unchanged between classes.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        // Menüpontok azonosítói (a menüfa csomópontjainak Tag-je)
        public const int MenuCsoport = 0, MenuLicensz = 2, MenuMegrendeles = 3, MenuMentes = 4, MenuVisszatoltes = 5;
        /// <summary>
        /// MenuBereloleg (91) shares the payroll branch with MenuSzamfejtes and only switches on
        /// the advance-payment flag passed to SzamfejtesAlkalmazottForm.Inditas.
        /// </summary>
        public const int MenuSzamfejtes = 9, MenuBereloleg = 91, MenuSzamfejtesEgyszerusitett = 10, MenuSzamfejtesEgyeb = 11, MenuCegautoAdo = 12, MenuSzamfejtesTeszt = 13;
        public const int MenuSzabadsagHavi = 15, MenuSzabadsagOsszesito = 16, MenuSzemelyek = 17, MenuTBKifizetohelyi = 20;
        public const int MenuElektronikusUtalas = 30;
        public const int MenuBejelentesIgazolas = 22;
        public const int MenuKilepoAdatlap = 21;
        public const int MenuNyomtatvany08 = 23, MenuNyomtatvany01 = 24, MenuAtadasFokonyvbe = 29;
        public const int MenuNyomtatvany53 = 25, MenuNyomtatvanyM29 = 26, MenuSZJAAdatszolgaltatas = 27, MenuNyomtatvanyTarifaAdat = 28;
        public const int MenuBerlap = 14, MenuOEPIgazolas = 18;
        public const int MenuJogviszony = 6, MenuKoltseghely = 7, MenuNyomtatvanyDB = 8;

        /// <summary>
        /// Public, so other classes can reach the menu tree. HideSelection is turned off in the
        /// constructor so the chosen node stays highlighted while the opened window has focus.
        /// </summary>
        public MenuForm menuForm = new MenuForm();
        /// <summary>
        /// Both progress bars start hidden; whoever reports progress must make them visible. The
        /// constructor only places them in the status strip.
        /// </summary>
        public ToolStripProgressBar progressBar = new ToolStripProgressBar { Visible = false };
        public ToolStripProgressBar letoltesProgressBar = new ToolStripProgressBar { Visible = false };
        public ToolStripStatusLabel frissitesLabel = new ToolStripStatusLabel();
        /// <summary>
        /// Reports progress and supports cancellation. Its DoWork, ProgressChanged and
        /// RunWorkerCompleted handlers all come from the Frissites instance created in FoForm_Load,
        /// so it must not be started before that.
        /// </summary>
        public BackgroundWorker backgroundWorker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
        /// <summary>
        /// Kilépéskor ne kérdezzen rá
        /// </summary>
        public bool mindenkeppenBezar = false;

        /// <summary>
        /// Spring makes this label take up the free width of the status strip, which pushes the
        /// progress bars and the update label to the right.
        /// </summary>
        private ToolStripStatusLabel infoSavLabel = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
        /// <summary>
        /// The one menu window opened by AblakMegnyitas; EltuntetesAblakMenu closes it and resets
        /// this to null.
        /// </summary>
        private OsForm aktivAblak;

        /// <summary>
        /// Az állapotsor szövege
        /// </summary>
        public string InfoSav
        {
            get { return infoSavLabel.Text; }
            set { infoSavLabel.Text = value; }
        }

        public FoForm()
        {
            // Provisional title; FeliratFrissites replaces it with the licence owner and company
            // once those are known.
            Text = "Bér " + Globalis.szamfejtesiEv;
            ClientSize = new Size(1024, 700);
            StartPosition = FormStartPosition.CenterScreen;
            menuForm.Dock = DockStyle.Left;
            menuForm.Width = 280;
            menuForm.HideSelection = false;
            StatusStrip statusStrip = new StatusStrip();
            // The order here is the order the items appear in the strip: info text, progress bar,
            // download progress bar, update label.
            statusStrip.Items.AddRange(new ToolStripItem[] { infoSavLabel, progressBar, letoltesProgressBar, frissitesLabel });
            Controls.Add(menuForm);
            Controls.Add(statusStrip);
            // The tree is built in the constructor, so it is complete before Load runs the login
            // and company dialogs.
            MenuFelepites();
            // Startup work runs in Load rather than here, so the dialogs it shows can use this
            // form as their owner.
            Load += FoForm_Load;
            FormClosing += FoForm_FormClosing;
        }

        private void MenuFelepites()
        {
            // Each top-level group is a MenuCsoport node; its children carry the ids that
            // MenuKivalasztas switches on.
            TreeNode program = MenuCsomopont(menuForm.Nodes, "Program", MenuCsoport);
            MenuCsomopont(program.Nodes, "Licensz aktiválása", MenuLicensz);
            MenuCsomopont(program.Nodes, "Megrendelés, regisztráció", MenuMegrendeles);
            MenuCsomopont(program.Nodes, "Adatmentés", MenuMentes);
            MenuCsomopont(program.Nodes, "Adatvisszatöltés", MenuVisszatoltes);
            TreeNode szamfejtes = MenuCsomopont(menuForm.Nodes, "Számfejtés", MenuCsoport);
            MenuCsomopont(szamfejtes.Nodes, "Alkalmazott havi számfejtése", MenuSzamfejtes);
            MenuCsomopont(szamfejtes.Nodes, "Hó közi bérelőleg", MenuBereloleg);
            MenuCsomopont(szamfejtes.Nodes, "Egyszerűsített foglalkoztatás", MenuSzamfejtesEgyszerusitett);
            MenuCsomopont(szamfejtes.Nodes, "Egyéb kifizetés", MenuSzamfejtesEgyeb);
            MenuCsomopont(szamfejtes.Nodes, "Cégautóadó", MenuCegautoAdo);
            MenuCsomopont(szamfejtes.Nodes, "Számfejtés teszt", MenuSzamfejtesTeszt);
            TreeNode riportok = MenuCsomopont(menuForm.Nodes, "Riportok", MenuCsoport);
            MenuCsomopont(riportok.Nodes, "Szabadság havi bontás", MenuSzabadsagHavi);
            MenuCsomopont(riportok.Nodes, "Szabadság összesítő", MenuSzabadsagOsszesito);
            MenuCsomopont(riportok.Nodes, "Személyek listája", MenuSzemelyek);
            MenuCsomopont(riportok.Nodes, "TB kifizetőhelyi elszámolás", MenuTBKifizetohelyi);
            MenuCsomopont(riportok.Nodes, "Elektronikus banki utalás", MenuElektronikusUtalas);
            MenuCsomopont(riportok.Nodes, "Igazolás a biztosított bejelentéséről", MenuBejelentesIgazolas);
            MenuCsomopont(riportok.Nodes, "Kilépő adatlap", MenuKilepoAdatlap);
            MenuCsomopont(riportok.Nodes, "Adatátadás a főkönyvbe", MenuAtadasFokonyvbe);
            TreeNode nyomtatvanyok = MenuCsomopont(menuForm.Nodes, "Nyomtatványok", MenuCsoport);
            MenuCsomopont(nyomtatvanyok.Nodes, "08-as havi bevallás", MenuNyomtatvany08);
            MenuCsomopont(nyomtatvanyok.Nodes, "01-es bevallás", MenuNyomtatvany01);
            MenuCsomopont(nyomtatvanyok.Nodes, "53-as SZJA bevallás", MenuNyomtatvany53);
            MenuCsomopont(nyomtatvanyok.Nodes, "M29 munkáltatói adómegállapítás", MenuNyomtatvanyM29);
            MenuCsomopont(nyomtatvanyok.Nodes, "SZJA adatszolgáltatás", MenuSZJAAdatszolgaltatas);
            MenuCsomopont(nyomtatvanyok.Nodes, "Bértarifa adatszolgáltatás", MenuNyomtatvanyTarifaAdat);
            // Bérlap and OEP igazolás are added to the Riportok node after the Nyomtatványok group
            // was created, so they appear at the end of Riportok.
            MenuCsomopont(riportok.Nodes, "Bérlap", MenuBerlap);
            MenuCsomopont(riportok.Nodes, "OEP igazolás", MenuOEPIgazolas);
            TreeNode torzsadatok = MenuCsomopont(menuForm.Nodes, "Törzsadatok", MenuCsoport);
            MenuCsomopont(torzsadatok.Nodes, "Jogviszony adatai", MenuJogviszony);
            MenuCsomopont(torzsadatok.Nodes, "Költséghelyek", MenuKoltseghely);
            MenuCsomopont(torzsadatok.Nodes, "Nyomtatványok mezői", MenuNyomtatvanyDB);
            // The whole tree is shown expanded, so every menu item is visible without clicking.
            menuForm.ExpandAll();
        }

        /// <summary>
        /// Adds a child node under szulo with the display text, stores the menu id as a boxed int
        /// in Tag, and returns the node so it can serve as a parent.
        /// </summary>
        private static TreeNode MenuCsomopont(TreeNodeCollection szulo, string szoveg, int azon)
        {
            TreeNode tn = szulo.Add(szoveg);
            tn.Tag = azon;
            return tn;
        }

        /// <summary>
        /// Indulás: licensz, adatbázis, felhasználó, cég és hónap, egyszeri üzenetek, frissítés
        /// </summary>
        private void FoForm_Load(object sender, EventArgs e)
        {
            // The licence is authorised before anything touches the database; FeliratFrissites
            // later reads ProgramTipusa and Nev from the same Tulajdonos object.
            Globalis.Tulajdonos.Authorizal(Globalis.LicenszSorszam);
            // The context field is passed by ref, so the method can assign a new context object
            // into Adatbazis.DB.DbForintBer.
            Adatbazis.DB.AdatbazisContextFelepitese(ref Adatbazis.DB.DbForintBer);
            // Runs on every start but creates the template only when the file is missing; a
            // failure is logged and startup continues.
            MentesiSablonLetrehozasa();
            Globalis.Felhasznalo = new FelhasznaloKezelo();
            // When login is required and the dialog returns anything other than OK,
            // mindenkeppenBezar suppresses the exit question in FoForm_FormClosing. The return
            // then skips company selection and the background update.
            if (Globalis.Felhasznalo.KellBeleptetes())
            {
                using (BelepesForm belepes = new BelepesForm())
                {
                    if (belepes.ShowDialog(this) != DialogResult.OK)
                    {
                        mindenkeppenBezar = true;
                        Close();
                        return;
                    }
                }
            }
            CegValasztas();
            // The update worker is wired only after a successful login and company choice. Its
            // handlers are attached before Indit, so its first events are not missed.
            frissites = new Frissites();
            backgroundWorker.DoWork += frissites.backgroundWorker_DoWork;
            backgroundWorker.ProgressChanged += frissites.backgroundWorker_ProgressChanged;
            backgroundWorker.RunWorkerCompleted += frissites.backgroundWorker_RunWorkerCompleted;
            frissites.Indit();
        }
        private Frissites frissites;

        /// <summary>
        /// A cég és a hónap kiválasztása; utána a cég egyszeri üzenetei
        /// </summary>
        public void CegValasztas()
        {
            // The companies the user may open. With an empty list no dialog is shown and
            // Adatbazis.DB.vallalat keeps whatever it held, possibly null.
            System.Collections.Generic.List<VALLAL> cegek = Globalis.Felhasznalo.EngedelyezettVallalatok();
            if (cegek.Count > 0)
            {
                using (CegValasztoForm valaszto = new CegValasztoForm(cegek))
                {
                    // The dialog's result is not checked: Ceg and Honap are copied into the global
                    // state however the dialog was closed.
                    valaszto.ShowDialog(this);
                    Adatbazis.DB.vallalat = valaszto.Ceg;
                    Globalis.AktualisHonapInt = valaszto.Honap;
                }
            }
            FeliratFrissites();
            // A null company leaves the text saying there is no company; otherwise the info text
            // is cleared.
            InfoSav = Adatbazis.DB.vallalat == null ? "Nincs cég az adatbázisban" : "";
            if (Adatbazis.DB.vallalat != null)
                SpecialisUzenetek.Uzenetek();
        }

        /// <summary>
        /// Visszatöltés után a kiválasztott cég az adatbázisból újra; ha már nincs, új választás
        /// </summary>
        private void CegUjratoltese()
        {
            // After a restore or a test run, the context may no longer hold the old company
            // object. It is looked up again by its VAzon. A null VAzon, or a VAzon no longer in
            // VALLAL, sends the user back to CegValasztas; a match only refreshes the title.
            string vazon = Globalis.AktualisVAzon;
            Adatbazis.DB.vallalat = vazon == null ? null : Adatbazis.DB.DbForintBer.VALLAL.FirstOrDefault(v => v.VAzon == vazon);
            if (Adatbazis.DB.vallalat == null)
                CegValasztas();
            else
                FeliratFrissites();
        }

        /// <summary>
        /// Az adatmentés üres sablonja (backup.sdf) a program mellett, ha még nincs
        /// </summary>
        private static void MentesiSablonLetrehozasa()
        {
            // The template sits next to the executable (Application.StartupPath), not in the data
            // folder.
            string sablon = System.IO.Path.Combine(Application.StartupPath, "backup.sdf");
            try
            {
                if (!System.IO.File.Exists(sablon))
                    Adatbazis.AdatbazisLetrehozasa(sablon, false);
            }
            catch (Exception exc)
            {
                log.Error("A mentési sablon nem hozható létre", exc);
            }
        }

        /// <summary>
        /// A címsor: program típusa (DEMO), licensz tulajdonos
        /// </summary>
        public void FeliratFrissites()
        {
            // Builds "Bér <year> - <program type> - <owner>"; with a company it appends " - <VNEV>
            // <year>.<month>", the month taken from Globalis.AktualisHonap.
            Text = "Bér " + Globalis.szamfejtesiEv + " - " + Globalis.Tulajdonos.ProgramTipusa + " - " + Globalis.Tulajdonos.Nev
                + (Adatbazis.DB.vallalat != null ? " - " + Adatbazis.DB.vallalat.VNEV + " " + Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap : "");
        }

        /// <summary>
        /// A kiválasztott menüpont végrehajtása
        /// </summary>
        public void MenuKivalasztas(string szoveg, int azon)
        {
            // Logs the menu text, not the id, so the log shows what the user clicked.
            log.Debug("Menü: " + szoveg);
            // A Program csoporton kívüli menüpontok (a nyomtatványmezők és a számfejtés teszt kivételével)
            // a kiválasztott cég adataival dolgoznak
            if (azon > MenuVisszatoltes && azon != MenuNyomtatvanyDB && azon != MenuSzamfejtesTeszt && Adatbazis.DB.vallalat == null)
            {
                // Example: MenuKoltseghely (7) is above 5 and not exempt, so with no company
                // selected only this warning appears. MenuNyomtatvanyDB (8) and
                // MenuSzamfejtesTeszt (13) open even without a company.
                MsgBox.Figyelmeztetes("Nincs kiválasztott cég! Céget adatvisszatöltéssel lehet az adatbázisba hozni.");
                return;
            }
            switch (azon)
            {
                case MenuLicensz:
                    LicenszForm licenszForm = new LicenszForm();
                    // After the licence window closes, the title is rebuilt so a new owner or
                    // program type shows at once.
                    licenszForm.BezarEvent += (v) => FeliratFrissites();
                    AblakMegnyitas(licenszForm);
                    break;
                case MenuMegrendeles:
                    AblakMegnyitas(new MegrendelesForm());
                    break;
                case MenuMentes:
                    // Save and restore use the same form; the bool picks which: true for the
                    // Adatmentés item, false for Adatvisszatöltés.
                    AblakMegnyitas(new AdatokArchivalasaForm(true));
                    break;
                case MenuVisszatoltes:
                    AdatokArchivalasaForm visszatoltes = new AdatokArchivalasaForm(false);
                    // A restore can replace the company data, so on closing the company is looked
                    // up again through CegUjratoltese.
                    visszatoltes.BezarEvent += CegUjratoltese;
                    AblakMegnyitas(visszatoltes);
                    break;
                case MenuSzamfejtes:
                case MenuBereloleg:
                case MenuSzamfejtesEgyszerusitett:
                case MenuSzamfejtesEgyeb:
                    // Maps the id to a payroll type: Egyszerusitett and Egyeb map directly, while
                    // both the monthly payroll and the mid-month advance map to Alkalmazott. The
                    // advance differs only by the bool argument.
                    Szamfejtes.Tipus tipus = azon == MenuSzamfejtesEgyszerusitett ? Szamfejtes.Tipus.Egyszerusitett : azon == MenuSzamfejtesEgyeb ? Szamfejtes.Tipus.Egyeb : Szamfejtes.Tipus.Alkalmazott;
                    // Inditas may return null; AblakMegnyitas treats that as a start the user
                    // dropped and does nothing.
                    AblakMegnyitas(SzamfejtesAlkalmazottForm.Inditas(tipus, azon == MenuBereloleg));
                    break;
                case MenuCegautoAdo:
                    // The company car tax summary opens no window: the text from
                    // CegautoAdoKimutatas.Kimutatas is shown in a message box.
                    MsgBox.Show(CegautoAdoKimutatas.Kimutatas(), "Cégautóadó", MsgBoxIcon.Information);
                    break;
                case MenuSzamfejtesTeszt:
                    SzamfejtesTesztForm tesztForm = new SzamfejtesTesztForm();
                    // The test form also reloads the company on close, since a test run can change
                    // the company data in the context.
                    tesztForm.BezarEvent += CegUjratoltese;
                    AblakMegnyitas(tesztForm);
                    break;
                case MenuSzabadsagHavi:
                    // RiportForm gets a factory that builds the report from the options on the
                    // form (f). Each report's options are read when the factory is called, not
                    // now.
                    AblakMegnyitas(new RiportForm(szoveg, f => new SzabadsagHaviBontasRiport(f.Koltseghelyenkent, f.CsakAktivak) { TavolletAzon = f.TavolletAzon }, true, true));
                    break;
                case MenuSzabadsagOsszesito:
                    AblakMegnyitas(new RiportForm(szoveg, f => new SzabadsagOsszesitoRiport(f.Koltseghelyenkent, f.CsakAktivak), true, false));
                    break;
                case MenuSzemelyek:
                    AblakMegnyitas(new RiportForm(szoveg, f => new SzemelyekRiport(), false, false));
                    break;
                case MenuTBKifizetohelyi:
                    AblakMegnyitas(new TBKifizetohelyiElszamolasForm());
                    break;
                case MenuElektronikusUtalas:
                    // The list of transfers is computed once, when the menu item is chosen, and
                    // handed to the form.
                    AblakMegnyitas(new ElektronikusUtalasForm(CustomControls.AtutalasiMegbizasControl.Atutalandok()));
                    break;
                case MenuBejelentesIgazolas:
                    AblakMegnyitas(RTFRiportForm.BejelentesIgazolas());
                    break;
                case MenuKilepoAdatlap:
                    AblakMegnyitas(RTFRiportForm.KilepoAdatlap());
                    break;
                case MenuAtadasFokonyvbe:
                    AblakMegnyitas(new AtadasFokonyvbeForm());
                    break;
                case MenuNyomtatvany08:
                    AblakMegnyitas(NyomtatvanyKeszitoForm.Nyomtatvany08());
                    break;
                case MenuNyomtatvany01:
                    AblakMegnyitas(NyomtatvanyKeszitoForm.Nyomtatvany01());
                    break;
                case MenuNyomtatvany53:
                    AblakMegnyitas(NyomtatvanyKeszitoForm.Nyomtatvany53());
                    break;
                case MenuNyomtatvanyM29:
                    AblakMegnyitas(NyomtatvanyKeszitoForm.NyomtatvanyM29());
                    break;
                case MenuSZJAAdatszolgaltatas:
                    AblakMegnyitas(new SZJAAdatSzListaForm());
                    break;
                case MenuNyomtatvanyTarifaAdat:
                    AblakMegnyitas(NyomtatvanyKeszitoForm.NyomtatvanyTarifaAdat());
                    break;
                case MenuBerlap:
                    AblakMegnyitas(RiportForm.Berlap(szoveg));
                    break;
                case MenuOEPIgazolas:
                    AblakMegnyitas(OEPIgazolasForm.Inditas());
                    break;
                case MenuJogviszony:
                    if (Adatbazis.DB.vallalat == null)
                        break;
                    // A választó első sora az új jogviszony: utána a személy választása
                    JOGVISZONY jogviszony = ValasztoForm.Valaszt1("Jogviszonyok", new[] { new JOGVISZONY { JOGAZON = -1 } }.Concat(Adatbazis.DB.Jogviszonyok().ToList()),
                        j => j.JOGAZON == -1 ? "<Új jogviszony>" : Segedeszkoz.TeljesNev(j.SZEMELY) + " (" + j.BELEPES.toStringSpecHu() + ")");
                    if (jogviszony != null && jogviszony.JOGAZON == -1)
                    {
                        SZEMELY szemely = ValasztoForm.Valaszt1("Személyek", Adatbazis.DB.Szemelyek(false).ToList(), sz => Segedeszkoz.TeljesNev(sz));
                        if (szemely != null)
                            AblakMegnyitas(new JogviszonyTorzsForm(szemely, null));
                    }
                    else if (jogviszony != null)
                        AblakMegnyitas(new JogviszonyTorzsForm(jogviszony.SZEMELY, jogviszony));
                    break;
                case MenuKoltseghely:
                    if (Adatbazis.DB.vallalat == null)
                        break;
                    KTGHELY ktghely = ValasztoForm.Valaszt1("Költséghelyek", new[] { new KTGHELY { KTGHELYAZON = -1 } }
                        .Concat(Adatbazis.DB.DbForintBer.KTGHELY.Where(k => k.VAzon == Adatbazis.DB.vallalat.VAzon).OrderBy(k => k.Kod)),
                        k => k.KTGHELYAZON == -1 ? "<Új költséghely>" : k.Kod + " " + k.KTGNEV);
                    if (ktghely != null)
                        AblakMegnyitas(new KoltseghelyekSzerkForm { AktualisKtgHelyAzonosito = ktghely.KTGHELYAZON });
                    break;
                case MenuNyomtatvanyDB:
                    AblakMegnyitas(new NyomtatvanyDBForm());
                    break;
            }
        }

        /// <summary>
        /// A menüpont ablakának megjelenítése; null: a menüpont indítását a felhasználó elvetette
        /// </summary>
        private void AblakMegnyitas(OsForm ablak)
        {
            // A null window means the menu item's start was dropped, so the window currently open
            // stays open.
            if (ablak == null)
                return;
            // Closes the window opened last before the new one is recorded and shown.
            EltuntetesAblakMenu();
            aktivAblak = ablak;
            // The window is shown through OsForm.PopupFormBeallitas with the Jobbrol mode.
            OsForm.PopupFormBeallitas(ablak, OsForm.MegjelenitesiMod.Jobbrol);
        }

        /// <summary>
        /// A nyitott menüablak bezárása
        /// </summary>
        public void EltuntetesAblakMenu()
        {
            // The window may already have been closed and disposed by the user, so Close is called
            // only while it is still alive. The field is cleared either way.
            if (aktivAblak != null && !aktivAblak.IsDisposed)
                aktivAblak.Close();
            aktivAblak = null;
        }

        private void FoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The question appears only when the user closes the window and neither
            // mindenkeppenBezar nor Globalis.HibaMiattKozvetlenulKiLehetLepni is set. The second
            // button (No) is the default, so pressing Enter keeps the program open. Any answer
            // other than Yes cancels the close.
            if (!mindenkeppenBezar && !Globalis.HibaMiattKozvetlenulKiLehetLepni && e.CloseReason == CloseReason.UserClosing
                && MsgBox.Show("Kilép a programból?", "Kilépés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn) != MsgBoxDialogResult.Yes)
            {
                e.Cancel = true;
            }
        }
    }
}
