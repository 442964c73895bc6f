/*
 * Holds program-wide static state that other code reads directly: the licence data, the current
 * user, the application data (including the database file path), and the selected year and month.
 * The selected company itself lives on Adatbazis.DB.vallalat, and AktualisVAzon reads through to
 * it.
 */
using System;

[assembly: log4net.Config.XmlConfigurator(Watch = true)]

namespace Ber
{
    /// <summary>
    /// A program egészében használt állapot: licensz, felhasználó, kiválasztott cég és hónap
    /// </summary>
    static class Globalis
    {
        public static Tulajdonos Tulajdonos;
        public static int LicenszSorszam;
        public static KozoasApplikaciosAdatok kozoasApplikaciosAdatok;
        public static FelhasznaloKezelo Felhasznalo;
        public static bool HibaMiattKozvetlenulKiLehetLepni = false;

        /// <summary>
        /// A számfejtési év: a program évjárata
        /// </summary>
        public static string szamfejtesiEv = "2014";
        /// <summary>
        /// Parses szamfejtesiEv on every read, so a non-numeric value throws a FormatException
        /// here.
        /// </summary>
        public static int SzamfejtesiEvInt { get { return Int32.Parse(szamfejtesiEv); } }

        public static int AktualisHonapInt = 1;
        /// <summary>
        /// Two-digit month text. For example, month 3 gives "03", which appears in transfer notes
        /// such as "2014.03".
        /// </summary>
        public static string AktualisHonap { get { return AktualisHonapInt.ToString("D2"); } }
        public static DateTime AktualisSzamfejtesiDatum = DateTime.Today;
        public static string AktualisVAzon
        {
            // Null while no company is selected.
            get { return Adatbazis.DB.vallalat != null ? Adatbazis.DB.vallalat.VAzon : null; }
        }
    }
}

namespace BerKezeles
{
}
