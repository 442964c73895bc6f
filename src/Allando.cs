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

        public class MunkaidoTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource TeljesT = new ListBoxDataSource("T", "Teljes munkaidő");
            public static ListBoxDataSource ReszR = new ListBoxDataSource("R", "Részmunkaidő");
        }

        public class FoglalkoztatasModja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Nyugdijas3 = new ListBoxDataSource("3", "Nyugdíjas");
        }

        public class IskolaiVegzettseg : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Ismeretlen = new ListBoxDataSource("", "Ismeretlen");
            public static ListBoxDataSource Altalanos7o0 = new ListBoxDataSource("0", "Általános iskola 8 osztálynál kevesebb");
            public static ListBoxDataSource Altalanos1 = new ListBoxDataSource("1", "Általános iskola");
            public static ListBoxDataSource Szakmunkas2 = new ListBoxDataSource("2", "Szakmunkásképző");
            public static ListBoxDataSource SzakIskola3 = new ListBoxDataSource("3", "Szakiskola");
            public static ListBoxDataSource Szakkozep4 = new ListBoxDataSource("4", "Szakközépiskola");
            public static ListBoxDataSource Technikum5 = new ListBoxDataSource("5", "Technikum");
            public static ListBoxDataSource Gimazium6 = new ListBoxDataSource("6", "Gimnázium");
            public static ListBoxDataSource KozepMeghSzakkepz7 = new ListBoxDataSource("7", "Középfokú végzettséghez kötött szakképzés");
            public static ListBoxDataSource Foiskola8 = new ListBoxDataSource("8", "Főiskola");
            public static ListBoxDataSource Egyetem9 = new ListBoxDataSource("9", "Egyetem");
        }

        public class BerpotlekJelleg : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Egyeb0 = new ListBoxDataSource("0", "Egyéb");
            public static ListBoxDataSource Tulora1 = new ListBoxDataSource("1", "Túlóra");
            public static ListBoxDataSource Muszakpotlek2 = new ListBoxDataSource("2", "Műszakpótlék");
        }

        public class EgyebjutSzamitasiMod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Osszevon1 = new ListBoxDataSource("1", "Összevonandó");
            public static ListBoxDataSource NemOsszevon2 = new ListBoxDataSource("2", "Nem összevonandó");
        }

        public class KilepesOk : ListBoxDataSourceSet
        {
            public static ListBoxDataSource HatarozSzerzLejar8 = new ListBoxDataSource("8", "Határozott idejű szerződés lejárt");
        }

        public class NemRendszJelleg : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Jutalek4 = new ListBoxDataSource("4", "Jutalék");
        }

        public class KoltsegelszamoloasiNyilatkozat : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Kolteseghanyad10_1 = new ListBoxDataSource("1", "10% költséghányad");
        }

        public class EltartottTipusKod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Kedvezmenyezett_1 = new ListBoxDataSource("1", "Kedvezményezett eltartott");
            public static ListBoxDataSource Eltartott_2 = new ListBoxDataSource("2", "Eltartott");
            public static ListBoxDataSource Felvaltva_3 = new ListBoxDataSource("3", "Felváltva gondozott");
        }

        public class SZJAM29LakasKedvezeny : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Kedv30Szazalek_1 = new ListBoxDataSource("1", "30%");
            public static ListBoxDataSource Kedv40Szazalek_2 = new ListBoxDataSource("2", "40%");
        }

        public class SZJASzolgaltatasJelleg : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Helyesbites_h = new ListBoxDataSource("h", "Helyesbítés");
        }
    }
}
