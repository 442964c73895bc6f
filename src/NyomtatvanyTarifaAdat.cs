/*
 * Builds an employee statistics form from the payroll records in Adatbazis.DB and writes it to
 * disk as XML. Letrehoz stores the caller's options in fields and fills a one-page cover with
 * company data. It then calls AdatsorokKitoltese, which filters the payroll rows, tallies full-
 * and part-time headcounts by FEOR prefix through ref counters, and picks which employees get a
 * data row built by AdatsorKitoltese. The counters are written into the cover only after the rows
 * exist. LemezreMent then serializes the filled tarifa_2008 object with XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Reflection;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Ber.Tarifa;
using Ber;
using ClassExtensions;
using log4net;

namespace Ber
{
    /// <summary>
    /// Each instance owns one tarifa_2008 tree: Letrehoz fills it and LemezreMent writes it, so
    /// call them in that order on the same instance.
    /// </summary>
    class NyomtatvanyTarifaAdat
    {
        /// <summary>
        /// Created empty in the constructor. Letrehoz replaces its borito on every call, so a
        /// second call discards the earlier content.
        /// </summary>
        private tarifa_2008 Tarifa;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Konstruktor

        public NyomtatvanyTarifaAdat()
        {
            Tarifa = new tarifa_2008();
        }

        #endregion Konstruktor

        #region Kitoltes

        /// <summary>
        /// Letrehoz stores these before any row is built, because AdatsorokKitoltese and
        /// AdatsorKitoltese read them from here instead of taking them as parameters.
        /// </summary>
        private bool Letszam50feletti;
        private string Telepules;
        private bool ReszmunkLatszamm10alatt;
        private bool EtkezesreszeMunkaido;
        private string AllamiArany;
        private string KulfoldiArany;

        /// <summary>
        /// Returns true whenever it finishes; there is no false path. telepules, allamiArany and
        /// kulfoldiArany go into the form as given, while the three flags steer row selection and
        /// the V10 value.
        /// </summary>
        public bool Letrehoz(string telepules, bool letszam50feletti, bool reszmunkLatszamm10alatt, bool etkezesreszeMunkaido, string allamiArany, string kulfoldiArany)
        {
            Telepules = telepules;
            Letszam50feletti = letszam50feletti;
            ReszmunkLatszamm10alatt = reszmunkLatszamm10alatt;
            EtkezesreszeMunkaido = etkezesreszeMunkaido;
            AllamiArany = allamiArany;
            KulfoldiArany = kulfoldiArany;

            Tarifa.borito = new borito();

            //Borito
            List<field> Fields = new List<field>();
            string AG = "";
            // Takes the four characters at zero-based positions 8 to 11 of KSHSZAM. A code shorter
            // than 12 characters leaves the value empty instead of throwing in Substring.
            if (Adatbazis.DB.vallalat.KSHSZAM.Length >= 12) AG = Adatbazis.DB.vallalat.KSHSZAM.Substring(8, 4);

            lap Lap = new lap();
            // The cover has exactly one page, and the same Fields list is reused for the page and
            // later for the cover data.
            Tarifa.borito.adatlap = new lap[] { Lap };
            Fields.Clear();
            Fields.Add(UjMezo("Sorszam", "1"));
            Fields.Add(UjMezo("Szakagazat", AG));
            Fields.Add(UjMezo("Telepules", Telepules));
            Fields.Add(UjMezo("SzakagazatNev", ""));
            Fields.Add(UjMezo("TelepulesNev", Adatbazis.DB.vallalat.HELYSEG));

            // ToArray copies the list, so the Clear calls below do not empty the page's fields.
            Lap.data = Fields.ToArray();

            //Belsoadat
            int telejes = 0;
            int teljesFizikai = 0;
            int teljesSzellemi = 0;
            int resz = 0;
            int reszFizikai = 0;
            int reszSzellemi = 0;

            // The six counters start at zero and hold their totals only after this call returns,
            // which is why the cover data fields are added afterwards.
            Lap.adatsor = AdatsorokKitoltese(ref telejes, ref teljesFizikai, ref teljesSzellemi, ref resz, ref reszFizikai, ref reszSzellemi).ToArray();

            //Adatmező
            Fields.Clear();
            Fields.Add(UjMezo("Nev", Adatbazis.DB.vallalat.VNEV));
            Fields.Add(UjMezo("Cim", Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat)));
            Fields.Add(UjMezo("Szamjel", Adatbazis.DB.vallalat.ADOSZAM.Left(8)));
            Fields.Add(UjMezo("Szakagazat", AG));
            Fields.Add(UjMezo("Teljes", telejes.ToString()));
            Fields.Add(UjMezo("TeljesFizikai", teljesFizikai.ToString()));
            Fields.Add(UjMezo("TeljesSzellemi", teljesSzellemi.ToString()));
            Fields.Add(UjMezo("Resz", resz.ToString()));
            Fields.Add(UjMezo("ReszFizikai", reszFizikai.ToString()));
            Fields.Add(UjMezo("ReszSzellemi", reszSzellemi.ToString()));
            Fields.Add(UjMezo("BelAra", AllamiArany));
            Fields.Add(UjMezo("KulAra", KulfoldiArany));
            // The three BerMeg fields are fixed at 2, whatever the input.
            Fields.Add(UjMezo("BerMeg1", "2"));
            Fields.Add(UjMezo("BerMeg2", "2"));
            Fields.Add(UjMezo("BerMeg3", "2"));

            Tarifa.borito.data = Fields.ToArray();

            return true;
        }

        /// <summary>
        /// Walks the payroll rows once and updates the ref counters for every row that passes the
        /// filter. Only the employees picked by the sampling rules get a returned row, so when
        /// sampling applies the counters can exceed the row count.
        /// </summary>
        private List<datarow> AdatsorokKitoltese(ref int telejes, ref int teljesFizikai, ref int teljesSzellemi, ref int resz, ref int reszFizikai, ref int reszSzellemi)
        {
            List<datarow> Adatsorok = new List<datarow>();
            IEnumerable<SZAMFEJT> Szamfejtesek = Adatbazis.DB.Szamfejtesek((short)(ENUMFUNC.SzamFejtCsoportositasDefault), (short)(ENUMFUNC.SzamFejtRendezDefault), false, false);
            // The row number advances only when a row is written, so V01 values run 1, 2, 3 with
            // no gaps.
            int sorszam = 1;
            foreach (SZAMFEJT sz in Szamfejtesek)
            {
                // Skipped rows affect neither the counters nor the row list. The day test keeps
                // someone whose worked plus paid-absence days reach the company working days minus
                // 3: with 22 working days, 19 passes and 18 is skipped. Apprentices with a monthly
                // wage under 101500 and anyone with fewer than 15 weekly hours are also left out.
                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 ||
                    sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 ||
                    sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 ||
                    sz.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 ||
                    sz.KulfoldonDolgozik ||
                    (sz.LedolgozottNapokSzama + sz.FizTavolletNapokSzama < sz.MunkanapokSzamaCeges - 3) ||
                    (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && sz.HaviBer < 101500) ||
                    sz.HETIMIDO < 15 ) continue;

                // Any working-time type other than TeljesT counts as part-time here. Within each
                // group, FEOR prefix 03 or a first digit of 5–9 counts as Fizikai, and 01, 02 or
                // 1–4 as Szellemi. A code matching neither still raises the total but no subgroup.
                if (sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.TeljesT)
                {
                    telejes++;
                    if (Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(2) == "03" ||
                       Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "5" ||
                       Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "6" ||
                       Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "7" ||
                       Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "8" ||
                       Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "9") teljesFizikai++;
                    else if (Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(2) == "01" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(2) == "02" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "1" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "2" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "3" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "4") teljesSzellemi++;
                }
                else 
                {
                    resz++;
                    if (Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(2) == "03" ||
                       Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "5" ||
                       Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "6" ||
                       Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "7" ||
                       Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "8" ||
                       Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "9") reszFizikai++;
                    else if (Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(2) == "01" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(2) == "02" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "1" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "2" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "3" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "4") reszSzellemi++;
                }
                // Without Letszam50feletti, every counted employee gets a row. With it, all
                // part-timers are included when ReszmunkLatszamm10alatt is set. Otherwise Fizikai
                // FEOR codes need a birth day of 5 or 15 and Szellemi codes 5, 15 or 25, and any
                // other code gets no row.
                bool kiir = false;
                if (Letszam50feletti)
                {
                    if (ReszmunkLatszamm10alatt && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.ReszR) kiir = true;
                    else if (Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(2) == "03" || 
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "5" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "6" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "7" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "8" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "9")
                    {
                        if (sz.SzuletesiIdo.Day == 5 || sz.SzuletesiIdo.Day == 15) kiir = true;
                    }
                    else if (Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(2) == "01" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(2) == "02" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "1" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "2" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "3" ||
                             Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "4")
                    {
                        if (sz.SzuletesiIdo.Day == 5 || sz.SzuletesiIdo.Day == 15 || sz.SzuletesiIdo.Day == 25) kiir = true;
                    }
                }
                else kiir = true;
                if (kiir)
                {
                    datarow SorAdat = new datarow();
                    SorAdat.data = AdatsorKitoltese(sz, sorszam++).ToArray();
                    Adatsorok.Add(SorAdat);
                }
            }
            return Adatsorok;
        }

        /// <summary>
        /// Builds the fields of one employee row as zero-padded numbers or codes. A combination
        /// that no branch matches is written as the literal HIBA, so the row always keeps each
        /// field. Field order follows the statements, not the names: V18 comes after V24.
        /// </summary>
        private List<field> AdatsorKitoltese(SZAMFEJT sz, int sorszam)
        {
            List<field> fields = new List<field>();
            fields.Add(UjMezo("V01", sorszam.ToString()));
            // Codes 1 and 2 are a full- or part-time Alkalmazott or apprentice without Nyugdijas3.
            // Codes 3 and 4 are a pensioner Alkalmazott, and 7 and 8 a Kozfoglalkoztatott. An
            // apprentice with Nyugdijas3 matches no branch and gets HIBA.
            if ((sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) &&
                sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.TeljesT && sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3) fields.Add(UjMezo("V02", "1"));
            else if ((sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) &&
                sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.ReszR && sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3) fields.Add(UjMezo("V02", "2"));
            else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.TeljesT && sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3) fields.Add(UjMezo("V02", "3"));
            else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.ReszR && sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3) fields.Add(UjMezo("V02", "4"));
            else if(sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.TeljesT)fields.Add(UjMezo("V02", "7"));
            else if(sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.ReszR) fields.Add(UjMezo("V02", "8"));
            else  fields.Add(UjMezo("V02", "HIBA"));

            // Only a NEME of exactly true gives 1; any other value gives 2.
            if (sz.JOGVISZONY.SZEMELY.NEME==true) fields.Add(UjMezo("V03", "1"));
            else fields.Add(UjMezo("V03", "2"));

            fields.Add(UjMezo("V04", Segedeszkoz.Right(sz.SzuletesiIdo.Year.ToString("D4"), 2) + sz.SzuletesiIdo.Month.ToString("D2")));

            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                // The leaving reason is compared as a string, so KILEPOK is converted before the
                // test. A missing reason gives 1.
                if (sz.JOGVISZONY.KILEPOK != null && sz.JOGVISZONY.KILEPOK.ToString() == Allando.KilepesOk.HatarozSzerzLejar8) fields.Add(UjMezo("V05", "2"));
                else fields.Add(UjMezo("V05", "1"));
            }
            else if(sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) fields.Add(UjMezo("V05", "3"));
            else  fields.Add(UjMezo("V05", "HIBA"));

            // Takes the MonthDifference result between Segedeszkoz.HonapVege(5) and the entry
            // date, plus one, and writes it as two-digit years followed by two-digit months. For
            // example, 30 months becomes 02 and 06, giving 0206.
            int IdoMunkaviszUtan = Segedeszkoz.MonthDifference(Segedeszkoz.HonapVege(5), sz.Belepes) + 1;
            fields.Add(UjMezo("V06", (IdoMunkaviszUtan / 12).ToString("D2") + (IdoMunkaviszUtan % 12).ToString("D2")));

            // With a leaving date and the HatarozSzerzLejar8 reason, the base leave ALAPSZAB (0 if
            // null) is written directly. Otherwise the figure from IdoaranyosSzabadsag is written.
            if(sz.Kilepes != null && sz.JOGVISZONY.KILEPOK != null && sz.JOGVISZONY.KILEPOK.ToString() == Allando.KilepesOk.HatarozSzerzLejar8) 
                fields.Add(UjMezo("V07", (sz.JOGVISZONY.ALAPSZAB ?? 0).ToString("D2")));
            else fields.Add(UjMezo("V07", Segedeszkoz.IdoaranyosSzabadsag(sz.JOGVISZONY.SZEMELY, sz.JOGVISZONY.ALAPSZAB, sz.JOGVISZONY.SZABGYER, sz.JOGVISZONY.SzabadsagEgyebAranyositando, 0, sz.JOGVISZONY.SZABEGY, sz.JOGVISZONY.BELEPES, sz.JOGVISZONY.KILEPES).ToString("D2")));
            // Each value is rounded by Kerekit, cast to int and padded. D2 and D3 only set a
            // minimum width, so larger values simply get more digits.
            fields.Add(UjMezo("V08", ((int)sz.HETIMIDO.Kerekit()).ToString("D2")));
            fields.Add(UjMezo("V09", ((int)sz.LedolgozottOrakSzama.Kerekit()).ToString("D3")));

            if(EtkezesreszeMunkaido) fields.Add(UjMezo("V10", "1"));
            else fields.Add(UjMezo("V10", "2"));

            // V11 sums the hours (ORA) of the Tulora1 supplements, while V21 further down sums the
            // amounts of the same supplements.
            decimal UtolsoNapiOra = sz.SZBERPOT.Where(b => b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum( b => b.ORA) ?? 0;
            fields.Add(UjMezo("V11", ((int)UtolsoNapiOra.Kerekit()).ToString("D2")));

            // Filled only for someone whose entry year is one less than Globalis.SzamfejtesiEvInt.
            // Everyone else gets a single space, not an empty string.
            if (sz.Belepes.Year == (Globalis.SzamfejtesiEvInt - 1)) fields.Add(UjMezo("V12", sz.Belepes.Month.ToString("D2")));
            else fields.Add(UjMezo("V12", " "));

            // Each listed education level maps to a two-digit code, with Ismeretlen sharing 20
            // with Altalanos1 and KozepMeghSzakkepz7 getting 51.
            if (sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Altalanos7o0)fields.Add(UjMezo("V13", "10"));
            else if(sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Altalanos1 || sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Ismeretlen)fields.Add(UjMezo("V13", "20"));
            else if(sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.SzakIskola3)fields.Add(UjMezo("V13", "30"));
            else if(sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Szakmunkas2) fields.Add(UjMezo("V13", "40"));
            else if(sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Szakkozep4)fields.Add(UjMezo("V13", "50"));
            else if(sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Gimazium6)fields.Add(UjMezo("V13", "60"));
            else if(sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Technikum5)fields.Add(UjMezo("V13", "70"));
            else if(sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Foiskola8)fields.Add(UjMezo("V13", "80"));
            else if(sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Egyetem9)fields.Add(UjMezo("V13", "90"));
            else if(sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.KozepMeghSzakkepz7)fields.Add(UjMezo("V13", "51"));
            else fields.Add(UjMezo("V13", "HIBA"));

            fields.Add(UjMezo("V14", Segedeszkoz.AktualisFEOR(sz.JOGVISZONY)));

            // The first match wins, and FEOR first digits 2 and 3 are tested twice: with Foiskola8
            // or Egyetem9 they give 37, and with another listed level they give 32. Moving a
            // branch changes results, and a 2 or 3 code with a level outside both lists ends in
            // HIBA.
            if(Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "1") fields.Add(UjMezo("V15", "11"));

            else if((Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "2" || Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "3") && 
                     (sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Foiskola8 || sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Egyetem9) ) fields.Add(UjMezo("V15", "37"));
            else if(Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(2) == "01") fields.Add(UjMezo("V15", "37"));
            
            else if((Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "2" || Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "3") && 
                     (sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Altalanos1 ||
                      sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Szakmunkas2 ||
                      sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.SzakIskola3 ||
                      sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Szakkozep4 ||
                      sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Technikum5 ||
                      sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Gimazium6 ||
                      sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.KozepMeghSzakkepz7 ||
                      sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Ismeretlen ||
                      sz.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Altalanos7o0) ) fields.Add(UjMezo("V15", "32"));
            else if(Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(2) == "02")fields.Add(UjMezo("V15", "32"));
            
            else if(Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "5" || Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "6") fields.Add(UjMezo("V15", "32"));
            else if(Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "4") fields.Add(UjMezo("V15", "42"));
            else if(Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "7" || Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "8")fields.Add(UjMezo("V15", "55"));
            else if(Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(2) == "03") fields.Add(UjMezo("V15", "55"));
            else if(Segedeszkoz.AktualisFEOR(sz.JOGVISZONY).Left(1) == "9") fields.Add(UjMezo("V15", "51"));
            else fields.Add(UjMezo("V15", "HIBA"));

            // A zero hourly wage leaves V16 empty. V17 writes the monthly wage if set, 0 when both
            // wages are zero, and an empty value when only the hourly wage is set.
            if(sz.OraBer != 0) fields.Add(UjMezo("V16", ((int)sz.OraBer.Kerekit()).ToString("D4")));
            else fields.Add(UjMezo("V16", ""));

            if (sz.HaviBer != 0) fields.Add(UjMezo("V17", ((int)sz.HaviBer.Kerekit()).ToString("D7")));
            else if(sz.HaviBer == 0 && sz.OraBer == 0) fields.Add(UjMezo("V17", "0"));
            else fields.Add(UjMezo("V17", ""));

            fields.Add(UjMezo("V19", ""));

            // Per item, a manual amount (KeziOsszeg) takes precedence over the computed OSSZEG.
            // The decimal? cast lets Sum skip nulls and return zero when nothing matches.
            decimal Jutalek = sz.SZNEMREND.Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.Jutalek4).Sum(nr => (decimal?)(nr.KeziOsszeg ?? nr.OSSZEG)) ?? 0;
            fields.Add(UjMezo("V20", ((int)Jutalek.Kerekit()).ToString("D7")));

            decimal NemTulPotlek = sz.SZBERPOT.Where(b => b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(b => b.KeziOsszeg ?? b.Osszeg) ?? 0;
            fields.Add(UjMezo("V21", ((int)NemTulPotlek.Kerekit()).ToString("D6")));

            decimal MuszakPotlek = sz.SZBERPOT.Where(b => b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Muszakpotlek2).Sum(b => b.KeziOsszeg ?? b.Osszeg) ?? 0;
            fields.Add(UjMezo("V22", ((int)MuszakPotlek.Kerekit()).ToString("D6")));

            decimal EgyebPotlek = sz.SZBERPOT.Where(b => b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Egyeb0).Sum(b => b.KeziOsszeg ?? b.Osszeg) ?? 0;
            fields.Add(UjMezo("V23", ((int)EgyebPotlek.Kerekit()).ToString("D6")));

            // Osszevon1 items contribute their tax base, manual first. Items of any mode other
            // than Osszevon1 and NemOsszevon2 contribute their amount, and NemOsszevon2 items are
            // left out. This runs before V18 because the total is part of it.
            decimal EgyebJuttatas = sz.SZEJUT.Where(szj => szj.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Sum(szj => (decimal?)(szj.KeziAdoAlap ?? szj.AdoAlap)) ?? 0;
            EgyebJuttatas += sz.SZEJUT.Where(szj => szj.SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1 && szj.SzamitasiMod != Allando.EgyebjutSzamitasiMod.NemOsszevon2).Sum(szj => (decimal?)(szj.KeziOsszeg ?? szj.OSSZEG)) ?? 0;
            fields.Add(UjMezo("V24", ((int)EgyebJuttatas.Kerekit()).ToString("D7")));

            // Adds OsszesBer, BetegSzabEllatasDija, NemRendszeresJovedelemDija and the V24 total.
            // It is placed here so that EgyebJuttatas is already known.
            decimal Penz = sz.OsszesBer + sz.BetegSzabEllatasDija + sz.NemRendszeresJovedelemDija + EgyebJuttatas;
            fields.Add(UjMezo("V18", ((int)Penz.Kerekit()).ToString("D7")));

            fields.Add(UjMezo("V25", ""));

            // Adds the NemRendszeresJarulekAlap of every EGBiztJarulekElozoEv entry and pads the
            // result to eight digits.
            decimal JarulekAlap = sz.JOGVISZONY.EGBiztJarulekElozoEv.Sum(eg => eg.NemRendszeresJarulekAlap);
            fields.Add(UjMezo("V26", ((int)JarulekAlap.Kerekit()).ToString("D8")));

            return fields;
        }

        private field UjMezo(string Nev, string Ertek)
        {
            field ret = new field();
            ret.name = Nev;
            ret.Value = Ertek;

            return ret;
        }

        #endregion Feltoltes

        #region Papirra

        /// <summary>
        /// Returns an empty string on success and an error text on failure, so callers test for
        /// empty text instead of catching exceptions. The file is overwritten, not appended, and
        /// written in the Windows-1250 code page.
        /// </summary>
        public string LemezreMent(string FileNev)
        {
            try
            {
                // CreateDirectory also builds missing parent folders and leaves an existing folder
                // as it is.
                if (!File.Exists(FileNev.GetDirectoryNameEx())) Directory.CreateDirectory(FileNev.GetDirectoryNameEx());
                XmlSerializer xmlS = new XmlSerializer(typeof(tarifa_2008));
                StreamWriter Writer = new StreamWriter(FileNev, false, Encoding.GetEncoding("Windows-1250"));
                xmlS.Serialize(Writer, Tarifa);
                Writer.Close();
            }
            catch (Exception hiba)
            {
                log.Error("Hiba a tarifa adatszolgáltatás nyomtatvány irasa kozben", hiba);
                // The user sees the outer message and, if present, the inner one. The returned
                // text is the inner message or a fixed one.
                MsgBox.Show(string.Format("Hiba a nyomtatvány mentése közben!: {0}({1})", hiba.Message, hiba.InnerException != null ? hiba.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return hiba.InnerException == null ? "File írási hiba!" : hiba.InnerException.Message;
            }
            return "";
        }

        #endregion Papirra



    }
}
