/*
 * Shows and maintains the guarantees of one client entity, either personal or real depending on
 * the constructor argument. The constructor subscribes the connection's TraerFiltrado and
 * Transaccion handlers, and every later lookup goes through them. Searching for a client opens a
 * ConsultarEntidades window; its Resultado event stores the client code in uteSolicitante.Tag and
 * CodigoEntidad, loads the guarantors grid and then calls Get_Contragarantías for the guarantees
 * grid. The grid's cell buttons open the detail dialog, delete or release a guarantee, or edit the
 * fideicomiso detail of type 16 rows, and each path reloads the grid afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ModeloDeDatos;
using Utilidad;

namespace MdlPolizasEmisionUI.MenuMovimientos.Garantias
{
    public partial class frmGarantias : Utilidad_Base.frm_Base
    {
        #region Declaraciones

        /// <summary>
        /// One context for the form's lifetime, built from the two global connection parts and
        /// handed to every FrmGarantiaDetalle dialog.
        /// </summary>
        private readonly archivo_digitalEntities _context = 
            new archivo_digitalEntities(VariablesGlobales.BaseArchivoDigital + VariablesGlobales.ModoConexion);

        /// <summary>
        /// Replaced by a new instance before each btnModificar query, so every fideicomiso lookup
        /// runs on a fresh context.
        /// </summary>
        private scEntities _contextSc = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);

        /// <summary>
        /// Filled by GetRamos with the table detached from its DataSet; stays null when the lookup
        /// returns no tables.
        /// </summary>
        private DataTable _ramos;
        /// <summary>
        /// Table currently bound to ugContragarantias; disposed and nulled when CodigoEntidad is 0.
        /// </summary>
        private DataTable _dtContragarantías;
        private DataTable _dtPolizasContragarantías;
        /// <summary>
        /// 0 means no client is chosen, and Get_Contragarantías then clears the grid instead of
        /// querying.
        /// </summary>
        public int CodigoEntidad = 0;
        public static string Evento;
        /// <summary>
        /// Either "PER" or "REA"; sent as the query filter and passed to the detail dialogs.
        /// </summary>
        private readonly string _tipoGarantia;
        private readonly string _empresa;
        private readonly long _sucursal;
        /// <summary>
        /// Set to "Mantenimiento" by the full constructor and passed unchanged to each detail
        /// dialog.
        /// </summary>
        public string TipoPantalla;

        #endregion

        #region  Mantenimientos

        /// <summary>
        /// Only builds the controls; the events, _tipoGarantia, _empresa and _sucursal stay unset.
        /// </summary>
        public frmGarantias()
        {
            InitializeComponent();
        }

        public frmGarantias(Common.ConnectionInformation connectionInformation, string tipoGarantia)
        {
            InitializeComponent();

            VerBtonNuevo = true;
            VerBtonEliminar = false;
            TraerFiltrado += connectionInformation.TraerFiltrado;
            Transaccion += connectionInformation.Transaction;
            _empresa = connectionInformation.SeguroAcceso.CodigoEmpresa;
            _sucursal = connectionInformation.SeguroAcceso.SucursalMatriz;

            // Must come after the TraerFiltrado subscription above, because GetRamos invokes that
            // event.
            GetRamos();
            AccionesBloqueo(Controls, AccionEnum.Ninguno);
            // "PERSONAL" maps to "PER"; any other value, null included, maps to "REA".
            _tipoGarantia = tipoGarantia == "PERSONAL" ? "PER" : "REA";
            Text = "Mantenimiento Garantías - " + (_tipoGarantia == "PER" ? "Personales" : "Reales");

            // These hidden toolbar buttons leave btnNuevo and the grid buttons as the ways to
            // change data.
            TipoPantalla = "Mantenimiento";
            VerBtonNuevo = false;
            VerBtonGuardar = false;
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonImprimir = false;
        }

        #endregion

        #region Eventos Controles

        /// <summary>
        /// Invoked synchronously with a query name and a positional argument array; the returned
        /// DataSet is read at once.
        /// </summary>
        public event Common.Traer_FiltradoHandler TraerFiltrado;

        /// <summary>
        /// Not invoked here; forwarded to the search window and the child dialogs.
        /// </summary>
        public event Common.TransactionHandler Transaccion;

        #endregion

        #region Métodos Controles

        /// <summary>
        /// Same flow as Buscar_Cliente but sets AccionVar to Buscar first; the designer creates
        /// this button hidden.
        /// </summary>
        private void btnBuscarEntidad_Click(object sender, EventArgs e)
        {
            AccionVar = AccionEnum.Buscar;

            // The client comes back through the Resultado event, not as a return value.
            var consultarEntidades = new Common_UI.ConsultarEntidades(this, Transaccion) { MdiParent = MdiParent };
            consultarEntidades.Resultado += consultarEntidades_Resultado;
            consultarEntidades.Consultar();
        }

        private void consultarEntidades_Resultado(object sender, EventArgs e)
        {
            var consultarEntidades = sender as Common_UI.ConsultarEntidades;
            if (consultarEntidades == null) return;
            uteSolicitante.Tag = null;
            uteSolicitante.Value = null;

            uteSolicitante.Tag = consultarEntidades.Codigo;
            uteSolicitante.Value = consultarEntidades.Nombre;
            // CodigoEntidad only decides whether Get_Contragarantías clears or queries; the query
            // itself sends uteSolicitante.Tag.
            CodigoEntidad = Convert.ToInt32(consultarEntidades.Codigo);

            // Guarantors come from "Table13" of the result; when that table is absent, ugGarantes
            // keeps its current source.
            var dsRetorno = TraerFiltrado("SOL_FACTORING_ENTIDAD_DATOS",
                new object[]
                {
                    consultarEntidades.Codigo,
                    1
                });
            if (dsRetorno.Tables.Contains("Table13")) ugGarantes.DataSource = dsRetorno.Tables["Table13"];
            // Guarantees are reloaded for the newly chosen client whatever action is in course
            // (the search window stays open while other tools are clicked), so the grid always
            // belongs to the client in uteSolicitante.
            Get_Contragarantías();
        }

        private void ugContragarantias_ClickCellButton(object sender, CellEventArgs e)
        {
            // Acts on the grid's active row, and does nothing when no row is active.
            var row = ugContragarantias.ActiveRow;
            if (row == null)
                return;
            switch (e.Cell.Column.Key)
            {
                case "btnVer":
                    // Row holds the selected grid row, and DtGarantes passes the guarantors table
                    // of the current client.
                    var detalle = new FrmGarantiaDetalle
                    {
                        TraerFiltrado = TraerFiltrado,
                        Transaccion = Transaccion,
                        TipoGarantia = _tipoGarantia,
                        TipoPantalla = TipoPantalla,
                        Row = row,
                        Context = _context,
                        Empresa = _empresa,
                        Sucursal = _sucursal,
                        DtGarantes = (DataTable)ugGarantes.DataSource,
                        StartPosition = FormStartPosition.CenterParent
                    };
                    detalle.ShowDialog();
                    // ShowDialog is modal, so this reload runs after the dialog closes, whatever
                    // its result.
                    Get_Contragarantías();
                    return;

                case "btnEliminar":
                    var s = row.Cells["tipo"].Value.ToString();
                    // Type codes 3, 17, 18 and 19 count as personal and all others as real; for
                    // example "16" becomes REAL.
                    var tipoDescripcion = s == "3" || s == "17" || s == "18" || s == "19" ? "PERSONAL" : "REAL";

                    switch (tipoDescripcion)
                    {
                        case "PERSONAL":
                        {
                            // A personal guarantee is refused while EnPolizas is above zero, e.g.
                            // 1500.00; at 0 it is deleted without asking.
                            if (decimal.Parse(row.Cells["EnPolizas"].Value.ToString()) > decimal.Zero)
                            {
                                MessageBox.Show(
                                    "No se puede eliminar la contragarantía, ya esta vinculada a una póliza",
                                    "Administrador",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                            break;

                        case "REAL":
                        {
                            // Real guarantees already in state "L" are refused; any other state
                            // asks for Yes/No before the release.
                            if (row.Cells["estado"].Value.ToString() == "L")
                            {
                                MessageBox.Show("Esta contragarantía ya se encuentra liberada", "Administrador",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            var message = MessageBox.Show(
                                "¿Al eliminar esta contragarantía se generara un asiento de liberación, desea continuar?",
                                "Administrador", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (message == DialogResult.No) return;
                        }
                            break;
                    }

                    try
                    {
                        // Positional array of 21 values whose order must match what the query
                        // expects: entity, type and value first, "ELIMINAR" at index 17, then the
                        // record code, null and the branch.
                        var accion = new object[]
                        {
                            row.Cells["codEntidad"].Value.ToString(),
                            row.Cells["tipo"].Value.ToString(),
                            decimal.Parse(row.Cells["valor"].Value.ToString()),
                            "",                                        
                            "",                                        
                            "",                                        
                            "",                                        
                            null,                                        
                            null,                                        
                            null,                                        
                            null,                                        
                            "",                                        
                            "",                                        
                            "",                                        
                            "",                                        
                            "",                                        
                            "",                                        
                            "ELIMINAR",                                
                            int.Parse(row.Cells["codigo"].Value.ToString()),
                            null,
                            _sucursal
                        };
                        // The result is ignored. A parse or query failure jumps to the catch,
                        // which shows the error and skips the reload.
                        TraerFiltrado("SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_AME", accion);
                        var message = tipoDescripcion == "PERSONAL"
                            ? "Registro Eliminado con Éxito"
                            : "Se realizo la liberación de la contragarantía";

                        MessageBox.Show(message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Get_Contragarantías();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ocurrio un error al eliminar el registro\n" + ex.Message, "Administrador",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // Returns so the shared reload at the end does not run twice.
                    return;

                case "btnModificar":
                {
                    // The entity code comes from uteSolicitante.Tag, not from the row's codEntidad
                    // cell.
                    var codEntidad = int.Parse(uteSolicitante.Tag.ToString());
                    var codGarantia = int.Parse(row.Cells["tipo"].Value.ToString());
                    var codigo = int.Parse(row.Cells["codigo"].Value.ToString());

                    // State "I" blocks editing; any other state continues.
                    if (row.Cells["estado"].Value.ToString() == "I")
                    {
                        MessageBox.Show("Para modificar el valor del Fideicomiso, la garantía debe de estar asignada a una póliza",
                            "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    _contextSc = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);

                    // Matches detail rows on entity, guarantee type and record code, and
                    // materializes them with ToList before handing them to the dialog.
                    var lista = _contextSc.SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET
                        .Where(c => c.codEntidad == codEntidad && c.codGarantia == codGarantia
                                    && c.codigo == codigo).ToList();
                    var fideicomiso = new FrmFideicomiso(){Codigo = codigo, CodGarantia = codGarantia,
                        CodEntidad = codEntidad, Descripcion = row.Cells["entidadDescripcion"].Value.ToString(),
                        Detalle = lista, Transaction = Transaccion, StartPosition = FormStartPosition.CenterScreen};
                    fideicomiso.ShowDialog();
                }
                    break;

                // Any other column, such as a hidden one, returns without reloading.
                default:
                    return;
            }

            // Only the btnModificar path reaches this reload.
            Get_Contragarantías();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            // Requires a chosen client, since CodEntidad below is parsed from the Tag.
            if (uteSolicitante.Tag == null) return;
            var detalle = new FrmGarantiaDetalle
            {
                TraerFiltrado = TraerFiltrado,
                Transaccion = Transaccion,
                TipoGarantia = _tipoGarantia,
                TipoPantalla = TipoPantalla,
                Row = null,
                Context = _context,
                Empresa = _empresa,
                Sucursal = _sucursal,
                StartPosition = FormStartPosition.CenterParent,
                CodEntidad = int.Parse(uteSolicitante.Tag.ToString()),
                DtGarantes = (DataTable)ugGarantes.DataSource
            };
            detalle.ShowDialog();
            Get_Contragarantías();
        }

        #endregion

        #region Eventos Botones formulario

        public override void metNuevoFormaBase()
        {
        }

        public override void metGuardarFormaBase()
        {
        }

        /// <summary>
        /// Clears editable controls and relocks them; CodigoEntidad and the grid data sources are
        /// left as they are.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            LimpiarControlesEditables(Controls, true);
            AccionesBloqueo(Controls, AccionEnum.Ninguno);
        }

        public override void metEliminarFormaBase()
        {
        }

        public override void metBuscarFormaBase()
        {
            // AccionVar is set before searching; AccionesBloqueo below opens the editors for it.
            AccionVar = AccionEnum.Modificar;
            Buscar_Cliente();

            AccionesBloqueo(Controls, AccionVar);
            // Set after AccionesBloqueo, so these two controls end up enabled whatever that call
            // applied.
            btnNuevo.Enabled = true;
            tabControl.Enabled = true;
        }

        public override void metImprimirFormaBase()
        {
        }

        public override void metModificarFormaBase()
        {
        }
        #endregion

        #region Métodos Funciones

        private void GetRamos()
        {
            // Sends a one-element array holding null; an empty result leaves _ramos unchanged.
            var dsResultado = TraerFiltrado("SOL_SEGURO_REF_RAMOS_C", new object[1]);
            if (dsResultado.Tables.Count <= 0) return;
            _ramos = dsResultado.Tables[0];
            // Detaches the table from its DataSet, since a DataTable can belong to only one
            // DataSet.
            dsResultado.Tables.Remove(_ramos);
        }

        private void Get_Contragarantías()
        {
            if (CodigoEntidad == 0)
            {
                ugContragarantias.DataSource = null;

                _dtContragarantías?.Dispose();
                _dtContragarantías = null;

                _dtPolizasContragarantías?.Dispose();
                _dtPolizasContragarantías = null;
            }
            else
            {
                var ds = TraerFiltrado("SOL_SEGURO_ENTIDADES_GARANTIAS_C",
                    new object[] { uteSolicitante.Tag, _tipoGarantia });
                // Takes the first result table and renames it before binding.
                _dtContragarantías = ds.Tables[0];
                _dtContragarantías.TableName = "Contragarantias";

                ugContragarantias.DataSource = _dtContragarantías;

                // Rows of type "16" show only the modify button and all others show only delete;
                // e.g. a type "3" row gets btnEliminar.
                foreach (var ugr in ugContragarantias.Rows)
                    if (ugr.Cells["tipo"].Value != null && ugr.Cells["tipo"].Value.ToString() == "16")
                    {
                        ugr.Cells["btnEliminar"].Hidden = true;
                        ugr.Cells["btnModificar"].Hidden = false;
                    }
                    else
                    {
                        ugr.Cells["btnEliminar"].Hidden = false;
                        ugr.Cells["btnModificar"].Hidden = true;
                    }
            }
        }

        /// <summary>
        /// Does not set AccionVar; metBuscarFormaBase sets it before calling here.
        /// </summary>
        private void Buscar_Cliente()
        {
            var consultarEntidades = new Common_UI.ConsultarEntidades(this, Transaccion) { MdiParent = MdiParent };
            consultarEntidades.Resultado += consultarEntidades_Resultado;
            consultarEntidades.Consultar();
        }
        #endregion
        
    }
}
