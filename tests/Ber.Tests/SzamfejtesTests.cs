/*
 * Tests payroll calculation end to end through the same menu entries a user opens, and also by
 * running the calculation classes directly on a payroll record. Each test first calls Jogviszony,
 * which builds a fresh database with one company, person and employment, stores the database file
 * path in fajl, and sets month 3 and a new main window. Mentes presses the window's save button,
 * checks that the window closed, and reads the saved record from the window's private calculation
 * object. The expected amounts are traced from the 200 000 Ft monthly wage.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    public class SzamfejtesTests
    {
        /// <summary>
        /// A company (VAzon) with one employment of the given kind, 200 000 Ft monthly wage, 40 hours a week,
        /// month 3 of 2014; the main window is made (not shown)
        /// </summary>
        private static string fajl;

        /// <summary>
        /// Every call starts from a new database, so any record from an earlier test is gone; the
        /// optional company code lets a test use a company other than 0001.
        /// </summary>
        private static JOGVISZONY Jogviszony(string jelleg, string vazon = "0001")
        {
            // The returned file path is kept so that SzamfejtesTesztUjraszamolja can point the
            // test-calculation window at this same database.
            fajl = AdatbazisTests.UjAdatbazis();
            VALLAL ceg = new VALLAL { VAzon = vazon, VNEV = "Teszt Kft." };
            SZEMELY szemely = new SZEMELY { VEZNEV = "Kovács", UTONEV = "Árpád", SZULIDO = new DateTime(1980, 5, 1) };
            JOGVISZONY jogviszony = new JOGVISZONY { BELEPES = new DateTime(2014, 1, 1), FoglalkozasJellege = jelleg, HAVIBER = 200000, HETIMIDO = 40,
                TavolletiDijSzamitasiMod = "T", FEORSZAM = "2511" };
            szemely.JOGVISZONY.Add(jogviszony);
            ceg.SZEMELY.Add(szemely);
            Adatbazis.DB.DbForintBer.AddToVALLAL(ceg);
            Adatbazis.DB.SaveDB(false, true);
            // The new company becomes the current one before the main window is made, and the
            // current month is set to March to match the payroll periods the tests check.
            Adatbazis.DB.vallalat = ceg;
            Globalis.AktualisHonapInt = 3;
            Globalis.Tulajdonos = new Tulajdonos();
            Globalis.Felhasznalo = new FelhasznaloKezelo();
            Program.foForm = new FoForm();
            return jogviszony;
        }

        /// <summary>
        /// The payroll window a menu entry opens (choosers answered with OK), once on screen
        /// </summary>
        private static T Ablak<T>(int menu) where T : Form
        {
            return TorzsadatokTests.MenuAblak<T>(menu, "OK", "OK");
        }

        private static Szamfejtes Szamfejtese(SzamfejtesAlkalmazottForm form)
        {
            // Reads the window's private calculation object by field name, because the test needs
            // the record it works on; if that field is renamed, GetField returns null and this
            // line throws.
            return (Szamfejtes)typeof(SzamfejtesAlkalmazottForm).GetField("_szamfejtes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        private static SZAMFEJT Mentes(SzamfejtesAlkalmazottForm form)
        {
            // Saving closes the window on success, so the disposed check below shows that the save
            // went through without a blocking message.
            InditasTests.Mezo<Button>(form, "MentesButton").PerformClick();
            Assert.True(form.IsDisposed);
            // The calculation object is still reachable after the window is disposed, so its
            // record can be read here.
            return Szamfejtese(form).szDB;
        }

        [Fact]
        public void HaviSzamfejtesAMenubol()
        {
            Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2);
            SzamfejtesAlkalmazottForm form = Ablak<SzamfejtesAlkalmazottForm>(FoForm.MenuSzamfejtes);
            // A new TB benefit row left without its type is no row
            using (new DialogusValaszolo("Új sor", "OK"))
                InditasTests.Mezo<Button>(form, "TBEllatasokButton").PerformClick();
            // Saving a window that has no open dialog left shows that the empty benefit row did
            // not block the save.
            SZAMFEJT sz = Mentes(form);
            // The abandoned benefit row was not written to the database.
            Assert.Empty(Adatbazis.DB.DbForintBer.SZTBEL);
            // At 200 000: pension 10% = 20 000, health 4% = 8 000 and 3% = 6 000, labour market
            // 1.5% = 3 000, tax 16% = 32 000; net 200 000 − 69 000 = 131 000; employer's 27% = 54
            // 000 and 1.5% = 3 000.
            Assert.Equal(new decimal[] { 200000, 20000, 8000, 6000, 3000, 32000, 131000, 54000, 3000 },
                new[] { sz.AlapBer, sz.NyugdijjJarulekOsszeg, sz.TermEgeszsegBiztJarulekOsszeg, sz.PenzbeliEgeszsegBiztJarulekOsszeg, sz.MunkaeroPiaciJarulekOsszeg,
                    sz.SZJAMerteke, sz.KifizetedoOsszeg.Value, sz.SzocHoOsszeg, sz.SzakkepzesiJarulekOsszeg.Value });
            // March 15 is a holiday: a paid-holiday row with no extra pay for a monthly wage
            Assert.Equal(18, sz.SZTAVOL.Single().TAVOKAZ);
            // March 2014 has 21 weekdays (3–7, 10–14, 17–21, 24–28 and 31).
            Assert.Equal(21, sz.MunkanapokSzamaCeges);
            // Saving left exactly one current, non-interim payroll for March, so it did not add a
            // duplicate.
            Assert.Equal(1, Adatbazis.DB.DbForintBer.SZAMFEJT.Count(s => s.AKTUALIS && !s.HOKOZI && s.IDOSZAK == 3));
        }

        [Fact]
        public void KilepesHonapjaUtolsoMunkanapNelkul()
        {
            // The exit on the month's last day is saved before the window opens, so the window
            // reads it from the database.
            Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2).KILEPES = new DateTime(2014, 3, 31);
            Adatbazis.DB.SaveDB(false, true);
            SZAMFEJT sz = Mentes(Ablak<SzamfejtesAlkalmazottForm>(FoForm.MenuSzamfejtes));
            // No last working day: no notice-exemption time, the month up to the exit is paid
            Assert.DoesNotContain(sz.SZTAVOL, t => t.TAVOKAZ == (byte)Allando.TavolletKaz.Felmentes);
            Assert.Equal(200000, sz.AlapBer);
        }

        [Fact]
        public void BerelolegLevonasaAHaviSzamfejtesbenEsALevonasokKorlatja()
        {
            Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2);

            // Advance of 50 000: its net (50 000 - 5 000 - 3 500 - 750 - 8 000) is deducted from the month's pay
            SzamfejtesAlkalmazottForm elolegForm = Ablak<SzamfejtesAlkalmazottForm>(FoForm.MenuBereloleg);
            InditasTests.Mezo<TextBox>(elolegForm, "alapBerCalcBox").Text = "50000";
            SZAMFEJT eloleg = Mentes(elolegForm);
            // The advance is stored as an interim payroll.
            Assert.True(eloleg.HOKOZI);
            // 50 000 − 5 000 (10%) − 3 500 (4% + 3%) − 750 (1.5%) − 8 000 (16%) = 32 750.
            Assert.Equal(32750, eloleg.KifizetedoOsszeg);

            SzamfejtesAlkalmazottForm form = Ablak<SzamfejtesAlkalmazottForm>(FoForm.MenuSzamfejtes);
            // Just opening the monthly payroll already puts the advance deduction row on the
            // record, before anything is saved.
            SZAMFEJT sz = Szamfejtese(form).szDB;
            SZLEVON levonas = sz.SZLEVON.Single();
            Assert.True(levonas.BerelolegLevonasa);
            Assert.Equal(32750, levonas.LEVFT);
            // The month's net 131 000 minus the 32 750 advance gives 98 250.
            Assert.Equal(131000 - 32750, Mentes(form).KifizetedoOsszeg);

            // A deduction larger than the pay takes only what is left
            levonas.LEVFT = 500000;
            // Runs the calculation on the same record with no window, after the deduction was
            // raised in memory.
            SzamfejtesAlkalmazott szamfejtes = new SzamfejtesAlkalmazott(sz, 3, false);
            szamfejtes.Szamol();
            // The actual deduction is capped at the 131 000 net, so the payout drops to 0 rather
            // than going negative.
            Assert.Equal(131000, levonas.TENYLEV);
            Assert.Equal(0, sz.KifizetedoOsszeg);
        }

        [Fact]
        public void CsaladiKedvezmenyLegfeljebbAzAdoalapig()
        {
            JOGVISZONY jogviszony = Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2);
            jogviszony.EltartottakSzama = 3;
            jogviszony.KedvezEltartottakSzama = 3;
            // The payroll record is built directly and calculated without a window or a save.
            SZAMFEJT sz = new SZAMFEJT { JOGAZON = jogviszony.JOGAZON };
            Adatbazis.DB.DbForintBer.AddToSZAMFEJT(sz);
            // Gives the company a 2014 calendar row for each month from 1 to 12.
            for (short h = 1; h <= 12; h++)
                Adatbazis.DB.vallalat.NAPTAR.Add(new NAPTAR { HONAP = h, EVSZAM = 2014 });
            new SzamfejtesAlkalmazott(sz, 3, false).Szamol();
            // 3 x 206 250 is more than the 200 000 tax base: the rest is not used, no tax
            Assert.Equal(200000, sz.EltartottKedvezmenyErteke);
            // 3 × 206 250 = 618 750; only 200 000 of it fits the tax base, so 418 750 stays
            // unused.
            Assert.Equal(418750, sz.EltartottKedvIgenybeNemVettErteke);
            Assert.Equal(0, sz.SZJAMerteke);
            // With no tax, only contributions are taken: 200 000 − 20 000 − 8 000 − 6 000 − 3 000
            // = 163 000.
            Assert.Equal(163000, sz.KifizetedoOsszeg);
        }

        [Fact]
        public void KozfoglalkoztatottBetegszabadsagaAzAtlagosTeljesitmenyberrel()
        {
            JOGVISZONY jogviszony = Jogviszony(Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4);
            // February's payroll carries 20 000 performance pay and January has none, so the
            // two-month average is 10 000.
            jogviszony.SZAMFEJT.Add(new SZAMFEJT { AKTUALIS = true, IDOSZAK = 2, TeljesitmenyBer = 20000 });
            SZAMFEJT sz = new SZAMFEJT { JOGAZON = jogviszony.JOGAZON };
            Adatbazis.DB.DbForintBer.AddToSZAMFEJT(sz);
            for (short h = 1; h <= 12; h++)
                Adatbazis.DB.vallalat.NAPTAR.Add(new NAPTAR { HONAP = h, EVSZAM = 2014 });
            Adatbazis.DB.SaveDB(false, true);
            SzamfejtesAlkalmazott szamfejtes = new SzamfejtesAlkalmazott(sz, 3, false);
            szamfejtes.Szamol();
            // 2 sick days: 70% of (200 000 + the 10 000 average performance pay of January and February) / 22 days
            Assert.Equal(13364, Math.Round(szamfejtes.TavolletiDij(2, null, (int)Allando.TavolletTipus.Betegszabadsag)));
        }

        [Fact]
        public void EgyszerusitettFoglalkoztatasAMenubol()
        {
            JOGVISZONY jogviszony = Jogviszony(Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
            // Casual mode over a three-day employment, 3 to 5 March.
            jogviszony.FOGMOD = Allando.FoglalkoztatasModja.Alkalmi6;
            jogviszony.BELEPES = new DateTime(2014, 3, 3);
            jogviszony.KILEPES = new DateTime(2014, 3, 5);
            jogviszony.HAVIBER = 30000;
            Adatbazis.DB.SaveDB(false, true);
            SZAMFEJT sz = Mentes(Ablak<SzamfejtesEgyszerusitettForm>(FoForm.MenuSzamfejtesEgyszerusitett));
            // Casual work: 1 000 Ft a day for 3 days, no tax or contribution from the pay
            Assert.Equal(3, sz.LedolgozottNapokSzama);
            // 1 000 Ft for each of the 3 worked days.
            Assert.Equal(3000, sz.EgyszerusitettKozteher);
            // The payout is the full 30 000 wage, with nothing deducted.
            Assert.Equal(30000, sz.KifizetedoOsszeg);
        }

        [Fact]
        public void EgyebKifizetesAMenubol()
        {
            Jogviszony(Allando.FoglalkoztatasJellege.Egyeb5);
            SzamfejtesAlkalmazottForm form = Ablak<SzamfejtesAlkalmazottForm>(FoForm.MenuSzamfejtesEgyeb);
            // The other-payments menu entry gives a SzamfejtesEgyeb calculation, which starts with
            // exactly one payment item.
            Assert.IsType<SzamfejtesEgyeb>(Szamfejtese(form));
            SZEJUT tetel = Szamfejtese(form).szDB.SZEJUT.Single();
            tetel.KeziOsszeg = 100000;
            // Makes the item subject to both the employee's contributions and the employer's
            // social tax, so all the amounts checked below apply.
            tetel.EgyeniJarulekKoteles = tetel.SzocialisHozAdoKoteles = true;
            SZAMFEJT sz = Mentes(form);
            // 100 000 fee: 10% pension, 4% + 3% health, 16% tax; 27% social contribution tax
            Assert.Equal(new decimal[] { 10000, 4000, 3000, 16000, 67000, 27000 },
                new[] { sz.NyugdijjJarulekOsszeg, sz.TermEgeszsegBiztJarulekOsszeg, sz.PenzbeliEgeszsegBiztJarulekOsszeg, sz.SZJAMerteke, sz.KifizetedoOsszeg.Value, sz.SzocHoOsszeg });
        }

        [Fact]
        public void CegautoAdoAMenubol()
        {
            Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2);
            Adatbazis.DB.vallalat.CegAutoAdo.Add(new CegAutoAdo { Rendszam = "ABC-123", KW = 80, KornyVedelmiOsztaly = Ber.Utils.Segedlet.CEGAUTOAdo_KVO.BenzinesEuro6,
                TulajdoniHanyad = 50, Tol = new DateTime(2014, 1, 1), Ig = new DateTime(2014, 12, 31) });
            // A car whose period ended last year owes nothing this year
            Adatbazis.DB.vallalat.CegAutoAdo.Add(new CegAutoAdo { Rendszam = "XYZ-789", KW = 80, KornyVedelmiOsztaly = Ber.Utils.Segedlet.CEGAUTOAdo_KVO.BenzinesEuro6,
                TulajdoniHanyad = 100, Tol = new DateTime(2013, 1, 1), Ig = new DateTime(2013, 6, 30) });
            Adatbazis.DB.SaveDB(false, true);
            // With no buttons given, the responder only records the text of the message the menu
            // shows; Single means exactly one message.
            using (DialogusValaszolo valaszolo = new DialogusValaszolo())
            {
                Program.foForm.MenuKivalasztas("", FoForm.MenuCegautoAdo);
                // 51-90 kW, Euro 6 petrol: 11 000 Ft a month, half owned
                Assert.Contains("ABC-123: havi 5 500 Ft, az évben 66 000 Ft", valaszolo.Szovegek.Single());
                // Only ABC-123 counts for March, so the month total equals its 5 500.
                Assert.Contains("03. hónap összesen: 5 500 Ft", valaszolo.Szovegek.Single());
                // 11 000 a month fully owned, but its period ended in 2013, so nothing is due for
                // 2014.
                Assert.Contains("XYZ-789: havi 11 000 Ft, az évben 0 Ft", valaszolo.Szovegek.Single());
            }
        }

        [Fact]
        public void SzamfejtesTesztUjraszamolja()
        {
            JOGVISZONY jogviszony = Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, "0900");
            // Saves a normal March payroll, then spoils its pension amount to 1 so that a
            // recalculation is visible.
            Mentes(Ablak<SzamfejtesAlkalmazottForm>(FoForm.MenuSzamfejtes)).NyugdijjJarulekOsszeg = 1;
            Adatbazis.DB.SaveDB(false, true);

            SzamfejtesTesztForm form = Ablak<SzamfejtesTesztForm>(FoForm.MenuSzamfejtesTeszt);
            InditasTests.Mezo<TextBox>(form, "TesztDBTextBox").Text = fajl;
            // The test-calculation run is confirmed with Igen.
            using (new DialogusValaszolo("Igen"))
                InditasTests.Mezo<Button>(form, "SzamfejtButton").PerformClick();
            // The recalculation put back the 10% of 200 000.
            Assert.Equal(20000, Adatbazis.DB.DbForintBer.SZAMFEJT.Single().NyugdijjJarulekOsszeg);
            form.Close();
        }
    }
}
