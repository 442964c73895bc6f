/*
 * Tests master-data windows (cost centres, form fields and employments) by opening them through
 * the main menu, filling their controls, and pressing their buttons. MenuAblak and JogviszonyAblak
 * answer the record choosers that a menu entry shows, then wait until the window is on screen and
 * its animation has ended. The tests then reset the database context so that their checks read
 * what was saved, not the edited objects held in memory. The uniqueness and overlap rules are also
 * tested on their own, through a form opened directly and through the static overlap check.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    public class TorzsadatokTests
    {
        /// <summary>
        /// The window that the menu entry opens, once it is on screen
        /// </summary>
        internal static T MenuAblak<T>(int menu, params string[] gombok) where T : Form
        {
            // The given buttons answer the dialogs the menu entry raises, such as record choosers;
            // the responder stops once the menu call returns.
            using (new DialogusValaszolo(gombok))
                Program.foForm.MenuKivalasztas("", menu);
            // Takes the most recently opened window of the requested type.
            T form = Application.OpenForms.OfType<T>().Last();
            // Waiting for the animation as well keeps button clicks from reaching a window that is
            // still sliding in.
            DialogusValaszolo.Var(() => form.Visible && !OsForm.AnimacioFolyamatban);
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
            // The code field is a masked box, so its Text is set with the full eight digits.
            InditasTests.Mezo<MaskedTextBox>(form, "kodTextBox").Text = "12345678";
            InditasTests.Mezo<TextBox>(form, "megnevezesTextBox").Text = "Központ";
            InditasTests.Mezo<Button>(form, "OKbutton").PerformClick();
            // OK closes the window only after a successful save.
            Assert.True(form.IsDisposed);

            // Reloading from the database makes the checks below read the saved row, not the
            // object edited in memory.
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, true);
            KTGHELY ktghely = Adatbazis.DB.DbForintBer.KTGHELY.Single();
            Assert.Equal("12345678", ktghely.Kod);
            Assert.Equal("Központ", ktghely.KTGNEV);
            // The new cost centre is stored under the current company, 0001.
            Assert.Equal("0001", ktghely.VAzon);
        }

        [Fact]
        public void KoltseghelyKodjaCegenBelulEgyedi()
        {
            AdatbazisTests.UjAdatbazis();
            AdatbazisTests.CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 1, 1));
            // Seeds one code for each company, so that the check can be shown to look only within
            // the current company.
            Adatbazis.DB.DbForintBer.AddToKTGHELY(new KTGHELY { Kod = "10000", KTGNEV = "Iroda", VAzon = "0001" });
            Adatbazis.DB.DbForintBer.AddToKTGHELY(new KTGHELY { Kod = "20000", KTGNEV = "Másik cégé", VAzon = "0002" });
            Adatbazis.DB.DbForintBer.AddToVALLAL(new VALLAL { VAzon = "0002", VNEV = "Másik Bt." });
            Adatbazis.DB.SaveDB(false, true);
            Globalis.Tulajdonos = new Tulajdonos();
            Globalis.Felhasznalo = new FelhasznaloKezelo();

            // The form is opened directly, with no menu entry, and Igen is ready for the
            // confirmation that Cancel may ask for.
            using (var valaszolo = new DialogusValaszolo("Igen"))
            using (var form = new KoltseghelyekSzerkForm())
            {
                form.Show();
                MaskedTextBox kod = InditasTests.Mezo<MaskedTextBox>(form, "kodTextBox");
                ErrorProvider ep = InditasTests.Mezo<ErrorProvider>(form, "errorProviderAll");
                kod.Text = "10000";
                // ValidateChildren runs the code field's validation, which puts its message on the
                // form's ErrorProvider.
                form.ValidateChildren();
                Assert.Equal("A 10000 azonosító már létezik!", ep.GetError(kod));
                // Another company's code is free here.
                kod.Text = "20000";
                form.ValidateChildren();
                Assert.Equal("", ep.GetError(kod));
                // Cancel drops the new row from the context.
                InditasTests.Mezo<Button>(form, "Megsebutton").PerformClick();
                // Only the two seeded rows remain.
                Assert.Equal(2, Adatbazis.DB.DbForintBer.KTGHELY.Count());
            }

            // An existing row keeps its own code; another row's code is taken.
            int azon = Adatbazis.DB.DbForintBer.KTGHELY.Single(k => k.Kod == "10000").KTGHELYAZON;
            // "1000" is a different code from "10000", and it belongs to the same company.
            Adatbazis.DB.DbForintBer.AddToKTGHELY(new KTGHELY { Kod = "1000", KTGNEV = "Raktár", VAzon = "0001" });
            Adatbazis.DB.SaveDB(false, true);
            using (var form = new KoltseghelyekSzerkForm { AktualisKtgHelyAzonosito = azon })
            {
                form.Show();
                MaskedTextBox kod = InditasTests.Mezo<MaskedTextBox>(form, "kodTextBox");
                ErrorProvider ep = InditasTests.Mezo<ErrorProvider>(form, "errorProviderAll");
                // When the existing row is opened, its own code raises no error.
                Assert.Equal("", ep.GetError(kod));
                kod.Text = "1000";
                form.ValidateChildren();
                // Another row of the same company already holds this code, so it is refused.
                Assert.Equal("Az 1000 azonosító már létezik!", ep.GetError(kod));
            }
        }

        [Fact]
        public void NyomtatvanyMezoiSzurhetokEsMenthetok()
        {
            AdatbazisTests.UjAdatbazis();
            // Two rows of its own in place of the shipped ones
            foreach (Nyomtatvany n in Adatbazis.DB.DbForintBer.Nyomtatvany.ToList())
                Adatbazis.DB.DbForintBer.DeleteObject(n);
            Adatbazis.DB.DbForintBer.Nyomtatvany.AddObject(new Nyomtatvany { ID = 1, Nyomtatvany1 = "1408", Kod = "01-01", Adoazon = "a1", Lap = "01" });
            Adatbazis.DB.DbForintBer.Nyomtatvany.AddObject(new Nyomtatvany { ID = 2, Nyomtatvany1 = "1408", Kod = "02-01", Adoazon = "a2", Lap = "02" });
            Adatbazis.DB.SaveDB(false, true);
            Program.foForm = new FoForm();

            NyomtatvanyDBForm form = MenuAblak<NyomtatvanyDBForm>(FoForm.MenuNyomtatvanyDB);
            DataGridView grid = InditasTests.Mezo<DataGridView>(form, "GridView");
            // The grid fills after the window appears, so the test waits for both rows.
            DialogusValaszolo.Var(() => grid.Rows.Count == 2);
            // Filtering on "02" leaves only the "02-01" row, with tax code a2.
            InditasTests.Mezo<TextBox>(form, "KodTextBox").Text = "02";
            Assert.Equal("a2", ((Nyomtatvany)grid.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).Adoazon);
            ((Nyomtatvany)grid.Rows[0].DataBoundItem).Hibauzenet = "Hiányzik";
            using (new DialogusValaszolo("Igen"))
                InditasTests.Mezo<Button>(form, "MentButton").PerformClick();
            // Saving closes the window.
            Assert.True(form.IsDisposed);

            // Kilép discards the edits.
            form = MenuAblak<NyomtatvanyDBForm>(FoForm.MenuNyomtatvanyDB);
            grid = InditasTests.Mezo<DataGridView>(form, "GridView");
            DialogusValaszolo.Var(() => grid.Rows.Count == 2);
            ((Nyomtatvany)grid.Rows[0].DataBoundItem).Hibauzenet = "Eldobva";
            InditasTests.Mezo<Button>(form, "KilepButton").PerformClick();
            // ID 1 stays without a message and ID 2 keeps the saved one, so the edit before Kilép
            // was not written.
            Assert.Equal(new[] { null, "Hiányzik" }, Adatbazis.DB.DbForintBer.Nyomtatvany.OrderBy(n => n.ID).Select(n => n.Hibauzenet).ToArray());
        }

        private static JogviszonyTorzsForm JogviszonyAblak()
        {
            Globalis.Tulajdonos = new Tulajdonos();
            Program.foForm = new FoForm();
            // The chooser's first row is the new employment; the test's employment is the second.
            using (new DialogusValaszolo("OK") { Kitolto = f => f.Controls.OfType<ListBox>().Single().SelectedIndex = 1 })
                Program.foForm.MenuKivalasztas("", FoForm.MenuJogviszony);
            JogviszonyTorzsForm form = Application.OpenForms.OfType<JogviszonyTorzsForm>().Last();
            DialogusValaszolo.Var(() => form.Visible && !OsForm.AnimacioFolyamatban);
            return form;
        }

        [Fact]
        public void JogviszonyAMenubolMenthetoKilepesEldobja()
        {
            AdatbazisTests.UjAdatbazis();
            JOGVISZONY jogviszony = AdatbazisTests.CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 1, 1));
            jogviszony.FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1;
            jogviszony.MUNKAKOR = "Könyvelő";
            jogviszony.MUNKATR = Allando.MunkaidoTipus.TeljesT;
            jogviszony.HAVIBER = 250000;
            jogviszony.EHAVIBER.Add(new EHAVIBER { EBER = 200000, DATUM = new DateTime(2013, 12, 31) });
            Adatbazis.DB.SaveDB(false, true);

            JogviszonyTorzsForm form = JogviszonyAblak();
            // The window shows the loaded employment: the person's name, the date as yyyy.MM.dd,
            // the wage with a thousands gap and Ft, and the earlier wage row.
            Assert.Equal("Kovács Árpád", InditasTests.Mezo<Label>(form, "nevLabel").Text);
            Assert.Equal("2014.01.01", InditasTests.Mezo<MaskedTextBox>(form, "belepDatumTextBox").Text);
            Assert.Equal("250 000 Ft", InditasTests.Mezo<CalcBox>(form, "haviberTextBox").Text);
            Assert.Equal("200 000", InditasTests.Mezo<GridViewControl>(form, "ElozoHaviBerDataGridView").Rows[0].Cells[0].Value);
            InditasTests.Mezo<TextBox>(form, "munkaKorTextBox").Text = "Főkönyvelő";
            // The calculator box takes its amount through Value, not Text.
            InditasTests.Mezo<CalcBox>(form, "haviberTextBox").Value = "300000";
            InditasTests.Mezo<MaskedTextBox>(form, "kilepDatumTextBox").Text = "2014.06.30";
            InditasTests.Mezo<Button>(form, "OKButton").PerformClick();
            Assert.True(form.IsDisposed);

            form = JogviszonyAblak();
            InditasTests.Mezo<TextBox>(form, "munkaKorTextBox").Text = "Eldobva";
            // Megse asks whether to drop the edits, and Igen confirms it.
            using (new DialogusValaszolo("Igen"))
                InditasTests.Mezo<Button>(form, "MegseButton").PerformClick();
            Assert.True(form.IsDisposed);

            // After the reload, the first save's edits are present and the cancelled "Eldobva"
            // text is not.
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, true);
            jogviszony = Adatbazis.DB.Jogviszonyok().Single();
            Assert.Equal("Főkönyvelő", jogviszony.MUNKAKOR);
            Assert.Equal(300000m, jogviszony.HAVIBER);
            Assert.Equal(new DateTime(2014, 6, 30), jogviszony.KILEPES);
            // Fields that were not touched in the window keep their values through the save.
            Assert.Equal(Allando.MunkaidoTipus.TeljesT, jogviszony.MUNKATR);
            // The earlier-wage row also comes back unchanged.
            Assert.Equal(200000m, jogviszony.EHAVIBER.Single().EBER);
        }

        [Fact]
        public void UjJogviszonyAMenubolMenthetoEsSzamfejtheto()
        {
            AdatbazisTests.UjAdatbazis();
            AdatbazisTests.CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 1, 1));
            Globalis.Tulajdonos = new Tulajdonos();
            Program.foForm = new FoForm();

            // The chooser's first row is the new employment, then the person is chosen.
            JogviszonyTorzsForm form = MenuAblak<JogviszonyTorzsForm>(FoForm.MenuJogviszony, "OK", "OK");
            InditasTests.Mezo<ListaUserControl>(form, "foglJellListaControl").KivalasztottAzon = Allando.FoglalkoztatasJellege.Egyeb5;
            InditasTests.Mezo<ListaUserControl>(form, "foglModListaControl").KivalasztottAzon = Allando.FoglalkoztatasModja.FoFoglalkozas1;
            InditasTests.Mezo<MaskedTextBox>(form, "belepDatumTextBox").Text = "2014.03.01";
            InditasTests.Mezo<ListaUserControl>(form, "berfizListaControl").KivalasztottAzon = Allando.BerfizetesModja.Keszpenz1;
            // With no buttons, the responder only collects messages; none is shown, so the
            // required fields were enough.
            using (var valaszolo = new DialogusValaszolo())
            {
                InditasTests.Mezo<Button>(form, "OKButton").PerformClick();
                Assert.Empty(valaszolo.Szovegek);
            }
            Assert.True(form.IsDisposed);

            // Saved, and offered by the other-payments payroll's chooser.
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, true);
            // The employment list filtered for the other-payments payroll returns exactly the new
            // employment, since its type was set to Egyeb5.
            JOGVISZONY uj = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Egyeb, true).Single();
            Assert.Equal("Kovács", uj.SZEMELY.VEZNEV);
            Assert.Equal(new DateTime(2014, 3, 1), uj.BELEPES);
        }

        [Fact]
        public void JogviszonyHibasDatumokkalNemMentheto()
        {
            AdatbazisTests.UjAdatbazis();
            JOGVISZONY jogviszony = AdatbazisTests.CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 3, 1));
            jogviszony.FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1;
            Adatbazis.DB.SaveDB(false, true);
            JogviszonyTorzsForm form = JogviszonyAblak();

            // The exit before the entry, then a day that does not exist: each stops the save with its message.
            foreach (var eset in new[] { Tuple.Create("2014.02.01", "A kezdő dátum nem lehet későbbi a befejező dátumnál!"), Tuple.Create("2014.02.30", "Hibás dátum!") })
            {
                InditasTests.Mezo<MaskedTextBox>(form, "kilepDatumTextBox").Text = eset.Item1;
                using (var valaszolo = new DialogusValaszolo())
                {
                    InditasTests.Mezo<Button>(form, "OKButton").PerformClick();
                    Assert.Contains(eset.Item2, valaszolo.Szovegek.Single());
                }
                Assert.False(form.IsDisposed);
            }
            // Neither failed attempt saved an exit date.
            Assert.Null(Adatbazis.DB.DbForintBer.JOGVISZONY.Select(j => j.KILEPES).Single());
            form.Close();
        }

        [Fact]
        public void AtfedoJogviszonyokSzabalyai()
        {
            AdatbazisTests.UjAdatbazis();
            JOGVISZONY elso = AdatbazisTests.CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 1, 1));
            elso.FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1;
            elso.KILEPES = new DateTime(2014, 3, 31);
            Adatbazis.DB.SaveDB(false, true);
            SZEMELY szemely = elso.SZEMELY;
            string alkalmazott = Allando.FoglalkoztatasJellege.Alkalmazott2, fo = Allando.FoglalkoztatasModja.FoFoglalkozas1;
            // The refusal message for two overlapping employments of the same type within one
            // company.
            string hiba = "Ha egy személynek egy vállalatban több megegyező jellegű jogviszonya van, nem lehet átfedés közöttük!";

            // Same type and mode: an overlap (also the shared last day, also an open end) is refused.
            Assert.Equal(hiba, JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(false, alkalmazott, fo, null, szemely, new DateTime(2014, 3, 31), null));
            // A start in 2013 with no end spans the whole term of the existing employment
            // (2014-01-01 to 2014-03-31).
            Assert.Equal(hiba, JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(false, alkalmazott, fo, null, szemely, new DateTime(2013, 1, 1), null));
            // Starting the day after the exit does not overlap, so the empty string means the
            // record is allowed.
            Assert.Equal("", JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(false, alkalmazott, fo, null, szemely, new DateTime(2014, 4, 1), null));
            // Another mode, the "other" type, and the edited record itself are not compared.
            Assert.Equal("", JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(false, alkalmazott, Allando.FoglalkoztatasModja.MellekFoglalkozas2, null, szemely, new DateTime(2014, 2, 1), null));
            Assert.Equal("", JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(false, Allando.FoglalkoztatasJellege.Egyeb5, fo, null, szemely, new DateTime(2014, 2, 1), null));
            Assert.Equal("", JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(false, alkalmazott, fo, elso, szemely, new DateTime(2014, 2, 1), null));

            // A sole trader: only one person may have a contractor employment.
            Adatbazis.DB.vallalat.VTIPUS = Allando.VallalkozasTipusa.Egyeni2;
            elso.FoglalkozasJellege = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
            SZEMELY masik = new SZEMELY { VEZNEV = "Nagy" };
            Adatbazis.DB.vallalat.SZEMELY.Add(masik);
            Adatbazis.DB.SaveDB(false, true);
            // A second person cannot also get a contractor employment in a sole trader.
            Assert.StartsWith("Egyéni vállalkozásban csak egy személyhez", JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(false, Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1, fo, null, masik, new DateTime(2014, 5, 1), null));
            // The same second person may still get an ordinary employee employment.
            Assert.Equal("", JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(false, alkalmazott, fo, null, masik, new DateTime(2014, 5, 1), null));
        }
    }
}
