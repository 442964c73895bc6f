/*
 * Fills two per-person parts of the monthly form from a payroll record: part 07 with the
 * prior-year tax settlement and its monthly instalments, and part 08 with the insured
 * relationship's basic data. Both entry methods write into the personal element dictionary szem
 * and set its JogviszonySorszam before MLapFejlec stamps the part header. Lap08M_08 chooses the
 * date blocks to report. It uses either the whole settlement period plus follow-up blocks bounded
 * by the leaving date, or at most two working-time history segments. It hands each block, with its
 * own sequence number, to Lap08M08_Ismetlodo, which fills that block's fields. The ceges
 * dictionary is accepted by both entry methods but not written here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Ber.ClassExtensions;

namespace Ber
{
    partial class Nyomtatvany08: NyomtatvanyAlap
    {
        #region 08-as lap
        /// <summary>
        /// Előző évi adómegállapítást tartalmazó nyomtatványrész
        /// </summary>
        private void Lap08M_07(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // Records with employment type EgyszerusitettFoglalkoztats6 get no part 07 at all, not
            // even the header.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;

            // Part 07 is numbered 1 whatever jogviszonySzama the caller passes.
            szem.JogviszonySorszam = 1;
            SZEMELY sz1 = sz.JOGVISZONY.SZEMELY;
            // Net prior-year balance, with missing amounts taken as zero; positive means tax is
            // still owed, negative means it was overpaid. E.g. 50000 assessed and 35000 withheld
            // gives 15000.
            decimal osszeg = (sz1.ElozoEviSZJAOsszege??0) - (sz1.ElozoEviLevontSZJAOsszege??0);
            // The assessment totals are written only in the month the prior-year assessment was
            // made; a null assessment month never matches Honap.
            if (sz1.ElozoEviAdomegallapitasHonapja == Honap && sz1.ElozoEviAdomegallapitasHonapja.HasValue)
            {
                szem["2013_ado_osszeg"].ValueD = sz1.ElozoEviSZJAOsszege??0;
                szem["2013_levnt_ado_osszeg"].ValueD = sz1.ElozoEviLevontSZJAOsszege??0;

                // At most one of payable or refundable is filled; a zero balance fills neither.
                if (osszeg>0)
                    szem["2013_fizetendo_ado_osszeg"].ValueD = osszeg;
                // Stored as a positive figure, so a balance of -4000 is written as 4000
                // refundable.
                if (osszeg<0)
                    szem["2013_visszajaro_ado_osszeg"].ValueD = -osszeg;

            }
            // Instalment rows are filled whenever a balance is owed, in any month from February to
            // August, whether or not this is the assessment month; other months fall to default
            // and write nothing.
            if(osszeg > 0)
                switch (Honap)
                {
                    // In each month case the row is filled only if that month's withheld or
                    // enforced amount is positive; a null amount compares false. Still-payable is
                    // the balance minus what was withheld in earlier months starting from
                    // February, so February shows the full balance.
                    case 2:
                        if ((sz1.ElozoEviSZJALevontHaviOsszeg02>0 && sz1.ElozoEviSZJALevontHaviOsszeg02.HasValue) || (sz1.ElozoEviSZJAMeghajtandoHaviOsszeg02>0 && sz1.ElozoEviSZJAMeghajtandoHaviOsszeg02.HasValue))
                        {
                            szem["2013_meg_fizetendo_SZJA"].ValueD = osszeg;

                            szem["2013_befizetett_SZJA"].ValueD = sz1.ElozoEviSZJALevontHaviOsszeg02??0;
                            // The enforced amount is written through ValueD_Ures, unlike the other
                            // amounts in these rows, which use ValueD.
                            szem["2013_T29_adohatralek_osszeg"].ValueD_Ures = sz1.ElozoEviSZJAMeghajtandoHaviOsszeg02??0;
                        }
                        break;
                    case 3:
                        if ((sz1.ElozoEviSZJALevontHaviOsszeg03>0 && sz1.ElozoEviSZJALevontHaviOsszeg03.HasValue) || (sz1.ElozoEviSZJAMeghajtandoHaviOsszeg03>0 && sz1.ElozoEviSZJAMeghajtandoHaviOsszeg03.HasValue))
                        {
                            // Example: a balance of 30000 with 10000 withheld in February leaves
                            // 20000 still payable in March.
                            szem["2013_meg_fizetendo_SZJA"].ValueD = osszeg - (sz1.ElozoEviSZJALevontHaviOsszeg02??0);
                            szem["2013_befizetett_SZJA"].ValueD = sz1.ElozoEviSZJALevontHaviOsszeg03??0;
                            szem["2013_T29_adohatralek_osszeg"].ValueD_Ures = sz1.ElozoEviSZJAMeghajtandoHaviOsszeg03??0;
                        }
                        break;
                    case 4:
                        if ((sz1.ElozoEviSZJALevontHaviOsszeg04 > 0 && sz1.ElozoEviSZJALevontHaviOsszeg04.HasValue) || (sz1.ElozoEviSZJAMeghajtandoHaviOsszeg04>0 && sz1.ElozoEviSZJAMeghajtandoHaviOsszeg04.HasValue))
                        {
                            // Example: a balance of 30000 with 10000 withheld in each of February
                            // and March leaves 10000 still payable in April, and April's 10000 is
                            // shown as paid.
                            szem["2013_meg_fizetendo_SZJA"].ValueD = osszeg - (sz1.ElozoEviSZJALevontHaviOsszeg02??0) - (sz1.ElozoEviSZJALevontHaviOsszeg03??0);

                            szem["2013_befizetett_SZJA"].ValueD = sz1.ElozoEviSZJALevontHaviOsszeg04??0;
                            szem["2013_T29_adohatralek_osszeg"].ValueD_Ures = sz1.ElozoEviSZJAMeghajtandoHaviOsszeg04??0;
                        }
                        break;
                    case 5:
                        if ((sz1.ElozoEviSZJALevontHaviOsszeg05>0 && sz1.ElozoEviSZJALevontHaviOsszeg05.HasValue) || (sz1.ElozoEviSZJAMeghajtandoHaviOsszeg05>0 && sz1.ElozoEviSZJAMeghajtandoHaviOsszeg05.HasValue))
                        {
                            szem["2013_meg_fizetendo_SZJA"].ValueD = osszeg - (sz1.ElozoEviSZJALevontHaviOsszeg02??0) - (sz1.ElozoEviSZJALevontHaviOsszeg03??0) - (sz1.ElozoEviSZJALevontHaviOsszeg04??0);

                            szem["2013_befizetett_SZJA"].ValueD = sz1.ElozoEviSZJALevontHaviOsszeg05??0;
                            szem["2013_T29_adohatralek_osszeg"].ValueD_Ures = sz1.ElozoEviSZJAMeghajtandoHaviOsszeg05??0;
                        }
                        break;
                    case 6:
                        if ((sz1.ElozoEviSZJALevontHaviOsszeg06>0 && sz1.ElozoEviSZJALevontHaviOsszeg06.HasValue) || (sz1.ElozoEviSZJAMeghajtandoHaviOsszeg06>0 && sz1.ElozoEviSZJAMeghajtandoHaviOsszeg06.HasValue))
                        {
                            szem["2013_meg_fizetendo_SZJA"].ValueD = osszeg- (sz1.ElozoEviSZJALevontHaviOsszeg02??0) - (sz1.ElozoEviSZJALevontHaviOsszeg03??0) - (sz1.ElozoEviSZJALevontHaviOsszeg04??0) - (sz1.ElozoEviSZJALevontHaviOsszeg05??0);

                            szem["2013_befizetett_SZJA"].ValueD = sz1.ElozoEviSZJALevontHaviOsszeg06??0;
                            szem["2013_T29_adohatralek_osszeg"].ValueD_Ures = sz1.ElozoEviSZJAMeghajtandoHaviOsszeg06??0;
                        }
                        break;
                    case 7:
                        if ((sz1.ElozoEviSZJALevontHaviOsszeg07 > 0 && sz1.ElozoEviSZJALevontHaviOsszeg07.HasValue) || (sz1.ElozoEviSZJAMeghajtandoHaviOsszeg07>0 && sz1.ElozoEviSZJAMeghajtandoHaviOsszeg07.HasValue))
                        {
                            szem["2013_meg_fizetendo_SZJA"].ValueD = osszeg - (sz1.ElozoEviSZJALevontHaviOsszeg02??0) - (sz1.ElozoEviSZJALevontHaviOsszeg03??0) - (sz1.ElozoEviSZJALevontHaviOsszeg04??0) - (sz1.ElozoEviSZJALevontHaviOsszeg05??0) - (sz1.ElozoEviSZJALevontHaviOsszeg06??0);

                            szem["2013_befizetett_SZJA"].ValueD = sz1.ElozoEviSZJALevontHaviOsszeg07??0;
                            szem["2013_T29_adohatralek_osszeg"].ValueD_Ures = sz1.ElozoEviSZJAMeghajtandoHaviOsszeg07??0;
                        }
                        break;
                    case 8:
                        if ((sz1.ElozoEviSZJALevontHaviOsszeg08 > 0 && sz1.ElozoEviSZJALevontHaviOsszeg08.HasValue) || (sz1.ElozoEviSZJAMeghajtandoHaviOsszeg08 > 0 && sz1.ElozoEviSZJAMeghajtandoHaviOsszeg08.HasValue))
                        {
                            // The August case subtracts every earlier month from February through
                            // July; no month after August has a case.
                            szem["2013_meg_fizetendo_SZJA"].ValueD = osszeg - (sz1.ElozoEviSZJALevontHaviOsszeg02??0) - (sz1.ElozoEviSZJALevontHaviOsszeg03??0) - (sz1.ElozoEviSZJALevontHaviOsszeg04??0) - (sz1.ElozoEviSZJALevontHaviOsszeg05??0) - (sz1.ElozoEviSZJALevontHaviOsszeg06??0) - (sz1.ElozoEviSZJALevontHaviOsszeg07??0);

                            szem["2013_befizetett_SZJA"].ValueD = sz1.ElozoEviSZJALevontHaviOsszeg08??0;
                            szem["2013_T29_adohatralek_osszeg"].ValueD_Ures = sz1.ElozoEviSZJAMeghajtandoHaviOsszeg08??0;
                        }
                        break;
                    default:
                        break;
                }
            // The part 07 header is stamped last, and it is written even when no amounts were
            // filled above.
            MLapFejlec("07", sz, szem);
        }

        /// <summary>
        /// Tb-s jogviszony alapadatait tartalmazó nyomtatványrész
        /// </summary>
        private void Lap08M_08(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // SzakmunkasTanulo3, Egyeb5 and EgyszerusitettFoglalkoztats6 records get no part 08.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) return;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5) return;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;
            // Ostermelo_Vallakozo1 pensioners at a company whose type is not Ostermelo3 are
            // skipped only when they have no FEOR history in the settlement period; with any FEOR
            // entry they still get part 08.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                && sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3
                && vallalat.VTIPUS != Allando.VallalkozasTipusa.Ostermelo3)
                if (Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg).Count == 0) return;

            #region Ha az utolsó munkanap annak a hónapnak, amelyre az elszámolás készül
            // This branch runs when the last working day falls in the same month and year as the
            // settlement start. Every path through it returns, so the history-based loop below
            // never runs for these records.
            if (sz.UtolsoMunkanap != null &&
                sz.UtolsoMunkanap.Value.Month == sz.SzamfejtesKezdet.Month &&
                sz.UtolsoMunkanap.Value.Year == sz.SzamfejtesKezdet.Year
                )
            {
                // The first block covers the whole settlement period with the relationship's
                // current working-time type and weekly hours, at the caller's sequence number.
                Lap08M08_Ismetlodo(sz, szem, jogviszonySzama, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, sz.JOGVISZONY.MUNKATR, sz.HETIMIDO);

                #region 012.04 22-es alapján év végén (decemberben) felvett munkavállalók tárgyévi havidíjak összesítése
                // A leaving date after the settlement period adds a block for the rest of that
                // year.
                if (sz.Kilepes != null && sz.Kilepes > sz.SzamfejtesVeg)
                {
                    // December is excluded because no rest of the year remains; this also keeps
                    // Month + 1 within 1-12 below.
                    if (sz.SzamfejtesVeg.Month != 12)
                    {
                        // jogviszonySzama is a by-value copy, so the increment only numbers the
                        // later blocks of this call.
                        jogviszonySzama++;

                        DateTime ujKezdet = new DateTime(sz.SzamfejtesVeg.Year, sz.SzamfejtesVeg.Month + 1, 1);
                        DateTime ujVeg = new DateTime(sz.SzamfejtesVeg.Year, 12, 31);
                        // The year-end bound is passed through Segedeszkoz.Korabbi together with
                        // the leaving date to give the block's end.
                        ujVeg = Segedeszkoz.Korabbi(ujVeg, sz.Kilepes.Value);

                        Lap08M08_Ismetlodo(sz, szem, jogviszonySzama, ujKezdet, ujVeg, sz.JOGVISZONY.MUNKATR, sz.HETIMIDO);
                    }
                }
                #endregion

                #region 012.07 Előző év december hónapjára vonatkozó határidő hosszabbítása esetén előzőleg benyújtott nyomtatványok pótlása
                // A leaving date in a year after Globalis.SzamfejtesiEvInt adds a block for the
                // following calendar year. With both conditions true the person gets three blocks
                // numbered n, n+1 and n+2.
                if (sz.Kilepes != null && sz.Kilepes.Value.Year > Globalis.SzamfejtesiEvInt)
                {
                    jogviszonySzama++;
                    // The year is taken from SzamfejtesVeg plus one, not from the
                    // Globalis.SzamfejtesiEvInt used in the condition.
                    DateTime ujKezdet = new DateTime(sz.SzamfejtesVeg.Year + 1, 1, 1);
                    DateTime ujVeg = new DateTime(sz.SzamfejtesVeg.Year + 1, 12, 31);
                    ujVeg = Segedeszkoz.Korabbi(ujVeg, sz.Kilepes.Value);

                    Lap08M08_Ismetlodo(sz, szem, jogviszonySzama, ujKezdet, ujVeg, sz.JOGVISZONY.MUNKATR, sz.HETIMIDO);
                    return;
                }
                #endregion
                return;
            }
            #endregion

            #region Ha hónap közben volt a munkaviszony kezdete vagy megszűnése  
            // Otherwise the working-time history, merged over the settlement period, drives the
            // blocks: each segment supplies its own dates, working-time type code (Kod) and weekly
            // hours (Ertek).
            List<Segedeszkoz.OsszefuzottHistory> munkaido = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg);
            int l = 0;
            foreach (Segedeszkoz.OsszefuzottHistory h in munkaido)
            {
                Lap08M08_Ismetlodo(sz, szem, jogviszonySzama, h.Kezdet, h.Veg, h.Kod, h.Ertek);
                jogviszonySzama++;
                l++;
                // At most two segments are reported, numbered upwards from the caller's sequence.
                // Further segments are dropped, and an empty history writes no part 08 at all.
                if (l == 2) break;
            }
            #endregion
        }

        /// <summary>
        /// 08-as lap jogviszonyonként
        /// </summary>
        private void Lap08M08_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, int jogviszonySzama, DateTime kezdet, DateTime veg, string TeljesResz, decimal HetiMunkaido)
        {
            // A record with any EU service contribution discount set gets no block, yet Lap08M_08
            // still advances its numbering past this call.
            if (sz.EUSzolgaltatasiJarulekKedvezmeny != null)
                return;

            // Set first, so that szem carries this block's number when the header and every field
            // below are written.
            szem.JogviszonySorszam = jogviszonySzama;
            MLapFejlec("08", sz, szem);

            szem["biztositas_tol_fejlec8"].Value = datumforma(kezdet);
            szem["biztositas_ig_fejlec8"].Value = datumforma(veg);

            // A missing pension code is written as "0".
            szem["nyugdijkod8"].Value = (sz.AlkMinNyugdijKod == null ? "0" : sz.AlkMinNyugdijKod);
            szem["alk_minosege_azonosito8"].Value = AlkalmazasMinosegeKod(sz);

            szem["jogviszony_tol_rovid_fejlec8"].Value = JogviszonyTolRovidFejelc(sz);
            // Three-digit zero-padded, e.g. 2 becomes "002".
            szem["jogviszony_sorszam8"].Value = jogviszonySzama.ToString("D3");

            #region FEOR számok

            // Up to three FEOR segments within the block are written in list order; any beyond the
            // third are not reported.
            List<Segedeszkoz.OsszefuzottHistory> historyk = Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, kezdet, veg);

            if (historyk.Count > 0)
            {
                szem["FEOR1kod"].Value = historyk[0].Kod;
                szem["FEOR1tol"].Value = datumforma(historyk[0].Kezdet);
                szem["FEOR1ig"].Value = datumforma(historyk[0].Veg);
            }
            if (historyk.Count > 1)
            {
                szem["FEOR2kod"].Value = historyk[1].Kod;
                szem["FEOR2tol"].Value = datumforma(historyk[1].Kezdet);
                szem["FEOR2ig"].Value = datumforma(historyk[1].Veg);
            }
            if (historyk.Count > 2)
            {
                szem["FEOR3kod"].Value = historyk[2].Kod;
                szem["FEOR3tol"].Value = datumforma(historyk[2].Kezdet);
                szem["FEOR3ig"].Value = datumforma(historyk[2].Veg);
            }

            #endregion

            #region Heti munkaidő

            // Weekly hours are reported only for employee and simplified employment types. The
            // block's type code picks the full-time or the part-time fields, and any code other
            // than TeljesT counts as part-time.
            if (Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott).Contains(sz.FOGJEL) ||
                Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Egyszerusitett).Contains(sz.FOGJEL))
            {
                #region Teljes munkaidő fejlécei
                if (TeljesResz == Allando.MunkaidoTipus.TeljesT)
                {
                    szem["heti_munkaido_teljes"].ValueD = HetiMunkaido;
                    szem["heti_munkaido_teljes_tol"].Value = datumforma(kezdet);
                    szem["heti_munkaido_teljes_ig"].Value = datumforma(veg);
                }
                #endregion
                #region Nem Teljes munkaidő fejlécei
                else
                {
                    szem["heti_munkaido_resz"].ValueD = HetiMunkaido;
                    szem["heti_munkaido_resz_tol"].Value = datumforma(kezdet);
                    szem["heti_munkaido_resz_ig"].Value = datumforma(veg);
                }
                #endregion
            }
            #endregion

            #region Fizetés nélküli időszakok
            // Unpaid absences are matched by day of month only: both start and end days must lie
            // between the block's start and end days. A null TOL or IG compares false, so such
            // absences are excluded.
            var szt = sz.SZTAVOL.Where(t => t.FIZETETT == false && t.TOL >= kezdet.Day && t.IG <= veg.Day).OrderBy(t => t.TOL);
            int szt_db = 1;
            foreach (SZTAVOL sztavol in szt)
            {
                szem["nem_fizetett_kod_" + szt_db.ToString()].Value = sztavol.TAVOK.JOGSZABALY;
                // Dates are rebuilt from the settlement year, the period month IDOSZAK and the
                // stored day. Each absence takes the next numbered field set starting at 1, with
                // no upper limit on the count in this code.
                szem["nem_fizetett_tol_" + szt_db.ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, sz.IDOSZAK, sztavol.TOL ?? 0));
                szem["nem_fizetett_ig_" + szt_db.ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, sz.IDOSZAK, sztavol.IG ?? 0));
                szt_db++;
            }
            #endregion

            #region Korkedvezményre jogosító munkakörök
            // Up to two segments of jobs that qualify for early-retirement benefit are written, in
            // list order; further ones are not reported.
            List<Segedeszkoz.OsszefuzottHistory> korkJogMunkak = Segedeszkoz.OsszefuzKorkJogMunk(sz.JOGVISZONY, kezdet, veg);
            if (korkJogMunkak.Count > 0)
            {
                szem["kork_jogosito_munkakor_kod"].Value = korkJogMunkak[0].Kod;
                szem["kork_jogosito_munkakor_tol"].Value = datumforma(korkJogMunkak[0].Kezdet);
                szem["kork_jogosito_munkakor_ig"].Value = datumforma(korkJogMunkak[0].Veg);
            }
            if (korkJogMunkak.Count > 1)
            {
                szem["kork_jogosito_munkakor_kod_02"].Value = korkJogMunkak[1].Kod;
                szem["kork_jogosito_munkakor_tol_02"].Value = datumforma(korkJogMunkak[1].Kezdet);
                szem["kork_jogosito_munkakor_ig_02"].Value = datumforma(korkJogMunkak[1].Veg);
            }
            #endregion 

            #region Aranyos szolgálati idő

            // Proportional service time is computed only for non-full-time blocks whose pension
            // contribution base is below 101500. It is written only when AranyosSzolgalatiIdo
            // returns a value.
            if (TeljesResz != Allando.MunkaidoTipus.TeljesT)
            {
                if (sz.NyugdijJarulekAlap < 101500)
                {
                    decimal? aranyosszam = Szamfejtes.AranyosSzolgalatiIdo(sz, kezdet, veg);
                    if (aranyosszam != null)
                        szem["aranyos_szolgalati_ido"].ValueD_Ures = (aranyosszam ?? 0);
                }
            }

            #endregion

            #region Munkavégzés időszakok
            // The leaving date is shown only on the block whose period contains it, as tested by
            // the In extension.
            if (sz.Kilepes != null && sz.Kilepes.In(kezdet, veg))
                szem["mukaviszony_megszunes_datum"].Value = datumforma(sz.Kilepes.Value);

            // GYED-time work is reported when its period overlaps the block, treating a missing
            // start or end as open on that side. The written dates combine the block bounds with
            // the GYED dates through Segedeszkoz.Kesobbi and Segedeszkoz.Korabbi, using the year's
            // first or last day when a GYED date is missing.
            if (sz.JOGVISZONY.GYEDMelletiMunkavegzes && (sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumTol ?? kezdet) <= veg && (sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumIg ?? veg) >= kezdet)
            {
                szem["GYED_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja));
                szem["GYED_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(veg, sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja));
            }
            // The same overlap test and bounding as for GYED, applied to GYES-time work.
            if (sz.JOGVISZONY.GYESMelletiMunkavegzes && (sz.JOGVISZONY.GYESMelletiMunkavegzesDatumTol ?? kezdet) <= veg && (sz.JOGVISZONY.GYESMelletiMunkavegzesDatumIg ?? veg) >= kezdet)
            {
                szem["GYES_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, sz.JOGVISZONY.GYESMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja));
                szem["GYES_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(veg, sz.JOGVISZONY.GYESMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja));
            }
            #endregion
        }
        #endregion

    }
}
