namespace Ber
{
    /// <summary>
    /// Bővítő metódusok
    /// </summary>
    public static partial class MyExtensions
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
    }
}

namespace Ber.ClassExtensions
{
}

namespace ClassExtensions
{
}

namespace Ber
{
    public static partial class MyExtensions
    {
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
    }
}

namespace Ber
{
    public static partial class MyExtensions
    {
        /// <summary>
        /// Legfeljebb hossz karakter; null helyett üres szöveg
        /// </summary>
        public static string Levag(this string s, int hossz)
        {
            return (s ?? "").Left(hossz);
        }
    }
}

namespace Ber
{
    public static partial class MyExtensions
    {
        /// <summary>
        /// Egész forintra kerekítés (a fél felfelé)
        /// </summary>
        public static decimal Kerekit(this decimal d)
        {
            return System.Math.Round(d, 0, System.MidpointRounding.AwayFromZero);
        }

        public static decimal HaNegativLegyenNulla(this decimal d)
        {
            return d < 0 ? 0 : d;
        }
    }
}
