/*
 * Builds the data for a leave summary report with one row per employment relationship, sorted by
 * the person's VEZNEV field. The constructor picks one of two report definitions and stores the
 * active-only flag. AdatForras then refreshes the payroll tables and loads the relationships. For
 * each one it sums days from the current payroll records, computes a pro-rated entitlement and
 * derives the remaining leave. It returns the rows as a single named report data source.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class SzabadsagOsszesitoRiport : RiportAlap
    {
        #region Adattagok
        /// <summary>
        /// Set once in the constructor and passed to the relationship query, so that only active
        /// relationships are loaded when it is true.
        /// </summary>
        private bool csakAktivak;
        #endregion

        #region Tulajdonságok
        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Adoazonosito { get; set; }

        public decimal ElozoEvrol { get; set; }
        public decimal Alap { get; set; }
        public decimal GyermekUtan { get; set; }
        public decimal Tanulmanyi { get; set; }
        public decimal Egyeb { get; set; }

        public decimal Idoaranyos { get; set; }
        public decimal Kivet { get; set; }
        public decimal PenzbenMegvaltott { get; set; }
        public decimal Maradek { get; set; }
        #endregion

        #region Konstruktor
        /// <summary>
        /// Koltseghelyenkent selects the per-cost-centre report definition; both definitions
        /// receive the same data source.
        /// </summary>
        public SzabadsagOsszesitoRiport(bool Koltseghelyenkent, bool CsakAktivak)
        {
            csakAktivak = CsakAktivak;
            if (Koltseghelyenkent)
                DefinicioNev = "SzabadsagOsszesitoReportKolts.rdlc";
            else
                DefinicioNev = "SzabadsagOsszesitoReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            // Runs before any query, so the payroll records read below are taken after the
            // refresh.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

            Microsoft.Reporting.WinForms.ReportDataSource MaradekSzabadsagAdatok = new Microsoft.Reporting.WinForms.ReportDataSource();
            // The name comes from AdatForrasNev, which the constructor sets to the dataset name
            // used by both report definitions.
            MaradekSzabadsagAdatok.Name = AdatForrasNev;

            var jogviszonyok = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott, csakAktivak);

            var lst = new List<object>();

            foreach (var jv in jogviszonyok.OrderBy(jo => jo.SZEMELY.VEZNEV))
            {
                // Only paid-leave entries (code 17) from the current payroll records count as days
                // taken.
                var kivettNapok = jv.SZAMFEJT.Where(szf => szf.AKTUALIS).SelectMany(szf => szf.SZTAVOL).Where(t => t.TAVOKAZ == (int)BerSzamitasFuggvenyek.TAVOLKAZON_LEIRASA.Fizetett_szab).Sum(x => x.NapokSzama);
                // Sum skips null day counts, and ?? 0 turns the nullable total into a plain
                // number.
                var megvaltottNapok    = jv.SZAMFEJT.Where(szf => szf.AKTUALIS).SelectMany(szf => szf.SZNEMREND).Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5).Sum(nr => nr.NAPOK) ?? 0;
                // Over-taken leave days are kept separate from the cash-settled days: they reduce
                // the cash-settled figure and are added back to the remainder.
                var tulvettNapok = jv.SZAMFEJT.Where(szf => szf.AKTUALIS).SelectMany(szf => szf.SZNEMREND).Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7).Sum(nr => nr.NAPOK) ?? 0;

                // The pro-rated entitlement is computed from the same entitlement components as
                // the row, together with the entry and exit dates.
                var idoaranyos = Segedeszkoz.IdoaranyosSzabadsag(jv.SZEMELY, jv.ALAPSZAB, jv.SZABGYER, jv.SzabadsagEgyebAranyositando, jv.SZABELEV, jv.SZABEGY, jv.BELEPES, jv.KILEPES);

                var koltseghely = jv.KTGHELY1;
                var szemelyNev = Segedeszkoz.TeljesNev(jv.SZEMELY, Segedeszkoz.NevTipus.Mostani);
                // When no cost centre is set, the code and name become empty strings instead of
                // null.
                var koltKod = koltseghely != null ? koltseghely.Kod : "";
                var koltNev = koltseghely != null ? koltseghely.KTGNEV : "";
                var adoAzon = jv.SZEMELY.ADOAZON;

                // With a pro-rated entitlement of 20, 12 days taken, 3 cash-settled and 1
                // over-taken, PenzbenMegvaltott is 2 and Maradek is 20 - 12 - 3 + 1 = 6.
                var uj = new
                {
                    SzemelyNev = szemelyNev,
                    KoltseghelyKod = koltKod,
                    KoltseghelyNev = koltNev,
                    Adoazonosito = adoAzon,
                    ElozoEvrol = jv.SZABELEV ?? 0,
                    Alap = jv.ALAPSZAB ?? 0,
                    GyermekUtan = jv.SZABGYER ?? 0,
                    Tanulmanyi = jv.SzabadsagEgyebAranyositando ?? 0,
                    Egyeb = jv.SZABEGY ?? 0,
                    Idoaranyos = (decimal)idoaranyos,
                    Kivet = kivettNapok,
                    PenzbenMegvaltott = megvaltottNapok - tulvettNapok,
                    Maradek = idoaranyos - kivettNapok - megvaltottNapok + tulvettNapok,
                };
                lst.Add(uj);
            }
            MaradekSzabadsagAdatok.Value = lst;

            // The list holds only one data source, which the report definition binds by its name.
            return new List<Microsoft.Reporting.WinForms.ReportDataSource> { MaradekSzabadsagAdatok };
        }
        #endregion
    }
}
