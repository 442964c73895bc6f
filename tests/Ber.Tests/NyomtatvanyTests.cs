/*
 * Drives the payroll program's form-export windows end to end and checks the XML they write. Each
 * export test first calls Szemely for a fresh database with one employee, then adds rows to the
 * field table with Mezo and saves. It then opens a menu entry through Keszit, which types a
 * temporary folder, lets the test set controls, presses the create button and returns the single
 * written file while gathering every dialog text. Mezok turns one written form into a map from
 * field id to value, so a missing key means the field was not written. The last test instead
 * drives the tax data list window and its data sheet, and checks the values stored on the person.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Ber.Tests
{
    public class NyomtatvanyTests
    {
        /// <summary>
        /// Namespace of the form XML's elements; Descendants and Elements calls without it would
        /// match nothing.
        /// </summary>
        private static readonly XNamespace abev = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01";
        // Below the shipped rows' ids: a test's row of a field comes first
        private static int mezoId = -100000;

        /// <summary>
        /// A field of the field table (Nyomtatvany): form, program name, ÁNYK id
        /// </summary>
        internal static void Mezo(string nyomtatvany, string akcio, string eazon, string tipus = "S", int maxHossz = 50, bool kotelezo = false)
        {
            // Each call takes the next id from mezoId, so rows added in one run never clash.
            // AddObject only queues the row on the context, so tests call SaveDB before the export
            // reads the field table.
            Adatbazis.DB.DbForintBer.Nyomtatvany.AddObject(new Nyomtatvany { ID = mezoId++, Nyomtatvany1 = nyomtatvany, AkcioAzon = akcio, EAzon = eazon, Adattipus = tipus, MaxHossz = maxHossz, Kotelezo = kotelezo });
        }

        /// <summary>
        /// Gives a fresh database with one employee holding a fixed tax id, phone and address, with
        /// building and staircase left empty. It also sets the owner and a new main form; Keszit
        /// opens its menus through Program.foForm, so this must run before Keszit.
        /// </summary>
        private static SZEMELY Szemely()
        {
            // Comes first because every later line writes into the database this creates.
            AdatbazisTests.UjAdatbazis();
            JOGVISZONY jogviszony = AdatbazisTests.CegSzemelyJogviszony(new DateTime(1980, 5, 15), new DateTime(2014, 1, 1));
            Adatbazis.DB.vallalat.ADOSZAM = "12345676242";
            SZEMELY szemely = jogviszony.SZEMELY;
            szemely.ADOAZON = "8123456789";
            szemely.TELEFON = "+3630123456";
            szemely.BANKSZ = "";
            szemely.KOZTNEV = "Fő";
            szemely.KOZTER = "utca";
            szemely.HAZSZAM = "1";
            szemely.EPULET = "";
            szemely.LEPCSO = "";
            szemely.EMELET = "2";
            szemely.AJTO = "5";
            Globalis.Tulajdonos = new Tulajdonos();
            Program.foForm = new FoForm();
            return szemely;
        }

        /// <summary>
        /// The menu entry's window: target folder typed in, Létrehozás pressed; the written file and the dialogs' texts
        /// </summary>
        internal static string Keszit(int menu, List<string> szovegek, Action<NyomtatvanyKeszitoForm> beallit = null)
        {
            // A GUID-named folder under the temp path, so each call starts empty and the
            // single-file check at the end sees only this export's output.
            string mappa = Path.Combine(Path.GetTempPath(), "BerNyomtatvany_" + Guid.NewGuid().ToString("N"));
            // While this is alive, dialogs are answered with OK and their texts recorded; the
            // texts are copied out before it is disposed.
            using (var valaszolo = new DialogusValaszolo("OK"))
            {
                Program.foForm.MenuKivalasztas("", menu);
                // Last picks the newest window of this type, the one the menu has just opened.
                NyomtatvanyKeszitoForm form = Application.OpenForms.OfType<NyomtatvanyKeszitoForm>().Last();
                InditasTests.Mezo<TextBox>(form, "mappaTextBox").Text = mappa;
                // Lets a test tick or fill the window's own parameter controls before the create
                // button is pressed.
                if (beallit != null)
                    beallit(form);
                InditasTests.Mezo<Button>(form, "keszitButton").PerformClick();
                form.Close();
                szovegek.AddRange(valaszolo.Szovegek);
            }
            // Single throws unless the export wrote exactly one file into the fresh folder.
            return Directory.GetFiles(mappa).Single();
        }

        internal static Dictionary<string, string> Mezok(XElement nyomtatvany)
        {
            // Keys are the eazon attributes. A repeated id makes ToDictionary throw, and a field
            // the program did not write is simply absent, which the tests check with ContainsKey.
            return nyomtatvany.Descendants(abev + "mezo").ToDictionary(m => (string)m.Attribute("eazon"), m => m.Value);
        }

        [Fact]
        public void Nyomtatvany53ASzemelySZJAAdataibol()
        {
            SZEMELY szemely = Szemely();
            szemely.SZJAAdatlapAdat.Add(new SZJAAdatlapAdat { Cimke = "1-D", SzamErtek = 1234567 });
            szemely.SZJAAdatlapAdat.Add(new SZJAAdatlapAdat { Cimke = "IV_13-C", SzamErtek = 1000 });
            szemely.SZJAAdatlapAdat.Add(new SZJAAdatlapAdat { Cimke = "610-B", SzamErtek = 1 });
            for (int i = 1; i <= 3; i++)
                szemely.ELTARTOTT.Add(new ELTARTOTT { VEZNEV = "Kovács", UTONEV = "Gyerek" + i, SZULIDO = new DateTime(2000 + i, 1, 1), ELTKOD = "1" });
            // Rows for form 1453: the family name allows 3 characters and email is required. The
            // XXXX in the dependants' ids stands for the page number, as the 0C0001 keys checked
            // below show.
            Mezo("1453", "adoazonosito_jel", "0A0001C001A");
            Mezo("1453", "csaladi_vnev", "0A0001C002A", "S", 3);
            Mezo("1453", "fiz_cim_tobbi", "0A0001C003A");
            Mezo("1453", "email", "0A0001C004A", "S", 50, true);
            Mezo("1453", "M30-D1", "0B0001C001A", "N", 15);
            Mezo("1453", "M30-B21", "0B0001C002A", "N", 15);
            Mezo("1453", "L3_lapszam", "0CXXXXA001A", "N", 3);
            Mezo("1453", "elt_teljes_nev3", "0CXXXXC003A");
            // Saved before the export so the window reads these field rows and the person's data.
            Adatbazis.DB.SaveDB(false, true);

            var szovegek = new List<string>();
            XDocument xml = XDocument.Load(Keszit(FoForm.MenuNyomtatvany53, szovegek));

            XElement nyomtatvany = xml.Root.Elements(abev + "nyomtatvany").Single();
            Assert.Equal("1453", nyomtatvany.Descendants(abev + "nyomtatvanyazonosito").Single().Value);
            Assert.Equal("8123456789", nyomtatvany.Descendants(abev + "adoazonosito").First().Value);
            Dictionary<string, string> mezok = Mezok(nyomtatvany);
            Assert.Equal("8123456789", mezok["0A0001C001A"]);
            // MaxHossz 3 keeps only the first three characters, which gives Kov; the shortening is
            // reported in the last dialog.
            Assert.Equal("Kov", mezok["0A0001C002A"]);
            // KOZTNEV, KOZTER and HAZSZAM are joined with spaces, the empty building and staircase
            // are skipped, and floor 2 and door 5 become 2/5.
            Assert.Equal("Fő utca 1 2/5", mezok["0A0001C003A"]);
            // No email was set, so the required field is not written and is named in the message
            // instead.
            Assert.False(mezok.ContainsKey("0A0001C004A"));
            Assert.Equal("1234567", mezok["0B0001C001A"]);
            Assert.Equal("6250", mezok["0B0001C002A"]);
            // Three dependants fill one page.
            Assert.Equal("1", mezok["0C0001A001A"]);
            Assert.Equal("Kovács Gyerek3", mezok["0C0001C003A"]);
            Assert.False(mezok.ContainsKey("0C0002A001A"));
            // The summary dialog is shown last. It carries both the missing required field and the
            // shortening note.
            string uzenet = szovegek.Last();
            Assert.Contains("Kötelező mező: email", uzenet);
            Assert.Contains("rövidítve", uzenet);
        }

        [Fact]
        public void NyomtatvanyM29AMunkaltatoiAdomegallapitashoz()
        {
            SZEMELY szemely = Szemely();
            // MunkaltatoiElszamolas marks this person for the per-person sheet; the account number
            // has 12 digits.
            szemely.SzemelySZJAAdat.Add(new SzemelySZJAAdat { MunkaltatoiElszamolas = true, CsKedvMegoszt1Adoazon = "", CsKedvMegoszt2Adoazon = "",
                M29_nyugszerz_adozoSzmalaszam = "117730051234" });
            szemely.SZJAAdatlapAdat.Add(new SZJAAdatlapAdat { Cimke = "3-B", SzamErtek = 500 });
            szemely.SZJAAdatlapAdat.Add(new SZJAAdatlapAdat { Cimke = "3-D", SzamErtek = 500 });
            // A person who did not choose the employer's assessment gets no sheet.
            Adatbazis.DB.vallalat.SZEMELY.Add(new SZEMELY { VEZNEV = "Nagy", ADOAZON = "8000000000",
                SzemelySZJAAdat = { new SzemelySZJAAdat { CsKedvMegoszt1Adoazon = "", CsKedvMegoszt2Adoazon = "" } } });
            Mezo("14M29A", "adatszolg_jellege", "0A0001C001A");
            Mezo("14M29A", "maganszemelyek_szama", "0A0001C002A", "N", 6);
            Mezo("14M29M", "adoazonosito_jel", "0A0001C001A");
            Mezo("14M29M", "D3", "0B0001D003A", "N", 15);
            Mezo("14M29M", "adozo_szlaszam_masodik16", "0E0001C002A");
            Adatbazis.DB.SaveDB(false, true);

            var szovegek = new List<string>();
            // The window's first child control must hold exactly one check box, which is ticked
            // before the form is made.
            XDocument xml = XDocument.Load(Keszit(FoForm.MenuNyomtatvanyM29, szovegek, f => f.Controls[0].Controls.OfType<CheckBox>().Single().Checked = true));

            XElement[] nyomtatvanyok = xml.Root.Elements(abev + "nyomtatvany").ToArray();
            // The summary form comes before the per-person sheet, so indexes 0 and 1 are used
            // below.
            Assert.Equal(new[] { "14M29A", "14M29M" }, nyomtatvanyok.Select(n => n.Descendants(abev + "nyomtatvanyazonosito").Single().Value));
            Assert.Equal("H", Mezok(nyomtatvanyok[0])["0A0001C001A"]);
            // Counts one person: Nagy, who has no employer's assessment, is not included.
            Assert.Equal("1", Mezok(nyomtatvanyok[0])["0A0001C002A"]);
            Assert.Equal("8123456789", Mezok(nyomtatvanyok[1])["0A0001C001A"]);
            // Line 3 column D goes with a column B amount too.
            Assert.Equal("500", Mezok(nyomtatvanyok[1])["0B0001D003A"]);
            // A 12-digit account number: its last 4 digits after the first 8.
            Assert.Equal("1234", Mezok(nyomtatvanyok[1])["0E0001C002A"]);
            // The export's success message is the last dialog.
            Assert.Contains("A nyomtatvány elkészült", szovegek.Last());
        }

        [Fact]
        public void TarifaAdatAMajusiSzamfejtesekbol()
        {
            SZEMELY szemely = Szemely();
            // Month 5 matches the payrolls' IDOSZAK, so both May payrolls are read; the simplified
            // one is then left out.
            Globalis.AktualisHonapInt = 5;
            Adatbazis.DB.vallalat.KSHSZAM = "12345676841111301";
            Adatbazis.DB.vallalat.HELYSEG = "Pécs";
            JOGVISZONY jogviszony = szemely.JOGVISZONY.Single();
            jogviszony.MUNKATR = Allando.MunkaidoTipus.TeljesT;
            jogviszony.FEORSZAM = "2511";
            jogviszony.SZAMFEJT.Add(new SZAMFEJT { AKTUALIS = true, IDOSZAK = 5, FOGJEL = Allando.FoglalkoztatasJellege.Alkalmazott2, HETIMIDO = 40,
                SzuletesiIdo = szemely.SZULIDO.Value, Belepes = new DateTime(2012, 1, 1), IskolaiVegzettseg = Allando.IskolaiVegzettseg.Egyetem9,
                HaviBer = 300000, OsszesBer = 300000, LedolgozottOrakSzama = 168, MunkanapokSzamaCeges = 21, LedolgozottNapokSzama = 21 });
            // An employee with a simplified employment is left out.
            jogviszony.SZAMFEJT.Add(new SZAMFEJT { AKTUALIS = true, IDOSZAK = 5, FOGJEL = Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6, HETIMIDO = 40 });
            Adatbazis.DB.SaveDB(false, true);

            var szovegek = new List<string>();
            // The first text box of the window's first child control takes the settlement code
            // that is written as Telepules.
            string fajl = Keszit(FoForm.MenuNyomtatvanyTarifaAdat, szovegek, f => f.Controls[0].Controls.OfType<TextBox>().First().Text = "17244");

            // Read as code page 1250 and lowered, so the declaration check ignores case.
            Assert.Contains("encoding=\"windows-1250\"", File.ReadAllText(fajl, Encoding.GetEncoding(1250)).ToLower());
            XDocument xml = XDocument.Load(fajl);
            // This export has no namespace: plain borito, adatlap, adatsor and data elements, with
            // each value found by its name attribute.
            XElement lap = xml.Root.Element("borito").Element("adatlap");
            // Single throws if the named value is missing or repeated under the element.
            Func<XElement, string, string> ertek = (e, nev) => e.Elements("data").Single(d => (string)d.Attribute("name") == nev).Value;
            Assert.Equal("17244", ertek(lap, "Telepules"));
            Assert.Equal("Pécs", ertek(lap, "TelepulesNev"));
            Assert.Equal("8411", ertek(lap, "Szakagazat"));
            // Single: the simplified employment added above gave no data row.
            XElement sor = lap.Elements("adatsor").Single();
            Assert.Equal("8005", ertek(sor, "V04"));
            Assert.Equal("0205", ertek(sor, "V06"));
            Assert.Equal("90", ertek(sor, "V13"));
            Assert.Equal("37", ertek(sor, "V15"));
            // HaviBer 300000 written as seven digits, padded with a leading zero.
            Assert.Equal("0300000", ertek(sor, "V17"));
            // The cover counts one full-time employee, who is filed under the non-manual count
            // with FEOR 2511.
            Assert.Equal("1", ertek(xml.Root.Element("borito"), "Teljes"));
            Assert.Equal("1", ertek(xml.Root.Element("borito"), "TeljesSzellemi"));
        }

        [Fact]
        public void TarifaAdat50FoFelettMintatVeszDeMindenkitMegszamol()
        {
            // The person made by Szemely has no May payroll, so only the two workers added below
            // are counted.
            Szemely();
            Globalis.AktualisHonapInt = 5;
            // An empty KSHSZAM leaves Szakagazat empty, which the last assertion checks.
            Adatbazis.DB.vallalat.KSHSZAM = "";
            // Born on the 25th: a non-manual worker is in the sample, a manual one is not.
            foreach (string feor in new[] { "2511", "7111" })
            {
                JOGVISZONY j = new JOGVISZONY { BELEPES = new DateTime(2010, 1, 1), MUNKATR = Allando.MunkaidoTipus.TeljesT, FEORSZAM = feor, FoglalkozasJellege = Allando.FoglalkoztatasJellege.Alkalmazott2 };
                j.SZAMFEJT.Add(new SZAMFEJT { AKTUALIS = true, IDOSZAK = 5, FOGJEL = Allando.FoglalkoztatasJellege.Alkalmazott2, HETIMIDO = 40,
                    SzuletesiIdo = new DateTime(1970, 3, 25), Belepes = new DateTime(2010, 1, 1), IskolaiVegzettseg = Allando.IskolaiVegzettseg.Egyetem9 });
                SZEMELY sz = new SZEMELY { VEZNEV = "Dolgozó" + feor };
                sz.JOGVISZONY.Add(j);
                Adatbazis.DB.vallalat.SZEMELY.Add(sz);
            }
            Adatbazis.DB.SaveDB(false, true);

            // Ticks the first check box of the window's first child control before the file is
            // made.
            string fajl = Keszit(FoForm.MenuNyomtatvanyTarifaAdat, new List<string>(), f => f.Controls[0].Controls.OfType<CheckBox>().First().Checked = true);

            XElement borito = XDocument.Load(fajl).Root.Element("borito");
            Func<XElement, string, string> ertek = (e, nev) => e.Elements("data").Single(d => (string)d.Attribute("name") == nev).Value;
            // Only the 2511 worker has a data row.
            Assert.Equal("2511", ertek(borito.Element("adatlap").Elements("adatsor").Single(), "V14"));
            // Yet both workers are counted on the cover, one under each category.
            Assert.Equal("2", ertek(borito, "Teljes"));
            Assert.Equal("1", ertek(borito, "TeljesFizikai"));
            Assert.Equal("1", ertek(borito, "TeljesSzellemi"));
            Assert.Equal("", ertek(borito.Element("adatlap"), "Szakagazat"));
        }

        [Fact]
        public void SZJAAdatokAtveteleAdatlapjaEsM29Atvetele()
        {
            SZEMELY szemely = Szemely();
            szemely.MunkaltatoiAdomegallapitasValasztott = true;
            szemely.ELTARTOTT.Add(new ELTARTOTT { VEZNEV = "Kovács", UTONEV = "Anna", ELTKOD = "1" });
            // The current month is 3, so the payrolls of months 1 and 2 are taken over.
            Globalis.AktualisHonapInt = 3;
            for (short ho = 1; ho <= 2; ho++)
                szemely.JOGVISZONY.Single().SZAMFEJT.Add(new SZAMFEJT { AKTUALIS = true, IDOSZAK = ho, FOGJEL = Allando.FoglalkoztatasJellege.Alkalmazott2,
                    OsszevontAdoAlap = 300000, SZJAMerteke = 48000, EltartottakSzama = 1, EltartottKedvezmenyErteke = 10000 });
            // A simplified employment's payroll is taken over only when asked.
            szemely.JOGVISZONY.Single().SZAMFEJT.Add(new SZAMFEJT { AKTUALIS = true, IDOSZAK = 2, FOGJEL = Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6, OsszevontAdoAlap = 7000 });
            Adatbazis.DB.SaveDB(false, true);

            Program.foForm.MenuKivalasztas("", FoForm.MenuSZJAAdatszolgaltatas);
            SZJAAdatSzListaForm lista = Application.OpenForms.OfType<SZJAAdatSzListaForm>().Last();
            var racs = InditasTests.Mezo<CustomControls.SZJAAdatSzolgaltatasGrid>(lista, "GridView");
            // Waits until the grid shows the person's single row before the takeover button is
            // pressed.
            DialogusValaszolo.Var(() => racs.Rows.Count == 1);
            // Both questions the takeover asks are answered Nem, so the simplified employment's
            // 7000 stays out of the totals.
            using (new DialogusValaszolo("Nem", "Nem"))
                InditasTests.Mezo<Button>(lista, "AtvetelButton").PerformClick();
            Func<string, decimal?> cella = cimke => szemely.SZJAAdatlapAdat.Single(c => c.Cimke == cimke).SzamErtek;
            // Two months of 300000 give 600000, without the 7000 of the simplified payroll.
            Assert.Equal(600000, cella("1-D"));
            Assert.Equal(600000, cella("17-D"));
            // Twice the monthly 48000 tax.
            Assert.Equal(96000, cella("55-D"));
            Assert.Equal(10000, cella("IV_2-C"));
            Assert.Equal(1, cella("610-B"));
            Assert.True(szemely.SzemelySZJAAdat.Single().MunkaltatoiElszamolas);
            Assert.Equal("Van", racs.Rows[0].Cells["SZJAADAT"].Value);

            // The data sheet: personal allowance on the M30 grid, tuition allowance, saved
            InditasTests.Mezo<Button>(lista, "modositButton").PerformClick();
            SZJAAdatszolgaltatasAdatlapForm adatlap = Application.OpenForms.OfType<SZJAAdatszolgaltatasAdatlapForm>().Last();
            // The list stays disabled while the data sheet is open.
            Assert.False(lista.Enabled);
            DataGridView m30 = InditasTests.Mezo<DataGridView>(adatlap, "AdatokGridView");
            Assert.Equal(600000m, m30.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["SOR"].Value == "1").Cells["DOSZLOP"].Value);
            m30.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["SOR"].Value == "43").Cells["BOSZLOP"].Value = "5000";
            // The space in 12 000 is accepted, and the saved value is 12000.
            InditasTests.Mezo<CalcBox>(adatlap, "TandijKedvCalcBox").Text = "12 000";
            InditasTests.Mezo<Button>(adatlap, "okButton").PerformClick();
            // OK saves and disposes the sheet, which enables the list again.
            Assert.True(adatlap.IsDisposed);
            Assert.True(lista.Enabled);
            Assert.Equal(12000, szemely.SzemelySZJAAdat.Single().TandijKedv);

            // M29 figures for the employer's assessment: the personal allowance from line 43, the month in use
            InditasTests.Mezo<Button>(lista, "UtolagosAdatGeneralasButton").PerformClick();
            SzemelySZJAAdat adat = szemely.SzemelySZJAAdat.Single();
            Assert.Equal(5000, adat.M29_SzemelyiKedv);
            // Equals the current month set above.
            Assert.Equal(3, adat.AdomegallapitasHonapja);
            // The expected values mark month 2, which has a payroll with one dependant, and not
            // month 3, which has none.
            Assert.Equal(1, szemely.ELTARTOTT.Single().CsaladiKedv02);
            Assert.Equal(0, szemely.ELTARTOTT.Single().CsaladiKedv03);
            // Closes the list window; nothing else in the test closes it.
            lista.Close();
        }
    }
}
