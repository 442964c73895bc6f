namespace Ber
{
    /// <summary>
    /// Bővítő metódusok
    /// </summary>
    public static class MyExtensions
    {
        /// <summary>
        /// A szöveg első legfeljebb hossz karaktere
        /// </summary>
        public static string Left(this string s, int hossz)
        {
            return s.Length <= hossz ? s : s.Substring(0, hossz);
        }

        /// <summary>
        /// Dátum magyar formában: "2014.03.01."
        /// </summary>
        public static string toStringSpecHu(this System.DateTime d)
        {
            return d.ToString("yyyy.MM.dd.", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Dátum magyar formában, üres dátumra üres szöveg
        /// </summary>
        public static string toStringSpecHu(this System.DateTime? d)
        {
            return d.HasValue ? d.Value.toStringSpecHu() : "";
        }

        /// <summary>
        /// Kerekítés egész forintra (fél forinttól felfelé)
        /// </summary>
        public static decimal Kerekit(this decimal d)
        {
            return System.Math.Round(d, 0, System.MidpointRounding.AwayFromZero);
        }

        public static decimal Kerekit(this decimal? d)
        {
            return (d ?? 0).Kerekit();
        }

        public static decimal HaNegativLegyenNulla(this decimal d)
        {
            return d < 0 ? 0 : d;
        }

        /// <summary>
        /// Kerekítés egész forintra; üres érték üres marad
        /// </summary>
        public static decimal? KerekitNull(this decimal? d)
        {
            return d.HasValue ? d.Value.Kerekit() : (decimal?)null;
        }

        /// <summary>
        /// Összeg magyar formában: tizedes vesszővel, tagolt: ezres csoportokban szóközzel; szelesseg: balról szóközzel kitöltve
        /// </summary>
        public static string toStringHu(this decimal d, int szelesseg = 0, int tizedes = 0, bool tagolt = true)
        {
            System.Globalization.NumberFormatInfo nf = new System.Globalization.NumberFormatInfo { NumberDecimalSeparator = ",", NumberGroupSeparator = " ", NegativeSign = "-" };
            return d.ToString((tagolt ? "N" : "F") + tizedes, nf).PadLeft(szelesseg);
        }

        public static string toStringHu(this decimal? d, int szelesseg = 0, int tizedes = 0, bool tagolt = true)
        {
            return (d ?? 0).toStringHu(szelesseg, tizedes, tagolt);
        }

        /// <summary>
        /// Legfeljebb hossz karakter; null helyett üres szöveg
        /// </summary>
        public static string Levag(this string s, int hossz)
        {
            return (s ?? "").Left(hossz);
        }

        /// <summary>
        /// A dátum a tol..ig időszakba esik-e (a határokat is beleértve)
        /// </summary>
        public static bool In(this System.DateTime d, System.DateTime tol, System.DateTime ig)
        {
            return d >= tol && d <= ig;
        }

        /// <summary>
        /// Szám a nyomtatvány mezőjébe: ezres tagolás nélkül, tizedespont, felesleges tizedesek nélkül
        /// </summary>
        public static string toStringNyomtatvany(this decimal d)
        {
            return d.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Összeg szövegként tizedesJegy tizedessel, ezres tagolással; nullára üres szöveg
        /// (uresNullara hamis: "0")
        /// </summary>
        public static string toStringOsszegUres(this decimal d, int tizedesJegy, bool uresNullara)
        {
            if (d == 0 && uresNullara)
                return "";
            return d.ToString("N" + tizedesJegy, new System.Globalization.CultureInfo("hu-HU")).Replace('\u00A0', ' ');
        }

        /// <summary>
        /// A szöveg utolsó legfeljebb hossz karaktere
        /// </summary>
        public static string Right(this string s, int hossz)
        {
            return Segedeszkoz.Right(s, hossz);
        }

        /// <summary>
        /// A dátum tol..ig közé esik; null: nem
        /// </summary>
        public static bool In(this System.DateTime? d, System.DateTime tol, System.DateTime ig)
        {
            return d != null && d.Value >= tol && d.Value <= ig;
        }
    }
}

namespace Ber.ClassExtensions
{
    /// <summary>
    /// A kerekítés nem bővítő alakja (Ber.ClassExtensions.MyExtensions.Kerekit(x) hívásokhoz)
    /// </summary>
    public static class MyExtensions
    {
        public static decimal Kerekit(decimal d)
        {
            return Ber.MyExtensions.Kerekit(d);
        }

        public static decimal Kerekit(decimal? d)
        {
            return Ber.MyExtensions.Kerekit(d);
        }
    }
}

namespace ClassExtensions
{
    /// <summary>
    /// A "using static ClassExtensions.MyExtensions" célja (a bővítők a Ber.MyExtensions-ben vannak)
    /// </summary>
    public static class MyExtensions
    {
    }
}
