using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Segédfüggvények
    /// </summary>
    static class Segedeszkoz
    {
        /// <summary>
        /// A szöveg utolsó legfeljebb hossz karaktere
        /// </summary>
        public static string Right(string s, int hossz)
        {
            return s.Length <= hossz ? s : s.Substring(s.Length - hossz);
        }

        /// <summary>
        /// A licensz fájl nevének utótagja: az első licensz fs.dat, a többi fs.dat2, fs.dat3 ...
        /// </summary>
        public static string IndexeltPostfix(int sorszam)
        {
            return sorszam <= 1 ? "" : sorszam.ToString();
        }

        /// <summary>
        /// A cég azonosítója (ügyfélszáma) megjelenítésre: számként háromjegyűre töltve ("0001" → "001")
        /// </summary>
        public static string VAzonMegjelenitFormara(string vazon)
        {
            int szam;
            return Int32.TryParse(vazon, out szam) ? szam.ToString("000") : (vazon ?? "").Trim();
        }

        /// <summary>
        /// A cég címe egy sorban: "1234 Helység, Utca közterület házszám. ép. lh. em. ajtó"
        /// </summary>
        public static string TeljesCim(VALLAL v)
        {
            return Cim(v.IRSZAM, v.HELYSEG, v.UTCA, v.KOZTER, v.HAZSZAM, v.EPULET, v.LEPCSO, v.EMELET, v.AJTO);
        }

        private static string Cim(string irszam, string helyseg, string utcaNev, string kozter, string hazszam, string epulet, string lepcso, string emelet, string ajto)
        {
            string utca = string.Join(" ", new[] { utcaNev, kozter, string.IsNullOrEmpty(hazszam) ? "" : hazszam.TrimEnd('.') + "." }.Where(s => !string.IsNullOrEmpty(s)));
            string[] reszek = { epulet, lepcso, emelet, ajto };
            string[] jelek = { " ép.", " lh.", " em.", " ajtó" };
            string tobbi = string.Concat(reszek.Select((r, i) => string.IsNullOrEmpty(r) ? "" : " " + r + jelek[i]));
            return ((irszam ?? "") + " " + (helyseg ?? "")).Trim() + (utca != "" ? ", " + utca : "") + tobbi;
        }

        /// <summary>
        /// Adószám kötőjelekkel (12345678-1-42); ha nem 11 számjegy, változatlanul
        /// </summary>
        public static string AdoszamFormazasa(string adoszam)
        {
            if (adoszam == null || adoszam.Length != 11 || !adoszam.All(char.IsDigit))
                return adoszam ?? "";
            return adoszam.Substring(0, 8) + "-" + adoszam.Substring(8, 1) + "-" + adoszam.Substring(9, 2);
        }

        /// <summary>
        /// Adószám (11 számjegy, kötőjelek nélkül) ellenőrzése: a törzsszám ellenőrző számjegye
        /// (9, 7, 3, 1, 9, 7, 3 súlyokkal), az ÁFA kód (1-5) és a megyekód
        /// </summary>
        public static bool AdoszamEllenorzes(string adoszam, bool uresLehet)
        {
            if (adoszam == null || adoszam.Trim() == "")
                return uresLehet;
            if (adoszam.Length != 11 || !adoszam.All(char.IsDigit))
                return false;
            int[] sulyok = { 9, 7, 3, 1, 9, 7, 3 };
            int osszeg = 0;
            for (int i = 0; i < 7; i++)
                osszeg += (adoszam[i] - '0') * sulyok[i];
            if ((10 - osszeg % 10) % 10 != adoszam[7] - '0')
                return false;
            if (adoszam[8] < '1' || adoszam[8] > '5')
                return false;
            int megye = Int32.Parse(adoszam.Substring(9, 2));
            return (megye >= 2 && megye <= 20) || megye == 22 || (megye >= 41 && megye <= 44) || megye == 51;
        }

        /// <summary>
        /// Alapszabadság: 20 nap, az életkor szerinti pótszabadsággal (a tárgyévben betöltött kor
        /// szerint: 25 évestől 1 ... 45 évestől 10 nap), 18 év alatt további 5 nappal. Őstermelő,
        /// vállalkozó jogviszonyhoz nem jár.
        /// </summary>
        public static int SzabadsagSzamitas(DateTime? szulido, string foglJellege)
        {
            if (foglJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                return 0;
            if (szulido == null)
                return 20;
            int kor = Globalis.SzamfejtesiEvInt - szulido.Value.Year;
            int[] korHatarok = { 25, 28, 31, 33, 35, 37, 39, 41, 43, 45 };
            return 20 + korHatarok.Count(k => kor >= k) + (kor < 18 ? 5 : 0);
        }

        /// <summary>
        /// A számfejtési évre járó szabadság: az alap-, gyermek- és egyéb arányosítandó szabadság a
        /// jogviszony évbe eső napjainak arányában (fél naptól felfelé kerekítve), plusz az előző évről
        /// áthozott és az egyéb szabadság
        /// </summary>
        public static int IdoaranyosSzabadsag(SZEMELY szemely, int? alap, int? gyer, int? egyebAranyositando, int? elozoEv, int? egyeb, DateTime? belepes, DateTime? kilepes)
        {
            DateTime tol = belepes.HasValue && belepes.Value > Allando.EvElsoNapja ? belepes.Value.Date : Allando.EvElsoNapja;
            DateTime ig = kilepes.HasValue && kilepes.Value < Allando.EvUtolsoNapja ? kilepes.Value.Date : Allando.EvUtolsoNapja;
            decimal arany = ig < tol ? 0 : (decimal)((ig - tol).TotalDays + 1) / (decimal)((Allando.EvUtolsoNapja - Allando.EvElsoNapja).TotalDays + 1);
            decimal aranyos = ((alap ?? 0) + (gyer ?? 0) + (egyebAranyositando ?? 0)) * arany;
            return (int)Math.Floor(aranyos + 0.5m) + (elozoEv ?? 0) + (egyeb ?? 0);
        }

        #region Dátumok, időszakok (számfejtés)
        /// <summary>
        /// Távoli jövőbeli dátum: a nyitott végű időszakok vége
        /// </summary>
        public static readonly DateTime TavoliJovo = new DateTime(9999, 12, 31);

        /// <summary>
        /// A számfejtési év adott hónapjának első napja
        /// </summary>
        public static DateTime HonapEleje(int honap)
        {
            return new DateTime(Globalis.SzamfejtesiEvInt, honap, 1);
        }

        /// <summary>
        /// A számfejtési év adott hónapjának utolsó napja
        /// </summary>
        public static DateTime HonapVege(int honap)
        {
            return HonapEleje(honap).AddMonths(1).AddDays(-1);
        }

        public static DateTime Korabbi(this DateTime a, DateTime b)
        {
            return a < b ? a : b;
        }

        public static DateTime Kesobbi(this DateTime a, DateTime b)
        {
            return a > b ? a : b;
        }

        /// <summary>
        /// Van-e közös nap a két időszakban; a hiányzó kezdet a távoli múlt, a hiányzó vég a távoli jövő
        /// </summary>
        public static bool VanAtfedesazIdoszakokKozott(DateTime? tol1, DateTime? ig1, DateTime? tol2, DateTime? ig2)
        {
            return (tol1 ?? DateTime.MinValue) <= (ig2 ?? TavoliJovo) && (tol2 ?? DateTime.MinValue) <= (ig1 ?? TavoliJovo);
        }

        /// <summary>
        /// A két dátum közötti naptári napok száma, mindkét végét beleszámítva
        /// </summary>
        public static int NaptariNapokSzama(DateTime tol, DateTime ig)
        {
            return (int)(ig.Date - tol.Date).TotalDays + 1;
        }

        /// <summary>
        /// Az időszak számfejtési évbe eső naptári napjainak aránya az év napjaihoz
        /// </summary>
        public static decimal NaptariNapAranyEv(DateTime tol, DateTime ig)
        {
            tol = Kesobbi(tol, Allando.EvElsoNapja);
            ig = Korabbi(ig, Allando.EvUtolsoNapja);
            return ig < tol ? 0 : (decimal)NaptariNapokSzama(tol, ig) / NaptariNapokSzama(Allando.EvElsoNapja, Allando.EvUtolsoNapja);
        }

        /// <summary>
        /// Kerekítés egész forintra (fél forinttól felfelé)
        /// </summary>
        public static decimal Kerekit(decimal d)
        {
            return d.Kerekit();
        }

        /// <summary>
        /// Hány hónappal van a tol hónapja az ig hónapja előtt
        /// </summary>
        public static int MonthDifference(DateTime ig, DateTime tol)
        {
            return (ig.Year - tol.Year) * 12 + ig.Month - tol.Month;
        }

        public static bool EzVasarnap(int ev, int honap, int nap)
        {
            return new DateTime(ev, honap, nap).DayOfWeek == DayOfWeek.Sunday;
        }

        /// <summary>
        /// A tol és ig között megkezdett évek száma (a betöltött évek, és ha utánuk még maradt nap, eggyel több)
        /// </summary>
        public static int MegkezdettEvKulonbseg(DateTime tol, DateTime ig)
        {
            int ev = ig.Year - tol.Year;
            if (tol.AddYears(ev) > ig)
                ev--;
            return tol.AddYears(ev) < ig ? ev + 1 : ev;
        }

        /// <summary>
        /// A jogviszony egy adata egy időszakban: Kezdet..Veg között az Ertek érvényes
        /// </summary>
        public class OsszefuzottHistory
        {
            public DateTime Kezdet;
            public DateTime Veg;
            public decimal Ertek;
            public string Kod;
        }

        /// <summary>
        /// A heti munkaidő a tol..ig időszakban. A jogviszony a munkaidő változásait nem tárolja
        /// (EMUNKAIDO-ban nincs érték), ezért egy szakasz a jogviszony heti munkaidejével.
        /// </summary>
        public static List<OsszefuzottHistory> OsszefuzMunkaido(JOGVISZONY jogviszony, DateTime tol, DateTime ig)
        {
            return new List<OsszefuzottHistory> { new OsszefuzottHistory { Kezdet = tol, Veg = ig, Ertek = jogviszony.HETIMIDO, Kod = jogviszony.MUNKATR } };
        }

        /// <summary>
        /// A havi bér a tol..ig időszakban: egy szakasz a jogviszony havi bérével (a korábbi bérek
        /// EHAVIBER sorairól nem tudni, mettől érvényesek)
        /// </summary>
        public static List<OsszefuzottHistory> OsszefuzHaviBer(JOGVISZONY jogviszony, DateTime tol, DateTime ig)
        {
            return new List<OsszefuzottHistory> { new OsszefuzottHistory { Kezdet = tol, Veg = ig, Ertek = jogviszony.HAVIBER ?? 0 } };
        }

        /// <summary>
        /// A FEOR kódok a tol..ig időszakban: a munkakör változások (EMUNKAKOR: a FEOR MEDDIG-ig
        /// érvényes) után a jogviszony mostani FEOR kódja
        /// </summary>
        public static List<OsszefuzottHistory> OsszefuzFEOR(JOGVISZONY jogviszony, DateTime tol, DateTime ig)
        {
            List<OsszefuzottHistory> lista = new List<OsszefuzottHistory>();
            DateTime kezdet = tol;
            foreach (EMUNKAKOR m in jogviszony.EMUNKAKOR.Where(m => m.MEDDIG != null).OrderBy(m => m.MEDDIG))
            {
                if (m.MEDDIG.Value >= kezdet && kezdet <= ig)
                    lista.Add(new OsszefuzottHistory { Kezdet = kezdet, Veg = m.MEDDIG.Value.Korabbi(ig), Kod = m.FEORSZAM });
                kezdet = kezdet.Kesobbi(m.MEDDIG.Value.AddDays(1));
            }
            if (kezdet <= ig && !string.IsNullOrEmpty(jogviszony.FEORSZAM))
                lista.Add(new OsszefuzottHistory { Kezdet = kezdet, Veg = ig, Kod = jogviszony.FEORSZAM });
            return lista;
        }

        /// <summary>
        /// A korkedvezményre jogosító munkakör a tol..ig időszakban (a jogviszony a változásait nem tárolja)
        /// </summary>
        public static List<OsszefuzottHistory> OsszefuzKorkJogMunk(JOGVISZONY jogviszony, DateTime tol, DateTime ig)
        {
            List<OsszefuzottHistory> lista = new List<OsszefuzottHistory>();
            if (!string.IsNullOrEmpty(jogviszony.KorkJogositoMunkakor))
                lista.Add(new OsszefuzottHistory { Kezdet = tol, Veg = ig, Kod = jogviszony.KorkJogositoMunkakor });
            return lista;
        }

        /// <summary>
        /// Egyéni vállalkozó vagy őstermelő cég tulajdonosának (vállalkozó jellegű) jogviszonya; más cégnél null
        /// </summary>
        public static JOGVISZONY EgyeniCegFoJogviszony(VALLAL ceg, int honap = 0)
        {
            if (ceg.VTIPUS != Allando.VallalkozasTipusa.Egyeni2 && ceg.VTIPUS != Allando.VallalkozasTipusa.Ostermelo3)
                return null;
            return ceg.SZEMELY.SelectMany(sz => sz.JOGVISZONY).FirstOrDefault(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1);
        }

        /// <summary>
        /// Egyéni cég tulajdonosának adóazonosító jele; más cégnél üres
        /// </summary>
        public static string EgyeniCegAdoazonosito(VALLAL ceg)
        {
            JOGVISZONY j = EgyeniCegFoJogviszony(ceg);
            return j == null ? "" : j.SZEMELY.ADOAZON;
        }

        public class NegyedEv
        {
            public DateTime Kezdet;
            public DateTime Veg;
            public int Negyed;
            public bool NegyedevUtolsoHonapja;
        }

        /// <summary>
        /// A dátum negyedéve (eltolas negyedévvel később)
        /// </summary>
        public static NegyedEv NegyedEvKiszamol(int eltolas, DateTime datum)
        {
            DateTime kezdet = new DateTime(datum.Year, (datum.Month - 1) / 3 * 3 + 1, 1).AddMonths(3 * eltolas);
            return new NegyedEv { Kezdet = kezdet, Veg = kezdet.AddMonths(3).AddDays(-1), Negyed = (kezdet.Month - 1) / 3 + 1, NegyedevUtolsoHonapja = eltolas == 0 && datum.Month % 3 == 0 };
        }

        /// <summary>
        /// Az aktuális hónap utolsó napja
        /// </summary>
        public static DateTime HonapVege()
        {
            return HonapVege(Globalis.AktualisHonapInt);
        }

        #endregion

        public enum NevTipus { Mostani, Anyja, Szuletesi }

        /// <summary>
        /// A személy teljes neve: mostani (titulussal), anyja vagy születési neve
        /// </summary>
        public static string TeljesNev(SZEMELY sz, NevTipus tipus = NevTipus.Mostani)
        {
            if (tipus == NevTipus.Anyja)
                return NevOsszefuz(sz.AVEZNEV, sz.AUTONEV);
            if (tipus == NevTipus.Szuletesi)
                return NevOsszefuz(sz.LVEZNEV, sz.LUTONEV);
            return NevOsszefuz(sz.TITULUS, sz.VEZNEV, sz.UTONEV);
        }

        public static string TeljesNevEltarott(ELTARTOTT e, NevTipus tipus)
        {
            return tipus == NevTipus.Anyja ? NevOsszefuz(e.AVEZNEV, e.AUTONEV) : NevOsszefuz(e.VEZNEV, e.UTONEV);
        }

        private static string NevOsszefuz(params string[] reszek)
        {
            return string.Join(" ", reszek.Where(r => !string.IsNullOrWhiteSpace(r)).Select(r => r.Trim()));
        }


        /// <summary>
        /// A személy lakcíme egy sorban, mint a cégé
        /// </summary>
        public static string TeljesCim(SZEMELY sz)
        {
            return Cim(sz.IRSZAM, sz.HELYSEG, sz.KOZTNEV, sz.KOZTER, sz.HAZSZAM, sz.EPULET, sz.LEPCSO, sz.EMELET, sz.AJTO);
        }

        /// <summary>
        /// TAJ szám hármas csoportokban (123 456 789); ha nem 9 számjegy, változatlanul
        /// </summary>
        public static string TAJFormazas(string taj)
        {
            if (taj == null || taj.Length != 9 || !taj.All(char.IsDigit))
                return taj ?? "";
            return taj.Substring(0, 3) + " " + taj.Substring(3, 3) + " " + taj.Substring(6, 3);
        }

        /// <summary>
        /// Fájlnév rész: a cég azonosítója és a dátum (ha nincs megadva, a számfejtési év és hónap)
        /// </summary>
        public static string CegDatumosString(VALLAL ceg, DateTime? datum)
        {
            ceg = ceg ?? Adatbazis.DB.vallalat;
            return (ceg != null ? VAzonMegjelenitFormara(ceg.VAzon) + "_" : "") + (datum.HasValue ? datum.Value.ToString("yyyyMMdd") : Globalis.szamfejtesiEv + Globalis.AktualisHonap);
        }

        /// <summary>
        /// A dátumot követő első hétköznap
        /// </summary>
        public static DateTime KovektezoMunkanap(DateTime datum)
        {
            DateTime nap = datum.Date.AddDays(1);
            while (nap.DayOfWeek == DayOfWeek.Saturday || nap.DayOfWeek == DayOfWeek.Sunday)
                nap = nap.AddDays(1);
            return nap;
        }

        /// <summary>
        /// A jogviszony mostani FEOR száma
        /// </summary>
        public static string AktualisFEOR(JOGVISZONY j)
        {
            return j.FEORSZAM ?? "";
        }

        public static string AktualisFEORMegnevezes(JOGVISZONY j)
        {
            return FEORMegnevezes(AktualisFEOR(j), false);
        }

        /// <summary>
        /// A FEOR (regi: FEOR-93) kód megnevezése. A FEOR táblák csak azonosítót tárolnak, a kódlista
        /// megnevezései nincsenek az adatbázisban, így a megnevezés üres.
        /// </summary>
        public static string FEORMegnevezes(string feor, bool regi)
        {
            return "";
        }

        /// <summary>
        /// Szövegből szám (tizedesvessző vagy -pont); üres vagy nem szám szövegre 0
        /// </summary>
        public static decimal toDecimal(string s)
        {
            decimal d;
            return tryToDecimal(s, out d) ? d : 0;
        }

        /// <summary>
        /// A számfejtett személy mostani neve
        /// </summary>
        public static string TeljesNev(SZAMFEJT sz)
        {
            return TeljesNev(sz.JOGVISZONY.SZEMELY, NevTipus.Mostani);
        }

        /// <summary>
        /// Bankszámlaszám nyolcas csoportokban kötőjellel (11773016-11111118); ha nem 16 vagy 24 számjegy, változatlanul
        /// </summary>
        public static string BankszamlaszamFormazas(string szamla)
        {
            if (szamla == null || (szamla.Length != 16 && szamla.Length != 24) || !szamla.All(char.IsDigit))
                return szamla ?? "";
            return string.Join("-", Enumerable.Range(0, szamla.Length / 8).Select(i => szamla.Substring(i * 8, 8)));
        }

        /// <summary>
        /// Kerekítés 5 forintra (készpénzes kifizetés): 1-2 lefelé, 3-7 ötre, 8-9 felfelé; a különbség a kerekített és az eredeti összeg eltérése
        /// </summary>
        public static decimal Kerekites5Ft(decimal osszeg, out decimal kerekitesiKulonbseg)
        {
            decimal kerekitett = Math.Round(osszeg / 5, 0, MidpointRounding.AwayFromZero) * 5;
            kerekitesiKulonbseg = kerekitett - osszeg;
            return kerekitett;
        }

        public static bool tryToDecimal(string szoveg, out decimal ertek)
        {
            string s = (szoveg ?? "").Replace(" ", "").Replace("\u00a0", "").Replace(",", ".");
            return decimal.TryParse(s, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out ertek);
        }

        /// <summary>
        /// Dátum szövegből ("2014.03.01.", "2014.03.01", "20140301"); hibás szövegre null
        /// </summary>
        public static DateTime? DatumStringbol(string szoveg)
        {
            DateTime datum;
            if (DateTime.TryParseExact((szoveg ?? "").Trim(), new[] { "yyyy.MM.dd.", "yyyy.MM.dd", "yyyyMMdd", "yyyy.M.d." }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out datum))
                return datum;
            return null;
        }

        /// <summary>
        /// Érvényes dátum-e a szöveg; az üres szöveg akkor, ha üres lehet
        /// </summary>
        public static bool DatumEllenorzes(string szoveg, bool uresLehet)
        {
            if ((szoveg ?? "").Trim() == "")
                return uresLehet;
            return DatumStringbol(szoveg) != null;
        }

        /// <summary>
        /// Egy távollét dátumokkal: Kezdet..Veg, távollét ok
        /// </summary>
        public class OsszefuzottTavollet
        {
            public DateTime Kezdet;
            public DateTime Veg;
            public int TAVOKAZ;
        }

        /// <summary>
        /// A számfejtések távollétei dátumokkal (a számfejtés hónapjának TOL..IG napjai), sorrendben; az azonos okú,
        /// egymást követő napokra eső távollétek egybefűzve
        /// </summary>
        public static IEnumerable<OsszefuzottTavollet> TavolletekOsszefuzese(List<SZTAVOL> tavolletek)
        {
            List<OsszefuzottTavollet> osszefuzott = new List<OsszefuzottTavollet>();
            foreach (SZTAVOL t in tavolletek)
            {
                DateTime honapEleje = HonapEleje(t.SZAMFEJT.IDOSZAK);
                DateTime kezdet = honapEleje.AddDays((t.TOL ?? 1) - 1);
                DateTime veg = t.IG == null ? honapEleje.AddMonths(1).AddDays(-1) : honapEleje.AddDays(t.IG.Value - 1);
                OsszefuzottTavollet elozo = osszefuzott.LastOrDefault();
                if (elozo != null && elozo.TAVOKAZ == t.TAVOKAZ && elozo.Veg.AddDays(1) == kezdet)
                    elozo.Veg = veg;
                else
                    osszefuzott.Add(new OsszefuzottTavollet { Kezdet = kezdet, Veg = veg, TAVOKAZ = t.TAVOKAZ });
            }
            return osszefuzott;
        }

        /// <summary>
        /// A határozott névelő a szó elé mondatkezdésnél: "Az " magánhangzó előtt, számnál ha a kiolvasása
        /// magánhangzóval kezdődik (egy, öt, ezer, egymillió ...), különben "A "
        /// </summary>
        public static string Nevelo(string szo)
        {
            if (string.IsNullOrEmpty(szo))
                return "A ";
            char elso = char.ToLower(szo[0]);
            if (char.IsDigit(elso))
                return elso == '5' || (elso == '1' && szo.TakeWhile(char.IsDigit).Count() % 3 == 1) ? "Az " : "A ";
            return "aáeéiíoóöőuúüű".IndexOf(elso) >= 0 ? "Az " : "A ";
        }
    }
}
