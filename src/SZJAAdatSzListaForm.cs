/*
 * Lists the SZJA data of the current company's people in a grid and runs the bulk jobs on it. The
 * constructor binds keyboard keys to the buttons, and the MegjelentEvent handler fills the grid
 * when the form appears. Modify saves the grid state, disables this form and opens a data sheet
 * popup; the popup's BezarEvent calls AdatlapBezarva, which re-enables the form, reloads the grid
 * and restores that state. Takeover, delete-all and the M29 run change database rows, report
 * progress on the main form's info bar, and persist everything with one SaveDB call at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// SZJAAdatszolgáltatás - Fejlécek - Adatbevitel
    /// </summary>
    public partial class SZJAAdatSzListaForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The grid's rows carry the person identifier in Tag, which MindTorolButton_Click casts to
        /// int.
        /// </summary>
        private CustomControls.SZJAAdatSzolgaltatasGrid GridView;

        /// <summary>
        /// Megszűnik az SZJAAdatszolgáltatás - Fejlécek - Adatbevitel
        /// </summary>
        public event SZJAAdatSzListaFormBezarEventHandler SZJAAdatSzListaFormBezarEvent;
        public delegate void SZJAAdatSzListaFormBezarEventHandler();

        /// <summary>
        /// The currently open data sheet popup; each modify click replaces it with a new instance.
        /// </summary>
        private SZJAAdatszolgaltatasAdatlapForm sZJAAdatszolgaltatasAdatlapForm;

        /// <summary>
        /// SZJAAdatszolgáltatás - Fejlécek - Adatbevitel
        /// </summary>
        public SZJAAdatSzListaForm()
        {
            InitializeComponent();

            // The base form routes key presses to the buttons assigned below; the button texts
            // name the keys, e.g. Ctrl-T for delete all and Ctrl-N for the M29 run.
            BillentyukezelesOsFormon = true;

            ModositGomb = modositButton;
            EnterGomb = modositButton;
            EscGomb = megseButton;
            TorlesGomb = AtvetelButton;
            CtrlTorlesGomb = MindTorolButton;
            CtrlNyomtatGomb = UtolagosAdatGeneralasButton;
        }

        /// <summary>
        /// Runs when the data sheet popup raises BezarEvent. It ends the disabled state set in
        /// modositButton_Click and reloads the grid so edits made in the popup show. The state
        /// saved by AllapotElmentese is then restored onto the freshly loaded rows.
        /// </summary>
        private void AdatlapBezarva()
        {
            Enabled = true;
            GridView.GridBetoltese(null);

            ActiveControl = GridView;

            GridView.AllapotVisszatoltese(true);
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // The event may have no subscriber, so it is raised only when non-null, and before
            // Close.
            if (SZJAAdatSzListaFormBezarEvent != null)
            {
                SZJAAdatSzListaFormBezarEvent();
            }
            Close();
        }

        /// <summary>
        /// Módosítás gomb eseménykezelője
        /// </summary>
        private void modositButton_Click(object sender, EventArgs e)
        {
            // A null current person becomes 0; if no SZEMELY matches, the handler returns without
            // saving state or disabling the form.
            var aktualisSzemelyAzon = GridView.AktualisSzemely() ?? 0;
            var szemely = Adatbazis.DB.DbForintBer.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == aktualisSzemelyAzon);
            if (szemely == null) return;

            GridView.AllapotElmentese();
            
            // The form stays disabled until the popup closes and AdatlapBezarva runs.
            Enabled = false;
            sZJAAdatszolgaltatasAdatlapForm = new SZJAAdatszolgaltatasAdatlapForm(szemely);
            sZJAAdatszolgaltatasAdatlapForm.BezarEvent += AdatlapBezarva;
            PopupFormBeallitas(sZJAAdatszolgaltatasAdatlapForm, MegjelenitesiMod.Fentrol, false, true);
        }

        /// <summary>
        /// Törlés gomb eseménykezelője
        /// </summary>
        private void torlesButton_Click(object sender, EventArgs e)
        {
        }

        private void SZJAAdatSzListaForm_MegjelentEvent()
        {
            GridView.GridBetoltese(null);
        }

        private void AdatokLetrehozasa()
        {
            Cursor = Cursors.WaitCursor; Application.DoEvents();

            // Only people without any SzemelySZJAAdat row are taken over, so repeating the
            // takeover skips people who already have data. The query is deferred: Count() and the
            // foreach each run it.
            var aktualisVallalkozasSzemelyek = Adatbazis.DB.vallalat.SZEMELY.Where(s => s.SzemelySZJAAdat.FirstOrDefault() == null);

            Program.foForm.progressBar.Value = 0;
            // The bar advances by one per person; with 25 people the maximum is 25 and the last
            // step fills it.
            Program.foForm.progressBar.Maximum = aktualisVallalkozasSzemelyek.Count();
            Program.foForm.progressBar.Visible = true;
            Program.foForm.InfoSav = "Adatok átvétele...";

            // Both questions default to No (Button2), so pressing Enter skips terminated
            // employments and the simplified-employment income.
            bool kilepesiDatumraIs = MsgBox.Kerdes("Megszűnt jogviszonyok adatainak átvétele?", "Kérdés",
                MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes;

            bool FoglalkoztatasibolAtvetel = MsgBox.Kerdes("Egyszerűsített foglalkoztatásból származó adóköteles jövedelem átvétele M30-ra? (Nem kötelező az átvétel.)", "Kérdés",
                MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes;


            // The disabled form ignores input while DoEvents in the loop keeps the window
            // repainting.
            Enabled = false;

            var szJAAdatok = new SZJAAdatok();

            foreach (var szemely in aktualisVallalkozasSzemelyek)
            {
                Program.foForm.InfoSav = "Adatok átvétele - " + szemely.VEZNEV + " " + szemely.UTONEV + "...";

                // The answers to the two questions are passed to every person's data creation.
                szJAAdatok.Letrehoz(szemely, false, FoglalkoztatasibolAtvetel, kilepesiDatumraIs);
                Program.foForm.progressBar.Value += 1; Application.DoEvents();
            }
            Program.foForm.progressBar.Visible = false;


            // All created rows are saved at once after the loop.
            Adatbazis.DB.SaveDB(true, true);

            Cursor = Cursors.Default;
            Program.foForm.InfoSav = "";

            Enabled = true;
        }

        private void MindTorolButton_Click(object sender, EventArgs e)
        {
            // The default button is No, so an accidental Enter deletes nothing.
            if (MsgBox.Show("Az összes adat törlése?", "Kérdés",
                MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2,
                MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.No) return;

            Cursor = Cursors.WaitCursor; Application.DoEvents();

            // Only the rows shown in the grid are visited, so only the displayed people's SZJA
            // data is deleted.
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                var szjaAdat = Adatbazis.DB.DbForintBer.SzemelySZJAAdat.FirstOrDefault(sz => sz.SZEMELYAZ == (int)sor.Tag);
                if (szjaAdat != null)
                {
                    Adatbazis.DB.DbForintBer.DeleteObject(szjaAdat);
                }
            }
            // One save after all deletions, then the grid is reloaded to show the emptied list.
            Adatbazis.DB.SaveDB(true, true);

            Cursor = Cursors.Default;

            GridView.GridBetoltese(null);
        }

        private void AtvetelButton_Click(object sender, EventArgs e)
        {
            AdatokLetrehozasa();

            GridView.GridBetoltese(null);
            ActiveControl = GridView;
        }

        /// <summary>
        /// Visszaadja az eltartott családi kedvezményre való jogosultságát (3.1), egyébként 0-át. Ha van számfejtés a feltételnek megfelelő időszakban.
        /// </summary>
        private int EltartottKodHonapra(int ho, ELTARTOTT eltartott)
        {
            // Looks up the dependent's person's current payroll calculations for the single month
            // ho. If any calculation counts at least one dependent, the result is the dependent's
            // ELTKOD converted to decimal and cast to int; if none exists for month 3, it returns
            // 0 for March.
            if (Adatbazis.DB.AktualisSzamfejtesekSzemely(eltartott.SZEMELY.SZEMELYAZ, (short)ho, (short) ho).Any(sz => sz.EltartottakSzama > 0))
            {
                return (int) Segedeszkoz.toDecimal(eltartott.ELTKOD);
            }
            return 0;
        }

        private void UtolagosAdatGeneralasButton_Click(object sender, EventArgs e)
        {
            // Every SZJA data row whose person belongs to the company in Globalis.AktualisVAzon is
            // processed.
            var SZJAAdatSzolg = Adatbazis.DB.DbForintBer.SzemelySZJAAdat.Where(s => s.SZEMELY.VAzon == Globalis.AktualisVAzon);

            Program.foForm.InfoSav = "Adatok átvétele...";

            Enabled = false;

            foreach (var SzJaADat in SZJAAdatSzolg)
            {
                Program.foForm.InfoSav = "Adatok átvétele - " + SzJaADat.SZEMELY.VEZNEV + " " +  SzJaADat.SZEMELY.UTONEV + "..."; Application.DoEvents();
                // Only rows marked for employer settlement get M29 values; the others have their
                // tax fields zeroed.
                if (SzJaADat.MunkaltatoiElszamolas)
                {
                    // The M29 form is built for this one person; fields C51 and C66 give the
                    // annual tax and the withheld advance, with 0 when a field returns null.
                    var m29 = new NyomtatvanyM29(new List<SZEMELY>() { SzJaADat.SZEMELY }, false);
                    m29.Letrehoz();

                    SzJaADat.N08EvesAdo = m29.MezoLekerdezSzemelyD("C51") ?? 0;
                    SzJaADat.N08LevontAdoeloleg = m29.MezoLekerdezSzemelyD("C66") ?? 0;
                    SzJaADat.AdomegallapitasHonapja = Globalis.AktualisHonapInt;

                    // The personal allowance comes from the data sheet entry labelled 43-B; if the
                    // person has none it is set to 0.
                    var elsoLap = SzJaADat.SZEMELY.SZJAAdatlapAdat.FirstOrDefault(m => m.Cimke == "43-B");
                    if (elsoLap != null)
                    {
                        SzJaADat.M29_SzemelyiKedv = elsoLap.SzamErtek ?? 0;
                    }
                    else
                    {
                        SzJaADat.M29_SzemelyiKedv = 0;
                    }
                    SzJaADat.M29_nyugszerz_adozoSzmalaszam = SzJaADat.SZEMELY.BANKSZ;

                    //A családi kedvezményre való jogosultságot tartalmazó mezők kitöltése: ha a keresett hónapban van számfejtés eltartottal, akkor az eltartott kódja, egyébként (0)
                    foreach (var eltartott in SzJaADat.SZEMELY.ELTARTOTT)
                    {
                        // Each of the twelve calls queries the payroll calculations once for its
                        // month, so this is twelve queries per dependent.
                        eltartott.CsaladiKedv01 = EltartottKodHonapra(1, eltartott);
                        eltartott.CsaladiKedv02 = EltartottKodHonapra(2, eltartott);
                        eltartott.CsaladiKedv03 = EltartottKodHonapra(3, eltartott);
                        eltartott.CsaladiKedv04 = EltartottKodHonapra(4, eltartott);
                        eltartott.CsaladiKedv05 = EltartottKodHonapra(5, eltartott);
                        eltartott.CsaladiKedv06 = EltartottKodHonapra(6, eltartott);
                        eltartott.CsaladiKedv07 = EltartottKodHonapra(7, eltartott);
                        eltartott.CsaladiKedv08 = EltartottKodHonapra(8, eltartott);
                        eltartott.CsaladiKedv09 = EltartottKodHonapra(9, eltartott);
                        eltartott.CsaladiKedv10 = EltartottKodHonapra(10, eltartott);
                        eltartott.CsaladiKedv11 = EltartottKodHonapra(11, eltartott);
                        eltartott.CsaladiKedv12 = EltartottKodHonapra(12, eltartott);
                    }
                }
                else
                {
                    SzJaADat.N08EvesAdo = 0;
                    SzJaADat.N08LevontAdoeloleg = 0;
                    SzJaADat.AdomegallapitasHonapja = 0;
                }
            }

            // All changed SZJA rows and dependents are saved together after the loop.
            Adatbazis.DB.SaveDB(true, true);

            Cursor = Cursors.Default;
            Program.foForm.InfoSav = "";

            Enabled = true;
        }
    }
}
