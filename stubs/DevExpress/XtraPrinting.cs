// Stand-in for DevExpress.XtraPrinting and DevExpress.XtraReports: export options, and reports printed through System.Drawing.Printing.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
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

        /// <summary>Draws the pages into A4 images, for a preview on a machine without a printer.</summary>
        internal List<Bitmap> Paginas()
        {
            var paginas = new List<Bitmap>();
            var hoja = new Rectangle(0, 0, 827, 1169);
            var margenes = new Rectangle(50, 50, 727, 1069);
            this.OnBeginPrint(new PrintEventArgs());
            PrintPageEventArgs pagina;
            do
            {
                var imagen = new Bitmap(hoja.Width, hoja.Height);
                using (var g = Graphics.FromImage(imagen))
                {
                    g.Clear(Color.White);
                    pagina = new PrintPageEventArgs(g, margenes, hoja, new PageSettings());
                    this.OnPrintPage(pagina);
                }
                paginas.Add(imagen);
            }
            while (pagina.HasMorePages && !pagina.Cancel);
            this.OnEndPrint(new PrintEventArgs());
            return paginas;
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
            if (reporte.PrinterSettings.IsValid)
            {
                using (var vista = new PrintPreviewDialog { Document = reporte }) vista.ShowDialog();
                return;
            }
            // Without an installed printer the pages are drawn as images and shown one under the other.
            using (var vista = new PrintPreviewDialog { Width = 880, Height = 700 })
            {
                vista.Controls.Clear();
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
                foreach (var pagina in reporte.Paginas())
                {
                    panel.Controls.Add(new PictureBox { Image = pagina, SizeMode = PictureBoxSizeMode.AutoSize, BorderStyle = BorderStyle.FixedSingle });
                }
                vista.Controls.Add(panel);
                vista.ShowDialog();
            }
        }
    }
}
