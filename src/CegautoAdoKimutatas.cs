using System.Linq;

namespace Ber
{
    /// <summary>
    /// A cég autóinak cégautóadója: autónként a havi adó (CegautoAdoSzamitas.Szamitas, HaviAdoOsszege-be mentve)
    /// és az éves összeg, valamint az aktuális hónap adója összesen
    /// </summary>
    static class CegautoAdoKimutatas
    {
        public static string Kimutatas()
        {
            if (Adatbazis.DB.vallalat == null || Adatbazis.DB.vallalat.CegAutoAdo.Count == 0)
                return "A cégnek nincs cégautója.";
            string szoveg = "";
            foreach (CegAutoAdo auto in Adatbazis.DB.vallalat.CegAutoAdo.OrderBy(a => a.Rendszam))
            {
                auto.HaviAdoOsszege = CegautoAdoSzamitas.Szamitas(auto);
                szoveg += auto.Rendszam + ": havi " + auto.HaviAdoOsszege.toStringHu() + " Ft, az évben " + (CegautoAdoSzamitas.OsszesAdo(auto) ?? 0).toStringHu() + " Ft\n";
            }
            Adatbazis.DB.SaveDB(true);
            return szoveg + Globalis.AktualisHonap + ". hónap összesen: " + (CegautoAdoSzamitas.CegautoAdoOsszesenHonapra(Globalis.AktualisHonapInt) ?? 0).toStringHu() + " Ft";
        }
    }
}
