using System;

namespace Ber
{
    /// <summary>
    /// A cég havi naptára. A NAPTAR sor a napokat nem tárolja, ezért a hónap napjai a dátumból:
    /// hétköznap munkanap (M), hétvége pihenőnap (P), a törvényes ünnepek munkaszüneti napok (U).
    /// </summary>
    public class NaptarForm
    {
        private static readonly int[,] Unnepnapok = { { 1, 1 }, { 3, 15 }, { 5, 1 }, { 8, 20 }, { 10, 23 }, { 11, 1 }, { 12, 25 }, { 12, 26 } };

        /// <summary>
        /// A hónap napjai betűnként, 31 hosszan ('\0'-val kitöltve); hiányzó naptárra üres
        /// </summary>
        public static string NaptarStringbe(NAPTAR naptar)
        {
            if (naptar == null || naptar.HONAP == null)
                return "";
            int ev = naptar.EVSZAM ?? Globalis.SzamfejtesiEvInt;
            int honap = naptar.HONAP.Value;
            DateTime husvet = Husvetvasarnap(ev);
            char[] napok = new char[31];
            for (int nap = 1; nap <= DateTime.DaysInMonth(ev, honap); nap++)
            {
                DateTime d = new DateTime(ev, honap, nap);
                bool unnep = d == husvet.AddDays(1) || d == husvet.AddDays(50) || d == husvet.AddDays(-2) && ev >= 2017;
                for (int i = 0; i < Unnepnapok.GetLength(0); i++)
                    unnep |= Unnepnapok[i, 0] == honap && Unnepnapok[i, 1] == nap;
                napok[nap - 1] = unnep ? 'U' : d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday ? 'P' : 'M';
            }
            return new string(napok);
        }

        private static DateTime Husvetvasarnap(int ev)
        {
            int a = ev % 19, b = ev / 100, c = ev % 100, d = b / 4, e = b % 4, f = (b + 8) / 25, g = (b - f + 1) / 3;
            int h = (19 * a + b - d - g + 15) % 30, i = c / 4, k = c % 4, l = (32 + 2 * e + 2 * i - h - k) % 7, m = (a + 11 * h + 22 * l) / 451;
            return new DateTime(ev, (h + l - 7 * m + 114) / 31, (h + l - 7 * m + 114) % 31 + 1);
        }
    }
}
