/*
 * Fills named fields of form element dictionaries from payroll records, company and person data,
 * and imported primary-producer records. Szamfejtesek and JogviszonyokNyomtatvanyon pick a month's
 * payroll records using the same exclusion rules. Lap08M_13 writes simplified-employment rows,
 * sixteen per sheet, and uses a counter the caller owns. MLapFejlec and ALapFejlec fill tax-id and
 * name header fields, keyed by a sheet suffix. The producer import path creates one form per
 * producer, fills its front sheet and sheet 06, then uploads it. The methods read instance state
 * such as vallalat, aktualisSzemely, hibaLista, Tipus, TJeloles and Honap.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;
using ClassExtensions;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Logger named after the declaring class, resolved once through reflection.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// Writes one row of sheet 13 for a simplified-employment payroll record. The caller passes
        /// egyszerusitettJogviszonySzam by ref and must keep it across calls for the same person,
        /// since it picks both the sheet and the row within it.
        /// </summary>
        private void Lap08M_13(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, ref int egyszerusitettJogviszonySzam)
        {
            // Other employment kinds return here before the counter is touched, so they take no
            // row.
            if (sz.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return;
            
            // Sixteen rows fit on one sheet; for example, counter 17 gives sheet 2, row index 1
            // and field suffix "_01".
            int ivLapSzam = egyszerusitettJogviszonySzam / 16 + 1;
            int lapIndex = egyszerusitettJogviszonySzam % 16;
            // The "D2" format pads the row index to two digits, so field names run from "_00" to
            // "_15".
            string s = "_" + lapIndex.ToString("D2");

            szem.JogviszonySorszam = ivLapSzam;
            

            // Only the first row of each sheet fills the sheet-level header fields.
            if (lapIndex == 0)
            {
                MLapFejlec("13", sz, szem);

                // A null minimum pension code is written as "0".
                szem["nyugdijkod13"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito13"].Value = "60";
                szem["jogviszony_tol_rovid_fejlec13"].Value = "000000";
                szem["jogviszony_sorszam13"].Value = "000";
                // Only an explicit true gives "X"; false or null leaves the field empty.
                szem["cegyszfog_masik_allamban_biztositott"].Value = sz.MasikTagallambanBiztositott == true ? "X" : "";

            }

            // Employment modes other than these four leave the row's type field unset.
            if (sz.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6)
                szem["egyszfog_jellege"+s].Value = "06";
            else if (sz.FOGMOD == Allando.FoglalkoztatasModja.MezogazdIdeny7)
                szem["egyszfog_jellege" + s].Value = "03";
            else if (sz.FOGMOD == Allando.FoglalkoztatasModja.TurisztIdeny8)
                szem["egyszfog_jellege" + s].Value = "05";
            else if (sz.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
                szem["egyszfog_jellege" + s].Value = "07";
            

            szem["egyszfog_tol" + s].Value = datumforma(sz.SzamfejtesKezdet,true);
            szem["egyszfog_ig" + s].Value = datumforma(sz.SzamfejtesVeg, true);
            // Worked days are rounded by Kerekit before they are stored.
            szem["egyszfog_napok" + s].ValueD = sz.LedolgozottNapokSzama.Kerekit();
            // The row's net amount is the sum of total wage, sick-leave correction, sick-pay,
            // other-benefit tax base and non-regular income, rounded once after adding.
            szem["egyszfog_netto_osszeg" + s].ValueD = (sz.OsszesBer + sz.BetegszabadsagKorrekcioPenz +
                                                     sz.BetegSzabEllatasDija + sz.EgyebJuttatasokDijaAdoAlap +
                                                     sz.NemRendszeresJovedelemDija).Kerekit();
            szem["egyszfog_kozteher_osszeg"+s].ValueD = sz.EgyszerusitettKozteher.Kerekit();
            // The totals use += so they build up across calls; the same rounded figures as the row
            // fields go in, so the totals match the sum of the rows.
            szem["egyszfog_netto_osszeg_osszesen"].ValueD += (sz.OsszesBer + sz.BetegszabadsagKorrekcioPenz +
                                                     sz.BetegSzabEllatasDija + sz.EgyebJuttatasokDijaAdoAlap +
                                                     sz.NemRendszeresJovedelemDija).Kerekit();
            szem["egyszfog_kozteher_osszeg_osszesen"].ValueD += sz.EgyszerusitettKozteher.Kerekit();

            // The counter moves on only after a row has been written.
            egyszerusitettJogviszonySzam++;
        }

        /// <summary>
        /// Fills a person sheet's header, whose fields end in "_" plus lapSzam. aktualisSzemely
        /// must already hold the person being written.
        /// </summary>
        private void MLapFejlec(string lapSzam, SZAMFEJT sz, NyomtatvanyElemDictionary szem)
        {
            szem["adozo_adoszam_" + lapSzam].Value = vallalat.ADOSZAM;
            szem["adozo_adoazonosito_jel_" + lapSzam].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            szem["adoazonosito_jel_" + lapSzam].Value = aktualisSzemely.ADOAZON;
            szem["csaladi_titulus_" + lapSzam].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev_" + lapSzam].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev_" + lapSzam].Value = aktualisSzemely.UTONEV;
            
        }

        /// <summary>
        /// Fills a company sheet's tax number and tax id. The company name is written only when
        /// NEvIsKell is true.
        /// </summary>
        private void ALapFejlec(string lapSzam, NyomtatvanyElemDictionary ceges,bool NEvIsKell = false)
        {
            ceges["adoszam_" + lapSzam].Value = vallalat.ADOSZAM;
            ceges["adoazonosito_jel_" + lapSzam].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);

            if (NEvIsKell)
                ceges["nev_" + lapSzam].Value = vallalat.VNEV;
        }

        /// <summary>
        /// Builds the payroll records for month honap. When szemely is given, only that person's
        /// employment records are used and szemelyek is not read. The query is lazy, so the filters
        /// run when the caller enumerates it.
        /// </summary>
        private IEnumerable<SZAMFEJT> Szamfejtesek(List<SZEMELY> szemelyek, int honap, SZEMELY szemely = null)
        {
            IEnumerable<SZAMFEJT> szamfejtesek = null;

            IEnumerable<JOGVISZONY> jogviszonyok = null;
            
            if (szemely != null)
                jogviszonyok = szemely.JOGVISZONY;
            else
                jogviszonyok = szemelyek.SelectMany(s => s.JOGVISZONY);
		
            // Keeps employment records of these seven kinds only.
            jogviszonyok = jogviszonyok.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 ||
                                                    j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2 ||
                                                    j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 ||
                                                    j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 ||
                                                    j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5 ||
                                                    j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Bedolgozo7 ||
                                                    j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
                
            if (jogviszonyok != null)
            {
                // Drops records of KATA-paying individual entrepreneurs and any record flagged
                // KATA or HOKOZI.
                var tsz = jogviszonyok.SelectMany(j => j.SZAMFEJT)
                      .Where(j => !(j.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.KATA4 &&
                            j.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2) && !j.KATA && !j.HOKOZI);

                // Drops sole-trader and primary-producer company records whose employment kind is
                // primary producer or entrepreneur.
                tsz = tsz.Where(j => !(j.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2 && j.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1));
                tsz = tsz.Where(j => !(j.VallalatTipus == Allando.VallalkozasTipusa.Ostermelo3 && j.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1));
                
                // Drops apprentice records that are marked not insured and have a zero SZJA base.
                tsz = tsz.Where(sz => !(sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 &&
                                        sz.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3 &&
                                        sz.SZJAAlap == 0));

                if (tsz != null)
                {
                    // Keeps current records for the month and sorts them by person id, so each
                    // person's records come out next to each other.
                    szamfejtesek = tsz.Where(s => (s.IDOSZAK == honap && s.AKTUALIS && !s.HOKOZI))
                        .OrderBy(s => s.JOGVISZONY.SZEMELYAZ);
                }
            }

            return szamfejtesek;
        }

        /// <summary>
        /// Same exclusions as Szamfejtesek, but starting from the database's current payroll
        /// records for one month. The employment-kind filter and the HOKOZI check are not applied.
        /// A relationship appears once for each matching payroll record.
        /// </summary>
        public static IEnumerable<JOGVISZONY> JogviszonyokNyomtatvanyon(int honap)
        {
            // The month is passed as both the start and the end of the period, cast to short.
            var szamfejtesek = Adatbazis.DB.AktualisSzamfejtesek((short)honap, (short)honap);

            // KATA != true also keeps records whose flag is null.
            szamfejtesek = szamfejtesek.Where(j => !(j.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.KATA4 &&
                            j.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2) && j.KATA != true);

            szamfejtesek = szamfejtesek.Where(j => !(j.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2 && j.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1));
            szamfejtesek = szamfejtesek.Where(j => !(j.VallalatTipus == Allando.VallalkozasTipusa.Ostermelo3 && j.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1));   
         
            szamfejtesek = szamfejtesek.Where(sz => !(sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 &&
                                                    sz.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3 &&
                                                    sz.SZJAAlap == 0));
           
            return szamfejtesek.Select(sz => sz.JOGVISZONY);
        }

        /// <summary>
        /// Turns a stored cost-accounting statement code into what a given form row shows. For
        /// example, BizNelkulA4 gives "1" on row 5 and "2" on any other row. An unmatched code
        /// gives an empty string.
        /// </summary>
        private string KoltsegelszNyilatkozatKod(string AdatbazisKod, int sor)
        {
            string nyKod = "";
            // No statement and itemized statement (Teteles3) both leave row 5 empty and keep the
            // stored code elsewhere.
            if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0)
            {
                if (sor == 5)
                    nyKod = "";
                else
                    nyKod = AdatbazisKod;
            }
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.Kolteseghanyad10_1)
            {
                // The cost-ratio code appears only on row 9.
                if(sor == 9)
                    nyKod = AdatbazisKod;
                else
                    nyKod = "";
            }
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizonylatNelkul2)
            {
                // Without-receipt code 2 is written as "3" on row 5.
                if (sor == 5)
                    nyKod = "3";
                else
                    nyKod = AdatbazisKod;
            }
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.Teteles3)
            {
                if (sor == 5)
                    nyKod = "";
                else
                    nyKod = AdatbazisKod;
            }
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizNelkulA4)
            {
                if (sor == 5)
                    nyKod = "1";
                else
                    nyKod = "2";
            }
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizNelkulB5)
            {
                // BizNelkulB5 gives "2" on every row.
                nyKod = "2";
            }
            return nyKod;
        }

        /// <summary>
        /// Gives the short start date of an employment for the sheet header by applying Right(6) to
        /// the formatted date.
        /// </summary>
        private string JogviszonyTolRovidFejelc(SZAMFEJT sz)
        {
            string rovid = "";

            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                // For the Egyeb5 kind, only RendszeresJovedelem == true uses the entry date; false
                // or null uses the payroll period start.
                if (sz.JOGVISZONY.RendszeresJovedelem == true)
                    rovid = datumforma(sz.Belepes, false).Right(6);
                else
                    rovid = datumforma(sz.SzamfejtesKezdet, false).Right(6);
            }
            else
            {
                rovid = datumforma(sz.Belepes, false).Right(6);
            }

            return rovid;
        }
        

        /// <summary>
        /// Imports primary producers and gives each one its own form, which is added to
        /// nyomtatvanyLista. Atvesz receives hibaLista by ref, so import errors are added to the
        /// shared list.
        /// </summary>
        public void MgOstermelokEgyebJogviszonyainakAtvetele(NyomtatvanyElemDictionary ceges)
        {            
            MgOStermelokAtvetele atv = new MgOStermelokAtvetele();
            var ostermelok = atv.Atvesz(ref hibaLista, MgOstermelokDOSAtvetel);
            
            foreach (var o in ostermelok)
            {
                // Counts each imported producer as one private person on the company sheet.
                ceges["maganszemelyek_szama"].ValueD++;

                nyomtatvany ny08M = new nyomtatvany();
                // The form is added to the list before it is filled, so the list already holds
                // this form when the fields are written.
                nyomtatvanyLista.Add(ny08M);
                FejlecKitoltes08M(ny08M, false, o.CsaladiVezetekNev, o.CsaladiUtoNev, o.Adoazonosito);
                // Each producer gets a fresh "1408M" element dictionary, so no field values carry
                // over between producers.
                NyomtatvanyElemDictionary szem14 = new NyomtatvanyElemDictionary("1408M", this);
                MgOStermeloAtvetelMElolap(o, szem14, 1, ny08M);


                // When TJeloles is set, sheet 06 is skipped.
                if (TJeloles == false)
                    MgOStermeloAtvetelM_06(o, szem14, ceges, 1);
                
                // Moves the filled dictionary into the form; this must come after all field
                // writes.
                NyomtatvanybaFeltolt(ref ny08M, ref szem14);
            }
        }

        /// <summary>
        /// Fills the front sheet for one imported producer and returns the current length of
        /// hibaLista.
        /// </summary>
        public int MgOStermeloAtvetelMElolap(MgOStermelokAtvetele.Ostermelo ostermelo, NyomtatvanyElemDictionary szem, int jogviszonySzama, nyomtatvany ny08M)
        {
            szem.JogviszonySorszam = 1;

            szem["kezdo_datum"].Value = datumforma(KezdoDatum, false);
            szem["veg_datum"].Value = datumforma(VegDatum, false);

            szem["adoszam"].Value = vallalat.ADOSZAM;

            // When a main employment record exists for the company, the filer's personal id and
            // name are written; otherwise the company name is written.
            JOGVISZONY jogviszony = Segedeszkoz.EgyeniCegFoJogviszony(vallalat, 0);
            if (jogviszony != null)
            {
                szem["adozo_adoazonosito_jel"].Value = jogviszony.SZEMELY.ADOAZON;
                szem["adozo_csaladi_titulus"].Value = jogviszony.SZEMELY.TITULUS;
                szem["adozo_csaladi_vnev"].Value = jogviszony.SZEMELY.VEZNEV;
                szem["adozo_csaladi_knev"].Value = jogviszony.SZEMELY.UTONEV;
            }
            else
            {
                szem["vallalat_nev"].Value = vallalat.VNEV;
            }

            szem["szemely_adoazon_jel"].Value = ostermelo.Adoazonosito;
            szem["mg_adoszama"].Value = ostermelo.Adoszam;
            szem["ostermelo_igszam"].Value = ostermelo.OstermeloIgazolvanySzam;
            szem["csaladi_gazd_nyszam"].Value = ostermelo.CsaladiGazdNyilvSzama;
            // Only Neme == true gives "1"; false or null gives "2".
            szem["neme"].Value = ostermelo.Neme == true ? "1" : "2";
            // Citizenship is always written as "HU".
            szem["allampolgarsag"].Value = "HU";

            szem["csaladi_titulus"].Value = "";
            szem["csaladi_vnev"].Value = ostermelo.CsaladiVezetekNev;
            szem["csaladi_knev"].Value = ostermelo.CsaladiUtoNev;
            szem["szuletesi_vnev"].Value = ostermelo.SzuletesiVezetekNev;
            szem["szuletesi_knev"].Value = ostermelo.SzuletesiUtoNev;
            szem["anyja_szuletesi_vnev"].Value = ostermelo.AnyjaVezetekNev;
            szem["anyja_szuletesi_knev"].Value = ostermelo.AnyjaUtoNev;
            szem["szuletesi_hely"].Value = ostermelo.SzuletesiHely;


            // A missing birth date leaves the field unset.
            if (ostermelo.SzuletesiIdo != null)
                szem["szuletesi_ido"].Value = datumforma(ostermelo.SzuletesiIdo.Value, false);

            // Both correction types write "H"; self-revision alone writes nothing here.
            if (Tipus == NyomtatvanyAlap.BevallasTipus.helyesbites)
            {
                szem["jelolje_helyesbites"].Value = "H";

                // A pure correction with TJeloles returns at this point, so the January flag below
                // is not written.
                if (TJeloles)
                {
                    szem["TJeloles"].Value = "T";
                    return hibaLista.Count;
                }
            }
            else
            if (Tipus == NyomtatvanyAlap.BevallasTipus.onellenorzes)
            {

            }
            else
            if (Tipus == NyomtatvanyAlap.BevallasTipus.helyesbitesESOnellenorzes)
            {
                szem["jelolje_helyesbites"].Value = "H";
            }

            // Only month 1 writes "N" to the private-person statement field.
            if (Honap == 1)
                szem["magansz_nyilatkozat"].Value = "N";

            return hibaLista.Count;
        }

        /// <summary>
        /// Fills sheet 06 for a producer: the header fields with suffix "_06", then the paid-out
        /// amount.
        /// </summary>
        private void MgOStermeloAtvetelM_06(MgOStermelokAtvetele.Ostermelo ostermelo, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            szem.JogviszonySorszam = 1;

            szem["adozo_adoszam_06"].Value = vallalat.ADOSZAM;
            szem["adozo_adoazonosito_jel_06"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            szem["adoazonosito_jel_06"].Value = ostermelo.Adoazonosito;
            szem["csaladi_titulus_06"].Value = "";
            szem["csaladi_vnev_06"].Value = ostermelo.CsaladiVezetekNev;
            szem["csaladi_knev_06"].Value = ostermelo.CsaladiUtoNev;

            // The amount is stored through ValueD_Ures and read back through ValueD; a nonzero
            // value sets the reason code for the withheld tax advance to "1".
            szem["ostermeloi_tev_kif_osszeg"].ValueD_Ures = ostermelo.Osszeg;
            if (szem["ostermeloi_tev_kif_osszeg"].ValueD != 0)
                szem["ostermelo_adoeloleg_levon_elmarad_ok"].Value = "1";
        }
    }
}
