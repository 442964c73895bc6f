/*
 * Builds the personal "1453" tax form for a single SZEMELY by filling a NyomtatvanyElemDictionary
 * from the person's own data and from SZJAAdatlapAdat entries looked up by label. The constructor
 * first rewrites AkcioAzon values of several "1453" template rows in the database and saves them,
 * then creates the empty form containers. Letrehoz runs LetrehozSzemelyes, which adds a new
 * nyomtatvany to nyomtatvanyLista and fills its header. It then fills the main page, pages A, B,
 * C, 3 and 4 in that order, and pushes the dictionary into the form before the database is saved.
 * Every page method reads the szemely field and returns the current hibaLista count.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Reflection;
using ClassExtensions;
using System.Diagnostics.CodeAnalysis;
using log4net;
namespace Ber
{
    class Nyomtatvany53 : NyomtatvanyAlap
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        VALLAL vallalat;
        /// <summary>
        /// Person every page method reads; LetrehozSzemelyes has a parameter of the same name, but
        /// the page methods it calls use this field.
        /// </summary>
        SZEMELY szemely;

        public Nyomtatvany53(SZEMELY Szemely)
        {
            szemely = Szemely;
            vallalat = szemely.VALLAL;

            //kinyerem az aktuel nyomtatványt a DB-ből és paraméterezem
            {
                // The new AkcioAzon values set here and below (M30-167D,
                // elozoevlevont_osztalek_osszeg, M30-175D, M30-173D, M30-168D, M30-165D) are the
                // same keys LapC and Lap4 write. Each lookup takes only the first matching row,
                // and a missing row is skipped.
                var Ny = Adatbazis.DB.DbForintBer.Nyomtatvany.FirstOrDefault(n => n.Nyomtatvany1 == "1453" && n.Kod == "25624");
                if (Ny != null)
                {
                    Ny.AkcioAzon = "M30-167D";
                }

                Ny = Adatbazis.DB.DbForintBer.Nyomtatvany.FirstOrDefault(n => n.Nyomtatvany1 == "1453" && n.Kod == "27330");
                if (Ny != null)
                {
                    Ny.AkcioAzon = "elozoevlevont_osztalek_osszeg";
                }

                // These four lookups match on the current AkcioAzon rather than Kod, so once
                // renamed a row no longer matches; running the constructor again changes nothing.
                Ny = Adatbazis.DB.DbForintBer.Nyomtatvany.FirstOrDefault(n => n.Nyomtatvany1 == "1453" && n.AkcioAzon == "M30-175E");
                if (Ny != null)
                {
                    Ny.AkcioAzon = "M30-175D";
                }

                Ny = Adatbazis.DB.DbForintBer.Nyomtatvany.FirstOrDefault(n => n.Nyomtatvany1 == "1453" && n.AkcioAzon == "M30-173E");
                if (Ny != null)
                {
                    Ny.AkcioAzon = "M30-173D";
                }

                Ny = Adatbazis.DB.DbForintBer.Nyomtatvany.FirstOrDefault(n => n.Nyomtatvany1 == "1453" && n.AkcioAzon == "M30-168E");
                if (Ny != null)
                {
                    Ny.AkcioAzon = "M30-168D";
                }

                Ny = Adatbazis.DB.DbForintBer.Nyomtatvany.FirstOrDefault(n => n.Nyomtatvany1 == "1453" && n.AkcioAzon == "M30-165E");
                if (Ny != null)
                {
                    Ny.AkcioAzon = "M30-165D";
                }

                // Persists the renamed template rows before any form is built.
                Adatbazis.DB.SaveDB(false, false);
            }


            Nyomtatvanyok = new nyomtatvanyok();    // tulajdonképpen a szerializálhatóságot szolgálja
            // LetrehozSzemelyes appends one nyomtatvany per call to this list.
            nyomtatvanyLista = new List<nyomtatvany>();

        }


        /// <summary>
        /// Replaces the form header with a new one that carries the form id, the taxpayer's current
        /// full name and tax id, and the same name again as megjegyzes. The missing-identity
        /// message is added only when KellHiba is true, and LetrehozSzemelyes passes false.
        /// </summary>
        private void FejlecKitoltes(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "1453";

            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny.nyomtatvanyinformacio.adozo.adoazonosito = szemely.ADOAZON;
            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "")
            {
                if (KellHiba)
                {
                    hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
                }
            }
        }


        /// <summary>
        /// Builds the form, then saves with SaveDB(true, true); a return value of 0 means no error
        /// message was recorded.
        /// </summary>
        public override int Letrehoz()
        {
            LetrehozSzemelyes(szemely);
            Adatbazis.DB.SaveDB(true, true);
            return hibaLista.Count();
        }

        public int LetrehozSzemelyes(SZEMELY szemely)
        {
            nyomtatvany Ny = new nyomtatvany();
            nyomtatvanyLista.Add(Ny);

            FejlecKitoltes(Ny, false);

            // All page methods share this one dictionary; it starts at JogviszonySorszam 1, and
            // Lap3 changes that number page by page.
            NyomtatvanyElemDictionary Szem = new NyomtatvanyElemDictionary("1453", this) { JogviszonySorszam = 1 };

            Szem["maganszemelykent"].Value = "X";


            // The page methods only write into the dictionary; NyomtatvanybaFeltolt has to run
            // after all of them so it sees every value.
            LapFolap(Szem, Ny);

            LapA(Szem, Ny);
            LapB(Szem, Ny);
            LapC(Szem, Ny);
            Lap3(Szem, Ny);
            Lap4(Szem, Ny);

            // feltöltjük a nyomtatványt a kitöltött elemekből
            NyomtatvanybaFeltolt(ref Ny, ref Szem, szemely, false);

            return hibaLista.Count();
        }

        /// <summary>
        /// Fills the main page with the person's identity, address, contact details and either a
        /// bank account or a postal payment address.
        /// </summary>
        public int LapFolap(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["adoazonosito_jel"].Value = szemely.ADOAZON;
            szem["csaladi_titulus"].Value = szemely.TITULUS;
            szem["csaladi_vnev"].Value = szemely.VEZNEV;
            szem["csaladi_knev"].Value = szemely.UTONEV;
            if (szemely.NEME != null)
                szem["neme"].Value = (bool)szemely.NEME && szemely.NEME != null ? "1" : "2";
            szem["szuletesi_vnev"].Value = szemely.LVEZNEV;
            szem["szuletesi_knev"].Value = szemely.LUTONEV;
            szem["szuletesi_hely"].Value = szemely.SZULHELY;
            // A missing birth date is passed to datumforma as DateTime.MinValue.
            szem["szuletesi_ido"].Value = datumforma(szemely.SZULIDO ?? DateTime.MinValue, false);

            // Every "+36" is removed, so "+3612345678" becomes "12345678".
            szem["szemely_telefon"].Value = szemely.TELEFON.Replace("+36", "");
            szem["anyja_neve"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Anyja);
            szem["helyseg"].Value = szemely.HELYSEG;
            szem["irszam"].Value = szemely.IRSZAM;
            szem["utca"].Value = szemely.KOZTNEV;
            szem["kozterulet_jelleg"].Value = szemely.KOZTER;
            szem["hazszam"].Value = szemely.HAZSZAM;
            szem["epulet"].Value = szemely.EPULET;
            szem["lepcso"].Value = szemely.LEPCSO;
            szem["emelet"].Value = szemely.EMELET;
            szem["ajto"].Value = szemely.AJTO;
            szem["email"].Value = szemely.EMAIL;

            // An account longer than 8 characters is split after the 8th character, for example
            // "1234567887654321" gives "12345678" and "87654321", and banknev is set to one space.
            // Otherwise a payment address is built from the home address.
            if (szemely.BANKSZ.Length > 8)
            {
                szem["bankszamla1"].Value = szemely.BANKSZ.Left(8);
                szem["bankszamla2"].Value = szemely.BANKSZ.Substring(8);
                szem["banknev"].Value = " ";
            }
            else
            {
                szem["fiz_irszam"].Value = szemely.IRSZAM;
                szem["fiz_varos"].Value = szemely.HELYSEG;
                // KOZTNEV "Fő", KOZTER "utca", HAZSZAM "5", EMELET "2", AJTO "3" and an empty
                // EPULET and LEPCSO give "Fő utca 5 2/3". With an empty EMELET and AJTO "3" the
                // result is "Fő utca 5  3", with two spaces.
                szem["fiz_cim_tobbi"].Value = szemely.KOZTNEV + " "
                            + szemely.KOZTER
                            + " " + szemely.HAZSZAM
                            + (szemely.EPULET == "" ? "" : "/" + szemely.EPULET)
                            + (szemely.LEPCSO == "" ? "" : " " + szemely.LEPCSO)
                            + (szemely.EMELET == "" ? " " : " " + szemely.EMELET)
                            + (szemely.EMELET != "" && szemely.AJTO != "" ? "/" : "")
                            + (szemely.EMELET == "" && szemely.AJTO != "" ? " " : "")
                            + (szemely.AJTO == "" ? "" : szemely.AJTO);
            }

            szem["alarias_helyseg"].Value = szemely.HELYSEG;
            // The signing date is the current payroll date, not today's date.
            szem["alarias_datum"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum, false);

            return hibaLista.Count();
        }


        /// <summary>
        /// Page A form fields are named "M30-" + column + row, while the matching data labels are
        /// "row-column"; for example M30-B2 comes from label "2-B". A missing label gives 0.
        /// </summary>
        public int LapA(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            szem["A_adoazonosito"].Value = szemely.ADOAZON;

            szem["M30-D1"].ValueD_Ures = M30Mezo("1-D");

            szem["M30-B2"].ValueD_Ures = M30Mezo("2-B");
            szem["M30-C2"].ValueD_Ures = M30Mezo("2-C");
            szem["M30-D2"].ValueD_Ures = M30Mezo("2-D");

            szem["M30-B3"].ValueD_Ures = M30Mezo("3-B");
            szem["M30-C3"].ValueD_Ures = M30Mezo("3-C");
            szem["M30-D3"].ValueD_Ures = M30Mezo("3-D");

            szem["M30-D4"].ValueD_Ures = M30Mezo("4-D");

            szem["M30-D5"].ValueD_Ures = M30Mezo("5-D");

            szem["M30-B6"].ValueD_Ures = M30Mezo("6-B");
            szem["M30-C6"].ValueD_Ures = M30Mezo("6-C");
            szem["M30-D6"].ValueD_Ures = M30Mezo("6-D");

            szem["M30-B7"].ValueD_Ures = M30Mezo("7-B");
            szem["M30-C7"].ValueD_Ures = M30Mezo("7-C");
            szem["M30-D7"].ValueD_Ures = M30Mezo("7-D");

            // Box A7 is ticked only when at least one row 7 amount is non-zero and at least one
            // JOGVISZONY has the Kolteseghanyad10_1 cost declaration.
            if ((szem["M30-B7"].ValueD != 0 || szem["M30-C7"].ValueD != 0 || szem["M30-D7"].ValueD != 0)
                && szemely.JOGVISZONY.Any(j => j.KTGELSZ == Allando.KoltsegelszamoloasiNyilatkozat.Kolteseghanyad10_1))
            {
                szem["M30-A7"].Value = "X";
            }

            szem["M30-B13"].ValueD_Ures = M30Mezo("13-B");
            szem["M30-C13"].ValueD_Ures = M30Mezo("13-C");
            szem["M30-D13"].ValueD_Ures = M30Mezo("13-D");

            szem["M30-B15"].ValueD_Ures = M30Mezo("15-B");
            szem["M30-C15"].ValueD_Ures = M30Mezo("15-C");
            szem["M30-D15"].ValueD_Ures = M30Mezo("15-D");

            szem["M30-B16"].ValueD_Ures = M30Mezo("16-B");
            szem["M30-C16"].ValueD_Ures = M30Mezo("16-C");
            szem["M30-D16"].ValueD_Ures = M30Mezo("16-D");

            szem["M30-D17"].ValueD_Ures = M30Mezo("17-D");
            szem["M30-IV13C"].ValueD_Ures = M30Mezo("IV_13-C");
            // Reads back M30-IV13C set on the line above, so this order must stay; 1000 gives B21
            // = 6250.
            szem["M30-B21"].ValueD_Ures = szem["M30-IV13C"].ValueD * 6.25M;

            return hibaLista.Count();
        }

        /// <summary>
        /// Page B copies five labelled amounts, with 49-A taken from column A.
        /// </summary>
        public int LapB(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["B_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
                szem["B_adoazonosito"].Value = szemely.ADOAZON;

                szem["M30-43B"].ValueD_Ures = M30Mezo("43-B");

                szem["M30-48B"].ValueD_Ures = M30Mezo("48-B");
                szem["M30-49A"].ValueD_Ures = M30Mezo("49-A");
                szem["M30-49B"].ValueD_Ures = M30Mezo("49-B");
                szem["M30-50B"].ValueD_Ures = M30Mezo("50-B");

            return hibaLista.Count();
        }

        /// <summary>
        /// Page C takes 57-E under the key M30-57E_B; Lap4 writes the same label again as M30-57E.
        /// </summary>
        public int LapC(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["C_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            szem["C_adoazonosito"].Value = szemely.ADOAZON;

            szem["M30-55D"].ValueD_Ures = M30Mezo("55-D");
            szem["M30-57E_B"].ValueD_Ures = M30Mezo("57-E");

            // Adds EgyebOsztalekElolegAdoja over every SZAMFEJT of every JOGVISZONY whose
            // FoglalkozasJellege is Egyeb5; with no such records the result is 0.
            decimal res = szemely.JOGVISZONY.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5).SelectMany(j => j.SZAMFEJT).Sum(sz => (decimal?)sz.EgyebOsztalekElolegAdoja) ?? 0;
            szem["elozoevlevont_osztalek_osszeg"].ValueD_Ures = res;

            return hibaLista.Count();
        }

        public int Lap3(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            // Dependant pages are produced only when label 610-B holds a non-zero number; a
            // missing label also counts as 0 and skips the page.
            if (M30Mezo("610-B") == 0)
            {
                return hibaLista.Count();
            }

            //rendezés
            IEnumerator<ELTARTOTT> el = szemely.ELTARTOTT.OrderBy(el2 => el2.SZULIDO).GetEnumerator();

            //a sorszám mindig 3-mal osztva egyenlő az oldalszámmal
            for (int i = 1; i <= (szemely.ELTARTOTT.Count + 2) / 3; i++)
            {
                // Each page holds three dependants, so the page count is (count + 2) / 3 in
                // integer division: 7 dependants give 3 pages and 3 give 1. The enumerator, sorted
                // by birth date, is shared across pages, so page 2 starts at the 4th dependant.
                szem.JogviszonySorszam = i;

                szem["L3_lapszam"].ValueD = i;
                szem["L3_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
                szem["L3_adoazonosito"].Value = szemely.ADOAZON;

                // adatok kitöltése
                for (int j = 1; j <= 3; j++)
                {
                    //itt egyébként csak a szöveg típusú mezők kerülnek feltöltésre
                    if (!el.MoveNext())
                    {
                        // Stops once the dependants run out, so the unused slots on the last page
                        // stay unset.
                        break;
                    }

                    ELTARTOTT ELT = el.Current;

                    szem["elt_adoazonosito" + j].Value = ELT.ADOAZON;
                    szem["elt_teljes_nev" + j].Value = Segedeszkoz.TeljesNevEltarott(ELT, Segedeszkoz.NevTipus.Mostani);
                    // A missing birth date gives an empty string instead of a formatted date.
                    szem["elt_szuletesi_ido" + j].Value = ELT.SZULIDO == null ? "" : datumforma(ELT.SZULIDO.Value, false);
                    szem["elt_szuletesi_hely" + j].Value = ELT.SZULHELY;
                    szem["elt_anyja_neve" + j].Value = Segedeszkoz.TeljesNevEltarott(ELT, Segedeszkoz.NevTipus.Anyja);
                    szem["elt_lakcim_irszam" + j].Value = ELT.IRSZAM;
                    szem["elt_lakcim_telepules" + j].Value = ELT.HELYSEG;
                    szem["elt_lakcim_kozterulet_neve" + j].Value = ELT.KOZTER;
                    szem["elt_lakcim_kozterulet_jellege" + j].Value = ELT.KOZTJEL;
                    szem["elt_lakcim_hazszam" + j].Value = ELT.HAZSZAM;
                    szem["elt_lakcim_epulet" + j].Value = ELT.EPULET;
                    szem["elt_lakcim_lepcso" + j].Value = ELT.LEPCSO;
                    szem["elt_lakcim_emelet" + j].Value = ELT.EMELET;
                    szem["elt_lakcim_ajto" + j].Value = ELT.AJTO;

                    // The same ELTKOD is written into all twelve code fields of slot j.
                    szem["elt_eltartott_kod1_" + j].Value = ELT.ELTKOD;
                    szem["elt_eltartott_kod2_" + j].Value = ELT.ELTKOD;
                    szem["elt_eltartott_kod3_" + j].Value = ELT.ELTKOD;
                    szem["elt_eltartott_kod4_" + j].Value = ELT.ELTKOD;
                    szem["elt_eltartott_kod5_" + j].Value = ELT.ELTKOD;
                    szem["elt_eltartott_kod6_" + j].Value = ELT.ELTKOD;
                    szem["elt_eltartott_kod7_" + j].Value = ELT.ELTKOD;
                    szem["elt_eltartott_kod8_" + j].Value = ELT.ELTKOD;
                    szem["elt_eltartott_kod9_" + j].Value = ELT.ELTKOD;
                    szem["elt_eltartott_kod10_" + j].Value = ELT.ELTKOD;
                    szem["elt_eltartott_kod11_" + j].Value = ELT.ELTKOD;
                    szem["elt_eltartott_kod12_" + j].Value = ELT.ELTKOD;
                }
            }

            return hibaLista.Count();
        }

        /// <summary>
        /// Page 4 copies labelled amounts from columns C and D, plus the text in 175-A.
        /// </summary>
        public int Lap4(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["M30-165C"].ValueD_Ures = M30Mezo("165-C");
            szem["M30-165D"].ValueD_Ures = M30Mezo("165-D");

            szem["M30-167C"].ValueD_Ures = M30Mezo("167-C");
            szem["M30-167D"].ValueD_Ures = M30Mezo("167-D");

            szem["M30-168C"].ValueD_Ures = M30Mezo("168-C");
            szem["M30-168D"].ValueD_Ures = M30Mezo("168-D");

            szem["M30-173C"].ValueD_Ures = M30Mezo("173-C");
            szem["M30-173D"].ValueD_Ures = M30Mezo("173-D");

            szem["M30-175A"].Value = M30MezoSzoveg("175-A");
            szem["M30-175C"].ValueD_Ures = M30Mezo("175-C");
            szem["M30-175D"].ValueD_Ures = M30Mezo("175-D");

            szem["M30-176C"].ValueD_Ures = M30Mezo("176-C");

            szem["M30-57E"].ValueD_Ures = M30Mezo("57-E");

            //Ha a lapon nincs semmi kitöltendő adat,
            //akkor a lap név és adóazonosító mezői sem kerülnek kitöltésre.
            decimal ell = szem["M30-165C"].ValueD
                        + szem["M30-165D"].ValueD
                        + szem["M30-167C"].ValueD
                        + szem["M30-167D"].ValueD
                        + szem["M30-168C"].ValueD
                        + szem["M30-168D"].ValueD
                        + szem["M30-173C"].ValueD
                        + szem["M30-173D"].ValueD
                        + szem["M30-175A"].ValueD
                        + szem["M30-175C"].ValueD
                        + szem["M30-175D"].ValueD
                        + szem["M30-176C"].ValueD
                        + szem["M30-57E"].ValueD;

            // The name and tax id go on the page only when the sum of its values is non-zero, for
            // example when any amount is non-zero and the others add nothing that cancels it.
            if (ell != 0)
            {
                szem["L4_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
                szem["L4_adoazonosito"].Value = szemely.ADOAZON;
            }

            return hibaLista.Count();
        }


        /// <summary>
        /// Returns SzamErtek of the first entry whose Cimke matches exactly; a missing entry or a
        /// null SzamErtek gives 0. With duplicate labels, the first one wins.
        /// </summary>
        private decimal M30Mezo(string mezoNev)
        {
            var adat = szemely.SZJAAdatlapAdat.FirstOrDefault(m => m.Cimke == mezoNev);
            if (adat != null)
                if (adat.SzamErtek != null)
                    return adat.SzamErtek ?? 0;
            return 0;
        }

        /// <summary>
        /// Returns StringErtek of the first entry with a matching label, which may itself be null;
        /// a missing entry gives "".
        /// </summary>
        private string M30MezoSzoveg(string mezoNev)
        {
            var adat = szemely.SZJAAdatlapAdat.FirstOrDefault(m => m.Cimke == mezoNev);
            if (adat != null)
                return adat.StringErtek;
            return "";
        }
    }
}
