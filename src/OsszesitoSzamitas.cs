/*
 * Builds a per-code, per-month summary of the company's settlements for the year and serves it to
 * the ledger posting code. Szamol loads the settlements and can narrow them by person and by cost
 * centre. It then sums each row of the static Sorok table month by month into the ertekek cache,
 * and adds the company-car tax rows afterwards from a separate calculation. The AdatLekerdez and
 * MegnevezesLekerdez queries only read that cache and the table, so Szamol must run first; before
 * it runs, every amount is null. A ledger item finds its row by position: KontirElemID n selects
 * the nth entry of Sorok.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// A cég havi összesítője kódonként: a kiválasztott cég év közbeni aktuális (nem hó közi) számfejtéseinek
    /// (SZAMFEJT) mentett összegei hónaponként összeadva, igény szerint egy költséghelyre vagy a megadott
    /// személyekre szűkítve. A sorok sorszáma (1-től) a főkönyvi kontírozás KontirElem.ID-ja.
    /// </summary>
    class OsszesitoSzamitas
    {
        /// <summary>
        /// One summary row: its lookup code, its display name and the function that extracts its
        /// amount from a single settlement. A null amount from that function is counted as zero
        /// when summed.
        /// </summary>
        private class Sor
        {
            public string Kod;
            public string Megnevezes;
            public Func<SZAMFEJT, decimal?> Ertek;

            public Sor(string kod, string megnevezes, Func<SZAMFEJT, decimal?> ertek)
            {
                Kod = kod;
                Megnevezes = megnevezes;
                Ertek = ertek;
            }
        }

        private static decimal? EHO27(SZAMFEJT sz)
        {
            // This uses lifted nullable addition, so if any of the four parts is null the result
            // is null. Szamol then counts that settlement as zero for the row.
            return sz.EHO27MunkaltatoNemBerenKivuli + sz.EHO27MunkaltatoOsszevonando + sz.EHO27SzakmunkasTanuloOsszeg + sz.EHO27HallgatoiSzerzOsszeg;
        }

        /// <summary>
        /// A személy előző évi adómegállapításának összege, a személy hónapbeli első számfejtésén: visszafizetes esetén a
        /// visszajáró adó a megállapítás hónapjában, különben a hónapban levont részlet
        /// </summary>
        private static decimal? ElozoEviAdo(SZAMFEJT sz, bool visszafizetes)
        {
            SZEMELY szemely = sz.JOGVISZONY.SZEMELY;
            // A positive balance is tax still owed from the previous year, and a negative one is
            // tax to refund. For example, 100000 assessed against 120000 already deducted gives
            // -20000.
            decimal osszeg = (szemely.ElozoEviSZJAOsszege ?? 0) - (szemely.ElozoEviLevontSZJAOsszege ?? 0);
            // A zero balance gives null. Otherwise a value comes only from the person's lowest-ID
            // current settlement in the month, so the amount is counted once per person and month
            // even when there are several settlements.
            if (osszeg == 0 || Adatbazis.DB.AktualisSzamfejtesekSzemely(szemely.SZEMELYAZ, sz.IDOSZAK, sz.IDOSZAK).Min(s => s.SZAMFAZON) != sz.SZAMFAZON)
                return null;
            if (visszafizetes)
                return szemely.ElozoEviAdomegallapitasHonapja == sz.IDOSZAK && osszeg < 0 ? -osszeg : (decimal?)null;
            // The monthly deduction is read from a property whose name ends in the two-digit
            // month, so month 3 reads the property ending in 03. If no such property exists, the
            // result is null.
            PropertyInfo levont = typeof(SZEMELY).GetProperty("ElozoEviSZJALevontHaviOsszeg" + sz.IDOSZAK.ToString("D2"));
            return osszeg > 0 && levont != null ? (decimal?)levont.GetValue(szemely, null) : null;
        }

        /// <summary>
        /// Order matters here: a row's position in this list plus one is the KontirElemID the
        /// ledger uses. Inserting or reordering rows therefore changes which amount every existing
        /// posting item reads. The codes are also the keys of ertekek.
        /// </summary>
        private static readonly List<Sor> Sorok = new List<Sor>
        {
            new Sor("g_brutto", "Bruttó bér", sz => sz.OsszesBer + sz.BetegszabadsagKorrekcioPenz + sz.BetegSzabEllatasDija + sz.NemRendszeresJovedelemDija + sz.EgyebJuttatasokDijaAdoAlap),
            new Sor("g_kifizetendo", "Kifizetendő", sz => sz.KifizetedoOsszeg),
            new Sor("g_szjavont", "Levont SZJA előleg (összevont)", sz => sz.SZJAMerteke),
            new Sor("g_szjakula", "Külön adózó jövedelmek SZJA-ja", sz => sz.NemOsszevonandoSZJA_),
            new Sor("g_osztelo", "Osztalékelőleg adója", sz => sz.NemOsszevonandoOsztalekElolegSZJA),
            new Sor("g_nyualap", "Nyugdíjjárulék alapja", sz => sz.NyugdijJarulekAlap),
            new Sor("g_nyujar", "Nyugdíjjárulék", sz => sz.NyugdijjJarulekOsszeg),
            new Sor("g_egjarmt", "Természetbeni egészségbiztosítási járulék", sz => sz.TermEgeszsegBiztJarulekOsszeg),
            new Sor("g_egjarmp", "Pénzbeli egészségbiztosítási járulék", sz => sz.PenzbeliEgeszsegBiztJarulekOsszeg),
            new Sor("g_egjarmm", "Munkaerő-piaci járulék", sz => sz.MunkaeroPiaciJarulekOsszeg),
            new Sor("g_egal293", "Egészségbiztosítási és munkaerő-piaci járulék", sz => sz.TermEgeszsegBiztJarulekOsszeg + sz.PenzbeliEgeszsegBiztJarulekOsszeg + sz.MunkaeroPiaciJarulekOsszeg),
            new Sor("g_korkjar", "Korkedvezmény-biztosítási járulék", sz => sz.KorkedvezmenyBiztositasiJarulekOsszeg),
            new Sor("g_felsznyj", "Felszolgálási díj nyugdíjjáruléka", sz => sz.NugdijJarulekOsszegFelszDij),
            new Sor("g_szocho", "Szociális hozzájárulási adó", sz => sz.SzocHoOsszeg),
            new Sor("g_szochokn", "Szociális hozzájárulási adó kedvezmény nélkül", sz => Szamfejtes.VaneIgenybevettSzochoKedv(sz) ? 0 : sz.SzocHoOsszeg),
            new Sor("szoch_kedv_FEOR9", "Szocho kedvezmény: szakképzettséget nem igénylő munkakör", sz => sz.SzakkepzNemIgenyloMunkKedvOsszeg),
            new Sor("szoch_kedv_25_alatt", "Szocho kedvezmény: 25 év alatti", sz => sz.SzocHoAlatt25KedvOsszeg),
            new Sor("szoch_kedv_55_felett", "Szocho kedvezmény: 55 év feletti", sz => sz.SzocHoFelett55KedvOsszeg),
            new Sor("szoch_kedv_anyasagi", "Szocho kedvezmény: GYED-et követő", sz => sz.GyedetKovetoKedvOsszeg),
            new Sor("szoch_kedv_szbad_v", "Szocho kedvezmény: szabad vállalkozási zóna", sz => sz.SzabadValZonaKedvOsszeg),
            new Sor("szoch_kedv_doktorjelolt", "Szocho kedvezmény: doktorjelölt", sz => sz.DoktorjeloltUtaniKedvOsszeg),
            new Sor("k_szakkal", "Szakképzési hozzájárulás alapja", sz => sz.SzakkepzesiJarulekAlap),
            new Sor("g_szakkjar", "Szakképzési hozzájárulás", sz => sz.SzakkepzesiJarulekOsszeg),
            new Sor("k_ideho10", "Egészségügyi hozzájárulás 14%", sz => sz.EHO14MunkaltatoBerenKivuli),
            new Sor("k_ideho27", "Egészségügyi hozzájárulás 27%", EHO27),
            new Sor("g_euhsz14", "Százalékos egészségügyi hozzájárulás 14%", sz => sz.EHO14MunkaltatoBerenKivuli + sz.EHOMunkavallaloOsszeg),
            new Sor("g_euhsz27", "Százalékos egészségügyi hozzájárulás 27%", EHO27),
            new Sor("g_euszj", "Egészségügyi szolgáltatási járulék", sz => sz.EUSzolgaltatasiJarulekOsszeg),
            new Sor("k_szjaterm", "Kifizetőt terhelő SZJA: egyes meghatározott juttatások", sz => sz.SZJAMunkaltatoNemBerenKivuli),
            new Sor("k_term25", "Kifizetőt terhelő SZJA: béren kívüli juttatások", sz => sz.SZJAMunkaltatoBerenKivuli),
            new Sor("k_szjanmg", "Kifizetőt terhelő SZJA", sz => sz.SZJAMunkaltatoNemBerenKivuli + sz.SZJAMunkaltatoBerenKivuli),
            new Sor("g_ekhoegt", "EKHO: EGT", sz => sz.EKHOEGTOsszeg),
            new Sor("g_ekhofogl", "EKHO: foglalkoztatót terhelő", sz => sz.EKHOMunkaadoOsszeg),
            new Sor("g_ekhonyug", "EKHO: nyugdíjas", sz => sz.EKHONyugdijasOssszeg),
            new Sor("g_ekhomag", "EKHO: magánszemélyt terhelő", sz => sz.EKHOSZJAMaganszemelyOszeg + sz.EKHONyugdijjarulekMaganszemelyOsszeg + sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg),
            new Sor("g_ekhomagn", "EKHO: magánszemélyt terhelő nyugdíjjárulék", sz => sz.EKHONyugdijjarulekMaganszemelyOsszeg),
            new Sor("g_ekhomage", "EKHO: magánszemélyt terhelő egészségbiztosítási járulék", sz => sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg),
            new Sor("g_efkh", "Egyszerűsített foglalkoztatás közterhe", sz => sz.EgyszerusitettKozteher),
            // A hozzájárulást csökkentő tételeket (gyakorlati képzés) az adatok nem tárolják: a nettó összeg a hozzájárulás
            new Sor("g_szakkepz", "Szakképzési hozzájárulás nettó összege", sz => sz.SzakkepzesiJarulekOsszeg),
            new Sor("szakkap_hja_kedv_kerek", "Szakképzési hozzájárulás alapját csökkentő kedvezmény", sz => sz.SzakkepzesiJarulekKedvAlap),
            new Sor("g_kckedv", "Szocho kedvezmény: közfoglalkoztatás", sz => sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg),
            new Sor("g_rszmkedv", "Szocho kedvezmény: részmunkaidős", sz => sz.ReszmunkaidosKedvOsszeg),
            new Sor("g_startj10", "START-kártya: fizetendő 10% szocho", sz => sz.StartKartyaKedvOsszeg == null ? null : (sz.SzochoKedv100SzazAlap * 0.1m).KerekitNull()),
            new Sor("g_startj20", "START-kártya: fizetendő 20% szocho", sz => sz.StartKartyaKedvOsszeg == null ? null : (sz.SzochoKedv200SzazAlap * 0.2m).KerekitNull()),
            new Sor("g_euh152", "Egészségügyi hozzájárulás összesen", sz => EHO27(sz) + sz.EHO14MunkaltatoBerenKivuli + sz.EHOMunkavallaloOsszeg),
            new Sor("g_nyujarg", "Nyugdíjjárulék GYED után", sz => sz.TBEllatas_GYEDNyugdijjarulekOsszeg),
            new Sor("g_kovlev", "Előző évi adómegállapítás: levont adó", sz => ElozoEviAdo(sz, false)),
            new Sor("g_visszado", "Előző évi adómegállapítás: visszafizetett adó", sz => ElozoEviAdo(sz, true)),
        };

        /// <summary>
        /// Maps each row code to an array of 13 monthly totals. Indexes 1 to 12 are the months;
        /// index 0 is never filled and stays null.
        /// </summary>
        private Dictionary<string, decimal?[]> ertekek = new Dictionary<string, decimal?[]>();
        /// <summary>
        /// Holds the settlements used by the last Szamol after filtering. It is empty before the
        /// first run and is read by HasznaltKoltseghelyKodok.
        /// </summary>
        private List<SZAMFEJT> szamfejtesek = new List<SZAMFEJT>();

        /// <summary>
        /// Az összesítő kiszámítása az év minden hónapjára
        /// </summary>
        /// <param name="koltseghelyBontva">csak a ktghelyKod költséghelyű számfejtések</param>
        /// <param name="szemelyek">csak ezek a személyek (null: mind)</param>
        public void Szamol(bool koltseghelyBontva = false, string ktghelyKod = "", List<SZEMELY> szemelyek = null)
        {
            // Each run replaces the previous list, so the filters below apply only to this call.
            szamfejtesek = Adatbazis.DB.AktualisSzamfejtesek(1, 12).ToList();
            // Keeps the settlements whose person is in the given list, using the list's Contains
            // comparison. Null skips this filter, while an empty list drops every settlement.
            if (szemelyek != null)
                szamfejtesek = szamfejtesek.Where(sz => szemelyek.Contains(sz.JOGVISZONY.SZEMELY)).ToList();
            // With koltseghelyBontva set, an empty ktghelyKod selects the settlements that have no
            // cost centre, because KoltseghelyKod returns "" for them.
            if (koltseghelyBontva)
                szamfejtesek = szamfejtesek.Where(sz => KoltseghelyKod(sz) == ktghelyKod).ToList();
            ertekek.Clear();
            foreach (Sor sor in Sorok)
            {
                decimal?[] havi = new decimal?[13];
                for (int honap = 1; honap <= 12; honap++)
                {
                    // Missing amounts count as zero, and a month whose total is exactly zero is
                    // stored as null. For example, settlements of 1000 and -1000 in month 3 leave
                    // havi[3] null.
                    decimal osszeg = szamfejtesek.Where(sz => sz.IDOSZAK == honap).Sum(sz => sor.Ertek(sz) ?? 0);
                    havi[honap] = osszeg != 0 ? (decimal?)osszeg : null;
                }
                ertekek[sor.Kod] = havi;
            }
            // The company-car tax call receives only the month, not the filtered settlements, and
            // both car codes share this one array. These codes are not in Sorok, so only
            // AdatLekerdez by code can reach them.
            decimal?[] cegauto = new decimal?[13];
            for (int honap = 1; honap <= 12; honap++)
                cegauto[honap] = CegautoAdoSzamitas.CegautoAdoOsszesenHonapra(honap);
            ertekek["g_cegausz"] = cegauto;
            ertekek["g_cegauku"] = cegauto;
        }

        /// <summary>
        /// A kód havi összege (honap = 0: az aktuális hónap); null, ha nincs ilyen összeg
        /// </summary>
        public decimal? AdatLekerdez(string kod, int honap = 0)
        {
            decimal?[] havi;
            // An unknown code returns null, and so does every code before the first Szamol.
            if (!ertekek.TryGetValue(kod, out havi))
                return null;
            // Month 0 means the current month, for example 5 when Globalis.AktualisHonapInt is 5.
            // A month outside 0 to 12 throws IndexOutOfRangeException.
            return havi[honap == 0 ? Globalis.AktualisHonapInt : honap];
        }

        /// <summary>
        /// A főkönyvi kontírozás tételének havi összege (a tétel KontirElem-jének sora)
        /// </summary>
        public decimal? AdatLekerdez(KontirElemAdat elem, int honap)
        {
            // An item whose ID has no matching row returns null instead of an amount.
            Sor sor = KontirSor(elem);
            return sor == null ? null : AdatLekerdez(sor.Kod, honap);
        }

        public string MegnevezesLekerdez(KontirElemAdat elem)
        {
            Sor sor = KontirSor(elem);
            return sor == null ? "" : sor.Megnevezes;
        }

        /// <summary>
        /// Az utolsó Szamol számfejtéseinek költséghely kódjai ("": költséghely nélküli számfejtések)
        /// </summary>
        public IEnumerable<string> HasznaltKoltseghelyKodok()
        {
            // Returns the distinct codes of the last run's settlements as a list. After a run
            // filtered by cost centre, it holds at most that one code.
            return szamfejtesek.Select(KoltseghelyKod).Distinct().ToList();
        }

        private static Sor KontirSor(KontirElemAdat elem)
        {
            // KontirElemID is 1-based, so 1 maps to Sorok[0]. An ID of 0, a negative ID or one
            // larger than the row count gives null, and MegnevezesLekerdez then returns "".
            return elem.KontirElemID >= 1 && elem.KontirElemID <= Sorok.Count ? Sorok[elem.KontirElemID - 1] : null;
        }

        private static string KoltseghelyKod(SZAMFEJT sz)
        {
            // Looks up the cost centre by identifier on every call, which means once per
            // settlement during filtering. No match and a null Kod both give "".
            KTGHELY ktghely = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.KTGHELYAZON == sz.KoltsegHely);
            return ktghely == null ? "" : ktghely.Kod ?? "";
        }
    }
}
