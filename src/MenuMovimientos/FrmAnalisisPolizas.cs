/*
 * Lets the user pick a policy through an advanced search dialog, shows its details read-only, and
 * keeps the "ANA" attachments stored for that policy. btnBuscar_Click opens
 * Busqueda_Avanzada_Polizas, whose Exportar event hands the chosen rows to CargaPolizas.
 * CargaPolizas queries the policy through _traerFiltrado, fills the controls, remembers
 * _codigoPoliza and loads that policy's attachments from _ad into ucArchivos.Dt.
 * metGuardarFormaBase deletes the stored attachments for _codigoPoliza and writes back every grid
 * row in one transaction, then resets the form through metNuevoFormaBase. _ad is assigned only in
 * metNuevoFormaBase, so that method has to run before a policy is loaded or saved.
 */
using System;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win;
using MdlPolizasProcesos;
using ModeloDeDatos;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.MenuMovimientos
{
    public partial class FrmAnalisisPolizas : frm_Base
    {
        #region Variables y Constructores

        /// <summary>
        /// Supplies the company, the branch (read from Metodo) and the user name written into the
        /// audit columns.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Attachment database context. It is rebuilt on every reset, which drops entities tracked
        /// during earlier loads or saves.
        /// </summary>
        private archivo_digitalEntities _ad;
        /// <summary>
        /// Code of the last loaded policy. It keys the attachment query, the delete call and every
        /// saved row, and it keeps its value after a failed load or a reset.
        /// </summary>
        private string _codigoPoliza;
        private scEntities _context;

        private readonly string _empresa;
        private readonly long _sucursal;

        /// <summary>
        /// Query delegate that takes a query name plus parameters and returns a DataSet. It is also
        /// handed to the search dialog.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler _traerFiltrado;

        /// <summary>
        /// Builds only the controls. _acceso and _traerFiltrado stay null, so searching and saving
        /// need the other constructor.
        /// </summary>
        public FrmAnalisisPolizas()
        {
            InitializeComponent();
        }

        public FrmAnalisisPolizas(Acceso acceso, Common.Traer_FiltradoHandler traerFiltrado)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;

            // Company and branch are computed once here. long.Parse throws if Metodo is not a
            // whole number.
            _empresa = _acceso.Empresa.ToString();
            _sucursal = long.Parse(_acceso.Metodo.ToString());

            //deshabilita los botones de forma base
            VerBtonEliminar = false;
            VerBtonModificar = false;
            VerBtonBuscar = false;
            VerBtonImprimir = false;
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Handler for the search dialog's Exportar event. Only the first row of dt is used; an
        /// empty table just shows a warning.
        /// </summary>
        private void CargaPolizas(DataTable dt)
        {
            try
            {
                MostrarSplash(MdiParent);

                if (dt.Rows.Count > 0)
                {
                    // A non-numeric poliza or ramoId throws here, and the catch below reports it
                    // as a message.
                    var poliza = int.Parse(dt.Rows[0]["poliza"].ToString());
                    var ramo = int.Parse(dt.Rows[0]["ramoId"].ToString());
                    var anexo = dt.Rows[0]["anexo"].ToString();

                    // Reads the full policy row by branch, ramo, policy number and annex. The
                    // remaining arguments are passed through as given.
                    var pDS = _traerFiltrado("SOL_SEGURO_POLIZAS_LIQUIDAR_AME", _empresa, _sucursal, ramo, poliza, anexo, null, null, "C");

                    // When the query returns no rows, nothing on screen changes and the splash is
                    // hidden further down.
                    if (pDS.Tables[0].Rows.Count > 0)
                    {
                        // "I" asks whether to continue and "L" refuses. Any other state goes
                        // straight on to fill the form.
                        if (pDS.Tables[0].Rows[0]["Estado"].ToString() == "I")
                        {
                            var question = MessageBox.Show("La póliza seleccionada se encuentra impaga, desea continuar?",
                                   "Administrador",
                                   MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question);
                            if (question == DialogResult.No)
                            {
                                OcultarSplash();
                                return;
                            }
                        }

                        // Returns before any control is written, so the previously loaded policy
                        // stays displayed.
                        if (pDS.Tables[0].Rows[0]["Estado"].ToString() == "L")
                        {
                            OcultarSplash();
                            MessageBox.Show("La póliza seleccionada ya fue liberada",
                                   "Administrador",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);
                            return;
                        }

                        var poliza1 = pDS.Tables[0].Rows[0];

                        txtPoliza.Text = poliza1["Poliza"].ToString();
                        txtAnexo.Text = poliza1["Anexo"].ToString();
                        txtAnexoReferencia.Text = poliza1["Anexo Referencia"].ToString();
                        txtRamo.Text = poliza1["Ramo Des"].ToString();
                        // Text shows the branch description, while Tag keeps the branch code.
                        txtRamo.Tag = poliza1["Ramo"].ToString();
                        txtTipoDocumento.Text = poliza1["Tipo Documento"].ToString();
                        // The dates are parsed with the current culture, so a string the culture
                        // cannot read throws into the catch.
                        dtpFechaEmision.Value = DateTime.Parse(poliza1["Fecha Emision"].ToString());
                        dtpVigDesde.Value = DateTime.Parse(poliza1["Vigencia Desde"].ToString());
                        dtpVigHasta.Value = DateTime.Parse(poliza1["Vigencia Hasta"].ToString());
                        txtAsegurado.Text = poliza1["Asegurado"].ToString();
                        txtValorAsegurado.Value = poliza1["Suma Asegurada"].ToString();
                        txtPrimaNeta.Value = poliza1["Prima Neta"].ToString();
                        txtTotal.Value = poliza1["Total"].ToString();

                        // Must be set before the attachment query below, which filters on it.
                        _codigoPoliza = poliza1["codigo_poliza"].ToString();

                        var adjuntos = _ad.Archivos_EMI
                            .Where(c => c.tipo == "ANA" && c.poliza == _codigoPoliza)
                            .ToList();

                        // The attachment table is created on first use or emptied, so rows from
                        // the previous policy do not mix with this one.
                        if (ucArchivos.Dt == null) ucArchivos.CargarTabla();
                        else ucArchivos.Dt.Rows.Clear();

                        foreach (var ad in adjuntos)
                        {
                            var row = ucArchivos.Dt.NewRow();
                            row["id"] = ad.id;
                            row["cia"] = ad.cia;
                            row["suc"] = ad.suc;
                            row["doc"] = ad.tipo;
                            row["cod"] = ad.poliza;
                            row["nombre"] = ad.nombre;
                            row["extension"] = ad.extension;
                            row["archivo"] = ad.archivo;
                            row["modulo"] = "EMI";
                            // Rows loaded from the database are tagged "M" for module "EMI". New
                            // uploads come back with id 0, and the save step treats those as
                            // inserts.
                            row["accion"] = "M";
                            
                            ucArchivos.Dt.Rows.Add(row);
                        }

                        // Any state code other than I, P or L leaves the state box empty.
                        var estatus = "";
                        switch (poliza1["Estado"].ToString())
                        {
                            case "I":
                                estatus = "IMPAGA";
                                break;
                            case "P":
                                estatus = "PAGADA";
                                break;
                            case "L":
                                estatus = "LIBERADA";
                                break;
                        }
                        txtEstado.Text = estatus;

                        txtPoliza.Enabled = false;
                        txtAnexo.Enabled = false;
                        txtAnexoReferencia.Enabled = false;
                        txtRamo.Enabled = false;
                        txtTipoDocumento.Enabled = false;
                        dtpFechaEmision.Enabled = false;
                        dtpVigDesde.Enabled = false;
                        dtpVigHasta.Enabled = false;
                        txtAsegurado.Enabled = false;
                        txtValorAsegurado.Enabled = false;
                        txtPrimaNeta.Enabled = false;
                        txtTotal.Enabled = false;
                        txtEstado.Enabled = false;

                        // Switches the form to consultation mode once a policy is shown.
                        AccionesBloqueo(Controls, AccionEnum.Consulta);
                    }
                }
                else
                {
                    MessageBox.Show("Seleccione un registro valido",
                        "Advertencia...",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }

                // Reached on the empty-row path and after a normal load; each early return above
                // hides the splash on its own.
                OcultarSplash();
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message,
                    "Administrador",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Each click creates a new dialog and subscribes CargaPolizas to its Exportar event before
        /// showing it modally.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            var busquedaAvanzadaPolizas = new Busqueda_Avanzada_Polizas(_traerFiltrado)
            {
                CiaId = _empresa,
                Sucursal = _sucursal
            };

            busquedaAvanzadaPolizas.Exportar += CargaPolizas;

            busquedaAvanzadaPolizas.ShowDialog();
        }

        #endregion

        #region Eventos de Controles

        /// <summary>
        /// The form opens in "new" lock mode until a policy is loaded or the form is reset.
        /// </summary>
        private void FrmAnalisisPolizas_Load(object sender, EventArgs e)
        {
            AccionesBloqueo(Controls, AccionEnum.Nuevo);
        }
        #endregion

        #region Sobreescritura de Metodos

        /// <summary>
        /// Clears the editable controls, sets consultation mode, opens fresh contexts from the
        /// global connection settings and empties the attachment grid.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            LimpiarControlesEditables(Controls);
            AccionesBloqueo(Controls, AccionEnum.Consulta);

            _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
            _ad = new archivo_digitalEntities(VariablesGlobales.BaseArchivoDigital + VariablesGlobales.ModoConexion);

            if (ucArchivos.Dt == null) ucArchivos.CargarTabla();
            else ucArchivos.Dt.Rows.Clear();
        }

        /// <summary>
        /// Empty txtPoliza means no policy is loaded, so nothing is saved. The delete and the
        /// re-insert share one transaction, so a failure leaves the old attachments in place.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            DbContextTransaction transaccion = null;
            try
            {
                if (string.IsNullOrEmpty(txtPoliza.Text)) return;

                var pregunta = MessageBox.Show("Desea guardar los datos?",
                        "Administrador",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                if (pregunta == DialogResult.No) return;

                MostrarSplash(this);

                // Started before the delete call so that the procedure and SaveChanges commit
                // together.
                transaccion = _ad.Database.BeginTransaction();

                // First() throws on an empty result, and the catch reports it. A result containing
                // "Error" returns without Commit, and disposing the transaction in finally rolls
                // it back.
                var respuesta = _ad.BorrarArchivosCargadosEmision("ANA", _codigoPoliza).First();

                if (respuesta.Contains("Error"))
                {
                    OcultarSplash();
                    MessageBox.Show("Ocurrio un error al guardar, vuelva a intentar por favor",
                    "Administracion",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                    return;
                }

                var dt = ucArchivos.Dt;

                foreach (DataRow row in dt.Rows)
                {
                    // Every row is rebuilt with the current company, branch, type "ANA" and
                    // _codigoPoliza. For example, ".pdf" is stored as "pdf".
                    var archivo = new Archivos_EMI
                    {
                        id = int.Parse(row["id"].ToString()),
                        cia = _empresa,
                        suc = _sucursal,
                        tipo = "ANA",
                        poliza = _codigoPoliza,
                        nombre = row["nombre"].ToString(),
                        extension = row["extension"].ToString().Replace(".",""),
                        archivo = (byte[])row["archivo"],
                    };

                    // id 0 marks a new upload and gets insert audit fields. Any other id gets
                    // modify audit fields.
                    if (archivo.id == 0)
                    {
                        archivo.USER_INSERTA = _acceso.Usuario.ToString();
                        archivo.DATE_INSERTA = DateTime.Now;
                        archivo.HOST_INSERTA = Datos.HostIp();
                    }
                    else
                    {
                        archivo.USER_MODIFICA = _acceso.Usuario.ToString();
                        archivo.DATE_MODIFICA = DateTime.Now;
                        archivo.HOST_MODIFICA = Datos.HostIp();
                    }

                    // AddOrUpdate matches on the key, so rows whose id is already stored are
                    // updated and the rest are inserted.
                    _ad.Archivos_EMI.AddOrUpdate(archivo);
                }

                // Commit follows SaveChanges. An exception in between skips Commit and is rolled
                // back by the Dispose in finally.
                _ad.SaveChanges();
                transaccion.Commit();

                OcultarSplash();

                MessageBox.Show("Datos Guardados con éxito", 
                    "Administrador", 
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                
                // After a successful save the form is reset, which also replaces the contexts.
                metNuevoFormaBase();

            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show("Ocurrio un error\n" + ex.Message,
                "Administrador",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            }
            finally
            {
                if (transaccion != null) transaccion.Dispose();
            }
        }

        /// <summary>
        /// Clearing the form is the same as starting a new one.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            metNuevoFormaBase();
        }
        #endregion
    }
}
