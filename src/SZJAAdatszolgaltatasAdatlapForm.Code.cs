/*
 * Edits one person's yearly personal income tax data. Betoltes copies the M30 certificate cells,
 * the dependants' monthly family-allowance codes and the M29 declaration fields from the SZEMELY
 * entity into the controls. Event handlers keep derived, capped amounts up to date and enable or
 * disable field groups and pages while the user edits. Mentes writes everything back into szemely
 * and adat and saves it. The delete button rebuilds the data from payroll through SZJAAdatok and
 * then reloads. Closing raises BezarEvent at most once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy személy éves SZJA adatszolgáltatása: M30 igazolás cellái, M29 nyilatkozat adatai, adóelszámolás.
    /// A kinézetet az InitializeComponent (Designer) és Part2, Part3 (SzjaAdatszolgaltatasAdatlapForm.cs,
    /// SZJAAdatszolgaltatasAdatlapForm.AdatokM29Lapok.cs) rakja fel; itt a mezők, az M29-3 lap és az adatok.
    /// </summary>
    public partial class SZJAAdatszolgaltatasAdatlapForm : OsForm
    {
        /// <summary>
        /// Raised from Bezar, at most once per form, after the form has closed.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Control fields laid out by the InitializeComponent parts. Betoltes and Mentes pair most
        /// inputs with one SzemelySZJAAdat property of the same meaning.
        /// </summary>
        private CalcBox ErvKivantCsJarKedvOsszeg23CalcBox;
        private CalcBox JoszErvCsJarKedv20CalcBox;
        private CalcBox K37OsszegCalcBox;
        private CalcBox LakasKedvAlapCalcBox;
        private CalcBox LakasKedvOsszegCalcBox;
        private CalcBox M29_SzemelyiKedvCalcBox;
        private CalcBox M29_mgost_15EHOAlapCalcBox;
        private CalcBox M29_mgost_15EHOBefizCalcBox;
        private CalcBox M29_mgost_BevetelCalcBox;
        private CalcBox M29_mgost_jarulekalapCalcBox;
        private CalcBox M29_mgost_koltsegCalcBox;
        private CalcBox M29_mgost_tamogatasEgyebCalcBox;
        private CalcBox M29_mgost_tamogatasTeruletCalcBox;
        private CalcBox M29_nyugmegsz_kifizeztes_CalcBox;
        private CalcBox M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox;
        private CalcBox M29_nyugszerz_befiz20_CalcBox;
        private CalcBox M29_nyugszerz_osszevont_adoalap_CalcBox;
        private CalcBox M29_onk_befiz_20_CalcBox;
        private CalcBox M29_onk_biztpenzt_egyut_osszeg_CalcBox;
        private CalcBox M29_onk_egbizt_befiz_20_CalcBox;
        private CalcBox M29_onk_egbizt_lekot_10_CalcBox;
        private CalcBox M29_onk_egbizt_prev_10_CalcBox;
        private CalcBox M29_onk_osszevont_adoalap_osszeg_CalcBox;
        private CalcBox N08_491CalcBox;
        private CalcBox N08_492CalcBox;
        private CalcBox N08_493CalcBox;
        private CalcBox N08_494CalcBox;
        private CalcBox N08_MegElszBehajtCalcBox;
        private CalcBox N08_MegElszLevontCalcBox;
        private CalcBox N08_OsszBehajtCalcBox;
        private CalcBox N08_OsszLevontCalcBox;
        private CalcBox TandijKedvCalcBox;
        private ChooseBox CsKedvMegoszt1KozChBox;
        private ChooseBox CsKedvMegoszt1MegosztChBox;
        private ChooseBox CsKedvMegoszt2KozChBox;
        private ChooseBox CsKedvMegoszt2MegosztChBox;
        private ChooseBox HozottAdatChBox;
        private ChooseBox K37HelyesbitChBox;
        private ChooseBox K71HelyesbitChBox;
        private ChooseBox K91HelyesbitChBox;
        private ChooseBox LakasKedvNyilatkozatChBox;
        private ChooseBox M29_mgost_atalanyadozasChBox;
        private ChooseBox M29_nyugmegsz_nemTagja_ChBox;
        private ChooseBox M29_nyugszerz_nemRendelkezik_ChBox;
        private ChooseBox M29_onk_nemTagja_ChBox;
        private ChooseBox MgOstermeloChBox;
        private ChooseBox MunkaltatoiElszamolasChBox;
        private ChooseBox VanMegszuntNyugdijpChBox;
        private ChooseBox VanNyugbiztSzerzChBox;
        private ChooseBox VanOnkentesPenztarChBox;
        private GridViewControl AdatokGridView;
        private GridViewControl EltartottakGridView;
        private GridViewControl GridView08;
        private GridViewControl K71GridView;
        private GridViewControl K91GridView;
        private ListaUserControl JellegListaControl;
        private ListaUserControl K91JogviszonyListaControl;
        private ListaUserControl LakasKedvMertekListaControl;
        private ListaUserControl LakasKedvTelepulesListaControl;
        private ListaUserControl TipusListaControl;
        private TabForwardTextBox tabForwardTextBox1;
        private CalcBox SorrendFogyatekosCalcBox;
        private CalcBox SorrendLakasHitelCalcBox;
        private CalcBox SorrendTandijCalcBox;
        private Button AdatokPageNextButton;
        private Button AdoelszamolasPageNextButton4;
        private Button EltartottSzerkesztButton;
        private Button TorlesButton;
        private Button m29_1_PageNextButton;
        private Button m29_2_PageNextButton;
        private Button m29_3_PageNextButton;
        private Button megseButton;
        private Button okButton;
        private DataGridViewCheckBoxColumn K71_ATALAKIT;
        private DataGridViewComboBoxColumn ELTARTOTT_KOD;
        private DataGridViewComboBoxColumn K71_KOVETOEN;
        /// <summary>
        /// Column names are built as oszlop + "OSZLOP" from m30Oszlopok in Betoltes and Mentes, so
        /// these names must stay in step with that array.
        /// </summary>
        private DataGridViewTextBoxColumn AOSZLOP;
        private DataGridViewTextBoxColumn APR;
        private DataGridViewTextBoxColumn AUG;
        private DataGridViewTextBoxColumn BEHAJTANDO_08;
        private DataGridViewTextBoxColumn BOSZLOP;
        private DataGridViewTextBoxColumn COSZLOP;
        private DataGridViewTextBoxColumn DEC;
        private DataGridViewTextBoxColumn DOSZLOP;
        private DataGridViewTextBoxColumn ELTARTOTT_ADOAZON;
        private DataGridViewTextBoxColumn ELTARTOTT_ANYJANEVE;
        private DataGridViewTextBoxColumn ELTARTOTT_LAKCIM;
        private DataGridViewTextBoxColumn ELTARTOTT_NEV;
        private DataGridViewTextBoxColumn ELTARTOTT_SZULHELY;
        private DataGridViewTextBoxColumn ELTARTOTT_SZULIDO;
        private DataGridViewTextBoxColumn FEB;
        private DataGridViewTextBoxColumn HONAP_08;
        /// <summary>
        /// The month column names must match the honapok arrays in Betoltes and Mentes.
        /// CellValidating also relies on JAN to DEC being adjacent in column order.
        /// </summary>
        private DataGridViewTextBoxColumn JAN;
        private DataGridViewTextBoxColumn JUL;
        private DataGridViewTextBoxColumn JUN;
        private DataGridViewTextBoxColumn K71_KOD;
        private DataGridViewTextBoxColumn K71_NEV;
        private DataGridViewTextBoxColumn K71_NEVERTEK;
        private DataGridViewTextBoxColumn K91_100MFT;
        private DataGridViewTextBoxColumn K91_25MFT;
        private DataGridViewTextBoxColumn K91_50MFT;
        private DataGridViewTextBoxColumn K91_NEGYEDEV;
        private DataGridViewTextBoxColumn LEVONT_08;
        private DataGridViewTextBoxColumn MAJ;
        private DataGridViewTextBoxColumn MARC;
        /// <summary>
        /// NEV shows the row name. SOR holds the row code, which Mentes reads back to rebuild each
        /// cell label.
        /// </summary>
        private DataGridViewTextBoxColumn NEV;
        private DataGridViewTextBoxColumn NOV;
        private DataGridViewTextBoxColumn OKT;
        private DataGridViewTextBoxColumn SOR;
        private DataGridViewTextBoxColumn SZEPT;
        private Label label1;
        private Label label10;
        private Label label100;
        private Label label101;
        private Label label102;
        private Label label103;
        private Label label104;
        private Label label105;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label2;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label3;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label4;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label5;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label6;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label68;
        private Label label69;
        private Label label7;
        private Label label70;
        private Label label71;
        private Label label72;
        private Label label73;
        private Label label74;
        private Label label75;
        private Label label76;
        private Label label77;
        private Label label78;
        private Label label79;
        private Label label8;
        private Label label80;
        private Label label81;
        private Label label82;
        private Label label83;
        private Label label85;
        private Label label86;
        private Label label87;
        private Label label88;
        private Label label89;
        private Label label9;
        private Label label90;
        private Label label91;
        private Label label92;
        private Label label93;
        private Label label94;
        private Label label95;
        private Label label96;
        private Label label97;
        private Label label98;
        private Label label99;
        /// <summary>
        /// The constructor appends the person's full name to this label's text.
        /// </summary>
        private Label labelFH90;
        private Label ostermCsalGazdSzamTextBoxLabel;
        private Label ostermIgszTextBoxLabel;
        private MaskedTextBox AdosTarst1AdoazonTextBox;
        private MaskedTextBox AdosTarst2AdoazonTextBox;
        private MaskedTextBox CsKedvMegosztAdoazon1TextBox;
        private MaskedTextBox CsKedvMegosztAdoazon2TextBox;
        private MaskedTextBox M29_mgost_CsalGazdSzamTextBox;
        private MaskedTextBox M29_mgost_IgszTextBox;
        private MaskedTextBox M29_nyugmegsz_PenztarAdoszam_TextBox;
        private MaskedTextBox M29_nyugmegsz_PenztarSzmalaszam_TextBox;
        private MaskedTextBox M29_nyugszerz_adozoSzmalaszam_TextBox;
        private MaskedTextBox M29_nyugszerz_penztarAdoszam_TextBox;
        private MaskedTextBox M29_nyugszerz_penztarSzmalaszam_TextBox;
        private MaskedTextBox M29_onk_penztarAdoszam_TextBox;
        private MaskedTextBox M29_onk_penztarSzmalaszam_TextBox;
        private MaskedTextBox Varando1IgTextBox;
        private MaskedTextBox Varando1TolTextBox;
        private MaskedTextBox Varando2IgTextBox;
        private MaskedTextBox Varando2TolTextBox;
        private NumericUpDown AdomegallapitasHonapjaUpDown;
        private NumericUpDown CsKedvMegoszt1Honap;
        private NumericUpDown CsKedvMegoszt2Honap;
        private NumericUpDown Magzat1UpDown;
        private NumericUpDown Magzat2UpDown;
        private NumericUpDown RendNyilSzamaUpDown;
        private TabControl tabControl;
        private TabPage AdatTabPage;
        private TabPage AdoelszamolasPage;
        private TabPage KPage;
        private TabPage M29TabPage;
        private TabPage M29_2tabPage;
        private TabPage M29_3tabPage;
        /// <summary>
        /// Holds the benefit-order fields. Part4 removes it from tabControl, so it is never shown
        /// as a tab.
        /// </summary>
        private TabPage dummyTabPage;
        private TextBox AdosTarst1NevTextBox;
        private TextBox AdosTarst2NevTextBox;
        private TextBox CsKedvMegosztNev1TextBox;
        private TextBox CsKedvMegosztNev2TextBox;
        private TextBox LakasKedvHelyrajzTextBox;
        private TextBox M29_nyugmegsz_PenzterNeve_TextBox;
        private TextBox M29_nyugszerz_SzerzSzamTextBox;
        private TextBox M29_nyugszerz_adozoBanknev_TextBox;
        private TextBox M29_nyugszerz_penzterNeve_TextBox;
        private TextBox M29_onk_penzterNeve_TextBox;

        /// <summary>
        /// Az M30 igazolás sorai, amelyeket a nyomtatványok olvasnak (IV: havonta, 13: összesen)
        /// </summary>
        private static readonly string[] m30Sorok = { "1", "2", "3", "4", "5", "6", "7", "13", "15", "16", "17", "43", "48", "49", "50", "55", "57",
            "165", "167", "168", "173", "175", "176", "610", "IV_1", "IV_2", "IV_3", "IV_4", "IV_5", "IV_6", "IV_7", "IV_8", "IV_9", "IV_10", "IV_11", "IV_12", "IV_13" };
        /// <summary>
        /// Column letters of the M30 grid. Together with a row code they form the stored label; for
        /// example, row "43" and column "B" give "43-B".
        /// </summary>
        private static readonly string[] m30Oszlopok = { "A", "B", "C", "D" };
        /// <summary>
        /// Az M30 sorok megnevezése, az m30Sorok sorrendjében
        /// </summary>
        private static readonly string[] m30SorNevek = { "Bérjövedelem (munkaviszonyból)", "Összevont adóalapba tartozó egyéb jövedelem", "Összevont adóalapba tartozó egyéb jövedelem",
            "Összevont adóalapba tartozó egyéb jövedelem", "Összevont adóalapba tartozó egyéb jövedelem", "Összevont adóalapba tartozó egyéb jövedelem",
            "Önálló tevékenységből származó jövedelem", "Összevont adóalapba tartozó egyéb jövedelem", "Összevont adóalapba tartozó egyéb jövedelem",
            "Összevont adóalapba tartozó egyéb jövedelem", "Összevont adóalapba tartozó jövedelmek összesen", "Személyi kedvezmény", "Adót csökkentő tétel",
            "Adót csökkentő tétel", "Adót csökkentő tétel", "Levont adóelőleg", "Egyéb levont adó", "Külön adózó jövedelem (C: jövedelem, D: adó)",
            "Külön adózó jövedelem (C: jövedelem, D: adó)", "Külön adózó jövedelem (C: jövedelem, D: adó)", "Külön adózó jövedelem (C: jövedelem, D: adó)",
            "Külön adózó jövedelem (C: jövedelem, D: adó)", "Külön adózó jövedelem (C: jövedelem, D: adó)", "Eltartottak száma",
            "Családi kedvezmény: január", "Családi kedvezmény: február", "Családi kedvezmény: március", "Családi kedvezmény: április", "Családi kedvezmény: május",
            "Családi kedvezmény: június", "Családi kedvezmény: július", "Családi kedvezmény: augusztus", "Családi kedvezmény: szeptember",
            "Családi kedvezmény: október", "Családi kedvezmény: november", "Családi kedvezmény: december", "Családi kedvezmény összesen" };

        /// <summary>
        /// The person being edited. Its SzemelySZJAAdat, SZJAAdatlapAdat and ELTARTOTT collections
        /// are read and written directly.
        /// </summary>
        private SZEMELY szemely;
        /// <summary>
        /// Either the person's first SZJA record or a new detached object created in Betoltes. The
        /// new object is attached only in Mentes.
        /// </summary>
        private SzemelySZJAAdat adat;
        /// <summary>
        /// Set by the first Bezar call so that BezarEvent is not raised twice.
        /// </summary>
        private bool bezarva;

        /// <summary>
        /// Controls are touched only after InitializeComponent. Betoltes runs last because it needs
        /// the list controls and the ELTARTOTT_KOD items already filled.
        /// </summary>
        public SZJAAdatszolgaltatasAdatlapForm(SZEMELY szemely)
        {
            this.szemely = szemely;
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = okButton;
            EscGomb = megseButton;
            CtrlTorlesGomb = TorlesButton;
            labelFH90.Text += Segedeszkoz.TeljesNev(szemely);
            JellegListaControl.Feltolt(new Allando.SZJASzolgaltatasJelleg().ToList());
            LakasKedvMertekListaControl.Feltolt(new Allando.SZJAM29LakasKedvezeny().ToList());
            // The combo column accepts only these items. A cell value outside them would raise
            // DataError, so Betoltes blanks unknown codes.
            ELTARTOTT_KOD.Items.AddRange("0", (string)Allando.EltartottTipusKod.Kedvezmenyezett_1, (string)Allando.EltartottTipusKod.Eltartott_2, (string)Allando.EltartottTipusKod.Felvaltva_3);
            // Every way of closing, whether OK, Mégse, Esc or the window button, ends here.
            FormClosed += (s, e) => Bezar();
            Betoltes();
        }

        private void Bezar()
        {
            // Any later call returns without raising the event again.
            if (bezarva)
                return;
            bezarva = true;
            if (BezarEvent != null)
                BezarEvent();
        }

        /// <summary>
        /// In X mode a checked box shows "X" and an unchecked one shows an empty string. Otherwise
        /// the texts are "I" and "N". A null flag counts as unchecked.
        /// </summary>
        private static void Jelol(ChooseBox c, bool? jelolt)
        {
            c.Text = jelolt == true ? (c.Erteke == ChooseBox.Ertekek.X ? "X" : "I") : (c.Erteke == ChooseBox.Ertekek.X ? "" : "N");
        }

        private static bool Jelolt(ChooseBox c)
        {
            // The inverse of Jelol. "X" and "I" mean checked, and any other text, including "" and
            // "N", means unchecked.
            return c.Text == "X" || c.Text == "I";
        }

        private static void Datum(MaskedTextBox m, DateTime? d)
        {
            // Writes the date as eight digits, which the mask of the box presents with its own
            // separators.
            m.Text = d.HasValue ? d.Value.ToString("yyyyMMdd") : "";
        }

        private static DateTime? Datum(MaskedTextBox m)
        {
            // Keeps only digits, which drops the mask separators. Only eight digits that form a
            // real calendar date give a value. Empty or partial input, or a month of 13, gives
            // null.
            string s = new string(m.Text.Where(char.IsDigit).ToArray());
            DateTime d;
            return DateTime.TryParseExact(s, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out d) ? d : (DateTime?)null;
        }

        private static decimal Korlat(NumericUpDown n, decimal? ertek)
        {
            // Null becomes 0 and is then clamped into the control's range. For example, with
            // Minimum 1 and Maximum 12, null gives 1 and 15 gives 12. Without this, assigning an
            // out-of-range Value would throw.
            return Math.Min(n.Maximum, Math.Max(n.Minimum, ertek ?? 0));
        }

        private static string Szoveg(MaskedTextBox m)
        {
            // Digits only, used to store tax IDs and account numbers without separators.
            return new string(m.Text.Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// A személy SZJA adatai a mezőkbe; ha még nincs, üresen
        /// </summary>
        private void Betoltes()
        {
            // If the person has no SZJA record yet, a new one is made with empty strings for its
            // text fields. It is added to the person only when Mentes runs.
            adat = szemely.SzemelySZJAAdat.FirstOrDefault() ?? new SzemelySZJAAdat { Jelleg = "", CsKedvMegoszt1Adoazon = "", CsKedvMegoszt2Adoazon = "", AdosTarst1Adoazon = "", AdosTarst2Adoazon = "" };
            JellegListaControl.KivalasztottAzon = adat.Jelleg;
            Jelol(HozottAdatChBox, adat.VanHozottAdat);
            Jelol(MunkaltatoiElszamolasChBox, adat.MunkaltatoiElszamolas);

            // Rows are added to an emptied grid in m30Sorok order, so Rows.Add returns the index i
            // that also points into m30SorNevek. Both arrays hold 37 entries.
            AdatokGridView.Rows.Clear();
            foreach (string sor in m30Sorok)
            {
                int i = AdatokGridView.Rows.Add();
                AdatokGridView.Rows[i].Cells["SOR"].Value = sor;
                AdatokGridView.Rows[i].Cells["NEV"].Value = m30SorNevek[i];
                foreach (string oszlop in m30Oszlopok)
                {
                    // The label is "row-column", for example "IV_3-C". Cells with no stored record
                    // stay empty in the grid.
                    SZJAAdatlapAdat cella = szemely.SZJAAdatlapAdat.FirstOrDefault(c => c.Cimke == sor + "-" + oszlop);
                    AdatokGridView.Rows[i].Cells[oszlop + "OSZLOP"].Value = cella == null ? null : cella.SzamErtek;
                }
            }

            EltartottakGridView.Rows.Clear();
            // Rows are sorted by birth date. Tag keeps the entity so that Mentes can write the
            // monthly codes back to it.
            foreach (ELTARTOTT e in szemely.ELTARTOTT.OrderBy(e => e.SZULIDO))
            {
                int i = EltartottakGridView.Rows.Add();
                DataGridViewRow r = EltartottakGridView.Rows[i];
                r.Tag = e;
                r.Cells["ELTARTOTT_NEV"].Value = Segedeszkoz.TeljesNevEltarott(e, Segedeszkoz.NevTipus.Mostani);
                r.Cells["ELTARTOTT_ADOAZON"].Value = e.ADOAZON;
                // A null code, or one not among the combo items, is shown as blank so the combo
                // column does not raise DataError.
                r.Cells["ELTARTOTT_KOD"].Value = ELTARTOTT_KOD.Items.Contains(e.ELTKOD ?? "") ? e.ELTKOD : null;
                r.Cells["ELTARTOTT_SZULHELY"].Value = e.SZULHELY;
                r.Cells["ELTARTOTT_SZULIDO"].Value = e.SZULIDO.toStringSpecHu();
                r.Cells["ELTARTOTT_ANYJANEVE"].Value = Segedeszkoz.TeljesNevEltarott(e, Segedeszkoz.NevTipus.Anyja);
                // Null address parts become empty strings and Trim removes outer spaces. A missing
                // middle part still leaves a double space.
                r.Cells["ELTARTOTT_LAKCIM"].Value = ((e.IRSZAM ?? "") + " " + (e.HELYSEG ?? "") + " " + (e.KOZTER ?? "") + " " + (e.KOZTJEL ?? "") + " " + (e.HAZSZAM ?? "")).Trim();
                string[] honapok = { "JAN", "FEB", "MARC", "APR", "MAJ", "JUN", "JUL", "AUG", "SZEPT", "OKT", "NOV", "DEC" };
                // Month h reads property CsaladiKedv01 through CsaladiKedv12 by reflection; for
                // example, h = 0 reads "CsaladiKedv01". Those twelve properties must exist on
                // ELTARTOTT.
                for (int h = 0; h < 12; h++)
                    r.Cells[honapok[h]].Value = typeof(ELTARTOTT).GetProperty("CsaladiKedv" + (h + 1).ToString("D2")).GetValue(e, null);
            }

            Datum(Varando1TolTextBox, adat.Varandos1TolDatum);
            Datum(Varando1IgTextBox, adat.Varandos1IgDatum);
            Datum(Varando2TolTextBox, adat.Varandos2TolDatum);
            Datum(Varando2IgTextBox, adat.Varandos2IgDatum);
            // Clamped with Korlat, because a stored count outside the spinner's range would throw
            // on assignment.
            Magzat1UpDown.Value = Korlat(Magzat1UpDown, adat.Varoandos1MagazatSzam);
            Magzat2UpDown.Value = Korlat(Magzat2UpDown, adat.Varoandos2MagazatSzam);
            CsKedvMegosztAdoazon1TextBox.Text = adat.CsKedvMegoszt1Adoazon ?? "";
            CsKedvMegosztNev1TextBox.Text = adat.CsKedvMegoszt1Nev ?? "";
            Jelol(CsKedvMegoszt1KozChBox, adat.CsKedvMegoszt1Koz);
            Jelol(CsKedvMegoszt1MegosztChBox, adat.CsKedvMegoszt1Megoszt);
            CsKedvMegoszt1Honap.Value = Korlat(CsKedvMegoszt1Honap, adat.CsKedvMegoszt1Honap);
            CsKedvMegosztAdoazon2TextBox.Text = adat.CsKedvMegoszt2Adoazon ?? "";
            CsKedvMegosztNev2TextBox.Text = adat.CsKedvMegoszt2Nev ?? "";
            Jelol(CsKedvMegoszt2KozChBox, adat.CsKedvMegoszt2Koz);
            Jelol(CsKedvMegoszt2MegosztChBox, adat.CsKedvMegoszt2Megoszt);
            CsKedvMegoszt2Honap.Value = Korlat(CsKedvMegoszt2Honap, adat.CsKedvMegoszt2Honap);
            JoszErvCsJarKedv20CalcBox.ValueDecimal = adat.JoszErvCsJarKedv;
            ErvKivantCsJarKedvOsszeg23CalcBox.ValueDecimal = adat.ErvKivantCsJarKedvOsszeg;
            M29_SzemelyiKedvCalcBox.ValueDecimal = adat.M29_SzemelyiKedv;
            LakasKedvAlapCalcBox.ValueDecimal = adat.LakasKedvAlap;
            LakasKedvMertekListaControl.KivalasztottAzon = adat.LakasKedvMerteke;
            Jelol(LakasKedvNyilatkozatChBox, adat.LakasKedvNyilatkozat);
            // The choice list holds only the stored settlement and the person's own, without
            // blanks or duplicates, so the stored value can be selected.
            LakasKedvTelepulesListaControl.Feltolt(new[] { adat.LakasKedvTelepules, szemely.HELYSEG }.Where(t => !string.IsNullOrEmpty(t)).Distinct().Select(t => new ListBoxDataSource(t, t)));
            LakasKedvTelepulesListaControl.KivalasztottAzon = adat.LakasKedvTelepules;
            LakasKedvHelyrajzTextBox.Text = adat.LakasKedvHelyrajz ?? "";
            AdosTarst1AdoazonTextBox.Text = adat.AdosTarst1Adoazon ?? "";
            AdosTarst1NevTextBox.Text = adat.AdosTarst1Nev ?? "";
            AdosTarst2AdoazonTextBox.Text = adat.AdosTarst2Adoazon ?? "";
            AdosTarst2NevTextBox.Text = adat.AdosTarst2Nev ?? "";
            // Recomputes the housing-loan benefit from the controls once both the base and the
            // rate are loaded. The handler reads the controls, not adat.
            LakasKedvAlapCalcBox_Validated(null, EventArgs.Empty);

            TandijKedvCalcBox.ValueDecimal = adat.TandijKedv;
            Jelol(VanMegszuntNyugdijpChBox, adat.M29_VanNyugmegsz);
            M29_nyugmegsz_kifizeztes_CalcBox.ValueDecimal = adat.M29_nyugmegsz_kifizeztes;
            M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.ValueDecimal = adat.M29_nyugmegsz_osszevont_adoalap_osszeg;
            M29_nyugmegsz_PenzterNeve_TextBox.Text = adat.M29_nyugmegsz_PenzterNeve ?? "";
            M29_nyugmegsz_PenztarAdoszam_TextBox.Text = adat.M29_nyugmegsz_PenztarAdoszam ?? "";
            M29_nyugmegsz_PenztarSzmalaszam_TextBox.Text = adat.M29_nyugmegsz_PenztarSzmalaszam ?? "";
            Jelol(M29_nyugmegsz_nemTagja_ChBox, adat.M29_nyugmegsz_nemTagja);
            Jelol(VanOnkentesPenztarChBox, adat.M29_VanOnk);
            M29_onk_befiz_20_CalcBox.ValueDecimal = adat.M29_onk_befiz_20;
            M29_onk_egbizt_befiz_20_CalcBox.ValueDecimal = adat.M29_onk_egbizt_befiz_20;
            M29_onk_egbizt_lekot_10_CalcBox.ValueDecimal = adat.M29_onk_egbizt_lekot_10;
            M29_onk_egbizt_prev_10_CalcBox.ValueDecimal = adat.M29_onk_egbizt_prev_10;
            // Fills the combined fund sum before the transferable amount below is loaded.
            // M29_onk_osszevont_adoalap_osszeg_CalcBox_TextChanged caps that amount at this sum.
            M29_OnkentesPenztar_CalcBox_Validated(null, EventArgs.Empty);
            M29_onk_osszevont_adoalap_osszeg_CalcBox.ValueDecimal = adat.M29_onk_osszevont_adoalap_osszeg;
            M29_onk_penzterNeve_TextBox.Text = adat.M29_onk_penzterNeve ?? "";
            M29_onk_penztarAdoszam_TextBox.Text = adat.M29_onk_penztarAdoszam ?? "";
            M29_onk_penztarSzmalaszam_TextBox.Text = adat.M29_onk_penztarSzmalaszam ?? "";
            Jelol(M29_onk_nemTagja_ChBox, adat.M29_onk_nemTagja);

            // Part4 wires this checkbox's TextChanged event, which enables or disables the
            // contract fields. If the text does not change, the fields keep the disabled state set
            // in Part4.
            Jelol(VanNyugbiztSzerzChBox, adat.M29_VanNyugbiztSzerz);
            M29_nyugszerz_befiz20_CalcBox.ValueDecimal = adat.M29_nyugszerz_befiz20;
            M29_nyugszerz_osszevont_adoalap_CalcBox.ValueDecimal = adat.M29_nyugszerz_osszevont_adoalap;
            M29_nyugszerz_penzterNeve_TextBox.Text = adat.M29_nyugszerz_penzterNeve ?? "";
            M29_nyugszerz_penztarAdoszam_TextBox.Text = adat.M29_nyugszerz_penztarAdoszam ?? "";
            M29_nyugszerz_penztarSzmalaszam_TextBox.Text = adat.M29_nyugszerz_penztarSzmalaszam ?? "";
            M29_nyugszerz_SzerzSzamTextBox.Text = adat.M29_nyugszerz_SzerzSzam ?? "";
            Jelol(M29_nyugszerz_nemRendelkezik_ChBox, adat.M29_nyugszerz_nemRendelkezik);
            M29_nyugszerz_adozoSzmalaszam_TextBox.Text = adat.M29_nyugszerz_adozoSzmalaszam ?? "";
            M29_nyugszerz_adozoBanknev_TextBox.Text = adat.M29_nyugszerz_adozoBanknev ?? "";
            Jelol(MgOstermeloChBox, adat.M29_MgOstermelo);
            M29_mgost_IgszTextBox.Text = adat.M29_mgost_Igsz ?? "";
            M29_mgost_CsalGazdSzamTextBox.Text = adat.M29_mgost_CsalGazdSzam ?? "";
            M29_mgost_BevetelCalcBox.ValueDecimal = adat.M29_mgost_Bevetel;
            M29_mgost_koltsegCalcBox.ValueDecimal = adat.M29_mgost_koltseg;
            M29_mgost_tamogatasTeruletCalcBox.ValueDecimal = adat.M29_mgost_tamogatasTerulet;
            M29_mgost_tamogatasEgyebCalcBox.ValueDecimal = adat.M29_mgost_tamogatasEgyeb;
            M29_mgost_jarulekalapCalcBox.ValueDecimal = adat.M29_mgost_jarulekalap;
            Jelol(M29_mgost_atalanyadozasChBox, adat.M29_mgost_atalanyadozas);
            M29_mgost_15EHOAlapCalcBox.ValueDecimal = adat.M29_mgost_15EHOAlap;
            M29_mgost_15EHOBefizCalcBox.ValueDecimal = adat.M29_mgost_15EHOBefiz;

            AdomegallapitasHonapjaUpDown.Value = Korlat(AdomegallapitasHonapjaUpDown, adat.AdomegallapitasHonapja);
            N08_491CalcBox.ValueDecimal = adat.N08EvesAdo;
            N08_492CalcBox.ValueDecimal = adat.N08LevontAdoeloleg;
            // Splits the yearly tax difference in two: 493 is the amount payable and 494 the
            // amount refundable, and at most one of them is nonzero. For example, a yearly tax of
            // 500 000 with 300 000 withheld gives 200 000 and 0.
            N08_493CalcBox.ValueDecimal = Math.Max(adat.N08EvesAdo - adat.N08LevontAdoeloleg, 0);
            N08_494CalcBox.ValueDecimal = Math.Max(adat.N08LevontAdoeloleg - adat.N08EvesAdo, 0);
            // Called directly so that the M29 and settlement pages match the loaded flag before
            // the user sees them.
            MunkaltatoiElszamolasChBox_Validating(null, new CancelEventArgs());
        }

        /// <summary>
        /// A mezők a személy SZJA adataiba, az M30 cellák és az eltartottak havi kódjai; mentés
        /// </summary>
        private void Mentes()
        {
            // A detached object is the new one from Betoltes. Adding it to the person's collection
            // lets SaveDB insert it.
            if (adat.EntityState == System.Data.Entity.EntityState.Detached)
                szemely.SzemelySZJAAdat.Add(adat);
            adat.Jelleg = JellegListaControl.KivalasztottAzon ?? "";
            adat.VanHozottAdat = Jelolt(HozottAdatChBox);
            adat.MunkaltatoiElszamolas = Jelolt(MunkaltatoiElszamolasChBox);

            // Each grid cell maps to one SZJAAdatlapAdat by label. A record is created only when
            // the grid value parses. An existing record whose grid value is empty or does not
            // parse is kept with a null value, not removed.
            foreach (DataGridViewRow r in AdatokGridView.Rows)
            {
                foreach (string oszlop in m30Oszlopok)
                {
                    string cimke = r.Cells["SOR"].Value + "-" + oszlop;
                    decimal ertek;
                    // Parsed with the current culture. The cell holds a decimal from Betoltes or
                    // from AdatokGridView_CellValidated, so stored values convert back unchanged.
                    bool van = decimal.TryParse(Convert.ToString(r.Cells[oszlop + "OSZLOP"].Value), out ertek);
                    SZJAAdatlapAdat cella = szemely.SZJAAdatlapAdat.FirstOrDefault(c => c.Cimke == cimke);
                    if (cella == null && van)
                        szemely.SZJAAdatlapAdat.Add(cella = new SZJAAdatlapAdat { Cimke = cimke });
                    if (cella != null)
                        cella.SzamErtek = van ? ertek : (decimal?)null;
                }
            }

            string[] honapok = { "JAN", "FEB", "MARC", "APR", "MAJ", "JUN", "JUL", "AUG", "SZEPT", "OKT", "NOV", "DEC" };
            foreach (DataGridViewRow r in EltartottakGridView.Rows)
            {
                ELTARTOTT e = (ELTARTOTT)r.Tag;
                for (int h = 0; h < 12; h++)
                {
                    int kod;
                    // An empty or non-numeric monthly cell stores null. CellValidating limits
                    // typed entries to 0 through 3.
                    typeof(ELTARTOTT).GetProperty("CsaladiKedv" + (h + 1).ToString("D2")).SetValue(e, int.TryParse(Convert.ToString(r.Cells[honapok[h]].Value), out kod) ? kod : (int?)null, null);
                }
            }

            adat.Varandos1TolDatum = Datum(Varando1TolTextBox);
            adat.Varandos1IgDatum = Datum(Varando1IgTextBox);
            adat.Varandos2TolDatum = Datum(Varando2TolTextBox);
            adat.Varandos2IgDatum = Datum(Varando2IgTextBox);
            // Without a start date the expected-child count is stored as 0, whatever the spinner
            // shows.
            adat.Varoandos1MagazatSzam = adat.Varandos1TolDatum == null ? 0 : Magzat1UpDown.Value;
            adat.Varoandos2MagazatSzam = adat.Varandos2TolDatum == null ? 0 : Magzat2UpDown.Value;
            // Tax IDs, tax numbers and account numbers are stored as digits only. Names and other
            // free text are stored as typed.
            adat.CsKedvMegoszt1Adoazon = Szoveg(CsKedvMegosztAdoazon1TextBox);
            adat.CsKedvMegoszt1Nev = CsKedvMegosztNev1TextBox.Text;
            adat.CsKedvMegoszt1Koz = Jelolt(CsKedvMegoszt1KozChBox);
            adat.CsKedvMegoszt1Megoszt = Jelolt(CsKedvMegoszt1MegosztChBox);
            adat.CsKedvMegoszt1Honap = CsKedvMegoszt1Honap.Value;
            adat.CsKedvMegoszt2Adoazon = Szoveg(CsKedvMegosztAdoazon2TextBox);
            adat.CsKedvMegoszt2Nev = CsKedvMegosztNev2TextBox.Text;
            adat.CsKedvMegoszt2Koz = Jelolt(CsKedvMegoszt2KozChBox);
            adat.CsKedvMegoszt2Megoszt = Jelolt(CsKedvMegoszt2MegosztChBox);
            adat.CsKedvMegoszt2Honap = CsKedvMegoszt2Honap.Value;
            adat.JoszErvCsJarKedv = JoszErvCsJarKedv20CalcBox.ValueDecimal;
            adat.ErvKivantCsJarKedvOsszeg = ErvKivantCsJarKedvOsszeg23CalcBox.ValueDecimal;
            adat.M29_SzemelyiKedv = M29_SzemelyiKedvCalcBox.ValueDecimal;
            adat.LakasKedvAlap = LakasKedvAlapCalcBox.ValueDecimal;
            adat.LakasKedvMerteke = LakasKedvMertekListaControl.KivalasztottAzon;
            adat.LakasKedvNyilatkozat = Jelolt(LakasKedvNyilatkozatChBox);
            adat.LakasKedvTelepules = LakasKedvTelepulesListaControl.KivalasztottAzon;
            adat.LakasKedvHelyrajz = LakasKedvHelyrajzTextBox.Text;
            adat.AdosTarst1Adoazon = Szoveg(AdosTarst1AdoazonTextBox);
            adat.AdosTarst1Nev = AdosTarst1NevTextBox.Text;
            adat.AdosTarst2Adoazon = Szoveg(AdosTarst2AdoazonTextBox);
            adat.AdosTarst2Nev = AdosTarst2NevTextBox.Text;

            adat.TandijKedv = TandijKedvCalcBox.ValueDecimal;
            adat.M29_VanNyugmegsz = Jelolt(VanMegszuntNyugdijpChBox);
            adat.M29_nyugmegsz_kifizeztes = M29_nyugmegsz_kifizeztes_CalcBox.ValueDecimal;
            adat.M29_nyugmegsz_osszevont_adoalap_osszeg = M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.ValueDecimal;
            adat.M29_nyugmegsz_PenzterNeve = M29_nyugmegsz_PenzterNeve_TextBox.Text;
            adat.M29_nyugmegsz_PenztarAdoszam = Szoveg(M29_nyugmegsz_PenztarAdoszam_TextBox);
            adat.M29_nyugmegsz_PenztarSzmalaszam = Szoveg(M29_nyugmegsz_PenztarSzmalaszam_TextBox);
            adat.M29_nyugmegsz_nemTagja = Jelolt(M29_nyugmegsz_nemTagja_ChBox);
            adat.M29_VanOnk = Jelolt(VanOnkentesPenztarChBox);
            adat.M29_onk_befiz_20 = M29_onk_befiz_20_CalcBox.ValueDecimal;
            adat.M29_onk_egbizt_befiz_20 = M29_onk_egbizt_befiz_20_CalcBox.ValueDecimal;
            adat.M29_onk_egbizt_lekot_10 = M29_onk_egbizt_lekot_10_CalcBox.ValueDecimal;
            adat.M29_onk_egbizt_prev_10 = M29_onk_egbizt_prev_10_CalcBox.ValueDecimal;
            adat.M29_onk_osszevont_adoalap_osszeg = M29_onk_osszevont_adoalap_osszeg_CalcBox.ValueDecimal;
            adat.M29_onk_penzterNeve = M29_onk_penzterNeve_TextBox.Text;
            adat.M29_onk_penztarAdoszam = Szoveg(M29_onk_penztarAdoszam_TextBox);
            adat.M29_onk_penztarSzmalaszam = Szoveg(M29_onk_penztarSzmalaszam_TextBox);
            adat.M29_onk_nemTagja = Jelolt(M29_onk_nemTagja_ChBox);

            adat.M29_VanNyugbiztSzerz = Jelolt(VanNyugbiztSzerzChBox);
            adat.M29_nyugszerz_befiz20 = M29_nyugszerz_befiz20_CalcBox.ValueDecimal;
            adat.M29_nyugszerz_osszevont_adoalap = M29_nyugszerz_osszevont_adoalap_CalcBox.ValueDecimal;
            adat.M29_nyugszerz_penzterNeve = M29_nyugszerz_penzterNeve_TextBox.Text;
            adat.M29_nyugszerz_penztarAdoszam = Szoveg(M29_nyugszerz_penztarAdoszam_TextBox);
            adat.M29_nyugszerz_penztarSzmalaszam = Szoveg(M29_nyugszerz_penztarSzmalaszam_TextBox);
            adat.M29_nyugszerz_SzerzSzam = M29_nyugszerz_SzerzSzamTextBox.Text;
            adat.M29_nyugszerz_nemRendelkezik = Jelolt(M29_nyugszerz_nemRendelkezik_ChBox);
            adat.M29_nyugszerz_adozoSzmalaszam = Szoveg(M29_nyugszerz_adozoSzmalaszam_TextBox);
            adat.M29_nyugszerz_adozoBanknev = M29_nyugszerz_adozoBanknev_TextBox.Text;
            adat.M29_MgOstermelo = Jelolt(MgOstermeloChBox);
            adat.M29_mgost_Igsz = Szoveg(M29_mgost_IgszTextBox);
            adat.M29_mgost_CsalGazdSzam = Szoveg(M29_mgost_CsalGazdSzamTextBox);
            adat.M29_mgost_Bevetel = M29_mgost_BevetelCalcBox.ValueDecimal;
            adat.M29_mgost_koltseg = M29_mgost_koltsegCalcBox.ValueDecimal;
            adat.M29_mgost_tamogatasTerulet = M29_mgost_tamogatasTeruletCalcBox.ValueDecimal;
            adat.M29_mgost_tamogatasEgyeb = M29_mgost_tamogatasEgyebCalcBox.ValueDecimal;
            adat.M29_mgost_jarulekalap = M29_mgost_jarulekalapCalcBox.ValueDecimal;
            adat.M29_mgost_atalanyadozas = Jelolt(M29_mgost_atalanyadozasChBox);
            adat.M29_mgost_15EHOAlap = M29_mgost_15EHOAlapCalcBox.ValueDecimal;
            adat.M29_mgost_15EHOBefiz = M29_mgost_15EHOBefizCalcBox.ValueDecimal;

            adat.AdomegallapitasHonapja = AdomegallapitasHonapjaUpDown.Value;
            // Writes the person's changes to the database, including the new record, the M30 cells
            // and the dependants' codes.
            Adatbazis.DB.SaveDB(true);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Validate runs the validation events of the focused control, so a value still being
            // edited and the amounts derived from it are final before Mentes reads them. The
            // text-box checks below only set error marks and never cancel.
            Validate();
            Mentes();
            Close();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A személy SZJA adatainak törlése és újra átvétele a számfejtésekből
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter does not delete.
            if (MsgBox.Kerdes("A személy SZJA adatainak törlése és újra átvétele?", "Kérdés", MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes)
                return;
            // Rebuilds the data from payroll. The existing SZJA record and the M30 cells are
            // deleted, and simplified-employment income and relationships ended during the year
            // are left out. Letrehoz does not save, so SaveDB follows. Betoltes then overwrites
            // every control, which drops unsaved edits.
            new SZJAAdatok().Letrehoz(szemely, true, false, false);
            Adatbazis.DB.SaveDB(true);
            Betoltes();
        }

        private void PageNextButton_Click(object sender, EventArgs e)
        {
            // Moves to the next tab. On the last tab the selection stays where it is.
            tabControl.SelectedIndex = Math.Min(tabControl.SelectedIndex + 1, tabControl.TabCount - 1);
        }

        /// <summary>
        /// Munkáltatói adómegállapítás nélkül ("N") az M29 lapok nem szerkeszthetők
        /// </summary>
        private void MunkaltatoiElszamolasChBox_Validating(object sender, CancelEventArgs e)
        {
            // Runs on the checkbox's Validating event and once from Betoltes. Together with
            // tabControl_SelectedIndexChanged it keeps the user off the disabled pages.
            bool m29 = Jelolt(MunkaltatoiElszamolasChBox);
            M29TabPage.Enabled = M29_2tabPage.Enabled = M29_3tabPage.Enabled = AdoelszamolasPage.Enabled = m29;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A disabled page can still be picked by its tab header, so the selection is sent back
            // to the data page.
            if (tabControl.SelectedTab != null && !tabControl.SelectedTab.Enabled)
                tabControl.SelectedTab = AdatTabPage;
        }

        private void VanOnkentesPenztarChBox_TextChanged(object sender, EventArgs e)
        {
            // Enabling follows the checkbox. Values in disabled controls are kept and are still
            // saved by Mentes.
            bool van = Jelolt(VanOnkentesPenztarChBox);
            foreach (Control c in new Control[] { M29_onk_befiz_20_CalcBox, M29_onk_egbizt_befiz_20_CalcBox, M29_onk_egbizt_lekot_10_CalcBox, M29_onk_egbizt_prev_10_CalcBox,
                M29_onk_osszevont_adoalap_osszeg_CalcBox, M29_onk_penzterNeve_TextBox, M29_onk_penztarAdoszam_TextBox, M29_onk_penztarSzmalaszam_TextBox, M29_onk_nemTagja_ChBox })
                c.Enabled = van;
        }

        private void VanMegszuntNyugdijpChBox_TextChanged(object sender, EventArgs e)
        {
            bool van = Jelolt(VanMegszuntNyugdijpChBox);
            foreach (Control c in new Control[] { M29_nyugmegsz_kifizeztes_CalcBox, M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox, M29_nyugmegsz_PenzterNeve_TextBox,
                M29_nyugmegsz_PenztarAdoszam_TextBox, M29_nyugmegsz_PenztarSzmalaszam_TextBox, M29_nyugmegsz_nemTagja_ChBox })
                c.Enabled = van;
        }

        private void VanNyugbiztSzerzChBox_TextChanged(object sender, EventArgs e)
        {
            bool van = Jelolt(VanNyugbiztSzerzChBox);
            foreach (Control c in new Control[] { M29_nyugszerz_befiz20_CalcBox, M29_nyugszerz_osszevont_adoalap_CalcBox, M29_nyugszerz_penzterNeve_TextBox, M29_nyugszerz_penztarAdoszam_TextBox,
                M29_nyugszerz_penztarSzmalaszam_TextBox, M29_nyugszerz_SzerzSzamTextBox, M29_nyugszerz_nemRendelkezik_ChBox, M29_nyugszerz_adozoSzmalaszam_TextBox, M29_nyugszerz_adozoBanknev_TextBox })
                c.Enabled = van;
        }

        private void MgOstermeloChBox_TextChanged(object sender, EventArgs e)
        {
            bool van = Jelolt(MgOstermeloChBox);
            foreach (Control c in new Control[] { M29_mgost_IgszTextBox, M29_mgost_CsalGazdSzamTextBox, M29_mgost_BevetelCalcBox, M29_mgost_koltsegCalcBox, M29_mgost_tamogatasTeruletCalcBox,
                M29_mgost_tamogatasEgyebCalcBox, M29_mgost_jarulekalapCalcBox, M29_mgost_atalanyadozasChBox, M29_mgost_15EHOAlapCalcBox, M29_mgost_15EHOBefizCalcBox })
                c.Enabled = van;
        }

        /// <summary>
        /// A négy pénztári befizetés kedvezményének együttes összege, legfeljebb 150 000 Ft
        /// </summary>
        private void M29_OnkentesPenztar_CalcBox_Validated(object sender, EventArgs e)
        {
            // For example, 100 000 + 80 000 + 0 + 0 gives 180 000, which is capped at 150 000.
            M29_onk_biztpenzt_egyut_osszeg_CalcBox.ValueDecimal = Math.Min(150000, M29_onk_befiz_20_CalcBox.ValueDecimal + M29_onk_egbizt_befiz_20_CalcBox.ValueDecimal
                + M29_onk_egbizt_lekot_10_CalcBox.ValueDecimal + M29_onk_egbizt_prev_10_CalcBox.ValueDecimal);
        }

        /// <summary>
        /// Az adó terhére utalandó összeg legfeljebb a kedvezmények együttes összege (legfeljebb 150 000 Ft)
        /// </summary>
        private void M29_onk_osszevont_adoalap_osszeg_CalcBox_TextChanged(object sender, EventArgs e)
        {
            // For example, 160 000 typed against a combined sum of 150 000 becomes 150 000. If the
            // assignment raises TextChanged again, the comparison is then false, so the handler
            // stops.
            if (M29_onk_osszevont_adoalap_osszeg_CalcBox.ValueDecimal > M29_onk_biztpenzt_egyut_osszeg_CalcBox.ValueDecimal)
                M29_onk_osszevont_adoalap_osszeg_CalcBox.ValueDecimal = M29_onk_biztpenzt_egyut_osszeg_CalcBox.ValueDecimal;
        }

        private void M29_onk_biztpenzt_egyut_osszeg_CalcBox_TextChanged(object sender, EventArgs e)
        {
            // When the combined sum drops, the transferable amount is checked against it again.
            M29_onk_osszevont_adoalap_osszeg_CalcBox_TextChanged(sender, e);
        }

        /// <summary>
        /// A megszűnt magánnyugdíjpénztári kifizetés 20%-a, legfeljebb 300 000 Ft
        /// </summary>
        private void M29_nyugmegsz_kifizeztes_CalcBox_Validated(object sender, EventArgs e)
        {
            // Caps the entered amount at 300 000 and leaves any smaller value as entered.
            if (M29_nyugmegsz_kifizeztes_CalcBox.ValueDecimal > 300000)
                M29_nyugmegsz_kifizeztes_CalcBox.ValueDecimal = 300000;
        }

        /// <summary>
        /// A lakáshitel kedvezmény: az alap 30 vagy 40%-a, legfeljebb 120 000 Ft
        /// </summary>
        private void LakasKedvAlapCalcBox_Validated(object sender, EventArgs e)
        {
            // Rate option 2 gives 40 %, option 1 gives 30 %, and no choice gives 0.
            decimal szazalek = LakasKedvMertekListaControl.KivalasztottAzon == Allando.SZJAM29LakasKedvezeny.Kedv40Szazalek_2 ? 0.4m
                : LakasKedvMertekListaControl.KivalasztottAzon == Allando.SZJAM29LakasKedvezeny.Kedv30Szazalek_1 ? 0.3m : 0;
            // For example, a base of 500 000 at 30 % gives 150 000, which is capped at 120 000. A
            // base of 200 000 at 40 % gives 80 000.
            LakasKedvOsszegCalcBox.ValueDecimal = Math.Min(120000, (LakasKedvAlapCalcBox.ValueDecimal * szazalek).Kerekit());
        }

        private void LakasKedvMertekListaControl_Validated(object sender, EventArgs e)
        {
            // A change of rate recomputes the benefit in the same way as a change of base.
            LakasKedvAlapCalcBox_Validated(sender, e);
        }

        /// <summary>
        /// Az eltartottak alapadatai a személy törzsadatai között szerkeszthetők
        /// </summary>
        private void EltartottSzerkesztButton_Click(object sender, EventArgs e)
        {
            MsgBox.Informacio("Az eltartottak alapadatai a személy törzsadatai között szerkeszthetők.", "Eltartottak");
        }

        private void Szamalaszam_TextBox_Validating(object sender, CancelEventArgs e)
        {
            string s = Szoveg((MaskedTextBox)sender);
            // Counts digits only. Empty input, 16 digits or 24 digits pass; the mask allows at
            // most 24.
            errorProviderAll.SetError((Control)sender, s.Length == 0 || s.Length == 16 || s.Length == 24 ? "" : "Hibás bankszámlaszám!");
        }

        private void PenztarAdoszam_TextBox_Validating(object sender, CancelEventArgs e)
        {
            // Validity is decided by Segedeszkoz.AdoszamEllenorzes on the digits only. An empty
            // string in the error provider clears the mark.
            errorProviderAll.SetError((Control)sender, Segedeszkoz.AdoszamEllenorzes(Szoveg((MaskedTextBox)sender), true) ? "" : "Hibás adószám!");
        }

        private void AdoazonTextBox_Validating(object sender, CancelEventArgs e)
        {
            string s = Szoveg((MaskedTextBox)sender);
            // Counts digits only. Empty input or exactly 10 digits pass.
            errorProviderAll.SetError((Control)sender, s.Length == 0 || s.Length == 10 ? "" : "Az adóazonosító jel 10 számjegy!");
        }

        private void DatumEllenorzes(object sender)
        {
            MaskedTextBox m = (MaskedTextBox)sender;
            // Empty input is allowed. Any digits entered must form a full, real date according to
            // Datum.
            errorProviderAll.SetError(m, Szoveg(m).Length == 0 || Datum(m) != null ? "" : "Hibás dátum!");
        }

        private void Varando1TolTextBox_Validating(object sender, CancelEventArgs e) { DatumEllenorzes(sender); }
        private void Varando1IgTextBox_Validating(object sender, CancelEventArgs e) { DatumEllenorzes(sender); }
        private void Varando2TolTextBox_Validating(object sender, CancelEventArgs e) { DatumEllenorzes(sender); }
        private void Varando2IgTextBox_Validating(object sender, CancelEventArgs e) { DatumEllenorzes(sender); }

        /// <summary>
        /// A havi kód 0-3 lehet
        /// </summary>
        private void EltartottakGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string s = Convert.ToString(e.FormattedValue);
            // Checks only text columns whose index lies between JAN and DEC, so the order of the
            // grid columns matters. Blank cells are allowed.
            if (EltartottakGridView.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn && e.ColumnIndex >= EltartottakGridView.Columns["JAN"].Index
                && e.ColumnIndex <= EltartottakGridView.Columns["DEC"].Index && s != "" && !new[] { "0", "1", "2", "3" }.Contains(s))
            {
                EltartottakGridView.Rows[e.RowIndex].ErrorText = "A havi kód 0, 1, 2 vagy 3 lehet!";
                // Cancel keeps the user in the cell until the value is fixed or cleared.
                e.Cancel = true;
            }
            else
                EltartottakGridView.Rows[e.RowIndex].ErrorText = "";
        }

        /// <summary>
        /// A befizetendő (491-492) és visszajáró (492-491) adó havi bontásának összesítése
        /// </summary>
        private void GridView08_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Sums one column over all rows. Empty or non-numeric cells count as 0.
            Func<string, decimal> osszeg = oszlop => GridView08.Rows.Cast<DataGridViewRow>().Sum(r => { decimal d; return decimal.TryParse(Convert.ToString(r.Cells[oszlop].Value), out d) ? d : 0; });
            N08_OsszLevontCalcBox.ValueDecimal = osszeg("LEVONT_08");
            N08_OsszBehajtCalcBox.ValueDecimal = osszeg("BEHAJTANDO_08");
            // The amount still to settle: 494 minus the withheld sum, and 493 minus the
            // recoverable sum. For example, a 494 of 100 000 with 60 000 already entered leaves 40
            // 000.
            N08_MegElszLevontCalcBox.ValueDecimal = N08_494CalcBox.ValueDecimal - N08_OsszLevontCalcBox.ValueDecimal;
            N08_MegElszBehajtCalcBox.ValueDecimal = N08_493CalcBox.ValueDecimal - N08_OsszBehajtCalcBox.ValueDecimal;
        }

        private void AdatokGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Makes the decimal conversion also run when editing ends.
            AdatokGridView_CellValidated(sender, e);
        }

        /// <summary>
        /// A cella értéke egész számként
        /// </summary>
        private void AdatokGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cella = AdatokGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            decimal d;
            // Typed text that parses is stored as a decimal, so the cell holds a number for Mentes
            // and for formatting. Text that does not parse stays as it is, and Mentes stores null
            // for it.
            if (cella.Value != null && !(cella.Value is decimal) && decimal.TryParse(Convert.ToString(cella.Value), out d))
                cella.Value = d;
        }

        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ((DataGridView)sender).Rows[e.RowIndex].ErrorText = e.Exception.Message;
            // Shows the message on the row and stops the grid from throwing it.
            e.ThrowException = false;
        }

        private static void Hely(Control c, int x, int y, int szelesseg, int tabIndex, string szoveg = null)
        {
            c.Location = new Point(x, y);
            // Buttons are 27 pixels high and other controls 23. The szelesseg argument sets only
            // the width.
            c.Size = new Size(szelesseg, c is Button ? 27 : 23);
            c.TabIndex = tabIndex;
            // A control without a Name takes the display text as its Name.
            c.Name = c.Name == "" ? szoveg : c.Name;
            if (szoveg != null)
                c.Text = szoveg;
            // Labels size themselves to their text, so szelesseg has no lasting effect on them.
            if (c is Label)
            {
                ((Label)c).AutoSize = true;
                c.BackColor = Color.Transparent;
            }
        }

        private static void Osszeg(CalcBox c, int x, int y, int tabIndex)
        {
            c.Egyseg = CalcBox.Mertekegyseg.Forint;
            c.LehetNulla = true;
            c.VanFormazas = true;
            c.TextAlign = HorizontalAlignment.Right;
            c.ValueDecimal = 0;
            // Amount boxes start disabled and at 0. The section checkboxes' TextChanged handlers
            // enable them.
            c.Enabled = false;
            Hely(c, x, y, 98, tabIndex);
        }

        private static void Jelolo(ChooseBox c, int x, int y, int tabIndex)
        {
            // X mode: checked shows "X" and unchecked is empty, as in Jelol.
            c.Erteke = ChooseBox.Ertekek.X;
            c.TextAlign = HorizontalAlignment.Center;
            c.BackColor = Color.FromArgb(234, 255, 205);
            Hely(c, x, y, 19, tabIndex);
        }

        /// <summary>
        /// Az M29-3 lap (nyugdíjbiztosítási szerződés, mezőgazdasági kistermelő) elrendezése, a sorrend mezők,
        /// az ablak vezérlői és az inicializálás lezárása
        /// </summary>
        private void InitializeComponentPart4()
        {
            Jelolo(VanNyugbiztSzerzChBox, 543, 12, 0);
            VanNyugbiztSzerzChBox.TextChanged += VanNyugbiztSzerzChBox_TextChanged;
            Hely(label88, 8, 15, 520, 100, "Nyugdíjbiztosítási szerződés alapján befizetés (jelölje X-szel)");
            Osszeg(M29_nyugszerz_befiz20_CalcBox, 543, 40, 1);
            Hely(label87, 8, 43, 520, 101, "A nyugdíjbiztosítási szerződésre befizetett összeg 20%-a");
            Osszeg(M29_nyugszerz_osszevont_adoalap_CalcBox, 543, 68, 2);
            Hely(label89, 8, 71, 520, 102, "Az összevont adóalap utáni adó terhére utalandó összeg");
            M29_nyugszerz_penzterNeve_TextBox.Enabled = false;
            M29_nyugszerz_penzterNeve_TextBox.MaxLength = 40;
            Hely(M29_nyugszerz_penzterNeve_TextBox, 543, 96, 339, 3);
            Hely(label90, 8, 99, 520, 103, "Biztosító neve");
            M29_nyugszerz_penztarAdoszam_TextBox.Mask = "00000000-0-00";
            M29_nyugszerz_penztarAdoszam_TextBox.Enabled = false;
            M29_nyugszerz_penztarAdoszam_TextBox.Validating += PenztarAdoszam_TextBox_Validating;
            Hely(M29_nyugszerz_penztarAdoszam_TextBox, 543, 124, 122, 4);
            Hely(label92, 8, 127, 520, 104, "- adószáma");
            M29_nyugszerz_penztarSzmalaszam_TextBox.Mask = "00000000-00000000-00000000";
            M29_nyugszerz_penztarSzmalaszam_TextBox.Enabled = false;
            M29_nyugszerz_penztarSzmalaszam_TextBox.Validating += Szamalaszam_TextBox_Validating;
            Hely(M29_nyugszerz_penztarSzmalaszam_TextBox, 543, 152, 250, 5);
            Hely(label91, 8, 155, 520, 105, "- bankszámlaszáma");
            M29_nyugszerz_adozoSzmalaszam_TextBox.Mask = "00000000-00000000-00000000";
            M29_nyugszerz_adozoSzmalaszam_TextBox.Enabled = false;
            M29_nyugszerz_adozoSzmalaszam_TextBox.Validating += Szamalaszam_TextBox_Validating;
            Hely(M29_nyugszerz_adozoSzmalaszam_TextBox, 543, 187, 250, 6);
            Hely(label101, 8, 190, 520, 106, "A magánszemély bankszámlaszáma");
            Hely(M29_nyugszerz_adozoBanknev_TextBox, 543, 215, 339, 7);
            Hely(label104, 8, 218, 520, 107, "- számlavezető bank neve");
            M29_nyugszerz_SzerzSzamTextBox.Enabled = false;
            Hely(M29_nyugszerz_SzerzSzamTextBox, 543, 243, 200, 8);
            Hely(label93, 8, 246, 520, 108, "Szerződés száma");
            Jelolo(M29_nyugszerz_nemRendelkezik_ChBox, 543, 271, 9);
            M29_nyugszerz_nemRendelkezik_ChBox.Enabled = false;
            Hely(label94, 8, 274, 520, 109, "Jelölje X-szel, ha a nyilatkozat megtételekor nem rendelkezik a szerződéssel");

            Jelolo(MgOstermeloChBox, 543, 310, 10);
            MgOstermeloChBox.TextChanged += MgOstermeloChBox_TextChanged;
            Hely(label95, 8, 313, 520, 110, "Mezőgazdasági kistermelő (jelölje X-szel)");
            M29_mgost_IgszTextBox.Enabled = false;
            Hely(M29_mgost_IgszTextBox, 330, 338, 150, 11);
            Hely(ostermIgszTextBoxLabel, 8, 341, 315, 111, "Őstermelői igazolvány száma");
            M29_mgost_CsalGazdSzamTextBox.Enabled = false;
            Hely(M29_mgost_CsalGazdSzamTextBox, 830, 338, 150, 12);
            Hely(ostermCsalGazdSzamTextBoxLabel, 500, 341, 325, 112, "Családi gazdaság nyilvántartási száma");
            Osszeg(M29_mgost_BevetelCalcBox, 330, 366, 13);
            Hely(label96, 8, 369, 315, 113, "Bevétel");
            Osszeg(M29_mgost_koltsegCalcBox, 830, 366, 14);
            Hely(label97, 500, 369, 325, 114, "Költség");
            Osszeg(M29_mgost_tamogatasTeruletCalcBox, 330, 394, 15);
            Hely(label98, 8, 397, 315, 115, "Területalapú támogatás");
            Osszeg(M29_mgost_tamogatasEgyebCalcBox, 830, 394, 16);
            Hely(label99, 500, 397, 325, 116, "Egyéb támogatás");
            Osszeg(M29_mgost_jarulekalapCalcBox, 330, 422, 17);
            Hely(label100, 8, 425, 315, 117, "Járulékalap");
            Jelolo(M29_mgost_atalanyadozasChBox, 830, 422, 18);
            M29_mgost_atalanyadozasChBox.Enabled = false;
            Hely(label102, 500, 425, 325, 118, "Átalányadózás (jelölje X-szel)");
            Osszeg(M29_mgost_15EHOAlapCalcBox, 330, 450, 19);
            Hely(label103, 8, 453, 315, 119, "A 15%-os egészségügyi hozzájárulás alapja");
            Osszeg(M29_mgost_15EHOBefizCalcBox, 830, 450, 20);
            Hely(label105, 500, 453, 325, 120, "Befizetett 15%-os egészségügyi hozzájárulás");
            m29_3_PageNextButton.Click += PageNextButton_Click;
            Hely(m29_3_PageNextButton, 930, 510, 50, 21, ">>");

            // A kedvezmények sorrendje: nem látható lap
            foreach (CalcBox c in new[] { SorrendTandijCalcBox, SorrendFogyatekosCalcBox, SorrendLakasHitelCalcBox })
                c.MaxTizedesJegy = 0;
            Hely(label15, 8, 10, 400, 10, "A kedvezmények érvényesítésének sorrendje");
            Hely(label16, 8, 40, 250, 11, "Tandíj");
            Hely(SorrendTandijCalcBox, 270, 37, 40, 0);
            Hely(label20, 8, 68, 250, 12, "Súlyos fogyatékosság");
            Hely(SorrendFogyatekosCalcBox, 270, 65, 40, 1);
            Hely(label21, 8, 96, 250, 13, "Lakáshitel");
            Hely(SorrendLakasHitelCalcBox, 270, 93, 40, 2);
            dummyTabPage.Controls.AddRange(new Control[] { SorrendTandijCalcBox, SorrendFogyatekosCalcBox, SorrendLakasHitelCalcBox, label21, label20, label16, label15 });
            dummyTabPage.Name = "dummyTabPage";
            tabControl.Controls.Remove(dummyTabPage);

            ClientSize = new Size(1003, 663);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Name = "SZJAAdatszolgaltatasAdatlapForm";
            Text = "SZJA adatszolgáltatás";
            Megjelenites = MegjelenitesiMod.Fentrol;
            Controls.AddRange(new Control[] { tabControl, TorlesButton, labelFH90, megseButton, okButton });

            foreach (ISupportInitialize c in new ISupportInitialize[] { errorProviderAll, K91GridView, K71GridView, GridView08, AdomegallapitasHonapjaUpDown, CsKedvMegoszt2Honap,
                CsKedvMegoszt1Honap, Magzat2UpDown, Magzat1UpDown, EltartottakGridView, RendNyilSzamaUpDown, AdatokGridView })
                c.EndInit();
            foreach (Control c in new Control[] { KPage, AdoelszamolasPage, M29_2tabPage, M29TabPage, AdatTabPage, tabControl, M29_3tabPage, dummyTabPage })
            {
                c.ResumeLayout(false);
                c.PerformLayout();
            }
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

namespace Ber.AdatszolgModels { }
namespace Ber.Adatszolg.VMObjects { }
namespace Ber.Models.AdatTroluModels { }
namespace OvasCommon { }
namespace PdfSharp.Pdf { }
namespace PdfSharp.Pdf.IO { }
