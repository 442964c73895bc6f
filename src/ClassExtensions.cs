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
    }
}

namespace Ber.ClassExtensions
{
}

namespace ClassExtensions
{
}
