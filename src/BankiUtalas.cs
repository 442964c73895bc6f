/*
 * Writes bank transfer files from a list of AtutalasiMegbizasControl.AtutalandoElem items. The
 * abstract base fixes the file name, the text encoding and the line ending and writes the file in
 * Elkeszit. Each subclass supplies only its extension and its records through Sorok: an EDIFACT
 * PAYMUL message, a fixed-width group transfer, semicolon-separated text, and a variant of the
 * fixed-width format padded to 178 characters. Elkeszit logs any write error and shows it in a
 * message box instead of throwing. The payer name is read from Adatbazis.DB.vallalat, so a company
 * must be selected before Sorok runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// A banki utalási fájlok írói: a fájlt a választott mappába írja, a formátum csak a sorait adja
    /// (az Electra modul nélkül, DEMO módban ide nem jut el)
    /// </summary>
    public abstract class BankiUtalas
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        protected List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;
        /// <summary>
        /// Set to today's date when the object is built. Only EOTP178Utalas.Elkeszit(mappa,
        /// esedekesseg) changes it, and the new value stays for later calls on the same object.
        /// </summary>
        protected DateTime Esedekesseg = DateTime.Today;
        protected abstract string Kiterjesztes { get; }
        protected abstract IEnumerable<string> Sorok();
        protected virtual Encoding Kodolas { get { return Encoding.GetEncoding(1250); } }
        protected virtual string SorVege { get { return "\r\n"; } }

        protected BankiUtalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        /// <summary>
        /// Throws NullReferenceException if no company is selected.
        /// </summary>
        protected string CegNev { get { return Adatbazis.DB.vallalat.VNEV; } }
        // A cég bankszámlaszámát az adatbázis nem tárolja (a BANKSZAM táblának nincs számlaszáma), így a terhelendő számla üres
        protected string CegSzamla { get { return ""; } }
        /// <summary>
        /// The sum of all item amounts. An empty list gives 0.
        /// </summary>
        protected decimal Osszesen { get { return Atutalandok.Sum(a => a.Osszeg); } }

        protected static string Osszeg(decimal osszeg)
        {
            // The format "0" with the invariant culture gives whole units with no group
            // separators. For example, 1234.6m becomes "1235".
            return osszeg.ToString("0", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Fix hosszú mező: a szám jobbra igazítva nullákkal, a szöveg balra igazítva szóközökkel, levágva
        /// </summary>
        protected static string M(object ertek, int hossz)
        {
            // Only decimal values are zero-padded on the left. Any other type is padded on the
            // right as text, which is why callers cast their counters to decimal. Examples:
            // M(125m, 6) gives "000125", M("Kis", 5) gives "Kis  ", and Substring cuts longer
            // values from the right, so M(1234567m, 4) gives "1234".
            string s = ertek is decimal ? Osszeg((decimal)ertek).PadLeft(hossz, '0') : (ertek ?? "").ToString().PadRight(hossz);
            return s.Substring(0, hossz);
        }

        /// <summary>
        /// Bankszámlaszám 24 számjegyen (a 16 jegyű nullákkal kiegészítve)
        /// </summary>
        protected static string Szamla(string szamla)
        {
            // Hyphens are removed and zeros are added on the right. "12345678-12345678" becomes
            // those 16 digits followed by eight zeros, and null becomes 24 zeros. A longer input
            // is not cut.
            return (szamla ?? "").Replace("-", "").PadRight(24, '0');
        }

        public void Elkeszit(string mappa)
        {
            // The file name joins the payroll year, the current month and the extension. A second
            // run in the same month overwrites the earlier file, because WriteAllText replaces
            // existing content.
            string fileNev = Path.Combine(mappa, "Utalas" + Globalis.szamfejtesiEv + Globalis.AktualisHonap + Kiterjesztes);
            try
            {
                // Sorok is fully enumerated here. SorVege is added after every record, including
                // the last.
                File.WriteAllText(fileNev, string.Concat(Sorok().Select(s => s + SorVege)), Kodolas);
                MsgBox.Informacio("Az utalási fájl elkészült: " + fileNev, "Információ");
            }
            catch (Exception e)
            {
                log.Error("Utalasi fajl hiba", e);
                MsgBox.Hiba(String.Format("Hiba az utalási fájl írása közben!: {0}", e.Message), "Hiba");
            }
        }
    }

    /// <summary>
    /// UN/EDIFACT PAYMUL (D.96A) csoportos átutalás, ISO 8859-2 (UNOD) kódolással, sortörés nélkül
    /// </summary>
    public class ElectraEUtalas : BankiUtalas
    {
        public ElectraEUtalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok) : base(atutalandok) { }
        protected override string Kiterjesztes { get { return ".edi"; } }
        protected override Encoding Kodolas { get { return Encoding.GetEncoding(28592); } }
        protected override string SorVege { get { return "'"; } }

        /// <summary>
        /// Applies the EDIFACT release character '?'. The '?' itself is escaped first, so the
        /// escapes added afterwards are not doubled. For example, "A+B?" becomes "A?+B??".
        /// </summary>
        private static string E(string s)
        {
            return (s ?? "").Replace("?", "??").Replace("'", "?'").Replace("+", "?+").Replace(":", "?:");
        }

        protected override IEnumerable<string> Sorok()
        {
            // The reference has minute precision and is reused in BGM, UNB and UNZ, so the
            // interchange header and trailer match. Two files written in the same minute get the
            // same reference.
            string hivatkozas = DateTime.Now.ToString("yyMMddHHmm");
            List<string> uzenet = new List<string> { "UNH+1+PAYMUL:D:96A:UN", "BGM+452+" + hivatkozas + "+9",
                "DTM+137:" + DateTime.Today.ToString("yyyyMMdd") + ":102", "LIN+1", "DTM+203:" + Esedekesseg.ToString("yyyyMMdd") + ":102",
                "MOA+9:" + Osszeg(Osszesen) + ":HUF", "FII+OR+" + E(CegSzamla), "NAD+OY+++" + E(CegNev) };
            for (int i = 0; i < Atutalandok.Count; i++)
            {
                uzenet.AddRange(new[] { "SEQ++" + (i + 1), "MOA+9:" + Osszeg(Atutalandok[i].Osszeg) + ":HUF", "FII+BF+" + E(Szamla(Atutalandok[i].Szamlaszam)),
                    "NAD+BE+++" + E(Atutalandok[i].Nev), "PRC+11", "FTX+PMD+++" + E(Atutalandok[i].Kozlemeny) });
            }
            // UNT counts every segment from UNH up to and including UNT itself. With two items: 8
            // header segments plus 2×6 item segments gives 20, so the line is "UNT+21+1".
            uzenet.Add("UNT+" + (uzenet.Count + 1) + "+1");
            // UNA and UNB are put in front of the counted message, and UNZ closes the interchange.
            // Like every other segment, they end with the "'" terminator from SorVege.
            return new[] { "UNA:+.? ", "UNB+UNOD:3+" + E(CegNev) + "+ELECTRA+" + DateTime.Now.ToString("yyMMdd:HHmm") + "+" + hivatkozas }
                .Concat(uzenet).Concat(new[] { "UNZ+1+" + hivatkozas });
        }
    }

    /// <summary>
    /// Csoportos átutalás (CS-ÁTUTALÁS) fix hosszú rekordokkal: 01 fejrekord (ATUTAL), tételenként egy 02 tételrekord,
    /// 03 zárórekord a tételek számával és összegével
    /// </summary>
    public class ElectraCSUtalas : BankiUtalas
    {
        public ElectraCSUtalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok) : base(atutalandok) { }
        protected override string Kiterjesztes { get { return "_cs.txt"; } }
        /// <summary>
        /// With 0, PadRight does nothing, so records keep their natural length. EOTP178Utalas
        /// raises this to 178.
        /// </summary>
        protected virtual int RekordHossz { get { return 0; } }

        protected override IEnumerable<string> Sorok()
        {
            yield return ("01ATUTAL0" + DateTime.Today.ToString("yyyyMMdd") + M(CegSzamla, 24) + Esedekesseg.ToString("yyyyMMdd") + M(CegNev, 35)).PadRight(RekordHossz);
            for (int i = 0; i < Atutalandok.Count; i++)
            {
                var a = Atutalandok[i];
                // The serial number starts at 1. It is cast to decimal so M pads it with zeros to
                // 6 digits. The amount takes 10 digits, the account 24, the name 35 and the remark
                // 70.
                yield return ("02" + M((decimal)(i + 1), 6) + M(a.Osszeg, 10) + M(Szamla(a.Szamlaszam), 24) + M(a.Nev, 35) + M(a.Kozlemeny, 70)).PadRight(RekordHossz);
            }
            // The trailer repeats the item count on 6 digits and the total of Osszesen on 16
            // digits, which allows a check against the 02 records.
            yield return ("03" + M((decimal)Atutalandok.Count, 6) + M(Osszesen, 16)).PadRight(RekordHossz);
        }
    }

    /// <summary>
    /// Tagolt szöveg: átutalásonként egy sor, pontosvesszővel elválasztott mezőkkel
    /// </summary>
    public class TagoltUtalas : BankiUtalas
    {
        public TagoltUtalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok) : base(atutalandok) { }
        protected override string Kiterjesztes { get { return "_tagolt.txt"; } }

        protected override IEnumerable<string> Sorok()
        {
            // One line per item. The fields are the payer's name and account, then the payee's
            // name, account, amount and remark.
            return Atutalandok.Select(a => string.Join(";", CegNev, CegSzamla, a.Nev, Szamla(a.Szamlaszam), Osszeg(a.Osszeg), a.Kozlemeny));
        }
    }

    /// <summary>
    /// OTP csoportos utalás: a csoportos átutalás rekordjai 178 karakterre kitöltve, a megadott esedékességgel
    /// </summary>
    public class EOTP178Utalas : ElectraCSUtalas
    {
        public EOTP178Utalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok) : base(atutalandok) { }
        protected override string Kiterjesztes { get { return "_otp178.txt"; } }
        protected override int RekordHossz { get { return 178; } }

        public void Elkeszit(string mappa, DateTime esedekesseg)
        {
            // The due date is stored on the instance before the shared Elkeszit writes the file,
            // so the 01 header record carries it.
            Esedekesseg = esedekesseg;
            Elkeszit(mappa);
        }
    }
}
