/*
 * Shows a policy document's identifying header in read-only editors. On load it copies the
 * reference data and general parameters from the assigned policy and fills the fields through
 * Mostrar_Informacion_Poliza. It then decides whether the update button is enabled and whether the
 * next-policy-number panel shows. PolizaDatos and Estilo must be set before the control loads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using MdlPolizasProcesos;
using MdlPolizasEmisionUI.Properties;
using Utilidad;
using static Utilidad.Enumeradores;

namespace MdlPolizasEmisionUI.Emision.UIControles
{
    internal partial class UcIdentificacionPoliza : UserControl
    {
        /// <summary>
        /// Read during Load: Nuevo always shows the next-number panel, but no number is computed
        /// for it.
        /// </summary>
        public EstadosAcciones Estilo;

        public UcIdentificacionPoliza()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overwritten from PolizaDatos on load, so a value assigned beforehand does not survive.
        /// </summary>
        public Referencias Referencias { get; set; }
        public Parametros ParametrosGenerales { get; set; }
        /// <summary>
        /// Must be assigned before the control loads; while it is null, Load leaves every field
        /// empty.
        /// </summary>
        public Poliza PolizaDatos { get; set; }

        private void UcIdentificacionPoliza_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            if (PolizaDatos == null) return;

            Referencias = PolizaDatos.Referencias;
            uteRamo.Value = Referencias.Ramo.Descripcion;
            // Assigned before the display call because Mostrar_Informacion_Poliza looks up the
            // document-type description through it.
            ParametrosGenerales = PolizaDatos.ParametrosGenerales;
            Mostrar_Informacion_Poliza();

            // Runs after the display call, so for document type 13 the button ends disabled even
            // if Mostrar_Informacion_Poliza just enabled it.
            switch (PolizaDatos.AnexoPrincipal.TipoDocumento)
            {
                case 13:
                    btnActualizar.Enabled = false;
                    break;
                default:
                    btnActualizar.Enabled = true;
                    break;
            }

            // Consecutive lookup key: ramo 7 uses an empty subsection, "3I" maps to "PR", and any
            // other code is used as is.
            var subseccion = PolizaDatos.AnexoPrincipal.Ramo == 7
                ? ""
                : PolizaDatos.AnexoPrincipal.SubseccionCodigo == "3I"
                    ? "PR"
                    : PolizaDatos.AnexoPrincipal.SubseccionCodigo;

            if (Estilo == EstadosAcciones.Nuevo)
            {
                pnlPolizaSiguiente.Visible = true;
            }
            else if (PolizaDatos.AnexoPrincipal.TipoDocumento == 1)
            {
                pnlPolizaSiguiente.Visible = true;

                // Only the first matching consecutive row counts. For example, consecutivo 41
                // shows 42, which the editor's format renders as "000042". With no match the value
                // stays null.
                var unconsecutivo = PolizaDatos.Context.SOL_SEGURO_POLIZAS_CONSECUTIVOS.Where(c => c.ramo == PolizaDatos.AnexoPrincipal.Ramo && c.sucursal == PolizaDatos.AnexoPrincipal.Sucursal && c.subseccion == subseccion).ToList();
                if (unconsecutivo.Count > 0)
                {
                    txtPolizaSiguiente.Value = unconsecutivo[0].consecutivo + 1;
                }
            }
            else
            {
                pnlPolizaSiguiente.Visible = false;
            }

        }

        public void Mostrar_Informacion_Poliza()
        {
            uteDocumento.Value = ParametrosGenerales.TipoDeDocumentosDescripcion[PolizaDatos.AnexoPrincipal.TipoDocumento];
            unePoliza.Value = PolizaDatos.AnexoPrincipal.Poliza;
            uneAnexo.Text = PolizaDatos.AnexoPrincipal.Anexo;

            // A null date leaves the editor's previous text in place.
            if (PolizaDatos.AnexoPrincipal.FechaEmision != null)
                uteFechaEmision.Value = PolizaDatos.AnexoPrincipal.FechaEmision.Value.ToString("dd/MM/yyyy");
            if (PolizaDatos.AnexoPrincipal.VigenciaDesde != null)
                uteVigenteDesde.Value = PolizaDatos.AnexoPrincipal.VigenciaDesde.Value.ToString("dd/MM/yyyy");
            if (PolizaDatos.AnexoPrincipal.VigenciaHasta != null)
                uteVigenteHasta.Value = PolizaDatos.AnexoPrincipal.VigenciaHasta.Value.ToString("dd/MM/yyyy");
            uneDias.Value = PolizaDatos.AnexoPrincipal.VigenciaDias;

            // The commercial document panel is shown only when a number exists.
            if (!string.IsNullOrEmpty(PolizaDatos.AnexoPrincipal.NumeroDocumentoComercial))
            {
                utePolizaFactura.Value = PolizaDatos.AnexoPrincipal.NumeroDocumentoComercial;
                pnFactura.Visible = true;
            }
            else
            {
                pnFactura.Visible = false;
            }


            if (!string.IsNullOrEmpty(PolizaDatos.AnexoPrincipal.AnexoReferencia))
            {
                uneReferencia.Text = PolizaDatos.AnexoPrincipal.AnexoReferencia;
                uneReferencia.Visible = true;
                lblReferencia.Visible = true;
            }
            else
            {
                uneReferencia.Visible = false;
                lblReferencia.Visible = false;
            }

            uneReferencia.Text = PolizaDatos.AnexoPrincipal.AnexoReferencia;

            // Statuses T and L make the label visible; any other status leaves its visibility
            // unchanged.
            switch (PolizaDatos.AnexoPrincipal.Status)
            {
                case "T":
                case "L":
                    ulPolizaTemporal.Visible = true;
                    break;
            }

            if (PolizaDatos.AnexoPrincipal.Status == "L")
            {
                ulPolizaTemporal.Text = "LIBERADA";
                ulPolizaTemporal.ForeColor = System.Drawing.Color.Red;
            }

            // With no Poliza row, the approval label and the button enabling below are skipped.
            if (PolizaDatos.DatosDePoliza.Tables["Poliza"].Rows.Count <= 0) return;

            if (PolizaDatos.DatosDePoliza.Tables["Poliza"].Rows[0]["estado_autorizacion"].ToString() == "APO")
                ultraLabelAprobacion.Text = "APROBADO";
            // Enabled whenever a Poliza row exists, whether or not it is approved.
            btnActualizar.Enabled = true;
        }
    }
}
