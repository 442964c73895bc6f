using System.Collections.Generic;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// A riportdefinícióra (rdlc) épülő riportok alapja: a definíció neve, a fő adatforrás neve
    /// és az adatforrások (ReportViewerEx tölti be)
    /// </summary>
    public abstract class RiportAlap
    {
        public string DefinicioNev { get; set; }
        public string AdatForrasNev { get; set; }

        public abstract List<ReportDataSource> AdatForras();
    }

    /// <summary>
    /// Mezőnév → összeg; a még nem írt mező értéke 0
    /// </summary>
    public class MezoErtek
    {
        public Dictionary<string, decimal> dict = new Dictionary<string, decimal>();

        public decimal this[string mezoNev]
        {
            get
            {
                decimal ertek;
                return mezoNev != null && dict.TryGetValue(mezoNev, out ertek) ? ertek : 0;
            }
            set
            {
                if (mezoNev != null)
                    dict[mezoNev] = value;
            }
        }
    }
}
