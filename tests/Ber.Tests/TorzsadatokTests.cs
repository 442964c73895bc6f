using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    public class TorzsadatokTests
    {
        internal static void Var(Func<bool> feltetel)
        {
            DateTime hatar = DateTime.Now.AddSeconds(20);
            while (!feltetel() && DateTime.Now < hatar)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(feltetel());
        }

        /// <summary>
        /// The window that the menu entry opens, once it is on screen
        /// </summary>
        internal static T MenuAblak<T>(int menu, params string[] gombok) where T : Form
        {
            using (new DialogusValaszolo(gombok))
                Program.foForm.MenuKivalasztas("", menu);
            T form = Application.OpenForms.OfType<T>().Last();
            Var(() => form.Visible && !OsForm.AnimacioFolyamatban);
            return form;
        }

        [Fact]
        public void UjKoltseghelyAMenubolMentheto()
        {
            AdatbazisTests.UjAdatbazis();
            AdatbazisTests.CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 1, 1));
            Globalis.Tulajdonos = new Tulajdonos();
            Globalis.Felhasznalo = new FelhasznaloKezelo();
            Program.foForm = new FoForm();

            // The chooser's first row is the new cost centre.
            KoltseghelyekSzerkForm form = MenuAblak<KoltseghelyekSzerkForm>(FoForm.MenuKoltseghely, "OK");
            InditasTests.Mezo<MaskedTextBox>(form, "kodTextBox").Text = "12345678";
            InditasTests.Mezo<TextBox>(form, "megnevezesTextBox").Text = "Központ";
            InditasTests.Mezo<Button>(form, "OKbutton").PerformClick();
            Assert.True(form.IsDisposed);

            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, true);
            KTGHELY ktghely = Adatbazis.DB.DbForintBer.KTGHELY.Single();
            Assert.Equal("12345678", ktghely.Kod);
            Assert.Equal("Központ", ktghely.KTGNEV);
            Assert.Equal("0001", ktghely.VAzon);
        }

        [Fact]
        public void KoltseghelyKodjaCegenBelulEgyedi()
        {
            AdatbazisTests.UjAdatbazis();
            AdatbazisTests.CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 1, 1));
            Adatbazis.DB.DbForintBer.AddToKTGHELY(new KTGHELY { Kod = "10000", KTGNEV = "Iroda", VAzon = "0001" });
            Adatbazis.DB.DbForintBer.AddToKTGHELY(new KTGHELY { Kod = "20000", KTGNEV = "Másik cégé", VAzon = "0002" });
            Adatbazis.DB.DbForintBer.AddToVALLAL(new VALLAL { VAzon = "0002", VNEV = "Másik Bt." });
            Adatbazis.DB.SaveDB(false, true);
            Globalis.Tulajdonos = new Tulajdonos();
            Globalis.Felhasznalo = new FelhasznaloKezelo();

            using (var valaszolo = new DialogusValaszolo("Igen"))
            using (var form = new KoltseghelyekSzerkForm())
            {
                form.Show();
                MaskedTextBox kod = InditasTests.Mezo<MaskedTextBox>(form, "kodTextBox");
                ErrorProvider ep = InditasTests.Mezo<ErrorProvider>(form, "errorProviderAll");
                kod.Text = "10000";
                form.ValidateChildren();
                Assert.Equal("A 10000 azonosító már létezik!", ep.GetError(kod));
                // Another company's code is free here.
                kod.Text = "20000";
                form.ValidateChildren();
                Assert.Equal("", ep.GetError(kod));
                // Cancel drops the new row from the context.
                InditasTests.Mezo<Button>(form, "Megsebutton").PerformClick();
                Assert.Equal(2, Adatbazis.DB.DbForintBer.KTGHELY.Count());
            }

            // An existing row keeps its own code; another row's code is taken.
            int azon = Adatbazis.DB.DbForintBer.KTGHELY.Single(k => k.Kod == "10000").KTGHELYAZON;
            Adatbazis.DB.DbForintBer.AddToKTGHELY(new KTGHELY { Kod = "1000", KTGNEV = "Raktár", VAzon = "0001" });
            Adatbazis.DB.SaveDB(false, true);
            using (var form = new KoltseghelyekSzerkForm { AktualisKtgHelyAzonosito = azon })
            {
                form.Show();
                MaskedTextBox kod = InditasTests.Mezo<MaskedTextBox>(form, "kodTextBox");
                ErrorProvider ep = InditasTests.Mezo<ErrorProvider>(form, "errorProviderAll");
                Assert.Equal("", ep.GetError(kod));
                kod.Text = "1000";
                form.ValidateChildren();
                Assert.Equal("Az 1000 azonosító már létezik!", ep.GetError(kod));
            }
        }

        [Fact]
        public void NyomtatvanyMezoiSzurhetokEsMenthetok()
        {
            AdatbazisTests.UjAdatbazis();
            Adatbazis.DB.DbForintBer.Nyomtatvany.AddObject(new Nyomtatvany { ID = 1, Nyomtatvany1 = "1408", Kod = "01-01", Adoazon = "a1", Lap = "01" });
            Adatbazis.DB.DbForintBer.Nyomtatvany.AddObject(new Nyomtatvany { ID = 2, Nyomtatvany1 = "1408", Kod = "02-01", Adoazon = "a2", Lap = "02" });
            Adatbazis.DB.SaveDB(false, true);
            Program.foForm = new FoForm();

            NyomtatvanyDBForm form = MenuAblak<NyomtatvanyDBForm>(FoForm.MenuNyomtatvanyDB);
            DataGridView grid = InditasTests.Mezo<DataGridView>(form, "GridView");
            Var(() => grid.Rows.Count == 3);
            InditasTests.Mezo<TextBox>(form, "KodTextBox").Text = "02";
            Assert.Equal("a2", ((Nyomtatvany)grid.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow).DataBoundItem).Adoazon);
            ((Nyomtatvany)grid.Rows[0].DataBoundItem).Hibauzenet = "Hiányzik";
            using (new DialogusValaszolo("Igen"))
                InditasTests.Mezo<Button>(form, "MentButton").PerformClick();
            Assert.True(form.IsDisposed);

            // Kilép discards the edits.
            form = MenuAblak<NyomtatvanyDBForm>(FoForm.MenuNyomtatvanyDB);
            grid = InditasTests.Mezo<DataGridView>(form, "GridView");
            Var(() => grid.Rows.Count == 3);
            ((Nyomtatvany)grid.Rows[0].DataBoundItem).Hibauzenet = "Eldobva";
            InditasTests.Mezo<Button>(form, "KilepButton").PerformClick();
            Assert.Equal(new[] { null, "Hiányzik" }, Adatbazis.DB.DbForintBer.Nyomtatvany.OrderBy(n => n.ID).Select(n => n.Hibauzenet).ToArray());
        }
    }
}
