using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    /// <summary>
    /// Átutalási megbízások: a hónap érvényes számfejtéseinek kifizetendő összegei a személyek bankszámlájára
    /// </summary>
    public class AtutalasiMegbizasControl : UserControl
    {
        public class AtutalandoElem
        {
            public string Nev { get; set; }
            public string Szamlaszam { get; set; }
            public decimal Osszeg { get; set; }
            public string Kozlemeny { get; set; }
        }

        /// <summary>
        /// Az aktuális hónap nem hó közi számfejtései, ahol a személynek van bankszámlája és van kifizetendő
        /// </summary>
        public static List<AtutalandoElem> Atutalandok()
        {
            return Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).ToList()
                .Where(sz => !string.IsNullOrEmpty(sz.JOGVISZONY.SZEMELY.BANKSZ) && (sz.KifizetedoOsszeg ?? 0) > 0)
                .Select(sz => new AtutalandoElem
                {
                    Nev = Segedeszkoz.TeljesNev(sz.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                    Szamlaszam = sz.JOGVISZONY.SZEMELY.BANKSZ,
                    Osszeg = sz.KifizetedoOsszeg.Value,
                    Kozlemeny = "Munkabér " + Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap
                }).ToList();
        }
    }
}
