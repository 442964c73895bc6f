/*
 * Edits one employment relationship's monthly payroll calculation inside the shared entity
 * context. The constructor loads or creates a SZAMFEJT row and wraps it in a calculation object
 * chosen by the employment type, and the Load event then fills the controls. Szamolas writes
 * manually typed values back into the row, recalculates and refreshes. Item editors open a modal
 * grid, add new items to or delete removed ones from the entity collection, then recalculate.
 * Mentés recalculates and saves the context, while Mégse deletes a new, unsaved calculation and
 * resets the context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy jogviszony havi számfejtése: a számfejtés adatai, tételei (távollétek, juttatások, levonások ...),
    /// kiszámolt összegei; Számol: újraszámolás, Mentés: számolás és mentés
    /// </summary>
    public class SzamfejtesAlkalmazottForm : OsForm
    {
        /// <summary>
        /// Records failures in loading and calculation.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// True when no calculation id was given. Megse then deletes the row created here.
        /// </summary>
        protected bool UjSzamfejtes;
        public bool CsakMegtekintes;
        private readonly bool berEloleg;
        /// <summary>
        /// Stays false until the controls have been filled. Before that, Szamolas must not read the
        /// empty boxes: KeziErtek would clear every manual value and set the performance pay and
        /// sick-leave corrections to 0.
        /// </summary>
        private bool adatokMutatva;
        // A távollétek táblázata a fizetett (vagy a nem fizetett) távollét fajtákat kínálja
        private bool fizetettTavolletek;
        private Szamfejtes _szamfejtes;

        /// <summary>
        /// A számfejtés; beállítása a megjelenő ablakon frissíti a mutatott adatokat
        /// </summary>
        protected Szamfejtes szamfejtes
        {
            get { return _szamfejtes; }
            // The refresh is skipped while the form is not yet visible, as in the constructor,
            // where the Load event does it instead.
            set
            {
                _szamfejtes = value;
                if (value != null && Visible)
                    FormAdatokFrissitese();
            }
        }

        protected TabControl tabControl;
        protected TabPage adatokTabPage;
        protected GroupBox MaganszamelyGroupBox;
        protected Label labelFH90, kifnapLabel, NaptarLabel, TeljesitmenyBerLabel, betSzabKorrLabel, betSzabKorrNapLabel, AdokotelesOsszegLabel,
            LedolgozottOrakLabel, LedolgozottNapokLabel, szochoKIVAAdoLabelStatikus, szochoKIVAAdoLabel, BetegszabadsagraJaroDijLabel, tavIdoLabel,
            nemRendszLabel, tbEllatasokLabel, elteroBeosztasKulonbozetLabel, nyugdijCegLabelStatikus, nyugdijCegLabel, ekhoCegesLabelStatikus,
            ekhoCegesLabel, KorkBiztLabelStatikus, KorkBiztLabel, label15, LevonasokOszesenLabel, FizTavolNapLabel, NemFizTavolNapLabel, FizTavoOraLabel,
            alapBerLabel, egyebJuttLabel, bruttoLabel, nyugdijLabel, egbiztLabel, munkaeropiaciLabel, szjaLabel, kifizetendoLabel, szakkepzesiLabel;
        protected TextBox kifnapTextBox, teljBerOCalcBox, betSzabKorrCalcBox, betSzabKorrNapCalcBox, AdokotelesOsszegCalcBox, LedolgozottNapokCalcBox,
            LedolgozottOrakCalcBox, BetegszabadsagraJaroDijCalcBox, tavIdoCalcBox, nemRendszTextBox, tbEllatasokTextBox, elteroBeosztasKulonbozetTextBox,
            egyebJuttOsszegTextBox, levonasokOsszegTextBox, tavolletFTextBox, tavolletNFTextBox, tavolletFOraTextBox, alapBerCalcBox;
        protected Button NaptarButton, TeljesitmenyBerButton, FizetettTavolletButton, NemFizetettTavolletButton, EgyebJuttatasokButton, LevonasokButton,
            NemRendszeresJovedelmekButton, TBEllatasokButton, JogviszonyButton, SzamolButton, MentesButton, MegseButton;

        /// <summary>
        /// The order matters: the controls must exist before the calculation is set up, and
        /// KontrollokInitializalasa reads the calculation type to set the title.
        /// </summary>
        public SzamfejtesAlkalmazottForm(int? JogAzon, int? SzamfejtesAzon, bool csakMegtekintes = false, bool Onellelorzes = false, bool BerEloleg = false)
        {
            CsakMegtekintes = csakMegtekintes;
            berEloleg = BerEloleg;
            InitializeComponent();
            SzamfejtesInitializalasa(JogAzon, SzamfejtesAzon, Onellelorzes);
            KontrollokInitializalasa();
            Load += (s, e) => FormAdatokFrissitese();
        }

        /// <summary>
        /// Meglévő számfejtés (SzamfejtesAzon) betöltése vagy új a jogviszonyhoz; önellenőrzésnél másolaton
        /// </summary>
        protected virtual void SzamfejtesInitializalasa(int? JogAzon, int? SzamfejtesAzon, bool Onellelorzes)
        {
            SZAMFEJT sz;
            // A null calculation id means a new calculation for the employment relationship.
            UjSzamfejtes = SzamfejtesAzon == null;
            if (!UjSzamfejtes)
            {
                // First throws InvalidOperationException when no row has this id.
                sz = Adatbazis.DB.DbForintBer.SZAMFEJT.First(s => s.SZAMFAZON == SzamfejtesAzon.Value);
                // For a self-revision, the editing happens on a copy instead of the loaded row.
                if (Onellelorzes)
                    sz = SzamfejtesMasolasa(sz);
            }
            else
            {
                // With neither id given, the method logs and returns, and szamfejtes stays null.
                // FormAdatokFrissitese then shows nothing, but the buttons that read szamfejtes
                // would fail.
                if (JogAzon == null)
                {
                    log.Error("Szamfejtes jogazonosito nelkul!");
                    return;
                }
                sz = new SZAMFEJT { JOGAZON = JogAzon.Value };
                // Adding the row to the context makes the next SaveDB insert it.
                Adatbazis.DB.DbForintBer.AddToSZAMFEJT(sz);
            }
            // First throws if the employment relationship has been deleted.
            JOGVISZONY jogviszony = Adatbazis.DB.DbForintBer.JOGVISZONY.First(j => j.JOGAZON == sz.JOGAZON);
            // The occupation type of the relationship chooses the calculation class, using the
            // current month as a short value.
            if (Szamfejtes.TipusJellegbol(jogviszony.FoglalkozasJellege) == Szamfejtes.Tipus.Egyeb)
                szamfejtes = new SzamfejtesEgyeb(sz, (short)Globalis.AktualisHonapInt);
            else
                szamfejtes = new SzamfejtesAlkalmazott(sz, (short)Globalis.AktualisHonapInt, berEloleg);
        }

        /// <summary>
        /// A számfejtés új (mentetlen) másolata a tételeivel, nem érvényesként
        /// </summary>
        protected SZAMFEJT SzamfejtesMasolasa(SZAMFEJT sz)
        {
            // The copy, marked not current, receives a Clone of every item from all six item
            // collections. Adding it to the context makes the next save insert it as a new
            // calculation.
            SZAMFEJT masolat = (SZAMFEJT)sz.Clone();
            masolat.AKTUALIS = false;
            foreach (SZTAVOL t in sz.SZTAVOL) masolat.SZTAVOL.Add((SZTAVOL)t.Clone());
            foreach (SZBERPOT t in sz.SZBERPOT) masolat.SZBERPOT.Add((SZBERPOT)t.Clone());
            foreach (SZEJUT t in sz.SZEJUT) masolat.SZEJUT.Add((SZEJUT)t.Clone());
            foreach (SZLEVON t in sz.SZLEVON) masolat.SZLEVON.Add((SZLEVON)t.Clone());
            foreach (SZNEMREND t in sz.SZNEMREND) masolat.SZNEMREND.Add((SZNEMREND)t.Clone());
            foreach (SZTBEL t in sz.SZTBEL) masolat.SZTBEL.Add((SZTBEL)t.Clone());
            Adatbazis.DB.DbForintBer.AddToSZAMFEJT(masolat);
            return masolat;
        }

        /// <summary>
        /// A kontrollok a számfejtés fajtájához és a megtekintéshez
        /// </summary>
        protected virtual void KontrollokInitializalasa()
        {
            // Three titles are possible: "other payment" for SzamfejtesEgyeb, "mid-month advance"
            // when HOKOZI is set, and the employee title otherwise.
            labelFH90.Text = szamfejtes is SzamfejtesEgyeb ? "Egyéb kifizetés számfejtése" : szamfejtes != null && szamfejtes.szDB.HOKOZI ? "Hó közi bérelőleg számfejtése" : "Alkalmazott számfejtése";
            // && binds tighter than ||, so the test selects editable text boxes and every button
            // except Mégse. View-only mode disables these and leaves read-only boxes as they are.
            foreach (Control c in adatokTabPage.Controls.Cast<Control>().Concat(MaganszamelyGroupBox.Controls.Cast<Control>()))
                if (c is TextBox && ((TextBox)c).ReadOnly == false || c is Button && c != MegseButton)
                    c.Enabled = !CsakMegtekintes;
            // The employment relationship button is disabled in every mode.
            JogviszonyButton.Enabled = false;
        }

        /// <summary>
        /// A számfejtés adatai a kontrollokba
        /// </summary>
        protected virtual void FormAdatokFrissitese()
        {
            if (szamfejtes == null)
                return;
            SZAMFEJT sz = szamfejtes.szDB;
            // From now on Szamolas takes the typed values from the boxes.
            adatokMutatva = true;
            // The period is padded to two digits, so month 3 gives "03" after the year.
            Text = sz.NevVezeteknev + " " + sz.NevUtonev + " " + Globalis.szamfejtesiEv + "." + sz.IDOSZAK.ToString("D2");
            kifnapTextBox.Text = sz.KIFNAP.toStringSpecHu();
            // A manual value shows in place of the calculated one. When it is removed, the
            // calculated value shows again.
            alapBerCalcBox.Text = Szam(sz.KeziAlapBer ?? sz.AlapBer);
            LedolgozottNapokCalcBox.Text = Szam(sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama);
            LedolgozottOrakCalcBox.Text = Szam(sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama);
            teljBerOCalcBox.Text = Szam(sz.TeljesitmenyBer);
            betSzabKorrCalcBox.Text = Szam(sz.BetegszabadsagKorrekcioPenz);
            betSzabKorrNapCalcBox.Text = Szam(sz.BetegszabadsagKorrekcioNap);
            tavolletFTextBox.Text = Szam(sz.FizTavolletNapokSzama);
            tavolletFOraTextBox.Text = Szam(sz.FizTavolletOrakSzama);
            tavIdoCalcBox.Text = Szam(sz.FizTavolletBere);
            tavolletNFTextBox.Text = Szam(sz.NemFizTavolletNapokSzama);
            BetegszabadsagraJaroDijCalcBox.Text = Szam(sz.BetegSzabEllatasDija);
            egyebJuttOsszegTextBox.Text = Szam(sz.EgyebJuttatasokDijaKifizetendobenMegj);
            nemRendszTextBox.Text = Szam(sz.NemRendszeresJovedelemDija);
            // The box shows the sum of the ELLATAS amounts of all social-insurance benefit items,
            // with 0 when there are none.
            tbEllatasokTextBox.Text = Szam(sz.SZTBEL.Sum(t => t.ELLATAS));
            // The box shows deductions that reduce the tax base and those that do not, added
            // together.
            levonasokOsszegTextBox.Text = Szam(sz.LevonasokDijaAdoAlap + sz.LevonasokDijaNemAdoAlap);
            elteroBeosztasKulonbozetTextBox.Text = Szam(sz.ElteroBeosztasKulonbozet);
            AdokotelesOsszegCalcBox.Text = Szam(sz.OsszevontAdoAlap);
            bruttoLabel.Text = "Bruttó: " + Szam(szamfejtes.OsszesBruttoBer());
            nyugdijLabel.Text = "Nyugdíjjárulék: " + Szam(sz.NyugdijjJarulekOsszeg);
            egbiztLabel.Text = "Egészségbizt. járulék: " + Szam(sz.TermEgeszsegBiztJarulekOsszeg + sz.PenzbeliEgeszsegBiztJarulekOsszeg);
            munkaeropiaciLabel.Text = "Munkaerő-piaci járulék: " + Szam(sz.MunkaeroPiaciJarulekOsszeg);
            szjaLabel.Text = "SZJA előleg: " + Szam(sz.SZJAMerteke);
            kifizetendoLabel.Text = "Kifizetendő: " + Szam(sz.KifizetedoOsszeg);
            // The KIVA amount is shown when it exists, otherwise the social contribution tax,
            // under the same label.
            szochoKIVAAdoLabel.Text = Szam(sz.KIVAAdoOsszeg ?? sz.SzocHoOsszeg);
            szakkepzesiLabel.Text = "Szakképzési hozzájárulás: " + Szam(sz.SzakkepzesiJarulekOsszeg);
            nyugdijCegLabel.Text = Szam(sz.NugdijJarulekOsszegFelszDij);
            ekhoCegesLabel.Text = Szam(sz.EKHOMunkaadoOsszeg);
            KorkBiztLabel.Text = Szam(sz.KorkedvezmenyBiztositasiJarulekOsszeg);
        }

        /// <summary>
        /// Null gives an empty box. Whole numbers go through toStringHu, and other values keep at
        /// most two decimals with the current culture's separator, so 12.3456 is shown as 12.35.
        /// </summary>
        private static string Szam(decimal? d)
        {
            return d == null ? "" : d.Value == Math.Round(d.Value) ? d.Value.toStringHu() : d.Value.ToString("0.##");
        }

        /// <summary>
        /// A kézzel írt adatok a számfejtésbe (üres: a számolt érték), majd számolás
        /// </summary>
        private bool Szamolas()
        {
            // Throws NullReferenceException when szamfejtes was never set.
            SZAMFEJT sz = szamfejtes.szDB;
            if (adatokMutatva)
                KeziAdatokAtvetele(sz);
            try
            {
                bool szamolt = szamfejtes.Szamol();
                // A konstruktorban (a leszármazott mezői előtt) még nem frissít: a Load mutatja az adatokat
                if (Visible)
                    FormAdatokFrissitese();
                return szamolt;
            }
            catch (Exception exc)
            {
                // A failed calculation is logged and shown, and the caller gets false instead of
                // the exception.
                log.Error("Számfejtési hiba", exc);
                MsgBox.Hiba("A számfejtés nem sikerült: " + exc.Message, "Hiba");
                return false;
            }
        }

        private void KeziAdatokAtvetele(SZAMFEJT sz)
        {
            DateTime kifnap;
            // A trailing dot is trimmed before parsing. Empty or unparsable text leaves KIFNAP
            // unchanged.
            if (kifnapTextBox.Text.Trim() != "" && DateTime.TryParse(kifnapTextBox.Text.Trim().TrimEnd('.'), out kifnap))
                sz.KIFNAP = kifnap;
            // Base pay and worked days and hours keep or drop their manual value through
            // KeziErtek.
            sz.KeziAlapBer = KeziErtek(alapBerCalcBox, sz.AlapBer, sz.KeziAlapBer);
            sz.KeziLedolgozottNapokSzama = KeziErtek(LedolgozottNapokCalcBox, sz.LedolgozottNapokSzama, sz.KeziLedolgozottNapokSzama);
            sz.KeziLedolgozottOrakSzama = KeziErtek(LedolgozottOrakCalcBox, sz.LedolgozottOrakSzama, sz.KeziLedolgozottOrakSzama);
            // Performance pay is compared with 0 and has no earlier manual value, so any non-zero
            // entry is kept, while empty or 0 stores 0.
            sz.TeljesitmenyBer = KeziErtek(teljBerOCalcBox, 0, null) ?? 0;
            sz.BetegszabadsagKorrekcioPenz = KeziErtek(betSzabKorrCalcBox, 0, null) ?? 0;
            sz.BetegszabadsagKorrekcioNap = KeziErtek(betSzabKorrNapCalcBox, 0, null) ?? 0;
        }

        /// <summary>
        /// A mező értéke kézi értékként, ha eltér a számolttól (vagy már kézi volt); üres mező: nincs kézi érték
        /// </summary>
        private static decimal? KeziErtek(TextBox doboz, decimal szamolt, decimal? kezi)
        {
            decimal ertek;
            // Spaces and comma decimals are normalised before parsing with the invariant culture,
            // so "1 234,5" becomes 1234.5. Text that cannot be parsed means no manual value.
            if (!decimal.TryParse(doboz.Text.Replace(" ", "").Replace(',', '.'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out ertek))
                return null;
            // A value that is already manual stays manual even when it matches the calculated one.
            // Otherwise it becomes manual only when it differs from the calculated value rounded
            // to two decimals: with 250000.004 calculated, typing 250000 stays calculated.
            return kezi != null || ertek != Math.Round(szamolt, 2) ? ertek : (decimal?)null;
        }

        /// <summary>
        /// Számolás és mentés, majd az ablak bezárása
        /// </summary>
        protected void SzamfejtesMent()
        {
            // The calculation's result is not checked here, and the modification time is set
            // before saving.
            Szamolas();
            szamfejtes.szDB.MODDATE = DateTime.Now;
            // The form closes only when SaveDB reports success. On failure it stays open with the
            // data.
            if (Adatbazis.DB.SaveDB(true) && Visible)
                Close();
        }

        /// <summary>
        /// Tételek szerkesztése táblázatban; az újak a számfejtéshez kerülnek, a töröltek törlődnek
        /// </summary>
        private void TetelekSzerkesztese<T>(string cim, EntityCollection<T> tetelek, Func<T, bool> szuro, Action<T> uj, params string[] mezok) where T : EntityObject, new()
        {
            // The dialog lists a copy of the filtered items, so adding or removing rows leaves the
            // entity collection alone until OK. Cell edits, however, write into the same entity
            // objects at once.
            List<T> eredeti = tetelek.Where(szuro).ToList();
            BindingList<T> lista = new BindingList<T>(eredeti.ToList());
            // Holds the last listed field that has a kind column, and is used below to drop rows
            // whose kind was never chosen.
            string fajtaMezo = null;
            using (Form f = new Form { Text = cim, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(640, 300) })
            {
                DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, DataSource = lista };
                foreach (string mezo in mezok)
                {
                    DataGridViewColumn oszlop = new DataGridViewTextBoxColumn { DataPropertyName = mezo, HeaderText = mezo };
                    Dictionary<int, string> fajtak;
                    // Returns a header only for the item-kind code fields, which then get a name
                    // combo column in place of a text column.
                    string fejlec = TetelFajtak(mezo, out fajtak);
                    if (fejlec != null)
                    {
                        // A tétel fajtája a törzs sorai közül, névvel
                        DataGridViewComboBoxColumn fajta = new DataGridViewComboBoxColumn { CellTemplate = new KodNevCella(), DataPropertyName = mezo, HeaderText = fejlec, Tag = fajtak };
                        // The selectable names are sorted alphabetically, and KodNevCella maps
                        // each one back to its code.
                        fajta.Items.AddRange(fajtak.Values.OrderBy(n => n).ToArray());
                        oszlop = fajta;
                        fajtaMezo = mezo;
                    }
                    grid.Columns.Add(oszlop);
                }
                Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                Button ujSor = new Button { Text = "Új sor", Dock = DockStyle.Bottom };
                Button torles = new Button { Text = "Törlés", Dock = DockStyle.Bottom };
                // The new row goes into the list only; it joins the collection after OK.
                ujSor.Click += (s, e) => lista.Add(new T());
                // A sorfejjel kijelölt sor (Mono ekkor nem teszi azt aktuálissá), különben az aktuális
                torles.Click += (s, e) => { DataGridViewRow sor = grid.SelectedRows.Count > 0 ? grid.SelectedRows[0] : grid.CurrentRow; if (sor != null) lista.RemoveAt(sor.Index); };
                // The pending cell edit is committed and the current cell cleared, so that the
                // last typed value reaches the bound object before closing.
                f.FormClosing += (s, e) => { grid.EndEdit(); grid.CurrentCell = null; };
                f.Controls.Add(grid);
                f.Controls.AddRange(new Control[] { torles, ujSor, ok });
                // Any result other than OK leaves the collection as it was and skips the
                // recalculation.
                if (f.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            // A fajta választása nélkül (0) hagyott sor nem tétel: nem tárolódik és nem marad meg
            List<T> sorok = lista.Where(t => fajtaMezo == null || Convert.ToInt32(TypeDescriptor.GetProperties(t)[fajtaMezo].GetValue(t) ?? 0) != 0).ToList();
            // Original items removed from the list are deleted from the context, which takes
            // effect at the next save.
            foreach (T t in eredeti.Where(t => !sorok.Contains(t)))
                Adatbazis.DB.DbForintBer.DeleteObject(t);
            // New rows join the calculation's collection, and then uj fills in their defaults.
            foreach (T t in sorok.Where(t => !eredeti.Contains(t)))
            {
                tetelek.Add(t);
                uj(t);
            }
            // The totals shown reflect the edited items.
            Szamolas();
        }

        /// <summary>
        /// A névvel választható tételfajták (kód, név) és oszlopuk fejléce a mező szerint (más mezőnél null); a
        /// távollétek közül a táblázat fajtái: a fizetettek vagy a nem fizetettek
        /// </summary>
        private string TetelFajtak(string mezo, out Dictionary<int, string> fajtak)
        {
            DBForintBerEntities db = Adatbazis.DB.DbForintBer;
            fajtak = null;
            switch (mezo)
            {
                // The absence list depends on fizetettTavolletek, so the caller must set it before
                // the grid is built. ToDictionary throws when a code appears twice.
                case "TAVOKAZ": fajtak = db.TAVOK.Where(t => t.FIZETETT == fizetettTavolletek).ToDictionary(t => t.TAVOKAZ, t => t.NEV); return "Távollét";
                case "EGYEBAZ": fajtak = db.EGYEBJUT.ToDictionary(t => t.EGYEBAZ, t => t.EGYEBNEV); return "Juttatás";
                case "NEMRAZ": fajtak = db.NemRend.ToDictionary(t => t.NEMRAZ, t => t.NEMRNEV); return "Jövedelem";
                case "ELLAZON": fajtak = db.TBELLATAS.ToDictionary(t => t.ELLAZON, t => t.ELLNEV); return "Ellátás";
                case "LEVAZON": fajtak = db.Levonas.ToDictionary(t => t.LEVAZON, t => t.LEVNEV); return "Levonás";
            }
            return null;
        }

        /// <summary>
        /// A tétel fajtája: értéke a kód, szövege (és a választható elemek) a fajta neve; a kódok és nevek az oszlop
        /// Tag-jében (Mono kombó cellája maga nem képez a kód és a név között)
        /// </summary>
        private class KodNevCella : DataGridViewComboBoxCell
        {
            /// <summary>
            /// The mapping comes from the owning column's Tag, which TetelekSzerkesztese fills with
            /// the kind dictionary.
            /// </summary>
            private Dictionary<int, string> Fajtak { get { return (Dictionary<int, string>)OwningColumn.Tag; } }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                string nev;
                // A value that is not a boxed int is treated as 0, and a code with no name shows
                // an empty cell.
                return Fajtak.TryGetValue(value as int? ?? 0, out nev) ? nev : "";
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                string nev = formattedValue as string;
                // A name that is not found gives the default key 0, which makes the row count as
                // not chosen and drops it on OK.
                return Fajtak.FirstOrDefault(f => f.Value == nev).Key;
            }
        }

        private void TavolletekSzerkesztese(bool fizetett)
        {
            // Set before the editor opens because TetelFajtak reads it while building the kind
            // column.
            fizetettTavolletek = fizetett;
            TetelekSzerkesztese(fizetett ? "Fizetett távollétek" : "Nem fizetett távollétek", szamfejtes.szDB.SZTAVOL, t => t.FIZETETT == fizetett, t =>
            {
                // New absence rows get the paid flag of this editor and the current user and time.
                t.FIZETETT = fizetett;
                t.MODDATE = DateTime.Now;
                t.MODNEV = Globalis.Felhasznalo.Nev;
            }, "TAVOKAZ", "TOL", "IG", "NapokSzama", "OSSZEG");
            // Only rows with a positive TOL are recounted. With IG empty, the range is TOL to TOL,
            // a single day.
            foreach (SZTAVOL t in szamfejtes.szDB.SZTAVOL.Where(t => t.FIZETETT == fizetett && (t.TOL ?? 0) > 0))
            {
                // Paid absences count working days and holidays for the absence kind, and unpaid
                // ones use a separate count.
                t.NapokSzama = fizetett ? szamfejtes.MunkaEsUnnepnapokSzamaTavollethez(t.TOL.Value, t.IG ?? t.TOL.Value, t.TAVOKAZ) : szamfejtes.NapokSzamaNemFizetettTavollethez(t.TOL.Value, t.IG ?? t.TOL.Value);
                // Hours are the day count times the daily working time, so 3 days at 8 hours give
                // 24.
                t.OrakSzama = t.NapokSzama * szamfejtes.NapiMunkaido();
            }
            szamfejtes.NaptarFrissit(fizetett ? SzamfejtesNaptar.FizetettTavollet : SzamfejtesNaptar.NemFizetettTavollet, -1);
            Szamolas();
        }

        /// <summary>
        /// Lays out the data tab with helper lambdas that each place a control and advance their
        /// own y position, and wires the buttons. The performance pay button clears its box, so
        /// Szamolas stores 0 before recalculating. New other-benefit items get a default
        /// calculation mode when they have none.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl = new TabControl { Location = new Point(8, 40), Size = new Size(990, 570) };
            adatokTabPage = new TabPage("Adatok");
            tabControl.TabPages.Add(adatokTabPage);
            MaganszamelyGroupBox = new GroupBox { Text = "Összesítés", Location = new Point(560, 50), Size = new Size(410, 180) };
            labelFH90 = new Label { Location = new Point(12, 10), AutoSize = true, Font = new Font(Font.FontFamily, 12, FontStyle.Bold) };
            Controls.Add(labelFH90);
            Controls.Add(tabControl);
            adatokTabPage.Controls.Add(MaganszamelyGroupBox);

            int y = 50;
            Func<string, TextBox, Label> mezo = (szoveg, doboz) =>
            {
                Label l = new Label { Text = szoveg, Location = new Point(16, y + 3), AutoSize = true, BackColor = Color.Transparent };
                doboz.Location = new Point(230, y);
                doboz.Width = 110;
                adatokTabPage.Controls.Add(l);
                adatokTabPage.Controls.Add(doboz);
                y += 28;
                return l;
            };
            kifnapLabel = mezo("Kifizetés napja:", kifnapTextBox = new TextBox());
            alapBerLabel = mezo("Alapbér:", alapBerCalcBox = new TextBox());
            LedolgozottNapokLabel = mezo("Ledolgozott napok:", LedolgozottNapokCalcBox = new TextBox());
            LedolgozottOrakLabel = mezo("Ledolgozott órák:", LedolgozottOrakCalcBox = new TextBox());
            TeljesitmenyBerLabel = mezo("Teljesítménybér:", teljBerOCalcBox = new TextBox());
            betSzabKorrLabel = mezo("Betegszabadság korrekció (Ft):", betSzabKorrCalcBox = new TextBox());
            betSzabKorrNapLabel = mezo("Betegszabadság korrekció (nap):", betSzabKorrNapCalcBox = new TextBox());
            FizTavolNapLabel = mezo("Fizetett távollét napok:", tavolletFTextBox = new TextBox { ReadOnly = true });
            FizTavoOraLabel = mezo("Fizetett távollét órák:", tavolletFOraTextBox = new TextBox { ReadOnly = true });
            tavIdoLabel = mezo("Távollét díja:", tavIdoCalcBox = new TextBox { ReadOnly = true });
            NemFizTavolNapLabel = mezo("Nem fizetett távollét napok:", tavolletNFTextBox = new TextBox { ReadOnly = true });
            BetegszabadsagraJaroDijLabel = mezo("Betegszabadság díja:", BetegszabadsagraJaroDijCalcBox = new TextBox { ReadOnly = true });
            egyebJuttLabel = mezo("Egyéb juttatások:", egyebJuttOsszegTextBox = new TextBox { ReadOnly = true });
            nemRendszLabel = mezo("Nem rendszeres jövedelmek:", nemRendszTextBox = new TextBox { ReadOnly = true });
            tbEllatasokLabel = mezo("TB ellátások:", tbEllatasokTextBox = new TextBox { ReadOnly = true });
            LevonasokOszesenLabel = mezo("Levonások összesen:", levonasokOsszegTextBox = new TextBox { ReadOnly = true });
            elteroBeosztasKulonbozetLabel = mezo("Eltérő beosztás különbözete:", elteroBeosztasKulonbozetTextBox = new TextBox { ReadOnly = true });
            AdokotelesOsszegLabel = mezo("Összevont adóalap:", AdokotelesOsszegCalcBox = new TextBox { ReadOnly = true });
            label15 = new Label { Text = "(üres mező: számolt érték)", Location = new Point(350, 81), AutoSize = true };
            adatokTabPage.Controls.Add(label15);

            int gy = 50;
            Func<string, Button> gomb = szoveg =>
            {
                Button b = new Button { Text = szoveg, Location = new Point(360, gy), Size = new Size(180, 26) };
                adatokTabPage.Controls.Add(b);
                gy += 30;
                return b;
            };
            gy = 190;
            FizetettTavolletButton = gomb("Fizetett távollétek");
            NemFizetettTavolletButton = gomb("Nem fizetett távollétek");
            EgyebJuttatasokButton = gomb("Egyéb juttatások");
            NemRendszeresJovedelmekButton = gomb("Nem rendszeres jövedelmek");
            TBEllatasokButton = gomb("TB ellátások");
            LevonasokButton = gomb("Levonások");
            TeljesitmenyBerButton = gomb("Teljesítménybér újraszámolása");
            NaptarButton = gomb("Naptár");
            JogviszonyButton = gomb("Jogviszony");
            NaptarLabel = new Label { Location = new Point(360, gy + 4), AutoSize = true };
            adatokTabPage.Controls.Add(NaptarLabel);

            int oy = 24;
            GroupBox doboz = MaganszamelyGroupBox;
            Func<string, Label> sor = szoveg =>
            {
                Label l = new Label { Text = szoveg, Location = new Point(12, oy), AutoSize = true };
                doboz.Controls.Add(l);
                oy += 24;
                return l;
            };
            Func<string, Label[]> par = szoveg =>
            {
                Label s = sor(szoveg);
                Label l = new Label { Location = new Point(230, s.Top), AutoSize = true };
                doboz.Controls.Add(l);
                return new[] { s, l };
            };
            bruttoLabel = sor("");
            nyugdijLabel = sor("");
            egbiztLabel = sor("");
            munkaeropiaciLabel = sor("");
            szjaLabel = sor("");
            kifizetendoLabel = sor("");
            // A munkáltató terhei külön csoportban: a magánszemély csoportját az egyszerűsített foglalkoztatás elrejti
            doboz = new GroupBox { Text = "Munkáltató", Location = new Point(560, 240), Size = new Size(410, 150) };
            adatokTabPage.Controls.Add(doboz);
            oy = 24;
            Label[] p = par("Szociális hozzájárulási adó:");
            szochoKIVAAdoLabelStatikus = p[0]; szochoKIVAAdoLabel = p[1];
            szakkepzesiLabel = sor("");
            p = par("Nyugdíjjárulék (felszolgálási díj):");
            nyugdijCegLabelStatikus = p[0]; nyugdijCegLabel = p[1];
            p = par("EKHO (kifizető):");
            ekhoCegesLabelStatikus = p[0]; ekhoCegesLabel = p[1];
            p = par("Korkedvezmény-biztosítási járulék:");
            KorkBiztLabelStatikus = p[0]; KorkBiztLabel = p[1];

            SzamolButton = new Button { Text = "Számol", Location = new Point(640, 620), Size = new Size(110, 30) };
            MentesButton = new Button { Text = "Mentés", Location = new Point(760, 620), Size = new Size(110, 30) };
            MegseButton = new Button { Text = "Mégse", Location = new Point(880, 620), Size = new Size(110, 30) };
            Controls.AddRange(new Control[] { SzamolButton, MentesButton, MegseButton });
            ClientSize = new Size(1003, 663);
            BorderWidth = 1;

            SzamolButton.Click += (s, e) => Szamolas();
            MentesButton.Click += (s, e) => SzamfejtesMent();
            MegseButton.Click += (s, e) => Megse();
            TeljesitmenyBerButton.Click += (s, e) => { teljBerOCalcBox.Text = ""; Szamolas(); };
            NaptarButton.Click += (s, e) => NaptarLabel.Text = szamfejtes.szDB.NAPTAR;
            FizetettTavolletButton.Click += (s, e) => TavolletekSzerkesztese(true);
            NemFizetettTavolletButton.Click += (s, e) => TavolletekSzerkesztese(false);
            EgyebJuttatasokButton.Click += (s, e) => TetelekSzerkesztese("Egyéb juttatások", szamfejtes.szDB.SZEJUT, t => true, t => t.SzamitasiMod = t.SzamitasiMod ?? Allando.EgyebjutSzamitasiMod.Osszevon1,
                "EGYEBAZ", "JogviszonyOsszeg", "OsszegSzamitasiMod", "SzamitasiMod", "KeziOsszeg", "BerenKivuliOsszeg", "EgyeniJarulekKoteles", "SzocialisHozAdoKoteles", "OSSZEG");
            NemRendszeresJovedelmekButton.Click += (s, e) => TetelekSzerkesztese("Nem rendszeres jövedelmek", szamfejtes.szDB.SZNEMREND, t => true, t => { },
                "NEMRAZ", "NEMRJELL", "OSSZEG", "NyugdijJarulekKoteles", "EgBiztJarulekKoteles");
            TBEllatasokButton.Click += (s, e) => TetelekSzerkesztese("TB ellátások", szamfejtes.szDB.SZTBEL, t => true, t => { }, "ELLAZON", "ELLATAS");
            LevonasokButton.Click += (s, e) => TetelekSzerkesztese("Levonások", szamfejtes.szDB.SZLEVON, t => true, t => { }, "LEVAZON", "LEVFT", "AdoalapotCsokkenti", "Sorrend", "TENYLEV");
        }

        /// <summary>
        /// Bezárás a mentetlen változások nélkül; az új számfejtés törlődik
        /// </summary>
        private void Megse()
        {
            // Only a new calculation still attached to the context is deleted, items first and
            // then the row, and the deletion is saved at once.
            if (UjSzamfejtes && szamfejtes != null && szamfejtes.szDB.EntityState != System.Data.Entity.EntityState.Detached)
            {
                SZAMFEJT sz = szamfejtes.szDB;
                foreach (EntityObject t in sz.SZTAVOL.Cast<EntityObject>().Concat(sz.SZBERPOT).Concat(sz.SZEJUT).Concat(sz.SZLEVON).Concat(sz.SZNEMREND).Concat(sz.SZTBEL).ToList())
                    Adatbazis.DB.DbForintBer.DeleteObject(t);
                Adatbazis.DB.DbForintBer.DeleteObject(sz);
                Adatbazis.DB.SaveDB(true);
            }
            // Passed by ref, so the method can put a new context into the shared field. The next
            // use of DbForintBer then goes through that field.
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, true);
            Close();
        }

        /// <summary>
        /// Számfejtés a menüből: jogviszony választás (a fajtához), az aktuális hónap érvényes számfejtése, ha van,
        /// különben új. Bérelőlegnél mindig új, a levonás fajtáját is választani kell.
        /// </summary>
        public static SzamfejtesAlkalmazottForm Inditas(Szamfejtes.Tipus tipus, bool berEloleg)
        {
            // Without a selected company there is nothing to choose from, and no form is returned.
            if (Adatbazis.DB.vallalat == null)
                return null;
            // A cancelled selection returns null to the menu.
            JOGVISZONY jogviszony = ValasztoForm.Valaszt1("Jogviszony választása", Adatbazis.DB.Jogviszonyok(tipus, true),
                j => j.SZEMELY.VEZNEV + " " + j.SZEMELY.UTONEV + " (" + j.JOGAZON + ")");
            if (jogviszony == null)
                return null;
            short honap = (short)Globalis.AktualisHonapInt;
            // A cég naptára: a napokat a NaptarForm a dátumokból adja, a hiányzó hónapok sorai itt jönnek létre
            for (short h = 1; h <= 12; h++)
                if (!Adatbazis.DB.vallalat.NAPTAR.Any(n => n.HONAP == h))
                    Adatbazis.DB.vallalat.NAPTAR.Add(new NAPTAR { HONAP = h, EVSZAM = (short)Globalis.SzamfejtesiEvInt });
            if (berEloleg)
            {
                // An advance needs a deduction kind, and cancelling here opens no form.
                Levonas levonas = ValasztoForm.Valaszt1("Bérelőleg levonása", Adatbazis.DB.DbForintBer.Levonas.ToList(), l => l.LEVNEV);
                if (levonas == null)
                    return null;
                // With no calculation id and the advance flag set, an advance always gets a new
                // calculation.
                SzamfejtesAlkalmazottForm form = new SzamfejtesAlkalmazottForm(jogviszony.JOGAZON, null, false, false, true);
                // Set after construction because the calculation object exists only once the
                // constructor has run.
                form.szamfejtes.szDB.BerelolegLevonasAzonosito = levonas.LEVAZON;
                return form;
            }
            // A current calculation for this month is reopened. When there is none, the id stays
            // null and the form creates a new one.
            SZAMFEJT meglevo = Adatbazis.DB.AktualisSzamfejtesekJogviszony(jogviszony.JOGAZON, honap, honap).FirstOrDefault();
            int? szamfazon = meglevo != null ? meglevo.SZAMFAZON : (int?)null;
            // The simplified employment type opens its own form subclass with the same arguments.
            if (tipus == Szamfejtes.Tipus.Egyszerusitett)
                return new SzamfejtesEgyszerusitettForm(jogviszony.JOGAZON, szamfazon);
            return new SzamfejtesAlkalmazottForm(jogviszony.JOGAZON, szamfazon);
        }
    }
}
