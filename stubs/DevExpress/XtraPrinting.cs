// Stand-in for DevExpress.XtraPrinting and DevExpress.XtraReports: export options, and reports printed through System.Drawing.Printing.
using System.Collections.ObjectModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Export;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraPrinting
{
    public class XlsxExportOptionsEx
    {
        public string SheetName { get; set; } = "Sheet1";
        public ExportType ExportType { get; set; }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report: the derived report declares its Parameters and draws its pages (OnPrintPage) from DataSource.</summary>
    public class XtraReport : PrintDocument
    {
        public object DataSource { get; set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();

        /// <summary>Builds the pages; here they are drawn when the report is previewed or printed.</summary>
        public virtual void CreateDocument()
        {
        }
    }

    public class ReportPrintTool
    {
        private readonly XtraReport reporte;

        public ReportPrintTool(XtraReport report)
        {
            reporte = report;
        }

        public bool AutoShowParametersPanel { get; set; } = true;

        public void ShowPreview()
        {
            using (var vista = new PrintPreviewDialog { Document = reporte }) vista.ShowDialog();
        }
    }
}
