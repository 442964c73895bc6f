using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Az OEP igazolás pótlapja: a jogviszony egészségbiztosítási járulékköteles nem rendszeres
    /// jövedelmei kifizetésenként (az aktuális év számfejtéseiből)
    /// </summary>
    class OEPPotlapRiport
    {
        public struct NemRendsz
        {
            public DateTime KifizetesDatumDatum { get; set; }
            public DateTime IdoszakKezdetDatum { get; set; }
            public DateTime IdoszakVegDatum { get; set; }
            public string OEPKod { get; set; }
            public decimal Osszeg { get; set; }
        }

        /// <summary>
        /// A kifizetés a számfejtett hónapban, a hónapra; jogcíme a nem rendszeres jövedelem neve
        /// (a NemRend törzsnek nincs OEP kódja)
        /// </summary>
        public static List<NemRendsz> NemRendszeresJovedelmek(int jogAzon)
        {
            return Adatbazis.DB.AktualisSzamfejtesekJogviszony(jogAzon, 1, 12).ToList()
                .SelectMany(sz => sz.SZNEMREND.Where(n => n.EgBiztJarulekKoteles).Select(n => new NemRendsz
                {
                    KifizetesDatumDatum = sz.SzamfejtesVeg,
                    IdoszakKezdetDatum = sz.SzamfejtesKezdet,
                    IdoszakVegDatum = sz.SzamfejtesVeg,
                    OEPKod = n.NemRend.NEMRNEV,
                    Osszeg = n.KeziOsszeg ?? n.OSSZEG
                }))
                .OrderBy(n => n.KifizetesDatumDatum).ToList();
        }
    }
}
