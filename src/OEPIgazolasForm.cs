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

        public OEPIgazolasForm(int jogAzon)
        {
            Text = "OEP igazolás";
            ClientSize = OEPIgazolasControl.Size;
            Controls.Add(OEPIgazolasControl);
            OEPIgazolasControl.JogAzon = jogAzon;
            MegjelentEvent += OEPIgazolasControl.GridBetolt;
        }

        public static OEPIgazolasForm Inditas()
        {
            JOGVISZONY jogviszony = ValasztoForm.Valaszt1("Jogviszony", Adatbazis.DB.Jogviszonyok().ToList(),
                j => Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " " + j.BELEPES.toStringSpecHu());
            return jogviszony == null ? null : new OEPIgazolasForm(jogviszony.JOGAZON);
        }
    }
}
