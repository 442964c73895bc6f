using System;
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
            string utca = string.Join(" ", new[] { v.UTCA, v.KOZTER, string.IsNullOrEmpty(v.HAZSZAM) ? "" : v.HAZSZAM.TrimEnd('.') + "." }.Where(s => !string.IsNullOrEmpty(s)));
            string[] reszek = { v.EPULET, v.LEPCSO, v.EMELET, v.AJTO };
            string[] jelek = { " ép.", " lh.", " em.", " ajtó" };
            string tobbi = string.Concat(reszek.Select((r, i) => string.IsNullOrEmpty(r) ? "" : " " + r + jelek[i]));
            return ((v.IRSZAM ?? "") + " " + (v.HELYSEG ?? "")).Trim() + (utca != "" ? ", " + utca : "") + tobbi;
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

        public enum NevTipus { Mostani, Anyja }

        /// <summary>
        /// A személy teljes neve (titulus, vezeték- és utónév); Anyja: az anyja neve
        /// </summary>
        public static string TeljesNev(SZEMELY szemely, NevTipus tipus = NevTipus.Mostani)
        {
            string[] reszek = tipus == NevTipus.Anyja ? new[] { szemely.AVEZNEV, szemely.AUTONEV } : new[] { szemely.TITULUS, szemely.VEZNEV, szemely.UTONEV };
            return string.Join(" ", reszek.Where(r => !string.IsNullOrWhiteSpace(r)).Select(r => r.Trim()));
        }

        /// <summary>
        /// Van-e közös napja a két időszaknak; a hiányzó kezdet a régmúlt, a hiányzó vég a végtelen
        /// </summary>
        public static bool VanAtfedesazIdoszakokKozott(DateTime? tol1, DateTime? ig1, DateTime? tol2, DateTime? ig2)
        {
            return (tol1 ?? DateTime.MinValue).Date <= (ig2 ?? DateTime.MaxValue).Date && (tol2 ?? DateTime.MinValue).Date <= (ig1 ?? DateTime.MaxValue).Date;
        }
    }
}
