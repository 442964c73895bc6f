/*
 * Builds the data source for the monthly leave breakdown report. For each employment relationship
 * it totals absence days from the valid payroll runs by period and absence code. It also totals
 * the days paid out and the days withdrawn. It then emits one anonymous row per relationship and
 * absence code, with twelve month columns, the leave entitlement, the days taken and the remaining
 * days. The public properties mirror the row members that the rdlc layout reads, and TavolletAzon
 * must be set before AdatForras is called because it filters the codes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using static Ber.Allando;
using static Ber.Adatbazis;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Szabadság havi bontás riport c#-os elkészítésével a hivatkozott rdlc fájlra erstehet a riport.
    /// </summary>
    public class SzabadsagHaviBontasRiport : RiportAlap
    {
        /// <summary>
        /// These properties have the same names as the members of the anonymous rows built in
        /// AdatForras.
        /// </summary>
        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Jogcim { get; set; }
        public decimal OsszesKiveheto { get; set; }
        public decimal Honap1 { get; set; }
        public decimal Honap2 { get; set; }
        public decimal Honap3 { get; set; }
        public decimal Honap4 { get; set; }
        public decimal Honap5 { get; set; }
        public decimal Honap6 { get; set; }
        public decimal Honap7 { get; set; }
        public decimal Honap8 { get; set; }
        public decimal Honap9 { get; set; }
        public decimal Honap10 { get; set; }
        public decimal Honap11 { get; set; }
        public decimal Honap12 { get; set; }
        public decimal Kivet { get; set; }
        public decimal PenzbenMegvaltott { get; set; }
        public decimal Maradek { get; set; }
        /// <summary>
        /// Absence code filter read by AdatForras: -1 selects every code, and any other value
        /// selects only that code.
        /// </summary>
        public int TavolletAzon { get; set; }

        /// <summary>
        /// Passed to DB.Jogviszonyok, so it decides which relationships are loaded.
        /// </summary>
        private bool csakAktivak;

        /// <summary>
        /// Both layouts use the same data source name, so the same rows feed the per cost centre
        /// layout and the plain layout.
        /// </summary>
        public SzabadsagHaviBontasRiport(bool Koltseghelyenkent, bool CsakAktivak)
        {
            csakAktivak = CsakAktivak;
            if (Koltseghelyenkent)
                DefinicioNev = "SzabadsagHaviBontasReportKolts.rdlc";
            else
                DefinicioNev = "SzabadsagHaviBontasReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Called before any query, so the relationships and payroll runs below are read after
            // it.
            DB.AlaptablakSzamfejtesekFrissitese();
            var adatForras = new ReportDataSource();
            adatForras.Name = AdatForrasNev;

            //Az alapadatok belépőparaméterként átadott lista lesz
            var jok = DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott, csakAktivak);
            var sorok = new List<Object>();
            // OrderBy is stable, so people with the same surname keep the order returned by
            // DB.Jogviszonyok.
            foreach (JOGVISZONY jo in jok.OrderBy(jo => jo.SZEMELY.VEZNEV))
            {
                #region a számfejtés szabadságsorainak summázása hónapok és távollét típusok szerint
                // Grouping on period and code gives at most one entry per pair, which lets the
                // month columns use FirstOrDefault. For example, two 3-day entries of one code in
                // period 4 become one entry with 6 days.
                var napokHavonta = (
                    from sz in jo.SZAMFEJT
                    where sz.AKTUALIS == true //Érvényes számfejtések
                    from tav in sz.SZTAVOL
                    group tav by new { tav.SZAMFEJT.IDOSZAK, tav.TAVOKAZ } into g
                    select new
                    {
                        Idoszak = g.Key.IDOSZAK,
                        TavolletKod = g.Key.TAVOKAZ,
                        Napok = g.Sum(tav => tav.NapokSzama)
                    }).ToList();
                #endregion

                #region Szabadság-megváltás miatt kivett távollét
                // Sum skips relationships whose NAPOK is null, so a run with no matching record
                // adds nothing.
                decimal megvaltottNapok = jo.SZAMFEJT
                    .Where(sz => sz.AKTUALIS == true)
                    .SelectMany(sz => sz.SZNEMREND)
                    .Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5)
                    .Sum(nr => nr.NAPOK) ?? 0;
                #endregion
                #region Túlfizetett szabadság miatt elvont napokat is ki kell vonni
                decimal tulvettNapok = jo.SZAMFEJT
                    .Where(sz => sz.AKTUALIS == true)
                    .SelectMany(sz => sz.SZNEMREND)
                    .Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7)
                    .Sum(nr => nr.NAPOK) ?? 0;
                #endregion

                #region Kiveendő napok idő arányos szabadságból, arányosságtartónapokból, elvont napokból állnak. A belépési és kilépési gyűjtőkategóriák nem számítanak bele
                // The result is computed once per relationship and reused on every code row of
                // that relationship.
                var idosszab = Segedeszkoz.IdoaranyosSzabadsag(jo.SZEMELY, jo.ALAPSZAB, jo.SZABGYER, jo.SzabadsagEgyebAranyositando, jo.SZABELEV, jo.SZABEGY, jo.BELEPES, jo.KILEPES);
                var osszesKiveheto = (decimal)idosszab;
                #endregion

                // One row is produced per relationship and per matching code, with codes in name
                // order.
                foreach (TAVOK tavok in DB.DbForintBer.TAVOK.Where(t => t.TAVOKAZ == TavolletAzon || TavolletAzon==-1).OrderBy(t => t.NEV)) //Tartós távollét jogcímek               
                {
                    //A jogviszony összes érvényes számfejtésének összegzett távollétei kódonként/naponként
                    var TavNap = jo.SZAMFEJT
                        .Where(sz => sz.AKTUALIS == true)
                        .SelectMany(sz => sz.SZTAVOL)
                        .Where(t => t.TAVOKAZ == tavok.TAVOKAZ)
                        .Sum(t => (decimal?)t.NapokSzama) ?? 0;
                    // With TavolletAzon = -1, codes that have no days are skipped, so each person
                    // lists only the codes they used. When a single code is chosen, every
                    // relationship gets a row even with 0 days.
                    if (TavNap != 0 || TavolletAzon != -1)
                    {
                        // OsszesKiveheto and PenzbenMegvaltott are per relationship and repeat on
                        // every code row, so summing them across rows in the report multiplies
                        // them.
                        var sor = new
                        {
                            SzemelyNev = Segedeszkoz.TeljesNev(jo.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                            KoltseghelyKod = jo.KTGHELY1 != null ? jo.KTGHELY1.Kod : "",
                            KoltseghelyNev = jo.KTGHELY1 != null ? jo.KTGHELY1.KTGNEV : "",
                            Adoazonosito = jo.SZEMELY.ADOAZON,
                            OsszesKiveheto = osszesKiveheto,
                            Jogcim = tavok.NEV,
                            Honap1 = napokHavonta.FirstOrDefault(h => h.Idoszak == 1 && h.TavolletKod == tavok.TAVOKAZ)?.Napok ?? 0,
                            Honap2 = napokHavonta.FirstOrDefault(h => h.Idoszak == 2 && h.TavolletKod == tavok.TAVOKAZ)?.Napok ?? 0,
                            Honap3 = napokHavonta.FirstOrDefault(h => h.Idoszak == 3 && h.TavolletKod == tavok.TAVOKAZ)?.Napok ?? 0,
                            Honap4 = napokHavonta.FirstOrDefault(h => h.Idoszak == 4 && h.TavolletKod == tavok.TAVOKAZ)?.Napok ?? 0,
                            Honap5 = napokHavonta.FirstOrDefault(h => h.Idoszak == 5 && h.TavolletKod == tavok.TAVOKAZ)?.Napok ?? 0,
                            Honap6 = napokHavonta.FirstOrDefault(h => h.Idoszak == 6 && h.TavolletKod == tavok.TAVOKAZ)?.Napok ?? 0,
                            Honap7 = napokHavonta.FirstOrDefault(h => h.Idoszak == 7 && h.TavolletKod == tavok.TAVOKAZ)?.Napok ?? 0,
                            Honap8 = napokHavonta.FirstOrDefault(h => h.Idoszak == 8 && h.TavolletKod == tavok.TAVOKAZ)?.Napok ?? 0,
                            Honap9 = napokHavonta.FirstOrDefault(h => h.Idoszak == 9 && h.TavolletKod == tavok.TAVOKAZ)?.Napok ?? 0,
                            Honap10 = napokHavonta.FirstOrDefault(h => h.Idoszak == 10 && h.TavolletKod == tavok.TAVOKAZ)?.Napok ?? 0,
                            Honap11 = napokHavonta.FirstOrDefault(h => h.Idoszak == 11 && h.TavolletKod == tavok.TAVOKAZ)?.Napok ?? 0,
                            Honap12 = napokHavonta.FirstOrDefault(h => h.Idoszak == 12 && h.TavolletKod == tavok.TAVOKAZ)?.Napok ?? 0,

                            PenzbenMegvaltott = megvaltottNapok - tulvettNapok,
                            //A maradék csak a 'területi magyarázat nélküli' szabadsághoz kell
                            //A kivehető nap képlete hónapos 'maradék szabadság' riporthoz
                            Maradek = osszesKiveheto - TavNap - megvaltottNapok + tulvettNapok,
                            Kivet = TavNap,
                            TavolletAzon = TavolletAzon
                        };
                        // Maradek example: entitlement 20, 8 days of this code, 2 paid out, 1
                        // withdrawn gives 20 - 8 - 2 + 1 = 11. PenzbenMegvaltott here is 2 - 1 = 1.
                        sorok.Add(sor);
                    }
                }
            }

            // The rows are handed over as plain objects, so the report reads fields by the member
            // names above.
            adatForras.Value = sorok;
            // The report has one data source, so the list always holds exactly one entry.
            return new List<ReportDataSource>() { adatForras };
        }

    }
}
