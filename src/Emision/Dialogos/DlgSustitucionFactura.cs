/*
 * Shows a read-only summary of one policy annex and, on save, runs a stored procedure that
 * replaces its invoice, then issues the resulting electronic documents. The caller sets Poliza
 * before the form loads. The Load handler reads that policy and its branch from the entity context
 * and fills the fields, choosing a premium tab by branch group. metGuardarFormaBase sends the
 * policy keys, the credit-note and invoice numbers and the billing date through the injected query
 * delegate. It checks the returned rows for errors, then passes each produced document to
 * ProcesarDocumento, which builds, signs and sends its XML and checks its authorization.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using EFact;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using ModeloDeDatos;
using Utilidad;
using EFact.EnvioWS;
using EFact.FirmaXml;
using EFact.GeneraDocs;
using Utilidad.Constantes;

#endregion

namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    public partial class DlgSustitucionFactura : Utilidad_Base.frm_Base
    {

        /// <summary>
        /// Delegate supplied by the caller; it runs a named stored procedure with positional
        /// parameters and returns a DataSet. It is used only in metGuardarFormaBase.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Must be set before the form is shown. Load leaves the fields empty when it is null, and
        /// saving reads its keys directly.
        /// </summary>
        public SOL_SEGURO_POLIZAS Poliza;
        /// <summary>
        /// Context built from the global connection settings. It is shared by loading, the invoice
        /// lookup and the electronic-document parameters.
        /// </summary>
        private readonly scEntities _context = new scEntities(VariablesGlobales.BaseEntities + (VariablesGlobales.ModoConexion));

        public DlgSustitucionFactura(Traer_FiltradoHandler traerFiltrado)
        {
            InitializeComponent();
            // Turns off the base form's toolbar actions that this dialog does not handle; saving
            // goes through the metGuardarFormaBase override.
            VerBtonNuevo = false;
            VerBtonModificar = false;
            VerBtonImprimir = false;
            VerBtonBuscar = false;
            VerBtonEliminar = false;
            VerBtonLimpiar = false;
            VerBtonAyuda = false;
            _traerFiltrado = traerFiltrado;
        }

        private void DlgSustitucionFactura_Load(object sender, EventArgs e)
        {
            if (Poliza == null)
                return;

            // Reloads the policy by its poliza, anexo and ramo. First throws if no row matches,
            // and nothing here catches that exception.
            var sol = _context.SOL_SEGURO_POLIZAS.First(p => p.poliza == Poliza.poliza && p.anexo == Poliza.anexo && p.ramo == Poliza.ramo);
            txtPoliza.Text = sol.poliza.ToString();
            txtAnexo.Text = sol.anexo;
            var ramo = _context.SOL_SEGURO_REF_RAMOS.First(r => r.id == Poliza.ramo);
            txtRamo.Text = ramo.titulo;
            txtRamo.Tag = sol.ramo;
            // Branch group "IT" selects the tab with separate fire and earthquake premiums; every
            // other group uses the tab with a single premium.
            utcPrima.SelectedTab = ramo.grupo == "IT" ? utcPrima.Tabs["incendio"] : utcPrima.Tabs["general"];
            txtPrimaCobertura.Value = sol.prima_cobertura_clausula;
            txtPrimaNeta.Value = sol.prima_neta;
            txtSumaAsegurada.Value = sol.suma_asegurada;

            // The net premium is recomputed from its parts, replacing the stored value set just
            // above. Example: on the IT tab, fire 100, earthquake 50 and coverage 10 give 160. In
            // other branches, fire 100 plus coverage 10 gives 110.
            if (ramo.grupo == "IT")
            {
                txtPrimaInc.Value = sol.prima_incendio;
                txtPrimaTer.Value = sol.prima_terremoto;
                txtPrimaCobertura.Value = sol.prima_cobertura_clausula;
                txtPrimaNeta.Value = sol.prima_incendio + sol.prima_terremoto + sol.prima_cobertura_clausula;
            }
            else
            {
                txtPrima.Value = sol.prima_incendio;
                txtPrimaNeta.Value = sol.prima_incendio + sol.prima_cobertura_clausula;
            }
        
            // The emission date shows the current time, while the validity range comes from the
            // stored policy.
            dtpFechaEmi.Value = DateTime.Now;
            dtpDesde.Value = sol.vigencia_desde;
            dtpHasta.Value = sol.vigencia_hasta;
        }

        public override void metGuardarFormaBase()
        {
            // Only Load fills txtPoliza, so an empty value means no policy was loaded.
            if (string.IsNullOrEmpty(txtPoliza.Text))
            {
                MessageBox.Show(@"No ha seleccionado ninguna póliza", Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Positional values for the stored procedure: company, branch office, branch,
                // policy number and annex from Poliza, then the credit-note and invoice numbers
                // from the masked editors, then the date part of the billing date.
                var parametros = new object[]
                {
                    Poliza.ciaId, Poliza.sucursal.ToString(), Poliza.ramo.ToString(), Poliza.poliza.ToString(),
                    Poliza.anexo, txtNotaCredito.Value.ToString(), txtNumFactura.Value.ToString(), dtpFechaEmision.DateTime.Date
                };
                var dsnRetorna = _traerFiltrado("SOL_SEGURO_POLIZA_ANEXO_SUSTITUCION_FACTURA", parametros);
                // Si sucede un error al generar el Anexo, muestro el error
                var procesar = true;
                // Only the first column of each row is checked, and any text containing "Error"
                // blocks the document step. The break leaves only the current table, so each later
                // table with an error row shows its own message.
                foreach (DataTable visor in dsnRetorna.Tables)
                {
                    foreach (DataRow mensaje in visor.Rows)
                    {
                        // Con el Endoso a fecha todos los mensajes son validos con escepcion de Error
                        if (!mensaje[0].ToString().Contains("Error"))
                            continue;
                                
                        var errorMensaje = mensaje[0].ToString();
                        MessageBox.Show("Ocurrio un error al generar el endoso por sustitución de factura\n" + 
                                        errorMensaje, Name, MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        procesar = false;
                        break;
                    }
                }
                // Si no hay errores, procedo a emitir el documento electronico para la nota de credito y para la factura generada
                if (!procesar || dsnRetorna.Tables.Count <= 1)
                    return;

                // Table 1 describes the first generated document and table 3 the second. The first
                // row of each gives its number and type, and that number must match an invoice
                // row, because First throws otherwise.
                var dtrow = dsnRetorna.Tables[1];
                var numero = dtrow.Rows[0]["numero_comprobante"].ToString();
                var tipo = dtrow.Rows[0]["tipo_comprobante"].ToString();
                var fact = _context.SOL_SEGURO_FACTURAS.First(c => c.numero == numero);
                if (fact != null)
                    ProcesarDocumento(tipo, numero, Poliza.ciaId, (int)Poliza.sucursal);

                dtrow = dsnRetorna.Tables[3];
                numero = dtrow.Rows[0]["numero_comprobante"].ToString();
                tipo = dtrow.Rows[0]["tipo_comprobante"].ToString();
                fact = _context.SOL_SEGURO_FACTURAS.First(c => c.numero == numero);
                if (fact != null)
                    ProcesarDocumento(tipo, numero, Poliza.ciaId, (int)Poliza.sucursal);
                // Reached after both documents were sent, whatever their authorization result;
                // ProcesarDocumento reports each outcome in its own messages.
                MessageBox.Show("Se procedio con la generación de la nota de crédito y factura", Name, MessageBoxButtons.OK,MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al generar el endoso por sustitución de factura\n" + 
                                 ex.Message, Name, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Builds, signs and submits one electronic document, then reports its status. tipoCom "F"
        /// takes the invoice path, and any other value is handled as a credit note.
        /// </summary>
        private void ProcesarDocumento(string tipoCom, string num, string ciaId, int suc)
        {
            // Creacion de Objetos a Utilizar para Documentos Electronicos
            var creaArchivo = new GeneraArchivo();
            var wsrespuesta = new EnviarWS();
            var firmaDoc = new FirmarXml();

            // Reads the parameter row with code 1 for office 1, whatever suc is. Its first content
            // field must be an integer environment value, or int.Parse throws into the caller's
            // catch.
            var param = _context.SOL_DOCELECTRONICOS_PARAMETROS.First(c => c.DOCE_CODIGO == 1 && c.DOCE_SUCURSAL == 1);

            // Se Obtiene el Ambiente seleccionado 
            var tipoAmbiente = int.Parse(param.DOCE_CONTENIDO1);

            // Creacion del Archivo XML a Ser procesado
            var nombreArchivo = tipoCom == "F"
                ? creaArchivo.CreacionXmlFacturaPoliza(ciaId, suc, num)
                : creaArchivo.CreacionNotaCreditoPolizaXml(ciaId, suc, num);

            // Firma del documento generado
            firmaDoc.InsertarFirma(nombreArchivo + ".xml", "ASEGURADORA DEMO");

            // Enviamos Nuevo a Recepcion para el SRI *Modulo de Polizas
            var res = tipoCom == "F"
                ? wsrespuesta.RecepcionComprobantesFacturaPolizas("ASEGURADORA DEMO", suc, num, nombreArchivo, tipoAmbiente)
                : wsrespuesta.RecepcionComprobantesNotaCreditoPoliza("ASEGURADORA DEMO", suc, num, nombreArchivo, tipoAmbiente);

            // Verificamos la respuesta para su parte individual
            switch (res)
            {
                // Only these submission states show a message; any other value ends the method
                // without one.
                case Enumeradores.EstadosFactElect.Devuelta:
                    MessageBox.Show("El documento fue devuelto por el SRI", @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case Enumeradores.EstadosFactElect.NoDisponible:
                    MessageBox.Show("El SRI no se encuentra disponible en este momento", @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case Enumeradores.EstadosFactElect.Error:
                    MessageBox.Show("El sistema a generado un error durante el proceso", @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                // Accepted for reception: the thread sleeps five seconds, blocking the dialog,
                // before asking for the authorization result of the same file.
                case Enumeradores.EstadosFactElect.EnviadaRecibida:
                    // Verificamos Respuesta del SRI
                    System.Threading.Thread.Sleep(5000);
                    var resultado = tipoCom == "F"
                        ? wsrespuesta.RecepcionAutorizacionFacturaPolizas(suc, num, nombreArchivo, tipoAmbiente)
                        : wsrespuesta.RecepcionAutorizacionNotaCreditoPoliza(suc, num, nombreArchivo, tipoAmbiente);

                    var msg = "";
                    var autorizada = false;
                    switch (resultado)
                    {
                        case Enumeradores.EstadosFactElect.AutorizacionPendiente:
                            msg = "El documento todavia no ha sido autorizado por el SRI,\n" +
                                  "intentar en unos minutos desde la opción\nAutoriza Doc Pendientes";
                            break;
                        case Enumeradores.EstadosFactElect.NoExisteProceso:
                            msg = "El documento indicado no existe en el SRI";
                            break;
                        case Enumeradores.EstadosFactElect.NoAutorizada:
                            msg = "El documento no fue autorizado\n" + wsrespuesta.mensajes;
                            break;
                        case Enumeradores.EstadosFactElect.Error:
                            msg = "Se ha generado un error en el sistema\n" + wsrespuesta.mensajes;
                            break;
                        case Enumeradores.EstadosFactElect.Autorizada:
                            msg = "El documento se encuentra autorizado por el SRI";
                            autorizada = true;
                            break;
                    }

                    // States not listed above leave msg empty and show an empty warning. An
                    // authorized document closes the dialog here, but the caller still goes on to
                    // the second document and its own closing message.
                    if (!autorizada)
                        MessageBox.Show(msg, @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                    {
                        MessageBox.Show(msg, @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
                    break;
            }
        }
    }
}
