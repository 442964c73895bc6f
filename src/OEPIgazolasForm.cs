/*
 * A window that shows an OEPIgazolasControl for one jogviszony, with a Bezár button and a button
 * for the electronic form. Inditas asks the user to choose a jogviszony and returns null on
 * cancel. The constructor sets the control's JogAzon and wires GridBetolt to MegjelentEvent, so
 * the grid loads once the window is on screen. The XML button opens a NyomtatvanyKeszitoForm for
 * this control as a popup that slides in from the bottom.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// OEP igazolás (munkáltatói igazolás egészségbiztosítási ellátáshoz) a választott jogviszonyról
    /// </summary>
    public class OEPIgazolasForm : OsForm
    {
        public OEPIgazolasControl OEPIgazolasControl = new OEPIgazolasControl { Dock = DockStyle.Fill };
        private Panel gombPanel = new Panel { Dock = DockStyle.Bottom, Height = 36 };
        private Button bezarButton = new Button { Text = "Bezár (Esc)", Location = new Point(8, 5), Width = 120 };
        private Button nyomtatvanyButton = new Button { Text = "Elektronikus nyomtatvány (XML)", Location = new Point(140, 5), Width = 260 };

        public OEPIgazolasForm(int jogAzon)
        {
            Text = "OEP igazolás";
            // The client area is the control's size plus the button panel's height, so the
            // Fill-docked control keeps its designed size.
            ClientSize = new Size(OEPIgazolasControl.Width, OEPIgazolasControl.Height + gombPanel.Height);
            gombPanel.Controls.AddRange(new Control[] { bezarButton, nyomtatvanyButton });
            Controls.Add(OEPIgazolasControl);
            // It is added after the Fill control, so WinForms docks it first at the bottom and the
            // control fills only the remaining area.
            Controls.Add(gombPanel);
            BillentyukezelesOsFormon = true;
            EscGomb = bezarButton;
            bezarButton.Click += (s, e) => Close();
            nyomtatvanyButton.Click += (s, e) => PopupFormBeallitas(NyomtatvanyKeszitoForm.NyomtatvanyOEP(OEPIgazolasControl), MegjelenitesiMod.Lentrol);
            // JogAzon is set here, before MegjelentEvent can fire, so GridBetolt already has it
            // when it runs.
            OEPIgazolasControl.JogAzon = jogAzon;
            MegjelentEvent += OEPIgazolasControl.GridBetolt;
        }

        public static OEPIgazolasForm Inditas()
        {
            // Each jogviszony is offered as the person's current name plus the entry date.
            JOGVISZONY jogviszony = ValasztoForm.Valaszt1("Jogviszony", Adatbazis.DB.Jogviszonyok().ToList(),
                j => Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " " + j.BELEPES.toStringSpecHu());
            return jogviszony == null ? null : new OEPIgazolasForm(jogviszony.JOGAZON);
        }
    }
}
