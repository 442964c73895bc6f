/*
 * UI-level tests for the payroll program's reports, returns and bank transfer files, each run
 * against a fresh database. Adatok seeds one employment with a March payroll and opens the main
 * window. Most tests then pick a menu entry through Program.foForm, find the newest window of the
 * expected type and wait until it has filled. They then assert on the report rows, or on the "KEY:
 * value" lines of an RTF document. DialogusValaszolo supplies the button answers for dialogs
 * raised along the way, and some tests call the report or writer classes directly instead of going
 * through the menu.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace Ber.Tests
{
    public class RiportokTests
    {
        /// <summary>
        /// An employment since 2014.01.01 with 20 days of leave, and its March payroll: 3 days of paid leave,
        /// 2 days of leave redeemed in cash and the given health-insurance benefits (settlement line of a shipped
        /// benefit type, amount); the main window on March
        /// </summary>
        internal static SZAMFEJT Adatok(params object[] ellatasok)
        {
            // Every test starts here, so each one gets a new database and new static state
            // (Globalis, Program.foForm) instead of seeing data left by an earlier test.
            AdatbazisTests.UjAdatbazis();
            JOGVISZONY jogviszony = AdatbazisTests.CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 1, 1));
            // The 20-day entitlement is the basis of the remainder checks: 20 minus 3 days taken
            // minus 2 redeemed in cash gives the 15 asserted as Maradek.
            jogviszony.ALAPSZAB = 20;
            jogviszony.SZEMELY.TAJ = "123456789";
            SZAMFEJT szamfejt = new SZAMFEJT { AKTUALIS = true, IDOSZAK = 3, SzamfejtesKezdet = new DateTime(2014, 3, 1), SzamfejtesVeg = new DateTime(2014, 3, 31) };
            szamfejt.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = 17, NapokSzama = 3 });
            szamfejt.SZNEMREND.Add(new SZNEMREND { NEMRAZ = 5, NEMRJELL = Allando.NemRendszJelleg.SzabadsagMegv5, NAPOK = 2, OSSZEG = 20000 });
            // The arguments come in pairs: an even index holds a benefit code string and the next
            // one a boxed decimal amount. An int amount fails the (decimal) cast, and an odd count
            // runs past the array's end. Single throws unless the code occurs exactly once in
            // TBELLATAS.
            for (int i = 0; i < ellatasok.Length; i += 2)
                szamfejt.SZTBEL.Add(new SZTBEL { TBELLATAS = Adatbazis.DB.DbForintBer.TBELLATAS.AsEnumerable().Single(t => t.BEVKOD == (string)ellatasok[i]), ELLATAS = (decimal)ellatasok[i + 1] });
            jogviszony.SZAMFEJT.Add(szamfejt);
            // The payroll is saved before the globals and the main window are set up, so the
            // window and the reports read it from the database.
            Adatbazis.DB.SaveDB(false, true);
            Globalis.Tulajdonos = new Tulajdonos();
            Globalis.AktualisHonapInt = 3;
            // The main window is built only after the owner and the current month 3 are set, which
            // matches the payroll's IDOSZAK of 3.
            Program.foForm = new FoForm();
            return szamfejt;
        }

        /// <summary>
        /// The report window opened from the menu, once it shows its data: the main data source's rows
        /// </summary>
        private static DataTable RiportSorok(int menu)
        {
            Program.foForm.MenuKivalasztas("", menu);
            // Last takes the most recently opened report window, in case earlier ones are still
            // open.
            RiportForm form = Application.OpenForms.OfType<RiportForm>().Last();
            // Waits until the viewer has been given a data source, because the report fills in
            // after the menu call returns.
            DialogusValaszolo.Var(() => form.ReportViewer.LocalReport.DataSources.Count > 0);
            DataTable tabla = ReportViewer.Tabla(form.ReportViewer.LocalReport.DataSources.Single(d => d.Name == "DataSet").Value);
            // The rows are taken out before the window is closed, and the returned table is used
            // after that.
            form.Close();
            return tabla;
        }

        [Fact]
        public void SzabadsagHaviBontasAJogcimSoraiban()
        {
            Adatok();
            // Single also asserts that the seeded data gives exactly one row.
            DataRow sor = RiportSorok(FoForm.MenuSzabadsagHavi).Rows.Cast<DataRow>().Single();
            Assert.Equal("Fizetett szabadság", sor["Jogcim"]);
            Assert.Equal(3m, sor["Honap3"]);
            Assert.Equal(0m, sor["Honap4"]);
            Assert.Equal(20m, sor["OsszesKiveheto"]);
            Assert.Equal(15m, sor["Maradek"]);
        }

        [Fact]
        public void SzabadsagOsszesitoAMaradekot()
        {
            Adatok();
            DataRow sor = RiportSorok(FoForm.MenuSzabadsagOsszesito).Rows.Cast<DataRow>().Single();
            Assert.Equal("Kovács Árpád", sor["SzemelyNev"]);
            Assert.Equal(3m, sor["Kivet"]);
            Assert.Equal(2m, sor["PenzbenMegvaltott"]);
            Assert.Equal(15m, sor["Maradek"]);
        }

        [Fact]
        public void SzemelyekJogviszonyonkent()
        {
            Adatok();
            DataRow sor = RiportSorok(FoForm.MenuSzemelyek).Rows.Cast<DataRow>().Single();
            Assert.Equal("Kovács Árpád", sor["SzemelyNev"]);
            // The stored TAJ 123456789 is expected back in groups of three digits.
            Assert.Equal("123 456 789", sor["TAJ"]);
            Assert.Equal("2014.01.01.", sor["Beleps"]);
            Assert.Equal("Alkalmazott", sor["FoglJelleg"]);
        }

        /// <summary>
        /// Sick pay 601003 and 601109: the 1% refund counts each once, one third of the sick pay is taken off;
        /// a 603001 amount is taken off in E46 and in the balance line F19 alike
        /// </summary>
        [Fact]
        public void TBKifizetohelyiElszamolasKitoltve()
        {
            // The 603001 benefit is built in memory, not looked up in TBELLATAS, so it is added
            // after Adatok and saved a second time.
            Adatok("601003", 30000m, "601109", 10000m).SZTBEL.Add(new SZTBEL { TBELLATAS = new TBELLATAS { ELLAZON = 30, BEVKOD = "603001" }, ELLATAS = 5000m });
            Adatbazis.DB.SaveDB(false, true);
            using (DialogusValaszolo valaszolo = new DialogusValaszolo("OK"))
            {
                Program.foForm.MenuKivalasztas("", FoForm.MenuTBKifizetohelyi);
                TBKifizetohelyiElszamolasForm form = Application.OpenForms.OfType<TBKifizetohelyiElszamolasForm>().Last();
                CustomControls.RTFViewer viewer = InditasTests.Mezo<CustomControls.RTFViewer>(form, "RTFViewer");
                // Waits for the document to hold the sick pay line, then for exactly one dialog to
                // have been answered with OK.
                DialogusValaszolo.Var(() => viewer.Szoveg.Contains("601003"));
                DialogusValaszolo.Var(() => valaszolo.Szovegek.Count == 1);
                string[] sorok = viewer.Szoveg.Split('\n');
                Assert.Contains("CEGNEV: Teszt Kft.", sorok);
                Assert.Contains("601003: 30 000", sorok);
                // Worked figures: the 1% refund on 30 000 + 10 000 is 400, so E30 is 40 400.
                // Taking off 10 000 (a third of 30 000) and the 5 000 of 603001 leaves 25 400 for
                // both E46 and F19.
                Assert.Contains("601201: 400", sorok);
                Assert.Contains("602001: 10 000", sorok);
                Assert.Contains("E30: 40 400", sorok);
                Assert.Contains("E46: 25 400", sorok);
                // 601001 has no amount here, but its line is still expected, with an empty value.
                Assert.Contains("601001: ", sorok);
                Assert.Contains("F12: 0", sorok);
                Assert.Contains("F16: 5 000", sorok);
                Assert.Contains("F19: 25 400", sorok);
                form.Close();
            }
        }
    
        /// <summary>
        /// DEMO: the transfer window opens on the month's transfers, but no format can be chosen and OK is off
        /// </summary>
        [Fact]
        public void ElektronikusUtalasDemobanLetiltva()
        {
            SZAMFEJT szamfejt = Adatok();
            // The amount to pay and an account number are set so the month has one transfer of 150
            // 000 to list.
            szamfejt.KifizetedoOsszeg = 150000;
            szamfejt.JOGVISZONY.SZEMELY.BANKSZ = "117730161111111800000000";
            Adatbazis.DB.SaveDB(false, true);
            Program.foForm.MenuKivalasztas("", FoForm.MenuElektronikusUtalas);
            ElektronikusUtalasForm form = Application.OpenForms.OfType<ElektronikusUtalasForm>().Last();
            // Reads the form's Atutalandok list to check that it holds exactly one transfer, with
            // the payable amount.
            Assert.Equal(150000m, InditasTests.Mezo<System.Collections.Generic.List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem>>(form, "Atutalandok").Single().Osszeg);
            Assert.False(InditasTests.Mezo<Button>(form, "OKButton").Enabled);
            Assert.False(InditasTests.Mezo<RadioButton>(form, "OTP178RadioButton").Enabled);
            form.Close();
        }

        /// <summary>
        /// The four bank transfer writers, each given two transfers: the file read back holds a record per transfer
        /// with its amount, and the total
        /// </summary>
        [Fact]
        public void BankiUtalasFajlok()
        {
            Adatok();
            var atutalandok = new System.Collections.Generic.List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> {
                new CustomControls.AtutalasiMegbizasControl.AtutalandoElem { Nev = "Kovács Árpád", Szamlaszam = "1177301611111118", Osszeg = 150000, Kozlemeny = "Munkabér 2014.03" },
                new CustomControls.AtutalasiMegbizasControl.AtutalandoElem { Nev = "Szabó Őrs", Szamlaszam = "11773016-22222228-12345678", Osszeg = 90500, Kozlemeny = "Munkabér 2014.03" } };
            // A new folder under a GUID name keeps the four output files apart from other runs.
            string mappa = Path.Combine(Path.GetTempPath(), "BerUtalas_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mappa);
            // Supplies OK answers, up to four of them, for dialogs the writers raise.
            using (new DialogusValaszolo("OK", "OK", "OK", "OK"))
            {
                new ElectraEUtalas(atutalandok).Elkeszit(mappa);
                new ElectraCSUtalas(atutalandok).Elkeszit(mappa);
                new TagoltUtalas(atutalandok).Elkeszit(mappa);
                // The OTP writer alone takes a date, which the header line is expected to carry.
                new EOTP178Utalas(atutalandok).Elkeszit(mappa, new DateTime(2014, 4, 1));
            }
            // Reads a written file named Utalas201403 plus a suffix in the given code page and
            // splits it into CRLF lines, dropping empty ones.
            Func<string, int, string[]> sorok = (nev, kodlap) => File.ReadAllText(Path.Combine(mappa, "Utalas201403" + nev), Encoding.GetEncoding(kodlap)).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            // The EDIFACT file is read as ISO-8859-2 (code page 28592) and split on the apostrophe
            // segment terminator, so each array item is one segment.
            string[] edifact = File.ReadAllText(Path.Combine(mappa, "Utalas201403.edi"), Encoding.GetEncoding(28592)).Split('\'');
            // 240 500 is the sum 150 000 + 90 500.
            Assert.Equal("MOA+9:240500:HUF", edifact[7]);
            // The hyphens are stripped from the second account number, and the record is numbered
            // 2 (SEQ++2).
            Assert.Equal(new[] { "SEQ++2", "MOA+9:90500:HUF", "FII+BF+117730162222222812345678", "NAD+BE+++Szabó Őrs" }, edifact.Skip(16).Take(4));
            Assert.Equal("UNT+21+1", edifact[22]);

            string[] cs = sorok("_cs.txt", 1250);
            // Four lines: a header, one record for each transfer and a closing total line.
            Assert.Equal(4, cs.Length);
            Assert.StartsWith("01ATUTAL0", cs[0]);
            // Record layout: "02", a six-digit sequence number, the amount zero-padded to 10
            // digits, the 16-digit account zero-padded to 24, the name padded to 35 and the remark
            // padded to 70.
            Assert.Equal("02000001" + "0000150000" + "117730161111111800000000" + "Kovács Árpád".PadRight(35) + "Munkabér 2014.03".PadRight(70), cs[1]);
            Assert.Equal("030000020000000000240500", cs[3]);

            // Semicolon-separated lines, one per transfer, with the company name first and an
            // empty second field.
            Assert.Equal(new[] { "Teszt Kft.;;Kovács Árpád;117730161111111800000000;150000;Munkabér 2014.03",
                "Teszt Kft.;;Szabó Őrs;117730162222222812345678;90500;Munkabér 2014.03" }, sorok("_tagolt.txt", 1250));

            string[] otp = sorok("_otp178.txt", 1250);
            // Every line of the OTP file must be exactly 178 characters long.
            Assert.All(otp, s => Assert.Equal(178, s.Length));
            // The date passed in, as yyyyMMdd, followed by the company name, starts at offset 41.
            Assert.Equal("20140401Teszt Kft.", otp[0].Substring(41, 18));
            Assert.StartsWith("020000020000090500117730162222222812345678Szabó Őrs", otp[2]);
            Assert.StartsWith("030000020000000000240500 ", otp[3]);
        }
    
        /// <summary>
        /// The RTF document of the report window opened from the menu, once filled, as lines
        /// </summary>
        private static string[] RTFSorok(int menu, params string[] gombok)
        {
            using (new DialogusValaszolo(gombok))
            {
                // The menu call runs inside the responder's using block, so dialogs raised while
                // the document is built get the given answers.
                Program.foForm.MenuKivalasztas("", menu);
                RTFRiportForm form = Application.OpenForms.OfType<RTFRiportForm>().Last();
                // The document counts as filled once it contains "NEV". The text is read after the
                // window is closed.
                DialogusValaszolo.Var(() => form.RTFViewer.Szoveg.Contains("NEV"));
                form.Close();
                return form.RTFViewer.Szoveg.Split('\n');
            }
        }

        [Fact]
        public void BejelentesIgazolasABelepesrol()
        {
            SZAMFEJT szamfejt = Adatok();
            // Sets the fields that the registration document is expected to echo in its _U lines.
            szamfejt.JOGVISZONY.JOGCIMAZON = "20";
            szamfejt.JOGVISZONY.FEORSZAM = "2511";
            szamfejt.JOGVISZONY.HETIMIDO = 40;
            Adatbazis.DB.SaveDB(false, true);
            string[] sorok = RTFSorok(FoForm.MenuBejelentesIgazolas, "OK", "OK");
            Assert.Contains("NEV: Kovács Árpád", sorok);
            Assert.Contains("BELEPES_NAPJA_U: 2014.01.01.", sorok);
            Assert.Contains("JOGVISZONYKOD_U: 20", sorok);
            Assert.Contains("FEOR_U: 2511", sorok);
            // The weekly hours are expected with a decimal comma, two decimals and a leading pad
            // space.
            Assert.Contains("HETI_MUNKAIDO_U:  40,00", sorok);
            Assert.Contains("VALTOZAS_HATALY: 2014.01.01.", sorok);
            Assert.Contains("KILEPES_NAPJA_R: ", sorok);
        }
    
        /// <summary>
        /// A 200 000 Ft wage and a benefit on sheet row 2 (cost statement "without receipt B", sheet code 2): the
        /// wage row, the 16% tax on it, row 2 with its columns and code
        /// </summary>
        [Fact]
        public void KilepoAdatlapKitoltve()
        {
            SZAMFEJT szamfejt = Adatok();
            szamfejt.AlapBer = 200000;
            szamfejt.SZJAMerteke = 32000;
            // A benefit on sheet row 2: 50 000 paid, with a 45 000 tax base. The 5 000 expected on
            // 2-C is the difference between the two.
            szamfejt.SZEJUT.Add(new SZEJUT { EGYEBAZ = 1, AdatlapSor = "2", OSSZEG = 50000, AdoAlap = 45000 });
            szamfejt.JOGVISZONY.KILEPES = new DateTime(2014, 3, 31);
            szamfejt.JOGVISZONY.KTGELSZ = Allando.KoltsegelszamoloasiNyilatkozat.BizNelkulB5;
            // Another run with a dividend and a privatisation item: its tax, worked out from its first item, counts once
            szamfejt.JOGVISZONY.SZAMFEJT.Add(new SZAMFEJT { AKTUALIS = true, IDOSZAK = 3, NemOsszevonandoSZJA_ = 16000,
                SZEJUT = { new SZEJUT { EGYEBAZ = 1, AdatlapSor = "167", OSSZEG = 100000 }, new SZEJUT { EGYEBAZ = 1, AdatlapSor = "168", OSSZEG = 50000 } } });
            Adatbazis.DB.SaveDB(false, true);
            string[] sorok = RTFSorok(FoForm.MenuKilepoAdatlap, "OK");
            Assert.Contains("NEV: Kovács Árpád", sorok);
            Assert.Contains("MUNKAVISZONY_MEGSZUN_DATUM: 2014.03.31.", sorok);
            // Worked figures: 17-D is 200 000 wage + 45 000 tax base = 245 000, and 29-B is 16% of
            // that, 39 200. 55-B repeats SZJAMerteke, and 176-C is the other run's 16 000 counted
            // once.
            Assert.Contains("1-D: 200 000", sorok);
            Assert.Contains("2: 2", sorok);
            Assert.Contains("2-B: 50 000", sorok);
            Assert.Contains("2-C: 5 000", sorok);
            Assert.Contains("17-D: 245 000", sorok);
            Assert.Contains("29-B: 39 200", sorok);
            Assert.Contains("55-B: 32 000", sorok);
            Assert.Contains("176-C: 16 000", sorok);
            // The earlier-income field is expected to be present but empty.
            Assert.Contains("KORABBI_JOV: ", sorok);
        }
    
        /// <summary>
        /// Foreign income carried over from an earlier sheet (row 15): the dialog shows it, and the foreign tax typed
        /// there goes to row 26
        /// </summary>
        [Fact]
        public void KilepoAdatlapKulfoldiAdoval()
        {
            SZAMFEJT szamfejt = Adatok();
            // A stored 15-D value stands for income carried over from an earlier sheet.
            szamfejt.JOGVISZONY.KilepoAdatlapAdat.Add(new KilepoAdatlapAdat { Cimke = "15-D", SzamErtek = 100000 });
            Adatbazis.DB.SaveDB(false, true);
            // Stays 0 unless the callback saw the foreign-tax form, so the later assertion also
            // proves that the dialog opened.
            decimal sor15 = 0;
            using (new DialogusValaszolo("OK", "OK (Ctrl-Ent)")
            {
                Kitolto = f =>
                {
                    // Kitolto is called with forms as they open. Only the foreign-tax form is read
                    // from and typed into.
                    if (f is KilepoAdatlapKulfoldiForm)
                    {
                        // Reads Sor12CalcBox and types 15 000 into Sor28CalcBox. The test expects
                        // these to appear on the sheet as 15-D and 26-B.
                        sor15 = InditasTests.Mezo<CalcBox>(f, "Sor12CalcBox").ValueDecimal;
                        InditasTests.Mezo<CalcBox>(f, "Sor28CalcBox").ValueDecimal = 15000;
                    }
                }
            })
            {
                Program.foForm.MenuKivalasztas("", FoForm.MenuKilepoAdatlap);
                RTFRiportForm form = Application.OpenForms.OfType<RTFRiportForm>().Last();
                DialogusValaszolo.Var(() => form.RTFViewer.Szoveg.Contains("NEV"));
                form.Close();
                string[] sorok = form.RTFViewer.Szoveg.Split('\n');
                Assert.Equal(100000m, sor15);
                Assert.Contains("15-D: 100 000", sorok);
                Assert.Contains("26-B: 15 000", sorok);
            }
        }

        /// <summary>
        /// Leave taken beyond the entitlement (1 day withdrawn) offsets the days redeemed in cash; listing every
        /// code skips the codes without days, while one chosen code is listed even without days
        /// </summary>
        [Fact]
        public void SzabadsagSzabalyok()
        {
            SZAMFEJT szamfejt = Adatok();
            // The withdrawn day enters as a -10 000 item with 1 day. It brings cash redemption
            // from 2 down to 1 and raises the remainder from 15 to 16 (20 - 3 - 1).
            szamfejt.SZNEMREND.Add(new SZNEMREND { NEMRAZ = 7, NEMRJELL = Allando.NemRendszJelleg.TulvettSzabadsag7, NAPOK = 1, OSSZEG = -10000 });
            Adatbazis.DB.SaveDB(false, true);

            // Here the reports are built directly and their single data source is read, without
            // opening a window.
            DataRow osszesito = ReportViewer.Tabla(new SzabadsagOsszesitoRiport(false, true).AdatForras().Single().Value).Rows[0];
            Assert.Equal(1m, osszesito["PenzbenMegvaltott"]);
            Assert.Equal(16m, osszesito["Maradek"]);

            // TavolletAzon -1 lists every code, and only code 17, the one with leave days, comes
            // out as a row.
            DataTable mind = ReportViewer.Tabla(new SzabadsagHaviBontasRiport(false, true) { TavolletAzon = -1 }.AdatForras().Single().Value);
            Assert.Equal("Fizetett szabadság", mind.Rows.Cast<DataRow>().Single()["Jogcim"]);
            Assert.Equal(16m, mind.Rows[0]["Maradek"]);
            // Code 18 has no days in this data, yet choosing it alone still gives exactly one row.
            DataTable egy = ReportViewer.Tabla(new SzabadsagHaviBontasRiport(false, true) { TavolletAzon = 18 }.AdatForras().Single().Value);
            Assert.Equal(1m, egy.Rows.Cast<DataRow>().Single()["PenzbenMegvaltott"]);
        }
    }
}
