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
        /// Összeg szövegként tizedesJegy tizedessel, ezres tagolással; nullára üres szöveg
        /// (uresNullara hamis: "0")
        /// </summary>
        public static string toStringOsszegUres(this decimal d, int tizedesJegy, bool uresNullara)
        {
            if (d == 0 && uresNullara)
                return "";
            return d.ToString("N" + tizedesJegy, new System.Globalization.CultureInfo("hu-HU")).Replace('\u00A0', ' ');
        }
    }
}

namespace Ber.ClassExtensions
{
}

namespace ClassExtensions
{
}
