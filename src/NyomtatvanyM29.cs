/*
 * Builds one filing package: an "M29A" main page for the company and one "M29M" page set for each
 * person who has an SZJA data row, filling field dictionaries from database records and computing
 * derived amounts. The constructor sorts the people and takes the company; Letrehoz fills the
 * company dictionary, then runs LetrehozSzemelyes for each person, and that method fills the
 * header and calls Lap29M_01_01 through Lap29M_05 in a fixed order, because later sections read
 * fields written by earlier ones. The fields aktualisSzemely and szemelyes hold the person being
 * processed and that person's dictionary, and helpers such as SZJAAdatlapAdatErtek and
 * CsaladiKedvKeret read them implicitly. The company dictionary is loaded into its page only after
 * the loop, because every counted person increments its maganszemelyek_szama field. Errors gather
 * in hibaLista, and the public methods return its count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    using System;
    using System.Xml.Serialization;

    /// <master>
    /// Nyomtatvány: M29 - Összevont jövedelemadó-nyilatkozat
    /// </master>
    class NyomtatvanyM29 : NyomtatvanyAlap
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        //---------------------------------------------------------------------------------------------
        List<SZEMELY> Szemelyek;    //  a dolgozók listája
        /// <summary>
        /// Company record taken in the constructor; every company field and both page headers read
        /// it. It stays null on empty input, but Letrehoz returns before any reader runs in that
        /// case.
        /// </summary>
        VALLAL vallalat;
        /// <summary>
        /// Person whose pages are being filled. FejlecKitoltesM29M, SZJAAdatlapAdatErtek and
        /// CsaladiKedvKeret take the person from here rather than from a parameter, so it must be
        /// set before they run.
        /// </summary>
        SZEMELY aktualisSzemely;
        /// <summary>
        /// This flag only affects the company page, where it sets adatszolg_jellege to "H". The
        /// person page takes its own correction marker from the person's SZJA data row.
        /// </summary>
        bool Helyesbites;           // Melyik mód került beállításra false = eredeti/rendes, true = helyesbítés
        /// <summary>
        /// Dictionary of the most recently built person page. It is replaced for each person with
        /// SZJA data and stays null until the first one is built, which is what
        /// MezoLekerdezSzemelyD checks.
        /// </summary>
        NyomtatvanyElemDictionary szemelyes;
        //---------------------------------------------------------------------------------------------
        /// <summary>
        /// Nyomtatványkitöltés
        /// </summary>
        /// <param name="szemelyek">A feldolgozandó dolgozók</param>
        /// <param name="helyesbites">true = helyesbítés</param>
        public NyomtatvanyM29(List<SZEMELY> szemelyek, bool helyesbites)
        {
            Helyesbites = helyesbites;
            // Név + adóazonosító növekvő sorrendbe rendezés
            Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.ADOAZON).ToList();
            // The company comes from the first element of the caller's list, not from the sorted
            // copy.
            if (szemelyek.Count() > 0)
                vallalat = szemelyek.First().VALLAL;
            // The list receives the company page first and then one page per counted person, in
            // sorted name and tax-id order.
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }
        //---------------------------------------------------------------------------------------------
        private void FejlecKitoltesM29A(nyomtatvany ny, bool KellHiba)
        {
            // Header for the company page: the form identifier is the two-character result of
            // Segedeszkoz.Right on the payroll year followed by "M29A", and the remark carries the
            // company name. KellHiba is not consulted here.
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "M29A";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV;
        }
        //---------------------------------------------------------------------------------------------
        private void FejlecKitoltesM29M(nyomtatvany ny, bool KellHiba)
        {
            // Person-page header: it must run after aktualisSzemely is set, because the remark and
            // the munkavallalo item both use that person's current name and tax id.
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "M29M";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);

            // The employee identity goes into the polymorphic Item slot of the header as a
            // munkavallalo object carrying the name and the ADOAZON value.
            munkavallalo mv = new munkavallalo();
            mv.nev = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            mv.adoazonosito = aktualisSzemely.ADOAZON;
            ny.nyomtatvanyinformacio.Item = mv; // aktualisSzemely.ADOAZON;
            // The message is added only when all three taxpayer fields are empty and the caller
            // passes KellHiba true. The call in LetrehozSzemelyes passes false.
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "")
            {
                if (KellHiba)
                {
                    hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
                }
            }
        }
        //-----------------------------------------------------
        /// <summary>A személyes lap adott mezőjének számértékét adja vissza</summary>
        /// <param name="mezoNev">Az adott értéket tároló mező neve</param>
        /// <returns>A mező értéke, ha nincs személyes lap, akkor null</returns>
        public decimal? MezoLekerdezSzemelyD(string mezoNev)
        {
            // Returns null until a person page exists. After that, it reads the named field from
            // the page of the last person processed, not from any earlier person.
            decimal? D = null;
            if (this.szemelyes != null)
            {
                return (decimal)this.szemelyes[mezoNev];
            }

            return D;
        }
        //---------------------------------------------------
        public override int Letrehoz()
        {
            // An empty set records one error and returns without touching the progress bar,
            // creating pages or saving.
            if (Szemelyek.Count == 0)
            {
                hibaLista.Add("Nincsenek dolgozók a kiválasztott halmazban!");
                return hibaLista.Count();
            }

            Program.foForm.progressBar.Minimum = 0;
            // The maximum allows one step per person plus a final step after the loop. For
            // example, with 3 people the maximum is 4, the loop brings the value to 3, and the
            // step after the loop brings it to 4.
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            // One company dictionary is shared by all persons, so the person counter that
            // LetrehozSzemelyes increments accumulates across the whole loop.
            var cegesM29Alap = new NyomtatvanyElemDictionary(Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "M29A", this);
            var nyM29A = new nyomtatvany(); //  Ide kerül a bevallás Főlapja
            // The main page is added before the loop, so it comes ahead of all person pages in
            // nyomtatvanyLista even though it is filled last.
            nyomtatvanyLista.Add(nyM29A);
            LetrehozCeges(cegesM29Alap, nyM29A);
            foreach (SZEMELY szk in Szemelyek)
            {
                aktualisSzemely = szk;                              //  Ezt vissza kell állítani
                LetrehozSzemelyes(szk, cegesM29Alap);
                Program.foForm.progressBar.Value += 1;
            }
            Program.foForm.progressBar.Value += 1;
            Program.foForm.progressBar.Visible = false;

            // The company page is filled only now, because maganszemelyek_szama holds its final
            // count only after every person has been processed. No person is passed for this page.
            NyomtatvanybaFeltolt(ref nyM29A, ref cegesM29Alap, null, false);
            // The database is saved once, after all pages are built, not once per person.
            Adatbazis.DB.SaveDB(true, true);
            return hibaLista.Count();
        }
        //---------------------------------------------------
        /// <param name="ceges">A felelös és adózó személyek adatsorát tartalmazó formlap</param>
        /// <param name="nyM29A">A nyomtatvány </param>
        private int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany nyM29A)
        {
            // The header is filled with KellHiba false, so it adds no errors. The correction
            // marker "H" is written only in correction mode; otherwise adatszolg_jellege is left
            // as the dictionary provides it.
            FejlecKitoltesM29A(nyM29A, false);
            if (Helyesbites)
                ceges["adatszolg_jellege"].Value = "H";
            ceges["vallalat_nev"].Value = vallalat.VNEV;
            ceges["adoszam"].Value = vallalat.ADOSZAM;
            ceges["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ceges["szekhely_varos"].Value = vallalat.HELYSEG;
            ceges["szekhely_kozter_nev"].Value = vallalat.UTCA;
            ceges["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ceges["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ceges["szekhely_epulet"].Value = vallalat.EPULET;
            ceges["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ceges["szekhely_emelet"].Value = vallalat.EMELET;
            ceges["szekhely_ajto"].Value = vallalat.AJTO;
            ceges["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ceges["ugyintezo_neve"].Value = vallalat.UGYINT;
            // The person counter starts at 0 here. Each person with an SZJA data row adds one in
            // LetrehozSzemelyes, so people without data are not counted.
            ceges["maganszemelyek_szama"].ValueD_Ures = 0;
            

            // When VANLEVCIM is true, the separate mailing-address columns are used. When it is
            // false or null, the registered seat address is copied, so the mailing fields are
            // always filled from one of the two addresses.
            if (vallalat.VANLEVCIM == true)
            {
                ceges["levelezesi_iranyitoszam"].Value = vallalat.LIRSZAM;
                ceges["levelezesi_varos"].Value = vallalat.LHELYSEG;
                ceges["levelezesi_kozter_jelleg"].Value = vallalat.LKOZTER;
                ceges["levelezesi_kozter_nev"].Value = vallalat.LUTCA;
                ceges["levelezesi_hazszam"].Value = vallalat.LHAZSZAM;
                ceges["levelezesi_epulet"].Value = vallalat.LEPULET;
                ceges["levelezesi_lepcsohaz"].Value = vallalat.LLEPCSO;
                ceges["levelezesi_emelet"].Value = vallalat.LEMELET;
                ceges["levelezesi_ajto"].Value = vallalat.LAJTO;
            }
            else
            {
                ceges["levelezesi_iranyitoszam"].Value = vallalat.IRSZAM;
                ceges["levelezesi_varos"].Value = vallalat.HELYSEG;
                ceges["levelezesi_kozter_jelleg"].Value = vallalat.KOZTER;
                ceges["levelezesi_kozter_nev"].Value = vallalat.UTCA;
                ceges["levelezesi_hazszam"].Value = vallalat.HAZSZAM;
                ceges["levelezesi_epulet"].Value = vallalat.EPULET;
                ceges["levelezesi_lepcsohaz"].Value = vallalat.LEPCSO;
                ceges["levelezesi_emelet"].Value = vallalat.EMELET;
                ceges["levelezesi_ajto"].Value = vallalat.AJTO;
            }
            return hibaLista.Count;
        }
        //---------------------------------------------------
        private int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            // The person is set again here so that the helpers called below see this person even
            // if this method is reached outside the loop in Letrehoz.
            this.aktualisSzemely = szemely;
            // Only the first SZJA data row of the person is used; any further rows are ignored.
            SzemelySZJAAdat adat = szemely.SzemelySZJAAdat.FirstOrDefault();
            // A person without a data row gets no page and is not counted on the company page; the
            // current error count is returned unchanged.
            if (adat == null)      //  Nincs kitöltendő személy
                return hibaLista.Count;

            // Counts this person on the company page. This is why the company dictionary is passed
            // in, and why it is loaded only after the loop.
            ceges["maganszemelyek_szama"].ValueD++;
            nyomtatvany nyM29M = new nyomtatvany();                   //  Ide kerülnek a személyes lapok
            nyomtatvanyLista.Add(nyM29M);
            FejlecKitoltesM29M(nyM29M, false);

            // A new dictionary is made for each person and stored in the field, so
            // MezoLekerdezSzemelyD reflects the latest person.
            szemelyes = new NyomtatvanyElemDictionary(Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "M29M", this);
            // Page index 1 is the first page of each section. Lap29M_02 raises it for continuation
            // pages, and the later sections set it back to 1 before writing.
            szemelyes.JogviszonySorszam = 1;
            szemelyes["vallalat_nev"].Value = vallalat.VNEV;
            szemelyes["adoszam"].Value = vallalat.ADOSZAM;
            szemelyes["adoazonosito_jel"].Value = szemely.ADOAZON;
            if (adat.M29_MgOstermelo == true)
            {
                szemelyes["ostermelo_igszam"].Value = adat.M29_mgost_Igsz;
                szemelyes["csaladi_gazd_nyszam"].Value = adat.M29_mgost_CsalGazdSzam;
            }
            //  Mezők beállítása
            szemelyes["csaladi_titulus"].Value = szemely.TITULUS;
            szemelyes["csaladi_vnev"].Value = szemely.VEZNEV;
            szemelyes["csaladi_knev"].Value = szemely.UTONEV;
            // NEME true becomes "1"; false and null both become "2".
            szemelyes["neme"].Value = szemely.NEME == true ? "1" : "2";
            szemelyes["szuletesi_vnev"].Value = szemely.LVEZNEV;
            szemelyes["szuletesi_knev"].Value = szemely.LUTONEV;
            szemelyes["anyja_szuletesi_vnev"].Value = szemely.AVEZNEV;
            szemelyes["anyja_szuletesi_knev"].Value = szemely.AUTONEV;
            szemelyes["szuletesi_hely"].Value = szemely.SZULHELY;
            // A missing birth date is passed to datumforma as DateTime.MinValue instead of null.
            szemelyes["szuletesi_ido"].Value = datumforma(szemely.SZULIDO ?? DateTime.MinValue, false);

            // Citizenship is written as the ISO3166 value of the matching ORSZAG row. If no row
            // matches ALLAMPOLG, the field is left unset.
            ORSZAG orsz = Adatbazis.DB.DbForintBer.ORSZAG.FirstOrDefault(o => o.ORSZAGAZON == szemely.ALLAMPOLG);
            if (orsz != null)
                szemelyes["allampolgarsag"].Value = orsz.ISO3166;
            szemelyes["helyseg"].Value = szemely.HELYSEG;
            szemelyes["irszam"].Value = szemely.IRSZAM;
            szemelyes["utca"].Value = szemely.KOZTNEV;
            szemelyes["kozterulet_jelleg"].Value = szemely.KOZTER;
            szemelyes["hazszam"].Value = szemely.HAZSZAM;
            szemelyes["epulet"].Value = szemely.EPULET;
            szemelyes["lepcso"].Value = szemely.LEPCSO;
            szemelyes["emelet"].Value = szemely.EMELET;
            szemelyes["ajto"].Value = szemely.AJTO;

            // The person page is marked "H" only when the SZJA row's Jelleg equals the correction
            // constant, regardless of the class-level Helyesbites flag.
            szemelyes["m_helyesbites"].Value = (adat.Jelleg == (string)Allando.SZJASzolgaltatasJelleg.Helyesbites_h) ? "H" : "";
            szemelyes["hozott_adat"].Value = adat.VanHozottAdat ? "1" : "0";

            // The filing date is split into three text fields using the "yyyy", "MM" and "dd"
            // formats, so month and day keep a leading zero.
            szemelyes["kelt_ev"].Value = Globalis.AktualisSzamfejtesiDatum.ToString("yyyy");
            szemelyes["kelt_honap"].Value = Globalis.AktualisSzamfejtesiDatum.ToString("MM");
            szemelyes["kelt_nap"].Value = Globalis.AktualisSzamfejtesiDatum.ToString("dd");

            //  Mezők értékeinek beállítása
            Lap29M_01_01(szemely, adat, szemelyes, ceges);
            // These calls must keep their order. Lap29M_01_02 uses C33, which Lap29M_01_01 writes,
            // and Lap29M_01_03 uses D1–D17 and B29 from Lap29M_01_01.
            Lap29M_01_02(szemely, adat, szemelyes, ceges);
            Lap29M_01_03(szemely, adat, szemelyes, ceges);
            Lap29M_02(szemely, adat, szemelyes, ceges);
            Lap29M_03(szemely, adat, szemelyes, ceges);
            Lap29M_04(szemely, adat, szemelyes, ceges);
            Lap29M_05(szemely, adat, szemelyes, ceges);
            // The person page is loaded only after every section has written its fields.
            NyomtatvanybaFeltolt(ref nyM29M, ref szemelyes, szemely, false);
            return hibaLista.Count;
        }
        //-----------------------------------------------------
        #region M29M_01_01 adatlap
        private void MLapFejlec(string prefix, SZEMELY szemely, NyomtatvanyElemDictionary szem)
        {
            // Each section repeats the same six identity fields under its own prefix, for example
            // "02_adoszam" for prefix "02". Lap29M_02 calls this again for each continuation page
            // after changing JogviszonySorszam.
            szem[prefix + "_adoszam"].Value = vallalat.ADOSZAM;
            szem[prefix + "_adozonev"].Value = vallalat.VNEV;
            szem[prefix + "_adoazon"].Value = szemely.ADOAZON;
            szem[prefix + "_titulus"].Value = szemely.TITULUS;
            szem[prefix + "_csaladnev"].Value = szemely.VEZNEV;
            szem[prefix + "_utonev"].Value = szemely.UTONEV;
        }

        /// <summary>
        /// Visszaadja a paraméterben bekért (J_++) SZJAAdatlapAdat táblabeli adat értéket 
        /// </summary>
        /// <param name="mezo"></param>
        /// <returns>Ha nem létezik a sor vagy nincs értéke, akkor 0</returns>
        private decimal SZJAAdatlapAdatErtek(string mezo)
        {
            // Looks up the person's first row whose Cimke equals the given label, such as "2-B". A
            // missing row and a null SzamErtek both give 0, so sums over IV_1 to IV_12 treat
            // absent months as zero.
            SZJAAdatlapAdat A = aktualisSzemely.SZJAAdatlapAdat.FirstOrDefault(a => a.Cimke == mezo);
            if (A != null)
            {
                return (A.SzamErtek ?? 0);
            }
            return 0;
        }

        private void Lap29M_01_01(SZEMELY szemely, SzemelySZJAAdat adat, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges)
        {
            // Most fields here copy one labelled value. The D column of rows 2, 3 and 6 is written
            // only when the B or C value of the same row is nonzero; otherwise the D entry is not
            // written.
            MLapFejlec("01_01", szemely, szem);

            szem["D1"].ValueD_Ures = SZJAAdatlapAdatErtek("1-D");

            szem["B2"].ValueD_Ures = SZJAAdatlapAdatErtek("2-B");
            szem["C2"].ValueD_Ures = SZJAAdatlapAdatErtek("2-C");
            if (szem["B2"].ValueD != 0 || szem["C2"].ValueD != 0)
                szem["D2"].ValueD = SZJAAdatlapAdatErtek("2-D");

            szem["B3"].ValueD_Ures = SZJAAdatlapAdatErtek("3-B");
            szem["C3"].ValueD_Ures = SZJAAdatlapAdatErtek("3-C");
            if (szem["B3"].ValueD != 0 || szem["C3"].ValueD != 0)
                szem["D3"].ValueD = SZJAAdatlapAdatErtek("3-D");

            szem["D4"].ValueD_Ures = SZJAAdatlapAdatErtek("4-D");
            szem["D5"].ValueD_Ures = SZJAAdatlapAdatErtek("5-D");
            szem["B6"].ValueD_Ures = SZJAAdatlapAdatErtek("6-B");
            szem["C6"].ValueD_Ures = SZJAAdatlapAdatErtek("6-C");
            if (szem["B6"].ValueD != 0 || szem["C6"].ValueD != 0)
                szem["D6"].ValueD = SZJAAdatlapAdatErtek("6-D");
            szem["B7"].ValueD_Ures = SZJAAdatlapAdatErtek("7-B");
            szem["D7"].ValueD_Ures = SZJAAdatlapAdatErtek("7-D");
            szem["D13"].ValueD_Ures = SZJAAdatlapAdatErtek("13-D");
            szem["D17"].ValueD_Ures = SZJAAdatlapAdatErtek("17-D");

            // B19 is the yearly amount computed from the monthly dependent codes and the
            // expected-children periods; see CsaladiKedvKeret.
            szem["B19"].ValueD_Ures = CsaladiKedvKeret(adat);
            szem["A20"].ValueD_Ures = adat.JoszErvCsJarKedv;
            // B20 converts A20 back by dividing by 0.16. For example, an A20 of 16000 gives a B20
            // of 100000.
            szem["B20"].ValueD_Ures = szem["A20"].ValueD / (decimal)0.16;
            // A21 sums the C column of the twelve IV_n rows; months with no row contribute 0.
            szem["A21"].ValueD_Ures = SZJAAdatlapAdatErtek("IV_1-C") + SZJAAdatlapAdatErtek("IV_2-C") + SZJAAdatlapAdatErtek("IV_3-C") + SZJAAdatlapAdatErtek("IV_4-C") + SZJAAdatlapAdatErtek("IV_5-C") + SZJAAdatlapAdatErtek("IV_6-C") + SZJAAdatlapAdatErtek("IV_7-C") + SZJAAdatlapAdatErtek("IV_8-C") + SZJAAdatlapAdatErtek("IV_9-C") + SZJAAdatlapAdatErtek("IV_10-C") + SZJAAdatlapAdatErtek("IV_11-C") + SZJAAdatlapAdatErtek("IV_12-C");
            // B21 uses the same division as B20; for example, an A21 of 8000 gives a B21 of 50000.
            szem["B21"].ValueD_Ures = szem["A21"].ValueD / (decimal)0.16;
            // There is no floor here, so B22 can be negative. For example, B19 750000 − B20 100000
            // − B21 50000 gives a B22 of 600000.
            szem["B22"].ValueD_Ures = szem["B19"].ValueD - szem["B20"].ValueD - szem["B21"].ValueD;
            // A stored amount of 0 means B23 takes the computed B22. Any other stored amount
            // replaces it.
            if (adat.ErvKivantCsJarKedvOsszeg == 0)
                szem["B23"].ValueD_Ures = szem["B22"].ValueD;
            else
                szem["B23"].ValueD_Ures = adat.ErvKivantCsJarKedvOsszeg;
            // B24 is the smaller of B23 and D17, written only when either value is nonzero. For
            // example, B23 600000 and D17 450000 give a B24 of 450000, a B25 of 150000 and a B26
            // of 0.
            if (szem["B23"].ValueD != 0 || szem["D17"].ValueD != 0)
                szem["B24"].ValueD = Math.Min(szem["B23"].ValueD, szem["D17"].ValueD);
            szem["B25"].ValueD = szem["B23"].ValueD - szem["B24"].ValueD;
            // A negative B23 would make B25 negative, so B25 is floored at 0.
            if (szem["B25"].ValueD < 0)
                szem["B25"].ValueD = 0;
            // B26 is the part of D17 left after B24; it becomes C33 at the end of this section.
            szem["B26"].ValueD = szem["D17"].ValueD - szem["B24"].ValueD;    // => C33
            // B27 and B28 sum the B and D columns of the twelve IV_n rows in the same way as A21.
            szem["B27"].ValueD_Ures = SZJAAdatlapAdatErtek("IV_1-B") + SZJAAdatlapAdatErtek("IV_2-B") + SZJAAdatlapAdatErtek("IV_3-B") + SZJAAdatlapAdatErtek("IV_4-B") + SZJAAdatlapAdatErtek("IV_5-B") + SZJAAdatlapAdatErtek("IV_6-B") + SZJAAdatlapAdatErtek("IV_7-B") + SZJAAdatlapAdatErtek("IV_8-B") + SZJAAdatlapAdatErtek("IV_9-B") + SZJAAdatlapAdatErtek("IV_10-B") + SZJAAdatlapAdatErtek("IV_11-B") + SZJAAdatlapAdatErtek("IV_12-B");
            szem["B28"].ValueD_Ures = SZJAAdatlapAdatErtek("IV_1-D") + SZJAAdatlapAdatErtek("IV_2-D") + SZJAAdatlapAdatErtek("IV_3-D") + SZJAAdatlapAdatErtek("IV_4-D") + SZJAAdatlapAdatErtek("IV_5-D") + SZJAAdatlapAdatErtek("IV_6-D") + SZJAAdatlapAdatErtek("IV_7-D") + SZJAAdatlapAdatErtek("IV_8-D") + SZJAAdatlapAdatErtek("IV_9-D") + SZJAAdatlapAdatErtek("IV_10-D") + SZJAAdatlapAdatErtek("IV_11-D") + SZJAAdatlapAdatErtek("IV_12-D");
            // B29 is written only when both B27 and B28 are nonzero. For example, a B25 of 150000
            // gives 24000; against a B28 of 30000 the result is 24000.
            if (szem["B27"].ValueD != 0 && szem["B28"].ValueD != 0)
                szem["B29"].ValueD = Math.Min(szem["B25"].ValueD * (decimal)0.16, szem["B28"].ValueD);
            szem["C33"].ValueD = szem["B26"].ValueD;
        }

        private decimal CsaladiKedvKeret(SzemelySZJAAdat adat)
        {
            // Index m−1 holds month m. The first array counts each dependent coded as
            // kedvezmenyezett as 1 and each dependent coded as felvaltva as 0.5. The second array
            // counts every dependent with any of the three codes in that month.
            decimal[] A = new decimal[12];
            decimal[] B = new decimal[12];
            string S;
            //  Összeszámolja az eltartottakat
            System.Reflection.PropertyInfo[] P = typeof(ELTARTOTT).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            System.Reflection.PropertyInfo E;
            foreach (var el in aktualisSzemely.ELTARTOTT)
            {
                for (int i = 1; i <= 12; i++)
                {
                    E = P.FirstOrDefault(p => p.Name == "CsaladiKedv" + i.ToString("D2"));
                    // A null monthly code becomes 0, and the code is compared as text against the
                    // string form of each constant. Codes matching none of the three constants add
                    // nothing.
                    S = ((int?)E.GetValue(el, null) ?? 0).ToString();
                    if (S == (string)Allando.EltartottTipusKod.Kedvezmenyezett_1)
                    {
                        A[i - 1]++;
                        B[i - 1]++;
                    }
                    else if (S == (string)Allando.EltartottTipusKod.Eltartott_2)
                    {
                        B[i - 1]++;
                    }
                    else if (S == (string)Allando.EltartottTipusKod.Felvaltva_3)
                    {
                        A[i - 1] += (decimal)0.5;
                        B[i - 1]++;
                    }
                }
            }

            //  Várandósotok daraboszáma
            for (int j = 1; j <= 12; j++)
            {
                // Each of the two expected-children records adds its count to every month from the
                // start date's month through the end date's month, inclusive, comparing months
                // only. For example, months 3 to 7 add the count to indexes 2 to 6. Both dates and
                // a positive count are required, and an end month before the start month adds
                // nothing.
                if (adat.Varoandos1MagazatSzam > 0)
                    if (adat.Varandos1TolDatum != null)
                        if (adat.Varandos1IgDatum != null)
                            if (adat.Varandos1TolDatum.Value.Month <= j)
                                if (adat.Varandos1IgDatum.Value.Month >= j)
                                {
                                    A[j - 1] += adat.Varoandos1MagazatSzam;
                                    B[j - 1] += adat.Varoandos1MagazatSzam;
                                }
                if (adat.Varoandos2MagazatSzam > 0)
                    if (adat.Varandos2TolDatum != null)
                        if (adat.Varandos2IgDatum != null)
                            if (adat.Varandos2TolDatum.Value.Month <= j)
                                if (adat.Varandos2IgDatum.Value.Month >= j)
                                {
                                    A[j - 1] += adat.Varoandos2MagazatSzam;
                                    B[j - 1] += adat.Varoandos2MagazatSzam;
                                }
            }

            decimal M29_6_13c = 0;
            // Each month adds 62500 per weighted unit when fewer than 3 are counted, and 206250
            // otherwise. For example, one code-1 and one code-2 dependent (weight 1, count 2) give
            // 62500. Two code-1 dependents and one code-3 dependent (weight 2.5, count 3) give
            // 515625.
            for (int m = 1; m <= 12; m++)
            {
                if (B[m - 1] < 3)
                    M29_6_13c += 62500 * A[m - 1];
                else
                    M29_6_13c += 206250 * A[m - 1];
            }
            return M29_6_13c;
        }
        #endregion
        #region M29M_01_02
        /// <summary>
        /// U
        /// </summary>
        /// <param name="szemely"></param>
        /// <param name="adat"></param>
        /// <param name="szem"></param>
        /// <param name="ceges"></param>
        private void Lap29M_01_02(SZEMELY szemely, SzemelySZJAAdat adat, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges)
        {
            // C34 is 0.16 times the C33 value from Lap29M_01_01. For example, a C33 of 1000000
            // gives 160000, which C38 then copies.
            MLapFejlec("01_02", szemely, szem);

            szem["C34"].ValueD = szem["C33"].ValueD * (decimal)0.16;
            szem["C38"].ValueD = szem["C34"].ValueD;                //  >= 0
            szem["B48"].ValueD_Ures = SZJAAdatlapAdatErtek("48-B");
            szem["A49"].ValueD_Ures = SZJAAdatlapAdatErtek("49-A");
            szem["B49"].ValueD_Ures = SZJAAdatlapAdatErtek("49-B");
        }
        #endregion
        #region M29M_01_03
        private void Lap29M_01_03(SZEMELY szemely, SzemelySZJAAdat adat, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges)
        {
            MLapFejlec("01_03", szemely, szem);

            // The D-column fields of rows 165, 167 and 173 take the labelled C values, and the
            // E-column fields take the D values. D178 and E178 total them, and D179 repeats D178.
            szem["D165"].ValueD_Ures = SZJAAdatlapAdatErtek("165-C");
            szem["E165"].ValueD_Ures = SZJAAdatlapAdatErtek("165-D");
            szem["D167"].ValueD_Ures = SZJAAdatlapAdatErtek("167-C");
            szem["E167"].ValueD_Ures = SZJAAdatlapAdatErtek("167-D");
            szem["D173"].ValueD_Ures = SZJAAdatlapAdatErtek("173-C");
            szem["E173"].ValueD_Ures = SZJAAdatlapAdatErtek("173-D");
            szem["D178"].ValueD_Ures = szem["D165"].ValueD + szem["D167"].ValueD + szem["D173"].ValueD;
            szem["E178"].ValueD_Ures = szem["E165"].ValueD + szem["E167"].ValueD + szem["E173"].ValueD;
            szem["D179"].ValueD_Ures = szem["D178"].ValueD;

            szem["A45"].ValueD_Ures = adat.TandijKedv;
            if (adat.TandijKedv != 0)
            {
                // The limit starts at 100000 and is reduced by 20% of the D17+D179 excess over
                // 3400000, with a floor of 0. For example, a total of 3650000 gives 50000; against
                // an A45 of 200000 (30% = 60000), C45 becomes 50000.
                decimal M29_11f = 100000 - Math.Max(szem["D17"].ValueD + szem["D179"].ValueD - 3400000, 0) * (decimal)0.2;
                M29_11f = MyExtensions.HaNegativLegyenNulla(M29_11f);
                szem["C45"].ValueD = Math.Min(szem["A45"].ValueD * (decimal)0.3, M29_11f);
            }

            // Both rates fill rows 40 and 41, zeroing the unused one, but only when D17+D179 stays
            // within 4000000, or within 5000000 when LakasKedvNyilatkozat is set. Above that
            // limit, rows 40 and 41 are not written. Each result is capped at 120000.
            if (adat.LakasKedvAlap != 0)
            {
                if (adat.LakasKedvMerteke == (string)Allando.SZJAM29LakasKedvezeny.Kedv40Szazalek_2)
                {
                    if (((!adat.LakasKedvNyilatkozat) && (szem["D17"].ValueD + szem["D179"].ValueD - 4000000 <= 0)) ||
                        ((adat.LakasKedvNyilatkozat) && (szem["D17"].ValueD + szem["D179"].ValueD - 5000000 <= 0)))
                    {
                        szem["A40"].ValueD = adat.LakasKedvAlap;
                        szem["B40"].ValueD = Math.Min(adat.LakasKedvAlap * (decimal)0.4, 120000);
                        szem["A41"].ValueD = 0;
                        szem["B41"].ValueD = 0;
                    }
                }
                else if (adat.LakasKedvMerteke == (string)Allando.SZJAM29LakasKedvezeny.Kedv30Szazalek_1)
                    if (((!adat.LakasKedvNyilatkozat) && (szem["D17"].ValueD + szem["D179"].ValueD - 4000000 <= 0)) ||
                        ((adat.LakasKedvNyilatkozat) && (szem["D17"].ValueD + szem["D179"].ValueD - 5000000 <= 0)))
                    {
                        szem["A40"].ValueD = 0;
                        szem["B40"].ValueD = 0;
                        szem["A41"].ValueD = adat.LakasKedvAlap;
                        szem["B41"].ValueD = Math.Min(adat.LakasKedvAlap * (decimal)0.3, 120000);
                    }
                // The cap starts at 120000 and is reduced by 20% of the income excess over
                // 3400000, or over 4400000 when LakasKedvNyilatkozat is set, with a floor of 0.
                // For example, 3700000 without the declaration gives 60000, so C42 is at most
                // 60000.
                decimal M29_11c2 = 120000;
                if (!adat.LakasKedvNyilatkozat)
                    M29_11c2 -= Math.Max(szem["D17"].ValueD + szem["D179"].ValueD - 3400000, 0) * (decimal)0.2;
                else
                    M29_11c2 -= Math.Max(szem["D17"].ValueD + szem["D179"].ValueD - 4400000, 0) * (decimal)0.2;
                M29_11c2 = MyExtensions.HaNegativLegyenNulla(M29_11c2);
                szem["C42"].ValueD = Math.Min(szem["B40"].ValueD + szem["B41"].ValueD, M29_11c2);
            }

            //  Mindkettő csak a tanév második felében esetén
            szem["C43"].ValueD_Ures = Math.Min(adat.M29_SzemelyiKedv, 60900);   // 60900,-

            {
                // C46 totals C42, C43 and C45, and C47 is what remains of C38 after it, floored at
                // 0. For example, a C38 of 160000 and a C46 of 70000 give 90000. C39 is written
                // only when one of the bases A40, A41 or A45 is positive.
                szem["C46"].ValueD_Ures = szem["C42"].ValueD + szem["C43"].ValueD + szem["C45"].ValueD;
                szem["C47"].ValueD = Math.Max(szem["C38"].ValueD - szem["C46"].ValueD, 0);                // >= 0
                if (szem["A40"].ValueD + szem["A41"].ValueD + szem["A45"].ValueD > 0)
                    szem["C39"].ValueD_Ures = szem["D17"].ValueD + szem["D179"].ValueD;
                szem["C51"].ValueD = szem["C47"].ValueD + szem["E178"].ValueD;
            }

            // B55 is read only when the D values of rows 1 to 13 written by Lap29M_01_01 sum to a
            // positive amount.
            if (szem["D1"].ValueD + szem["D2"].ValueD + szem["D3"].ValueD +
                 szem["D4"].ValueD + szem["D5"].ValueD + szem["D6"].ValueD +
                 szem["D7"].ValueD + szem["D13"].ValueD > 0)
                szem["B55"].ValueD = SZJAAdatlapAdatErtek("55-D");

            // Sums EgyebOsztalekElolegAdoja over the payroll rows of the person's employments
            // whose FoglalkozasJellege is Egyeb5. The nullable cast and ?? 0 turn an empty or null
            // sum into 0.
            decimal M29_13d = szemely.JOGVISZONY.Where(j => j.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Egyeb5).SelectMany(j => j.SZAMFEJT).Sum(sz => (decimal?)sz.EgyebOsztalekElolegAdoja) ?? 0;
            szem["B56"].ValueD_Ures = M29_13d;
            szem["B57"].ValueD_Ures = SZJAAdatlapAdatErtek("57-E");
            // B59 totals B55, B56 and B57. It is written when B56 or B57 is positive, or when B55
            // has a non-empty value.
            if ((szem["B56"].ValueD > 0) || (szem["B57"].ValueD > 0) || (szem["B55"].Value != ""))
                szem["B59"].ValueD = szem["B55"].ValueD + szem["B56"].ValueD + szem["B57"].ValueD;

            // C69 and C70 split the difference between C51 and C66 into two non-negative parts.
            // For example, C51 100000 and C66 130000 give a C69 of 0 and a C70 of 30000.
            szem["C66"].ValueD_Ures = szem["B29"].ValueD + szem["B59"].ValueD;
            szem["C69"].ValueD = Math.Max(szem["C51"].ValueD - szem["C66"].ValueD, 0);
            szem["C70"].ValueD = Math.Max(szem["C66"].ValueD - szem["C51"].ValueD, 0);
        }
        #endregion
        #region M29M_02
        /// <summary>
        /// U
        /// </summary>
        /// <param name="szemely"></param>
        /// <param name="adat"></param>
        /// <param name="szem"></param>
        /// <param name="ceges"></param>
        private void Lap29M_02(SZEMELY szemely, SzemelySZJAAdat adat, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges)
        {
            // The section starts again on page 1 and sets its page number field, because further
            // pages are opened below as dependents are listed.
            szem.JogviszonySorszam = 1;
            MLapFejlec("02", szemely, szem);

            szem["lapszam_02"].ValueD = 1;
            // Each expected-children block is written only when its start date is present; the end
            // date and count are then copied as they are.
            if (adat.Varandos1TolDatum != null)
            {
                szem["varando1_datumtol"].Value = datumforma(adat.Varandos1TolDatum, false);
                szem["varando1_datumig"].Value = datumforma(adat.Varandos1IgDatum, false);
                szem["magzat1_db"].ValueD_Ures = adat.Varoandos1MagazatSzam;
            }
            if (adat.Varandos2TolDatum != null)
            {
                szem["varando2_datumtol"].Value = datumforma(adat.Varandos2TolDatum, false);
                szem["varando2_datumig"].Value = datumforma(adat.Varandos2IgDatum, false);
                szem["magzat2_db"].ValueD_Ures = adat.Varoandos2MagazatSzam;
            }

            // Each sharing block is written only when its tax id is non-empty. The two flags
            // become "X" only when true, and a missing month count becomes 0.
            if (adat.CsKedvMegoszt1Adoazon.Length > 0)
            {
                szem["jarkedv1_kozoserv"].Value = (adat.CsKedvMegoszt1Koz == true ? "X" : "");
                szem["jarkedv1_megosztas"].Value = (adat.CsKedvMegoszt1Megoszt == true ? "X" : "");
                szem["jarkedv1_adoazon"].Value = adat.CsKedvMegoszt1Adoazon;
                szem["jarkedv1_nev"].Value = adat.CsKedvMegoszt1Nev;
                szem["jarkedv1_honap"].ValueD = adat.CsKedvMegoszt1Honap ?? 0;
            }
            if (adat.CsKedvMegoszt2Adoazon.Length > 0)
            {
                szem["jarkedv2_kozoserv"].Value = (adat.CsKedvMegoszt2Koz == true ? "X" : "");
                szem["jarkedv2_megosztas"].Value = (adat.CsKedvMegoszt2Megoszt == true ? "X" : "");
                szem["jarkedv2_adoazon"].Value = adat.CsKedvMegoszt2Adoazon;
                szem["jarkedv2_nev"].Value = adat.CsKedvMegoszt2Nev;
                szem["jarkedv2_honap"].ValueD = adat.CsKedvMegoszt2Honap ?? 0;
            }

            //  EltartottCsalad
            int K = 0;
            // i is the current page of this section, and K is the dependent's slot (1 to 3) on
            // that page.
            int i = 1;
            foreach (ELTARTOTT e in szemely.ELTARTOTT)
            {
                // A dependent is skipped only when all twelve monthly codes equal 0. A null code
                // does not equal 0, so dependents with null codes are still listed.
                if ((e.CsaladiKedv01 == 0) && (e.CsaladiKedv02 == 0) && (e.CsaladiKedv03 == 0) && (e.CsaladiKedv04 == 0) && (e.CsaladiKedv05 == 0) && (e.CsaladiKedv06 == 0) &&
                     (e.CsaladiKedv07 == 0) && (e.CsaladiKedv08 == 0) && (e.CsaladiKedv09 == 0) && (e.CsaladiKedv10 == 0) && (e.CsaladiKedv11 == 0) && (e.CsaladiKedv12 == 0))
                    continue;
                K++;
                // A fourth listed dependent opens a new page: the page index is raised, the header
                // and page number are repeated, and the slot returns to 1. For example, seven
                // dependents fill slots 1–3, 1–3 and 1 on pages 1, 2 and 3.
                if (K == 4)
                {
                    i++;
                    szem.JogviszonySorszam = i;
                    MLapFejlec("02", szemely, szem);
                    szem["lapszam_02"].ValueD = i;
                    K = 1;
                }

                // Slot keys are "15" followed by the slot number, for example "151_adoazon" or
                // "153_ho_12".
                szem["15" + K.ToString() + "_adoazon"].Value = e.ADOAZON;
                szem["15" + K.ToString() + "_neve"].Value = Segedeszkoz.TeljesNevEltarott(e, Segedeszkoz.NevTipus.Mostani);
                if (e.SZULIDO != null)
                    szem["15" + K.ToString() + "_szulido"].Value = datumforma(e.SZULIDO, false);
                szem["15" + K.ToString() + "_szulhely"].Value = e.SZULHELY;
                szem["15" + K.ToString() + "_anyjaneve"].Value = Segedeszkoz.TeljesNevEltarott(e, Segedeszkoz.NevTipus.Anyja);
                szem["15" + K.ToString() + "_irszam"].Value = e.IRSZAM;
                szem["15" + K.ToString() + "_varos"].Value = e.HELYSEG;
                szem["15" + K.ToString() + "_kozternev"].Value = e.KOZTER;
                szem["15" + K.ToString() + "_kozterjelleg"].Value = e.KOZTJEL;
                szem["15" + K.ToString() + "_hsz"].Value = e.HAZSZAM;
                szem["15" + K.ToString() + "_ep"].Value = e.EPULET;
                szem["15" + K.ToString() + "_lh"].Value = e.LEPCSO;
                szem["15" + K.ToString() + "_em"].Value = e.EMELET;
                szem["15" + K.ToString() + "_ajto"].Value = e.AJTO;
                // Each monthly code is written as a number; a null code is written as 0.
                szem["15" + K.ToString() + "_ho_01"].ValueD = e.CsaladiKedv01 ?? 0;
                szem["15" + K.ToString() + "_ho_02"].ValueD = e.CsaladiKedv02 ?? 0;
                szem["15" + K.ToString() + "_ho_03"].ValueD = e.CsaladiKedv03 ?? 0;
                szem["15" + K.ToString() + "_ho_04"].ValueD = e.CsaladiKedv04 ?? 0;
                szem["15" + K.ToString() + "_ho_05"].ValueD = e.CsaladiKedv05 ?? 0;
                szem["15" + K.ToString() + "_ho_06"].ValueD = e.CsaladiKedv06 ?? 0;
                szem["15" + K.ToString() + "_ho_07"].ValueD = e.CsaladiKedv07 ?? 0;
                szem["15" + K.ToString() + "_ho_08"].ValueD = e.CsaladiKedv08 ?? 0;
                szem["15" + K.ToString() + "_ho_09"].ValueD = e.CsaladiKedv09 ?? 0;
                szem["15" + K.ToString() + "_ho_10"].ValueD = e.CsaladiKedv10 ?? 0;
                szem["15" + K.ToString() + "_ho_11"].ValueD = e.CsaladiKedv11 ?? 0;
                szem["15" + K.ToString() + "_ho_12"].ValueD = e.CsaladiKedv12 ?? 0;
            }
        }
        #endregion
        #region M29M_03
        /// <summary>
        /// U
        /// </summary>
        /// <param name="szemely"></param>
        /// <param name="adat"></param>
        /// <param name="szem"></param>
        /// <param name="ceges"></param>
        private void Lap29M_03(SZEMELY szemely, SzemelySZJAAdat adat, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges)
        {
            // The page index is reset to 1, because Lap29M_02 may have left it on a continuation
            // page.
            szem.JogviszonySorszam = 1;
            MLapFejlec("03", szemely, szem);
            szem["lapszam_03"].ValueD = 1;

            // The housing block is written only when LakasKedvAlap is nonzero. If either co-debtor
            // tax id is non-empty, both pairs are copied; otherwise only the "X" marker is set.
            if (adat.LakasKedvAlap != 0)
            {
                szem["lakas_kedv_nyil"].Value = (adat.LakasKedvNyilatkozat == true) ? "1" : "0"; 
                szem["lakas_kedv_telepules"].Value = adat.LakasKedvTelepules;
                szem["lakas_kedv_helyrajzsz"].Value = adat.LakasKedvHelyrajz;
                if ((adat.AdosTarst1Adoazon != "") || (adat.AdosTarst2Adoazon != ""))
                {
                    szem["lakas_kedv_adost1_adoazon"].Value = adat.AdosTarst1Adoazon;
                    szem["lakas_kedv_adost1_nev"].Value = adat.AdosTarst1Nev;
                    szem["lakas_kedv_adost2_adoazon"].Value = adat.AdosTarst2Adoazon;
                    szem["lakas_kedv_adost2_nev"].Value = adat.AdosTarst2Nev;
                }
                else
                {
                    szem["lakas_kedv_van_adostars"].Value = "X";
                }
                // The amounts written here are the same two thresholds that Lap29M_01_01_03's cap
                // calculation uses for the two declaration states: 4400000 with the declaration
                // and 3400000 without.
                if (adat.LakasKedvNyilatkozat == true)
                    szem["lakas_kedv_jov_korlat_osszeg"].ValueD = 4400000;
                else
                    szem["lakas_kedv_jov_korlat_osszeg"].ValueD = 3400000;
            }
            if (adat.M29_VanNyugmegsz == true)
            {
                szem["M29_nyugmegsz_kifizeztes"].ValueD_Ures = adat.M29_nyugmegsz_kifizeztes; 
                szem["M29_nyugmegsz_osszevont_adoalap_osszeg"].ValueD_Ures = adat.M29_nyugmegsz_osszevont_adoalap_osszeg; 
                szem["M29_nyugmegsz_PenzterNeve"].Value = adat.M29_nyugmegsz_PenzterNeve;
                szem["M29_nyugmegsz_PenztarAdoszam"].Value = adat.M29_nyugmegsz_PenztarAdoszam;
                szem["M29_nyugmegsz_PenztarSzmalaszam"].Value = adat.M29_nyugmegsz_PenztarSzmalaszam;
                szem["M29_nyugmegsz_nemTagja"].Value = adat.M29_nyugmegsz_nemTagja == true ? "X" : "";
            }
        }
        #endregion
        #region M29M_04
        /// <summary>
        /// U
        /// </summary>
        /// <param name="szemely"></param>
        /// <param name="adat"></param>
        /// <param name="szem"></param>
        /// <param name="ceges"></param>
        private void Lap29M_04(SZEMELY szemely, SzemelySZJAAdat adat, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges)
        {
            // The page index is reset to 1 for the same reason as in Lap29M_03.
            szem.JogviszonySorszam = 1;
            MLapFejlec("04", szemely, szem);

            if (adat.M29_VanOnk == true)
            {
                szem["M29_onk_befiz_20"].ValueD_Ures = adat.M29_onk_befiz_20;
                szem["M29_onk_egbizt_befiz_20"].ValueD_Ures = adat.M29_onk_egbizt_befiz_20;
                szem["M29_onk_egbizt_lekot_10"].ValueD_Ures = adat.M29_onk_egbizt_lekot_10;
                szem["M29_onk_egbizt_prev_10"].ValueD_Ures = adat.M29_onk_egbizt_prev_10;
                // The total is the sum of the four payments from the data row. For example, 100000
                // + 50000 + 20000 + 10000 gives 180000.
                szem["M29_onk_biztpenzt_egyut_osszeg"].ValueD_Ures = adat.M29_onk_befiz_20 + adat.M29_onk_egbizt_befiz_20 + adat.M29_onk_egbizt_lekot_10 + adat.M29_onk_egbizt_prev_10;
                szem["M29_onk_osszevont_adoalap_osszeg"].ValueD_Ures = adat.M29_onk_osszevont_adoalap_osszeg; 
                szem["M29_onk_penzterNeve"].Value = adat.M29_onk_penzterNeve;
                szem["M29_onk_penztarAdoszam"].Value = adat.M29_onk_penztarAdoszam;
                szem["M29_onk_penztarSzmalaszam"].Value = adat.M29_onk_penztarSzmalaszam;
                szem["M29_onk_nemTagja"].Value = adat.M29_onk_nemTagja == true ? "X" : "";
            }

            if (adat.M29_VanNyugbiztSzerz == true)
            {
                szem["M29_nyugszerz_befiz20"].ValueD_Ures = adat.M29_nyugszerz_befiz20; 
                szem["M29_nyugszerz_osszevont_adoalap"].ValueD_Ures = adat.M29_nyugszerz_osszevont_adoalap; 
                szem["M29_nyugszerz_penzterNeve"].Value = adat.M29_nyugszerz_penzterNeve;
                szem["M29_nyugszerz_penztarAdoszam"].Value = adat.M29_nyugszerz_penztarAdoszam;
                szem["M29_nyugszerz_penztarSzmalaszam"].Value = adat.M29_nyugszerz_penztarSzmalaszam; 
                szem["M29_nyugszerz_SzerzSzam"].Value = adat.M29_nyugszerz_SzerzSzam;
                szem["M29_nyugszerz_nemRendelkezik"].Value = adat.M29_nyugszerz_nemRendelkezik == true ? "X" : "";
            }
            // Adds the two base amounts read back from this dictionary, whether or not the blocks
            // above wrote them.
            szem["osszevont_adoalap_utan_utalando"].ValueD_Ures = szem["M29_onk_osszevont_adoalap_osszeg"].ValueD + szem["M29_nyugszerz_osszevont_adoalap"].ValueD;  
            //  Nyugdíj utalás kitöltése
            if (adat.M29_nyugszerz_adozoSzmalaszam != null)
            {
                // The first eight characters go into their own field when the account number has
                // at least eight.
                if (adat.M29_nyugszerz_adozoSzmalaszam.Length >= 8)
                    szem["adozo_szlszam_elso8"].Value = adat.M29_nyugszerz_adozoSzmalaszam.Left(8);
                // A length of 9 to 16 puts the rest after the first eight characters into the
                // second field. A length of exactly 24 puts the next 16 characters there. Other
                // lengths leave the second field unset.
                if (adat.M29_nyugszerz_adozoSzmalaszam.Length > 8 && adat.M29_nyugszerz_adozoSzmalaszam.Length <= 16)
                {
                    szem["adozo_szlaszam_masodik16"].Value = adat.M29_nyugszerz_adozoSzmalaszam.Substring(8);
                }
                else if (adat.M29_nyugszerz_adozoSzmalaszam.Length == 24)    //  A 16 karaktert át tudja írni a 24 karaktert pedig nem
                {
                    szem["adozo_szlaszam_masodik16"].Value = adat.M29_nyugszerz_adozoSzmalaszam.Substring(8, 16);
                }
            }

            szem["adozo_bank"].Value = adat.M29_nyugszerz_adozoBanknev;
            // When LEVVAN is true, the street parts come from the L-prefixed columns; HELYSEG
            // supplies the locality in both branches.
            if (szemely.LEVVAN == true)
            {
                szem["adozo_posta_irszam"].Value = szemely.LIRSZAM;
                szem["adozo_posta_helyseg"].Value = szemely.HELYSEG;
                // The address is assembled from parts: "/" goes before a non-empty building, a
                // space before a non-empty staircase, a space before the floor, and "/" between
                // floor and door when both exist. For example, "Fő" "utca" "1" with floor "2" and
                // door "3" gives "Fő utca 1 2/3".
                szem["adozo_posta_cimtobbi"].Value = szemely.LKOZTNEV + " " + szemely.LKOZTER + " " +
                                                            szemely.LHAZSZAM + (szemely.LEPULET == "" ? "" : "/") + szemely.LEPULET +
                                                            (szemely.LLEPCSO == "" ? "" : " ") + szemely.LLEPCSO +
                                                            (szemely.LEMELET == "" ? " " : " " + szemely.LEMELET) +
                                                            (((szemely.LEMELET != "") && (szemely.LAJTO != "")) ? "/" : "") +
                                                            ((szemely.LEMELET == "") && (szemely.LAJTO != "") ? " " : "") +
                                                            (szemely.LAJTO == "" ? "" : szemely.LAJTO);
            }
            else
            {
                szem["adozo_posta_irszam"].Value = szemely.IRSZAM;
                szem["adozo_posta_helyseg"].Value = szemely.HELYSEG;
                // The registered address is used with the same assembly rules as the mailing
                // branch above.
                szem["adozo_posta_cimtobbi"].Value = szemely.KOZTNEV + " " + szemely.KOZTER + " " +
                                                     szemely.HAZSZAM + (szemely.EPULET == "" ? "" : "/") + szemely.EPULET +
                                                     (szemely.LEPCSO == "" ? "" : " ") + szemely.LEPCSO +
                                                     (szemely.EMELET == "" ? " " : " " + szemely.EMELET) +
                                                     (((szemely.EMELET != "") && (szemely.AJTO != "")) ? "/" : "") +
                                                     ((szemely.EMELET == "") && (szemely.AJTO != "") ? " " : "") +
                                                     (szemely.AJTO == "" ? "" : szemely.AJTO);
            }
        }
        #endregion
        #region M29M_05
        /// <summary>
        /// U
        /// </summary>
        /// <param name="szemely"></param>
        /// <param name="adat"></param>
        /// <param name="szem"></param>
        /// <param name="ceges"></param>
        private void Lap29M_05(SZEMELY szemely, SzemelySZJAAdat adat, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges)
        {
            // This section is filled only for persons flagged M29_MgOstermelo; otherwise nothing
            // is written and the page index is left as it was.
            if (adat.M29_MgOstermelo == true)
            {
                szem.JogviszonySorszam = 1;
                MLapFejlec("05", szemely, szem);
                szem["05_ostig"].Value = adat.M29_mgost_Igsz;
                szem["05_csaladigazd"].Value = adat.M29_mgost_CsalGazdSzam;
                szem["M29_mgost_Bevetel"].ValueD_Ures = adat.M29_mgost_Bevetel;
                szem["M29_mgost_koltseg"].ValueD_Ures = adat.M29_mgost_koltseg; 
                szem["M29_mgost_tamogatasTerulet"].ValueD_Ures = adat.M29_mgost_tamogatasTerulet;
                szem["M29_mgost_tamogatasEgyeb"].ValueD_Ures = adat.M29_mgost_tamogatasEgyeb;
                szem["M29_mgost_jarulekalap"].ValueD_Ures = adat.M29_mgost_jarulekalap;
                szem["M29_mgost_atalanyadozas"].Value =  adat.M29_mgost_atalanyadozas == true ? "X" : "";
                szem["M29_mgost_15EHOAlap"].ValueD_Ures = adat.M29_mgost_15EHOAlap;
                // The amount is 15% of the base, computed as ×15/100. For example, a base of
                // 200000 gives 30000.
                szem["M29_mgost_15EHOOsszeg"].ValueD_Ures = (adat.M29_mgost_15EHOAlap) * 15 / 100;
                szem["M29_mgost_15EHOBefiz"].ValueD_Ures = adat.M29_mgost_15EHOBefiz;
                // Exactly one of these is positive when amount and payments differ. For example,
                // an amount of 30000 with 20000 paid gives 10000 to pay and 0 to refund.
                szem["M29_mgost_15EHOmegfizet"].ValueD = Math.Max(szem["M29_mgost_15EHOOsszeg"].ValueD - szem["M29_mgost_15EHOBefiz"].ValueD, 0);
                szem["M29_mgost_15EHOvisszjar"].ValueD = Math.Max(szem["M29_mgost_15EHOBefiz"].ValueD - szem["M29_mgost_15EHOOsszeg"].ValueD, 0);
            }
        }
        #endregion
        //-----------------------------------------------------
    }
}
