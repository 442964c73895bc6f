namespace Ber
{
    /// <summary>
    /// Bérszámítás közös elemei
    /// </summary>
    public static class BerSzamitasFuggvenyek
    {
        /// <summary>
        /// A távollét okok (TAVOK.TAVOKAZ) kódjai; 16, 17, 18 és 20 a számfejtés kódjai
        /// </summary>
        public enum TAVOLKAZON_LEIRASA { Betegszabadság = 16, Fizetett_szab = 17, Munkaszuneti_nap = 18, Igazolt = 19, Felmentesi_ido = 20, Allasido = 21, Apak_munk_kedv = 24 }
    }
}
