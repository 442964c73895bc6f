using System;

namespace Ber
{
    /// <summary>
    /// Lista elem (combo oszlop): azonosító és megjelenített szöveg
    /// </summary>
    public class am<TKey, TValue>
    {
        public TKey Azon { get; set; }
        public TValue Szoveg { get; set; }

        public am(TKey azon, TValue szoveg)
        {
            Azon = azon;
            Szoveg = szoveg;
        }

        public override string ToString()
        {
            return Convert.ToString(Szoveg);
        }
    }
}
