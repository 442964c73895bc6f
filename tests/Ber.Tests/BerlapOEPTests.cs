/*
 * The payroll sheet and the health-insurance employer's certificate are checked the way a user
 * reaches them. A helper sets up one employee with a March payroll computed by the engine and a
 * main window; tests then choose menus, answer dialogs with DialogusValaszolo, type into grids,
 * press buttons found by name and read the report data sources back as tables through
 * ReportViewer.Tabla. Two tests skip the windows and call the report classes' AdatForras directly.
 * The expected amounts follow from the 200 000 Ft monthly wage set in the helper and the items
 * each test adds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Xml.Linq;
using Xunit;

namespace Ber.Tests
{
    public class BerlapOEPTests
    {
        /// <summary>
        /// An employee with 200 000 Ft monthly wage, 40 hours a week, and the March payroll made by the engine;
        /// the main window on March
        /// </summary>
        private static SZAMFEJT Szamfejtes()
        {
            AdatbazisTests.UjAdatbazis();
            JOGVISZONY jogviszony = AdatbazisTests.CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 1, 1));
            jogviszony.HAVIBER = 200000;
            jogviszony.HETIMIDO = 40;
            jogviszony.TavolletiDijSzamitasiMod = "T";
            // The nine-digit TAJ is checked later both as stored and grouped by threes on the
            // certificate.
            jogviszony.SZEMELY.TAJ = "123456789";
            // The current company, set by CegSzemelyJogviszony, gets one calendar row for each
            // month of 2014.
            for (short h = 1; h <= 12; h++)
                Adatbazis.DB.vallalat.NAPTAR.Add(new NAPTAR { HONAP = h, EVSZAM = 2014 });
            // JOGAZON is already known because the helper saved the employment.
            SZAMFEJT sz = new SZAMFEJT { JOGAZON = jogviszony.JOGAZON };
            Adatbazis.DB.DbForintBer.AddToSZAMFEJT(sz);
            // The month, owner and user are set before the engine runs; Szamol then computes the
            // March payroll into sz and the save stores it.
            Globalis.AktualisHonapInt = 3;
            Globalis.Tulajdonos = new Tulajdonos();
            Globalis.Felhasznalo = new FelhasznaloKezelo();
            new SzamfejtesAlkalmazott(sz, 3, false).Szamol();
            Adatbazis.DB.SaveDB(false, true);
            // The main window is made after the save, so the menus the tests choose work on the
            // finished payroll.
            Program.foForm = new FoForm();
            return sz;
        }

        /// <summary>
        /// Single fails the test when no data source, or more than one, has the name.
        /// </summary>
        private static DataTable Tabla(ReportViewer viewer, string nev)
        {
            return ReportViewer.Tabla(viewer.LocalReport.DataSources.Single(d => d.Name == nev).Value);
        }

        /// <summary>
        /// March with 3 days of paid leave (10-12) besides the public holiday (15): the absences by the names of the
        /// absence types that a new database holds
        /// </summary>
        [Fact]
        public void BerlapAMenubol()
        {
            SZAMFEJT sz = Szamfejtes();
            sz.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = 17, TOL = 10, IG = 12, NapokSzama = 3, OrakSzama = 24, FIZETETT = true });
            // Sick pay (line 601003) of the benefit types that a new database holds, paid with the wage
            sz.SZTBEL.Add(new SZTBEL { ELLAZON = 3, ELLATAS = 30000 });
            // The payroll is computed again after the leave and sick pay are added, so the stored
            // amounts include them.
            new SzamfejtesAlkalmazott(sz, 3, false).Szamol();
            Adatbazis.DB.SaveDB(false, true);
            // Any modal dialog that opens while the report loads is answered with OK, or closed.
            using (new DialogusValaszolo("OK"))
            {
                Program.foForm.MenuKivalasztas("Bérlap", FoForm.MenuBerlap);
                RiportForm form = Application.OpenForms.OfType<RiportForm>().Last();
                // Pumps messages for up to 20 seconds until the window has filled the viewer's
                // data sources.
                DialogusValaszolo.Var(() => form.ReportViewer.LocalReport.DataSources.Count > 0);
                DataRow sor = Tabla(form.ReportViewer, "DataSet").Rows[0];
                Assert.Equal("Kovács Árpád", sor["SzemelyNev"]);
                Assert.Equal("200 000 Ft/hó", sor["Alapber"]);
                // 18 of 21 working days worked, the rest is the leave's pay
                Assert.Equal(171429m, sor["LeodlgozottBer"]);
                Assert.Equal(161000m, sor["Kifizetendo"]);
                Assert.Equal("Táppénz (601003)", Tabla(form.ReportViewer, "TBellatas").Rows[0]["Nev"]);
                DataRow nyugdij = Tabla(form.ReportViewer, "Egyenijarulek").Rows.Cast<DataRow>().First();
                Assert.Equal("Nyugdíjjárulék:", nyugdij["Nev"]);
                // 20 000 is a tenth of the 200 000 wage; the employer's 54 000 below is 27% of it.
                Assert.Equal(20000m, nyugdij["Osszeg"]);
                Assert.Equal(54000m, Tabla(form.ReportViewer, "Munkaltatoi").Rows[0]["Osszeg"]);
                Assert.Equal(new[] { "Fizetett szabadság 10-12", "Munkaszüneti nap 15-15" },
                    Tabla(form.ReportViewer, "Tavollet").Rows.Cast<DataRow>().Select(r => r["Nev"] + " " + r["Tol"] + "-" + r["Ig"]));
                // NapErtek is formatted text with a decimal comma, while OraErtek is the 24 hours
                // given on the absence, as a number.
                Assert.Equal("3,00", Tabla(form.ReportViewer, "MunkaNapOra").Rows.Cast<DataRow>().Single(r => (string)r["Nev"] == "Fizetett szabadság")["NapErtek"]);
                Assert.Equal(24m, Tabla(form.ReportViewer, "MunkaNapOra").Rows.Cast<DataRow>().Single(r => (string)r["Nev"] == "Fizetett szabadság")["OraErtek"]);
                form.Close();
            }
        }

        /// <summary>
        /// The EKHO bases are worked back from the amounts at their rates: 1 600 Ft at 1,6% is 100 000 Ft;
        /// cash payment is rounded to 5 Ft
        /// </summary>
        [Fact]
        public void BerlapEKHOAlapEsKeszpenzKerekites()
        {
            SZAMFEJT sz = Szamfejtes();
            sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg = 1600;
            sz.EKHOSZJAMaganszemelyOszeg = 950;
            sz.KifizetedoOsszeg = 131003;
            sz.BERFIZMOD = Allando.BerfizetesModja.Keszpenz1;
            Adatbazis.DB.SaveDB(false, true);
            // The report is built straight from the stored payroll, without rerunning the engine,
            // so the amounts set above reach it unchanged.
            BerlapRiport riport = new BerlapRiport(sz.SZAMFAZON, Ber.Szamfejtes.Tipus.Alkalmazott);
            DataTable jarulekok = ReportViewer.Tabla(riport.AdatForras().Single(d => d.Name == "Egyenijarulek").Value);
            Assert.Equal(100000m, jarulekok.Rows.Cast<DataRow>().Single(r => (string)r["Nev"] == "EKHO term. egészségbizt. járulék:")["Alap"]);
            // 950 Ft giving a 10 000 Ft base means a 9.5% rate.
            Assert.Equal(10000m, jarulekok.Rows.Cast<DataRow>().Single(r => (string)r["Nev"] == "EKHO SZJA:")["Alap"]);
            DataRow sor = ReportViewer.Tabla(riport.AdatForras().Single(d => d.Name == "DataSet").Value).Rows[0];
            // 131 003 rounds to the nearest multiple of 5, 131 005; the 2 Ft gap is the rounding
            // difference.
            Assert.Equal(131005m, sor["Kifizetendo"]);
            Assert.Equal(2m, sor["KerekitesiKulonbozet"]);
        }

        /// <summary>
        /// Previous-year bases typed into the month grid are stored; the certificate shows them beside this
        /// year's bases from the payroll, and the earlier unpaid absence with its reason
        /// </summary>
        [Fact]
        public void OEPIgazolasAMenubol()
        {
            Szamfejtes();
            // An unpaid absence type with the code FN, so the reason 30 given below is known and
            // printed by that code.
            Adatbazis.DB.DbForintBer.TAVOK.AddObject(new TAVOK { TAVOKAZ = 30, NEV = "Fizetés nélküli szabadság", OEPKod = "FN", FIZETETT = false });
            Adatbazis.DB.SaveDB(false, true);
            // Only the opening of the window runs inside the responder; the steps after it run
            // once it is disposed.
            using (new DialogusValaszolo("OK"))
                Program.foForm.MenuKivalasztas("OEP igazolás", FoForm.MenuOEPIgazolas);
            OEPIgazolasForm form = Application.OpenForms.OfType<OEPIgazolasForm>().Last();
            DataGridView honapok = InditasTests.Mezo<DataGridView>(form.OEPIgazolasControl, "GridView");
            DialogusValaszolo.Var(() => honapok.Rows.Count == 12);
            // Row 0 is January; the amount is typed in its displayed form with a group space and
            // stored as 150 000.
            honapok.Rows[0].Cells["RENDSZERES"].Value = "150 000";
            DataGridView tavollet = InditasTests.Mezo<DataGridView>(form.OEPIgazolasControl, "GridViewTavollet");
            // The columns are from, to and the absence type's key.
            tavollet.Rows.Add("2013.05.02.", "2013.05.10.", 30);
            // A row given dates but no reason does not stop the save
            tavollet.Rows.Add("2013.06.03.", "2013.06.04.", null);
            // Loading stores the typed bases and fills the certificate's viewer that the
            // assertions below read.
            InditasTests.Mezo<Button>(form.OEPIgazolasControl, "BetoltButton").PerformClick();

            Assert.Equal(150000m, Adatbazis.DB.DbForintBer.EGBiztJarulekElozoEv.Single(e => e.Ho == 1).RendszeresJarulekAlap);
            ReportViewer viewer = InditasTests.Mezo<ReportViewer>(form.OEPIgazolasControl, "OEPReportViewer");
            Assert.Equal("123 456 789", Tabla(viewer, "DataSet").Rows[0]["TAJ"]);
            DataTable jovedelmek = Tabla(viewer, "JovEllatott");
            Assert.Equal(150000m, jovedelmek.Rows[0]["RendszMult"]);
            // Row 2 is March, whose base for this year comes from the 200 000 payroll.
            Assert.Equal(200000m, jovedelmek.Rows[2]["RendszMost"]);
            DataRow[] nemEllatott = Tabla(viewer, "JovNemEllatott").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(2, nemEllatott.Length);
            Assert.Equal("2013.05.02.   -", nemEllatott[0]["DatumTol"]);
            Assert.Equal("FN", nemEllatott[0]["JogcimOEP"]);
            form.Close();
        }
    

        /// <summary>
        /// The electronic form from the certificate's window (sick pay): last January's base typed in, this March's
        /// base from the payroll, and a health-insured bonus on the irregular-income sheet
        /// </summary>
        [Fact]
        public void OEPNyomtatvanyAzIgazolasAblakabol()
        {
            SZAMFEJT sz = Szamfejtes();
            // A 50 000 Ft bonus liable to health insurance, which the form lists among March's
            // irregular incomes.
            sz.SZNEMREND.Add(new SZNEMREND { NEMRAZ = 1, NEMRJELL = Allando.NemRendszJelleg.Jutalom1, EgBiztJarulekKoteles = true, OSSZEG = 50000 });
            foreach (string mezo in new[] { "taj", "ellatas_tipus", "tp_ber101", "tp_ber203", "pot2_kifiz1", "pot2_jogc1", "pot2_nber1", "legyen_potlap" })
                NyomtatvanyTests.Mezo("OEP_foglalkoztatoi_ig", mezo, mezo);
            Adatbazis.DB.SaveDB(false, true);
            // A new folder per run, so the single-file check below sees only this form.
            string mappa = Path.Combine(Path.GetTempPath(), "BerOEP_" + Guid.NewGuid().ToString("N"));
            // The first two dialogs are answered with OK and any later one is closed; the last
            // recorded text is the completion message.
            using (DialogusValaszolo valaszolo = new DialogusValaszolo("OK", "OK"))
            {
                Program.foForm.MenuKivalasztas("OEP igazolás", FoForm.MenuOEPIgazolas);
                OEPIgazolasForm form = Application.OpenForms.OfType<OEPIgazolasForm>().Last();
                DataGridView honapok = InditasTests.Mezo<DataGridView>(form.OEPIgazolasControl, "GridView");
                DialogusValaszolo.Var(() => honapok.Rows.Count == 12);
                honapok.Rows[0].Cells["RENDSZERES"].Value = "150 000";
                // This button sits on the certificate window itself, not on its inner control.
                InditasTests.Mezo<Button>(form, "nyomtatvanyButton").PerformClick();
                NyomtatvanyKeszitoForm keszito = Application.OpenForms.OfType<NyomtatvanyKeszitoForm>().Last();
                InditasTests.Mezo<TextBox>(keszito, "mappaTextBox").Text = mappa;
                InditasTests.Mezo<Button>(keszito, "keszitButton").PerformClick();
                keszito.Close();
                form.Close();
                Assert.Contains("A nyomtatvány elkészült", valaszolo.Szovegek.Last());
            }
            XNamespace abev = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01";
            // Single fails unless exactly one file was written.
            XElement nyomtatvany = XDocument.Load(Directory.GetFiles(mappa).Single()).Root.Element(abev + "nyomtatvany");
            Assert.Equal("2.1", nyomtatvany.Descendants(abev + "nyomtatvanyverzio").Single().Value);
            Dictionary<string, string> mezok = NyomtatvanyTests.Mezok(nyomtatvany);
            Assert.Equal("123456789", mezok["taj"]);
            Assert.Equal("TAPP", mezok["ellatas_tipus"]);
            Assert.Equal("150000", mezok["tp_ber101"]);
            Assert.Equal("200000", mezok["tp_ber203"]);
            // The payment date is the last day of March 2014, the payroll month.
            Assert.Equal("20140331", mezok["pot2_kifiz1"]);
            Assert.Equal("Jutalom", mezok["pot2_jogc1"]);
            Assert.Equal("50000", mezok["pot2_nber1"]);
            Assert.Equal("X", mezok["legyen_potlap"]);
        }

        /// <summary>
        /// Overtime supplements move from the regular to the non-regular income of the month once, also when
        /// the month has two payrolls
        /// </summary>
        [Fact]
        public void OEPTuloraEgyszerNemRendszeres()
        {
            SZAMFEJT elso = Szamfejtes();
            // A second current payroll for the same month, with a 10 000 Ft health base and no
            // other non-regular amounts.
            SZAMFEJT masodik = new SZAMFEJT { AKTUALIS = true, IDOSZAK = 3, PenzbeliEgeszsegBiztJarulekAlap = 10000, NemRendszeresJovedelemDijaEgBiztJarKoteles = 0,
                egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = 0 };
            // The 10 000 Ft fixed overtime supplement is the item expected to move from regular to
            // non-regular income.
            masodik.SZBERPOT.Add(new SZBERPOT { POTLEK = new POTLEK { POTAZON = 1, POTNEV = "Túlóra", POTMOD = Allando.BerpotlekSzamitasModja.FixOsszeg1, POTLJELL = Allando.BerpotlekJelleg.Tulora1 }, Osszeg = 10000 });
            elso.JOGVISZONY.SZAMFEJT.Add(masodik);
            Adatbazis.DB.SaveDB(false, true);
            // One row for each month, "01" to "12", which AdatForras fills.
            OEPIgazolas oep = new OEPIgazolas(elso.JOGAZON, Enumerable.Range(1, 12).Select(h => new OEPIgazolas.JovEllatott { Ho = h.ToString("D2") }).ToList());
            oep.AdatForras();
            // Index 2 is March: the regular income stays at the first payroll's 200 000, and the
            // 10 000 overtime is counted once, not twice.
            Assert.Equal(200000m, oep.JovedelemmelEllatott[2].RendszMost);
            Assert.Equal(10000m, oep.JovedelemmelEllatott[2].NemRendszMost);
        }
    }
}
