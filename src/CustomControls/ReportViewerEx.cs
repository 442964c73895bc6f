using System.ComponentModel;
using Microsoft.Reporting.WinForms;

namespace Ber.CustomControls
{
    /// <summary>
    /// Riportmegjelenítő: a FoRiport definícióját és adatforrásait tölti a ReportViewerbe
    /// </summary>
    public class ReportViewerEx : ReportViewer
    {
        public RiportAlap FoRiport { get; set; }
        public RiportAlap AlRiport { get; set; }

        public ReportViewerEx()
        {
        }

        public ReportViewerEx(IContainer container) : this()
        {
            container.Add(this);
        }

        public void Betolt()
        {
            Clear();
            if (FoRiport == null)
                return;
            LocalReport.ReportPath = FoRiport.DefinicioNev;
            LocalReport.DataSources.AddRange(FoRiport.AdatForras());
            if (AlRiport != null)
                LocalReport.DataSources.AddRange(AlRiport.AdatForras());
            RefreshReport();
        }

        public void Clear()
        {
            Reset();
        }
    }
}
