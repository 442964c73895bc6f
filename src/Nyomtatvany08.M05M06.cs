using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using ClassExtensions;
using System.Data.Entity;
using System.Data.Common;


namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Adds one run's social contribution tax and separately taxed income to sheet 05. Each
        /// income line's tax is added only for the line given by the run's first SZEJUT item.
        /// </summary>
        void Lap08M_05(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, bool UtolsoSzamfejtesJogviszonyhoz)
        {
            // Runs with employment type EgyszerusitettFoglalkoztats6 return before the header is
            // written, so they leave sheet 05 untouched.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;

            // The sequence number is set to 1 whatever jogviszonySzama holds.
            szem.JogviszonySorszam = 1;
            MLapFejlec("05", sz, szem);


            // The social contribution tax base and amount are added only when the run used no
            // social contribution tax allowance.
            if (!Szamfejtes.VaneIgenybevettSzochoKedv(sz))
            {
                szem["szocho_adoalap"].ValueD_Ures += sz.SzocHoAdoAlap.Kerekit();
                szem["szocho_osszeg"].ValueD_Ures += sz.SzocHoOsszeg.Kerekit();
            }
            // For each sheet line, the amount and base prefer the manual value per item. For
            // example, two line-168 items with OSSZEG 500, and OSSZEG 400 with KeziOsszeg 300,
            // give Osszeg 800. Items with a null or empty line are dropped.
            var Pobj = (from g in sz.SZEJUT
                                                                group g by new { g.AdatlapSor } into grouping
                                                                select new {
                                                                    grouping.Key.AdatlapSor,

                                                                    Osszeg = grouping.Sum(g => g.KeziOsszeg ?? g.OSSZEG),
                                                                    Adoalap = grouping.Sum(g => g.KeziAdoAlap ?? g.AdoAlap),
                                                                    SZJA = grouping.Sum(g => g.SZJAMerteke) ?? 0
                                                                }).Where(g => g.AdatlapSor != "" && g.AdatlapSor != null).ToList();

            // The run's separate tax is worked out from its first item alone, so it goes to that
            // item's line only.
            string adoSor = sz.SZEJUT.Select(e => e.AdatlapSor).FirstOrDefault();
            szem["osztalek_brutto_osszeg"].ValueD_Ures += Pobj.Where(e => e.AdatlapSor == "167").Sum(e => e.Osszeg).Kerekit();
            // The tax lines are written only when the gross amount on the sheet is non-zero and
            // this payroll run's tax belongs to line 167. A zero gross from an earlier run
            // therefore adds no tax.
            if (szem["osztalek_brutto_osszeg"].ValueD != 0)
            {
                if (adoSor == "167")
                {
                    szem["osztalek_SZJA"].ValueD +=
                        (sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg).Kerekit();
                    // Withheld tax is the separate tax less the other dividend advance tax, unless
                    // SZJALenemvonhato is set. With 150 and 50 this adds 100 when the flag is
                    // false and 150 when it is true.
                    szem["osztalek_elolegkent_levont_SZJA"].ValueD +=
                        (sz.NemOsszevonandoSZJA_).Kerekit()
                        - (!sz.SZJALenemvonhato ? sz.EgyebOsztalekElolegAdoja.Kerekit() : 0);
                }
            }
            //A Pobj alapján ne adatlapsorra pl. 168-ra szűrjön, mert a 168 akár többször is szerepelhet!
            szem["privatizacio_brutto_osszeg"].ValueD_Ures += Pobj.Where(e => e.AdatlapSor == "168").Sum(e => e.Osszeg).Kerekit();

            if (szem["privatizacio_brutto_osszeg"].ValueD != 0)
            {
                if (adoSor == "168")
                {
                    szem["privatizacio_ado_alapja"].ValueD += Pobj.Where(e => e.AdatlapSor == "168").Sum(e => e.Adoalap).Kerekit();
                    // Tax includes the non-deductible part while withheld tax does not. With
                    // NemOsszevonandoSZJA_ 150 and SZJALenemvonhatoOsszeg 20, tax grows by 170 and
                    // withheld tax by 150.
                    szem["privatizacio_ado"].ValueD += (sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg).Kerekit();
                    szem["privatizacio_levont_ado"].ValueD += (sz.NemOsszevonandoSZJA_).Kerekit();
                }
            }
            szem["vallakozasbol_kivont_brutto_osszeg"].ValueD_Ures += Pobj.Where(e => e.AdatlapSor == "173").Sum(e => e.Osszeg).Kerekit();
            if (szem["vallakozasbol_kivont_brutto_osszeg"].ValueD != 0)
            {
                if (adoSor == "173")
                {
                    szem["vallakozasbol_kivont_ado"].ValueD += (sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg).Kerekit();
                    szem["vallakozasbol_kivont_levont_ado"].ValueD += (sz.NemOsszevonandoSZJA_).Kerekit();
                }
            }
            szem["arfolyam_nyer_brutto_osszeg"].ValueD_Ures += Pobj.Where(e => e.AdatlapSor == "165").Sum(e => e.Osszeg).Kerekit();
            if (szem["arfolyam_nyer_brutto_osszeg"].ValueD != 0)
            {
                if (adoSor == "165")
                {
                    szem["arfolyam_nyer_ado_alapja"].ValueD += Pobj.Where(e => e.AdatlapSor == "165").Sum(e => e.Adoalap).Kerekit();
                    szem["arfolyam_nyer_ado"].ValueD += (sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg).Kerekit();
                    szem["arfolyam_nyer__levont_ado"].ValueD += (sz.NemOsszevonandoSZJA_).Kerekit();
                }
            }
            // The totals are assigned, not added, from the accumulated line values, so they
            // reflect every run processed before this final one.
            if (UtolsoSzamfejtesJogviszonyhoz)
            {
                szem["kulon_adozo_osszeg_osszesen"].ValueD_Ures
                    = szem["osztalek_brutto_osszeg"].ValueD
                    + szem["privatizacio_brutto_osszeg"].ValueD
                    + szem["vallakozasbol_kivont_brutto_osszeg"].ValueD
                    + szem["arfolyam_nyer_brutto_osszeg"].ValueD;
                // When the four gross amounts sum to zero, the tax, base and withheld totals are
                // not written.
                if (szem["kulon_adozo_osszeg_osszesen"].ValueD != 0)
                {
                    szem["kulon_adozo_ado_osszesen"].ValueD
                        = szem["osztalek_SZJA"].ValueD
                        + szem["privatizacio_ado"].ValueD
                        + szem["vallakozasbol_kivont_ado"].ValueD
                        + szem["arfolyam_nyer_ado"].ValueD;
                    // Only the privatisation and price gain lines carry a tax base, so the base
                    // total is written only when one of them has a gross amount.
                    if (szem["privatizacio_brutto_osszeg"].ValueD != 0
                        || szem["arfolyam_nyer_brutto_osszeg"].ValueD != 0)
                    {
                        szem["kulon_adozo_alap_osszesen"].ValueD
                            = szem["privatizacio_ado_alapja"].ValueD
                            + szem["arfolyam_nyer_ado_alapja"].ValueD;
                    }
                    szem["kulon_adozo_levont_osszeg_osszesen"].ValueD
                        = szem["osztalek_elolegkent_levont_SZJA"].ValueD
                        + szem["privatizacio_levont_ado"].ValueD
                        + szem["vallakozasbol_kivont_levont_ado"].ValueD
                        + szem["arfolyam_nyer__levont_ado"].ValueD;
                }
            }
        }
        /// <summary>
        /// Adds one run's insurer data, farmer and abroad amounts, termination date, EHO and
        /// dividend advance figures to sheet 06.
        /// </summary>
        void Lap08M_06(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {

            // As on sheet 05, type EgyszerusitettFoglalkoztats6 runs return before any header or
            // values are written.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;

            szem.JogviszonySorszam = 1;
            MLapFejlec("06", sz, szem);

            // Only the first item that names an insurer is used, and the insurer fields are filled
            // only when that item's Biztosito1 entity is also present.
            SZEJUT biztosito = sz.SZEJUT.FirstOrDefault(ej => ej.Biztosito != null);
            if (biztosito != null && biztosito.Biztosito1 != null)
            {
                // These fields are assigned, not added, so a later run with an insurer item
                // overwrites the values from an earlier run.
                szem["biztosito_adomentes_osszeg"].ValueD = (biztosito.KeziOsszeg ?? biztosito.OSSZEG);
                szem["biztosito_nev"].Value = biztosito.Biztosito1.Nev;
                szem["biztosito_irszam"].Value = biztosito.Biztosito1.IRSZAM;
                szem["biztosito_helyseg"].Value = biztosito.Biztosito1.HELYSEG;
                szem["biztosito_koztjelleg"].Value = biztosito.Biztosito1.KOZTER;
                szem["biztosito_koztnev"].Value = biztosito.Biztosito1.KOZTNEV;
                szem["biztosito_hazszam"].Value = biztosito.Biztosito1.HAZSZAM;
                szem["biztosito_epulet"].Value = biztosito.Biztosito1.EPULET;
                szem["biztosito_lepcsohaz"].Value = biztosito.Biztosito1.LEPCSO;
                szem["biztosito_emelet"].Value = biztosito.Biztosito1.EMELET;
                szem["biztosito_ajto"].Value = biztosito.Biztosito1.AJTO;
            }


            // The small farmer amount is accumulated across payroll runs. Any non-zero amount sets
            // reason code 1 for the missing advance deduction.
            szem["ostermeloi_tev_kif_osszeg"].ValueD_Ures += sz.SZEJUT.Where(ej => ej.OstermeloiTevekenysegre).Sum(ej => ej.KeziOsszeg ?? ej.OSSZEG);
            if (szem["ostermeloi_tev_kif_osszeg"].ValueD != 0)
            {
                szem["ostermelo_adoeloleg_levon_elmarad_ok"].Value = "1";
            }
            //véglegesen megszűnt a jogviszony: MM_TIP=02
            if ((sz.Kilepes != null) && sz.Kilepes.In(sz.SzamfejtesKezdet, sz.SzamfejtesVeg))
            {
                // The termination date is written only when Kilepes falls within the run's
                // SzamfejtesKezdet to SzamfejtesVeg range.
                szem["munkaviszony_megszunese"].Value = datumforma(new DateTime?(sz.Kilepes.Value), false);
            }
            if (sz.KulfoldonDolgozik)
            {
                // The tax-free amount for work abroad is added only when the person works abroad
                // and the amount has a value.
                if (sz.KulfoldonDolgozikAdomentesOsszeg.HasValue)
                    szem["kulf_dolgozik_adomentes_osszeg"].ValueD += sz.KulfoldonDolgozikAdomentesOsszeg.Kerekit();
            }

            //ber0415 jav, mivel EHO14Szazalek mindig létezik. Ezért annak as értéke mindig nullhasvalue=false lesz! (Nem is értem, miért nem mindig egyenlő 0.) Ezért új if-feltétel
            if (sz.EHOMunkavallalo14Alap.HasValue)
            {
                // The base has already been tested by HasValue, so the 0 fallback does not change
                // the result here.
                szem["EHO14SzazalekAlap"].ValueD += (sz.EHOMunkavallalo14Alap ?? 0).Kerekit();
                szem["EHO14SzazalekOsszeg"].ValueD += sz.EHOMunkavallaloOsszeg.Kerekit();
            }
            // Three sources add into the same two EHO 27 fields. For example, apprentice base 100,
            // student contract base 200 and employer base 300 give EHO27SzazalekAlap 600.
            szem["EHO27SzazalekAlap"].ValueD_Ures += sz.EHO27SzakmunkasTanuloAlap.Kerekit();
            szem["EHO27SzazalekOsszeg"].ValueD_Ures += sz.EHO27SzakmunkasTanuloOsszeg.Kerekit();
            szem["EHO27SzazalekAlap"].ValueD_Ures += sz.EHO27HallgatoiSzerzAlap.Kerekit();
            szem["EHO27SzazalekOsszeg"].ValueD_Ures += sz.EHO27HallgatoiSzerzOsszeg.Kerekit();
            //Itt a munkáltatónál nem súlyozottak az összegek!!    
            szem["EHO27SzazalekAlap"].ValueD_Ures += sz.EHO27MunkaltatoOsszevonandoAlap.Kerekit();
            szem["EHO27SzazalekOsszeg"].ValueD_Ures += sz.EHO27MunkaltatoOsszevonando.Kerekit();

            //INTERN21 - Örökösök nem adóeléleget kell levonni. ClassSzamfejtes-be belekerült a NemOsszevonandoOsztalekElolegADOja().
            szem["osztalekeloleg_osszege"].ValueD_Ures += sz.NemOsszevonandoOsztalekElolegOsszeg.Kerekit();
            // The dividend advance amount and its tax add up across runs like the other fields
            // filled with ValueD_Ures.
            szem["osztalekeloleg_levont_adoja"].ValueD_Ures += sz.NemOsszevonandoOsztalekElolegSZJA.Kerekit();
        }
    }
}
