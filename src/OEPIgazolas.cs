/*
 * Builds the data behind an RDLC certificate report for one employment record. The constructor
 * stores the record key and the caller's list of month rows. AdatForras then fills three named
 * report data sources: a single header row of company, person and monthly-pay data; the month
 * rows, with current regular and non-regular income recomputed from payroll settlements; and the
 * periods without income, taken from stored earlier absences and from unpaid absences in the
 * settlements. AdatForras writes the results back into the caller's month list and appends to the
 * absence list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ber;
using Microsoft.Reporting.WinForms;
using ClassExtensions;

namespace Ber
{
    public class OEPIgazolas : RiportAlap
    {
        /// <summary>
        /// Key of the employment record; it filters the record lookup, the settlements and the
        /// earlier-absence rows.
        /// </summary>
        private int JogAzon;

        #region Propertyk
        public string Cegnev { get; set; }
        public string CegCim { get; set; } //headerben is szerepel
        public string NyilvantartasiSzam { get; set; }
        public string TBKifezetohely { get; set; }
        public string SzemelyNev { get; set; }
        public string TAJ { get; set; }
        public string AnyjaNeve { get; set; }
        public string SzuletesiHely { get; set; }
        public string SzuletesiDatum { get; set; }
        public string JogviszonyKezdet { get; set; }
        public string JogviszonyVeg { get; set; }
        public decimal HaviJovedelem { get; set; }
        public string Datum { get; set; }
        /// <summary>
        /// Month rows supplied by the caller; only Ho is read, and the two current income fields
        /// and Felmentesi are overwritten by AdatForras.
        /// </summary>
        public List<JovEllatott> JovedelemmelEllatott { get; set; }
        /// <summary>
        /// Periods without income; starts empty and each AdatForras call appends to it.
        /// </summary>
        public List<JovNemEllatott> JovElNemlatottAdatok { get; set; }
        #endregion
        #region Segedstruktok
        /// <summary>
        /// One month row of the income table; Ho must parse as the integer period number to match
        /// any settlement.
        /// </summary>
        public struct JovEllatott
        {
            public string Ho { get; set; }
            public decimal RendszMult { get; set; }
            public decimal NemRendszMult { get; set; }
            public decimal RendszMost { get; set; }
            public decimal NemRendszMost { get; set; }
            public string Felmentesi { get; set; }
        }
        public struct JovNemEllatott
        {
            /// <summary>
            /// Display text of the period start; it ends with a dash so the start and end columns
            /// read as a range.
            /// </summary>
            public string DatumTol { get; set; }
            public string DatumIg { get; set; }
            public string Jogcim { get; set; }
            /// <summary>
            /// Real dates kept beside the display strings.
            /// </summary>
            public DateTime DatumTolDatum { get; set; }
            public DateTime DatumIgDatum { get; set; }
            public string JogcimOEP { get; set; }
        }
        #endregion

        #region Konstruktor
        //az adatok megadását a reporter a felelős, így nem lehet a class-on belül default útvonalat meghívni
        public OEPIgazolas(int jogAzon, List<JovEllatott> jovedelemmelEllatott)
        {
            JogAzon = jogAzon;
            this.JovedelemmelEllatott = jovedelemmelEllatott;
            // Filled only by AdatForras.
            JovElNemlatottAdatok = new List<JovNemEllatott>();
            //beállítja a riport definícióját és a fejléc adatforrásának nevét
            DefinicioNev = "OEPIgazolas.rdlc";
            AdatForrasNev = "DataSet";
        }
        #endregion

        #region Funkciok
        public override List<ReportDataSource> AdatForras()
        {
            // Runs before any of the queries below.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            ReportDataSource fejlecAdat = new ReportDataSource();
            fejlecAdat.Name = AdatForrasNev;
            JOGVISZONY jogviszony = Adatbazis.DB.Jogviszonyok().FirstOrDefault(j => j.JOGAZON == JogAzon);
            List<object> fejlecLista = new List<object>();
            if (jogviszony != null)
            {
                // A null monthly wage counts as zero. When it is zero and an exit date exists, pay
                // is derived as hourly wage × daily hours (weekly hours / 5) × work and holiday
                // days of the exit month; e.g. 2000 × (40 / 5) × 21 = 336000. Without an exit date
                // it stays zero.
                decimal haviBer = jogviszony.HAVIBER ?? 0;
                if (haviBer == 0)
                {
                    if (jogviszony.KILEPES != null)
                        haviBer = (jogviszony.ORABER ?? 0) * (jogviszony.HETIMIDO / 5m) * SzamfejtesAlkalmazott.MunkaEsUnnepnapokCegesNaptarbol(jogviszony.KILEPES.Value.Month);
                }
                var fejlec = new
                {
                    Cegnev = Adatbazis.DB.vallalat.VNEV,
                    CegCim = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat),
                    NyilvantartasiSzam = Adatbazis.DB.vallalat.TBTORZSSZ,
                    TBKifezetohely = Adatbazis.DB.vallalat.TBKIFHELY == Allando.TBKifizetoHely.NemN ? "NEM" : "IGEN",
                    SzemelyNev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                    TAJ = Segedeszkoz.TAJFormazas(jogviszony.SZEMELY.TAJ),
                    AnyjaNeve = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Anyja),
                    SzuletesiHely = jogviszony.SZEMELY.SZULHELY,
                    SzuletesiDatum = jogviszony.SZEMELY.SZULIDO.toStringSpecHu(),
                    JogviszonyKezdet = jogviszony.BELEPES.toStringSpecHu(),
                    JogviszonyVeg = jogviszony.KILEPES.toStringSpecHu(),
                    HaviJovedelem = haviBer,
                    Datum = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu()
                };
                fejlecLista.Add(fejlec);
            }
            // With no matching record the header list stays empty.
            fejlecAdat.Value = fejlecLista;
            #region Jogcím 01
            // Fetched once and filtered per month inside the loop.
            List<SZAMFEJT> szamok = Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon, 1, 12).ToList();
            decimal felmentBerOsszesen = 0;
            decimal felmentbérEgyNapra = 0;
            for (int j = 0; j < JovedelemmelEllatott.Count; j++)
            {
                // The rows are structs, so this is a copy; the changes reach the list only through
                // the write-back at the end of the loop.
                var jovedelem = JovedelemmelEllatott[j];
                int ho;
                // An unparsable month leaves ho at 0, so only settlements with period 0 would
                // match.
                int.TryParse(jovedelem.Ho, out ho);
                List<SZAMFEJT> periodus = szamok.Where(s => s.IDOSZAK == ho).ToList();
                SZAMFEJT alkalmazottSzamfejtes = periodus.FirstOrDefault(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2);
                //Túlóra jellegű bérpótlékok összege
                var tuloraBerpotlekok = (decimal)periodus.SelectMany(s => s.SZBERPOT).Where(n => n.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(n => n.KeziOsszeg ?? n.Osszeg);
                // Regular income is the health insurance base minus its non-regular parts, and
                // overtime is then moved to the non-regular column. E.g. base 400000, non-regular
                // 50000, overtime 20000 gives 330000 regular and 70000 non-regular, still
                // totalling 400000.
                jovedelem.RendszMost = periodus.Sum(s => s.PenzbeliEgeszsegBiztJarulekAlap - s.NemRendszeresJovedelemDijaEgBiztJarKoteles - s.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres) ?? 0;
                jovedelem.RendszMost -= tuloraBerpotlekok;
                foreach (SZAMFEJT sz in periodus)
                {
                    // Only the first KATA-taxed settlement of the month counts: an amount of 50000
                    // adds 81300 and 75000 adds 136250. Any other amount adds nothing, and the
                    // break still ends the scan.
                    if (Szamfejtes.KATASzerintAdozik(sz))
                    {
                        if (sz.KATAOsszeg == 50000m)
                        {
                            jovedelem.RendszMost += 81300m;
                        }
                        else if (sz.KATAOsszeg == 75000m)
                        {
                            jovedelem.RendszMost += 136250m;
                        }
                        break;
                    }
                }

                jovedelem.Felmentesi = "";
                //ha előfordul felmentési időt tartalmazó számfejtés a periódusban, akkor a hónapot megjelöljük és a felmentési bért arányosítjuk
                if (alkalmazottSzamfejtes != null)
                {
                    // Only the first settlement marked Alkalmazott2 is checked for notice-period
                    // days.
                    if (alkalmazottSzamfejtes.FelmentesiIdoOsszesNapok != 0 || alkalmazottSzamfejtes.FelmentesiIdoTargyhoNapok != 0)
                    {
                        jovedelem.Felmentesi = "*";
                        if (alkalmazottSzamfejtes.FelmentesiIdoOsszesNapok != 0)
                        {
                            // Notice pay is summed from absences of the notice type, reduced by
                            // EKHO income and floored at zero, then spread per day. The days
                            // falling outside this month are removed; e.g. 300000 over 30 days
                            // with 10 in this month is 10000 a day, so 200000 is subtracted.
                            felmentBerOsszesen = alkalmazottSzamfejtes.SZTAVOL.Where(szt => szt.TAVOKAZ == (int)Allando.TavolletTipus.FelmentesiIdo).Sum(szt => szt.OSSZEG) ?? 0;
                            felmentBerOsszesen -= alkalmazottSzamfejtes.EKHOsJovedelem;
                            felmentBerOsszesen = felmentBerOsszesen.HaNegativLegyenNulla();
                            felmentbérEgyNapra = felmentBerOsszesen / alkalmazottSzamfejtes.FelmentesiIdoOsszesNapok;
                            decimal levonas = (alkalmazottSzamfejtes.FelmentesiIdoOsszesNapok - alkalmazottSzamfejtes.FelmentesiIdoTargyhoNapok) * felmentbérEgyNapra;
                            jovedelem.RendszMost -= levonas;
                        }
                        else
                        {
                            // The per-day amount here is the one left by an earlier month in this
                            // loop, or zero if none set it, so the order of the month rows affects
                            // the result.
                            decimal hozzaadas = alkalmazottSzamfejtes.FelmentesiIdoTargyhoNapok * felmentbérEgyNapra;
                            jovedelem.RendszMost += hozzaadas;
                        }
                    }
                }
                {
                    jovedelem.NemRendszMost = (periodus.Sum(s => s.NemRendszeresJovedelemDijaEgBiztJarKoteles + s.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres) ?? 0) + tuloraBerpotlekok;
                    JovedelemmelEllatott[j]=jovedelem;
                }
            }
            ReportDataSource jovedelemmelEllatott = new ReportDataSource();
            jovedelemmelEllatott.Name = "JovEllatott";
            jovedelemmelEllatott.Value = JovedelemmelEllatott;
            #endregion
            #region Jogcím08
            ReportDataSource jovNemEllatott = new ReportDataSource();
            // Earlier absences are stored per employment record.
            var elozotavollet = Adatbazis.DB.DbForintBer.ElozoTavollet.Where(et => et.JOGAZON == JogAzon);
            foreach (var elozo in elozotavollet)
            {
                JovNemEllatott j = new JovNemEllatott();
                j.DatumTolDatum = elozo.DatumTol;
                j.DatumTol = elozo.DatumTol.toStringSpecHu() + "   -";
                j.DatumIgDatum = elozo.DatumIg;
                // The end shows only month and day, because the start column already carries the
                // full date.
                j.DatumIg = elozo.DatumIg.Month.ToString("D2") + "." + elozo.DatumIg.Day.ToString("D2");
                // A row stored without a reason is listed with an empty legal title.
                j.Jogcim = elozo.TAVOK?.NEV;
                j.JogcimOEP = elozo.TAVOK?.OEPKod;
                JovElNemlatottAdatok.Add(j);
            }

            // Only unpaid absences are taken, ordered by settlement period and then start, so the
            // joining step receives them in time order.
            var szamfejtett = Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon, 1, 12)
                .SelectMany(j => j.SZTAVOL)
                .Where(t => t.FIZETETT == false).OrderBy(t => t.SZAMFEJT.IDOSZAK)
                .ThenBy(t => t.TOL);

            var osszTavollettel = Segedeszkoz.TavolletekOsszefuzese(szamfejtett.ToList());
            #region 022-es Távollétek a periódus időszakába eső számfejtéseknél
            foreach (var tavollet in osszTavollettel)
            {
                var j = new JovNemEllatott();
                j.DatumTolDatum = tavollet.Kezdet;
                j.DatumTol = tavollet.Kezdet.toStringSpecHu() + "   -";
                j.DatumIgDatum = tavollet.Veg;
                j.DatumIg = tavollet.Veg.Month.ToString("D2") + "." + tavollet.Veg.Day.ToString("D2");
                // With no matching absence type, the legal title and its code stay null.
                TAVOK tavok = Adatbazis.DB.DbForintBer.TAVOK.FirstOrDefault(t => t.TAVOKAZ == tavollet.TAVOKAZ);
                if (tavok != null)
                {
                    j.Jogcim = tavok.NEV;
                    j.JogcimOEP = tavok.OEPKod;
                }
                JovElNemlatottAdatok.Add(j);
            }
            jovNemEllatott.Name = "JovNemEllatott";
            // Rows are ordered by the formatted start-date text.
            jovNemEllatott.Value = JovElNemlatottAdatok.OrderBy(j => j.DatumTol);
            #endregion
            #endregion
            //mindegyik datasetet elkell küldeni, hiába nem kell használnunk őket, mert érték nélkül hibára futunk
            return new List<ReportDataSource> { fejlecAdat, jovedelemmelEllatott, jovNemEllatott };
        }
        #endregion
    }
}
