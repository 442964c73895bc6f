/*
 * Lays out the controls of the Adó, járulék, Feladás, Szabadság, Pótlékok and Levonások tab pages
 * in code. Small helpers configure a control and hand it back, so their calls nest inside Sor. Sor
 * places a caption and then a row of controls left to right on a page, and Tablazat puts a grid
 * inside a group box the same way. Two helpers are instance methods because they attach the form's
 * own event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A jogviszony form hiányzó tervező szeletei: az Adó, járulék, a Feladás, a Szabadság, a Pótlékok
    /// és a Levonások lap vezérlőinek elhelyezése
    /// </summary>
    public partial class JogviszonyTorzsForm
    {
        /// <summary>
        /// Mask of four, two and two required digits, with the escaped dots kept as literal
        /// separators in the text.
        /// </summary>
        private const string DatumMaszk = "0000\\.00\\.00";

        /// <summary>
        /// Egy sor a lapon: felirat x, y-ban, utána a vezérlők egymás mellett az oszlop x-étől
        /// </summary>
        private static void Sor(Control lap, int x, int y, int oszlop, Label felirat, string szoveg, params Control[] vezerlok)
        {
            felirat.AutoSize = true;
            felirat.BackColor = Color.Transparent;
            felirat.Text = szoveg;
            // The caption sits 3 px lower than the controls so its text lines up with the text
            // inside the boxes.
            felirat.Location = new Point(x, y + 3);
            lap.Controls.Add(felirat);
            int vx = oszlop;
            foreach (Control v in vezerlok)
            {
                v.Location = new Point(vx, y);
                lap.Controls.Add(v);
                // Each control starts 6 px after the previous one's width; for example, a 19 px
                // choose box at 280 pushes the next control to 305.
                vx += v.Width + 6;
            }
        }

        private static Label Cimke(Label l, string szoveg)
        {
            l.AutoSize = true;
            l.Text = szoveg;
            return l;
        }

        private static ListaUserControl Lista(ListaUserControl l, int szelesseg, bool lehetUres = true)
        {
            l.Size = new Size(szelesseg, 25);
            l.LehetUres = lehetUres;
            l.SorokSzama = 8;
            return l;
        }

        private static ChooseBox Valaszto(ChooseBox c, ChooseBox.Ertekek ertek)
        {
            c.Size = new Size(19, 23);
            c.Erteke = ertek;
            // Only the IN value shows an initial "N"; any other value starts with empty text.
            c.Text = ertek == ChooseBox.Ertekek.IN ? "N" : "";
            return c;
        }

        private static CalcBox Szam(CalcBox c, CalcBox.Mertekegyseg egyseg, bool egysegLathato = true, int tizedes = 0)
        {
            c.Size = new Size(107, 23);
            c.Egyseg = egyseg;
            c.EgysegLathato = egysegLathato;
            c.MaxTizedesJegy = tizedes;
            // The value is set as the string "0", so a fresh box starts at zero.
            c.Value = "0";
            return c;
        }

        private MaskedTextBox Datum(MaskedTextBox m)
        {
            m.Size = new Size(90, 23);
            m.Mask = DatumMaszk;
            m.Validating += MTextBox_Validating;
            return m;
        }

        private void KovetkezoGomb(Control lap, Button gomb)
        {
            gomb.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            // Fixed position at the bottom right, the same on every page that calls this.
            gomb.Location = new Point(950, 466);
            gomb.Size = new Size(31, 21);
            gomb.Text = ">";
            gomb.Click += KovetkezoButton_Click;
            lap.Controls.Add(gomb);
        }

        /// <summary>
        /// Csak megjelenítő táblázat a csoportjában (a modell nem tárolja a szerkesztésüket)
        /// </summary>
        private static void Tablazat(Control lap, GroupBoxControl csoport, string cim, int y, int magassag, GridViewControl tabla, params DataGridViewColumn[] oszlopok)
        {
            csoport.HeaderText = cim;
            csoport.Location = new Point(10, y);
            csoport.Size = new Size(870, magassag);
            tabla.Location = new Point(10, 22);
            // The grid is inset 22 px from the group's top and 10 px from its left; for example, a
            // 220 px group leaves a grid 850 px wide and 188 px tall.
            tabla.Size = new Size(850, magassag - 32);
            // With no columns given, the grid keeps the columns it already has, as happens for the
            // TB ellátások grid.
            if (oszlopok.Length > 0)
                tabla.Columns.AddRange(oszlopok);
            tabla.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            tabla.ReadOnly = true;
            tabla.AllowUserToAddRows = false;
            tabla.AllowUserToDeleteRows = false;
            tabla.RowHeadersWidth = 30;
            csoport.Controls.Add(tabla);
            lap.Controls.Add(csoport);
        }

        private static DataGridViewColumn Oszlop(DataGridViewColumn o, string cim)
        {
            o.HeaderText = cim;
            // The caption doubles as the column's Name, so a column can be looked up by its header
            // text.
            o.Name = cim;
            return o;
        }

        /// <summary>
        /// Adó, járulék lap és Feladás lap
        /// </summary>
        private void InitializeComponentPart2()
        {
            vallJarTabPage.Text = "Adó, járulék";
            foreach (Control c in new Control[] { label23, label98, GyKedvEltarottTextBox, label25, gySzamTextBox, HozottEHOTextBox, label30, fogyatKedvTextBox,
                onTevKltsgTextBox, munkPiacJarTextBox, masholTagTextBox, mas36TextBox, masikVallNevTextBox, evaEgyTBAlapTextBox, fogyKedvKezdLabel, label21,
                fogyKedvVegLabel, fogyKedvVegTextBox, fogyKedvKezdTextBox, label158, szakmTanJarFizModListaControl, label157, label43, mas36Label,
                egyeniSZJAListaControl, munkPiacJarLabel, masikVallAdoLabel, masikVallNevLabel, evaEgyTBAlapLabel, egyeniSZJALabel, masikVallAdoTextBox,
                label18, label17, label100, kovetelBeszamolTextBox, korKedvListaControl })
                vallJarTabPage.Controls.Add(c);
            adoLevonListaControl.Location = new Point(130, 14);
            vallJarTabPage.Controls.Add(Lista(adoLevonListaControl, 300));
            Sor(vallJarTabPage, 28, 42, 288, label136, "Korkedvezményre jogosító munkakör:");
            Sor(vallJarTabPage, 28, 72, 288, GyAtvettKedvezmenyLabel, "Átvett családi kedvezmény:", Szam(gyAtvettKedvTextBox, CalcBox.Mertekegyseg.Forint));
            eltartottMegosztModListaControl.Location = new Point(588, 101);
            vallJarTabPage.Controls.Add(Lista(eltartottMegosztModListaControl, 200));
            Sor(vallJarTabPage, 27, 244, 286, szakmTanKepzesiIdoLabel, "Szakmunkás tanuló képzési ideje:", Lista(szakmTanKepzesiIdoListaControl, 300));
            minJarAlapTextBoxListaUserControl.Location = new Point(200, 275);
            vallJarTabPage.Controls.Add(Lista(minJarAlapTextBoxListaUserControl, 300));
            Sor(vallJarTabPage, 620, 185, 900, label15, "Családi kedvezmény járulékokból:", Valaszto(CsaladiKedvJarulekokbolTextBox, ChooseBox.Ertekek.IN));
            Sor(vallJarTabPage, 620, 213, 900, label3, "EKHO választása:", Valaszto(EKHOValasztasaChBox, ChooseBox.Ertekek.IN));
            Sor(vallJarTabPage, 620, 241, 860, nemEKHOSzerintAdozoLabel, "Nem EKHO szerint adózó összeg:", Szam(nemEKHOSzerintAdozoCalcBox, CalcBox.Mertekegyseg.Forint));
            Sor(vallJarTabPage, 620, 269, 900, EKHOsKozteherTeljTextBoxLabel, "EKHO-s közteher teljesítése:", Valaszto(EKHOsKozteherTeljTextBox, ChooseBox.Ertekek.X));
            Sor(vallJarTabPage, 620, 297, 900, KATAValasztasaLabel, "KATA választása:", Valaszto(KATAValasztasaChBox, ChooseBox.Ertekek.IN));
            Sor(vallJarTabPage, 620, 361, 900, KATAMagasabbAdoLabel, "KATA magasabb adó:", Valaszto(KATAMagasabbAdoChBox, ChooseBox.Ertekek.IN));
            Sor(vallJarTabPage, 620, 389, 900, KorkNyugMentesulLabel, "Korkedv. nyugdíjjárulék mentes:", Valaszto(KorkNyugMentesulChooseBox, ChooseBox.Ertekek.X));
            Sor(vallJarTabPage, 620, 417, 860, korkMentKezdLabel, "- mentesség kezdete:", Datum(korkMentKezdTextBox));
            hatSzamTextBox.Size = new Size(120, 23);
            Sor(vallJarTabPage, 620, 445, 800, hatSzamLabel, "- határozat száma:", hatSzamTextBox);
            KovetkezoGomb(vallJarTabPage, jarulekPageNextButton);

            feladasTabPage.Text = "Feladás";
            Sor(feladasTabPage, 20, 20, 280, label132, "FEOR szám:", Lista(fEORListaControl, 500));
            Sor(feladasTabPage, 20, 50, 280, regiFEORLabel, "Régi FEOR szám:", Lista(regiFEORListaControl, 500));
            Sor(feladasTabPage, 20, 80, 280, label11, "Biztosítási jogcím:", Lista(jogcimListaControl, 500));
            Sor(feladasTabPage, 20, 110, 280, jogcDatumLabel, "Jogcím kezdete:", Datum(jogcDatumTextBox));
            Sor(feladasTabPage, 20, 140, 280, label40, "NYENYI (alkalmazási minőség):", Lista(nyenyiListaControl, 500));
            Sor(feladasTabPage, 20, 170, 280, label38, "Költségelszámolási nyilatkozat:", Lista(kltsElszNyilatUserControl, 500));
            Sor(feladasTabPage, 20, 200, 280, label12, "Munkaképesség-csökkenés:", Szam(MunkakepessegCsokkenesCalcBox, CalcBox.Mertekegyseg.Szazalek));
            Sor(feladasTabPage, 20, 230, 280, label20, "GYED melletti munkavégzés:", Valaszto(GYEDMelletiMunkavegzesTextBox, ChooseBox.Ertekek.X),
                Cimke(GYEDMelletiMunkavegzesDatumTolLabel, "-tól"), Datum(GYEDMelletiMunkavegzesDatumTolTextBox),
                Cimke(GYEDMelletiMunkavegzesDatumIgLabel, "-ig"), Datum(GYEDMelletiMunkavegzesDatumIgTextBox));
            Sor(feladasTabPage, 20, 260, 280, label34, "GYES melletti munkavégzés:", Valaszto(GYESMelletiMunkavegzesTextBox, ChooseBox.Ertekek.X),
                Cimke(GYESMelletiMunkavegzesDatumTolLabel, "-tól"), Datum(GYESMelletiMunkavegzesDatumTolTextBox),
                Cimke(GYESMelletiMunkavegzesDatumIgLabel, "-ig"), Datum(GYESMelletiMunkavegzesDatumIgTextBox));
            Sor(feladasTabPage, 20, 290, 280, label26, "Rendszeres egyéb jövedelem:", Valaszto(RendszeresEgyebJovedelemChBox, ChooseBox.Ertekek.IN));
            KovetkezoGomb(feladasTabPage, feladasPageNextButton);
        }

        /// <summary>
        /// Szabadság, Pótlékok és Levonások lap
        /// </summary>
        private void InitializeComponentPart3()
        {
            szabadsagPage.Text = "Szabadság";
            Sor(szabadsagPage, 20, 20, 280, label89, "Alapszabadság számítása (I/N):", Valaszto(szabAlapaSzerkTextBox, ChooseBox.Ertekek.IN));
            szabAlapaSzerkTextBox.Validating += szabAlapaSzerkTextBox_Validating;
            int y = 50;
            foreach (var sor in new[] { Tuple.Create(label32, "Alapszabadság:", szabAlapTextBox), Tuple.Create(label33, "Gyermek után járó:", szabGyerTextBox),
                Tuple.Create(label35, "Egyéb, arányosítandó:", szabTanTextBox), Tuple.Create(label36, "Előző évről áthozott:", szabElozoTextBox),
                Tuple.Create(label37, "Egyéb:", szabEgyebTextBox) })
            {
                Sor(szabadsagPage, 20, y, 280, sor.Item1, sor.Item2, Szam(sor.Item3, CalcBox.Mertekegyseg.Ora, false));
                sor.Item3.Validated += szabTextBox_Validated;
                y += 30;
            }
            Sor(szabadsagPage, 20, y, 280, label90, "Időarányos szabadság:", Szam(szabIdoAranyBox, CalcBox.Mertekegyseg.Ora, false));
            szabIdoAranyBox.ReadOnly = true;
            Sor(szabadsagPage, 20, y + 40, 280, label31, "Távolléti díj számítása:", Lista(tavDijVaneListaUserControl, 350));
            tavDijVaneListaUserControl.Validating += tavDijVaneListaUserControl_Validating;
            TavolletiDijKeziGroupBox.HeaderText = "Kézi távolléti díj";
            TavolletiDijKeziGroupBox.Location = new Point(20, y + 75);
            TavolletiDijKeziGroupBox.Size = new Size(400, 95);
            TavolletiDijKeziGroupBox.Visible = false;
            Sor(TavolletiDijKeziGroupBox, 15, 28, 150, label80, "Egy napra:", Szam(tavdijEgyNapTextBox, CalcBox.Mertekegyseg.Forint));
            Sor(TavolletiDijKeziGroupBox, 15, 58, 150, label81, "Egy órára:", Szam(tavdijEgyOraTextBox, CalcBox.Mertekegyseg.Forint));
            szabadsagPage.Controls.Add(TavolletiDijKeziGroupBox);
            KovetkezoGomb(szabadsagPage, szabadsagPageNextButton);

            potlekokPage.Text = "Pótlékok";
            Tablazat(potlekokPage, BerpotlekGroupBox, "Bérpótlékok", 10, 220, BerpotlekDataGridView, Oszlop(PKOD, "Kód"), Oszlop(PNEV, "Bérpótlék"), Oszlop(MERTEK, "Mérték"));
            Tablazat(potlekokPage, EgyebJutGroupBox, "Egyéb juttatások", 240, 220, EgyebJutDataGridView, Oszlop(EKOD, "Kód"), Oszlop(ENEV, "Juttatás"), Oszlop(OSSZEG, "Összeg"), Oszlop(MOD, "Mód"));
            KovetkezoGomb(potlekokPage, potPageNextButton);

            levonasokPage.Text = "Levonások";
            Tablazat(levonasokPage, LevonasGroupBox, "Levonások", 10, 220, LevGridView, Oszlop(KOD, "Kód"), Oszlop(NEV, "Levonás"), Oszlop(LEVFT, "Összeg"),
                Oszlop(LEVSZAZ, "Százalék"), Oszlop(LEVSZMIN, "Min."), Oszlop(SZAZMAX, "Max. %"), Oszlop(LEVMAX, "Max."), Oszlop(LEVTILTMER, "Letiltás"));
            Oszlop(ELLAZON, "Kód");
            Oszlop(ELLNEV, "Ellátás");
            Oszlop(ELTARTOTTNEV, "Eltartott");
            Oszlop(ELLATAS, "Összeg");
            Tablazat(levonasokPage, TBEllatasGroupBox, "TB ellátások", 240, 220, TBEllatasDataGridView);
            // A TB ellátások sorai a JOGTBELL sorai: szerkeszthetők, a kódot az ellátás választása tölti
            TBEllatasDataGridView.ReadOnly = false;
            TBEllatasDataGridView.AllowUserToAddRows = true;
            TBEllatasDataGridView.AllowUserToDeleteRows = true;
            ELLAZON.ReadOnly = true;
            KovetkezoGomb(levonasokPage, levPageNextButton);

            // Az előzmények közül csak a havi bér tárolható; a munkakör és munkaidő előzményt a modell nem tárolja.
            foreach (GridViewControl tabla in new[] { ElozoMunkKorDataGridView, ElozoMunkIdoDataGridView })
            {
                tabla.ReadOnly = true;
                tabla.AllowUserToAddRows = false;
                tabla.AllowUserToDeleteRows = false;
            }
            ElozoMunkKorTorlesButton.Visible = false;
            ElozoMunkIdoTorlesButton.Visible = false;
            DummyTabControl.Visible = false;
            DummyTextBox.Visible = false;
        }
    }
}
