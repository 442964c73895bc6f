/*
 * Holds the program's constants and code lists: the per-user data folder, the first and last day
 * of the current payroll year, absence codes, and many ListBoxDataSourceSet subclasses. Each
 * subclass exposes its entries as public static ListBoxDataSource fields that pair a stored code
 * with a display text. The static constructor resolves and creates the data folder, so the first
 * use of a static member of Allando itself touches the file system. The year properties are
 * recomputed from Globalis.SzamfejtesiEvInt on every read, so they follow a change of the payroll
 * year; Adatbazis.Szemelyek and Adatbazis.Jogviszonyok use them as the bounds of "active in the
 * year".
 */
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

        /// <summary>
        /// A new value is built on every read, with no cache. For payroll year 2014 it is
        /// 2014-01-01. Adatbazis.Szemelyek counts a person as active if any of their relationships
        /// has no exit date or an exit on or after this day. Jogviszonyok uses it as the lower
        /// bound "tol".
        /// </summary>
        public static DateTime EvElsoNapja { get { return new DateTime(Globalis.SzamfejtesiEvInt, 1, 1); } }
        /// <summary>
        /// Upper bound "ig" in Adatbazis.Jogviszonyok when filtering for the year. The test there
        /// is BELEPES &lt;= ig, so a relationship that starts on 31 December still counts as active
        /// in that year.
        /// </summary>
        public static DateTime EvUtolsoNapja { get { return new DateTime(Globalis.SzamfejtesiEvInt, 12, 31); } }

        /// <summary>
        /// Runs once, before the first access to a static member of Allando. The Elfelejtett array
        /// initializer runs just before this body. Nested list classes are separate types, so
        /// reading one of their entries does not run this constructor.
        /// </summary>
        static Allando()
        {
            // Joins the current user's ApplicationData folder with a fixed subfolder name and adds
            // a trailing separator. Callers can then append a file name directly without
            // Path.Combine.
            AdatKonyvtar = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Ber2014") + Path.DirectorySeparatorChar;
            // CreateDirectory does nothing when the folder already exists, so every program start
            // can call it. If it throws, the runtime wraps the error in a
            // TypeInitializationException, and Allando stays unusable for the rest of the process.
            Directory.CreateDirectory(AdatKonyvtar);
        }

        /// <summary>
        /// Távollét kódok (TAVOK.TAVOKAZ)
        /// </summary>
        public enum TavolletKaz { Felmentes = 20, ElozolegSzabadsag = 22, ElozolegBetegszabadsag = 23 }
        /// <summary>
        /// The value 20 is used both here and in TavolletKaz.Felmentes. The two enums are distinct
        /// types, so a value of one can be compared with the other only after a cast to int.
        /// </summary>
        public enum TavolletTipus { Betegszabadsag = 16, FelmentesiIdo = 20 }




        /// <summary>
        /// In every list below, the first constructor argument is the stored code and the second is
        /// the text shown to the user. The field name ends with the code, for example
        /// Adminisztrator1 has code "1".
        /// </summary>
        public class FelhasznaloCsoport : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Adminisztrator1 = new ListBoxDataSource("1", "Adminisztrátor");
            public static ListBoxDataSource Berszamfejto2 = new ListBoxDataSource("2", "Bérszámfejtő");
            public static ListBoxDataSource RiportKeszito3 = new ListBoxDataSource("3", "Riportkészítő");
        }

        /// <summary>
        /// Codes run from "1" to "7". The field name suffix repeats the code, so look up an entry
        /// by the code string, not by its position in the class.
        /// </summary>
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

        /// <summary>
        /// The codes here are single letters, not digits: "T" for full-time and "R" for part-time.
        /// </summary>
        public class MunkaidoTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource TeljesT = new ListBoxDataSource("T", "Teljes munkaidő");
            public static ListBoxDataSource ReszR = new ListBoxDataSource("R", "Részmunkaidő");
        }

        /// <summary>
        /// The entries are declared out of code order: 3 and 6 to 9 come first, then 1, 2, 4 and 5.
        /// Only the code identifies an entry.
        /// </summary>
        public class FoglalkoztatasModja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Nyugdijas3 = new ListBoxDataSource("3", "Nyugdíjas");
            public static ListBoxDataSource Alkalmi6 = new ListBoxDataSource("6", "Alkalmi munka");
            public static ListBoxDataSource MezogazdIdeny7 = new ListBoxDataSource("7", "Mezőgazdasági idénymunka");
            public static ListBoxDataSource TurisztIdeny8 = new ListBoxDataSource("8", "Turisztikai idénymunka");
            public static ListBoxDataSource FilmipariStatiszta9 = new ListBoxDataSource("9", "Filmipari statiszta");
            public static ListBoxDataSource FoFoglalkozas1 = new ListBoxDataSource("1", "Főfoglalkozás");
            public static ListBoxDataSource MellekFoglalkozas2 = new ListBoxDataSource("2", "Mellékfoglalkozás");
            public static ListBoxDataSource KulfoldiSZMentes4 = new ListBoxDataSource("4", "Külföldi, SZJA mentes");
            public static ListBoxDataSource KulfoldiSZKoteles5 = new ListBoxDataSource("5", "Külföldi, SZJA köteles");
        }

        /// <summary>
        /// Besides the unknown entry, the codes run from "0" to "9". "0" stands for less than eight
        /// grades of primary school.
        /// </summary>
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

        /// <summary>
        /// Codes "0" to "2". "0" is the general "other" entry.
        /// </summary>
        public class BerpotlekJelleg : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Egyeb0 = new ListBoxDataSource("0", "Egyéb");
            public static ListBoxDataSource Tulora1 = new ListBoxDataSource("1", "Túlóra");
            public static ListBoxDataSource Muszakpotlek2 = new ListBoxDataSource("2", "Műszakpótlék");
        }

        /// <summary>
        /// The codes are 1, 2, 3 and 5. There is no entry with code 4.
        /// </summary>
        public class EgyebjutSzamitasiMod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Osszevon1 = new ListBoxDataSource("1", "Összevonandó");
            public static ListBoxDataSource NemOsszevon2 = new ListBoxDataSource("2", "Nem összevonandó");
            public static ListBoxDataSource NemPenzbeni3 = new ListBoxDataSource("3", "Nem pénzbeli juttatás");
            public static ListBoxDataSource Ekho5 = new ListBoxDataSource("5", "EKHO");
        }

        /// <summary>
        /// Only the entry for an expired fixed-term contract (code "8") is listed here.
        /// </summary>
        public class KilepesOk : ListBoxDataSourceSet
        {
            public static ListBoxDataSource HatarozSzerzLejar8 = new ListBoxDataSource("8", "Határozott idejű szerződés lejárt");
        }

        /// <summary>
        /// Codes 1 and 4 to 7 are declared out of order. There is no entry with code 2 or 3.
        /// </summary>
        public class NemRendszJelleg : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Jutalek4 = new ListBoxDataSource("4", "Jutalék");
            public static ListBoxDataSource Jutalom1 = new ListBoxDataSource("1", "Jutalom");
            public static ListBoxDataSource SzabadsagMegv5 = new ListBoxDataSource("5", "Szabadság megváltás");
            public static ListBoxDataSource Vegkielegites6 = new ListBoxDataSource("6", "Végkielégítés");
            public static ListBoxDataSource TulvettSzabadsag7 = new ListBoxDataSource("7", "Túlvett szabadság levonása");
        }

        /// <summary>
        /// Codes "0" to "5". "0" means no declaration. A and B are two separate variants of the
        /// no-receipt method.
        /// </summary>
        public class KoltsegelszamoloasiNyilatkozat : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Kolteseghanyad10_1 = new ListBoxDataSource("1", "10% költséghányad");
            public static ListBoxDataSource BizonylatNelkul2 = new ListBoxDataSource("2", "Bizonylat nélkül");
            public static ListBoxDataSource BizNelkulA4 = new ListBoxDataSource("4", "Bizonylat nélkül (A)");
            public static ListBoxDataSource BizNelkulB5 = new ListBoxDataSource("5", "Bizonylat nélkül (B)");
            public static ListBoxDataSource NincsNyil0 = new ListBoxDataSource("0", "Nincs nyilatkozat");
            public static ListBoxDataSource Teteles3 = new ListBoxDataSource("3", "Tételes költségelszámolás");
        }

        /// <summary>
        /// Codes "1" to "3". The field names add the code after an underscore.
        /// </summary>
        public class EltartottTipusKod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Kedvezmenyezett_1 = new ListBoxDataSource("1", "Kedvezményezett eltartott");
            public static ListBoxDataSource Eltartott_2 = new ListBoxDataSource("2", "Eltartott");
            public static ListBoxDataSource Felvaltva_3 = new ListBoxDataSource("3", "Felváltva gondozott");
        }

        /// <summary>
        /// Two housing-allowance rates, 30% with code "1" and 40% with code "2". The stored value
        /// is the code, not the percentage.
        /// </summary>
        public class SZJAM29LakasKedvezeny : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Kedv30Szazalek_1 = new ListBoxDataSource("1", "30%");
            public static ListBoxDataSource Kedv40Szazalek_2 = new ListBoxDataSource("2", "40%");
        }

        /// <summary>
        /// The only entry is the correction entry, with the lowercase letter "h" as its code.
        /// </summary>
        public class SZJASzolgaltatasJelleg : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Helyesbites_h = new ListBoxDataSource("h", "Helyesbítés");
        }

        /// <summary>
        /// These labels also appear in FoglalkoztatasModja, but with different codes. Alkalmi is
        /// "6" in both lists, but the agricultural seasonal work is "3" here and "7" there, tourism
        /// is "5" here and "8" there, and the film extra is "7" here and "9" there. A code from one
        /// list must not be used with the other.
        /// </summary>
        public class EgyszFoglKodja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource MezogazdIdeny3 = new ListBoxDataSource("3", "Mezőgazdasági idénymunka");
            public static ListBoxDataSource TurisztIdeny5 = new ListBoxDataSource("5", "Turisztikai idénymunka");
            public static ListBoxDataSource Alkalmi6 = new ListBoxDataSource("6", "Alkalmi munka");
            public static ListBoxDataSource FilmipariStatiszta7 = new ListBoxDataSource("7", "Filmipari statiszta");
        }

        /// <summary>
        /// Codes "1" to "5" pick how a wage supplement is computed: a fixed amount, a monthly
        /// amount proportional to days, a percentage, an hourly-wage multiplier, or a daily amount.
        /// </summary>
        public class BerpotlekSzamitasModja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource FixOsszeg1 = new ListBoxDataSource("1", "Fix összeg");
            public static ListBoxDataSource HaviOsszegNapArany2 = new ListBoxDataSource("2", "Havi összeg napokkal arányosan");
            public static ListBoxDataSource Szazalek3 = new ListBoxDataSource("3", "Százalék");
            public static ListBoxDataSource OrazberSzorzo4 = new ListBoxDataSource("4", "Órabér szorzó");
            public static ListBoxDataSource Napiosszeg5 = new ListBoxDataSource("5", "Napi összeg");
        }

        /// <summary>
        /// Codes "0" to "4". "0" means the supplement is left out of the absence-pay base.
        /// </summary>
        public class BerpotlekTavolletTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource NemSzamit0 = new ListBoxDataSource("0", "Nem számít bele");
            public static ListBoxDataSource MuszakEjszakai1 = new ListBoxDataSource("1", "Műszak-, éjszakai pótlék");
            public static ListBoxDataSource UgyeletKeszenlet2 = new ListBoxDataSource("2", "Ügyelet, készenlét");
            public static ListBoxDataSource EgyebPotlek3 = new ListBoxDataSource("3", "Egyéb pótlék");
            public static ListBoxDataSource VasarnapiPotlek4 = new ListBoxDataSource("4", "Vasárnapi pótlék");
        }

        /// <summary>
        /// Only the "no cost centre" entry, with code "1", is defined.
        /// </summary>
        public class KoltseghelyTipusa : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Nincs1 = new ListBoxDataSource("1", "Nincs költséghely");
        }

        /// <summary>
        /// Calendar day types use letter codes: "M" for a working day, "U" for a public holiday and
        /// "P" for a rest day.
        /// </summary>
        public class NaptarTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Munkanap_M = new ListBoxDataSource("M", "Munkanap");
            public static ListBoxDataSource Munkaszuneti_U = new ListBoxDataSource("U", "Munkaszüneti nap");
            public static ListBoxDataSource Pihenonap_P = new ListBoxDataSource("P", "Pihenőnap");
        }

        /// <summary>
        /// The only entry is "N", meaning no tax advance is deducted.
        /// </summary>
        public class SZJAFizetesModja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource NemN = new ListBoxDataSource("N", "Nem von le adóelőleget");
        }

        /// <summary>
        /// Codes "2" and "3". There is no entry with code "1".
        /// </summary>
        public class SzakmunkasTanJarulekFiz : ListBoxDataSourceSet
        {
            public static ListBoxDataSource MasodikFelevtol2 = new ListBoxDataSource("2", "Második félévtől");
            public static ListBoxDataSource NemBiztositott3 = new ListBoxDataSource("3", "Nem biztosított");
        }

        /// <summary>
        /// Codes "1" to "7" give the training period in years. The two-digit numbers in the field
        /// names run down from 13 to 07 as the code goes up.
        /// </summary>
        public class SzakmunkasTanKikepIdeje : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Mentes_13_1 = new ListBoxDataSource("1", "1 év");
            public static ListBoxDataSource Mentes_12_2 = new ListBoxDataSource("2", "2 év");
            public static ListBoxDataSource Mentes_11_3 = new ListBoxDataSource("3", "3 év");
            public static ListBoxDataSource Mentes_10_4 = new ListBoxDataSource("4", "4 év");
            public static ListBoxDataSource Mentes_09_5 = new ListBoxDataSource("5", "5 év");
            public static ListBoxDataSource Mentes_08_6 = new ListBoxDataSource("6", "6 év");
            public static ListBoxDataSource Mentes_07_7 = new ListBoxDataSource("7", "7 év");
        }

        /// <summary>
        /// Only code "2", the usage contract, is defined.
        /// </summary>
        public class SzerzodesTipusaEgyebSzamf : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Felhasznalasi2 = new ListBoxDataSource("2", "Felhasználási szerződés");
        }

        /// <summary>
        /// Codes "1" to "3": time wage, time and performance wage, and performance wage.
        /// </summary>
        public class BerezesiForma : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Ido1 = new ListBoxDataSource("1", "Időbér");
            public static ListBoxDataSource IdoesTelj2 = new ListBoxDataSource("2", "Idő- és teljesítménybér");
            public static ListBoxDataSource Teljesitmeny3 = new ListBoxDataSource("3", "Teljesítménybér");
        }

        /// <summary>
        /// Codes "1" to "5" for the type of enterprise.
        /// </summary>
        public class VallalkozasTipusa : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Tarsas1 = new ListBoxDataSource("1", "Társas vállalkozás");
            public static ListBoxDataSource Egyeni2 = new ListBoxDataSource("2", "Egyéni vállalkozás");
            public static ListBoxDataSource Ostermelo3 = new ListBoxDataSource("3", "Őstermelő");
            public static ListBoxDataSource Alapitvany4 = new ListBoxDataSource("4", "Alapítvány");
            public static ListBoxDataSource Celszervezet5 = new ListBoxDataSource("5", "Célszervezet");
        }

        /// <summary>
        /// Only code "1", meaning no sharing, is defined. Compare EltartottMegosztasAdatlap, where
        /// "1" means the allowance is claimed alone.
        /// </summary>
        public class EltartottMegosztasMod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Nincs1 = new ListBoxDataSource("1", "Nincs megosztás");
        }

        /// <summary>
        /// A kilépő adatlap "n" mezője: a kedvezményt egyedül vagy megosztva veszi igénybe
        /// </summary>
        public class EltartottMegosztasAdatlap : ListBoxDataSourceSet
        {
            /// <summary>
            /// Code "1" means alone and "2" means shared. The same digit "1" means no sharing in
            /// EltartottMegosztasMod, so the two lists cannot be swapped.
            /// </summary>
            public static ListBoxDataSource Egyedul1 = new ListBoxDataSource("1", "Egyedül");
            public static ListBoxDataSource Megosztva2 = new ListBoxDataSource("2", "Megosztva");
        }

        /// <summary>
        /// Code "1" is cash and "2" is bank transfer.
        /// </summary>
        public class BerfizetesModja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Keszpenz1 = new ListBoxDataSource("1", "Készpénz");
            public static ListBoxDataSource Atutalas2 = new ListBoxDataSource("2", "Átutalás");
        }

        /// <summary>
        /// Letter codes: "N" means not a payment office and "I" means a social-insurance payment
        /// office.
        /// </summary>
        public class TBKifizetoHely : ListBoxDataSourceSet
        {
            public static ListBoxDataSource NemN = new ListBoxDataSource("N", "Nem kifizetőhely");
            public static ListBoxDataSource AltalanosI = new ListBoxDataSource("I", "Társadalombiztosítási kifizetőhely");
        }

        /// <summary>
        /// Only codes "2" and "5" are defined.
        /// </summary>
        public class AdofizetesModja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource KIVA5 = new ListBoxDataSource("5", "KIVA");
            public static ListBoxDataSource EVA2 = new ListBoxDataSource("2", "EVA");
        }

        /// <summary>
        /// Letter codes: "T" means the absence pay is computed and "A" means it is entered by hand.
        /// </summary>
        public class TavolletiDijSzamMod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource SzamitottT = new ListBoxDataSource("T", "Számított távolléti díj");
            public static ListBoxDataSource AModszerA = new ListBoxDataSource("A", "Kézzel megadott távolléti díj");
        }

        /// <summary>
        /// Az OEP igazolás (elektronikus nyomtatvány) ellátás típusai: TGYS, BTP, GYED, GYAP, TAPP
        /// </summary>
        public class OEPIgazolasTipus : ListBoxDataSourceSet
        {
            /// <summary>
            /// In this list the codes are the multi-letter abbreviations themselves, not digits.
            /// </summary>
            public static ListBoxDataSource Tappenz = new ListBoxDataSource("TAPP", "Táppénz");
            public static ListBoxDataSource Gyap = new ListBoxDataSource("GYAP", "Gyermekápolási táppénz");
            public static ListBoxDataSource Tgys = new ListBoxDataSource("TGYS", "Terhességi-gyermekágyi segély");
            public static ListBoxDataSource GYED = new ListBoxDataSource("GYED", "Gyermekgondozási díj");
            public static ListBoxDataSource BTP = new ListBoxDataSource("BTP", "Baleseti táppénz");
        }

        /// <summary>
        /// Only code "4" is defined.
        /// </summary>
        public class EgyeniSZJAFizetesModja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource KATA4 = new ListBoxDataSource("4", "KATA");
        }

        /// <summary>
        /// Only code "3", meaning termination, is defined.
        /// </summary>
        public class FelszamolasKod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Vege3 = new ListBoxDataSource("3", "Megszűnés");
        }

        /// <summary>
        /// The code "08" is a string, so its leading zero is kept. A numeric comparison would lose
        /// it.
        /// </summary>
        public class NyomtatvanyTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Ny08 = new ListBoxDataSource("08", "08-as bevallás");
        }

        /// <summary>
        /// Only codes "3", "7" and "8" are listed.
        /// </summary>
        public class NyugdijKod08 : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Rehabilitacios2011_3 = new ListBoxDataSource("3", "Rehabilitációs járadék (2011)");
            public static ListBoxDataSource NokKedvezmenyes7 = new ListBoxDataSource("7", "Nők kedvezményes nyugdíja");
            public static ListBoxDataSource KorhatertBetoltott8 = new ListBoxDataSource("8", "Öregségi nyugdíjkorhatárt betöltött");
        }
    }
}
