/*
 * Lists policies awaiting approval for one company, branch and user, 25 rows per page, and lets
 * the user approve, revoke or return the focused row to emission from three button columns in the
 * grid. Every query and every status change goes through the TraerFiltrado delegate, which takes a
 * procedure name and positional arguments and returns a DataSet. Each action sends its request,
 * shows a message and then calls Buscar to reload the current page. CiaId, Sucursal and Usuario
 * must be set before Buscar, because every call passes them. Page state lives in _numeroPagina,
 * and the page total is kept in ubtnPaginacionFinal.Tag.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common;
using MdlPolizasProcesos;

namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    public partial class Busqueda_Polizas_Autorizacion : Form
    {
        /// <summary>
        /// Makes InitializeBusqueda_Avanzada_Polizas run its body only once, whether it is called
        /// from Load, from outside, or from both.
        /// </summary>
        bool _initialized;
        object [] _botones;
        /// <summary>
        /// One-based page number sent to the query. Only the Ir branch of Paginacion_Click changes
        /// it, and every navigation button goes through that branch.
        /// </summary>
        private int _numeroPagina = 1;
        /// <summary>
        /// Page size sent together with _numeroPagina, so page 3 asks for rows 51–75.
        /// </summary>
        private const int NumeroRegistros = 25;

        /// <summary>
        ///     Getter/Setter de Transaction
        /// </summary>
        public TransactionHandler Transaction { get; set; }

        /// <summary>
        ///     Getter/Setter de la Compañía
        /// </summary>
        public string CiaId { get; set; }

        /// <summary>
        ///     Getter/Setter de Sucursal
        /// </summary>
        public long Sucursal { get; set; }

        /// <summary>
        ///     Getter/Setter del Usuario
        /// </summary>
        public string Usuario { get; set; }

        /// <summary>
        /// Ramo que posee facultativo. Null no determina
        /// </summary>
        public bool? HasFacultativo { get; set; }

        /// <summary>
        /// Ramo que pose reaseguro. Null no determina
        /// </summary>
        public bool? HasReaseguro { get; set; }

        /// <summary>
        ///     Delegado para solicitar información
        /// </summary>
        public event Traer_FiltradoHandler TraerFiltrado;

        /// <summary>
        ///     Delegado que indica la fila a exportar
        /// </summary>
        public event ExportarDTHandler Exportar;


        /// <summary>
        /// Assigning to the event field from inside the class replaces any earlier handlers. A null
        /// delegate here makes the first query throw NullReferenceException.
        /// </summary>
        public Busqueda_Polizas_Autorizacion(Traer_FiltradoHandler traerFiltrado)
        {
            InitializeComponent();
            TraerFiltrado = traerFiltrado;
        }

        private void Busqueda_Avanzada_Polizas_Load(object sender, EventArgs e)
        {
            InitializeBusqueda_Avanzada_Polizas();
        }

        public void InitializeBusqueda_Avanzada_Polizas()
        {
            if (_initialized) return;
            _initialized = true;
            // Setting the editor raises Paginacion_ValueChanged but does not search. Rows appear
            // only after Buscar is called.
            unePagina.Value = 1;
        }

        /// <summary>
        /// Ejecutar búsqueda
        /// </summary>
        public void Buscar()
        {

            try
            {
                Cursor = Cursors.WaitCursor;
             
                // The arguments are the procedure name, company, branch, page, page size and user.
                // Table 0 holds the page rows, and table 1, if present, carries TotalPaginas.
                var ds = TraerFiltrado("SOL_SEGURO_POLIZAS_CONSULTA_TEMP_APROBAR", CiaId, Sucursal, _numeroPagina, NumeroRegistros, Usuario);
              
                if (ds.Tables.Count > 1)
                {
                    // The total is refreshed only when the second table has exactly one row with
                    // that column. Otherwise the Tag keeps its previous value, which is null
                    // before the first success and converts to 0.
                    if (ds.Tables[1].Rows.Count == 1 && ds.Tables[1].Columns.Contains("TotalPaginas"))
                    {
                        var totalPaginas = Convert.ToInt32(ds.Tables[1].Rows[0]["TotalPaginas"]);
                        ubtnPaginacionFinal.Tag = totalPaginas;
                    }
                }

                gcPolizas.DataSource = ds.Tables[0];
                gcPolizas.RefreshDataSource();

            }
            catch (Exception ex)
            {
                // Any failure, including one inside the delegate, is shown as a message. If it
                // happens before the binding below, the grid keeps the data it already had.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on failure too, so the wait cursor never stays on.
                Cursor = Cursors.Default;
            }
        }

        public void Botones(object[] lst)
        {
            _botones = lst;
        }

        #region Eventos Paginacion
        private void Paginacion_ValueChanged(object sender, EventArgs e)
        {
            // Any value that is not positive is forced back to 1. Setting Value here raises this
            // handler again, and the second pass sees 1 and stops.
            var valor = Convert.ToInt32(unePagina.Value.DBNullToNull());
            if (!(valor > 0))
                unePagina.Value = 1;

        }
        
        /// <summary>
        /// The five paging buttons share this handler. The four jump buttons only put a target page
        /// into the editor and recurse into the Ir branch, which clamps the page, stores it and
        /// runs Buscar.
        /// </summary>
        private void Paginacion_Click(object sender, EventArgs e)
        {
            var btnSender = sender as Infragistics.Win.Misc.UltraButton;

            if (btnSender == ubtnPaginacionIr)
            {
                var valorPagina = Convert.ToInt32(unePagina.Value.DBNullToNull());

                // Before any total has been received, the Tag is null and this yields 0, so every
                // request clamps down to page 1.
                var totalPaginas = Convert.ToInt32(ubtnPaginacionFinal.Tag);
                if (!(valorPagina > 0))
                    valorPagina = 1;
                // The upper limit is one past the total. With totalPaginas 4, typing 9 loads page
                // 5, and typing 0 or a negative number loads page 1.
                if (valorPagina > totalPaginas + 1)
                    valorPagina = totalPaginas + 1;

                unePagina.Value = valorPagina;
                _numeroPagina = valorPagina;

                Buscar();
            }

            if (btnSender == ubtnPaginacionInicio)
            {
                unePagina.Value = 1;
                Paginacion_Click(ubtnPaginacionIr, EventArgs.Empty);
            }

            if (btnSender == ubtnPaginacionAnterior)
            {
                // On page 1 this sets 0. Paginacion_ValueChanged turns that into 1, so "previous"
                // stays on page 1.
                unePagina.Value = _numeroPagina - 1;
                Paginacion_Click(ubtnPaginacionIr, EventArgs.Empty);
            }

            if (btnSender == ubtnPaginacionSiguiente)
            {
                // On the last page, for example 4 of 4, this asks for page 5, which the clamp in
                // the Ir branch allows.
                unePagina.Value = _numeroPagina + 1;
                Paginacion_Click(ubtnPaginacionIr, EventArgs.Empty);
            }

            if (btnSender == ubtnPaginacionFinal)
            {
                // Without a known total this is 0, which the editor resets to 1.
                var totalPaginas = Convert.ToInt32(ubtnPaginacionFinal.Tag);
                unePagina.Value = totalPaginas;
                Paginacion_Click(ubtnPaginacionIr, EventArgs.Empty);
            }
            
        }

        private void Paginacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the page editor behaves like the Ir button.
            if (e.KeyChar == '\r')
                Paginacion_Click(ubtnPaginacionIr, EventArgs.Empty);
        }
        #endregion

        /// <summary>
        /// Queries mode 1 and looks only at the first row's Estado. A blank value or "APO" allows
        /// approval. "PEN" blocks it and names the profile that must approve first. No rows, or any
        /// other value, blocks it without a message.
        /// </summary>
        private bool ValidaAutorizacionesPrevias(int ramoId, int poliza, string anexo, int idDocumento)
        {
            var dsAutorizacion =
                            TraerFiltrado("SOL_SEGURO_POLIZA_AUT_VALIDA",
                                CiaId, Sucursal, ramoId, poliza, anexo, idDocumento, Usuario, 1);

            if (dsAutorizacion.Tables[0].Rows.Count <= 0) return false;

            switch (dsAutorizacion.Tables[0].Rows[0]["Estado"].ToString())
            {
                case "":
                case "APO":
                    return true;
                case "PEN":
                    var perfil = dsAutorizacion.Tables[0].Rows[0]["Perfil"].ToString();
                    MessageBox.Show("La póliza requiere aprobación previa del perfil " + perfil, "Mensaje",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
            }
            return false;
        }

        private void lstAprobadores_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Approval flow: read the row keys, refuse rows already "Aprobado", check earlier
        /// approvals, check debts, ask for confirmation if there is debt, collect comments, then
        /// send the "APO" action.
        /// </summary>
        private void btnAgregar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            #region Variables y Datavalidation
            var dr = this.gvPolizas.GetFocusedDataRow();
            if (dr == null) return;

            int ramoId;
            // TryParse leaves 0 when the cell is empty or not numeric, and the request is still
            // built with that 0.
            int.TryParse(dr["ramoId"].ToString(), out ramoId);

            int poliza;
            int.TryParse(dr["poliza"].ToString(), out poliza);

            string anexo = dr["anexo"].ToString();

            int idDocumento;
            int.TryParse(dr["idDocumento"].ToString(), out idDocumento);

            int codigo_solicitante;
            int.TryParse(dr["codigo_solicitante"].ToString(), out codigo_solicitante);

            #endregion

            // The check compares against the displayed status text, so it depends on the query
            // returning exactly "Aprobado".
            if (dr["APROBACION"].ToString() == "Aprobado")
            {
                MessageBox.Show("La póliza ya se encuentra en estado 'Aprobada'", "Mensaje", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            if (!ValidaAutorizacionesPrevias(ramoId, poliza, anexo, idDocumento)) return;

            Referencias r = new Referencias();
            r.TraerFiltrado += TraerFiltrado;

            // The code reads index 0 as the total debt, index 1 as the client's debt and index 2
            // as the group's debt. Only a total above 0 triggers the confirmation.
            var deudas = r.ValidarDeudaCliente(CiaId, Sucursal, ramoId, poliza, anexo, idDocumento, Usuario, codigo_solicitante);
            var totalDeudas = deudas[0];
            var deudaCliente = deudas[1];
            var deudaGrupo = deudas[2];
            string comentarios;

            string estado;
            string deuda = "";

            if (totalDeudas > 0)
            {
                
                // The debt flag travels as the last request argument: "01" when there is debt,
                // "00" when there is none.
                estado = "01";
                deuda = String.Format(" Deuda Cliente : {0} Deuda Grupo Empresarial : {1}", deudaCliente, deudaGrupo);
                StringBuilder builder = new StringBuilder();
                builder.Append("Deudas Pendientes").Append(Environment.NewLine);
                builder.Append("====================").Append(Environment.NewLine);
                builder.Append("====================").Append(Environment.NewLine);
                builder.Append("Cliente:     $").Append(deudaCliente.ToString(CultureInfo.InvariantCulture)).Append(Environment.NewLine);
                builder.Append("Grupo").Append(Environment.NewLine);
                builder.Append("Empresarial: $").Append(deudaGrupo.ToString(CultureInfo.InvariantCulture)).Append(Environment.NewLine);
                builder.Append("====================================").Append(Environment.NewLine);
                builder.Append("Total:       $").Append(totalDeudas.ToString(CultureInfo.InvariantCulture)).Append(Environment.NewLine);
                builder.Append("====================================").Append(Environment.NewLine);
                builder.Append("¿Desea continuar ? ");
                
                // Only an explicit No stops the approval. Yes continues to the comments dialog.
                if (MessageBox.Show(builder.ToString(), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.No )
                    return;
            }
            else
            {
                estado = "00";
            }
        
                var comentariosDialog = new DlgComentariosAprobacion();
                comentariosDialog.ShowDialog();

                // The user's text and the debt summary are joined with " - ". For example, "ok"
                // with debt gives "ok -  Deuda Cliente : …". With no user text the debt summary is
                // used alone, and it is empty when there is no debt.
                if (string.IsNullOrEmpty(comentariosDialog.Comentarios))
                    comentarios = deuda;
                else
                    comentarios = string.IsNullOrEmpty(deuda) ? comentariosDialog.Comentarios : comentariosDialog.Comentarios + " - " + deuda;

                // This is checked after the comments are built, so closing the dialog without
                // saving discards them and sends nothing.
                if (!comentariosDialog.Guardar) return;

           
            // Argument order: company, branch, ramo, policy, anexo, document, the fixed 17, user,
            // action code, comments, debt flag. Revoke and return use the same order without the
            // debt flag.
            object[] lst =
                {
                    CiaId, Sucursal, ramoId, poliza, anexo, idDocumento, 17, Usuario, "APO", comentarios, estado
                };
            string result = "Póliza Aprobada con Exito";

            if (string.IsNullOrEmpty(result)) return;

            // The returned DataSet is not examined. The success message follows whenever the call
            // returns without throwing.
            TraerFiltrado("SOL_SEGURO_AUTORIZAR_POLIZAS", lst);
            MessageBox.Show(result, ("Mensaje del Sistema"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // Reloads the same page so the new status and button results show.
            Buscar();
        }

        /// <summary>
        /// Revoking from an "Aprobado" row first queries mode 4. If any returned row has Estado
        /// "APO", a higher profile has approved and the revoke is refused. Otherwise the user must
        /// confirm. Rows marked "Pendiente" are refused. Rows with any other status send "REV"
        /// without asking.
        /// </summary>
        private void btnRevocar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            #region Variables y Datavalidation
            var dr = this.gvPolizas.GetFocusedDataRow();
            if (dr == null) return;

            int ramoId;
            int.TryParse(dr["ramoId"].ToString(), out ramoId);

            int poliza;
            int.TryParse(dr["poliza"].ToString(), out poliza);

            string anexo = dr["anexo"].ToString();

            int idDocumento;
            int.TryParse(dr["idDocumento"].ToString(), out idDocumento);

            #endregion

            if (dr["APROBACION"].ToString() == "Aprobado")
            {

                var dsAutorizacion =
                            TraerFiltrado("SOL_SEGURO_POLIZA_AUT_VALIDA",
                                CiaId, Sucursal, ramoId, poliza, anexo, idDocumento, Usuario, 4);

                if (dsAutorizacion.Tables[0].Rows.Count > 0)
                {
                    // Every returned row is checked, not only the first as in
                    // ValidaAutorizacionesPrevias.
                    bool tieneAprobacion = dsAutorizacion.Tables[0].Rows.Cast<DataRow>().Any(dr1 => dr1["Estado"].ToString() == "APO");
                    if (tieneAprobacion)
                    {
                        MessageBox.Show("La póliza ya fue aprobada por un perfil superior, por lo tanto no puede quitar aprobación",
                            "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        return;
                    }
                }
              
                var resultado = MessageBox.Show("La póliza ya se encuentra en estado 'Aprobado', ¿Desea revocar la aprobación?", "Mensaje", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (resultado == DialogResult.No) return;
            }

            // Tested after the "Aprobado" block, so only rows that matched neither text reach the
            // request without a prompt.
            if (dr["APROBACION"].ToString() == "Pendiente")
            {
                MessageBox.Show("La póliza todavia no ha sido aprobada", "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            object[] lst =
                {
                    CiaId, Sucursal, ramoId, poliza, anexo, idDocumento, 17, Usuario, "REV", ""
                };
            string result = "Se ha revocado la aprobación de la póliza No. " + poliza;

            if (string.IsNullOrEmpty(result)) return;

            TraerFiltrado("SOL_SEGURO_AUTORIZAR_POLIZAS", lst);
            MessageBox.Show(result, ("Mensaje del Sistema"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            Buscar();
        }

        /// <summary>
        /// Uses the same higher-profile check and confirmation as revoke for "Aprobado" rows. There
        /// is no "Pendiente" guard, so pending rows go straight to the "TEM" action with an empty
        /// comment.
        /// </summary>
        private void btnRechazar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            #region Variables y Datavalidation
            var dr = this.gvPolizas.GetFocusedDataRow();
            if (dr == null) return;

            int ramoId;
            int.TryParse(dr["ramoId"].ToString(), out ramoId);

            int poliza;
            int.TryParse(dr["poliza"].ToString(), out poliza);

            string anexo = dr["anexo"].ToString();

            int idDocumento;
            int.TryParse(dr["idDocumento"].ToString(), out idDocumento);

            #endregion

            if (dr["APROBACION"].ToString() == "Aprobado")
            {

                var dsAutorizacion =
                            TraerFiltrado("SOL_SEGURO_POLIZA_AUT_VALIDA",
                                CiaId, Sucursal, ramoId, poliza, anexo, idDocumento, Usuario, 4);

                if (dsAutorizacion.Tables[0].Rows.Count > 0)
                {
                    bool tieneAprobacion = dsAutorizacion.Tables[0].Rows.Cast<DataRow>().Any(dr1 => dr1["Estado"].ToString() == "APO");
                    if (tieneAprobacion)
                    {
                        MessageBox.Show("La póliza ya fue aprobada por un perfil superior, por lo tanto no puede ser rechazada",
                            "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        return;
                    }
                }
              
                var resultado = MessageBox.Show("La póliza ya se encuentra en estado 'Aprobado', ¿Desea regresar la póliza a emisión?", "Mensaje", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (resultado == DialogResult.No) return;
            }


            object[] lst =
                {
                    CiaId, Sucursal, ramoId, poliza, anexo, idDocumento, 17, Usuario, "TEM", ""
                };
            string result = "Se ha regresado la póliza a emisión para su modificación";

            if (string.IsNullOrEmpty(result)) return;


            TraerFiltrado("SOL_SEGURO_AUTORIZAR_POLIZAS", lst);
            MessageBox.Show(result, ("Mensaje del Sistema"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            Buscar();
        }

        /// <summary>
        /// Without a focused row it only warns. Otherwise the form closes with OK even when nothing
        /// handles Exportar or the export throws, because the inner catch only shows the error.
        /// </summary>
        private void gvPolizas_DoubleClick(object sender, EventArgs e)
        {
            var dr = this.gvPolizas.GetFocusedDataRow();

            if (dr == null)
            {
                MessageBox.Show("No ha seleccionado una Póliza o Anexo a consultar.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;

                if (Exportar != null)
                {
                    try
                    {
                        // Clone copies the schema only, and ImportRow adds this single row. The
                        // handler therefore receives a one-row table with the grid's columns that
                        // is separate from the grid's own table.
                        DataTable dataTable = dr.Table.Clone();
                        dataTable.ImportRow(dr);
                        Exportar(dataTable);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void gvPolizas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Clearing first means an empty selection or an empty result leaves the list blank
            // instead of showing the previous policy's approvers.
            lstAprobadores.Items.Clear();
            // Reads the focused row rather than the row handle in the event arguments.
            var dr = this.gvPolizas.GetFocusedDataRow();
            if (dr == null) return;

            int ramoId;
            int.TryParse(dr["ramoId"].ToString(), out ramoId);

            int poliza;
            int.TryParse(dr["poliza"].ToString(), out poliza);

            string anexo = dr["anexo"].ToString();

            int idDocumento;
            int.TryParse(dr["idDocumento"].ToString(), out idDocumento);

            // Mode 2 returns the approval history. Each row's Usuario, Fecha Aprobacion and
            // Comentarios fill the three list columns in that order.
            var ds =
                TraerFiltrado("SOL_SEGURO_POLIZA_AUT_VALIDA",
                    CiaId, Sucursal, ramoId, poliza, anexo, idDocumento, Usuario, 2);

            if (!(ds.Tables.Count > 0)) return;
            if (!(ds.Tables[0].Rows.Count > 0)) return;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                var lstItem = new ListViewItem(row["Usuario"].ToString());
                lstItem.SubItems.Add(row["Fecha Aprobacion"].ToString());
                lstItem.SubItems.Add(row["Comentarios"].ToString());
                lstAprobadores.Items.Add(lstItem);
            }
        }
    }
}
