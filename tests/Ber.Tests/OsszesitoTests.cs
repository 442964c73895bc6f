/*
 * Checks exports built from one March payroll: the 08 and 01 forms through the form window, and
 * the general ledger transfer through dBase files. MarciusiSzamfejtes sets up a company with one
 * employee on 200 000 Ft a month. It runs and saves the March payroll through the payroll window
 * and returns that payroll, which a test may change before saving again. Mezo and Keszit reuse the
 * NyomtatvanyTests helpers, and Keszit groups the written fields by form id. DBaseSorok reads the
 * transfer's DBF files back into rows of trimmed text, so the tests can compare accounts and
 * amounts.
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
    public class OsszesitoTests
    {
        /// <summary>
        /// The form XML's elements are looked up under this namespace.
        /// </summary>
        private static readonly XNamespace abev = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01";

        /// <summary>
        /// Company 0001 with one employee (200 000 Ft a month), whose March payroll is made and saved through the menu
        /// </summary>
        private static SZAMFEJT MarciusiSzamfejtes()
        {
            // Resets the database; every test in this class starts with this call.
            AdatbazisTests.UjAdatbazis();
            JOGVISZONY jogviszony = AdatbazisTests.CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 1, 1));
            jogviszony.HAVIBER = 200000;
            jogviszony.HETIMIDO = 40;
            jogviszony.MUNKATR = Allando.MunkaidoTipus.TeljesT;
            jogviszony.TavolletiDijSzamitasiMod = "T";
            jogviszony.FEORSZAM = "2511";
            jogviszony.SZEMELY.ADOAZON = "8123456789";
            Adatbazis.DB.vallalat.VTIPUS = Allando.VallalkozasTipusa.Tarsas1;
            Adatbazis.DB.vallalat.ADOSZAM = "12345676242";
            Adatbazis.DB.SaveDB(false, true);
            // Month 3 is the month the payroll window works on, and the one read back at the end.
            Globalis.AktualisHonapInt = 3;
            Globalis.Tulajdonos = new Tulajdonos();
            Globalis.Felhasznalo = new FelhasznaloKezelo();
            Program.foForm = new FoForm();
            // Opens the payroll window and answers its two dialogs with OK.
            SzamfejtesAlkalmazottForm form = TorzsadatokTests.MenuAblak<SzamfejtesAlkalmazottForm>(FoForm.MenuSzamfejtes, "OK", "OK");
            InditasTests.Mezo<Button>(form, "MentesButton").PerformClick();
            // Single throws unless exactly one current payroll exists for month 3.
            return Adatbazis.DB.AktualisSzamfejtesek(3, 3).Single();
        }

        private static void Mezo(string nyomtatvany, string akcio, string eazon)
        {
            // Numeric fields of at most 15 characters.
            NyomtatvanyTests.Mezo(nyomtatvany, akcio, eazon, "N", 15);
        }

        /// <summary>
        /// The menu entry's window: target folder, parameters, Létrehozás; the written forms' fields by form id
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> Keszit(int menu, Action<NyomtatvanyKeszitoForm> beallit = null)
        {
            string fajl = NyomtatvanyTests.Keszit(menu, new List<string>(), beallit);
            // ToDictionary throws if two written forms share an id.
            return XDocument.Load(fajl).Root.Elements(abev + "nyomtatvany").ToDictionary(
                n => n.Descendants(abev + "nyomtatvanyazonosito").Single().Value, NyomtatvanyTests.Mezok);
        }

        [Fact]
        public void Nyomtatvany08AHonapSzamfejtesebol()
        {
            MarciusiSzamfejtes();
            // The shipped field table: each field under the program's own key, sheets 08-13 per relationship
            Adatbazis.DB.vallalat.TELEFON = "(06 1) 234-5678 / 12";
            Adatbazis.DB.SaveDB(false, true);

            var szovegek = new List<string>();
            // The 08 export writes two forms: the summary and the per-person sheet.
            XElement[] nyomtatvanyok = XDocument.Load(NyomtatvanyTests.Keszit(FoForm.MenuNyomtatvany08, szovegek)).Root.Elements(abev + "nyomtatvany").ToArray();

            Assert.Equal(new[] { "1408A", "1408M" }, nyomtatvanyok.Select(n => n.Descendants(abev + "nyomtatvanyazonosito").Single().Value));
            var ceges = NyomtatvanyTests.Mezok(nyomtatvanyok[0]);
            var szemely = NyomtatvanyTests.Mezok(nyomtatvanyok[1]);
            Assert.Equal("1", ceges["maganszemelyek_szama"]);
            // 54000 is 27% of the 200 000 Ft wage; the per-person sheet shows the same amount.
            Assert.Equal("54000", ceges["szocho_ado_osseg_osszesen"]);
            // 10% of 200 000 Ft.
            Assert.Equal("20000", ceges["nyugdijjarulek_osszes"]);
            // 1,5% of 200 000 Ft in thousands
            Assert.Equal("3", ceges["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"]);
            // Only the first 15 characters are kept, which drops " / 12".
            Assert.Equal("(06 1) 234-5678", ceges["ugyintezo_telefonszama"]);
            Assert.Equal("54000", szemely["szocho_osszeg"]);
            Assert.Equal("8123456789", szemely["000001adoazonosito_jel_09"]);
            Assert.Contains("Túl hosszú szöveg a 'ugyintezo_telefonszama' mezőben (max.15), rövidítve lett!", szovegek.Last());
        }

        [Fact]
        public void Nyomtatvany08KulonAdozoOsszesenEgyszerusitettFoglalkoztatasMellett()
        {
            SZAMFEJT sz = MarciusiSzamfejtes();
            // Tax on the separately taxed items; the total tax field is expected to show it
            // unchanged.
            sz.NemOsszevonandoSZJA_ = 16000;
            sz.SZEJUT.Add(new SZEJUT { AdatlapSor = "167", OSSZEG = 100000, EGYEBAZ = 1 });
            // A privatisation item of the same run: the run's tax, worked out from its first item, counts once
            sz.SZEJUT.Add(new SZEJUT { AdatlapSor = "168", OSSZEG = 50000, EGYEBAZ = 1 });
            // The same person's simplified employment in the month comes after the dividend's payroll
            JOGVISZONY egyszerusitett = new JOGVISZONY { BELEPES = new DateTime(2014, 3, 10), FoglalkozasJellege = Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 };
            sz.JOGVISZONY.SZEMELY.JOGVISZONY.Add(egyszerusitett);
            egyszerusitett.SZAMFEJT.Add(new SZAMFEJT { AKTUALIS = true, IDOSZAK = 3, FOGJEL = Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6,
                VallalatTipus = Allando.VallalkozasTipusa.Tarsas1, SzamfejtesKezdet = new DateTime(2014, 3, 10), SzamfejtesVeg = new DateTime(2014, 3, 10) });
            Mezo("1408M", "osztalek_brutto_osszeg", "0D0001C001A");
            Mezo("1408M", "kulon_adozo_osszeg_osszesen", "0D0001C002A");
            Mezo("1408M", "kulon_adozo_ado_osszesen", "0D0001C003A");
            Adatbazis.DB.SaveDB(false, true);

            // Reads the per-person sheet.
            var mezok = Keszit(FoForm.MenuNyomtatvany08)["1408M"];

            Assert.Equal("100000", mezok["0D0001C001A"]);
            // 100000 + 50000, from both items.
            Assert.Equal("150000", mezok["0D0001C002A"]);
            Assert.Equal("16000", mezok["0D0001C003A"]);
        }

        [Fact]
        public void Nyomtatvany01ANegyedevCegautoAdojaval()
        {
            MarciusiSzamfejtes();
            // 51-90 kW, Euro 6 petrol, from February: 11 000 Ft a month
            Adatbazis.DB.vallalat.CegAutoAdo.Add(new CegAutoAdo { Rendszam = "ABC-123", Tol = new DateTime(2014, 2, 1), Ig = new DateTime(2014, 12, 31), KW = 80,
                KornyVedelmiOsztaly = Utils.Segedlet.CEGAUTOAdo_KVO.BenzinesEuro6, TulajdoniHanyad = 100, HaviAdoOsszege = 11000 });
            Mezo("1401", "szam_cegauto_ado_ho_01", "0B0001C001A");
            Mezo("1401", "szam_cegauto_ado_ho_02", "0B0001C002A");
            Mezo("1401", "fizetendo_cegauto_ado_osszesen", "0B0001C003A");
            Mezo("1401", "db_90_5_ho_03", "0B0001C004A");
            Adatbazis.DB.SaveDB(false, true);

            // Sets the window's first numeric box to 1 before the form is made.
            var mezok = Keszit(FoForm.MenuNyomtatvany01, f => f.Controls[0].Controls.OfType<NumericUpDown>().First().Value = 1)["1401"];

            // The car's tax starts in February, so no January value is written.
            Assert.False(mezok.ContainsKey("0B0001C001A"));
            Assert.Equal("11000", mezok["0B0001C002A"]);
            // February and March: 2 × 11000.
            Assert.Equal("22000", mezok["0B0001C003A"]);
            // A count of one car for month 3.
            Assert.Equal("1", mezok["0B0001C004A"]);
        }

        /// <summary>
        /// The rows of a dBase file, each a field name → trimmed text map
        /// </summary>
        private static List<Dictionary<string, string>> DBaseSorok(string fajl)
        {
            byte[] b = File.ReadAllBytes(fajl);
            // dBase header: the record count is a 32-bit value at byte 4, and the header and
            // record lengths are 16-bit values at bytes 8 and 10.
            int sorokSzama = BitConverter.ToInt32(b, 4), fejHossz = BitConverter.ToInt16(b, 8), sorHossz = BitConverter.ToInt16(b, 10);
            var mezok = new List<Tuple<string, int>>();
            // Field descriptors are 32 bytes each, from byte 32 up to the 0x0D terminator. Each
            // holds an 11-byte, null-padded name and, at byte 16, the field width.
            for (int p = 32; b[p] != 0x0D; p += 32)
                mezok.Add(Tuple.Create(Encoding.ASCII.GetString(b, p, 11).TrimEnd('\0'), (int)b[p + 16]));
            var sorok = new List<Dictionary<string, string>>();
            for (int i = 0; i < sorokSzama; i++)
            {
                // Records follow the header at a fixed length; the +1 skips each record's leading
                // deletion flag byte.
                int p = fejHossz + i * sorHossz + 1;
                var sor = new Dictionary<string, string>();
                foreach (var m in mezok)
                {
                    // Decoded with code page 852 and trimmed, so padded fields compare as bare
                    // values.
                    sor[m.Item1] = Encoding.GetEncoding(852).GetString(b, p, m.Item2).Trim();
                    p += m.Item2;
                }
                sorok.Add(sor);
            }
            return sorok;
        }

        [Fact]
        public void FokonyviAtadasKoltseghelyenkentBontva()
        {
            // Zeroes the menu-made payroll's social tax, so only the three 1000 payrolls below add
            // up.
            MarciusiSzamfejtes().SzocHoOsszeg = 0;
            // Payrolls in two cost centres and one without: the split debit side gets a row per cost centre, balancing the credit
            VALLAL ceg = Adatbazis.DB.vallalat;
            JOGVISZONY jogviszony = ceg.SZEMELY.Single().JOGVISZONY.Single();
            // The null pass adds a payroll with no cost centre.
            foreach (string kod in new[] { "K1", "K2", null })
            {
                KTGHELY ktghely = kod == null ? null : new KTGHELY { Kod = kod, KTGNEV = "Költséghely " + kod };
                if (ktghely != null)
                    ceg.KTGHELY.Add(ktghely);
                // Saved inside the loop, before the new cost centre's KTGHELYAZON is read for its
                // payroll.
                Adatbazis.DB.SaveDB(false, true);
                jogviszony.SZAMFEJT.Add(new SZAMFEJT { AKTUALIS = true, IDOSZAK = 3, FOGJEL = Allando.FoglalkoztatasJellege.Alkalmazott2, SzocHoOsszeg = 1000,
                    KoltsegHely = ktghely == null ? (int?)null : ktghely.KTGHELYAZON });
            }
            KontirElem szocho = new KontirElem { ID = 14, KepernyoSorrend = "14" };
            Adatbazis.DB.DbForintBer.KontirElem.AddObject(szocho);
            ceg.KontirElemAdat.Add(new KontirElemAdat { KontirElem = szocho, KonyvNaplo = "B", TartozikSzamla = "5611", KovetelSzamla = "4731",
                TartozikKoltseghelyBontva = true, KovetelKoltseghelyBontva = false, Szoveg = "Szocho", DinamukisAzon = "1" });
            // A second entry of the same screen line, split on both sides: each entry keeps its own header
            ceg.KontirElemAdat.Add(new KontirElemAdat { KontirElem = szocho, KonyvNaplo = "B", TartozikSzamla = "5612", KovetelSzamla = "4732",
                TartozikKoltseghelyBontva = true, KovetelKoltseghelyBontva = true, Szoveg = "Szocho", DinamukisAzon = "2" });
            Adatbazis.DB.SaveDB(false, true);
            string mappa = Path.Combine(Path.GetTempPath(), "BerFokonyv_" + Guid.NewGuid().ToString("N"));

            // Answers the transfer's dialogs with OK.
            using (new DialogusValaszolo("OK"))
            {
                Program.foForm.MenuKivalasztas("", FoForm.MenuAtadasFokonyvbe);
                AtadasFokonyvbeForm form = Application.OpenForms.OfType<AtadasFokonyvbeForm>().Last();
                InditasTests.Mezo<TextBox>(form, "programHelyeTextBox").Text = mappa;
                InditasTests.Mezo<Button>(form, "OKButton").PerformClick();
                form.Close();
            }

            // Rows of the first entry: one credit of 3 × 1000, and a debit for each cost centre,
            // the one without a centre ending in a blank. Sorting makes the written order
            // irrelevant.
            Assert.Equal(new[] { "K 4731 3000.00 ", "T 5611 1000.00 ", "T 5611 1000.00 K1", "T 5611 1000.00 K2" },
                DBaseSorok(Path.Combine(mappa, "FELNT.DBF")).Where(t => t["SORSZAM"] == "1").Select(t => t["TK"] + " " + t["FOKSZAM"] + " " + t["OSSZ"] + " " + t["GYUJTO"]).OrderBy(t => t));
            // One header row for each entry, two in all.
            Assert.Equal(2, DBaseSorok(Path.Combine(mappa, "FELNF.DBF")).Count);
        }

        [Fact]
        public void FokonyviAtadasAzOsszesitoSorabol()
        {
            MarciusiSzamfejtes();
            // Totals line 14 is the social contribution tax
            KontirElem szocho = new KontirElem { ID = 14, KepernyoSorrend = "14" };
            Adatbazis.DB.DbForintBer.KontirElem.AddObject(szocho);
            // Neither side is split, and the entry has no text.
            Adatbazis.DB.vallalat.KontirElemAdat.Add(new KontirElemAdat { KontirElem = szocho, KonyvNaplo = "B", TartozikSzamla = "5611", KovetelSzamla = "4731",
                TartozikKoltseghelyBontva = false, KovetelKoltseghelyBontva = false, Szoveg = "" });
            Adatbazis.DB.SaveDB(false, true);
            string mappa = Path.Combine(Path.GetTempPath(), "BerFokonyv_" + Guid.NewGuid().ToString("N"));

            using (var valaszolo = new DialogusValaszolo("OK"))
            {
                Program.foForm.MenuKivalasztas("", FoForm.MenuAtadasFokonyvbe);
                AtadasFokonyvbeForm form = Application.OpenForms.OfType<AtadasFokonyvbeForm>().Last();
                InditasTests.Mezo<TextBox>(form, "programHelyeTextBox").Text = mappa;
                InditasTests.Mezo<Button>(form, "OKButton").PerformClick();
                form.Close();
                // Checked inside the block, while the responder still holds the dialog texts.
                Assert.Contains("1 könyvelési tétel átadása elkészült!", valaszolo.Szovegek.Last());
            }

            var fej = DBaseSorok(Path.Combine(mappa, "FELNF.DBF")).Single();
            // Header row as written: journal B, entry 1, month 03 and a text that appears
            // shortened.
            Assert.Equal(new[] { "B", "1", "14", "03", "31", "Bérfelad03", "Szociális hozzájárulási a" },
                new[] { fej["NAPLO"], fej["SORSZAM"], fej["BIZEV"], fej["HONAP"], fej["BIZDAT"], fej["BIZSZAM"], fej["SZOVEG"] });
            var tetelek = DBaseSorok(Path.Combine(mappa, "FELNT.DBF"));
            // Both sides carry the 54000 social tax of the March payroll.
            Assert.Equal(new[] { "K 4731 54000.00", "T 5611 54000.00" }, tetelek.Select(t => t["TK"] + " " + t["FOKSZAM"] + " " + t["OSSZ"]).OrderBy(t => t));
            // A parameter file is written next to the DBF files.
            Assert.True(File.Exists(Path.Combine(mappa, "FELAD.PAR")));
        }
    }
}
