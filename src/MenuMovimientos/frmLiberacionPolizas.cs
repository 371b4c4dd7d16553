/*
 * A WinForms form selects one insurance policy, shows its data read-only, takes a reason, and
 * records it as released or reactivated, depending on the tipo given to the constructor.
 * btnBuscar_Click opens a search dialog whose Exportar event calls CargaPolizas. CargaPolizas
 * queries the policy, fills the editors, caches _codigoPoliza and _poliza, and appends the
 * policy's stored "LIB" attachments to ucArchivos.Dt. metGuardarFormaBase packs a request row, a
 * state row and any attachment rows into one DataSet for _transaction, may email a recipient
 * group, and then resets the form. _context is assigned only in metNuevoFormaBase, so that method
 * must run before a policy is loaded or saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using MdlPolizasEmisionUI.UserControls;
using MdlPolizasReportes;
using ModeloDeDatos;
using Utilidad;
using static Utilidad_Base.frm_Base;

namespace MdlPolizasEmisionUI.MenuMovimientos
{
    public class frmLiberacionPolizas : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Builds only the controls. The readonly handlers, company and branch keep their default
        /// values, so searching and saving depend on the other constructor.
        /// </summary>
        public frmLiberacionPolizas()
        {
            InitializeComponent();
        }

        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly TransactionHandler _transaction;
        private readonly string _empresa;
        private readonly long _sucursal;
        /// <summary>
        /// Entity context used by CargaPolizas and by the guarantee query after saving.
        /// metNuevoFormaBase replaces it with a new instance on every reset.
        /// </summary>
        private scEntities _context;
        /// <summary>
        /// Set by FirstOrDefault in CargaPolizas, so it is null when no entity matches
        /// _codigoPoliza. The notification email reads its code and applicant name.
        /// </summary>
        private SOL_SEGURO_POLIZAS _poliza;
        /// <summary>
        /// The policy code from the last loaded row. It is stamped into the cod column of every
        /// attachment row on save.
        /// </summary>
        private string _codigoPoliza;
        private bool _liberada;
        /// <summary>
        /// "LIBERACION" selects release. Any other value means reactivation, both in captions and
        /// in the state codes that are saved.
        /// </summary>
        private string _tipo;
        /// <summary>
        /// Separate context over the digital archive database. CargaPolizas reads existing
        /// attachments through it.
        /// </summary>
        readonly archivo_digitalEntities _ad = new archivo_digitalEntities($"{VariablesGlobales.BaseArchivoDigital}{VariablesGlobales.ModoConexion}");

        public frmLiberacionPolizas(ConnectionInformation ci, string tipo)
        {
            InitializeComponent();
            _traerFiltrado = ci.TraerFiltrado;
            _transaction = ci.Transaction;
            _empresa = ci.SeguroAcceso.CodigoEmpresa;
            _sucursal = ci.SeguroAcceso.CodigoSucursal;
            // Puts the base form's toolbar and controls into the initial mode before the modify,
            // delete, search and print buttons are hidden.
            AccionesBloqueo(Controls, AccionEnum.Inicio);
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonBuscar = false;
            VerBtonImprimir = false;
            // The attachments page is selected once before the policy page, so the form opens with
            // both pages already shown and the policy page in front.
            tabControl.SelectedTabPage = tpAdjuntos;
            tabControl.SelectedTabPage = tpPoliza;
            _tipo = tipo;
            tpPoliza.Text = _tipo == "LIBERACION" ? "Póliza a Liberar" : "Póliza a Reactivar";
            Text = _tipo == "LIBERACION" ? "Liberacion de Pólizas" : "Reactivacion de Pólizas";
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // The search dialog is scoped to the session's company and branch. A new dialog is
            // built on each click, so the Exportar subscription never stacks on one instance.
            var f = new Common_UI.Busqueda.Busqueda_Avanzada_Polizas(_traerFiltrado)
            {
                CiaId = _empresa,
                Sucursal = _sucursal
            };
            f.Exportar += CargaPolizas;
            f.ShowDialog();
        }

        /// <summary>
        /// Saves the loaded policy. If no policy has been loaded, the int.Parse calls on
        /// txtRamo.Tag and txtPoliza.Text throw. The catch then shows a warning, and nothing
        /// reaches _transaction.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                // Moves focus off the editors before their values are read into the rows.
                btnBuscar.Focus();
                var dtLiberada = TablaLiberadas();
                var dr = dtLiberada.NewRow();
                dr["ciaId"] = _empresa;
                dr["sucursal"] = _sucursal;
                dr["Ramo"] = int.Parse(txtRamo.Tag.ToString());
                dr["poliza"] = int.Parse(txtPoliza.Text);
                dr["anexo"] = txtAnexo.Text;
                dr["comentario"] = txtMotivoLiberacion.Text;
                // Request row state is "L" for release and "P" for reactivation. It is paired with
                // tipo "M" below.
                dr["estado"] = _tipo == "LIBERACION" ? "L" : "P";
                dr["tipo"] = "M";
                dtLiberada.Rows.Add(dr);
                var ds = new DataSet();
                ds.Tables.Add(dtLiberada);
                // Second table carries the state as a word and the process date from
                // dtpFechaLiberacion, which metNuevoFormaBase sets to the current time.
                var dtEstado = new DataTable("SOL_SEGURO_POLIZAS_LIBERADAS_A");
                dtEstado.Columns.Add("ciaId", typeof(string));
                dtEstado.Columns.Add("sucursal", typeof(long));
                dtEstado.Columns.Add("ramo", typeof(int));
                dtEstado.Columns.Add("poliza", typeof(int));
                dtEstado.Columns.Add("estado", typeof(string));
                dtEstado.Columns.Add("fecha_proceso", typeof(DateTime));
                var rEstado = dtEstado.NewRow();
                rEstado["ciaId"] = _empresa;
                rEstado["sucursal"] = _sucursal;
                rEstado["ramo"] = int.Parse(txtRamo.Tag.ToString());
                rEstado["poliza"] = int.Parse(txtPoliza.Text);
                rEstado["estado"] = _tipo == "LIBERACION" ? "LIBERADA" : "REACTIVADA";
                rEstado["fecha_proceso"] = dtpFechaLiberacion.Value;
                dtEstado.Rows.Add(rEstado);
                ds.Tables.Add(dtEstado);
                // Attachments are sent only when the control's table exists and has rows. Every
                // row is restamped, including rows read from the archive in CargaPolizas.
                if (ucArchivos.Dt?.Rows.Count > 0)
                {
                    foreach (DataRow row in ucArchivos.Dt.Rows)
                    {
                        row["cia"] = _empresa;
                        row["suc"] = _sucursal;
                        row["doc"] = "LIB";
                        row["cod"] = _codigoPoliza;
                        row["modulo"] = "EMI";
                        row["accion"] = "M";
                    }

                    // A copy is added because a DataTable can belong to only one DataSet. The
                    // control keeps its own table.
                    var dtBinaryData = ucArchivos.Dt.Copy();
                    dtBinaryData.TableName = "InsertaDocumentosAdjuntos";
                    ds.Tables.Add(dtBinaryData);
                }

                // All tables go to the handler in one call. If it throws, the catch reports the
                // error, and no email or reset follows.
                _transaction(ds);

                MessageBox.Show($"Póliza {(_tipo == "LIBERACION" ? "Liberada" : "Reactivada")} con Exito", "Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // Any exception from this point on is reported by the same catch even though
                // _transaction has already completed. metNuevoFormaBase is then skipped.
                var codigoPoliza = int.Parse(txtPoliza.Text);
                var codigoRamo = int.Parse(txtRamo.Tag.ToString());
                var garantias = _context.SOL_SEGURO_POLIZAS_CONTRAGARANTIAS.Where(c =>
                    c.ciaId == _empresa && c.sucursal == _sucursal &&
                    c.ramo == codigoRamo && c.poliza == codigoPoliza).ToList();
                var conGarantias = false;
                // Guarantees count only when at least one code is outside 3, 17, 18 and 19. For
                // example, codes {3, 17} give false, while {3, 5} give true because of 5.
                if (garantias.Where(garantia =>
                garantia.codigoGarantia != 3&&
                garantia.codigoGarantia != 17&&
                garantia.codigoGarantia != 18&&
                garantia.codigoGarantia != 19).Any())
                    conGarantias = true;

                if (conGarantias)
                {
                    // The result is read as two tables. Rows in the first supply the To addresses
                    // from seguri_email, and the second is handed to the sender as dtCorreos. No
                    // email is sent when the first table is empty.
                    DataSet dsCorreo = _traerFiltrado("SEGURI_SEND_CORREOS_GRUPO", new object[] { "POR", "EMISION_LIBERACION" });
                    if (dsCorreo.Tables[0].Rows.Count > 0)
                    {
                        EnvioAlertas objEnvioCorreo = new EnvioAlertas();
                        objEnvioCorreo.tipoAlerta = Enumeradores.TipoAlerta.Cotizacion;
                        objEnvioCorreo.dtCorreos = dsCorreo.Tables[1];
                        objEnvioCorreo.isHtml = true;
                        objEnvioCorreo.subject = "Póliza Liberada";
                        var correoPara = dsCorreo.Tables[0].Rows.Cast<DataRow>().Select(row => row["seguri_email"].ToString()).ToList();
                        // The HTML template's placeholders are replaced with the title, the
                        // current timestamp, the policy code and the applicant's company name
                        // taken from _poliza.
                        var strHtmlMail = objEnvioCorreo.SeleccionaCuerpoCorreo(Enumeradores.TipoAlerta.EmisionLiberacion);
                        strHtmlMail = strHtmlMail.Replace("[MailTitle]", "Póliza Liberada con Contragarantía");
                        strHtmlMail = strHtmlMail.Replace("[MailDate]", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                        strHtmlMail = strHtmlMail.Replace("[CodigoPoliza]", _poliza.codigo_poliza);
                        strHtmlMail = strHtmlMail.Replace("[Entidad]", _poliza.solicitante.razonSocial);
                        objEnvioCorreo.EnvioCorreo(correoPara, strHtmlMail);
                    }
                }

                // Clears the form and builds a new context, ready for the next policy.
                metNuevoFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ocurrio un error al guardar los datos\n{ex.Message}", "Mensaje del Sistema",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Resets the form for a new entry. Editable controls are cleared and the date is set to
        /// now. The attachment table is created if missing or emptied otherwise, and a new context
        /// replaces the old one, so queries do not reuse entities from earlier loads.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            LimpiarControlesEditables(Controls, false);
            AccionesBloqueo(Controls, AccionEnum.Nuevo);
            dtpFechaLiberacion.Value = DateTime.Now;
            if (ucArchivos.Dt == null)
                ucArchivos.CargarTabla();
            else
                ucArchivos.Dt.Rows.Clear();
            _context = new scEntities($"{VariablesGlobales.BaseEntities}{VariablesGlobales.ModoConexion}");
        }

        /// <summary>
        /// Clears the controls with the flag set to true and returns to the initial mode. The
        /// attachment table and the context are left as they are.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            LimpiarControlesEditables(Controls, true);
            AccionesBloqueo(Controls, AccionEnum.Inicio);

        }

        /// <summary>
        /// Builds the empty request table that metGuardarFormaBase fills. Its Ramo column is
        /// capitalised differently from the ramo column of the state table, and each table keeps
        /// its own spelling.
        /// </summary>
        private DataTable TablaLiberadas()
        {
            var dt = new DataTable("SOL_SEGURO_POLIZAS_LIQUIDAR_AME");
            dt.Columns.Add("ciaId", typeof(string));
            dt.Columns.Add("sucursal", typeof(long));
            dt.Columns.Add("Ramo", typeof(int));
            dt.Columns.Add("poliza", typeof(int));
            dt.Columns.Add("anexo", typeof(string));
            dt.Columns.Add("comentario", typeof(string));
            dt.Columns.Add("estado", typeof(string));
            dt.Columns.Add("tipo", typeof(string));
            return dt;
        }

        /// <summary>
        /// Receives the rows exported by the search dialog and uses only the first. An empty
        /// selection shows a warning instead.
        /// </summary>
        private void CargaPolizas(DataTable dt)
        {
            try
            {
                MostrarSplash(MdiParent);
                if (dt.Rows.Count > 0)
                {
                    var poliza = int.Parse(dt.Rows[0]["poliza"].ToString());
                    var ramo = int.Parse(dt.Rows[0]["ramoId"].ToString());
                    var anexo = dt.Rows[0]["anexo"].ToString();
                    // Fetches the policy with mode "C". If no rows come back, the splash is hidden
                    // and the method returns silently, so the form keeps its previous contents.
                    var ds = _traerFiltrado("SOL_SEGURO_POLIZAS_LIQUIDAR_AME", _empresa, _sucursal, ramo, poliza, anexo,
                        null, null, "C");
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        OcultarSplash();
                        return;
                    }

                    // State "I" asks for confirmation. Answering No hides the splash and abandons
                    // the load before any field changes.
                    if (ds.Tables[0].Rows[0]["Estado"].ToString() == "I")
                    {
                        var respuesta = MessageBox.Show("La póliza seleccionada se encuentra impaga, desea continuar?", "Administrador",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question); if (respuesta == DialogResult.No)
                        {
                            OcultarSplash();
                            return;
                        }
                    }

                    // In release mode, a policy already in state "L" only triggers a notice and
                    // empties the attachment table. Loading then continues, so the form still
                    // fills and can be saved.
                    if (_tipo == "LIBERACION" && ds.Tables[0].Rows[0]["Estado"].ToString() == "L")
                    {
                        MessageBox.Show("La póliza seleccionada ya fue liberada", "Administrador", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        _liberada = true;
                        if (ucArchivos.Dt == null)
                            ucArchivos.CargarTabla();
                        else
                            ucArchivos.Dt.Rows.Clear();
                    }
                    var dr = ds.Tables[0].Rows[0];
                    txtPoliza.Text = dr["Poliza"].ToString();
                    txtAnexo.Text = dr["Anexo"].ToString();
                    txtAnexoReferencia.Text = dr["Anexo Referencia"].ToString();
                    txtRamo.Text = dr["Ramo Des"].ToString();
                    // The Tag keeps the numeric ramo code that saving parses, while Text shows the
                    // description.
                    txtRamo.Tag = dr["Ramo"].ToString();
                    txtTipoDocumento.Text = dr["Tipo Documento"].ToString();
                    // Dates are parsed from their string form with the current culture, so a value
                    // that culture cannot read throws into the catch.
                    dtpFechaEmision.Value = DateTime.Parse(dr["Fecha Emision"].ToString());
                    dtpVigDesde.Value = DateTime.Parse(dr["Vigencia Desde"].ToString());
                    dtpVigHasta.Value = DateTime.Parse(dr["Vigencia Hasta"].ToString());
                    txtAsegurado.Text = dr["Asegurado"].ToString();
                    txtValorAsegurado.Value = dr["Suma Asegurada"].ToString();
                    txtPrimaNeta.Value = dr["Prima Neta"].ToString();
                    txtTotal.Value = dr["Total"].ToString();
                    _codigoPoliza = dr["codigo_poliza"].ToString();
                    _poliza = _context.SOL_SEGURO_POLIZAS.FirstOrDefault(c => c.codigo_poliza == _codigoPoliza);
                    // Attachment rows from the archive are appended, not merged. Only the paths
                    // that clear the table before this point keep rows from an earlier load out.
                    // If ucArchivos.Dt is null, the row is null and the first assignment throws
                    // into the catch.
                    var dtAdarchivos = _ad.Archivos_EMI
                        .Where(c => c.tipo == "LIB" && c.poliza == _codigoPoliza)
                        .ToList();
                    foreach (Archivos_EMI dtA in dtAdarchivos)
                    {
                        var row = ucArchivos.Dt?.NewRow();
                        row["id"] = dtA.id;
                        row["cia"] = dtA.cia;
                        row["suc"] = dtA.suc;
                        row["doc"] = dtA.tipo;
                        row["cod"] = dtA.poliza;
                        row["nombre"] = dtA.nombre;
                        row["extension"] = dtA.extension;
                        row["archivo"] = dtA.archivo;
                        row["modulo"] = "EMI";
                        row["accion"] = "M";
                        ucArchivos.Dt?.Rows.Add(row);

                    }
                    var strEstado = "";
                    // Maps the state code to a display word. Codes other than I, P and L leave the
                    // field empty.
                    switch (dr["Estado"].ToString())
                    {
                        
                        case "I":
                            strEstado = "IMPAGA";
                            break;
                        case "P":
                            strEstado = "PAGADA";
                            break;
                        case "L":
                            strEstado = "LIBERADA";
                            break;
                    }
                    txtEstado.Text = strEstado;
                    // Every policy field is locked, and only the reason box is made editable
                    // before the form switches to the new-entry mode.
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
                    txtMotivoLiberacion.Enabled = true;
                    txtMotivoLiberacion.ReadOnly = false;
                    AccionesBloqueo(Controls, AccionEnum.Nuevo);

                }
                else
                {
                    MessageBox.Show("Seleccione un registro valido", "Advertencia...", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }

                OcultarSplash();
            }
            catch (Exception ex)
            {
                // The splash is hidden on failure as well, and the exception message is shown.
                OcultarSplash();
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

        }
        #region Codigo generado por el diseñador
        /// <summary>
        /// Designer container for components. Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public System.Windows.Forms.Button btnBuscar;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotal;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrimaNeta;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtValorAsegurado;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpVigHasta;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpVigDesde;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFechaEmision;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMotivoLiberacion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEstado;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAnexoReferencia;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAnexo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPoliza;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTipoDocumento;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRamo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAsegurado;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFechaLiberacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tpPoliza;
        private DevExpress.XtraTab.XtraTabPage tpAdjuntos;
        private ucArchivosDigitales ucArchivos;
        #endregion

        /// <summary>
        /// Builds the layout. A top group box holds the search button. The tab control has a policy
        /// page with the read-only editors and the 500-character upper-case reason box, plus an
        /// attachments page that hosts ucArchivos.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Poliza");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Anexo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Anexo Referencia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo Documento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha Emision");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vigencia Desde");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vigencia Hasta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Asegurado");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Suma Asegurada");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Prima Neta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Total");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Estado");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Comentarios");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modificado");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ramo");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ap1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ap2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ap3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ap4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLiberacionPolizas));
            this.btnBuscar = new System.Windows.Forms.Button();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpFechaLiberacion = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMotivoLiberacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtEstado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAnexoReferencia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAnexo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPoliza = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTipoDocumento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtRamo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAsegurado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtpVigHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpVigDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpFechaEmision = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPrimaNeta = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtValorAsegurado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpPoliza = new DevExpress.XtraTab.XtraTabPage();
            this.tpAdjuntos = new DevExpress.XtraTab.XtraTabPage();
            this.ucArchivos = new MdlPolizasEmisionUI.UserControls.ucArchivosDigitales();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaLiberacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivoLiberacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexoReferencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsegurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaNeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAsegurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tpPoliza.SuspendLayout();
            this.tpAdjuntos.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 377);
            this.stb_mensages.Size = new System.Drawing.Size(765, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 350);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(765, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 350);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(765, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 350);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(765, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.tabControl);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox4);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(765, 350);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox4, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.tabControl, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(402, 269);
            // 
            // btnBuscar
            // 
            this.btnBuscar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBuscar.BackgroundImage")));
            this.btnBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.ImageIndex = 1;
            this.btnBuscar.Location = new System.Drawing.Point(12, 19);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(153, 23);
            this.btnBuscar.TabIndex = 82;
            this.btnBuscar.Text = "Seleccionar Póliza";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25});

            ultraDataColumn15.DataType = typeof(System.DateTime);
            ultraDataColumn16.DataType = typeof(System.DateTime);
            ultraDataColumn17.DataType = typeof(System.DateTime);
            ultraDataColumn19.DataType = typeof(double);
            ultraDataColumn20.DataType = typeof(double);
            ultraDataColumn21.DataType = typeof(double);
            ultraDataColumn24.DataType = typeof(bool);
            ultraDataColumn25.DataType = typeof(short);
            // 
            // ultraGroupBox4
            // 
            appearance18.FontData.BoldAsString = "True";
            this.ultraGroupBox4.Appearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Black;
            appearance19.FontData.BoldAsString = "True";
            this.ultraGroupBox4.ContentAreaAppearance = appearance19;
            this.ultraGroupBox4.Controls.Add(this.btnBuscar);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(765, 50);
            this.ultraGroupBox4.TabIndex = 85;
            this.ultraGroupBox4.Text = "Filtro de Busqueda - Fecha Emisión";
            // 
            // ultraGroupBox1
            // 
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Black;
            appearance21.FontData.BoldAsString = "True";
            this.ultraGroupBox1.ContentAreaAppearance = appearance21;
            this.ultraGroupBox1.Controls.Add(this.dtpFechaLiberacion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.txtMotivoLiberacion);
            this.ultraGroupBox1.Controls.Add(this.txtEstado);
            this.ultraGroupBox1.Controls.Add(this.txtAnexoReferencia);
            this.ultraGroupBox1.Controls.Add(this.txtAnexo);
            this.ultraGroupBox1.Controls.Add(this.txtPoliza);
            this.ultraGroupBox1.Controls.Add(this.txtTipoDocumento);
            this.ultraGroupBox1.Controls.Add(this.txtRamo);
            this.ultraGroupBox1.Controls.Add(this.txtAsegurado);
            this.ultraGroupBox1.Controls.Add(this.dtpVigHasta);
            this.ultraGroupBox1.Controls.Add(this.dtpVigDesde);
            this.ultraGroupBox1.Controls.Add(this.dtpFechaEmision);
            this.ultraGroupBox1.Controls.Add(this.txtTotal);
            this.ultraGroupBox1.Controls.Add(this.txtPrimaNeta);
            this.ultraGroupBox1.Controls.Add(this.txtValorAsegurado);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel25);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(759, 272);
            this.ultraGroupBox1.TabIndex = 86;
            this.ultraGroupBox1.Text = "Póliza a Liberar";
            // 
            // dtpFechaLiberacion
            // 
            appearance22.ForeColorDisabled = System.Drawing.Color.Black;
            appearance22.TextHAlignAsString = "Right";
            this.dtpFechaLiberacion.Appearance = appearance22;
            this.dtpFechaLiberacion.Enabled = false;
            this.dtpFechaLiberacion.FormatProvider = new System.Globalization.CultureInfo("es-EC");
            this.dtpFechaLiberacion.FormatString = "";
            this.dtpFechaLiberacion.Location = new System.Drawing.Point(130, 241);
            this.dtpFechaLiberacion.MaskInput = "";
            this.dtpFechaLiberacion.MaximumSize = new System.Drawing.Size(120, 19);
            this.dtpFechaLiberacion.Name = "dtpFechaLiberacion";
            this.dtpFechaLiberacion.ReadOnly = true;
            this.dtpFechaLiberacion.Size = new System.Drawing.Size(92, 21);
            this.dtpFechaLiberacion.TabIndex = 144;
            // 
            // ultraLabel13
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance23.ForeColorDisabled = System.Drawing.Color.Black;
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance23;
            this.ultraLabel13.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel13.Location = new System.Drawing.Point(21, 242);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(103, 19);
            this.ultraLabel13.TabIndex = 143;
            this.ultraLabel13.Text = "Fecha de Emisión";
            // 
            // txtMotivoLiberacion
            // 
            appearance24.BackColorDisabled = System.Drawing.Color.White;
            appearance24.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtMotivoLiberacion.Appearance = appearance24;
            this.txtMotivoLiberacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMotivoLiberacion.Location = new System.Drawing.Point(130, 146);
            this.txtMotivoLiberacion.MaximumSize = new System.Drawing.Size(10000, 1000);
            this.txtMotivoLiberacion.MaxLength = 500;
            this.txtMotivoLiberacion.Multiline = true;
            this.txtMotivoLiberacion.Name = "txtMotivoLiberacion";
            this.txtMotivoLiberacion.ReadOnly = true;
            this.txtMotivoLiberacion.Size = new System.Drawing.Size(614, 89);
            this.txtMotivoLiberacion.TabIndex = 142;
            // 
            // txtEstado
            // 
            appearance25.BackColorDisabled = System.Drawing.Color.White;
            appearance25.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtEstado.Appearance = appearance25;
            this.txtEstado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEstado.Location = new System.Drawing.Point(638, 24);
            this.txtEstado.MaximumSize = new System.Drawing.Size(10000, 19);
            this.txtEstado.Name = "txtEstado";
            this.txtEstado.ReadOnly = true;
            this.txtEstado.Size = new System.Drawing.Size(106, 21);
            this.txtEstado.TabIndex = 141;
            // 
            // txtAnexoReferencia
            // 
            appearance26.BackColorDisabled = System.Drawing.Color.White;
            appearance26.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtAnexoReferencia.Appearance = appearance26;
            this.txtAnexoReferencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAnexoReferencia.Location = new System.Drawing.Point(476, 24);
            this.txtAnexoReferencia.MaximumSize = new System.Drawing.Size(10000, 19);
            this.txtAnexoReferencia.Name = "txtAnexoReferencia";
            this.txtAnexoReferencia.ReadOnly = true;
            this.txtAnexoReferencia.Size = new System.Drawing.Size(97, 21);
            this.txtAnexoReferencia.TabIndex = 140;
            // 
            // txtAnexo
            // 
            appearance27.BackColorDisabled = System.Drawing.Color.White;
            appearance27.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtAnexo.Appearance = appearance27;
            this.txtAnexo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAnexo.Location = new System.Drawing.Point(251, 24);
            this.txtAnexo.MaximumSize = new System.Drawing.Size(10000, 19);
            this.txtAnexo.Name = "txtAnexo";
            this.txtAnexo.ReadOnly = true;
            this.txtAnexo.Size = new System.Drawing.Size(95, 21);
            this.txtAnexo.TabIndex = 139;
            // 
            // txtPoliza
            // 
            appearance28.BackColorDisabled = System.Drawing.Color.White;
            appearance28.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtPoliza.Appearance = appearance28;
            this.txtPoliza.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPoliza.Location = new System.Drawing.Point(70, 24);
            this.txtPoliza.MaximumSize = new System.Drawing.Size(10000, 19);
            this.txtPoliza.Name = "txtPoliza";
            this.txtPoliza.ReadOnly = true;
            this.txtPoliza.Size = new System.Drawing.Size(128, 21);
            this.txtPoliza.TabIndex = 138;
            // 
            // txtTipoDocumento
            // 
            appearance29.BackColorDisabled = System.Drawing.Color.White;
            appearance29.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTipoDocumento.Appearance = appearance29;
            this.txtTipoDocumento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTipoDocumento.Location = new System.Drawing.Point(490, 46);
            this.txtTipoDocumento.MaximumSize = new System.Drawing.Size(10000, 19);
            this.txtTipoDocumento.Name = "txtTipoDocumento";
            this.txtTipoDocumento.ReadOnly = true;
            this.txtTipoDocumento.Size = new System.Drawing.Size(254, 21);
            this.txtTipoDocumento.TabIndex = 137;
            // 
            // txtRamo
            // 
            appearance30.BackColorDisabled = System.Drawing.Color.White;
            appearance30.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtRamo.Appearance = appearance30;
            this.txtRamo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRamo.Location = new System.Drawing.Point(70, 46);
            this.txtRamo.MaximumSize = new System.Drawing.Size(10000, 19);
            this.txtRamo.Name = "txtRamo";
            this.txtRamo.ReadOnly = true;
            this.txtRamo.Size = new System.Drawing.Size(290, 21);
            this.txtRamo.TabIndex = 136;
            // 
            // txtAsegurado
            // 
            ap1.BackColorDisabled = System.Drawing.Color.White;
            ap1.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtAsegurado.Appearance = ap1;
            this.txtAsegurado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAsegurado.Location = new System.Drawing.Point(97, 96);
            this.txtAsegurado.MaximumSize = new System.Drawing.Size(10000, 19);
            this.txtAsegurado.Name = "txtAsegurado";
            this.txtAsegurado.ReadOnly = true;
            this.txtAsegurado.Size = new System.Drawing.Size(647, 21);
            this.txtAsegurado.TabIndex = 135;
            // 
            // dtpVigHasta
            // 
            ap2.ForeColorDisabled = System.Drawing.Color.Black;
            ap2.TextHAlignAsString = "Right";
            this.dtpVigHasta.Appearance = ap2;
            this.dtpVigHasta.FormatProvider = new System.Globalization.CultureInfo("es-EC");
            this.dtpVigHasta.FormatString = "";
            this.dtpVigHasta.Location = new System.Drawing.Point(514, 71);
            this.dtpVigHasta.MaskInput = "";
            this.dtpVigHasta.MaximumSize = new System.Drawing.Size(120, 19);
            this.dtpVigHasta.Name = "dtpVigHasta";
            this.dtpVigHasta.Size = new System.Drawing.Size(92, 21);
            this.dtpVigHasta.TabIndex = 134;
            // 
            // dtpVigDesde
            // 
            ap3.ForeColorDisabled = System.Drawing.Color.Black;
            ap3.TextHAlignAsString = "Right";
            this.dtpVigDesde.Appearance = ap3;
            this.dtpVigDesde.FormatProvider = new System.Globalization.CultureInfo("es-EC");
            this.dtpVigDesde.FormatString = "";
            this.dtpVigDesde.Location = new System.Drawing.Point(318, 71);
            this.dtpVigDesde.MaskInput = "";
            this.dtpVigDesde.MaximumSize = new System.Drawing.Size(120, 19);
            this.dtpVigDesde.Name = "dtpVigDesde";
            this.dtpVigDesde.Size = new System.Drawing.Size(92, 21);
            this.dtpVigDesde.TabIndex = 133;
            // 
            // dtpFechaEmision
            // 
            ap4.ForeColorDisabled = System.Drawing.Color.Black;
            ap4.TextHAlignAsString = "Right";
            this.dtpFechaEmision.Appearance = ap4;
            this.dtpFechaEmision.FormatProvider = new System.Globalization.CultureInfo("es-EC");
            this.dtpFechaEmision.FormatString = "";
            this.dtpFechaEmision.Location = new System.Drawing.Point(128, 71);
            this.dtpFechaEmision.MaskInput = "";
            this.dtpFechaEmision.MaximumSize = new System.Drawing.Size(120, 19);
            this.dtpFechaEmision.Name = "dtpFechaEmision";
            this.dtpFechaEmision.Size = new System.Drawing.Size(92, 21);
            this.dtpFechaEmision.TabIndex = 132;
            // 
            // txtTotal
            // 
            this.txtTotal.FormatString = "";
            this.txtTotal.Location = new System.Drawing.Point(573, 121);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(1);
            this.txtTotal.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtTotal.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtTotal.MinValue = 0;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Nullable = true;
            this.txtTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtTotal.PromptChar = ' ';
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(117, 21);
            this.txtTotal.TabIndex = 131;
            // 
            // txtPrimaNeta
            // 
            this.txtPrimaNeta.FormatString = "";
            this.txtPrimaNeta.Location = new System.Drawing.Point(356, 121);
            this.txtPrimaNeta.Margin = new System.Windows.Forms.Padding(1);
            this.txtPrimaNeta.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrimaNeta.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtPrimaNeta.MinValue = 0;
            this.txtPrimaNeta.Name = "txtPrimaNeta";
            this.txtPrimaNeta.Nullable = true;
            this.txtPrimaNeta.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrimaNeta.PromptChar = ' ';
            this.txtPrimaNeta.ReadOnly = true;
            this.txtPrimaNeta.Size = new System.Drawing.Size(117, 21);
            this.txtPrimaNeta.TabIndex = 130;
            // 
            // txtValorAsegurado
            // 
            this.txtValorAsegurado.FormatString = "";
            this.txtValorAsegurado.Location = new System.Drawing.Point(128, 121);
            this.txtValorAsegurado.Margin = new System.Windows.Forms.Padding(1);
            this.txtValorAsegurado.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtValorAsegurado.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtValorAsegurado.MinValue = 0;
            this.txtValorAsegurado.Name = "txtValorAsegurado";
            this.txtValorAsegurado.Nullable = true;
            this.txtValorAsegurado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtValorAsegurado.PromptChar = ' ';
            this.txtValorAsegurado.ReadOnly = true;
            this.txtValorAsegurado.Size = new System.Drawing.Size(117, 21);
            this.txtValorAsegurado.TabIndex = 129;
            // 
            // ultraLabel12
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance1;
            this.ultraLabel12.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel12.Location = new System.Drawing.Point(21, 146);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(103, 19);
            this.ultraLabel12.TabIndex = 125;
            this.ultraLabel12.Text = "Motivo Liberación";
            // 
            // ultraLabel11
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance2;
            this.ultraLabel11.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel11.Location = new System.Drawing.Point(579, 24);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(53, 19);
            this.ultraLabel11.TabIndex = 124;
            this.ultraLabel11.Text = "Estado";
            // 
            // ultraLabel10
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance3;
            this.ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel10.Location = new System.Drawing.Point(477, 121);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(92, 19);
            this.ultraLabel10.TabIndex = 123;
            this.ultraLabel10.Text = "Total Facturado";
            // 
            // ultraLabel9
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance4;
            this.ultraLabel9.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel9.Location = new System.Drawing.Point(249, 123);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(103, 19);
            this.ultraLabel9.TabIndex = 122;
            this.ultraLabel9.Text = "Prima Neta";
            // 
            // ultraLabel8
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance5;
            this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel8.Location = new System.Drawing.Point(21, 121);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(103, 19);
            this.ultraLabel8.TabIndex = 121;
            this.ultraLabel8.Text = "Suma Asegurada";
            // 
            // ultraLabel7
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance6;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel7.Location = new System.Drawing.Point(21, 96);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel7.TabIndex = 120;
            this.ultraLabel7.Text = "Asegurado";
            // 
            // ultraLabel6
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance7;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Location = new System.Drawing.Point(416, 71);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(92, 19);
            this.ultraLabel6.TabIndex = 119;
            this.ultraLabel6.Text = "Vigente Hasta";
            // 
            // ultraLabel5
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance8;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(226, 71);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(86, 19);
            this.ultraLabel5.TabIndex = 118;
            this.ultraLabel5.Text = "Vigente Desde";
            // 
            // ultraLabel4
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(21, 71);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(103, 19);
            this.ultraLabel4.TabIndex = 117;
            this.ultraLabel4.Text = "Fecha de Emisión";
            // 
            // ultraLabel3
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance10;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(366, 46);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(118, 19);
            this.ultraLabel3.TabIndex = 116;
            this.ultraLabel3.Text = "Tipo de Documento";
            // 
            // ultraLabel2
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance11;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(352, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(118, 19);
            this.ultraLabel2.TabIndex = 115;
            this.ultraLabel2.Text = "Anexo de Referencia";
            // 
            // ultraLabel1
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(202, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel1.TabIndex = 114;
            this.ultraLabel1.Text = "Anexo";
            // 
            // ultraLabel25
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance13;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel25.Location = new System.Drawing.Point(21, 24);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel25.TabIndex = 112;
            this.ultraLabel25.Text = "Póliza";
            // 
            // ultraLabel18
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel18.Appearance = appearance14;
            this.ultraLabel18.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel18.Location = new System.Drawing.Point(21, 46);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel18.TabIndex = 113;
            this.ultraLabel18.Text = "Ramo";
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 50);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tpPoliza;
            this.tabControl.Size = new System.Drawing.Size(765, 300);
            this.tabControl.TabIndex = 87;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPoliza,
            this.tpAdjuntos});
            // 
            // tpPoliza
            // 
            this.tpPoliza.Controls.Add(this.ultraGroupBox1);
            this.tpPoliza.Name = "tpPoliza";
            this.tpPoliza.Size = new System.Drawing.Size(759, 272);
            this.tpPoliza.Text = "Póliza a Liberar";
            // 
            // tpAdjuntos
            // 
            this.tpAdjuntos.Controls.Add(this.ucArchivos);
            this.tpAdjuntos.Name = "tpAdjuntos";
            this.tpAdjuntos.Size = new System.Drawing.Size(812, 371);
            this.tpAdjuntos.Text = "Archivos Adjuntos";
            // 
            // ucArchivos
            // 
            this.ucArchivos.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ucArchivos.Cia = null;
            this.ucArchivos.Cod = null;
            this.ucArchivos.Doc = null;
            this.ucArchivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArchivos.Location = new System.Drawing.Point(0, 0);
            this.ucArchivos.Name = "ucArchivos";
            this.ucArchivos.Size = new System.Drawing.Size(812, 371);
            this.ucArchivos.Suc = 0;
            this.ucArchivos.TabIndex = 0;
            // 
            // frmLiberacionPolizas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 398);
            this.Name = "frmLiberacionPolizas";
            this.Text = "Liberación de Pólizas";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaLiberacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivoLiberacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexoReferencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsegurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaNeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAsegurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tpPoliza.ResumeLayout(false);
            this.tpAdjuntos.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
