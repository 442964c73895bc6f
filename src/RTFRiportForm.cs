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
            MegjelentEvent += () =>
            {
                RTFViewer.Riport = riport;
                RTFViewer.Betolt(true, true);
            };
        }

        private void NyomtatasButton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm nyomtatasBeallitas = new NyomtatasBeallitasForm(false, false);
            nyomtatasBeallitas.FileNev = Text + "_" + Segedeszkoz.CegDatumosString(null, null);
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
        /// kilépés, a munkakör korábbi változásai)
        /// </summary>
        public static RTFRiportForm BejelentesIgazolas()
        {
            JOGVISZONY jogviszony = ValasztoForm.Valaszt1("Jogviszony", Adatbazis.DB.Jogviszonyok().ToList(),
                j => Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " " + j.BELEPES.toStringSpecHu());
            if (jogviszony == null)
                return null;
            List<KeyValuePair<string, BejelentesBiztositottakrol.Valtozas>> valtozasok = new List<KeyValuePair<string, BejelentesBiztositottakrol.Valtozas>>();
            valtozasok.Add(new KeyValuePair<string, BejelentesBiztositottakrol.Valtozas>("Belépés " + jogviszony.BELEPES.toStringSpecHu(),
                new BejelentesBiztositottakrol.Valtozas { tipus = BejelentesBiztositottakrol.ValtozasTipus.Belepes, jogviszony = jogviszony }));
            if (jogviszony.KILEPES != null)
                valtozasok.Add(new KeyValuePair<string, BejelentesBiztositottakrol.Valtozas>("Kilépés " + jogviszony.KILEPES.toStringSpecHu(),
                    new BejelentesBiztositottakrol.Valtozas { tipus = BejelentesBiztositottakrol.ValtozasTipus.Kilepes, jogviszony = jogviszony }));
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
            List<KeyValuePair<string, BejelentesBiztositottakrol.Valtozas>> valasztott = ValasztoForm.Valaszt("Változás", valtozasok, v => v.Key);
            if (valasztott.Count == 0)
                return null;
            return new RTFRiportForm("Igazolás a biztosított bejelentéséről", new BejelentesBiztositottakrol(valasztott[0].Value));
        }

        /// <summary>
        /// Kilépő adatlap a választott jogviszonyokról
        /// </summary>
        public static RTFRiportForm KilepoAdatlap()
        {
            List<JOGVISZONY> jogviszonyok = ValasztoForm.Valaszt("Jogviszonyok", Adatbazis.DB.Jogviszonyok().ToList(),
                j => Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " " + j.BELEPES.toStringSpecHu() + " - " + j.KILEPES.toStringSpecHu(), true);
            if (jogviszonyok.Count == 0)
                return null;
            KilepoAdatlapRiport riport = new KilepoAdatlapRiport(jogviszonyok.Select(j => j.JOGAZON).ToList());
            riport.Szamol(true);
            decimal sor15 = 0, sor16 = 0;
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
