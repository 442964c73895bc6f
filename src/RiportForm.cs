/*
 * Shows a report in a window with an options bar on top. The report object comes from the
 * riportKeszito callback, which receives the form and reads the option properties from it.
 * ReportViewerEx then displays that report. Loading runs on MegjelentEvent and again on each
 * Frissít click, so changed options take effect only after a refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// Riport megjelenítése a menüből: a riportot a riportKeszito adja a beállítások (költséghelyenként,
    /// csak aktívak, távollét jogcím) szerint; Frissít: újra elkészíti
    /// </summary>
    public class RiportForm : OsForm
    {
        /// <summary>
        /// Called again on every load with this form, so it must read the options at call time
        /// rather than capture them when the form is built.
        /// </summary>
        private Func<RiportForm, RiportAlap> riportKeszito;
        private Panel beallitasPanel = new Panel { Dock = DockStyle.Top, Height = 36 };
        private CheckBox koltseghelyCheckBox = new CheckBox { Text = "Költséghelyenként", Location = new Point(8, 8), Width = 150 };
        private CheckBox aktivakCheckBox = new CheckBox { Text = "Csak aktívak", Location = new Point(165, 8), Width = 120, Checked = true };
        private ComboBox tavolletComboBox = new ComboBox { Location = new Point(290, 6), Width = 250, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Value", ValueMember = "Key" };
        private Button frissitButton = new Button { Text = "Frissít", Location = new Point(550, 5), Width = 90 };
        private Button bezarButton = new Button { Text = "Bezár (Esc)", Location = new Point(650, 5), Width = 100 };
        public ReportViewerEx ReportViewer = new ReportViewerEx { Dock = DockStyle.Fill };

        public RiportForm(string cim, Func<RiportForm, RiportAlap> riportKeszito, bool beallitasok, bool tavollettel)
        {
            Text = cim;
            ClientSize = new Size(900, 600);
            this.riportKeszito = riportKeszito;
            // Both checkboxes follow one flag. When they are hidden, the properties below still
            // return their defaults: unchecked for Koltseghelyenkent and checked for CsakAktivak.
            koltseghelyCheckBox.Visible = aktivakCheckBox.Visible = beallitasok;
            tavolletComboBox.Visible = tavollettel;
            if (tavollettel)
            {
                // The -1 "Minden jogcím" entry always comes first, and the absence codes follow
                // sorted by name. ToList materializes the ordered list before the pairs are built
                // in memory.
                tavolletComboBox.DataSource = new[] { new KeyValuePair<int, string>(-1, "Minden jogcím") }
                    .Concat(Adatbazis.DB.DbForintBer.TAVOK.OrderBy(t => t.NEV).ToList().Select(t => new KeyValuePair<int, string>(t.TAVOKAZ, t.NEV))).ToList();
            }
            beallitasPanel.Controls.AddRange(new Control[] { koltseghelyCheckBox, aktivakCheckBox, tavolletComboBox, frissitButton, bezarButton });
            Controls.Add(ReportViewer);
            Controls.Add(beallitasPanel);
            BillentyukezelesOsFormon = true;
            EscGomb = bezarButton;
            frissitButton.Click += (s, e) => Betolt();
            bezarButton.Click += (s, e) => Close();
            MegjelentEvent += Betolt;
        }

        public bool Koltseghelyenkent { get { return koltseghelyCheckBox.Checked; } }
        public bool CsakAktivak { get { return aktivakCheckBox.Checked; } }
        /// <summary>
        /// Returns -1 when nothing is selected, and also when the combo was hidden and never got a
        /// data source.
        /// </summary>
        public int TavolletAzon { get { return tavolletComboBox.SelectedValue == null ? -1 : (int)tavolletComboBox.SelectedValue; } }

        /// <summary>
        /// Bérlap a tárgyhó választott számfejtéséről
        /// </summary>
        public static RiportForm Berlap(string cim)
        {
            // Lists the valid payroll runs of the current month. Runs that are advances or other
            // payments get a suffix in the list text.
            short honap = (short)Globalis.AktualisHonapInt;
            SZAMFEJT szamfejt = ValasztoForm.Valaszt1("Számfejtés", Adatbazis.DB.AktualisSzamfejtesek(honap, honap, false, true).ToList(),
                sz => Segedeszkoz.TeljesNev(sz) + (sz.HOKOZI ? " (bérelőleg)" : Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Egyeb ? " (egyéb kifizetés)" : ""));
            // If the choice is cancelled, no form is created and the caller gets null.
            if (szamfejt == null)
                return null;
            // This report ignores the form's options, so both option flags are false and the
            // options bar stays empty.
            return new RiportForm(cim, f => new BerlapRiport(szamfejt.SZAMFAZON, Szamfejtes.TipusJellegbol(szamfejt.FOGJEL)), false, false);
        }

        /// <summary>
        /// Replaces the viewer's main report with a freshly built one and reloads it, showing the
        /// wait cursor while it runs.
        /// </summary>
        private void Betolt()
        {
            Cursor = Cursors.WaitCursor;
            ReportViewer.FoRiport = riportKeszito(this);
            ReportViewer.Betolt();
            Cursor = Cursors.Default;
        }
    }
}
