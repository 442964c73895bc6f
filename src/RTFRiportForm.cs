/*
 * Shows an RTF report in an editable viewer with print and close buttons, and builds two such
 * reports from the user's choices. The constructor only stores the report; the viewer receives and
 * loads it when MegjelentEvent fires. BejelentesIgazolas collects the selectable changes of one
 * chosen employment relation, asks for extra data where the stored records lack it, and wraps the
 * result in a BejelentesBiztositottakrol report. KilepoAdatlap calculates a KilepoAdatlapRiport
 * for the chosen relations and can add foreign income tax data. Both return null instead of a form
 * when the user picks nothing, and BejelentesIgazolas also does so when its extra data dialog is
 * cancelled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// RTF sablonos riport megjelenítése (szerkeszthetően) és nyomtatása a menüből
    /// </summary>
    public class RTFRiportForm : OsForm
    {
        /// <summary>
        /// This field is public and is passed by ref to the print call, so that call may replace
        /// the viewer instance it holds.
        /// </summary>
        public RTFViewer RTFViewer = new RTFViewer { Dock = DockStyle.Fill, ReadOnly = false };
        private Panel gombPanel = new Panel { Dock = DockStyle.Bottom, Height = 36 };
        private Button nyomtatasButton = new Button { Text = "Nyomtat (Ctrl-Ent)", Location = new Point(8, 5), Width = 150 };
        private Button bezarButton = new Button { Text = "Bezár (Esc)", Location = new Point(170, 5), Width = 120 };

        public RTFRiportForm(string cim, RTFRiportAlap riport)
        {
            Text = cim;
            ClientSize = new Size(900, 600);
            RTFViewer.DokumentumNev = cim;
            gombPanel.Controls.AddRange(new Control[] { nyomtatasButton, bezarButton });
            Controls.Add(RTFViewer);
            Controls.Add(gombPanel);
            BillentyukezelesOsFormon = true;
            EscGomb = bezarButton;
            CtrlEnterGomb = nyomtatasButton;
            nyomtatasButton.Click += NyomtatasButton_Click;
            bezarButton.Click += (s, e) => Close();
            // Assigning and loading the report is deferred until the form has appeared.
            MegjelentEvent += () =>
            {
                RTFViewer.Riport = riport;
                RTFViewer.Betolt(true, true);
            };
        }

        private void NyomtatasButton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm nyomtatasBeallitas = new NyomtatasBeallitasForm(false, false);
            // The default file name is the window title, an underscore, then the string returned
            // by CegDatumosString.
            nyomtatasBeallitas.FileNev = Text + "_" + Segedeszkoz.CegDatumosString(null, null);
            // The form stays disabled while the settings popup is open and VarAmigKeszenlesz
            // waits. It is re-enabled before the result check, so a cancel still leaves it usable.
            Enabled = false;
            PopupFormBeallitas(nyomtatasBeallitas, MegjelenitesiMod.Lentrol);
            nyomtatasBeallitas.VarAmigKeszenlesz();
            Enabled = true;
            if (nyomtatasBeallitas.DialogResult != DialogResult.OK)
                return;
            nyomtatasBeallitas.RiportNyomtatasElkeszit(ref RTFViewer, nyomtatasBeallitas.FileNev);
        }

        /// <summary>
        /// Biztosítotti bejelentés igazolása: a választott jogviszony választott változásáról (belépés,
        /// kilépés, a munkakör korábbi változásai, egyéb járulékköteles jogviszony, munkaidő változás, szünetelés)
        /// </summary>
        public static RTFRiportForm BejelentesIgazolas()
        {
            // This is a single choice, and null means nothing was chosen.
            JOGVISZONY jogviszony = ValasztoForm.Valaszt1("Jogviszony", Adatbazis.DB.Jogviszonyok().ToList(),
                j => Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " " + j.BELEPES.toStringSpecHu());
            if (jogviszony == null)
                return null;
            List<KeyValuePair<string, BejelentesBiztositottakrol.Valtozas>> valtozasok = new List<KeyValuePair<string, BejelentesBiztositottakrol.Valtozas>>();
            valtozasok.Add(new KeyValuePair<string, BejelentesBiztositottakrol.Valtozas>("Belépés " + jogviszony.BELEPES.toStringSpecHu(),
                new BejelentesBiztositottakrol.Valtozas { tipus = BejelentesBiztositottakrol.ValtozasTipus.Belepes, jogviszony = jogviszony }));
            // Exit is offered only for relations that have ended.
            if (jogviszony.KILEPES != null)
                valtozasok.Add(new KeyValuePair<string, BejelentesBiztositottakrol.Valtozas>("Kilépés " + jogviszony.KILEPES.toStringSpecHu(),
                    new BejelentesBiztositottakrol.Valtozas { tipus = BejelentesBiztositottakrol.ValtozasTipus.Kilepes, jogviszony = jogviszony }));
            // Only job assignments with an end date count, ordered by that date. One ending on day
            // D is listed as a change on D + 1, from its FEOR to the next ended assignment's FEOR,
            // or to the current FEOR for the last one.
            List<EMUNKAKOR> munkakorok = jogviszony.EMUNKAKOR.Where(m => m.MEDDIG != null).OrderBy(m => m.MEDDIG).ToList();
            for (int i = 0; i < munkakorok.Count; i++)
                valtozasok.Add(new KeyValuePair<string, BejelentesBiztositottakrol.Valtozas>("Munkakör változás " + munkakorok[i].MEDDIG.Value.AddDays(1).toStringSpecHu(),
                    new BejelentesBiztositottakrol.Valtozas
                    {
                        tipus = BejelentesBiztositottakrol.ValtozasTipus.MunkakorValt,
                        jogviszony = jogviszony,
                        FEOR_Regi = munkakorok[i].FEORSZAM,
                        FEOR_Uj = i + 1 < munkakorok.Count ? munkakorok[i + 1].FEORSZAM : Segedeszkoz.AktualisFEOR(jogviszony),
                        Meddig = munkakorok[i].MEDDIG.Value
                    }));
            // Adds one entry for each current settlement whose FOGJEL maps to the Egyeb type,
            // labelled with its start and end dates.
            foreach (SZAMFEJT egyeb in jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS && Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Egyeb))
                valtozasok.Add(new KeyValuePair<string, BejelentesBiztositottakrol.Valtozas>("Egyéb járulékköteles jogviszony " + egyeb.SzamfejtesKezdet.toStringSpecHu() + " - " + egyeb.SzamfejtesVeg.toStringSpecHu(),
                    new BejelentesBiztositottakrol.Valtozas { tipus = BejelentesBiztositottakrol.ValtozasTipus.EgyebJarKotJogv, jogviszony = jogviszony, egyebSzamfejtes = egyeb }));
            // A munkaidő változásait és a szüneteléseket a jogviszony nem tárolja: adataikat a választás után kell megadni
            string[] bekerendok = { "Munkaidő változás", "Biztosítás szünetelésének kezdete", "Biztosítás szünetelésének vége", "Egyéni vállalkozói szünetelés kezdete", "Egyéni vállalkozói szünetelés vége" };
            // The type is MunkaidoValt + i, so the enum must hold these five types right after
            // MunkaidoValt, in the same order as bekerendok. For example, i = 2 must be the end of
            // insurance suspension.
            for (int i = 0; i < bekerendok.Length; i++)
                valtozasok.Add(new KeyValuePair<string, BejelentesBiztositottakrol.Valtozas>(bekerendok[i],
                    new BejelentesBiztositottakrol.Valtozas { tipus = BejelentesBiztositottakrol.ValtozasTipus.MunkaidoValt + i, jogviszony = jogviszony }));
            // Only the first selected entry is used, and an empty selection returns null.
            List<KeyValuePair<string, BejelentesBiztositottakrol.Valtozas>> valasztott = ValasztoForm.Valaszt("Változás", valtozasok, v => v.Key);
            if (valasztott.Count == 0)
                return null;
            BejelentesBiztositottakrol.Valtozas valtozas = valasztott[0].Value;
            // Entries from bekerendok are recognised by their label, and no report is made if
            // their data dialog is cancelled. The change is passed by ref so the entered values
            // reach the report.
            if (bekerendok.Contains(valasztott[0].Key) && !ValtozasAdatai(valasztott[0].Key, ref valtozas))
                return null;
            return new RTFRiportForm("Igazolás a biztosított bejelentéséről", new BejelentesBiztositottakrol(valtozas));
        }

        /// <summary>
        /// A változás napja (a szünetelésnél kezdete és vége), munkaidő változásnál a korábbi és az új heti munkaidő;
        /// false, ha a felhasználó nem adta meg
        /// </summary>
        private static bool ValtozasAdatai(string cim, ref BejelentesBiztositottakrol.Valtozas valtozas)
        {
            // A work time change asks for a date plus the old and new weekly hours.
            bool munkaido = valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.MunkaidoValt;
            // Only the two suspension-end types also ask for an end date. The other suspension
            // types keep just the first label and picker through Take(2).
            bool vegeKell = valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.BiztSzunetVeg || valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.EgyValSzunetVeg;
            // Both pickers start at the first day of the current month.
            DateTimePicker kezdet = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt) };
            DateTimePicker vege = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt) };
            // Both fields start from the relation's stored weekly hours, and NumericUpDown throws
            // if that value falls outside 0 to 168.
            NumericUpDown regi = new NumericUpDown { Maximum = 168, DecimalPlaces = 2, Value = valtozas.jogviszony.HETIMIDO };
            NumericUpDown uj = new NumericUpDown { Maximum = 168, DecimalPlaces = 2, Value = valtozas.jogviszony.HETIMIDO };
            using (Form form = new Form { Text = cim, StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new Size(300, 200) })
            {
                FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
                Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
                panel.Controls.AddRange(munkaido
                    ? new Control[] { new Label { Text = "A változás napja:", AutoSize = true }, kezdet, new Label { Text = "Korábbi heti munkaidő:", AutoSize = true }, regi, new Label { Text = "Új heti munkaidő:", AutoSize = true }, uj }
                    : new Control[] { new Label { Text = "A szünetelés kezdete:", AutoSize = true }, kezdet, new Label { Text = "A szünetelés vége:", AutoSize = true }, vege }.Take(vegeKell ? 4 : 2).ToArray());
                panel.Controls.Add(okButton);
                form.Controls.Add(panel);
                form.AcceptButton = okButton;
                // Closing the dialog any way other than OK returns false and leaves valtozas
                // unchanged.
                if (form.ShowDialog(Program.foForm) != DialogResult.OK)
                    return false;
            }
            // Every field is written whatever the type, so fields the dialog did not show receive
            // the picker defaults or the stored weekly hours.
            valtozas.Bizt_szunet_kezdet = kezdet.Value.Date;
            valtozas.Bizt_szunet_vege = vege.Value.Date;
            // Meddig is set to the day before the entered date, matching the D and D + 1 pairing
            // used for job changes.
            valtozas.Meddig = kezdet.Value.Date.AddDays(-1);
            valtozas.heti_munkaido_Regi = regi.Value;
            valtozas.heti_munkaido_Uj = uj.Value;
            return true;
        }

        /// <summary>
        /// Kilépő adatlap a választott jogviszonyokról
        /// </summary>
        public static RTFRiportForm KilepoAdatlap()
        {
            // The labels also show each relation's end date, and an empty result returns null.
            List<JOGVISZONY> jogviszonyok = ValasztoForm.Valaszt("Jogviszonyok", Adatbazis.DB.Jogviszonyok().ToList(),
                j => Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " " + j.BELEPES.toStringSpecHu() + " - " + j.KILEPES.toStringSpecHu(), true);
            if (jogviszonyok.Count == 0)
                return null;
            KilepoAdatlapRiport riport = new KilepoAdatlapRiport(jogviszonyok.Select(j => j.JOGAZON).ToList());
            riport.Szamol(true);
            decimal sor15 = 0, sor16 = 0;
            // sor15 and sor16 are filled by ref and, when there is foreign income, prefill a
            // dialog. Only OK passes Sor26 and Sor27 to the report; cancelling still returns the
            // form without them.
            if (riport.VanKulfoldiJovedelem(ref sor15, ref sor16))
                using (KilepoAdatlapKulfoldiForm kulfoldi = new KilepoAdatlapKulfoldiForm { Sor15 = sor15, Sor16 = sor16 })
                {
                    if (kulfoldi.ShowDialog(Program.foForm) == DialogResult.OK)
                        riport.KulfoldiJovedelemAdoMegadasa(kulfoldi.Sor26, kulfoldi.Sor27);
                }
            return new RTFRiportForm("Kilépő adatlap", riport);
        }
    }
}
