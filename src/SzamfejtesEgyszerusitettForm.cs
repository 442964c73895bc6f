/*
 * Implements the payroll form for simplified employment on top of the general employee payroll
 * form. Initialisation either loads an existing SZAMFEJT record by its key or creates one for the
 * given employment, wraps it in SzamfejtesEgyszerusitett for the current month, reloads the linked
 * entities and lookup tables, and saves existing records unless in self-check mode. Control setup
 * hides the inputs that do not apply, and the data refresh shows the employment dates and the
 * simplified-employment levy. Once the form is shown, the day limits are checked across the
 * person's simplified-employment payrolls and warnings are shown before the Cancel and Save
 * buttons are enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity.Core.Objects;
using System.Data;
using System.Drawing;
using System.Data.Common;
using System.Reflection;
using log4net;
using System.Linq.Expressions;

namespace Ber
{
    using ClassExtensions;

    public class SzamfejtesEgyszerusitettForm : SzamfejtesAlkalmazottForm
    {
        

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected System.Windows.Forms.Label label5;
        /// <summary>
        /// Read-only date boxes; FormAdatokFrissitese fills them from the record's Belepes and
        /// Kilepes values on each refresh.
        /// </summary>
        protected System.Windows.Forms.MaskedTextBox kilepesTextBox;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.MaskedTextBox belepesTextBox;

        /// <summary>
        /// The base constructor runs before InitializeComponent, so the base controls such as
        /// adatokTabPage already exist when the date boxes are added to them.
        /// </summary>
        public SzamfejtesEgyszerusitettForm(Nullable<int> JogAzon, Nullable<int> SzamfejtesAzon, bool csakMegtekintes = false, bool Onellelorzes = false)
       : base(JogAzon, SzamfejtesAzon, csakMegtekintes, Onellelorzes, false)
        {
            InitializeComponent();

            }

        /// <summary>
        /// Sets szamfejtes, which the later overrides (control setup, refresh, warnings) all read
        /// through szDB.
        /// </summary>
        protected override void SzamfejtesInitializalasa(int? JogAzon, int? SzamfejtesAzon, bool Onellelorzes)
        {
            if (SzamfejtesAzon != null)
            {
                UjSzamfejtes = false;
                // The key is looked up in the context's SZAMFEJT set; the first match, if any,
                // becomes the edited record.
                SZAMFEJT sz = Adatbazis.DB.DbForintBer.SZAMFEJT.FirstOrDefault(szf => szf.SZAMFAZON == (SzamfejtesAzon ?? 0));
                if (Onellelorzes)
                {
                    // In self-check mode the object returned by SzamfejtesMasolasa is wrapped
                    // instead of the loaded record.
                    sz = SzamfejtesMasolasa(sz);
                }
                szamfejtes = new SzamfejtesEgyszerusitett(sz, (short)Globalis.AktualisHonapInt);

            }
            else
            {
                UjSzamfejtes = true;

                // This return comes before the reloads and the save below, so szamfejtes keeps
                // whatever value it had before.
                if (JogAzon == null) // ha nincs jáogazonosítojuk, akkor valamilyen nagy baj van
                {
                    log.Error("Szamfejtes jogazonosito nelkul!");
                    return;
                }
                else
                {
                    SZAMFEJT sz;
                    // The new record is tied only to the employment key; the ?? 0 cannot apply
                    // here because null was handled above.
                    sz = new SZAMFEJT() { JOGAZON = JogAzon ?? 0 };
                    Adatbazis.DB.DbForintBer.AddToSZAMFEJT(sz);
                    // létrehoztuk, hozzá lett adva az ObjectContext-hez.
                    szamfejtes = new SzamfejtesEgyszerusitett(sz, (short)Globalis.AktualisHonapInt);
                }
            }

            // Ujratölt
            Adatbazis.DB.Ujratolt(szamfejtes.szDB); // mert ha új, akkor nem rendesen van betöltve a sok integers/referencek
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY); // Ez akkor is töltődik be, ha csak megnézzük a számfejtést;
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY.SZEMELY); // mert ha új, akkor nem rendesen van betöltve a sok integers/referencek;
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY.SZEMELY.VALLAL); // mert ha új, akkor nem rendesen van betöltve a sok integers/referencek
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbForintBer.SZBERPOT); // a berpotlékok miatt (változtathatóak a Beállítások -> Tábla-> Bérpótlék)
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbForintBer.SZEJUT); // itt is
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbForintBer.SZLEVON); // itt is
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbForintBer.SZNEMREND); // itt is
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbForintBer.SZTAVOL); // itt is
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbForintBer.SZTBEL); // itt is
            
            szamfejtes = szamfejtes;
            // Only existing records are saved here when not in self-check mode; a newly added
            // record stays unsaved in the context.
            if (!Onellelorzes && !UjSzamfejtes)
            {
                SzamfejtesMent();
            }
        }


        /// <summary>
        /// The base setup runs first so the visibility and text changes below override whatever it
        /// set.
        /// </summary>
        protected override void KontrollokInitializalasa()
        {
            base.KontrollokInitializalasa();
            labelFH90.Text = "Egyszerűsített foglalkoztatott számfejtése";
            kifnapLabel.Visible = false;
            kifnapTextBox.Visible = false;
            NaptarButton.Visible = false;
            NaptarLabel.Visible = false;
            TeljesitmenyBerLabel.Visible = false;
            teljBerOCalcBox.Visible = false;
            TeljesitmenyBerButton.Visible = false;
            betSzabKorrLabel.Visible = false;
            betSzabKorrCalcBox.Visible = false;
            betSzabKorrNapLabel.Visible = false;
            AdokotelesOsszegCalcBox.Visible = false;
            AdokotelesOsszegLabel.Visible = false;
            MaganszamelyGroupBox.Visible = false;
            betSzabKorrNapCalcBox.Visible = false;
            // For this kind of payroll the days box is read-only and the hours box is the one that
            // stays editable.
            LedolgozottNapokCalcBox.Enabled = false;
            LedolgozottOrakCalcBox.Enabled = true;
            elteroBeosztasKulonbozetTextBox.Visible = false;
            elteroBeosztasKulonbozetLabel.Visible = false;
            tbEllatasokTextBox.Visible = TBEllatasokButton.Visible = tbEllatasokLabel.Visible = false;


            LedolgozottOrakLabel.Text = "Fogl. órák:";
            LedolgozottNapokLabel.Text = "Fogl. napok:";

            szochoKIVAAdoLabelStatikus.Text = "Egysz.fogl. közterhe:";

            // Max5Napos reads szamfejtes.szDB, so initialisation must have produced a record
            // before this runs.
            if (Max5Napos()) // filmipari/Alkalmi szerint nem lehet tb ellátás és bsjd, mivel max 5 napos alkalmi munkavégzés lehetséges...
            {
                FizetettTavolletButton.Enabled = false;
                NemFizetettTavolletButton.Enabled = false;
                EgyebJuttatasokButton.Enabled = false;
                LevonasokButton.Enabled = false;
                BetegszabadsagraJaroDijLabel.Visible = false;
                BetegszabadsagraJaroDijCalcBox.Visible = false;
                tavIdoCalcBox.Visible = false;
                tavIdoLabel.Visible = false;
                NemRendszeresJovedelmekButton.Visible = false;
                nemRendszLabel.Visible = false;
                nemRendszTextBox.Visible = false;
            }
        }

        /// <summary>
        /// The base refresh runs first; the pension, EKHO and health-insurance label pairs are
        /// hidden again on every refresh after it.
        /// </summary>
        protected override void FormAdatokFrissitese()
        {
            base.FormAdatokFrissitese();
            belepesTextBox.Text = szamfejtes.szDB.Belepes.toStringSpecHu();
            kilepesTextBox.Text = szamfejtes.szDB.Kilepes.toStringSpecHu();
            nyugdijCegLabelStatikus.Visible = nyugdijCegLabel.Visible = false;
            ekhoCegesLabelStatikus.Visible = ekhoCegesLabel.Visible = false;
            KorkBiztLabelStatikus.Visible = KorkBiztLabel.Visible = false;
            szochoKIVAAdoLabel.Text = szamfejtes.szDB.EgyszerusitettKozteher.toStringHu();
        }

        /// <summary>
        /// True only for the FilmipariStatiszta9 and Alkalmi6 employment modes; every other mode
        /// gives false.
        /// </summary>
        private bool Max5Napos()
        {
            if (szamfejtes.szDB.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9 || szamfejtes.szDB.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6)
            {
                return true; // filmipari statiszta, 9. munkarenden kivüli foglalkoztatás= Alkalmi munkavégzés esetén 5 naponként el kell számolni.
            }
            return false;
        }

        /// <summary>
        /// The szamfejtes parameter hides the field of the same name, so every check reads the
        /// record that is passed in.
        /// </summary>
        public void Figyelmeztetesek(bool CsakMegtekintes, Szamfejtes szamfejtes)
        {
            if (!CsakMegtekintes)// ha nem csak megnézzük, akkor dobjon figyelmeztetést
            {
                this.Cursor = Cursors.WaitCursor;
                // This looks at all of the person's employments with the simplified character,
                // including the one being edited.
                IEnumerable<JOGVISZONY> JogviszonyokEgysz = szamfejtes.szDB.JOGVISZONY.SZEMELY.JOGVISZONY.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
                // Only records marked AKTUALIS and not HOKOZI are counted.
                IEnumerable<SZAMFEJT> osszesSzamfEgysz = JogviszonyokEgysz.SelectMany(j => j.SZAMFEJT).Where(j => j.AKTUALIS && !j.HOKOZI); // csak egyszerűsítettet nézzünk meg
                // A manual day count, where present, takes precedence over the computed one; for
                // example 70 + 60 = 130 days is over 120 and warns, while exactly 120 does not.
                decimal nap = osszesSzamfEgysz.Sum(s => s.KeziLedolgozottNapokSzama ?? s.LedolgozottNapokSzama);
                if (nap > 120)
                {
                    MsgBox.Show("Az egyszerűsített foglalkoztatás napjai nem haladhatják meg az évi 120-at, az alanynak összesen " + nap + " nap van!", "Figyelmeztetés!",
                        MsgButtons.OK, MsgBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        MsgBoxAnimateStyle.FadeIn, "", "", "");

                }
                // The same mode test as Max5Napos, applied to the passed record; the three checks
                // below are independent, so several warnings can appear one after another.
                if (szamfejtes.szDB.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9 || szamfejtes.szDB.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6)
                {
                    List<JOGVISZONY> JogviszonyokEgyszALkalmi = szamfejtes.szDB.JOGVISZONY.SZEMELY.JOGVISZONY.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 && (j.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6 || j.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)).ToList();
                    // hónapban 15 nap, évben 90 nap... A filmiparban lévő alkalmi munkavégzésre
                    List<SZAMFEJT> osszesSzamfAlkalmi = JogviszonyokEgyszALkalmi.SelectMany(j => j.SZAMFEJT).Where(j => j.AKTUALIS && !j.HOKOZI).ToList();
                    decimal napEvben = osszesSzamfAlkalmi.Sum(s => s.KeziLedolgozottNapokSzama ?? s.LedolgozottNapokSzama);
                    if (napEvben > 90)
                    {
                        MsgBox.Show("A személy összes alkalmi munkája az évben " + napEvben.toStringHu() + " nap. Ez nem lehet több évi 90 napnál!" ,"Figyelmeztetés!",
                          MsgButtons.OK, MsgBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                          MsgBoxAnimateStyle.FadeIn, "", "", "");
                    }
                    // The monthly sum keeps only records whose IDOSZAK equals the edited record's;
                    // for example 10 + 6 = 16 days in one period warns.
                    decimal napHoban = osszesSzamfAlkalmi.Where(s => s.IDOSZAK == szamfejtes.szDB.IDOSZAK).Sum(s => s.KeziLedolgozottNapokSzama ?? s.LedolgozottNapokSzama);
                    if (napHoban > 15)
                    {
                        MsgBox.Show("A személy összes alkalmi munkája a hónapban " + napHoban.toStringHu() + " nap. Ez nem lehet több havi 15 napnál!", "Figyelmeztetés!",
                         MsgButtons.OK, MsgBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                         MsgBoxAnimateStyle.FadeIn, "", "", "");
                    }
                    // This checks the edited record alone, using its manual count when set; 6 days
                    // warns, 5 does not.
                    decimal aktNap = szamfejtes.szDB.KeziLedolgozottNapokSzama ?? szamfejtes.szDB.LedolgozottNapokSzama;
                    if (aktNap > 5)
                    {
                        MsgBox.Show("Alkalmi munka nem lehet 5 egymást követő napnál hosszabb!", "Figyelmeztetés!",
                           MsgButtons.OK, MsgBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                           MsgBoxAnimateStyle.FadeIn, "", "", "");
                    }
                }
                // The wait cursor is set only inside this branch, so it is restored here too.
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Wired to MegjelentEvent in InitializeComponent; the Cancel and Save buttons are enabled
        /// only after the warnings have run.
        /// </summary>
        private void SzamfejtesEgyszerusitettForm_MegjelentEvent()
        {
            Figyelmeztetesek(CsakMegtekintes, szamfejtes);
            MegseButton.Enabled = true;
            MentesButton.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex(…, 0) call moves a control to the front in turn, so the four controls
        /// added here, set last, end up frontmost; the date masks give year.month.day and the boxes
        /// are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.belepesTextBox = new System.Windows.Forms.MaskedTextBox();
            this.kilepesTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.adatokTabPage.SuspendLayout();
            this.MaganszamelyGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // adatokTabPage
            // 
            this.adatokTabPage.Controls.Add(this.label5);
            this.adatokTabPage.Controls.Add(this.kilepesTextBox);
            this.adatokTabPage.Controls.Add(this.label2);
            this.adatokTabPage.Controls.Add(this.belepesTextBox);
            this.adatokTabPage.Controls.SetChildIndex(this.kifnapTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.kifnapLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.betSzabKorrCalcBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.label15, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.nemRendszLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.betSzabKorrLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.tbEllatasokLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.LevonasokOszesenLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.egyebJuttOsszegTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.nemRendszTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.tbEllatasokTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.levonasokOsszegTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.NaptarButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.FizTavolNapLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.tavolletFTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.tavolletNFTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.NemFizTavolNapLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.FizetettTavolletButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.NemFizetettTavolletButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.LedolgozottOrakLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.LedolgozottOrakCalcBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.LedolgozottNapokLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.LedolgozottNapokCalcBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.EgyebJuttatasokButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.NemRendszeresJovedelmekButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.TBEllatasokButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.LevonasokButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.tavolletFOraTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.FizTavoOraLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.NaptarLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.BetegszabadsagraJaroDijCalcBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.BetegszabadsagraJaroDijLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.betSzabKorrNapCalcBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.betSzabKorrNapLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.JogviszonyButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.AdokotelesOsszegCalcBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.AdokotelesOsszegLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.belepesTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.label2, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.kilepesTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.label5, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(16, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 16);
            this.label2.TabIndex = 51;
            this.label2.Text = "Jogviszony időtartama:";
            // 
            // belepesTextBox
            // 
            this.belepesTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.belepesTextBox.Location = new System.Drawing.Point(184, 13);
            this.belepesTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.belepesTextBox.Mask = "0000\\.00\\.00";
            this.belepesTextBox.Name = "belepesTextBox";
            this.belepesTextBox.ReadOnly = true;
            this.belepesTextBox.Size = new System.Drawing.Size(83, 23);
            this.belepesTextBox.TabIndex = 0;
            // 
            // kilepesTextBox
            // 
            this.kilepesTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.kilepesTextBox.Location = new System.Drawing.Point(292, 13);
            this.kilepesTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.kilepesTextBox.Mask = "0000\\.00\\.00";
            this.kilepesTextBox.Name = "kilepesTextBox";
            this.kilepesTextBox.ReadOnly = true;
            this.kilepesTextBox.Size = new System.Drawing.Size(83, 23);
            this.kilepesTextBox.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(272, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 16);
            this.label5.TabIndex = 53;
            this.label5.Text = "-";
            // 
            // SzamfejtesEgyszerusitettForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Name = "SzamfejtesEgyszerusitettForm";
            this.Text = "SzamfejtesEgyszerusitettForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.SzamfejtesEgyszerusitettForm_MegjelentEvent);
            this.adatokTabPage.ResumeLayout(false);
            this.adatokTabPage.PerformLayout();
            this.MaganszamelyGroupBox.ResumeLayout(false);
            this.MaganszamelyGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// One logger for the declaring type; initialisation uses it to report a missing employment
        /// key.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
