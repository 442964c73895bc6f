/*
 * A window that builds one kind of electronic form (XML) file. Each public static factory creates
 * the parameter controls for its form, plus a keszito closure that captures them. The private
 * constructor stacks a title, those controls, a target folder box with a browse button, and the
 * Létrehozás and Bezár buttons. Létrehozás passes the folder text to keszito. keszito reads the
 * parameters at that moment, builds the NyomtatvanyAlap object and hands it to Mentes with a file
 * path. Mentes runs Letrehoz while the main window's progress bar is shown, saves the file, and
 * reports the result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Nyomtatvány (XML) készítése a menüből: a nyomtatvány paraméterei és a célmappa, majd a
    /// Létrehozás elkészíti és a mappába menti, a hibákat és figyelmeztetéseket kiírja
    /// </summary>
    class NyomtatvanyKeszitoForm : OsForm
    {
        private FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        private TextBox mappaTextBox = new TextBox { Width = 380 };
        private Button keszitButton = new Button { Text = "Létrehozás", AutoSize = true };
        /// <summary>
        /// Because the parameter controls are captured, their values are read when the user clicks,
        /// not when the window is built.
        /// </summary>
        private Func<string, string> keszito;

        /// <param name="keszito">a célmappából a nyomtatványt elkészíti; a mentett fájl nevét adja (null: nem készült)</param>
        private NyomtatvanyKeszitoForm(string cim, Func<string, string> keszito, params Control[] parameterek)
        {
            this.keszito = keszito;
            Text = cim;
            ClientSize = new System.Drawing.Size(420, 440);
            panel.Controls.Add(new Label { Text = cim, AutoSize = true, Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold) });
            panel.Controls.AddRange(parameterek);
            panel.Controls.Add(new Label { Text = "Célmappa:", AutoSize = true });
            // The two parts are joined as they are; no path separator is added between them.
            mappaTextBox.Text = Allando.AdatKonyvtar + "Nyomtatvanyok";
            panel.Controls.Add(mappaTextBox);
            Button mappaButton = new Button { Text = "Tallózás...", AutoSize = true };
            mappaButton.Click += (s, e) =>
            {
                // The dialog opens at the folder currently typed; only OK replaces the text.
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = mappaTextBox.Text })
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        mappaTextBox.Text = dialog.SelectedPath;
            };
            Button bezarButton = new Button { Text = "Bezár (Esc)", AutoSize = true };
            bezarButton.Click += (s, e) => Close();
            keszitButton.Click += keszitButton_Click;
            panel.Controls.AddRange(new Control[] { mappaButton, keszitButton, bezarButton });
            Controls.Add(panel);
            EscGomb = bezarButton;
        }

        private void keszitButton_Click(object sender, EventArgs e)
        {
            // The finally block restores the cursor even if keszito throws, but the exception
            // itself is not caught here.
            Cursor = Cursors.WaitCursor;
            try
            {
                // The returned file name is discarded.
                keszito(mappaTextBox.Text);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Elkészíti és lemezre menti a nyomtatványt; a hibákat és figyelmeztetéseket kiírja
        /// </summary>
        private static string Mentes(NyomtatvanyAlap ny, string fajl)
        {
            // The progress bar is reset and shown only while Letrehoz runs.
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            ny.Letrehoz();
            Program.foForm.progressBar.Visible = false;
            // A non-empty result from LemezreMent counts as failure: no success message is shown
            // and null is returned.
            if (ny.LemezreMent(fajl) != "")
                return null;
            MsgBox.Informacio("A nyomtatvány elkészült: " + fajl + Lista("Hibák:", ny.HibaLista) + Lista("Figyelmeztetések:", ny.FigyelmeztetsLista), "Nyomtatvány");
            return fajl;
        }

        private static string Lista(string cim, List<string> sorok)
        {
            // An empty list adds nothing, not even the heading. With 25 entries, the first 20 are
            // listed, followed by "... (25)".
            return sorok.Count == 0 ? "" : "\n\n" + cim + "\n" + string.Join("\n", sorok.Take(20)) + (sorok.Count > 20 ? "\n... (" + sorok.Count + ")" : "");
        }

        /// <summary>
        /// 53-as SZJA bevallás egy választott személyre; null, ha nem választott
        /// </summary>
        public static OsForm Nyomtatvany53()
        {
            // Each person is offered as full name plus tax id. Cancelling gives null, and no
            // window is opened.
            SZEMELY szemely = ValasztoForm.Valaszt1("Személy választása", Adatbazis.DB.Szemelyek(false).ToList(), sz => Segedeszkoz.TeljesNev(sz) + " " + sz.ADOAZON);
            if (szemely == null)
                return null;
            return new NyomtatvanyKeszitoForm("53-as SZJA bevallás: " + Segedeszkoz.TeljesNev(szemely),
                mappa => Mentes(new Nyomtatvany53(szemely), Path.Combine(mappa, "1453_" + szemely.ADOAZON + ".xml")));
        }

        /// <summary>
        /// M29 munkáltatói adómegállapítás a cég személyeire, akik SZJA adatában a munkáltatói elszámolást választották
        /// </summary>
        public static OsForm NyomtatvanyM29()
        {
            CheckBox helyesbites = new CheckBox { Text = "Helyesbítés", AutoSize = true };
            return new NyomtatvanyKeszitoForm("M29 munkáltatói adómegállapítás",
                mappa => Mentes(new NyomtatvanyM29(Adatbazis.DB.Szemelyek(false).Where(sz => sz.SzemelySZJAAdat.Any(a => a.MunkaltatoiElszamolas)).ToList(), helyesbites.Checked),
                    Path.Combine(mappa, Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "M29_" + Globalis.AktualisVAzon + ".xml")), helyesbites);
        }

        /// <summary>
        /// OEP igazolás elektronikus nyomtatványa az OEP igazolás ablak jogviszonyára, a választott ellátásra
        /// </summary>
        public static OsForm NyomtatvanyOEP(CustomControls.OEPIgazolasControl oep)
        {
            // The combo items are filled in the same order as tipusok, so SelectedIndex also
            // indexes tipusok.
            List<ListBoxDataSource> tipusok = new Allando.OEPIgazolasTipus().ToList();
            ComboBox tipus = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
            tipus.Items.AddRange(tipusok.Select(t => t.Szoveg).ToArray());
            tipus.SelectedIndex = 0;
            return new NyomtatvanyKeszitoForm("OEP igazolás (elektronikus nyomtatvány)", mappa =>
            {
                // The values copied below come from the control, so the certificate is computed
                // first if the user has not done so.
                if (!oep.Kiszamolt)
                    oep.IgazolasMegjelenites();
                // First throws if no jogviszony has this JogAzon.
                JOGVISZONY jogviszony = Adatbazis.DB.DbForintBer.JOGVISZONY.First(j => j.JOGAZON == oep.JogAzon);
                NyomtatvanyOEP ny = new NyomtatvanyOEP(jogviszony, tipusok[tipus.SelectedIndex])
                {
                    JovedelemmelEllatott = oep.JovedelemmelEllatott,
                    JovElNemlatottAdatok = oep.JovElNemlatottAdatok,
                    NemRendszJov = OEPPotlapRiport.NemRendszeresJovedelmek(oep.JogAzon)
                };
                // For example, type id "X" and JOGAZON 17 give "OEP_X_17.xml".
                return Mentes(ny, Path.Combine(mappa, "OEP_" + tipusok[tipus.SelectedIndex].Azon + "_" + jogviszony.JOGAZON + ".xml"));
            }, new Label { Text = "Ellátás:", AutoSize = true }, tipus);
        }

        /// <summary>
        /// 08-as havi bevallás az aktuális hónapra (az összesítő ezt a hónapot olvassa), a hónap nyomtatványon
        /// szereplő jogviszonyainak személyeivel
        /// </summary>
        public static OsForm Nyomtatvany08()
        {
            // The month is fixed when the window is built; the title, the period and the file name
            // all use it, even if the current month changes later.
            int ho = Globalis.AktualisHonapInt;
            // The combo lists the enum values themselves, so SelectedItem can be cast straight
            // back to BevallasTipus.
            ComboBox tipus = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200, DataSource = Enum.GetValues(typeof(NyomtatvanyAlap.BevallasTipus)) };
            TextBox vonalkod = new TextBox { Width = 200 };
            CheckBox tJeloles = new CheckBox { Text = "T jelölés", AutoSize = true };
            return new NyomtatvanyKeszitoForm("08-as havi bevallás: " + Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap, mappa =>
            {
                // Distinct keeps a person with several jogviszony rows on the form only once.
                List<SZEMELY> szemelyek = Ber.Nyomtatvany08.JogviszonyokNyomtatvanyon(ho).Select(j => j.SZEMELY).Distinct().ToList();
                // The period runs from the first to the last day of month ho, and the file name
                // pads the month, so month 3 gives "_03.xml".
                return Mentes(new Nyomtatvany08(szemelyek, Segedeszkoz.HonapEleje(ho), Segedeszkoz.HonapVege(ho), (NyomtatvanyAlap.BevallasTipus)tipus.SelectedItem, vonalkod.Text, tJeloles.Checked),
                    Path.Combine(mappa, "1408_" + Globalis.AktualisVAzon + "_" + ho.ToString("D2") + ".xml"));
            }, new Label { Text = "Bevallás fajtája:", AutoSize = true }, tipus, new Label { Text = "Helyesbített bevallás vonalkódja:", AutoSize = true }, vonalkod, tJeloles);
        }

        /// <summary>
        /// 01-es bevallás (rehabilitációs hozzájárulás, negyedéves cégautóadó) a választott hónapokra
        /// </summary>
        public static OsForm Nyomtatvany01()
        {
            // Both boxes start at the current month and are limited to 1–12; nothing here requires
            // tol ≤ ig.
            NumericUpDown tol = new NumericUpDown { Minimum = 1, Maximum = 12, Value = Globalis.AktualisHonapInt, Width = 60 };
            NumericUpDown ig = new NumericUpDown { Minimum = 1, Maximum = 12, Value = Globalis.AktualisHonapInt, Width = 60 };
            return new NyomtatvanyKeszitoForm("01-es bevallás", mappa => Mentes(new Nyomtatvany01((short)tol.Value, (short)ig.Value),
                Path.Combine(mappa, "1401_" + Globalis.AktualisVAzon + "_" + ((int)ig.Value).ToString("D2") + ".xml")),
                new Label { Text = "Hónaptól:", AutoSize = true }, tol, new Label { Text = "Hónapig:", AutoSize = true }, ig);
        }

        /// <summary>
        /// Bértarifa adatszolgáltatás (a cég aktuális havi, májusi számfejtéseiből)
        /// </summary>
        public static OsForm NyomtatvanyTarifaAdat()
        {
            TextBox telepules = new TextBox { Width = 120 };
            CheckBox letszam50 = new CheckBox { Text = "Létszám 50 fő felett", AutoSize = true };
            CheckBox reszmunka10 = new CheckBox { Text = "Részmunkaidősök száma 10 alatt", AutoSize = true };
            CheckBox etkezes = new CheckBox { Text = "Étkezés a munkaidő része", AutoSize = true };
            TextBox allami = new TextBox { Width = 60 }, kulfoldi = new TextBox { Width = 60 };
            return new NyomtatvanyKeszitoForm("Bértarifa adatszolgáltatás", mappa =>
            {
                NyomtatvanyTarifaAdat tarifa = new NyomtatvanyTarifaAdat();
                // This form does not go through Mentes: there is no progress bar and no error or
                // warning lists. The two ownership percentages are passed as raw text.
                tarifa.Letrehoz(telepules.Text, letszam50.Checked, reszmunka10.Checked, etkezes.Checked, allami.Text, kulfoldi.Text);
                string fajl = Path.Combine(mappa, "tarifa_" + Globalis.AktualisVAzon + ".xml");
                // Same rule as in Mentes: a non-empty result means failure, and null is returned
                // without a message.
                if (tarifa.LemezreMent(fajl) != "")
                    return null;
                MsgBox.Informacio("A nyomtatvány elkészült: " + fajl, "Nyomtatvány");
                return fajl;
            }, new Label { Text = "Település kód:", AutoSize = true }, telepules, letszam50, reszmunka10, etkezes,
                new Label { Text = "Állami tulajdon aránya (%):", AutoSize = true }, allami, new Label { Text = "Külföldi tulajdon aránya (%):", AutoSize = true }, kulfoldi);
        }
    }
}
