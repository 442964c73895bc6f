/*
 * Builds form "1401" for Adatbazis.DB.vallalat over the month range HonapTol..HonapIg. Letrehoz
 * computes an OsszesitoSzamitas, fills the header and pages LapFoOldal, Lap01 and Lap02 into a
 * NyomtatvanyElemDictionary, uploads that into a nyomtatvany already added to nyomtatvanyLista,
 * saves the database and returns the error count. The pages must run in this order: Lap02 reads
 * the RehabKitoltve flag set by Lap01, and both monthly pages query the Osszesito computed just
 * before them. Lap01 stays empty when its "i_rehab" sum is zero. Lap02 fills in only in the last
 * month of a quarter, outside a full-year range, and when a CegAutoAdo entry overlaps that
 * quarter.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ClassExtensions;

namespace Ber
{
    class Nyomtatvany01:NyomtatvanyAlap
    {
        VALLAL vallalat;
        DateTime KezdoDatum;
        DateTime VegDatum;
        short HonapTol;
        short HonapIg;
        /// <summary>
        /// Set by Lap01: true only when the "i_rehab" sum was nonzero and its page was filled.
        /// Lap02 reads it to decide whether to blank "bev_elolegfizetes".
        /// </summary>
        bool RehabKitoltve;

        /// <summary>
        /// Created and computed in Letrehoz before any page runs; Lap01 and Lap02 call AdatLekerdez
        /// on it, so calling them before Letrehoz finds it null.
        /// </summary>
        OsszesitoSzamitas Osszesito;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The period is the month range, clipped to the company's ALAKUL and CEGVEGE dates when
        /// they fall inside it. Example: months 3..5 with ALAKUL on the 10th of April give
        /// KezdoDatum = that April date and VegDatum = HonapVege(5).
        /// </summary>
        public Nyomtatvany01(short honapTol, short honapIg)
        {
            vallalat = Adatbazis.DB.vallalat;

            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();

            HonapTol = honapTol;
            HonapIg = honapIg;
            DateTime H01 = Segedeszkoz.HonapEleje(honapTol);
            DateTime H12 = Segedeszkoz.HonapVege(honapIg);

            if (vallalat.ALAKUL.In(H01, H12))
                KezdoDatum = vallalat.ALAKUL.Value;
            else
                KezdoDatum = H01;
            if (vallalat.CEGVEGE.In(H01, H12))
                VegDatum = vallalat.CEGVEGE.Value;
            else
                VegDatum = H12;

        }

        /// <summary>
        /// The nyomtatvany is added to nyomtatvanyLista before it is filled, so the list holds the
        /// same object that NyomtatvanybaFeltolt completes by ref. The return value is the number
        /// of entries in hibaLista.
        /// </summary>
        public override int Letrehoz()
        {
            NyomtatvanyElemDictionary ny = new NyomtatvanyElemDictionary("1401", this);

            nyomtatvany nyomtatvanyNyomtatashoz = new nyomtatvany();
            nyomtatvanyLista.Add(nyomtatvanyNyomtatashoz);

            // Must be computed before the pages, because Lap01 and Lap02 read their monthly sums
            // from it.
            Osszesito = new OsszesitoSzamitas();
            Osszesito.Szamol();

            FejlecKitoltes(nyomtatvanyNyomtatashoz);
            LapFoOldal(ny);
            Lap01(ny);
            Lap02(ny);

            NyomtatvanybaFeltolt(ref nyomtatvanyNyomtatashoz, ref ny);

            // Saves only after every page has been written into the form.
            Adatbazis.DB.SaveDB();
            return hibaLista.Count();
        }

        /// <summary>
        /// The header period uses the clipped KezdoDatum and VegDatum, not raw month boundaries, so
        /// it matches "bev_kezdet" and "bev_veg" on the main page.
        /// </summary>
        void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "1401";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = "1.0";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum);
        }

        public int LapFoOldal(NyomtatvanyElemDictionary ny)
        {
            ny["adoszam"].Value = vallalat.ADOSZAM;
            // When a JOGVISZONY is found, the person fields come from its SZEMELY and "adozo_neve"
            // is left unset. Without one, only the company name VNEV is written.
            JOGVISZONY jogv = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat);
            if (jogv != null)
            {
                ny["adoazonosito_jel"].Value = jogv.SZEMELY.ADOAZON;
                ny["csaladi_titulus"].Value = jogv.SZEMELY.TITULUS;
                ny["csaladi_vnev"].Value = jogv.SZEMELY.VEZNEV;
                ny["csaladi_knev"].Value = jogv.SZEMELY.UTONEV;
                if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                    ny["csaladigazd_ig_szama"].Value = jogv.CSALGAZD;
            }
            else
                ny["adozo_neve"].Value = vallalat.VNEV;
            ny["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ny["szekhely_varos"].Value = vallalat.HELYSEG;
            ny["szekhely_kozter_nev"].Value = vallalat.UTCA;
            ny["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ny["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ny["szekhely_epulet"].Value = vallalat.EPULET;
            ny["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ny["szekhely_emelet"].Value = vallalat.EMELET;
            ny["szekhely_ajto"].Value = vallalat.AJTO;
            // Comparing with true means any value other than true falls back to the seat address,
            // so the levelezesi fields are always filled.
            if (vallalat.VANLEVCIM == true)
            {
                ny["levelezesi_iranyitoszam"].Value = vallalat.LIRSZAM;
                ny["levelezesi_varos"].Value = vallalat.LHELYSEG;
                ny["levelezesi_kozter_jelleg"].Value = vallalat.LKOZTER;
                ny["levelezesi_kozter_nev"].Value = vallalat.LUTCA;
                ny["levelezesi_hazszam"].Value = vallalat.LHAZSZAM;
                ny["levelezesi_epulet"].Value = vallalat.LEPULET;
                ny["levelezesi_lepcsohaz"].Value = vallalat.LLEPCSO;
                ny["levelezesi_emelet"].Value = vallalat.LEMELET;
                ny["levelezesi_ajto"].Value = vallalat.LAJTO;
            }
            else
            {
                ny["levelezesi_iranyitoszam"].Value = vallalat.IRSZAM;
                ny["levelezesi_varos"].Value = vallalat.HELYSEG;
                ny["levelezesi_kozter_jelleg"].Value = vallalat.KOZTER;
                ny["levelezesi_kozter_nev"].Value = vallalat.UTCA;
                ny["levelezesi_hazszam"].Value = vallalat.HAZSZAM;
                ny["levelezesi_epulet"].Value = vallalat.EPULET;
                ny["levelezesi_lepcsohaz"].Value = vallalat.LEPCSO;
                ny["levelezesi_emelet"].Value = vallalat.EMELET;
                ny["levelezesi_ajto"].Value = vallalat.AJTO;
            }
            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ny["ugyintezo_neve"].Value = vallalat.UGYINT;
            if (vallalat.VanBevEllenjegyz)
            {
                ny["ellenjegyzo_neve"].Value = vallalat.BevEllenjegyzNev;
                ny["ellenjegyzo_adoazonosito"].Value = vallalat.BevEllenjegyzAdoszm;
                ny["ellenjegyzo_igazolvany"].Value = vallalat.BevEllenjegyzIgszam;
            }

            ny["bev_kezdet"].Value = datumforma(KezdoDatum);
            ny["bev_veg"].Value = datumforma(VegDatum);
            ny["bev_tipus"].Value = Adatbazis.DB.vallalat.FELVEG;
            // A null FELSZKOD becomes an empty string instead of failing on ToString.
            ny["bev_fajta"].Value = Adatbazis.DB.vallalat.FELSZKOD == null ? "" : Adatbazis.DB.vallalat.FELSZKOD.ToString();

            // Only the exact range 1..12 counts as annual; any partial range marks
            // "bev_elolegfizetes", which Lap02 may later blank.
            if (HonapTol == 1 && HonapIg == 12)
                ny["bev_eves_elszamolas"].Value = "X";
            else
                ny["bev_elolegfizetes"].Value = "X";
            ny["alairas_hely"].Value = vallalat.HELYSEG;
            ny["alairas_datum"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum);
            return hibaLista.Count();
        }



        public int Lap01(NyomtatvanyElemDictionary ny)
        {
            Decimal s = 0;
            RehabKitoltve = false;
            // The upper bound is capped at 11, so month 12 never counts toward this check. For
            // range 1..12 the loop sums months 1..11, and null monthly values count as 0.
            for (int i = HonapTol; i <= (HonapIg > 11 ? 11 : HonapIg); i++)
                s += Osszesito.AdatLekerdez("i_rehab", i) ?? 0;

            //ha nincs rehabilitacios hozzajarulas akkor nem nyomtatunk bevallast
            if (s == 0)
                return hibaLista.Count();

            // s is reused from here on as the page total of the values actually stored.
            s = 0;
            RehabKitoltve = true;
            ny["adoszam_01"].Value = vallalat.ADOSZAM;
            JOGVISZONY jogv = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat);
            if (jogv != null)
                ny["adoazonosito_jel_01"].Value = jogv.SZEMELY.ADOAZON;
            ny["adozo_neve_01"].Value = vallalat.VNEV;

            if (HonapTol == 1 && HonapIg == 12)
            {
                // For the full year only month 12's value is used, divided by 1000 and passed
                // through Kerekit. Example: 2 345 600 becomes Kerekit(2345.6).
                ny["rehab_hozz__adoevet_kov"].ValueD = (Osszesito.AdatLekerdez("i_rehab", 12).GetValueOrDefault() / 1000).Kerekit();
                s += ny["rehab_hozz__adoevet_kov"].ValueD;
            }
            else
            {
                // Months run from KezdoDatum.Month to VegDatum.Month, capped at 11, and each is
                // written to a zero-padded field. Example: month 3 fills "rehab_hozz_ho_03".
                for (int i = KezdoDatum.Month; i <= (VegDatum.Month < 12 ? VegDatum.Month : 11); i++)
                {
                    ny["rehab_hozz_ho_" + i.ToString("D2")].ValueD_Ures = (Osszesito.AdatLekerdez("i_rehab", i).GetValueOrDefault() / 1000).Kerekit();
                    // Reads the value back from the field, so the total equals what was stored
                    // after rounding.
                    s += ny["rehab_hozz_ho_" + i.ToString("D2")].ValueD;
                }
            }
            ny["rehab_hozz_ho_osszesen"].ValueD = s;
            // A zero total leaves the page count empty, even though the page header fields were
            // already written.
            if (s == 0)
                ny["kitoltott_lapok_szama_01"].Value = "";
            else
                ny["kitoltott_lapok_szama_01"].Value = "1";
            return hibaLista.Count();
        }

        public int Lap02(NyomtatvanyElemDictionary ny)
        {
            // The quarter is derived from the first day of HonapIg in the accounting year.
            // Example: HonapIg 6 gives the quarter that holds June.
            Segedeszkoz.NegyedEv negyedev = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt,HonapIg,1));
            // ha nem fizet cégautó adót akkor nem kell kitöltenie és leadnia
            if (vallalat.CegAutoAdo.Where(a => a.Tol <= negyedev.Veg && a.Ig >= negyedev.Kezdet).Count() == 0)
                return hibaLista.Count();
            
            //Ha  venulo hoza és rehabot is leadja akkor 1401-es számít
            if (HonapTol == 1 && HonapIg == 12)
                return hibaLista.Count();

            //ha nem negyedev utolso honapja
            if (!negyedev.NegyedevUtolsoHonapja)
                return hibaLista.Count();
                
            ny["adoszam_02"].Value = vallalat.ADOSZAM;
            JOGVISZONY jogv = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat);
            if (jogv != null)
                ny["adoazonosito_jel_02"].Value = jogv.SZEMELY.ADOAZON;
            ny["adozo_neve_02"].Value = vallalat.VNEV;
            ny["kitoltott_lapok_szama_02"].Value = "1";
            ny["bev_cegautoado"].Value = "X";
            // When Lap01 left its page empty, this blanks the "bev_elolegfizetes" mark that
            // LapFoOldal set for partial ranges.
            if(!RehabKitoltve)
                ny["bev_elolegfizetes"].Value = "";
            ny["maganszemelykent"].Value = "N";
            ny["negyedev"].ValueD_Ures = negyedev.Negyed;
            // iInd is the month's position within the quarter (1..3) and is used in field names. i
            // is the calendar month used for queries. Example: a quarter starting in month 4
            // writes month 4 to "_ho_01".
            int iInd = 1;
            for (int i = negyedev.Kezdet.Month; i <= negyedev.Veg.Month; i++)
            {
                ny["szam_cegauto_ado_ho_"+iInd.ToString("D2")].ValueD_Ures = Osszesito.AdatLekerdez("g_cegausz", i).Kerekit();
                // The osszesen fields are accumulated with += once per month, giving the quarter
                // total of the rounded monthly values.
                ny["szam_cegauto_ado_osszesen"].ValueD_Ures += ny["szam_cegauto_ado_ho_" + iInd.ToString("D2")].ValueD;

                ny["levonhato_cegauto_ado_ho_" + iInd.ToString("D2")].ValueD_Ures = Osszesito.AdatLekerdez("g_cegaule", i).Kerekit();
                ny["levonhato_cegauto_ado_osszesen"].ValueD_Ures += ny["levonhato_cegauto_ado_ho_" + iInd.ToString("D2")].ValueD;

                ny["fizetendo_cegauto_ado_ho_" + iInd.ToString("D2")].ValueD_Ures = Osszesito.AdatLekerdez("g_cegauku", i).Kerekit();
                ny["fizetendo_cegauto_ado_osszesen"].ValueD_Ures += ny["fizetendo_cegauto_ado_ho_" + iInd.ToString("D2")].ValueD;

                DateTime H01 = Segedeszkoz.HonapEleje(i);
                DateTime H12 = Segedeszkoz.HonapVege(i);

                // A car is counted in a month if its interval overlaps that month, so a car active
                // for part of a month counts fully.
                IEnumerable<CegAutoAdo> autok = vallalat.CegAutoAdo.Where(a => a.Tol <= H12 && a.Ig >= H01);

                // The KW bands are ≤50, >50..90, >90..120 and >120. They are tagged "50", "90",
                // "120" and "N" in field names, so each car falls into exactly one band.
                IEnumerable<CegAutoAdo> autok50KW = autok.Where(a => a.KW <= 50);
                AutoEgyTeljOsztalyKitolt(ny, i, autok50KW, "50", iInd);

                IEnumerable<CegAutoAdo> autok90KW = autok.Where(a => a.KW > 50 && a.KW <= 90);
                AutoEgyTeljOsztalyKitolt(ny, i, autok90KW, "90", iInd);

                IEnumerable<CegAutoAdo> autok120KW = autok.Where(a => a.KW > 90 && a.KW <= 120);
                AutoEgyTeljOsztalyKitolt(ny, i, autok120KW, "120", iInd);

                IEnumerable<CegAutoAdo> autokKW = autok.Where(a => a.KW > 120);
                AutoEgyTeljOsztalyKitolt(ny, i, autokKW, "N", iInd);
                iInd++;
            }
            return hibaLista.Count();
        }

        /// <summary>
        /// For each car, increments counters in fields whose names combine the KW tag, an
        /// environmental class band and the in-quarter month index. Example: a car in band "90",
        /// class 3, month index 2 increments "db_90_0-4_ho_02" and adds HaviAdoOsszege to
        /// "osszeg_90_0-4_ho_02".
        /// </summary>
        static void AutoEgyTeljOsztalyKitolt(NyomtatvanyElemDictionary ny, int honap, IEnumerable<CegAutoAdo> autokKW, string KW, int negyedevHonapja)
        {
            foreach (CegAutoAdo autok in autokKW)
            {
                // Any share other than exactly 100 counts the car in the megosztas field. The car
                // is still counted in full in the class fields below.
                if (autok.TulajdoniHanyad != 100)
                    ny["megosztas_" + KW + "KW_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                if (autok.KornyVedelmiOsztaly <= 4)
                {
                    ny["db_" + KW + "_0-4_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                    ny["osszeg_" + KW + "_0-4_ho_" + negyedevHonapja.ToString("D2")].ValueD += autok.HaviAdoOsszege;
                    if (autok.NyilvNemSzerepel)
                        ny["hatosag_nem_" + KW + "_0-4_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                }
                else if (autok.KornyVedelmiOsztaly >= 6 && autok.KornyVedelmiOsztaly <= 10)
                {
                    ny["db_" + KW + "_6-10_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                    ny["osszeg_" + KW + "_6-10_ho_" + negyedevHonapja.ToString("D2")].ValueD += autok.HaviAdoOsszege;
                    if (autok.NyilvNemSzerepel)
                        ny["hatosag_nem_" + KW + "_6-10_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                }
                else
                {
                    // This branch catches class 5 and every value above 10, so both land in the
                    // "_5_" fields.
                    ny["db_" + KW + "_5_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                    ny["osszeg_" + KW + "_5_ho_" + negyedevHonapja.ToString("D2")].ValueD += autok.HaviAdoOsszege;
                    if (autok.NyilvNemSzerepel)
                        ny["hatosag_nem_" + KW + "_5_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                }
            }
        }
    }
}
