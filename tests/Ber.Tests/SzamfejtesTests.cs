using System;
using System.Linq;
using Xunit;

namespace Ber.Tests
{
    public class SzamfejtesTests
    {
        [Fact]
        public void Vazlat()
        {
            AdatbazisTests.UjAdatbazis();
            JOGVISZONY j = AdatbazisTests.CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 1, 1));
            j.HAVIBER = 200000; j.HETIMIDO = 40; j.TavolletiDijSzamitasiMod = "T"; j.FEORSZAM = "2511";
            for (short h = 1; h <= 12; h++)
                Adatbazis.DB.vallalat.NAPTAR.Add(new NAPTAR { HONAP = h, EVSZAM = 2014 });
            Adatbazis.DB.SaveDB(false, true);
            Globalis.Tulajdonos = new Tulajdonos();
            Globalis.Felhasznalo = new FelhasznaloKezelo();
            SZAMFEJT sz = new SZAMFEJT { JOGAZON = j.JOGAZON };
            Adatbazis.DB.DbForintBer.AddToSZAMFEJT(sz);
            var s = new SzamfejtesAlkalmazott(sz, 3, false);
            Assert.True(s.Szamol());
            Adatbazis.DB.SaveDB(false, true);
            System.IO.File.WriteAllText("/tmp/dbg.txt", string.Join("\n", new object[] { sz.AlapBer, sz.OsszesBer, sz.NyugdijjJarulekOsszeg, sz.TermEgeszsegBiztJarulekOsszeg, sz.PenzbeliEgeszsegBiztJarulekOsszeg, sz.MunkaeroPiaciJarulekOsszeg, sz.SZJAMerteke, sz.KifizetedoOsszeg, sz.SzocHoOsszeg, sz.SzakkepzesiJarulekOsszeg, sz.LedolgozottNapokSzama, sz.MunkanapokSzamaCeges, sz.NAPTAR, sz.HaviBer, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, sz.SZTAVOL.Count, string.Join(",", sz.SZTAVOL.Select(t => t.TAVOKAZ + ":" + t.TOL + "-" + t.IG + ":" + t.FIZETETT)), sz.IDOSZAK, string.Join(",", typeof(SZAMFEJT).GetProperties().Where(p => p.Name.Contains("Kedv") && p.GetValue(sz) != null).Select(p => p.Name + "=" + p.GetValue(sz))) }));
        }
    }
}
