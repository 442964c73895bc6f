/*
 * Builds the data source for the personal data report, with one row per employment relationship of
 * every person returned by DB.Szemelyek(false). Each row carries the identifiers, the formatted
 * TAJ and address, the employment type text, the start and end dates as text, and the monthly and
 * hourly wage. A person with several relationships therefore appears on several rows. The public
 * properties mirror the row members that the rdlc layout reads.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using static Ber.Allando;
using static Ber.Adatbazis;
using ClassExtensions;
using System.Data;

namespace Ber
{
    /// <summary>
    /// Személyek riport c#-os elkészítésével a hivatkozott rdlc fájlra erstehet a riport.
    /// </summary>
    public class SzemelyekRiport : RiportAlap
    {
        public string Azonosito { get; set; }
        public string SzemelyNev { get; set; }
        public string TAJ { get; set; }
        public string Adoazonosito { get; set; }
        public string Cim { get; set; }
        public string FoglJelleg { get; set; }
        public string Beleps { get; set; }
        public string Kilepes { get; set; }
        public decimal Haviber { get; set; }
        public decimal Oraber { get; set; }

        public SzemelyekRiport()
        {
            // The data source name must match the dataset name defined in this rdlc file.
            DefinicioNev = "SzemelyekReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            DB.AlaptablakSzamfejtesekFrissitese();
            var adatForras = new ReportDataSource();
            adatForras.Name = AdatForrasNev;
            // Created once and reused for every relationship's employment type lookup.
            var foglJellegek = new FoglalkoztatasJellege();

            //Az alapadatok belépőparamé4terként átadott lista lesz
            var sorok = new List<Object>();
            // SelectMany flattens the relationships of each person, so a person with no
            // relationship produces no row. The stable sort keeps the source order among equal
            // surnames.
            foreach (JOGVISZONY jo in DB.Szemelyek(false).SelectMany(sz => sz.JOGVISZONY).OrderBy(j => j.SZEMELY.VEZNEV))
            {
                string szid = jo.SZEMELY.SZEMELYAZ.ToString();
                string szn = Segedeszkoz.TeljesNev(jo.SZEMELY, Segedeszkoz.NevTipus.Mostani);
                string taj = Segedeszkoz.TAJFormazas(jo.SZEMELY.TAJ);
                string adoaz = jo.SZEMELY.ADOAZON;
                string cim = Segedeszkoz.TeljesCim(jo.SZEMELY);
                string foglj = foglJellegek.KeresSzoveg(jo.FoglalkozasJellege);
                // The dates are turned into strings here, so the report receives text and not date
                // values.
                string belepes = jo.BELEPES.toStringSpecHu();
                string kilepes = jo.KILEPES.toStringSpecHu();
                // A missing wage becomes 0, so the decimal columns are never null.
                decimal haviBer = jo.HAVIBER ?? 0;
                decimal oraBer = jo.ORABER ?? 0;

                var sor = new
                {
                    Azonosito = szid,
                    SzemelyNev = szn,
                    TAJ = taj,
                    Adoazonosito = adoaz,
                    Cim = cim,
                    FoglJelleg = foglj,
                    Beleps = belepes,
                    Kilepes = kilepes,
                    Haviber = haviBer,
                    Oraber = oraBer,
                };
                sorok.Add(sor);
            }
            // Every relationship becomes a row, and none is filtered out.
            adatForras.Value = sorok;
            return new List<ReportDataSource>() { adatForras };
        }
    }
}
