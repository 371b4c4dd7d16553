using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasProcesos;
using static Utilidad.Enumeradores;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    /// <summary>
    /// Pestaña "Vida" de UcItems (ramos de vida, accidentes personales y hogar): muestra los datos de vida del anexo que
    /// llenan ItemsVida y la carga de asegurados, el item de vida (certificados, valor asegurado, prima) y sus asegurados.
    /// </summary>
    internal class ucItemVida : UserControl
    {
        private readonly UltraGrid _ugVida = new UltraGrid { Dock = DockStyle.Top, Height = 90 };
        private readonly UltraGrid _ugAsegurados = new UltraGrid { Dock = DockStyle.Fill };
        private Poliza _polizaDatos;

        public ucItemVida()
        {
            Controls.Add(_ugAsegurados);
            Controls.Add(_ugVida);
        }

        public EstadosAcciones Estilo { get; set; }

        public Poliza PolizaDatos
        {
            get { return _polizaDatos; }
            set
            {
                _polizaDatos = value;
                _ugVida.DataSource = value?.DatosDePoliza.Tables["ItemVida"];
                _ugAsegurados.DataSource = value?.DatosDePoliza.Tables["ItemVidaAsegurado"];
            }
        }
    }
}
