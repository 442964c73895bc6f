/*
 * Tests for startup-related windows and login: the licence form, password checks, the order form,
 * the menu's double-click filter and the main form's first start. Each test first sets a fresh
 * Globalis.Tulajdonos, and the database tests rebuild the database through
 * AdatbazisTests.UjAdatbazis, because this state is static and stays across tests. Dialogs opened
 * by the code under test are answered by a DialogusValaszolo, whose recorded label texts the
 * assertions check. Mezo reaches the forms' private controls, which lets the tests type into
 * fields and press buttons without a user.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    public class InditasTests
    {
        /// <summary>
        /// Reads a non-public instance field by name. GetField returns null for a wrong name, so a
        /// renamed control makes this throw NullReferenceException rather than fail an assertion.
        /// </summary>
        internal static T Mezo<T>(object o, string nev)
        {
            return (T)o.GetType().GetField(nev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void LicenszKodotElutasitjaEsDemoMarad()
        {
            Globalis.Tulajdonos = new Tulajdonos();
            using (var form = new LicenszForm())
            using (var valaszolo = new DialogusValaszolo())
            {
                form.Show();
                Mezo<TextBox>(form, "RegKodTextBox").Text = "====REGISZTRÁCIÓS KÓD ELEJE=======\r\nQUJDREVGR0hJSg==\r\n====REGISZTRÁCIÓS KÓD VÉGE=======";
                Mezo<Button>(form, "OKButton").PerformClick();
                // Single also asserts that exactly one dialog appeared while the code was being
                // checked.
                Assert.Contains("Hiba történt a regisztráció ellenőrzése közben!", valaszolo.Szovegek.Single());
                Assert.True(Globalis.Tulajdonos.Demo);
                Assert.Contains("DEMO", Globalis.Tulajdonos.ProgramTipusa);

                // An empty paste is caught by Authorizal's own check, without a message.
                valaszolo.Szovegek.Clear();
                Mezo<TextBox>(form, "RegKodTextBox").Text = "   ";
                Mezo<Button>(form, "OKButton").PerformClick();
                // No dialog at all was recorded for the blank input, so the responder was never
                // needed.
                Assert.Empty(valaszolo.Szovegek);
                Assert.True(Globalis.Tulajdonos.Demo);
            }
        }

        /// <summary>
        /// A password is checked with its accents; one stored the earlier way (unsalted SHA1 of the ASCII text)
        /// still logs in
        /// </summary>
        [Fact]
        public void BelepesAzElmentettJelszoval()
        {
            AdatbazisTests.UjAdatbazis();
            Adatbazis.DB.DbForintBer.AddToFelhasznalo(new Felhasznalo { FelhasznaloNev = "admin", SzemelyNev = "",
                Jelszo = FelhasznaloKezelo.JelszoKodolas("árvíztűrő"), JogosultsagCsoport = (string)Allando.FelhasznaloCsoport.Adminisztrator1 });
            // This user has no JogosultsagCsoport, and its hash is built directly, bypassing
            // JelszoKodolas, to stand for a stored legacy password.
            Adatbazis.DB.DbForintBer.AddToFelhasznalo(new Felhasznalo { FelhasznaloNev = "regi", SzemelyNev = "",
                Jelszo = new SHA1CryptoServiceProvider().ComputeHash(Encoding.ASCII.GetBytes("jelszo")) });
            Adatbazis.DB.SaveDB(false, true);
            Globalis.Tulajdonos = new Tulajdonos();
            FelhasznaloKezelo felhasznalo = new FelhasznaloKezelo();
            // Encoding.ASCII turns each accented letter into '?', so this string is what the
            // password becomes if accents are dropped; it must be rejected.
            Assert.False(felhasznalo.Belepes("admin", "?rv?zt?r?"));
            Assert.True(felhasznalo.Belepes("admin", "árvíztűrő"));
            // The stored Adminisztrator1 group string maps to the Adminisztrator enum value after
            // login.
            Assert.Equal(FelhasznaloKezelo.JogosultsagCsoportok.Adminisztrator, felhasznalo.Csoport);
            Assert.True(felhasznalo.Belepes("regi", "jelszo"));
        }

        [Fact]
        public void MegrendelesAdoszamotEllenorziEsSzovegetKeszit()
        {
            Globalis.Tulajdonos = new Tulajdonos();
            using (var form = new MegrendelesForm())
            using (var valaszolo = new DialogusValaszolo())
            {
                form.Show();
                foreach (string nev in new[] { "VezNevTextBox", "UtoNevTextBox", "CegNevTextBox", "SzamlCimTextBox", "PostTextBox", "EMailTextBox" })
                    Mezo<TextBox>(form, nev).Text = "Teszt";
                Mezo<MaskedTextBox>(form, "TelefonTextBox").Text = "+36-30-123-4567";
                MaskedTextBox adoszam = Mezo<MaskedTextBox>(form, "AdoszamTextBox");
                // Level is private, so it is invoked by reflection. Its argument is true in both
                // calls.
                MethodInfo level = typeof(MegrendelesForm).GetMethod("Level", BindingFlags.NonPublic | BindingFlags.Instance);

                adoszam.Text = "12345678-2-42";
                // The two tax numbers differ only in their eighth digit. The first is rejected:
                // Level returns an empty string, sets the error text and shows one dialog.
                Assert.Equal("", level.Invoke(form, new object[] { true }));
                Assert.Equal("Hibás adószám!", Mezo<ErrorProvider>(form, "errorProviderAll").GetError(adoszam));
                Assert.Contains("Vannak nem vagy hibásan kitöltött kötelező mezők!", valaszolo.Szovegek.Single());

                adoszam.Text = "12345676-2-42";
                string szoveg = (string)level.Invoke(form, new object[] { true });
                // Once the number is accepted, the error provider text for the box is cleared
                // again.
                Assert.Equal("", Mezo<ErrorProvider>(form, "errorProviderAll").GetError(adoszam));
                Assert.Contains("MEGRENDELÉS, Bér2014", szoveg);
                Assert.Contains("Adószám: 12345676-2-42", szoveg);
                // Without the maker's certificate the registration code stays empty.
                Assert.Equal("", Mezo<TextBox>(form, "RegKodTextBox").Text);
            }
        }
    
        [Fact]
        public void DuplaKattintasCsakAMenufanInditjaAMenupontot()
        {
            Globalis.Tulajdonos = new Tulajdonos();
            Program.foForm = new FoForm();
            OsForm.AnimacioFolyamatban = false; // an earlier test's window may have been left sliding in
            // The selected node is the child whose Tag equals MenuLicensz, so starting the entry
            // should open a LicenszForm.
            MenuForm menu = Program.foForm.menuForm;
            ((TreeView)menu).SelectedNode = menu.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => (int)n.Tag == FoForm.MenuLicensz);
            Program.foForm.ActiveControl = menu;
            MessageFilter szuro = new MessageFilter();

            // A double-click in another window's text box leaves the menu alone, the tree's starts its entry.
            using (Form masik = new Form())
            {
                TextBox szoveg = new TextBox();
                masik.Controls.Add(szoveg);
                Message m = Message.Create(szoveg.Handle, 0x203, IntPtr.Zero, IntPtr.Zero);
                // Returning false from PreFilterMessage lets the message go on to the text box.
                // 0x203 is the Win32 left-button double-click message.
                Assert.False(szuro.PreFilterMessage(ref m));
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is LicenszForm);
            }
            Message dupla = Message.Create(menu.Handle, 0x203, IntPtr.Zero, IntPtr.Zero);
            // On the tree's own handle the filter swallows the message (true) and starts the
            // selected entry.
            Assert.True(szuro.PreFilterMessage(ref dupla));
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is LicenszForm);
            Program.foForm.EltuntetesAblakMenu();
        }

        [Fact]
        public void IndulasCegetHonapotValasztEsEgyszerKerdezASzabadsagrol()
        {
            AdatbazisTests.UjAdatbazis();
            JOGVISZONY jogviszony = AdatbazisTests.CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 7, 1));
            // HONAP = 3 is why the title below shows 2014.03.
            Adatbazis.DB.vallalat.NAPTAR.Add(new NAPTAR { HONAP = 3 });
            Adatbazis.DB.SaveDB(false, true);
            // Clearing the current company makes FoForm choose one itself when it is shown.
            Adatbazis.DB.vallalat = null;
            Globalis.Tulajdonos = new Tulajdonos();

            // The first dialog gets OK and the second, the leave question, gets Igen. That answer
            // is why ALAPSZAB and SZABTENYL are rewritten below.
            using (var valaszolo = new DialogusValaszolo("OK", "Igen"))
            {
                Program.foForm = new FoForm();
                Program.foForm.Show();
                Assert.Contains("Átírja a program az összes jogviszony szabadság", valaszolo.Szovegek.Last());
            }
            Assert.Contains("DEMO", Program.foForm.Text);
            Assert.Contains("Teszt Kft. 2014.03", Program.foForm.Text);
            Assert.Equal(1, Adatbazis.DB.vallalat.UtolsoLekezeltUzenetSzama);
            jogviszony = Adatbazis.DB.Jogviszonyok().Single();
            Assert.True(jogviszony.IALAPSZAB);
            // Born in 1980: 34 in 2014, 20 + 4 days; from July 1st, 184 of 365 days.
            Assert.Equal((short)24, jogviszony.ALAPSZAB);
            // The proportional leave is 24 × 184 / 365 ≈ 12.1, which ends up as 12.
            Assert.Equal((short)12, jogviszony.SZABTENYL);

            // The question is asked once: a new company choice does not ask it again.
            using (var valaszolo = new DialogusValaszolo("OK"))
            {
                // Only one dialog now appears, answered with OK, so the leave question is not
                // among them.
                Program.foForm.CegValasztas();
                Assert.Single(valaszolo.Szovegek);
            }

            // Starting the licence entry directly by its menu code opens a LicenszForm, just as
            // the double-click does.
            Program.foForm.MenuKivalasztas("Licensz aktiválása", FoForm.MenuLicensz);
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is LicenszForm);
            Program.foForm.mindenkeppenBezar = true;
            Program.foForm.Close();
        }
    }
}
