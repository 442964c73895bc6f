/*
 * Edits one employment relationship (JOGVISZONY) of a person inside the shared Entity Framework
 * context, Adatbazis.DB.DbForintBer. The constructor fills the lookup lists. On Load,
 * AdatokBetoltese fills the fields, and the form closes if that returns false. Each control's Tag
 * holds a rule string matched against the chosen employment character, mode and company type;
 * these rules decide which fields are shown, while Validating handlers set errors on
 * errorProviderAll and show or hide dependent fields. OK checks the grid rows, runs
 * TeljesValidalas(true), copies every field back with AdatokMentese and saves with SaveDB. Mégse
 * detaches added objects and reloads the TB rows. Stored codes missing from a list are kept in
 * ervenytelenek so they survive saving.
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
    /// A jogviszony törzsadatai: a form fő része (mezők, konstruktor, listák, mentés, eseménykezelők)
    /// </summary>
    public partial class JogviszonyTorzsForm : OsForm
    {
        /// <summary>
        /// Logger named after the declaring type, found through reflection.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Component container disposed in Dispose; it stays null unless something assigns it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The relationship being edited. It is null when the form is opened for a new one.
        /// AdatokMentese and MegseButton_Click use it without a null check (except at the final
        /// detach), so it must be set by the time the user can press OK.
        /// </summary>
        private JOGVISZONY jogviszony;
        /// <summary>
        /// The person the relationship belongs to. Its BANKSZ, and its ELTARTOTT list for the TB
        /// grid, are read from here.
        /// </summary>
        private SZEMELY szemely;
        /// <summary>
        /// The company is captured once, at construction. Later changes to Adatbazis.DB.vallalat do
        /// not affect this form's cost centre list, its VTIPUS rule check or the cost centre lookup
        /// on save.
        /// </summary>
        private VALLAL vallalt;
        /// <summary>
        /// List controls whose stored database code is not among their list items. While a control
        /// is here and left unselected, ListaErtek returns the stored code and KotelezoLista does
        /// not demand a choice.
        /// </summary>
        private HashSet<Control> ervenytelenek = new HashSet<Control>();
        /// <summary>
        /// EHAVIBER entities whose grid rows the user removed. They are marked for deletion only in
        /// ElozoHaviBerekMentese, so Mégse never touches them.
        /// </summary>
        private List<EHAVIBER> torlendoHaviBerek = new List<EHAVIBER>();
        /// <summary>
        /// JOGTBELL entities whose grid rows the user deleted. They are detached or deleted at the
        /// end of AdatokMentese.
        /// </summary>
        private List<JOGTBELL> torlendoTBEllatasok = new List<JOGTBELL>();

        /// <summary>
        /// A személy jogviszonya; jogviszony null: új jogviszony a személynek
        /// </summary>
        public JogviszonyTorzsForm(SZEMELY szemely, JOGVISZONY jogviszony)
        {
            // The designer-created controls must exist before the fields and lists below are set
            // up.
            InitializeComponent();
            this.szemely = szemely;
            this.jogviszony = jogviszony;
            vallalt = Adatbazis.DB.vallalat;
            // The OsForm key handling maps Esc to Mégse and Ctrl+Enter to OK, so the keyboard runs
            // the same checks and questions as the buttons.
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            // The lists are filled here, before Load, so they already hold their items when
            // AdatokBetoltese runs.
            ListakFeltoltese();
            Load += (s, e) =>
            {
                // A false result from loading closes the form before the user can edit anything.
                if (!AdatokBetoltese())
                    Close();
            };
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on explicit disposal; the base class disposes
            // the controls.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Listák

        private void ListakFeltoltese()
        {
            // Fixed code lists from Allando, each turned into a list for its control.
            foglJellListaControl.Feltolt(new Allando.FoglalkoztatasJellege().ToList());
            foglModListaControl.Feltolt(new Allando.FoglalkoztatasModja().ToList());
            munkaidoListaControl.Feltolt(new Allando.MunkaidoTipus().ToList());
            tavDijVaneListaUserControl.Feltolt(new Allando.TavolletiDijSzamMod().ToList());
            kilepOkListaControl.Feltolt(new Allando.KilepesOk().ToList());
            berFormListaControl.Feltolt(new Allando.BerezesiForma().ToList());
            berfizListaControl.Feltolt(new Allando.BerfizetesModja().ToList());
            adoLevonListaControl.Feltolt(new Allando.SZJAFizetesModja().ToList());
            egyeniSZJAListaControl.Feltolt(new Allando.EgyeniSZJAFizetesModja().ToList());
            szakmTanJarFizModListaControl.Feltolt(new Allando.SzakmunkasTanJarulekFiz().ToList());
            szakmTanKepzesiIdoListaControl.Feltolt(new Allando.SzakmunkasTanKikepIdeje().ToList());
            eltartottMegosztModListaControl.Feltolt(new Allando.EltartottMegosztasMod().ToList());
            kltsElszNyilatUserControl.Feltolt(new Allando.KoltsegelszamoloasiNyilatkozat().ToList());
            // The company id is copied into a local string, so the query below compares against a
            // plain value.
            string vazon = vallalt.VAzon;
            // The company's cost centres, ordered by Kod. ToList runs the query first, so the
            // ListBoxDataSource objects are built in memory: LINQ to Entities cannot translate a
            // constructor call with arguments. The item key is Kod, which is what AdatokMentese
            // looks up on save.
            kltsHelyListaControl.Feltolt(Adatbazis.DB.DbForintBer.KTGHELY.Where(k => k.VAzon == vazon).OrderBy(k => k.Kod).ToList()
                .Select(k => new ListBoxDataSource(k.Kod, k.KTGNEV)));
            // Long-absence reasons keyed by TAVOKAZ as a string. AdatokMentese turns the chosen
            // key back into an int with EgeszVagyNull.
            huzamTavOkListaControl.Feltolt(Adatbazis.DB.DbForintBer.TAVOK.OrderBy(t => t.TAVOKAZ).ToList()
                .Select(t => new ListBoxDataSource(t.TAVOKAZ.ToString(), t.NEV)));
        }

        /// <summary>
        /// A tárolt kód nincs a listában: a vezérlő megjelölve, mentéskor a tárolt kód marad, ha a
        /// felhasználó nem választ; csakJeloles hamis: hibaként is (a mentést megállítja)
        /// </summary>
        private void ErvenytelenDBErtek(ListaUserControl lista, bool csakJeloles)
        {
            // Marks the control: it is added to the set, given a pink background and a tooltip.
            // The error entry is set only when csakJeloles is false, and only that entry is the
            // part a save blocks on.
            ervenytelenek.Add(lista);
            lista.BackColor = Color.MistyRose;
            toolTip.SetToolTip(lista, "Az adatbázisban tárolt érték nem szerepel a listában!");
            if (!csakJeloles)
                errorProviderAll.SetError(lista, "Az adatbázisban tárolt érték nem szerepel a listában!");
        }

        private string ListaErtek(ListaUserControl lista, string tarolt)
        {
            // Example: the stored code "3" is not in the list, so the control was flagged. With
            // nothing selected (KivalasztottAzon is ""), this returns "3"; if the user picks "2",
            // it returns "2". For an unflagged control it always returns the selection, even "".
            return ervenytelenek.Contains(lista) && lista.KivalasztottAzon == "" ? tarolt : lista.KivalasztottAzon;
        }

        private static int? EgeszVagyNull(string s)
        {
            // Returns null for an empty, non-numeric or out-of-range string instead of throwing.
            // For example, "12" gives 12, while "" or "1 2" give null.
            int i;
            return int.TryParse(s, out i) ? (int?)i : null;
        }

        #endregion

        #region Vezérlők konfigurálása (Tag szabályok)

        /// <summary>
        /// Maps the names used in Tag rules to the codes stored for the employment character. A
        /// rule name missing from the dictionary never matches in Illeszkedik.
        /// </summary>
        private static readonly Dictionary<string, string> jellegek = new Dictionary<string, string>
        {
            { "Vallalkozo_Ostermelo", Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 }, { "Alkalmazott", Allando.FoglalkoztatasJellege.Alkalmazott2 },
            { "Szakmunkas", Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 }, { "Kozfogl", Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 },
            { "Egyeb", Allando.FoglalkoztatasJellege.Egyeb5 }, { "Egyszerusitett", Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 },
            { "Bedolgozo", Allando.FoglalkoztatasJellege.Bedolgozo7 }
        };
        /// <summary>
        /// Names in VTipus rules mapped to company type codes, compared with vallalt.VTIPUS.
        /// </summary>
        private static readonly Dictionary<string, string> vallalkozasTipusok = new Dictionary<string, string>
        {
            { "Tarsas", Allando.VallalkozasTipusa.Tarsas1 }, { "Egyeni", Allando.VallalkozasTipusa.Egyeni2 }, { "Ostermelo", Allando.VallalkozasTipusa.Ostermelo3 },
            { "Alapitvany", Allando.VallalkozasTipusa.Alapitvany4 }, { "Celszervezet", Allando.VallalkozasTipusa.Celszervezet5 }
        };
        /// <summary>
        /// Names in Mod rules mapped to employment mode codes, compared with the selection in
        /// foglModListaControl.
        /// </summary>
        private static readonly Dictionary<string, string> modok = new Dictionary<string, string>
        {
            { "FoFoglalkozas", Allando.FoglalkoztatasModja.FoFoglalkozas1 }, { "MellekFoglalkozas", Allando.FoglalkoztatasModja.MellekFoglalkozas2 },
            { "Nyugdijas", Allando.FoglalkoztatasModja.Nyugdijas3 }, { "KulfoldiSZMentes", Allando.FoglalkoztatasModja.KulfoldiSZMentes4 },
            { "KulfoldiSZKoteles", Allando.FoglalkoztatasModja.KulfoldiSZKoteles5 }
        };

        /// <summary>
        /// A Tag szabálya ("DefNonVisible;Jelleg=[...];VTipus =[...];Mod=[...]") kulcs szerint
        /// </summary>
        private static Dictionary<string, List<string>> TagSzabalyok(Control c)
        {
            // Example: the Tag "DefNonVisible;Jelleg=[Alkalmazott, Kozfogl]" gives the key
            // DefNonVisible with an empty list, and Jelleg with ["Alkalmazott","Kozfogl"]. A Tag
            // that is not a string is treated as "". Empty parts are skipped. A repeated key keeps
            // its last value, and text after a second '=' is ignored.
            var szabalyok = new Dictionary<string, List<string>>();
            foreach (string resz in (c.Tag as string ?? "").Split(';'))
            {
                string[] kv = resz.Split('=');
                string kulcs = kv[0].Trim();
                if (kulcs != "")
                    szabalyok[kulcs] = kv.Length < 2 ? new List<string>() : kv[1].Trim().Trim('[', ']').Split(',').Select(x => x.Trim()).Where(x => x != "").ToList();
            }
            return szabalyok;
        }

        private static bool Illeszkedik(Dictionary<string, List<string>> szabalyok, string kulcs, Dictionary<string, string> kodok, string ertek)
        {
            // A control with no rule for this key is not limited by it.
            if (!szabalyok.ContainsKey(kulcs))
                return true;
            // "never" in the list hides the control for this key whatever the value is.
            if (szabalyok[kulcs].Contains("never"))
                return false;
            // An empty value, meaning nothing chosen yet, matches any rule. Otherwise at least one
            // listed name must map to the value. Example: Jelleg=[Alkalmazott] matches only when
            // the selection equals Allando.FoglalkoztatasJellege.Alkalmazott2.
            return string.IsNullOrEmpty(ertek) || szabalyok[kulcs].Any(n => kodok.ContainsKey(n) && kodok[n] == ertek);
        }

        /// <summary>
        /// A vezérlő a választott foglalkoztatási jellegre, módra és a cég típusára vonatkozik-e
        /// (Tag); defNonVisibleIs: az alapból rejtett vezérlőre hamis
        /// </summary>
        private bool KellEMutatni(Control c, bool defNonVisibleIs)
        {
            // The rules are parsed again from Tag on every call, so a Tag changed at run time
            // takes effect on the next check.
            var szabalyok = TagSzabalyok(c);
            // With defNonVisibleIs, a DefNonVisible control is hidden before the other rules are
            // checked. Mutat passes false, so its jelölő can bring such a control back.
            if (defNonVisibleIs && szabalyok.ContainsKey("DefNonVisible"))
                return false;
            // All three keys must match: employment character, company type and employment mode.
            return Illeszkedik(szabalyok, "Jelleg", jellegek, foglJellListaControl.KivalasztottAzon)
                && Illeszkedik(szabalyok, "VTipus", vallalkozasTipusok, vallalt.VTIPUS)
                && Illeszkedik(szabalyok, "Mod", modok, foglModListaControl.KivalasztottAzon);
        }

        /// <summary>
        /// A Tag szabályok alkalmazása a lapok vezérlőire: ami nem vonatkozik a jogviszonyra, rejtett;
        /// defNonVisibleRejt: az alapból rejtettek is rejtve (a jelölőik Validating-je mutatja őket);
        /// engedelyez: a látható vezérlők szerkeszthetők
        /// </summary>
        private void KontrollKonfiguracioBeallitasa(bool defNonVisibleRejt, bool engedelyez)
        {
            // Walks every descendant of tabControl that has a non-empty string Tag, hidden pages
            // included; controls without a Tag are never touched here.
            foreach (Control c in Vezerlok(tabControl).Where(v => v.Tag is string && (string)v.Tag != ""))
            {
                // Enabled needs both visibility and engedelyez, so a read-only call (false) still
                // shows the right fields but locks them. A field that becomes hidden loses its
                // error entry, so no error mark stays on a field that cannot be seen.
                bool lathato = KellEMutatni(c, defNonVisibleRejt);
                c.Visible = lathato;
                c.Enabled = lathato && engedelyez;
                if (!lathato)
                    errorProviderAll.SetError(c, "");
            }
        }

        private static IEnumerable<Control> Vezerlok(Control szulo)
        {
            // Depth-first order: each control is yielded before its children, lazily, so the tree
            // is walked again on every enumeration.
            foreach (Control c in szulo.Controls)
            {
                yield return c;
                foreach (Control gyerek in Vezerlok(c))
                    yield return gyerek;
            }
        }

        /// <summary>
        /// Az alapból rejtett vezérlők mutatása/rejtése a jelölőjük szerint (csak ha a jogviszonyra vonatkoznak)
        /// </summary>
        private void Mutat(bool lathato, params Control[] vezerlok)
        {
            // Visible and Enabled are set together. The flag from the jelölő is combined with the
            // control's own Tag rules, ignoring DefNonVisible, so a rule such as Jelleg still
            // hides it. A control that ends up hidden loses its error entry.
            foreach (Control c in vezerlok)
            {
                c.Visible = c.Enabled = lathato && KellEMutatni(c, false);
                if (!c.Visible)
                    errorProviderAll.SetError(c, "");
            }
        }

        #endregion

        #region Dátumok

        /// <summary>
        /// "yyyy.MM.dd" (maszkos) szövegből dátum; üres vagy hibás: null
        /// </summary>
        private static DateTime? DatumDBFormara(string szoveg)
        {
            DateTime d;
            // Keeps only the digits, so the dots and mask prompt characters do not matter. Exactly
            // the eight digits in yyyyMMdd order parse. An empty mask, a partly filled mask or an
            // impossible day gives null rather than an error.
            string szamjegyek = new string((szoveg ?? "").Where(char.IsDigit).ToArray());
            return DateTime.TryParseExact(szamjegyek, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d) ? (DateTime?)d : null;
        }

        /// <summary>
        /// TolIgDatumEllenorzes uses this exact text to tell its own error apart from other errors
        /// on a field, so the check and the message must come from this one constant.
        /// </summary>
        private const string TolIgHiba = "A kezdő dátum nem lehet későbbi a befejező dátumnál!";

        /// <summary>
        /// Tól-ig dátumpár: ha mindkettő helyes és a kezdet a vég után van, a hiba a validált
        /// (tolOldalValidal: a tól) mezőre kerül; különben a másik mező tól-ig hibája törlődik
        /// </summary>
        private static void TolIgDatumEllenorzes(MaskedTextBox tol, MaskedTextBox ig, bool tolOldalValidal, ErrorProvider ep)
        {
            // Example: the start is later than the end and the end field is being validated, so
            // the error goes on the end field. Once the order is right, the other field's error is
            // cleared only when it is exactly TolIgHiba, so a format error placed there by
            // DatumValidalas stays. The validated field's own old error is not cleared here.
            DateTime? t = DatumDBFormara(tol.Text), i = DatumDBFormara(ig.Text);
            MaskedTextBox sajat = tolOldalValidal ? tol : ig, masik = tolOldalValidal ? ig : tol;
            if (t != null && i != null && t > i)
                ep.SetError(sajat, TolIgHiba);
            else if (ep.GetError(masik) == TolIgHiba)
                ep.SetError(masik, "");
        }

        private static string MaszkSzoveg(MaskedTextBox m)
        {
            // A mask with no digits at all (only prompt characters) is stored as "". Otherwise the
            // text is stored as the control returns it, separators included.
            return m.Text.Any(char.IsDigit) ? m.Text : "";
        }

        #endregion

        #region Mentés, kilépés, lapozás

        /// <summary>
        /// A mezők visszaírása a jogviszonyba (az AdatokBetoltese párja)
        /// </summary>
        private void AdatokMentese()
        {
            // Copies every field back to the entity in one pass. Nothing reaches the database
            // until SaveDB in OKButton_Click, so the order of these assignments is only the
            // on-screen order.
            JOGVISZONY j = jogviszony;
            // Each ListaErtek call passes the stored value as a fallback, so a code missing from
            // the list and left unselected is written back unchanged.
            j.FoglalkozasJellege = ListaErtek(foglJellListaControl, j.FoglalkozasJellege);
            j.FOGMOD = ListaErtek(foglModListaControl, j.FOGMOD);
            // Dates are null when the mask is empty or does not hold a valid yyyy.MM.dd value; no
            // error is raised here.
            j.BELEPES = DatumDBFormara(belepDatumTextBox.Text);
            j.KILEPES = DatumDBFormara(kilepDatumTextBox.Text);
            // A null stored KILEPOK becomes "" through ToString, so an unselected reason stays
            // null. A flagged stored 4 with no new choice goes "4" and back to 4.
            j.KILEPOK = EgeszVagyNull(ListaErtek(kilepOkListaControl, j.KILEPOK.ToString()));
            j.UTMUNKNAP = DatumDBFormara(utolsoMnapTextBox.Text);
            j.MUNKAKOR = munkaKorTextBox.Text;
            j.TAVOK = EgeszVagyNull(ListaErtek(huzamTavOkListaControl, j.TAVOK.ToString()));
            j.TAVTOL = DatumDBFormara(tavKTextBox.Text);
            j.TAVIG = DatumDBFormara(tavVTextBox.Text);
            j.MUNKATR = ListaErtek(munkaidoListaControl, j.MUNKATR);
            // Numeric boxes give their value through ValueDecimal; a range such as the 168-hour
            // limit is enforced only by the Validating handlers.
            j.HETIMIDO = hetiMunkaidoTextBox.ValueDecimal;
            j.NAPKEZD = MaszkSzoveg(mIdoKezdTextBox);
            j.NAPVEG = MaszkSzoveg(mIdoVegTextBox);
            // Yes/no boxes are compared with a single letter. This one and a few others below test
            // "X", most test "I", and any other text stores false.
            j.ELTERO = eltMunkrnTextBox.Text == "X";
            j.KERETHO = EgeszVagyNull(eltKeretTextBox.Value);
            // The stored cost centre's Kod is the fallback. The entity is then looked up by Kod
            // within this company. An empty code, or a code with no match in the company, leaves
            // KTGHELY1 null.
            string ktgKod = ListaErtek(kltsHelyListaControl, j.KTGHELY1 != null ? j.KTGHELY1.Kod : "");
            j.KTGHELY1 = ktgKod == "" ? null : Adatbazis.DB.DbForintBer.KTGHELY.FirstOrDefault(k => k.Kod == ktgKod && k.VAzon == vallalt.VAzon);
            j.KIFNAP = kifNapTextBox.Value;
            j.BERFORM = ListaErtek(berFormListaControl, j.BERFORM);
            j.HAVIBER = haviberTextBox.ValueDecimal_Kezi;
            j.ORABER = oraBerTextBox.ValueDecimal_Kezi;
            j.SZAKKEPZKOT = szakkepzhozChooseBox.Text == "I";
            j.BERFIZMOD = ListaErtek(berfizListaControl, j.BERFIZMOD);
            string keret = new string(MunkKeretKezdetTextBox.Text.Where(char.IsDigit).ToArray());
            // Six digits are read as yyyyMM and give the first day of that month; a month outside
            // 1–12 or any other length stores null. Example: a four-digit year followed by 07
            // gives day 1 of month 7 of that year, while 13 in place of 07 gives null.
            j.MunkKeretKezdete = keret.Length == 6 && int.Parse(keret.Substring(4)) >= 1 && int.Parse(keret.Substring(4)) <= 12
                ? (DateTime?)new DateTime(int.Parse(keret.Substring(0, 4)), int.Parse(keret.Substring(4)), 1) : null;
            j.BeosztasNelkOrakKezelese = BeosztasNelkOrakKezeleseChBox.Text == "I";
            j.OSTERMIG = MaszkSzoveg(ostermIgszTextBox);
            j.CSALGAZD = MaszkSzoveg(ostermCsalGazdSzamTextBox);
            j.REGSZAM = MaszkSzoveg(ostermRegszTextBox);
            j.MGADOSZ = MaszkSzoveg(ostermAdoTextBox);
            j.MEGJ = ostermMegjTextBox.Text;
            j.OSTNEMH = elozo8millTextBox.Text == "I";
            j.OSTMAGAS = magJarAlapTextBox.Text == "I";
            j.OSTHAVI = ostermHavJarAlapTextBox.ValueDecimal;
            j.MinimumJarulekAlap = ListaErtek(minJarAlapTextBoxListaUserControl, j.MinimumJarulekAlap);
            j.ELLEVONMOD = ListaErtek(adoLevonListaControl, j.ELLEVONMOD);
            j.MASHOLTAG = masholTagTextBox.Text == "I";
            j.MASHOLASZ = MaszkSzoveg(masikVallAdoTextBox);
            j.MASHOLNEV = masikVallNevTextBox.Text;
            j.MASHOL36 = mas36TextBox.Text == "I";
            j.MVISZONY = munkPiacJarTextBox.Text == "I";
            j.ONALLSZAZ = onTevKltsgTextBox.ValueDecimal;
            j.EVSZJAMOD = ListaErtek(egyeniSZJAListaControl, j.EVSZJAMOD);
            j.EVATBALAP = evaEgyTBAlapTextBox.ValueDecimal;
            j.SZAKMTEBE = ListaErtek(szakmTanJarFizModListaControl, j.SZAKMTEBE);
            j.SzakmunkasTanuloKepzseiIdeje = ListaErtek(szakmTanKepzesiIdoListaControl, j.SzakmunkasTanuloKepzseiIdeje);
            j.BESZKOVET = kovetelBeszamolTextBox.Text == "I";
            j.JarSzemelyiKedv = fogyatKedvTextBox.Text == "I";
            j.SzemelyiKedvKezdete = DatumDBFormara(fogyKedvKezdTextBox.Text);
            j.SzemelyiKedvVege = DatumDBFormara(fogyKedvVegTextBox.Text);
            j.HozottEHO = HozottEHOTextBox.Text == "I";
            j.EltartottKedvMegosztasErteke = gyAtvettKedvTextBox.ValueDecimal;
            // With nothing parsable chosen, the ?? keeps the stored mode, so this field cannot be
            // cleared from the form.
            j.EltartottKedvMegosztasMod = EgeszVagyNull(ListaErtek(eltartottMegosztModListaControl, j.EltartottKedvMegosztasMod.ToString())) ?? j.EltartottKedvMegosztasMod;
            // Trim removes the spaces a mask leaves around the digits; an empty box stores null.
            j.EltartottakSzama = EgeszVagyNull(gySzamTextBox.Text.Trim());
            j.KedvezEltartottakSzama = EgeszVagyNull(GyKedvEltarottTextBox.Text.Trim());
            j.CsaladiKedvJarulekokbol = CsaladiKedvJarulekokbolTextBox.Text == "I";
            j.KorkJogositoMunkakor = ListaErtek(korKedvListaControl, j.KorkJogositoMunkakor);
            j.KorkMentesulFizetes = KorkNyugMentesulChooseBox.Text == "X";
            j.KorkMentesKezdete = DatumDBFormara(korkMentKezdTextBox.Text);
            j.KorkMenetesHatarozatSz = hatSzamTextBox.Text;
            j.NemEKHOSzerintAdozoOsszeg = nemEKHOSzerintAdozoCalcBox.ValueDecimal;
            j.EKHOsKozteherTeljesites = EKHOsKozteherTeljTextBox.Text == "X";
            j.KATAValasztasa = KATAValasztasaChBox.Text == "I";
            j.KATAMagasabbAdoValasztasa = KATAMagasabbAdoChBox.Text == "I";
            j.KTGELSZ = ListaErtek(kltsElszNyilatUserControl, j.KTGELSZ);
            j.FEORSZAM = ListaErtek(fEORListaControl, j.FEORSZAM);
            j.FEORREGI = ListaErtek(regiFEORListaControl, j.FEORREGI);
            j.JOGCIMAZON = ListaErtek(jogcimListaControl, j.JOGCIMAZON);
            j.JOGCIMDAT = DatumDBFormara(jogcDatumTextBox.Text);
            j.ALKMINAZON = ListaErtek(nyenyiListaControl, j.ALKMINAZON);
            j.MunkakepessegCsokkenesSzazalek = MunkakepessegCsokkenesCalcBox.ValueDecimal;
            j.GYEDMelletiMunkavegzes = GYEDMelletiMunkavegzesTextBox.Text == "X";
            j.GYEDMelletiMunkavegzesDatumTol = DatumDBFormara(GYEDMelletiMunkavegzesDatumTolTextBox.Text);
            j.GYEDMelletiMunkavegzesDatumIg = DatumDBFormara(GYEDMelletiMunkavegzesDatumIgTextBox.Text);
            j.GYESMelletiMunkavegzes = GYESMelletiMunkavegzesTextBox.Text == "X";
            j.GYESMelletiMunkavegzesDatumTol = DatumDBFormara(GYESMelletiMunkavegzesDatumTolTextBox.Text);
            j.GYESMelletiMunkavegzesDatumIg = DatumDBFormara(GYESMelletiMunkavegzesDatumIgTextBox.Text);
            j.RendszeresJovedelem = RendszeresEgyebJovedelemChBox.Text == "I";
            j.IALAPSZAB = szabAlapaSzerkTextBox.Text == "I";
            // EgeszVagyNull returns int?, which is narrowed to short? for ALAPSZAB.
            j.ALAPSZAB = (short?)EgeszVagyNull(szabAlapTextBox.Value);
            j.SZABELEV = EgeszVagyNull(szabElozoTextBox.Value);
            j.SZABGYER = EgeszVagyNull(szabGyerTextBox.Value);
            j.SzabadsagEgyebAranyositando = EgeszVagyNull(szabTanTextBox.Value);
            j.SZABEGY = EgeszVagyNull(szabEgyebTextBox.Value);
            // The decimal is converted by an explicit cast, which drops the fraction: 20.7 is
            // stored as 20.
            j.SZABTENYL = (short)szabIdoAranyBox.ValueDecimal;
            j.TavolletiDijSzamitasiMod = ListaErtek(tavDijVaneListaUserControl, j.TavolletiDijSzamitasiMod);
            j.TAVDIJNAP = tavdijEgyNapTextBox.ValueDecimal;
            j.TAVDIJORA = tavdijEgyOraTextBox.ValueDecimal;
            j.REHAB = rehabChooseBox.Text == "I";
            j.REHABTOL = DatumDBFormara(rehabtolTextBox.Text);
            j.REHABIG = DatumDBFormara(rehabigTextBox.Text);
            j.EKHOValasztasa = EKHOValasztasaChBox.Text == "I";
            j.KULFDOLG = egyebKulfTextBox.Text == "I";
            j.KULFDOLGTOL = DatumDBFormara(egyebKulfTolTextBox.Text);
            j.KULFDOLGIG = DatumDBFormara(egyebKulfIgTextBox.Text);
            j.ISKSZOVTAG = egyebIskSzovTextBox.Text == "I";
            j.OSZTONDIJAS = egyebOsztDijTextBox.Text == "I";
            j.EGYHAZISZEM = egyebEgyhaziSzemlTextBox.Text == "I";
            j.HallgatoiMunkaszerzodes = hallgatoiMunkTextBox.Text == "I";
            j.ALLASKERJAR = egyebAllaskTextBox.Text == "I";
            j.ALLASKERFT = egyebAllaskMaxTextBox.ValueDecimal;
            j.RESZMUNKKEDV = egyebReszMunkaidosKedvTextBox.Text == "I";
            j.RESZMUNKDATE = DatumDBFormara(egyebReszMDateTextBox.Text);
            j.KOZCELUFOGL = egyebKozcFoglTextBox.Text == "I";
            j.StartKartyaKezdete = DatumDBFormara(startKezdTextBox.Text);
            j.StartKartyaVege = DatumDBFormara(startVegTextBox.Text);
            j.StartKartyaFoglKezdete = DatumDBFormara(startFoglKezdTextBox.Text);
            j.StartKartyaIgenybevetele = StartKartasKedvChBox.Text == "I";
            j.Alatt25PalyakezdoKedv = Alatt25PalyakezdoChBox.Text == "I";
            j.Alatt25PalyakezdoKedvDatumtol = DatumDBFormara(Alatt25PalyakezdoMTextBox.Text);
            j.TartosAllaskeresoKedv = TartosAllaskeresoChBox.Text == "I";
            j.TartosAllaskeresoKedvDatumtol = DatumDBFormara(TartosAllaskeresoMTextBox.Text);
            j.GyedetKovetoKedv = GyedetKovetoenChBox.Text == "I";
            j.GyedetKovetoKedvDatumtol = DatumDBFormara(GyedetKovetoenTolTextBox.Text);
            j.GyedetKovetoKedvDatumig = DatumDBFormara(GyedetKovetoenIgTextBox.Text);
            j.GyedetKoveto3GYKedv = GyedetKovetoen3GYChBox.Text == "I";
            j.GyedetKoveto3GYKedvDatumtol = DatumDBFormara(GyedetKovetoen3GYTolTextBox.Text);
            j.GyedetKoveto3GYKedvDatumig = DatumDBFormara(GyedetKovetoen3GYIgTextBox.Text);
            j.SzabadValZonaKedv = SzabadValZonaChBox.Text == "I";
            j.SzabadValZonaKedvDatumtol = DatumDBFormara(SzabadValZonaMTextBox.Text);
            j.KutatokUtaniKedv = KutatoKedvChBox.Text == "I";
            j.KutatokUtaniKedvDatumtol = DatumDBFormara(KutatoKedvMTextBox.Text);
            j.DoktorjeloltUtaniKedv = doktorjeloltekUtaniKedvTextBox.Text == "I";
            j.DoktorjeloltUtaniKedvDatumtol = DatumDBFormara(doktorjeloltekUtaniKedvMDateTextBox.Text);
            j.MegvaltozottMunkakepesseg = MegvaltozottMunkakepessegChBox.Text == "I";
            j.MegvaltozottMunkakepessegDatumtol = DatumDBFormara(MegvaltozottMunkakepessegTolTextBox.Text);
            j.MegvaltozottMunkakepessegDatumig = DatumDBFormara(MegvaltozottMunkakepessegIGTextBox.Text);
            j.SzocSzovetkezetTagja = szocSzovTextBox.Text == "I";
            j.SzocSzovetkezetTagjaDatumtol = DatumDBFormara(szocSzovTolTextBox.Text);
            j.MasikTagallambanBiztositott = masikTagallBiztChooseBox.Text == "I";
            // The previous monthly wages grid is written back here, so it reaches the database in
            // the same SaveDB.
            ElozoHaviBerekMentese();
            // Deleted TB rows: an entity added in this session and never saved is detached from
            // the context. A stored one is marked for deletion, which SaveDB carries out.
            foreach (JOGTBELL torolt in torlendoTBEllatasok)
                if (torolt.EntityState == System.Data.Entity.EntityState.Added)
                    Adatbazis.DB.DbForintBer.Detach(torolt);
                else
                    Adatbazis.DB.DbForintBer.DeleteObject(torolt);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // RowValidated normally fires only when a row is left, so every row of both grids is
            // run through it before saving. This writes the grid values into entities and sets any
            // row error on the grid.
            SorokEllenorzese(ElozoHaviBerDataGridView, ElozoHaviBerDataGridView_RowValidated);
            SorokEllenorzese(TBEllatasDataGridView, TBEllatasDataGridView_RowValidated);
            // A false result keeps the form open with nothing written to the entity.
            if (!TeljesValidalas(true))
                return;
            // The fields are copied into the entity only after validation, and SaveDB saves the
            // whole context.
            AdatokMentese();
            // If saving fails, the form stays open with the entity already changed, so the user
            // can correct the data and press OK again.
            if (!Adatbazis.DB.SaveDB(true))
                return;
            Close();
        }

        /// <summary>
        /// Mentés előtt minden sor ellenőrzése (és tárolása) az első hibás sorig: a RowValidated
        /// magától csak a sor elhagyásakor fut (Mono alatt akkor sem)
        /// </summary>
        private void SorokEllenorzese(GridViewControl tabla, DataGridViewCellEventHandler sorValidalas)
        {
            // Row 0 is always validated. Each later row is validated only while the grid has no
            // error, so the loop stops at the first bad row and its message stays. Example: rows 0
            // and 2 are good and row 1 is bad; rows 0 and 1 are checked, and row 2 is skipped
            // because of row 1's error.
            foreach (DataGridViewRow sor in tabla.Rows)
                if (sor.Index == 0 || errorProviderAll.GetError(tabla) == "")
                    sorValidalas(tabla, new DataGridViewCellEventArgs(0, sor.Index));
        }

        /// <summary>
        /// Kilépés mentés nélkül: az új jogviszony kikerül a környezetből, a meglévőn nem marad változás
        /// (a táblázatból tárolt TB ellátás sorok sem)
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            // The second button (No) is the default, so Enter does not discard changes by
            // accident.
            if (MsgBox.Show("Kilép mentés nélkül?", "Kilépés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                return;
            // TB rows that RowValidated added in this session are detached. ToList takes a copy
            // first, because detaching changes the collection being looped over.
            foreach (JOGTBELL tbEllatas in jogviszony.JOGTBELL.Where(t => t.EntityState == System.Data.Entity.EntityState.Added).ToList())
                Adatbazis.DB.DbForintBer.Detach(tbEllatas);
            // The remaining stored TB rows are reloaded from the database, so edits made through
            // the grid are discarded.
            Adatbazis.DB.Ujratolt(jogviszony.JOGTBELL);
            // A new relationship is still in the Added state and is detached, so a later SaveDB
            // elsewhere does not insert it.
            if (jogviszony != null && jogviszony.EntityState == System.Data.Entity.EntityState.Added)
                Adatbazis.DB.DbForintBer.Detach(jogviszony);
            Close();
        }

        private void Lapozas(int irany)
        {
            // Steps to the neighbouring page; going past the first or last page does nothing.
            int i = tabControl.SelectedIndex + irany;
            if (i >= 0 && i < tabControl.TabCount)
                tabControl.SelectedIndex = i;
        }

        private void ElozoButton_Click(object sender, EventArgs e)
        {
            Lapozas(-1);
        }

        private void KovetkezoButton_Click(object sender, EventArgs e)
        {
            Lapozas(1);
        }

        /// <summary>
        /// PgUp/PgDn: előző/következő lap
        /// </summary>
        private void Jogviszony_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled is set so the key does not also reach the focused control.
            if (e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown)
            {
                Lapozas(e.KeyCode == Keys.PageUp ? -1 : 1);
                e.Handled = true;
            }
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Back button is enabled on every page but the first, and Next on every page but
            // the last; this runs on each page change.
            ElozoButton.Enabled = tabControl.SelectedIndex > 0;
            KovetkezoButton.Enabled = tabControl.SelectedIndex < tabControl.TabCount - 1;
        }

        private void CsatoltAdatosTabPage_Enter(object sender, EventArgs e)
        {
            // Entering the page with the attached grids puts the focus on the previous monthly
            // wages grid.
            ElozoHaviBerDataGridView.Focus();
        }

        private void TextBoxs_Enter(object sender, EventArgs e)
        {
            // SelectAll is queued with BeginInvoke, so it runs after the focus change finishes;
            // called directly, the selection could be lost straight away. Senders that are not
            // text boxes are ignored.
            TextBoxBase doboz = sender as TextBoxBase;
            if (doboz != null)
                BeginInvoke((Action)doboz.SelectAll);
        }

        #endregion

        #region Munkakör lap

        private void foglJellListaControl_Validating(object sender, CancelEventArgs e)
        {
            // The employment character is required. A change in it re-evaluates every Tag rule,
            // with DefNonVisible controls hidden again. A real event, with a non-null sender, then
            // validates all children of tabControl, so each jelölő's Validating shows its
            // dependent fields again. A direct call with a null sender skips that cascade.
            errorProviderAll.SetError(foglJellListaControl, foglJellListaControl.KivalasztottAzon == "" ? "A foglalkoztatás jellegének megadása kötelező!" : "");
            KontrollKonfiguracioBeallitasa(true, true);
            if (sender != null)
                ValidateChildren(tabControl);
        }

        private void foglModListaControl_Validating(object sender, CancelEventArgs e)
        {
            // Same as for the character: the mode is required and feeds the Mod rules, so a change
            // reconfigures the form and, for a real event, validates the child controls again.
            errorProviderAll.SetError(foglModListaControl, foglModListaControl.KivalasztottAzon == "" ? "A foglalkoztatás módjának megadása kötelező!" : "");
            KontrollKonfiguracioBeallitasa(true, true);
            if (sender != null)
                ValidateChildren(tabControl);
        }

        private void belepDatumTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The format check comes before the order check; the start side of the pair is being
            // validated here.
            DatumValidalas(belepDatumTextBox, errorProviderAll, false, false);
            TolIgDatumEllenorzes(belepDatumTextBox, kilepDatumTextBox, true, errorProviderAll);
        }

        /// <summary>
        /// A kilépés dátumával jelenik meg a kilépés oka és az utolsó munkanap
        /// </summary>
        private void kilepDatumTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The exit date goes through the same pair check from the end side. Then the exit
            // reason and the last working day are shown only for a valid exit date, and the Tag
            // rules still apply to them.
            DatumValidalas(kilepDatumTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(belepDatumTextBox, kilepDatumTextBox, false, errorProviderAll);
            Mutat(DatumDBFormara(kilepDatumTextBox.Text) != null, KilepesOkaLabel, kilepOkListaControl, UtolsoMunkanapLabel, utolsoMnapTextBox);
        }

        /// <summary>
        /// A kilépés változása az időarányos szabadságot is változtatja
        /// </summary>
        private void kilepDatumTextBox_Leave(object sender, EventArgs e)
        {
            // The pro-rata leave is recalculated only when all five leave boxes have a value, by
            // calling szabTextBox_Validated directly.
            if (szabAlapTextBox.Value != "" && szabGyerTextBox.Value != "" && szabTanTextBox.Value != "" && szabElozoTextBox.Value != "" && szabEgyebTextBox.Value != "")
                szabTextBox_Validated(sender, e);
        }

        private void utolsoMnapTextBox_Validating(object sender, CancelEventArgs e)
        {
            DatumValidalas(utolsoMnapTextBox, errorProviderAll, true, false);
        }

        /// <summary>
        /// Üres utolsó munkanap helyére a kilépés dátuma
        /// </summary>
        private void utolsoMnapTextBox_Enter(object sender, EventArgs e)
        {
            // An empty or invalid last working day takes the exit date's text. The box's text is
            // then selected as with any text box.
            if (DatumDBFormara(utolsoMnapTextBox.Text) == null)
                utolsoMnapTextBox.Text = kilepDatumTextBox.Text;
            TextBoxs_Enter(sender, e);
        }

        /// <summary>
        /// Tartós távollét: ok nélkül a dátumok üresek és nem szerkeszthetők; okkal a kezdete kötelező
        /// </summary>
        private void huzamTavOkListaControl_Validating(object sender, CancelEventArgs e)
        {
            // The date fields appear only when a reason is chosen and the reason list itself is
            // enabled. Without a reason, the dates and their errors are cleared, so AdatokMentese
            // stores null for both.
            bool vanOk = huzamTavOkListaControl.KivalasztottAzon != "";
            Mutat(vanOk && huzamTavOkListaControl.Enabled, tavKLabel, tavKTextBox, tavVLabel, tavVTextBox);
            if (!vanOk)
            {
                tavKTextBox.Text = tavVTextBox.Text = "";
                errorProviderAll.SetError(tavKTextBox, "");
                errorProviderAll.SetError(tavVTextBox, "");
            }
        }

        private void tavKTextBox_Validating(object sender, CancelEventArgs e)
        {
            // A disabled date box (no absence reason) is not checked, so an old value cannot raise
            // an error.
            if (!tavKTextBox.Enabled) return;
            DatumValidalas(tavKTextBox, errorProviderAll, false, false);
            TolIgDatumEllenorzes(tavKTextBox, tavVTextBox, true, errorProviderAll);
        }

        private void tavVTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!tavVTextBox.Enabled) return;
            DatumValidalas(tavVTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(tavKTextBox, tavVTextBox, false, errorProviderAll);
        }

        private void KotelezoLista(ListaUserControl lista, string uzenet)
        {
            // An error appears only when the list applies under its Tag rules, nothing is selected
            // and the control is not flagged. A stored code missing from the list counts as a
            // value.
            errorProviderAll.SetError(lista, KellEMutatni(lista, false) && lista.KivalasztottAzon == "" && !ervenytelenek.Contains(lista) ? uzenet : "");
        }

        private void munkaidoListaControl_Validating(object sender, CancelEventArgs e)
        {
            KotelezoLista(munkaidoListaControl, "A munkaidő megadása kötelező!");
        }

        /// <summary>
        /// A bérfizetés módja kötelező; a személy bankszámlaszáma (ha van) mellette látszik
        /// </summary>
        private void berfizListaControl_Validating(object sender, CancelEventArgs e)
        {
            KotelezoLista(berfizListaControl, "A bérfizetés módjának megadása kötelező!");
            // The person's bank account number is shown only for information, and only when the
            // person has one; it is not saved from this form.
            szamlaszamTextBox.Text = szemely.BANKSZ ?? "";
            Mutat(!string.IsNullOrEmpty(szemely.BANKSZ), szamlaszamLabel, szamlaszamTextBox);
        }

        /// <summary>
        /// Napi munkaidő kezdete/vége ("óó:pp"): üres vagy érvényes időpont
        /// </summary>
        private void Idopont_Validating(MaskedTextBox doboz)
        {
            // Example: "08:30" gives the digits 0830, and 8 < 24 and 30 < 60 pass. "24:00" fails,
            // and so do three digits. An empty box is valid. int.Parse cannot throw here, because
            // the string holds exactly four digits.
            string sz = new string(doboz.Text.Where(char.IsDigit).ToArray());
            bool jo = sz == "" || (sz.Length == 4 && int.Parse(sz.Substring(0, 2)) < 24 && int.Parse(sz.Substring(2)) < 60);
            errorProviderAll.SetError(doboz, jo ? "" : "Hibás időpont!");
        }

        private void mIdoKezdTextBox_Validating(object sender, CancelEventArgs e)
        {
            Idopont_Validating(mIdoKezdTextBox);
        }

        private void mIdoVegTextBox_Validating(object sender, CancelEventArgs e)
        {
            Idopont_Validating(mIdoVegTextBox);
        }

        private void mIdoKezdTextBox_Enter(object sender, EventArgs e)
        {
            TextBoxs_Enter(sender, e);
        }

        private void szamlaszamTextBox_Enter(object sender, EventArgs e)
        {
            // The tooltip stays for 3000 ms, placed just below the box.
            toolTip.Show("A bankszámlaszám a személy adatainál módosítható", szamlaszamTextBox, 0, szamlaszamTextBox.Height, 3000);
        }

        private void hetiMunkaidoTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The weekly hours may not exceed 168, which is 24 × 7.
            errorProviderAll.SetError(hetiMunkaidoTextBox, hetiMunkaidoTextBox.ValueDecimal > 168 ? "A heti munkaidő legfeljebb 168 óra!" : "");
        }

        private void haviberTextBox_Validating(object sender, CancelEventArgs e)
        {
        }

        private void oraBerTextBox_Validating(object sender, CancelEventArgs e)
        {
        }

        private void kifNapTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Only values above 31 are flagged here.
            errorProviderAll.SetError(kifNapTextBox, kifNapTextBox.ValueDecimal > 31 ? "A kifizetés napja 1 és 31 közötti!" : "");
        }

        /// <summary>
        /// Eltérő munkarend (X): a munkaidőkeret hossza és kezdete is megadható
        /// </summary>
        private void eltMunkrnTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The work time frame length, its start and the handling of unscheduled hours appear
            // only for "X" and only when the marker box itself applies under its Tag rules.
            Mutat(eltMunkrnTextBox.Text == "X" && KellEMutatni(eltMunkrnTextBox, false), eltKeretLabel, eltKeretTextBox, MunkKeretKezdetLabel, MunkKeretKezdetTextBox,
                BeosztasNelkOrakKezeleseLabel, BeosztasNelkOrakKezeleseChBox);
        }

        private void MunkKeretKezdetTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The same six-digit yyyyMM rule that AdatokMentese uses to build MunkKeretKezdete, so
            // anything that passes here is stored as the first day of that month.
            string sz = new string(MunkKeretKezdetTextBox.Text.Where(char.IsDigit).ToArray());
            bool jo = sz == "" || (sz.Length == 6 && int.Parse(sz.Substring(4)) >= 1 && int.Parse(sz.Substring(4)) <= 12);
            errorProviderAll.SetError(MunkKeretKezdetTextBox, jo ? "" : "Hibás hónap (éééé/hh)!");
        }

        private void elozo8millTextBox_Validating(object sender, CancelEventArgs e)
        {
        }

        private void ostermHavJarAlapTextBox_Validated(object sender, EventArgs e)
        {
        }

        #endregion

        #region Táblázatok

        private static void ComboElemek(DataGridViewComboBoxColumn oszlop, IEnumerable<string> elemek)
        {
            // The combo column's items are replaced with the distinct non-null names. A cell value
            // missing from Items raises the grid's DataError, so the rows added afterwards must
            // only use names from this list.
            oszlop.Items.Clear();
            oszlop.Items.AddRange(elemek.Where(x => x != null).Distinct().Cast<object>().ToArray());
        }

        /// <summary>
        /// A jogviszony egyéb juttatásai, bérpótlékai, levonásai: a modellben csak a kód (és a
        /// mérték, összeg) van, ezért ezek a táblázatok csak mutatnak
        /// </summary>
        private void EgyebJuttatasokGridBetoltese()
        {
            EgyebJutDataGridView.Rows.Clear();
            // Each name is looked up by EGYEBAZ with its own query, run at once by ToList. An
            // unknown code gets a null name, which ComboElemek leaves out of the items.
            var sorok = jogviszony.JOGEJUT.Select(j => new { Kod = j.EGYEBAZ, Nev = Adatbazis.DB.DbForintBer.EGYEBJUT.Where(e => e.EGYEBAZ == j.EGYEBAZ).Select(e => e.EGYEBNEV).FirstOrDefault() }).ToList();
            ComboElemek(ENEV, sorok.Select(x => x.Nev));
            foreach (var sor in sorok)
                EgyebJutDataGridView.Rows.Add(sor.Kod, sor.Nev);
        }

        private void BerpotlekGridBetoltese()
        {
            BerpotlekDataGridView.Rows.Clear();
            // The combo items come from the entities' POTLEK navigation property. Each grid row
            // keeps its JOGPOTLEK in Tag.
            ComboElemek(PNEV, jogviszony.JOGPOTLEK.Select(p => p.POTLEK.POTNEV));
            foreach (JOGPOTLEK p in jogviszony.JOGPOTLEK)
                BerpotlekDataGridView.Rows[BerpotlekDataGridView.Rows.Add(p.POTAZON, p.POTLEK.POTNEV, p.POTMERT)].Tag = p;
        }

        private void LevGridBetoltese()
        {
            LevGridView.Rows.Clear();
            // Deductions follow the same pattern as the other benefits: code plus a name looked up
            // by LEVAZON, with a null name for an unknown code.
            var sorok = jogviszony.JOGLEVON.Select(l => new { Kod = l.LEVAZON, Nev = Adatbazis.DB.DbForintBer.Levonas.Where(x => x.LEVAZON == l.LEVAZON).Select(x => x.LEVNEV).FirstOrDefault() }).ToList();
            ComboElemek(NEV, sorok.Select(x => x.Nev));
            foreach (var sor in sorok)
                LevGridView.Rows.Add(sor.Kod, sor.Nev);
        }

        private void TBellatasokGridBetoltese()
        {
            TBEllatasDataGridView.Rows.Clear();
            // Every TB benefit name is offered, ordered by ELLAZON. The dependant column offers
            // the person's dependants under the name format EltartottNev produces, the same format
            // RowValidated matches on.
            ComboElemek(ELLNEV, Adatbazis.DB.DbForintBer.TBELLATAS.OrderBy(t => t.ELLAZON).Select(t => t.ELLNEV).ToList());
            ComboElemek(ELTARTOTTNEV, szemely.ELTARTOTT.Select(EltartottNev));
            foreach (JOGTBELL t in jogviszony.JOGTBELL)
            {
                // The dependant is found by ID = ELTARTAZ, and the cell stays null when there is
                // none. A null amount is shown as 0 formatted by toStringOsszegUres. The row's Tag
                // holds its JOGTBELL, so RowValidated updates it rather than adding a new one.
                ELTARTOTT eltartott = szemely.ELTARTOTT.FirstOrDefault(el => el.ID == t.ELTARTAZ);
                TBEllatasDataGridView.Rows[TBEllatasDataGridView.Rows.Add(t.ELLAZON, t.TBELLATAS.ELLNEV, eltartott != null ? EltartottNev(eltartott) : null,
                    (t.ELLATAS ?? 0).toStringOsszegUres(0, false))].Tag = t;
            }
        }

        private static string EltartottNev(ELTARTOTT eltartott)
        {
            // The single name format for dependants: it fills the combo, labels the rows and is
            // matched when saving ELTARTAZ, so all three must keep using this method.
            return Segedeszkoz.TeljesNevEltarott(eltartott, Segedeszkoz.NevTipus.Mostani);
        }

        /// <summary>
        /// Előző munkakörök: a modell a FEOR számot és a dátumot tárolja
        /// </summary>
        private void ElozoMunkKorDataGridBetoltese()
        {
            ElozoMunkKorDataGridView.Rows.Clear();
            // Rows are in MEDDIG order, with the date formatted by toStringSpecHu. Each row keeps
            // its EMUNKAKOR in Tag.
            foreach (EMUNKAKOR m in jogviszony.EMUNKAKOR.OrderBy(m => m.MEDDIG))
            {
                int sor = ElozoMunkKorDataGridView.Rows.Add();
                ElozoMunkKorDataGridView.Rows[sor].Cells[FEORSZAM.Index].Value = m.FEORSZAM;
                ElozoMunkKorDataGridView.Rows[sor].Cells[MEDDIG.Index].Value = m.MEDDIG.toStringSpecHu();
                ElozoMunkKorDataGridView.Rows[sor].Tag = m;
            }
        }

        /// <summary>
        /// Előző munkaidők: a modell ezekből csak a sort tárolja, adatot nem
        /// </summary>
        private void ElozoMunkIdoDataGridBetoltese()
        {
            ElozoMunkIdoDataGridView.Rows.Clear();
            // One empty row per EMUNKAIDO entity, tagged with that entity.
            foreach (EMUNKAIDO m in jogviszony.EMUNKAIDO)
                ElozoMunkIdoDataGridView.Rows[ElozoMunkIdoDataGridView.Rows.Add()].Tag = m;
        }

        /// <summary>
        /// Az előző havi bérek táblázata vissza az EHAVIBER sorokba: a törölt sorok törlése, a
        /// meglévők frissítése, az újak felvétele
        /// </summary>
        private void ElozoHaviBerekMentese()
        {
            // Removed rows are marked for deletion, except entities already detached from the
            // context. The list is then cleared, so a second save after a failed SaveDB does not
            // delete them again.
            foreach (EHAVIBER torolt in torlendoHaviBerek.Where(t => t.EntityState != System.Data.Entity.EntityState.Detached))
                Adatbazis.DB.DbForintBer.DeleteObject(torolt);
            torlendoHaviBerek.Clear();
            // The grid's blank new-row placeholder is skipped.
            foreach (DataGridViewRow sor in ElozoHaviBerDataGridView.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
            {
                EHAVIBER haviBer = sor.Tag as EHAVIBER;
                // A row without an entity gets a new EHAVIBER, added to the relationship's
                // collection and stored in the row's Tag. A later save then updates the same
                // entity instead of adding a duplicate.
                if (haviBer == null)
                {
                    haviBer = new EHAVIBER();
                    jogviszony.EHAVIBER.Add(haviBer);
                    sor.Tag = haviBer;
                }
                // An amount that does not parse is stored as 0; RowValidated has already put an
                // error on such rows.
                haviBer.EBER = Osszeg(sor.Cells[EBER.Index].Value) ?? 0;
                haviBer.DATUM = DatumDBFormara(Convert.ToString(sor.Cells[DATUM.Index].Value));
            }
        }

        private static decimal? Osszeg(object ertek)
        {
            // Keeps digits, comma and minus, then parses with the hu-HU culture, where the comma
            // is the decimal separator. Example: "12 345,50 Ft" becomes "12345,50", which gives
            // 12345.50, while "1.5" loses its dot and becomes 15. A null cell gives "", which
            // gives null.
            string szoveg = new string(Convert.ToString(ertek).Where(c => char.IsDigit(c) || c == ',' || c == '-').ToArray());
            decimal d;
            return decimal.TryParse(szoveg, System.Globalization.NumberStyles.Number, new System.Globalization.CultureInfo("hu-HU"), out d) ? (decimal?)d : null;
        }

        /// <summary>
        /// Az előző havi bér sora: az összeg szám, a dátum érvényes dátum; a hiba a táblázaton
        /// </summary>
        private void ElozoHaviBerDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The error is set on the grid as a whole, not on the row, so one message covers the
            // grid and SorokEllenorzese stops at it. The new-row placeholder is never an error.
            DataGridViewRow sor = ElozoHaviBerDataGridView.Rows[e.RowIndex];
            string hiba = "";
            if (!sor.IsNewRow && (Osszeg(sor.Cells[EBER.Index].Value) == null || DatumDBFormara(Convert.ToString(sor.Cells[DATUM.Index].Value)) == null))
                hiba = "Az előző havi bér sorában az összeg és a dátum (éééé.hh.nn) kötelező!";
            errorProviderAll.SetError(ElozoHaviBerDataGridView, hiba);
        }

        private void ElozoHaviBerDataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cella = ElozoHaviBerDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Valid values are rewritten in their display format: the date with toStringSpecHu and
            // the amount with toStringOsszegUres. Invalid text is left as typed, so RowValidated
            // can report it.
            if (e.ColumnIndex == DATUM.Index && DatumDBFormara(Convert.ToString(cella.Value)) != null)
                cella.Value = DatumDBFormara(Convert.ToString(cella.Value)).toStringSpecHu();
            else if (e.ColumnIndex == EBER.Index && Osszeg(cella.Value) != null)
                cella.Value = Osszeg(cella.Value).Value.toStringOsszegUres(0, false);
        }

        private void TablazatHiba(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The grid's default handling, which throws the exception, is switched off. The
            // message goes on the grid through errorProviderAll instead.
            e.ThrowException = false;
            errorProviderAll.SetError((Control)sender, "Hibás adat: " + e.Exception.Message);
        }

        private void ElozoHaviBerDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            TablazatHiba(sender, e);
        }

        private void ElozoHaviBerDataGridView_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Starting a new row clears the grid error, which would otherwise stop
            // SorokEllenorzese from checking any row after row 0.
            errorProviderAll.SetError(ElozoHaviBerDataGridView, "");
        }

        private void ElozoHaviBerDataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // A row deleted with the keyboard queues its stored entity for deletion; rows without
            // an entity need nothing.
            if (e.Row.Tag is EHAVIBER)
                torlendoHaviBerek.Add((EHAVIBER)e.Row.Tag);
        }

        private void ElozoHaviBerTorlesButton_Click(object sender, EventArgs e)
        {
            DataGridViewRow sor = ElozoHaviBerDataGridView.CurrentRow;
            // The blank placeholder row, or no current row, cannot be deleted.
            if (sor == null || sor.IsNewRow)
                return;
            if (sor.Tag is EHAVIBER)
                torlendoHaviBerek.Add((EHAVIBER)sor.Tag);
            // The row is removed and the grid error is cleared, since it may have come from this
            // row.
            ElozoHaviBerDataGridView.Rows.Remove(sor);
            errorProviderAll.SetError(ElozoHaviBerDataGridView, "");
        }

        private void ElozoMunkKorDataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void ElozoMunkKorDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void ElozoMunkKorDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            TablazatHiba(sender, e);
        }

        private void ElozoMunkKorDataGridView_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
        }

        private void ElozoMunkKorDataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
        }

        private void ElozoMunkKorTorlesButton_Click(object sender, EventArgs e)
        {
        }

        private void ElozoMunkIdoDataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void ElozoMunkIdoDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void ElozoMunkIdoDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            TablazatHiba(sender, e);
        }

        private void ElozoMunkIdoDataGridView_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
        }

        private void ElozoMunkIdoTorlesButton_Click(object sender, EventArgs e)
        {
        }

        private static int? TBEllatasKod(string nev)
        {
            // The cast to int? makes a name with no match give null instead of 0. RowValidated
            // relies on this to catch a row without a benefit.
            return Adatbazis.DB.DbForintBer.TBELLATAS.Where(t => t.ELLNEV == nev).Select(t => (int?)t.ELLAZON).FirstOrDefault();
        }

        /// <summary>
        /// A választott ellátás kódja a kód oszlopba; az összeg üres vagy szám (a szerkesztett
        /// értékből: Mono a cellába csak a CellValidated után írja)
        /// </summary>
        private void TBEllatasDataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cella = TBEllatasDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // EditedFormattedValue is read instead of Value, because Mono writes the edited value
            // into the cell only after this event.
            string szoveg = Convert.ToString(cella.EditedFormattedValue);
            if (e.ColumnIndex == ELLNEV.Index)
                cella.OwningRow.Cells[ELLAZON.Index].Value = TBEllatasKod(szoveg);
            else if (e.ColumnIndex == ELLATAS.Index)
                errorProviderAll.SetError(TBEllatasDataGridView, szoveg != "" && Osszeg(szoveg) == null ? "A TB ellátás összege szám!" : "");
        }

        /// <summary>
        /// A TB ellátás sora a JOGTBELL sorába (új sor: új JOGTBELL a jogviszonyhoz); az ellátás
        /// kötelező, az összeg üres vagy szám; a hiba a táblázaton
        /// </summary>
        private void TBEllatasDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow sor = TBEllatasDataGridView.Rows[e.RowIndex];
            int? kod = TBEllatasKod(Convert.ToString(sor.Cells[ELLNEV.Index].Value));
            string osszeg = Convert.ToString(sor.Cells[ELLATAS.Index].Value);
            string hiba = "";
            // Az üresen hagyott új sor (Mono megtartja az új sort, ha egy cellája szerkesztésbe került) nem sor
            bool ures = sor.IsNewRow || (sor.Tag == null && sor.Cells.Cast<DataGridViewCell>().All(c => Convert.ToString(c.Value) == ""));
            // An invalid row sets the error and leaves its entity unchanged. A valid row without a
            // Tag gets a new JOGTBELL, added to the relationship. MegseButton_Click detaches it
            // again if the user cancels.
            if (!ures && (kod == null || (osszeg != "" && Osszeg(osszeg) == null)))
                hiba = "A TB ellátás sorában az ellátás kötelező, az összeg szám!";
            else if (!ures)
            {
                JOGTBELL tbEllatas = sor.Tag as JOGTBELL;
                if (tbEllatas == null)
                {
                    tbEllatas = new JOGTBELL();
                    jogviszony.JOGTBELL.Add(tbEllatas);
                    sor.Tag = tbEllatas;
                }
                string eltartott = Convert.ToString(sor.Cells[ELTARTOTTNEV.Index].Value);
                // kod is not null here: a null code takes the error branch above.
                tbEllatas.ELLAZON = kod.Value;
                tbEllatas.ELLATAS = Osszeg(osszeg);
                // The dependant is matched by its formatted name, and the first match wins. An
                // empty or unknown name stores null.
                tbEllatas.ELTARTAZ = szemely.ELTARTOTT.Where(el => EltartottNev(el) == eltartott).Select(el => (int?)el.ID).FirstOrDefault();
                sor.Cells[ELLAZON.Index].Value = kod;
            }
            errorProviderAll.SetError(TBEllatasDataGridView, hiba);
        }

        private void TBEllatasDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            TablazatHiba(sender, e);
        }

        private void TBEllatasDataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // A deleted row's stored entity is queued for AdatokMentese. The grid error is
            // cleared, since the deleted row may have caused it.
            if (e.Row.Tag is JOGTBELL)
                torlendoTBEllatasok.Add((JOGTBELL)e.Row.Tag);
            errorProviderAll.SetError(TBEllatasDataGridView, "");
        }

        #endregion

        #region Adó, járulék lap

        private void eltartottMegosztModListaControl_Validating(object sender, CancelEventArgs e)
        {
            // The shared amount box is editable only when a sharing mode is chosen and the mode
            // list itself is enabled.
            gyAtvettKedvTextBox.Enabled = eltartottMegosztModListaControl.KivalasztottAzon != "" && eltartottMegosztModListaControl.Enabled;
        }

        /// <summary>
        /// Személyi kedvezmény: igen esetén a kezdete kötelező
        /// </summary>
        private void fogyatKedvTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The start and end of the personal allowance appear only for "I" and only when the
            // marker box applies under its Tag rules. With any other value, both dates and their
            // errors are cleared.
            bool van = fogyatKedvTextBox.Text == "I";
            Mutat(van && KellEMutatni(fogyatKedvTextBox, false), fogyKedvKezdLabel, fogyKedvKezdTextBox, fogyKedvVegLabel, fogyKedvVegTextBox);
            if (!van)
            {
                fogyKedvKezdTextBox.Text = fogyKedvVegTextBox.Text = "";
                errorProviderAll.SetError(fogyKedvKezdTextBox, "");
                errorProviderAll.SetError(fogyKedvVegTextBox, "");
            }
        }

        private void fogyKedvKezdTextBox_Validating(object sender, CancelEventArgs e)
        {
            // A disabled box is not checked, so dates cleared by the marker raise no error.
            if (!fogyKedvKezdTextBox.Enabled) return;
            DatumValidalas(fogyKedvKezdTextBox, errorProviderAll, false, false);
            TolIgDatumEllenorzes(fogyKedvKezdTextBox, fogyKedvVegTextBox, true, errorProviderAll);
        }

        private void fogyKedvVegTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!fogyKedvVegTextBox.Enabled) return;
            DatumValidalas(fogyKedvVegTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(fogyKedvKezdTextBox, fogyKedvVegTextBox, false, errorProviderAll);
        }

        private void onTevKltsgTextBox_Validating(object sender, CancelEventArgs e)
        {
            // A percentage; values above 100 are flagged.
            errorProviderAll.SetError(onTevKltsgTextBox, onTevKltsgTextBox.ValueDecimal > 100 ? "Legfeljebb 100%!" : "");
        }

        /// <summary>
        /// Tagság másik vállalkozásban: a másik vállalkozás neve és adószáma csak tagság esetén
        /// </summary>
        private void mashol_36oras_Validating(object sender, CancelEventArgs e)
        {
            // The other company's name and tax number appear only for membership "I", and only
            // when the marker box applies under its Tag rules.
            Mutat(masholTagTextBox.Text == "I" && KellEMutatni(masholTagTextBox, false), masikVallNevLabel, masikVallNevTextBox, masikVallAdoLabel, masikVallAdoTextBox);
        }

        private void masikVallAdoTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The check runs only while the box is enabled, so a tax number hidden by Mutat never
            // causes an error. Only its digits are passed to Segedeszkoz.AdoszamEllenorzes.
            string adoszam = new string(masikVallAdoTextBox.Text.Where(char.IsDigit).ToArray());
            errorProviderAll.SetError(masikVallAdoTextBox, masikVallAdoTextBox.Enabled && !Segedeszkoz.AdoszamEllenorzes(adoszam, true) ? "Hibás adószám!" : "");
        }

        private void egyeniSZJAListaControl_Validated(object sender, EventArgs e)
        {
        }

        private void szakmTanJarFizModListaControl_Validating(object sender, CancelEventArgs e)
        {
        }

        private void korKedvListaControl_SelectedItemChangedEvent(object sender, EventArgs e)
        {
        }

        private void korKedvListaControl_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A családi járulékkedvezmény szociális szövetkezeti tagnak nem jár
        /// </summary>
        private void CsaladiJarkKedvLehetsegesE()
        {
            // For a social cooperative member ("I"), the family allowance from contributions is
            // disabled and set to "N", so AdatokMentese stores false. Otherwise its Tag rules
            // decide whether it is enabled.
            bool lehet = szocSzovTextBox.Text != "I";
            CsaladiKedvJarulekokbolTextBox.Enabled = lehet && KellEMutatni(CsaladiKedvJarulekokbolTextBox, false);
            if (!lehet)
                CsaladiKedvJarulekokbolTextBox.Text = "N";
        }

        #endregion

        /// <summary>
        /// Designer-created controls. The code above works with them by these names, and the
        /// visibility rules read their Tag strings.
        /// </summary>
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.TabPage elozmenyekTabPage;
        private Ber.GroupBoxControl ElozoMunkIdoGroupBox;
        private System.Windows.Forms.Button ElozoMunkIdoTorlesButton;
        private Ber.GridViewControl ElozoMunkIdoDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn HETIMIDO;
        private System.Windows.Forms.DataGridViewComboBoxColumn MUNKATR;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDOMEDDIG;
        private Ber.GroupBoxControl ElozoMunkKorGroupBox;
        private System.Windows.Forms.Button ElozoMunkKorTorlesButton;
        private Ber.GridViewControl ElozoMunkKorDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn MUNKAKOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn FEORSZAM;
        private System.Windows.Forms.DataGridViewComboBoxColumn FEORNEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn KORKSZAM;
        private System.Windows.Forms.DataGridViewComboBoxColumn KORK;
        private System.Windows.Forms.DataGridViewTextBoxColumn MEDDIG;
        private Ber.GroupBoxControl ElozoHaviBerGroupBox;
        private System.Windows.Forms.Button ElozoHaviBerTorlesButton;
        /// <summary>
        /// After a save, its rows keep their EHAVIBER entities in Tag; rows that have none are new.
        /// </summary>
        private Ber.GridViewControl ElozoHaviBerDataGridView;
        /// <summary>
        /// The amount column; ElozoHaviBerekMentese and the validators find it through EBER.Index.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn EBER;
        private System.Windows.Forms.DataGridViewTextBoxColumn DATUM;
        private System.Windows.Forms.Label label100;
        private Ber.ChooseBox kovetelBeszamolTextBox;
        private Ber.ListaUserControl korKedvListaControl;
        private System.Windows.Forms.MaskedTextBox startKezdTextBox;
        private Ber.ChooseBox egyebIskSzovTextBox;
        private System.Windows.Forms.Button ElozoButton;
        private System.Windows.Forms.Button KovetkezoButton;
        private System.Windows.Forms.Button MegseButton;
        private Ber.ListaUserControl foglModListaControl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label FoglalkoztatasModjaLabel;
        private Ber.ListaUserControl foglJellListaControl;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Label nevLabel;
        /// <summary>
        /// Its rows keep their JOGTBELL entities in Tag; RowValidated adds an entity for a new
        /// valid row.
        /// </summary>
        private Ber.GridViewControl TBEllatasDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ELLAZON;
        /// <summary>
        /// Combo of TB benefit names. Choosing one fills ELLAZON through TBEllatasKod.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn ELLNEV;
        private System.Windows.Forms.DataGridViewComboBoxColumn ELTARTOTTNEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ELLATAS;
        private Ber.GridViewControl BerpotlekDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn PKOD;
        private System.Windows.Forms.DataGridViewComboBoxColumn PNEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn MERTEK;
        private Ber.GridViewControl EgyebJutDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn EKOD;
        private System.Windows.Forms.DataGridViewComboBoxColumn ENEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZEG;
        private System.Windows.Forms.DataGridViewComboBoxColumn MOD;
        private System.Windows.Forms.TabControl DummyTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox DummyTextBox;
        private System.Windows.Forms.TabPage levonasokPage;
        private Ber.GroupBoxControl LevonasGroupBox;
        private System.Windows.Forms.Button levPageNextButton;
        private Ber.GridViewControl LevGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewComboBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEVFT;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEVSZAZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEVSZMIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZAZMAX;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEVMAX;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEVTILTMER;
        private System.Windows.Forms.Button LeButton;
        private System.Windows.Forms.Button FelButton;
        private System.Windows.Forms.Button LevonasEgyebButton;
        private System.Windows.Forms.Button LevonasTorlesButton;
        private Ber.GroupBoxControl TBEllatasGroupBox;
        private System.Windows.Forms.Button TBPageNextButton;
        private System.Windows.Forms.Button TBEllatasTorlesButton;
        private System.Windows.Forms.TabPage potlekokPage;
        private Ber.GroupBoxControl EgyebJutGroupBox;
        private System.Windows.Forms.Button jutPageNextButton;
        private System.Windows.Forms.Button EgyJutTorlesButton;
        private Ber.GroupBoxControl BerpotlekGroupBox;
        private System.Windows.Forms.Button potPageNextButton;
        private System.Windows.Forms.Button BerpotlekTorlesButton;
        private System.Windows.Forms.TabPage szabadsagPage;
        private Ber.GroupBoxControl infosTavolletBox;
        private System.Windows.Forms.Label InformacioLabel;
        private Ber.ListaUserControl tavDijVaneListaUserControl;
        private Ber.TabForwardTextBox tabForwardTextBox13;
        private System.Windows.Forms.Button szabadsagPageNextButton;
        private Ber.CalcBox szabElozoTextBox;
        private Ber.ChooseBox szabAlapaSzerkTextBox;
        private Ber.CalcBox szabIdoAranyBox;
        private Ber.CalcBox szabEgyebTextBox;
        private Ber.CalcBox szabTanTextBox;
        private Ber.CalcBox szabGyerTextBox;
        private Ber.CalcBox szabAlapTextBox;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label89;
        private Ber.GroupBoxControl TavolletiDijKeziGroupBox;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;
        private Ber.CalcBox tavdijEgyNapTextBox;
        private Ber.CalcBox tavdijEgyOraTextBox;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TabPage feladasTabPage;
        private Ber.ListaUserControl regiFEORListaControl;
        private Ber.ChooseBox RendszeresEgyebJovedelemChBox;
        private System.Windows.Forms.Label label26;
        private Ber.TabForwardTextBox tabForwardTextBox15;
        private System.Windows.Forms.Label GYESMelletiMunkavegzesDatumIgLabel;
        private System.Windows.Forms.MaskedTextBox GYESMelletiMunkavegzesDatumIgTextBox;
        private System.Windows.Forms.MaskedTextBox GYESMelletiMunkavegzesDatumTolTextBox;
        private System.Windows.Forms.Label GYESMelletiMunkavegzesDatumTolLabel;
        private Ber.ChooseBox GYESMelletiMunkavegzesTextBox;
        private System.Windows.Forms.Label label34;
        private Ber.TabForwardTextBox tabForwardTextBox11;
        private System.Windows.Forms.Label GYEDMelletiMunkavegzesDatumIgLabel;
        private System.Windows.Forms.MaskedTextBox GYEDMelletiMunkavegzesDatumIgTextBox;
        private System.Windows.Forms.MaskedTextBox GYEDMelletiMunkavegzesDatumTolTextBox;
        private System.Windows.Forms.Label GYEDMelletiMunkavegzesDatumTolLabel;
        private Ber.ChooseBox GYEDMelletiMunkavegzesTextBox;
        private System.Windows.Forms.Label label20;
        private Ber.CalcBox MunkakepessegCsokkenesCalcBox;
        private System.Windows.Forms.Label label12;
        private Ber.TabForwardTextBox tabForwardTextBox2;
        private System.Windows.Forms.Button feladasPageNextButton;
        private Ber.ListaUserControl fEORListaControl;
        private System.Windows.Forms.Label label132;
        private Ber.ListaUserControl jogcimListaControl;
        private System.Windows.Forms.MaskedTextBox jogcDatumTextBox;
        private System.Windows.Forms.Label jogcDatumLabel;
        private Ber.ListaUserControl nyenyiListaControl;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label regiFEORLabel;
        private Ber.ListaUserControl kltsElszNyilatUserControl;
        private System.Windows.Forms.TabPage vallJarTabPage;
        private Ber.ListaUserControl adoLevonListaControl;
        private Ber.ChooseBox EKHOsKozteherTeljTextBox;
        private System.Windows.Forms.Label EKHOsKozteherTeljTextBoxLabel;
        private Ber.ChooseBox CsaladiKedvJarulekokbolTextBox;
        private System.Windows.Forms.Label label15;
        private Ber.ChooseBox KATAMagasabbAdoChBox;
        private System.Windows.Forms.Label KATAMagasabbAdoLabel;
        private Ber.TabForwardTextBox tabForwardTextBox4;
        private Ber.TabForwardTextBox tabForwardTextBox20;
        private Ber.ListaUserControl szakmTanKepzesiIdoListaControl;
        private System.Windows.Forms.Label szakmTanKepzesiIdoLabel;
        private Ber.TabForwardTextBox tabForwardTextBox14;
        private Ber.ChooseBox EKHOValasztasaChBox;
        private System.Windows.Forms.Label label3;
        private Ber.CalcBox nemEKHOSzerintAdozoCalcBox;
        private System.Windows.Forms.Label nemEKHOSzerintAdozoLabel;
        private Ber.ChooseBox KATAValasztasaChBox;
        private System.Windows.Forms.Label KATAValasztasaLabel;
        private Ber.ListaUserControl minJarAlapTextBoxListaUserControl;
        private Ber.TabForwardTextBox tabForwardTextBox7;
        private Ber.TabForwardTextBox tabForwardTextBox5;
        private Ber.TabForwardTextBox tabForwardTextBox3;
        private System.Windows.Forms.Button jarulekPageNextButton;
        private Ber.ChooseBox KorkNyugMentesulChooseBox;
        private System.Windows.Forms.TextBox hatSzamTextBox;
        private System.Windows.Forms.Label hatSzamLabel;
        private System.Windows.Forms.Label korkMentKezdLabel;
        private System.Windows.Forms.Label KorkNyugMentesulLabel;
        private System.Windows.Forms.MaskedTextBox korkMentKezdTextBox;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.Label GyAtvettKedvezmenyLabel;
        private Ber.CalcBox gyAtvettKedvTextBox;
        private Ber.ListaUserControl eltartottMegosztModListaControl;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.MaskedTextBox GyKedvEltarottTextBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MaskedTextBox gySzamTextBox;
        private Ber.ChooseBox HozottEHOTextBox;
        private System.Windows.Forms.Label label30;
        private Ber.ChooseBox fogyatKedvTextBox;
        private Ber.CalcBox onTevKltsgTextBox;
        private Ber.ChooseBox munkPiacJarTextBox;
        private Ber.ChooseBox masholTagTextBox;
        private Ber.ChooseBox mas36TextBox;
        private System.Windows.Forms.TextBox masikVallNevTextBox;
        private Ber.CalcBox evaEgyTBAlapTextBox;
        private System.Windows.Forms.Label fogyKedvKezdLabel;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label fogyKedvVegLabel;
        private System.Windows.Forms.MaskedTextBox fogyKedvVegTextBox;
        private System.Windows.Forms.MaskedTextBox fogyKedvKezdTextBox;
        private System.Windows.Forms.Label label158;
        private Ber.ListaUserControl szakmTanJarFizModListaControl;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label mas36Label;
        private Ber.ListaUserControl egyeniSZJAListaControl;
        private System.Windows.Forms.Label munkPiacJarLabel;
        private System.Windows.Forms.Label masikVallAdoLabel;
        private System.Windows.Forms.Label masikVallNevLabel;
        private System.Windows.Forms.Label evaEgyTBAlapLabel;
        private System.Windows.Forms.Label egyeniSZJALabel;
        private System.Windows.Forms.MaskedTextBox masikVallAdoTextBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private Ber.TabForwardTextBox tabForwardTextBox6;
        private Ber.ChooseBox masikTagallBiztChooseBox;
        private System.Windows.Forms.Label masikTagallBiztLabel;
        private System.Windows.Forms.TabPage munkaKorTabPage;
        private Ber.ChooseBox BeosztasNelkOrakKezeleseChBox;
        private System.Windows.Forms.Label BeosztasNelkOrakKezeleseLabel;
        private System.Windows.Forms.TextBox ostermMegjTextBox;
        private System.Windows.Forms.Label label83;
        private Ber.TabForwardTextBox tabForwardTextBox12;
        private Ber.ChooseBox magJarAlapTextBox;
        private Ber.ChooseBox elozo8millTextBox;
        private Ber.CalcBox ostermHavJarAlapTextBox;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label ostermHavJarAlapLabel;
        private System.Windows.Forms.MaskedTextBox ostermAdoTextBox;
        private System.Windows.Forms.MaskedTextBox ostermRegszTextBox;
        private System.Windows.Forms.Label ostermIgszTextBoxLabel;
        private System.Windows.Forms.MaskedTextBox ostermCsalGazdSzamTextBox;
        private System.Windows.Forms.Label ostermCsalGazdSzamTextBoxLabel;
        private System.Windows.Forms.MaskedTextBox ostermIgszTextBox;
        private System.Windows.Forms.Label ostermRegszTextBoxLabel;
        private System.Windows.Forms.Label ostermAdoTextBoxLabel;
        private Ber.TabForwardTextBox tabForwardTextBox10;
        private Ber.TabForwardTextBox tabForwardTextBox9;
        private Ber.TabForwardTextBox tabForwardTextBox8;
        private Ber.TabForwardTextBox tabForwardTextBox1;
        private System.Windows.Forms.Button munkakorPageNextButton;
        private System.Windows.Forms.MaskedTextBox MunkKeretKezdetTextBox;
        private System.Windows.Forms.Label MunkKeretKezdetLabel;
        private Ber.ChooseBox szakkepzhozChooseBox;
        private Ber.ChooseBox eltMunkrnTextBox;
        private Ber.CalcBox eltKeretTextBox;
        private Ber.CalcBox kifNapTextBox;
        private Ber.CalcBox oraBerTextBox;
        private Ber.CalcBox hetiMunkaidoTextBox;
        private Ber.CalcBox haviberTextBox;
        private System.Windows.Forms.TextBox munkaKorTextBox;
        private System.Windows.Forms.Label SzakkepzesiHozzajarulasLabel;
        private Ber.ListaUserControl huzamTavOkListaControl;
        private Ber.ListaUserControl kltsHelyListaControl;
        private System.Windows.Forms.Label KoltseghelyLabel;
        private System.Windows.Forms.MaskedTextBox szamlaszamTextBox;
        private System.Windows.Forms.MaskedTextBox belepDatumTextBox;
        private System.Windows.Forms.Label eltKeretLabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label eltMunkrnTextBoxLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label tavKLabel;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox tavVTextBox;
        private System.Windows.Forms.Label tavVLabel;
        private Ber.ListaUserControl berFormListaControl;
        private System.Windows.Forms.MaskedTextBox tavKTextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MaskedTextBox mIdoVegTextBox;
        private System.Windows.Forms.Label szamlaszamLabel;
        private System.Windows.Forms.MaskedTextBox mIdoKezdTextBox;
        private Ber.ListaUserControl berfizListaControl;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label hetiMunkaidoLabel;
        private Ber.ListaUserControl munkaidoListaControl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label oraBerLabel;
        private System.Windows.Forms.Label label48;
        private Ber.ListaUserControl kilepOkListaControl;
        private System.Windows.Forms.MaskedTextBox utolsoMnapTextBox;
        private System.Windows.Forms.MaskedTextBox kilepDatumTextBox;
        private System.Windows.Forms.Label haviberLabel;
        private System.Windows.Forms.Label UtolsoMunkanapLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label KilepesOkaLabel;
        /// <summary>
        /// The root of the Tag rule walk in KontrollKonfiguracioBeallitasa and of the page stepping
        /// in Lapozas; the Munkakör lap handlers validate its children.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage specialisPage;
        private Ber.TabForwardTextBox tabForwardTextBoxSpecial;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label doktorjeloltekUtaniKedvMDateLabel;
        private System.Windows.Forms.MaskedTextBox doktorjeloltekUtaniKedvMDateTextBox;
        private Ber.ChooseBox doktorjeloltekUtaniKedvTextBox;
        private System.Windows.Forms.Label doktorjeloltekUtaniKedvLabel;
        private System.Windows.Forms.Label Alatt25PalyakezdoSzovegLabel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label Alatt25PalyakezdoLabel;
        private System.Windows.Forms.MaskedTextBox Alatt25PalyakezdoMTextBox;
        private System.Windows.Forms.Label SzabadValZonaSzovegLabel;
        private System.Windows.Forms.Label KutatoKedvSzovegLabel;
        private Ber.ChooseBox Alatt25PalyakezdoChBox;
        private System.Windows.Forms.Label egyebKozcFoglLabel;
        private System.Windows.Forms.Label egyebReszMunkaidosKedvLabel;
        private Ber.ChooseBox TartosAllaskeresoChBox;
        private Ber.ChooseBox SzabadValZonaChBox;
        private Ber.ChooseBox KutatoKedvChBox;
        private Ber.ChooseBox egyebKozcFoglTextBox;
        private Ber.ChooseBox egyebReszMunkaidosKedvTextBox;
        private System.Windows.Forms.MaskedTextBox TartosAllaskeresoMTextBox;
        private System.Windows.Forms.MaskedTextBox SzabadValZonaMTextBox;
        private System.Windows.Forms.MaskedTextBox KutatoKedvMTextBox;
        private System.Windows.Forms.MaskedTextBox egyebReszMDateTextBox;
        private System.Windows.Forms.Label TartosAllaskeresoLabel;
        private System.Windows.Forms.Label SzabadValZonaLabel;
        private System.Windows.Forms.Label KutatoKedvLabel;
        private System.Windows.Forms.Label egyebReszMDateLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label GyedetKovetoen3GYIgLabel;
        private System.Windows.Forms.MaskedTextBox GyedetKovetoen3GYIgTextBox;
        private System.Windows.Forms.Label GyedetKovetoen3GYTolLabel;
        private System.Windows.Forms.MaskedTextBox GyedetKovetoen3GYTolTextBox;
        private Ber.ChooseBox GyedetKovetoen3GYChBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label GyedetKovetoenIgLabel;
        private System.Windows.Forms.MaskedTextBox GyedetKovetoenIgTextBox;
        private System.Windows.Forms.Label rehabLabel;
        private System.Windows.Forms.Label StartKartasKedvBoxLabel;
        private System.Windows.Forms.Label StartKartyaLabelfogkezd;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label MegvaltozottMunkakepessegLabel;
        private System.Windows.Forms.Label MegvaltozottMunkakepessegIGLabel;
        private Ber.ChooseBox rehabChooseBox;
        private System.Windows.Forms.Label MegvaltozottMunkakepessegTOLLabel;
        private System.Windows.Forms.MaskedTextBox MegvaltozottMunkakepessegIGTextBox;
        private System.Windows.Forms.Label StartKartyaLabelIg;
        private Ber.ChooseBox StartKartasKedvChBox;
        private Ber.ChooseBox MegvaltozottMunkakepessegChBox;
        private System.Windows.Forms.MaskedTextBox MegvaltozottMunkakepessegTolTextBox;
        private Ber.ChooseBox GyedetKovetoenChBox;
        private System.Windows.Forms.MaskedTextBox rehabtolTextBox;
        private System.Windows.Forms.Label rehabigLabel;
        private System.Windows.Forms.Label StartKartyaLabelTol;
        private System.Windows.Forms.MaskedTextBox startFoglKezdTextBox;
        private System.Windows.Forms.MaskedTextBox startVegTextBox;
        private System.Windows.Forms.MaskedTextBox GyedetKovetoenTolTextBox;
        private System.Windows.Forms.Label rehabtolLabel;
        private System.Windows.Forms.MaskedTextBox rehabigTextBox;
        private System.Windows.Forms.Label GyedetKovetoenTolLabel;
        private System.Windows.Forms.GroupBox groupBoxspecElvalaszt;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label szocSzovTolLabel;
        private System.Windows.Forms.MaskedTextBox szocSzovTolTextBox;
        private Ber.ChooseBox szocSzovTextBox;
        private System.Windows.Forms.Label label22;
        private Ber.ChooseBox hallgatoiMunkTextBox;
        private System.Windows.Forms.Label egyebIskSzovLabel;
        private System.Windows.Forms.Label egyebKulfLabel;
        private System.Windows.Forms.Label egyebEgyhaziSzemlLabel;
        private System.Windows.Forms.Label egyebOsztDijLabel;
        private System.Windows.Forms.Label egyebAllaskLabel;
        private Ber.ChooseBox egyebKulfTextBox;
        private Ber.ChooseBox egyebOsztDijTextBox;
        private Ber.ChooseBox egyebEgyhaziSzemlTextBox;
        private Ber.ChooseBox egyebAllaskTextBox;
        private System.Windows.Forms.MaskedTextBox egyebKulfTolTextBox;
        private System.Windows.Forms.Label egyebKulfTolLabel;
        private System.Windows.Forms.MaskedTextBox egyebKulfIgTextBox;
        private System.Windows.Forms.Label egyebKulfigLabel;
        private Ber.CalcBox egyebAllaskMaxTextBox;
        private System.Windows.Forms.Label egyebAllaskMaxLabel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label SzocHoKedvLabel;
        private Ber.TabForwardTextBox tabForwardTextBox19;
        private System.Windows.Forms.Button sepcialisPageNextButton;
    }
}

namespace Ber.DataLayer
{
}

namespace Ber.BusinessLayer
{
}

namespace Base
{
}

namespace ExcelWrapper
{
}
