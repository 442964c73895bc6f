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
    }
}

namespace Ber.ClassExtensions
{
}

namespace ClassExtensions
{
}
