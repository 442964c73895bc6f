using System;

namespace Ber
{
    /// <summary>
    /// A számfejtések közös alapja
    /// </summary>
    public partial class Szamfejtes
    {
        /// <summary>
        /// A számfejtés fajtája a jogviszony foglalkoztatási jellege szerint; 0: nem ismert jelleg
        /// </summary>
        public enum Tipus
        {
            Ismeretlen = 0,
            Alkalmazott,
            Vallalkozo,
            Egyeb,
            Egyszerusitett
        }

        public static Tipus TipusJellegbol(string foglJelleg)
        {
            if (foglJelleg == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                return Tipus.Vallalkozo;
            if (foglJelleg == Allando.FoglalkoztatasJellege.Alkalmazott2 || foglJelleg == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3
                || foglJelleg == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 || foglJelleg == Allando.FoglalkoztatasJellege.Bedolgozo7)
                return Tipus.Alkalmazott;
            if (foglJelleg == Allando.FoglalkoztatasJellege.Egyeb5)
                return Tipus.Egyeb;
            if (foglJelleg == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return Tipus.Egyszerusitett;
            return Tipus.Ismeretlen;
        }
    }
}
