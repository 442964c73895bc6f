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
        /// Szám a nyomtatvány mezőjébe: ezres tagolás nélkül, tizedespont, felesleges tizedesek nélkül
        /// </summary>
        public static string toStringNyomtatvany(this decimal d)
        {
            return d.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Szám magyar formában (tizedesvessző, szóközös ezres tagolás), tizedes jeggyel, hossz szélességre balról kitöltve
        /// </summary>
        public static string toStringHu(this decimal d, int hossz, int tizedes, bool ezresTagolas = true)
        {
            System.Globalization.NumberFormatInfo nf = new System.Globalization.NumberFormatInfo { NumberDecimalSeparator = ",", NumberGroupSeparator = " " };
            return d.ToString((ezresTagolas ? "N" : "F") + tizedes, nf).PadLeft(hossz);
        }
    }
}

namespace Ber.ClassExtensions
{
}

namespace ClassExtensions
{
}
