using System;
using System.IO;

namespace Ber
{
    /// <summary>
    /// Állandók és kódlisták
    /// </summary>
    static class Allando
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

        public class FoglalkoztatasModja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource FoFoglalkozas1 = new ListBoxDataSource("1", "Főfoglalkozás");
            public static ListBoxDataSource MellekFoglalkozas2 = new ListBoxDataSource("2", "Mellékfoglalkozás");
            public static ListBoxDataSource Nyugdijas3 = new ListBoxDataSource("3", "Nyugdíjas");
            public static ListBoxDataSource KulfoldiSZMentes4 = new ListBoxDataSource("4", "Külföldi, SZJA mentes");
            public static ListBoxDataSource KulfoldiSZKoteles5 = new ListBoxDataSource("5", "Külföldi, SZJA köteles");
            public static ListBoxDataSource Alkalmi6 = new ListBoxDataSource("6", "Alkalmi munka");
            public static ListBoxDataSource MezogazdIdeny7 = new ListBoxDataSource("7", "Mezőgazdasági idénymunka");
            public static ListBoxDataSource TurisztIdeny8 = new ListBoxDataSource("8", "Turisztikai idénymunka");
            public static ListBoxDataSource FilmipariStatiszta9 = new ListBoxDataSource("9", "Filmipari statiszta");
        }

        public class VallalkozasTipusa : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Tarsas1 = new ListBoxDataSource("1", "Társas vállalkozás");
            public static ListBoxDataSource Egyeni2 = new ListBoxDataSource("2", "Egyéni vállalkozás");
            public static ListBoxDataSource Ostermelo3 = new ListBoxDataSource("3", "Őstermelő");
            public static ListBoxDataSource Alapitvany4 = new ListBoxDataSource("4", "Alapítvány");
            public static ListBoxDataSource Celszervezet5 = new ListBoxDataSource("5", "Célszervezet");
        }

        public class AdofizetesModja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource KIVA5 = new ListBoxDataSource("5", "KIVA");
        }

        public class IskolaiVegzettseg : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Foiskola8 = new ListBoxDataSource("8", "Főiskola");
            public static ListBoxDataSource Egyetem9 = new ListBoxDataSource("9", "Egyetem");
        }

        public class MunkaidoTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource TeljesT = new ListBoxDataSource("T", "Teljes munkaidő");
            public static ListBoxDataSource ReszR = new ListBoxDataSource("R", "Részmunkaidő");
        }

        public class TavolletiDijSzamMod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource AModszerA = new ListBoxDataSource("A", "Kézzel megadott távolléti díj");
        }
    }
}
