namespace Ber.AdoAdatok
{
    /// <summary>
    /// Csoportosítási kulcs (group by) egy adatlap sorra
    /// </summary>
    public class kr<T>
    {
        public T AdatlapSor { get; private set; }

        public kr(T adatlapSor)
        {
            AdatlapSor = adatlapSor;
        }

        public override bool Equals(object obj)
        {
            kr<T> masik = obj as kr<T>;
            return masik != null && Equals(AdatlapSor, masik.AdatlapSor);
        }

        public override int GetHashCode()
        {
            return AdatlapSor == null ? 0 : AdatlapSor.GetHashCode();
        }
    }

    /// <summary>
    /// Egy adatlap sor összegei: összeg, adóalap, SZJA
    /// </summary>
    public class ob<T1, T2, T3, T4>
    {
        public T1 AdatlapSor { get; private set; }
        public T2 Osszeg { get; private set; }
        public T3 Adoalap { get; private set; }
        public T4 SZJA { get; private set; }

        public ob(T1 adatlapSor, T2 osszeg, T3 adoalap, T4 szja)
        {
            AdatlapSor = adatlapSor;
            Osszeg = osszeg;
            Adoalap = adoalap;
            SZJA = szja;
        }
    }
}

namespace Ber.Import
{
}
