using System;
using System.IO;

namespace Ber
{
    /// <summary>
    /// Állandók és kódlisták
    /// </summary>
    static partial class Allando
    {
        /// <summary>
        /// A felhasználó adatkönyvtára (licensz, frissítés, adatbázis), elválasztóval a végén
        /// </summary>
        public static readonly string AdatKonyvtar;

        /// <summary>
        /// Az elfelejtett jelszó mód mesterjelszavai (100-118). A készítő jelszavai nem részei a
        /// program fájljainak, ezért üresek: egyiket sem fogadja el a belépés.
        /// </summary>
        public static readonly string[] Elfelejtett = new string[19];

        /// <summary>
        /// A visszatöltéskor egyeztetett törzstáblák
        /// </summary>
        public enum TorzsTipus { Berpotlek, Biztosito, EgyebJuttatas, NemRendszeresJovedelem, Levonas, TBellatas }

        public static DateTime EvElsoNapja { get { return new DateTime(Globalis.SzamfejtesiEvInt, 1, 1); } }
        public static DateTime EvUtolsoNapja { get { return new DateTime(Globalis.SzamfejtesiEvInt, 12, 31); } }

        static Allando()
        {
            AdatKonyvtar = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Ber2014") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(AdatKonyvtar);
        }

        public class FelhasznaloCsoport : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Adminisztrator1 = new ListBoxDataSource("1", "Adminisztrátor");
            public static ListBoxDataSource Berszamfejto2 = new ListBoxDataSource("2", "Bérszámfejtő");
            public static ListBoxDataSource RiportKeszito3 = new ListBoxDataSource("3", "Riportkészítő");
        }

        public class FoglalkoztatasJellege : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Ostermelo_Vallakozo1 = new ListBoxDataSource("1", "Őstermelő, vállalkozó");
            public static ListBoxDataSource Alkalmazott2 = new ListBoxDataSource("2", "Alkalmazott");
            public static ListBoxDataSource SzakmunkasTanulo3 = new ListBoxDataSource("3", "Szakmunkás tanuló");
            public static ListBoxDataSource Kozfoglalkoztatott4 = new ListBoxDataSource("4", "Közfoglalkoztatott");
            public static ListBoxDataSource EgyebSpecialisKifizetes4 = new ListBoxDataSource("4", "Egyéb speciális kifizetés");
            public static ListBoxDataSource Egyeb5 = new ListBoxDataSource("5", "Egyéb");
            public static ListBoxDataSource EgyszerusitettFoglalkoztats6 = new ListBoxDataSource("6", "Egyszerűsített foglalkoztatás");
            public static ListBoxDataSource Bedolgozo7 = new ListBoxDataSource("7", "Bedolgozó");
        }
    }
}

namespace Ber
{
    static partial class Allando
    {
        public class NemRendszJelleg : ListBoxDataSourceSet
        {
            public static ListBoxDataSource SzabadsagMegv5 = new ListBoxDataSource("5", "Szabadság megváltás");
            public static ListBoxDataSource TulvettSzabadsag7 = new ListBoxDataSource("7", "Túlvett szabadság levonása");
        }
    }
}

namespace Ber
{
    static partial class Allando
    {
        public class VallalkozasTipusa : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Tarsas1 = new ListBoxDataSource("1", "Társas vállalkozás");
        }

        public class EgyebjutSzamitasiMod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource NemPenzbeni3 = new ListBoxDataSource("3", "Nem pénzbeli juttatás");
        }

        public class EltartottMegosztasMod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Nincs1 = new ListBoxDataSource("1", "Nincs megosztás");
        }

        /// <summary>
        /// A kilépő adatlap "n" mezője: a kedvezményt egyedül vagy megosztva veszi igénybe
        /// </summary>
        public class EltartottMegosztasAdatlap : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Egyedul1 = new ListBoxDataSource("1", "Egyedül");
            public static ListBoxDataSource Megosztva2 = new ListBoxDataSource("2", "Megosztva");
        }

        public class KoltsegelszamoloasiNyilatkozat : ListBoxDataSourceSet
        {
            public static ListBoxDataSource BizonylatNelkul2 = new ListBoxDataSource("2", "Bizonylat nélkül");
            public static ListBoxDataSource BizNelkulA4 = new ListBoxDataSource("4", "Bizonylat nélkül (A)");
            public static ListBoxDataSource BizNelkulB5 = new ListBoxDataSource("5", "Bizonylat nélkül (B)");
        }
    }
}
