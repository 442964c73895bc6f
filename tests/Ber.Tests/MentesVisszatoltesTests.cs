using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    public class MentesVisszatoltesTests
    {
        /// <summary>
        /// The menu entry's window, once its grid lists the companies; the path typed in, and one button pressed
        /// </summary>
        private static AdatokArchivalasaForm Ablak(int menu, string utvonal, string gomb)
        {
            Program.foForm.MenuKivalasztas("", menu);
            AdatokArchivalasaForm form = Application.OpenForms.OfType<AdatokArchivalasaForm>().Last();
            DialogusValaszolo.Var(() => form.Visible);
            InditasTests.Mezo<TextBox>(form, "dirPathTextBox").Text = utvonal;
            if (menu == FoForm.MenuVisszatoltes)
                form.BetoltButton.PerformClick();
            DialogusValaszolo.Var(() => InditasTests.Mezo<GridViewControl>(form, "GridView").Rows.Count == 2);
            if (gomb != null)
                InditasTests.Mezo<Button>(form, gomb).PerformClick();
            return form;
        }

        /// <summary>
        /// Two companies (0002 first, with a payroll, so the backup's renumbered keys meet live ones), a pay supplement and a
        /// payroll with its hour record on the employment and a user, saved to a zip in a new folder through the
        /// Adatmentés menu (DEMO: every company is ticked)
        /// </summary>
        private static string Mentes()
        {
            AdatbazisTests.UjAdatbazis();
            VALLAL masik = new VALLAL { VAzon = "0002", VNEV = "Másik Bt." };
            masik.SZEMELY.Add(new SZEMELY { VEZNEV = "Nagy" });
            masik.SZEMELY.First().JOGVISZONY.Add(new JOGVISZONY { BELEPES = new DateTime(2013, 2, 1), SZAMFEJT = { new SZAMFEJT { AKTUALIS = true, IDOSZAK = 3 } } });
            Adatbazis.DB.DbForintBer.AddToVALLAL(masik);
            JOGVISZONY jogviszony = AdatbazisTests.CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 1, 1));
            jogviszony.JOGPOTLEK.Add(new JOGPOTLEK { POTLEK = new POTLEK { POTAZON = 5, POTNEV = "Műszakpótlék", POTMOD = "3" }, POTMERT = 10 });
            jogviszony.SZAMFEJT.Add(new SZAMFEJT { AKTUALIS = true, IDOSZAK = 3, NORA = new NORA() });
            Felhasznalo felhasznalo = new Felhasznalo { FelhasznaloNev = "admin" };
            felhasznalo.FelhasznaloCege.Add(new FelhasznaloCege { VAzon = "0001" });
            Adatbazis.DB.DbForintBer.AddToFelhasznalo(felhasznalo);
            Adatbazis.DB.SaveDB(false, true);
            Globalis.Tulajdonos = new Tulajdonos();
            Globalis.Felhasznalo = new FelhasznaloKezelo();
            Program.foForm = new FoForm();
            // The empty template that the program makes beside itself at start, here beside the test host.
            string sablon = Path.Combine(Application.StartupPath, "backup.sdf");
            File.Delete(sablon);
            Adatbazis.AdatbazisLetrehozasa(sablon, false);

            string mappa = Path.Combine(Path.GetTempPath(), "BerMentes_" + Guid.NewGuid().ToString("N"));
            AdatokArchivalasaForm form = Ablak(FoForm.MenuMentes, mappa, "kivalasztButton");
            Assert.True(form.IsDisposed);
            File.Delete(sablon);
            Assert.Empty(Directory.GetFiles(mappa, "*.sdf"));
            return Directory.GetFiles(mappa, "ForintBer2014_Mentes_*.zip").Single();
        }

        [Fact]
        public void MentesbolVisszatoltveACegekVisszajonnek()
        {
            string zip = Mentes();
            Adatbazis.DB.vallalat.VNEV = "Átnevezett Kft.";
            Adatbazis.DB.CegTorleseAlap(Adatbazis.DB.DbForintBer.VALLAL.Single(v => v.VAzon == "0002"));
            Adatbazis.DB.SaveDB(false, true);

            // A file that was there before and that the user keeps is not deleted.
            string meglevo = Path.ChangeExtension(zip, ".sdf");
            File.WriteAllText(meglevo, "x");
            using (var valaszolo = new DialogusValaszolo("Nem", "OK"))
            {
                Program.foForm.MenuKivalasztas("", FoForm.MenuVisszatoltes);
                AdatokArchivalasaForm form = Application.OpenForms.OfType<AdatokArchivalasaForm>().Last();
                InditasTests.Mezo<TextBox>(form, "dirPathTextBox").Text = zip;
                form.BetoltButton.PerformClick();
                Assert.Contains("A visszaállítás megszakítva!", valaszolo.Szovegek.Last());
                InditasTests.Mezo<Button>(form, "MegseButton").PerformClick();
            }
            Assert.True(File.Exists(meglevo));
            File.Delete(meglevo);

            Ablak(FoForm.MenuVisszatoltes, zip, "kivalasztButton");
            Assert.False(File.Exists(meglevo));
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, true);
            VALLAL ceg = Adatbazis.DB.DbForintBer.VALLAL.Single(v => v.VAzon == "0001");
            Assert.Equal("Teszt Kft.", ceg.VNEV);
            JOGVISZONY jogviszony = ceg.SZEMELY.Single(sz => sz.VEZNEV == "Kovács").JOGVISZONY.Single();
            Assert.Equal(new DateTime(2014, 1, 1), jogviszony.BELEPES);
            Assert.Equal(5, jogviszony.JOGPOTLEK.Single().POTAZON);
            Assert.Equal(new DateTime(2013, 2, 1), Adatbazis.DB.DbForintBer.VALLAL.Single(v => v.VAzon == "0002").SZEMELY.Single().JOGVISZONY.Single().BELEPES);
            Assert.Equal(2, Adatbazis.DB.DbForintBer.JOGVISZONY.Count());
            Assert.Single(Adatbazis.DB.DbForintBer.POTLEK);
            // The user is not doubled and gets back its right to the restored company.
            Assert.Equal("0001", Adatbazis.DB.DbForintBer.Felhasznalo.Single().FelhasznaloCege.Single().VAzon);
            Directory.Delete(Path.GetDirectoryName(zip), true);
        }

        [Fact]
        public void EltetoTorzsSorUjkentFelveveAHivatkozasAtirodik()
        {
            string zip = Mentes();
            Adatbazis.DB.DbForintBer.POTLEK.Single().POTNEV = "Délutáni pótlék";
            Adatbazis.DB.SaveDB(false, true);

            // The user takes the backup's differing supplement as a new row.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    SorOsszehasonlitForm f = Application.OpenForms.OfType<SorOsszehasonlitForm>().FirstOrDefault();
                    if (f != null && f.Visible)
                        InditasTests.Mezo<Button>(f, "hozzaadButton").PerformClick();
                };
                timer.Start();
                Ablak(FoForm.MenuVisszatoltes, zip, "kivalasztButton");
            }
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, true);
            Assert.Equal("Műszakpótlék", Adatbazis.DB.DbForintBer.POTLEK.Single(p => p.POTAZON == 6).POTNEV);
            Assert.Equal(6, Adatbazis.DB.DbForintBer.JOGPOTLEK.Single().POTAZON);
            // The payroll's hour record comes back with its payroll, whose backup key is a live key of the other company.
            Assert.NotNull(Adatbazis.DB.DbForintBer.VALLAL.Single(v => v.VAzon == "0001").SZEMELY.Single().JOGVISZONY.Single().SZAMFEJT.Single().NORA);
            Directory.Delete(Path.GetDirectoryName(zip), true);
        }
    }
}
