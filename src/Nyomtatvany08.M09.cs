/*
 * Fills the 09 personal sheet of the Nyomtatvany08 form from one SZAMFEJT payroll row, plus a 0901
 * sheet when there are pension-liable or GYED/GYES/GYET benefits. The SZAMFEJT row may be split
 * over several sheets. Lap08M_09 decides whether a row gets any sheet and over which periods. A
 * dismissal whose last working day falls in the payroll month gets the current period plus up to
 * two later periods, with ratios derived from the SZT20 absence amount. Any other row gets one
 * sheet for each of at most two merged working-time periods. Each sheet is written by
 * Lap08M_9_Ismetlodo, which scales amounts through AranytSzamol with a ratio and a last-sheet flag
 * and adds family-allowance parts to the shared company dictionary, while the caller advances
 * jogviszonySzama between sheets.
 */
using System;
using System.Linq;
using Ber.ClassExtensions;

namespace Ber
{
    internal partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        private void Lap08M_09(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // Employment of the EgyszerusitettFoglalkoztats6 kind gets no 09 sheet at all, so the
            // method returns before anything is written.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                return;
            }

            // MireFelmentes is true only when there are unpaid absence days and no worked days; it
            // keeps the row in play even if every contribution base below is zero.
            bool MireFelmentes = false;
            if (sz.NemFizTavolletNapokSzama > 0 && sz.LedolgozottNapokSzama == 0)
            {
                MireFelmentes = true;
            }

            //ha semmire nem vonatkozik a jogviszony, akkor nem kell NYENYBEV 09-es lapot is kitolteni
            if (sz.NyugdijJarulekAlap == 0 &&
                sz.NugdijJarulekAlapFelszDij == 0 &&
                                (sz.EUSzolgaltatasiJarulekOsszeg ?? 0M) == 0 &&
                                (sz.EUSzolgaltatasiJarulekKedvezmeny ?? 0M) == 0 &&
                                sz.TermEgeszsegBiztJarulekAlap == 0 &&
                                sz.PenzbeliEgeszsegBiztJarulekAlap == 0 &&
                                sz.MunkaeroPiaciJarulekAlap == 0 &&
                                (sz.KorkedvezmenyBiztositasiJarulekAlap ?? 0M) == 0 &&
                                MireFelmentes == false
               )
            {
                return;
            }

            // Dismissal path, taken only when the last working day is in the same month and year
            // as the payroll start; it writes its own sheets and returns, so the merged-period
            // loop further down is not run.
            if (sz.UtolsoMunkanap != null && sz.UtolsoMunkanap.Value.Month == sz.SzamfejtesKezdet.Month && sz.UtolsoMunkanap.Value.Year == sz.SzamfejtesKezdet.Year)
            {
                //Ha felmentenek, akkor fizetest csak az aranyaban kap, annak arangyaban kapjak a SZT jogcimek merteket
                //pl 15/21*anyasag alap

                // felmentés folytán történő kereset-kiegészítés, SZT20 a jogcim

                SZTAVOL szt20 = sz.SZTAVOL.FirstOrDefault(t => t.TAVOKAZ == (int)Allando.TavolletTipus.FelmentesiIdo);
                // Per-day amount of the SZT20 entry: its OSSZEG divided by the total dismissal
                // days; it stays 0 when there is no such entry or the day count is 0, which also
                // avoids dividing by zero.
                decimal nap_mennyiseg_ossz = 0;
                if (szt20 != null && sz.FelmentesiIdoOsszesNapok != 0)
                {
                    nap_mennyiseg_ossz = (szt20.OSSZEG ?? 0) / sz.FelmentesiIdoOsszesNapok;
                }
                // Part of the SZT20 amount belonging to dismissal days after the current month.
                // Example: OSSZEG 210000 over 21 days is 10000 a day; with 6 days in this month,
                // 15 remain, giving 150000.
                decimal szt20kinkifizetes = nap_mennyiseg_ossz * (sz.FelmentesiIdoOsszesNapok - sz.FelmentesiIdoTargyhoNapok);

                // The largest of the four contribution bases is the whole against which the
                // later-month part is measured.
                decimal felmentes_bazis = Math.Max(sz.NyugdijJarulekAlap, sz.TermEgeszsegBiztJarulekAlap);
                felmentes_bazis = Math.Max(felmentes_bazis, sz.PenzbeliEgeszsegBiztJarulekAlap);
                felmentes_bazis = Math.Max(felmentes_bazis, sz.MunkaeroPiaciJarulekAlap);

                decimal aranyTbEloirasMiatt;
                // Ratio of the base that stays in the current period; a zero base gives 0 instead
                // of a division by zero. Continuing the example with a base of 300000: (300000 -
                // 150000) / 300000 = 0.5.
                if (felmentes_bazis == 0)
                {
                    aranyTbEloirasMiatt = 0;
                }
                else
                {
                    aranyTbEloirasMiatt = (felmentes_bazis - szt20kinkifizetes) / felmentes_bazis;
                }

                // The current period counts as the last sheet when there is no exit date or the
                // exit is not after the payroll end; only a last sheet gets the complement share
                // in AranytSzamol.
                bool utolso = sz.Kilepes == null || !(sz.Kilepes > sz.SzamfejtesVeg);
                Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, aranyTbEloirasMiatt, utolso);

                // Stays 0 unless the later-months block below sets it; the next-year sheet adds it
                // to aranyTbEloirasMiatt.
                decimal kereset_kieg_aranya_ok_miatt = 0;

                if (sz.Kilepes != null && sz.Kilepes > sz.SzamfejtesVeg)
                {
                    // A December payroll end has no later month in the same year, so for it only
                    // the next-year block can add a sheet.
                    if (sz.SzamfejtesVeg.Month != 12)
                    {
                        // Each extra sheet takes the next sequence number, which
                        // Lap08M_9_Ismetlodo writes as a three-digit value.
                        jogviszonySzama++;
                        DateTime kozbe_kezd = new DateTime(sz.SzamfejtesVeg.Year, sz.SzamfejtesVeg.Month + 1, 1);

                        {
                            //az evet vesszuk, ev vegeig, de egyben kilepesig
                            //mivel a szamfejtesi sor kezdete nem lehet mas, mint szamfejtesi honap kezdete, igy egy honapos szamfejtes erkezik
                            DateTime kozbe_veg = new DateTime(sz.SzamfejtesVeg.Year, 12, 31);
                            // The extra period starts on the first day of the month after the
                            // payroll end and ends at 31 December passed with the exit date
                            // through Segedeszkoz.Korabbi.
                            kozbe_veg = Segedeszkoz.Korabbi(kozbe_veg, sz.Kilepes.Value);

                            //dolgozom csak ok (felmentett) miatt kap kereset kiegeszitest, a felmentes iga
                            decimal naptarbol_kereset_kieg = SzamfejtesAlkalmazott.MunkanapokSzamaCegesNaptarbol(kozbe_kezd, kozbe_veg, false);

                            // Only when dismissal days remain after this month: the
                            // company-calendar working days of the extra period are divided by
                            // those remaining days weighted by (1 - ratio), and a zero product
                            // gives 0. Example: 10 working days, 15 remaining days and ratio 0.5
                            // give 10 / 7.5, about 1.33.
                            if (sz.FelmentesiIdoOsszesNapok - sz.FelmentesiIdoTargyhoNapok != 0)
                            {
                                decimal temp = ((sz.FelmentesiIdoOsszesNapok - sz.FelmentesiIdoTargyhoNapok) * (1 - aranyTbEloirasMiatt));
                                kereset_kieg_aranya_ok_miatt = temp == 0 ? 0 : naptarbol_kereset_kieg / temp;
                            }

                            //kereset-kiegeszites miatt
                            utolso = sz.Kilepes == null || sz.Kilepes.Value.Year <= Globalis.SzamfejtesiEvInt;
                            // With an exit not later than Globalis.SzamfejtesiEvInt this is the
                            // final sheet and reuses aranyTbEloirasMiatt; otherwise it uses
                            // kereset_kieg_aranya_ok_miatt unflagged, and the next-year sheet
                            // below follows.
                            if (utolso)
                            {
                                Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, kozbe_kezd, kozbe_veg, aranyTbEloirasMiatt, utolso);
                            }
                            else
                            {
                                Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, kozbe_kezd, kozbe_veg, kereset_kieg_aranya_ok_miatt, utolso);
                            }
                        }
                    }
                }
                // An exit in a year after Globalis.SzamfejtesiEvInt adds one more sheet,
                // regardless of the December test above, from 1 January of the next year to 31
                // December passed with the exit date through Segedeszkoz.Korabbi, flagged as last
                // and using the sum of both ratios.
                if (sz.Kilepes != null && sz.Kilepes.Value.Year > Globalis.SzamfejtesiEvInt)
                {
                    jogviszonySzama++;
                    DateTime kozbe_kezd = new DateTime(sz.SzamfejtesVeg.Year + 1, 1, 1);
                    DateTime kozbe_veg = new DateTime(sz.SzamfejtesVeg.Year + 1, 12, 31);
                    kozbe_veg = Segedeszkoz.Korabbi(kozbe_veg, sz.Kilepes.Value);

                    Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, kozbe_kezd, kozbe_veg, aranyTbEloirasMiatt + kereset_kieg_aranya_ok_miatt, true);
                }

                return;
            }

            //random kiviteli mod miatt rendezni kell a kezdet szerint
            var jv = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg);

            // dszam counts the sheets written here; the loop breaks after the second, so at most
            // two merged periods produce sheets, each with its own sequence number.
            int dszam = 0;
            foreach (var j in jv)
            {
                //folyamatos NYENNYBEV mellett raadasul utolsoal quasi nem is kell foglalkozni, a bennuk levo
                //DINAMIKUS mertekek miatt
                bool utolso = (dszam == jv.Count() - 1) || (dszam == 1);

                // A period is flagged last when it is the final element of jv or the second one;
                // every sheet in this loop uses the same
                // TeljesReszMunkValtasJarulekAranyElsoIdoszak ratio.
                Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, j.Kezdet, j.Veg, sz.TeljesReszMunkValtasJarulekAranyElsoIdoszak, utolso);
                jogviszonySzama++;
                dszam++;
                if (dszam == 2)
                {
                    break;
                }
            }
        }

        //adott esetben kell aranyositani a foglalkoztatas idejevel
        private decimal AranytSzamol(decimal ertek, decimal arany, bool utolso)
        {
            //ha az arany 1, akkormindegy
            if (arany == 1)
            {
                // A ratio of exactly 1 returns the full value whatever utolso is, so a single
                // unsplit sheet carries every amount unscaled.
                return ertek;
            }

            //ha utolso, akkor a kerekitesi hibat a vegero ujraszamolom, igy mindig helytallo
            if (utolso)
            {
                // The last sheet gets the value minus the Kerekit-rounded scaled part. Example:
                // value 1000 and ratio 0.3 give 700 here, while a non-last sheet with the same
                // ratio gets 300, so the two add back to 1000.
                return ertek - (ertek * arany).Kerekit();
            }

            // Non-last sheets keep the unrounded product; a ratio of 0 gives 0.
            return ertek * arany;
        }

        /// <summary>
        /// Writes one 09 sheet for kezdet to veg into szem, scaling amounts by arany through
        /// AranytSzamol. It also writes a 0901 sheet when SZTBEL holds pension-liable or
        /// GYED/GYES/GYET benefits, moving part of the pension contribution onto them.
        /// </summary>
        private void Lap08M_9_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem,
                                            NyomtatvanyElemDictionary ceges, int jogviszonySzama,
                                            DateTime kezdet, DateTime veg,
                                            decimal arany, bool utolso)
        {
            // The sequence number is stored on szem before any field of the sheet is written.
            szem.JogviszonySorszam = jogviszonySzama;
            MLapFejlec("09", sz, szem);
            szem["biztositas_tol_fejlec9"].Value = datumforma(kezdet);
            szem["biztositas_ig_fejlec9"].Value = datumforma(veg);

            szem["nyugdijkod9"].Value = sz.AlkMinNyugdijKod ?? "0";
            szem["alk_minosege_azonosito9"].Value = AlkalmazasMinosegeKod(sz);
            szem["jogviszony_tol_rovid_fejlec9"].Value = JogviszonyTolRovidFejelc(sz);
            // D3 pads to three digits, so 5 is written as 005.
            szem["jogviszony_sorszam9"].Value = jogviszonySzama.ToString("D3");

            //csladi kedvezmeny idenybe lett-e veve osszevonont es csak vegen jelenik
            decimal csaladi_kedvosszeg = sz.CsaladiKedvSZJAIgenybeNemVett + sz.EltartottKedvezmenyErteke - sz.OsszevontAdoAlap;
            if (sz.CsaladiKedvJarulekokbol && csaladi_kedvosszeg > 0)
            {
                szem["csalad_jarkedv_igenybevetele_09"].Value = "I";
            }
            else
            {
                szem["csalad_jarkedv_igenybevetele_09"].Value = "N";
            }

            // The listed pension codes take the pensioner fields, where base and contribution are
            // scaled alike; every other code splits the non-regular bonus part out of the base.
            if (sz.AlkMinNyugdijKod == "1" || sz.AlkMinNyugdijKod == "2" ||
                sz.AlkMinNyugdijKod == "3" || sz.AlkMinNyugdijKod == "6" ||
                sz.AlkMinNyugdijKod == "7" || sz.AlkMinNyugdijKod == "9" ||
                sz.AlkMinNyugdijKod == "10")
            {
                szem["nyugellatmanyban_reszes_nyugdij_jar_alap"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap, arany, utolso);
                szem["nyugdijjarulek_osszege_09"].ValueD = AranytSzamol(sz.NyugdijjJarulekOsszeg + sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso);
                if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                {
                    szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso);
                }
            }
            else
            {
                //sz.NyugdijJarulekAlap - ebben benne van egyeb jogcimen kiadott
                szem["nyugdij_jar_alap"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap - sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom, arany, utolso);

                //ket jogviszony eseten csak most menne az arany
                //ahova az osszeg kerul,a szamtott 27-el egyenlo osszeg van csak
                if (arany == 1)
                {
                    // With ratio 1 nothing is split: the bonus, the whole contribution and its
                    // family-allowance part are written in full.
                    szem["nyugdij_jar_koteles_jutalom"].ValueD_Ures = sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
                    szem["nyugdijjarulek_osszege_09"].ValueD = sz.NyugdijjJarulekOsszeg + sz.CsaladiKedvNyugdijjarOsszeg;
                    if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                    {
                        szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = sz.CsaladiKedvNyugdijjarOsszeg;
                    }
                }
                else if (utolso)
                {
                    //utolso, igy megkapja a felmentesi koteles jutalomhoz kepesti maradekot
                    szem["nyugdij_jar_koteles_jutalom"].ValueD_Ures = sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
                    
                    //a felmentesi koteles jutalomhoz tartozo ellatás-nyujt. jarulek az utolso jognal borulhat
                    decimal marad = Szamfejtes.Nyugdijjarulek(sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom);
                    // marad is the contribution Szamfejtes.Nyugdijjarulek computes on the bonus
                    // alone; it is kept out of the scaled part and added back whole, so the bonus
                    // and its contribution appear only on the last sheet.
                    szem["nyugdijjarulek_osszege_09"].ValueD = AranytSzamol(sz.NyugdijjJarulekOsszeg - marad + sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso) + marad;

                    if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                    {
                        szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso);
                    }
                }
                else
                {
                    // Non-last sheets get only the scaled contribution without marad, and the
                    // bonus field is not written.
                    decimal marad = Szamfejtes.Nyugdijjarulek(sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom);
                    szem["nyugdijjarulek_osszege_09"].ValueD = AranytSzamol(sz.NyugdijjJarulekOsszeg - marad + sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso);

                    if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                    {
                        szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso);
                    }
                }
            }

            // Paid pension contribution is the total minus the family-allowance part, both read
            // back from szem after the branches above.
            szem["nyugdijjarulek_befiz_osszeg_09"].ValueD =
                szem["nyugdijjarulek_osszege_09"].ValueD - szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD;

            szem["felsz_dij_nyugjar_alap"].ValueD_Ures = AranytSzamol(sz.NugdijJarulekAlapFelszDij, arany, utolso);
            szem["felsz_dij_nyugjar_osszeg"].ValueD_Ures = AranytSzamol(sz.NugdijJarulekOsszegFelszDij, arany, utolso);

            // When an EU service contribution is present only the EU fields are written; the
            // health, labour-market and 09 family-allowance fields in the else branch are skipped.
            if (sz.EUSzolgaltatasiJarulekOsszeg != null)
            {
                szem["eu_szolgaltatasi_jarulek"].ValueD = AranytSzamol(sz.EUSzolgaltatasiJarulekOsszeg ?? 0M, arany, utolso);
                szem["eu_szolgaltatasi_jarulek_kedv"].ValueD_Ures = AranytSzamol(sz.EUSzolgaltatasiJarulekKedvezmeny ?? 0M, arany, utolso);
            }
            else
            {
                if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                {
                    szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvTermbenijarOsszeg, arany, utolso);
                    szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvPenzbenijarOsszeg, arany, utolso);

                    szem["csaladi_jarkedv_alapja_09"].ValueD = AranytSzamol(csaladi_kedvosszeg, arany, utolso);
                    // The allowance amount is csaladi_kedvosszeg multiplied by 0.16, then scaled
                    // like the base.
                    szem["csaladi_jarkedv_osszege _09"].ValueD = AranytSzamol(csaladi_kedvosszeg * 0.16M, arany, utolso);
                    // For Tarsas1 companies with Ostermelo_Vallakozo1 employment the personal fee
                    // comes from KeziAlapBer, or AlapBer when that is null, and the actual
                    // allowance is the sum of the three contribution parts instead of the computed
                    // amount.
                    if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1 && sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                    {
                        szem["tarsas_vall_szemelyes_kozremuk_dija"].ValueD_Ures = AranytSzamol(sz.KeziAlapBer ?? sz.AlapBer, arany, utolso);
                        szem["csaladi_jarkedv_tenyleges_osszeg_09"].ValueD = szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD +
                                                                             szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD +
                                                                             szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD;
                    }
                    else
                    {
                        szem["csaladi_jarkedv_tenyleges_osszeg_09"].ValueD = szem["csaladi_jarkedv_osszege _09"].ValueD;
                    }
                }

                szem["term_egbizt_alap_09"].ValueD = AranytSzamol(sz.TermEgeszsegBiztJarulekAlap, arany, utolso);
                szem["term_egbizt_jar_befiz_osszeg_09"].ValueD = AranytSzamol(sz.TermEgeszsegBiztJarulekOsszeg, arany, utolso);
                // Each health total is its family-allowance part plus its paid part, both read
                // back from szem.
                szem["term_egbizt_osszeg_09"].ValueD =
                    szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD + szem["term_egbizt_jar_befiz_osszeg_09"].ValueD;

                szem["penzbeli_egbizt_alap_09"].ValueD = AranytSzamol(sz.PenzbeliEgeszsegBiztJarulekAlap, arany, utolso);
                szem["penzbeli_egbizt_jar_befiz_osszeg_09"].ValueD = AranytSzamol(sz.PenzbeliEgeszsegBiztJarulekOsszeg, arany, utolso);
                szem["penzbeli_egbizt_osszeg_09"].ValueD =
                    szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD + szem["penzbeli_egbizt_jar_befiz_osszeg_09"].ValueD;

                szem["munkaerpiaci_jar_alap"].ValueD_Ures = AranytSzamol(sz.MunkaeroPiaciJarulekAlap, arany, utolso);
                szem["munkaerpiaci_jar_osszeg"].ValueD_Ures = AranytSzamol(sz.MunkaeroPiaciJarulekOsszeg, arany, utolso);
            }


            // The company totals are added to with +=, so every sheet written by any call adds its
            // family-allowance parts to the shared ceges dictionary.
            ceges["csaladi_jarkedv_termegb_osszeg_osszesen"].ValueD_Ures += szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD;
            ceges["csaladi_jarkedv_penzegb_osszeg_osszesen"].ValueD_Ures += szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD;
            ceges["csaladi_jarkedv_nyugdij_osszeg_osszesen"].ValueD_Ures += szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD;

            if (sz.EgyhaziSzemely || sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                szem["munkaerpiaci_jar_elmarad_oka"].Value = "2";
            }

            // The Korkedvezmeny fields are written whenever its base is non-null, even when that
            // base is zero.
            if (sz.KorkedvezmenyBiztositasiJarulekAlap != null)
            {
                szem["korkedvezmeny_bizt_jarulek_alap"].ValueD = AranytSzamol(sz.KorkedvezmenyBiztositasiJarulekAlap ?? 0M, arany, utolso);
                szem["korkedvezmeny_bizt_jarulek_osszeg"].ValueD = AranytSzamol(sz.KorkedvezmenyBiztositasiJarulekOsszeg ?? 0M, arany, utolso);
                szem["korkedvezmeny_bizt_jarulek_mentes"].Value = sz.KorkMentesulFizetes ? "1" : "";
            }

            // Benefit sums from SZTBEL: one over entries flagged NyugdijJarKoteles and three
            // grouped by KapcsolodoTavolletKod; they are scaled only when written.
            decimal ellatasNyugJAlap = sz.SZTBEL.Where(tb => tb.NyugdijJarKoteles).Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
            decimal gyed = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "3").Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
            decimal gyes = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "4").Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
            decimal gyet = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "13").Sum(tb => (decimal?)tb.ELLATAS) ?? 0;

            // The 0901 sheet is written only when at least one sum is nonzero, and it repeats the
            // header values of the 09 sheet.
            if (ellatasNyugJAlap != 0 || gyed != 0 || gyes != 0 || gyet != 0)
            {
                MLapFejlec("0901", sz, szem);

                szem["biztositas_tol_fejlec0901"].Value = datumforma(kezdet);
                szem["biztositas_ig_fejlec0901"].Value = datumforma(veg);
                szem["nyugdijkod0901"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito0901"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec0901"].Value = JogviszonyTolRovidFejelc(sz);
                szem["jogviszony_sorszam0901"].Value = jogviszonySzama.ToString("D3");

                szem["GYED_osszeg"].ValueD_Ures = AranytSzamol(gyed, arany, utolso);
                szem["GYES_osszeg"].ValueD_Ures = AranytSzamol(gyes, arany, utolso);
                szem["GYET_aplasidij_osszeg"].ValueD_Ures = AranytSzamol(gyet, arany, utolso);

                // Benefit pension contribution is 10 percent of the pension-liable benefits before
                // scaling; 40000 gives 4000 at ratio 1.
                szem["ellatas_nyugjar_osszeg"].ValueD_Ures = AranytSzamol((ellatasNyugJAlap * 10M / 100M), arany, utolso);

                // Overwrites any base written above, now also leaving out the pension-liable
                // benefits.
                szem["nyugdij_jar_alap"].ValueD =
                    AranytSzamol(sz.NyugdijJarulekAlap - sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom - ellatasNyugJAlap, arany, utolso);

                // The benefit contribution is moved out of the 09 total onto the 0901 sheet.
                szem["nyugdijjarulek_osszege_09"].ValueD = szem["nyugdijjarulek_osszege_09"].ValueD
                                                            - szem["ellatas_nyugjar_osszeg"].ValueD;

                // x is what the paid 09 contribution leaves after covering the benefit
                // contribution.
                decimal x = szem["nyugdijjarulek_befiz_osszeg_09"].ValueD - szem["ellatas_nyugjar_osszeg"].ValueD;
                // If it stays positive, the benefit contribution is paid in full from it and no
                // family allowance is claimed on 0901.
                if (x > 0)
                {
                    szem["nyugdijjarulek_befiz_osszeg_09"].ValueD = szem["nyugdijjarulek_befiz_osszeg_09"].ValueD -
                                                                     szem["ellatas_nyugjar_osszeg"].ValueD;

                    szem["ellatas_cskedv_osszes_alapja"].ValueD_Ures = 0;
                    szem["ellatas_cskedv_osszes_osszege"].ValueD_Ures = 0;
                    szem["ellatas_cskedv_nyugjar_osszeg"].ValueD_Ures = 0;

                    szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["ellatas_nyugjar_osszeg"].ValueD;
                    szem["csalad_jarkedv_igenybevetele_0901"].Value = "N";
                }
                else
                {
                    // Otherwise, x == 0 included, the whole paid contribution goes to the benefit,
                    // 09 paid drops to 0 and the shortfall -x is claimed on 0901 with base
                    // shortfall / 0.16. Example: paid 5000 against 8000 gives x = -3000, payable
                    // 5000, claim 3000, base 18750.
                    szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["nyugdijjarulek_befiz_osszeg_09"].ValueD;
                    szem["nyugdijjarulek_befiz_osszeg_09"].ValueD = 0;
                    szem["ellatas_cskedv_nyugjar_osszeg"].ValueD = -1M * x;

                    szem["ellatas_cskedv_osszes_osszege"].ValueD = -1M * x;
                    szem["ellatas_cskedv_osszes_alapja"].ValueD = -1M * x / 0.16M;
                    if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                    {
                        // The claimed shortfall is taken off the 09 family-allowance part only
                        // when the 09 flag is I.
                        szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD - szem["ellatas_cskedv_nyugjar_osszeg"].ValueD;
                    }

                    szem["csalad_jarkedv_igenybevetele_0901"].Value = "I";
                }

                // The payer-location field is set only when vallalat.TBKIFHELY is AltalanosI.
                if (vallalat.TBKIFHELY == Allando.TBKifizetoHely.AltalanosI)
                {
                    szem["kifizetohely_0901"].Value = "1";
                }
            }
        }
    }
}
