/*
 * Loads the general-parameter table for the current company and branch, lists its group rows
 * (tablaCodigo 0, excluding id 5) as nodes in the tree on the left, and builds an editing user
 * control for a group the first time its node is selected. Every user control receives the same
 * ParametrosGenerales DataTable, so edits from all panels collect as row states in that one table.
 * The save override splits those pending rows into an added-or-modified table and a deleted table
 * and sends both in one DataSet to the connection's Transaction method, accepting changes only
 * when that call returns. The constructor's order matters: the table must be loaded before the
 * nodes are built, and selecting the first node at the end creates its panel through the
 * AfterSelect handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.UC;
using Control = System.Windows.Forms.Control;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales
{
    public partial class Parametros_Generales : Utilidad_Base.frm_Base
    {
        #region Constructor

        /// <summary>
        /// Company code copied from the connection's SeguroAcceso at construction; it is used in
        /// the load call, in the group filter and is handed to most user controls.
        /// </summary>
        private readonly string _ciaId;
        private readonly ConnectionInformation _connectionInformation;
        /// <summary>
        /// Branch code from the same source; it goes into the Select filter unquoted, as a number,
        /// while _ciaId is quoted as a string.
        /// </summary>
        private readonly long _sucursal;
        /// <summary>
        /// One slot per tree node, in node order, so a node's Index addresses its cached panel; a
        /// slot stays null until its node is first selected, and stays null for ids the switch
        /// builds nothing for.
        /// </summary>
        private readonly UserControl[] _userControls;
        /// <summary>
        /// Index of the panel currently shown. It starts at 0 by the int default, so the first
        /// selection of node 0 stops at the equality check in AfterSelect and relies on the newly
        /// added control being visible by default.
        /// </summary>
        private int _selectedUserControl;

        public Parametros_Generales(ConnectionInformation connectionInformation)
        {
            // Must run first, since the tree view and split container it creates are filled and
            // used below.
            InitializeComponent();
            _ciaId = connectionInformation.SeguroAcceso.CodigoEmpresa;
            _sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
            _connectionInformation = connectionInformation;

            AccionesBloqueo(null, AccionEnum.Todos);
            // Loads ParametrosGenerales before the Select below, which needs the table to exist.
            Get_ParametrosGenerales();
            // Rows with tablaCodigo 0 are the groups shown as nodes; a group's id later picks its
            // user control and equals the TablaCodigo given to the table-style controls. Example:
            // ciaId "01" and sucursal 3 give the filter ciaId = '01' AND sucursal=3 AND
            // tablaCodigo=0 AND id not in (5).
            var rows = ParametrosGenerales.Select("ciaId = '" + _ciaId + "' AND sucursal=" + _sucursal +
                                                  " AND tablaCodigo=0 AND id not in (5)");
            // Sized to the group count before any node exists, so AfterSelect can index it by node
            // position.
            _userControls = new UserControl[rows.Length];
            foreach (var row in rows)
            {
                var nombre = Convert.ToString(row["descripcion"]);
                // Tag keeps the group id from the row; AfterSelect turns it back into an int with
                // Convert.ToInt32 to choose the control.
                var treeNode = new TreeNode(nombre) {Name = nombre, Tag = row["id"]};
                tvwListaDeGruposDeParametros.Nodes.Add(treeNode);
            }
            // With no groups the tree stays empty and no panel is built; otherwise setting
            // SelectedNode raises AfterSelect, which creates the first panel.
            if (tvwListaDeGruposDeParametros.Nodes.Count > 0)
                tvwListaDeGruposDeParametros.SelectedNode = tvwListaDeGruposDeParametros.Nodes[0];
        }

        #endregion


        /// <summary>
        /// The same reference goes to every user control, so their inserts, edits and deletes are
        /// tracked here as row states, which metGuardarFormaBase reads when saving.
        /// </summary>
        public DataTable ParametrosGenerales { get; private set; }

        private void Get_ParametrosGenerales()
        {
            // Fetches by company and branch; only the first table of the returned DataSet is used.
            var ds = _connectionInformation.TraerFiltrado("SOL_SEGURO_PARAMETROS_GENERALES_C",
                _ciaId, _sucursal);
            var dt = ds.Tables[0];
            // A DataTable belongs to at most one DataSet; removing it detaches the table so it
            // stands alone as the form's working table.
            ds.Tables.Remove(dt);
            ParametrosGenerales = dt;
            // Rows created through NewRow on this table get the current company and branch without
            // the user controls having to set them.
            dt.Columns["ciaId"].DefaultValue = _ciaId;
            dt.Columns["sucursal"].DefaultValue = _sucursal;
        }

        #region AccionesBloqueo

        //===========================================================
        /// <summary>
        /// Aciones a las que voy a denegar o no el usuario segun la forma
        /// </summary>
        public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                switch (accionBlo)
                {
                    case AccionEnum.Insertar:
                        BloquearBotones(true, false, false, true, true, true, true, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //===========================================================

        #region frm_BaseOverride

        // Metodo para el bloqueo y desbloqueo de los botones de la barra
        //===========================================================
        /// <summary>
        /// Acciones que se haran segun el usuario utilizee los botones de la barra
        /// </summary>
        /// <returns>Void</returns>
        public override void metNuevoFormaBase()
        {
        }


        // Metodo del boton Guardar
        //===========================================================
        /// <summary>
        /// Accion del boton guardar
        /// </summary>
        /// <returns>Void</returns>
        public override void metGuardarFormaBase()
        {
            // Clears the status bar first; it is set again only when the save path completes.
            mensaje("");
            // The row-state filter Added | ModifiedCurrent picks new rows and the current values
            // of edited rows; unchanged and deleted rows are left out.
            var dv = new DataView(ParametrosGenerales, "", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent);
            // Passing true makes ToTable drop duplicates across the seven listed columns, so two
            // new rows with identical ciaId, sucursal, tablaCodigo, id, codigo, descripcion and
            // valor become one row; any other columns of the table are not copied.
            var dtAdd = dv.ToTable("SOL_SEGURO_PARAMETROS_GENERALES_A", true,
                "ciaId", "sucursal", "tablaCodigo", "id", "codigo", "descripcion", "valor");
            // Deleted rows have no current version, so the Deleted filter exposes their original
            // values, and those are what dtDelete receives.
            dv = new DataView(ParametrosGenerales, "", "", DataViewRowState.Deleted);
            var dtDelete = dv.ToTable("SOL_SEGURO_PARAMETROS_GENERALES_E", true,
                "ciaId", "sucursal", "tablaCodigo", "id", "codigo", "descripcion", "valor");
            // Deletions are added to the DataSet before additions, and a table with no rows is
            // left out altogether.
            var dataSet = new DataSet();
            if (dtDelete.Rows.Count > 0)
                dataSet.Tables.Add(dtDelete);
            if (dtAdd.Rows.Count > 0)
                dataSet.Tables.Add(dtAdd);
            try
            {
                // With no pending changes Transaction is not called, yet the success message below
                // is still shown.
                if (dataSet.Tables.Count > 0)
                {
                    // Both tables travel in one call.
                    _connectionInformation.Transaction(dataSet);
                    // Reached only after Transaction returns: added and modified rows become
                    // unchanged and deleted rows are removed, so the next save does not resend
                    // them. If Transaction throws, the row states remain and a later save sends
                    // the same changes again.
                    ParametrosGenerales.AcceptChanges();
                }
                MessageBox.Show("Los cambios han sido guardados", Name, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                mensaje("Los cambios han sido guardados");
            }
            catch (Exception ex)
            {
                // A timeout is recognised by its message text; it is reported and the method
                // returns with the changes still pending. Any other error is rethrown with throw;
                // so its stack trace is kept.
                if (ex.Message.Contains("Connection Timeout"))
                {
                    MessageBox.Show("Connection Timeout");
                    return;
                }
                throw;
            }
        }


        // Metodo del boton modificar
        //===========================================================
        /// <summary>
        /// Asignacion a modificar el usuario
        /// </summary>
        /// <returns>Void</returns>
        public override void metModificarFormaBase()
        {
        }

        // Metodo del boton eliminar
        //===========================================================
        /// <summary>
        /// Eliminacion del usuario
        /// </summary>
        /// <returns>Void</returns>
        public override void metEliminarFormaBase()
        {
            // Eliminar matches no case in this form's AccionesBloqueo, so this call leaves the
            // buttons unchanged.
            AccionesBloqueo(null, AccionEnum.Eliminar);
        }


        //Metodo del boton Limpiar
        //===========================================================
        /// <summary>
        /// Metodo de accion del boton limpiar
        /// </summary>
        /// <returns>Void</returns>
        public override void metLimpiarFormaBase()
        {
            // Limpiar likewise matches no case; the table's pending changes are not touched here.
            AccionesBloqueo(null, AccionEnum.Limpiar);
        }

        // Metodo del boton Buscar
        //===========================================================
        /// <summary>
        /// Metodo para habilitar el boton Buscar
        /// </summary>
        /// <returns>Void</returns>
        public override void metBuscarFormaBase()
        {
            // BuscarEn matches no case in AccionesBloqueo.
            AccionesBloqueo(null, AccionEnum.BuscarEn);
        }

        // Metodo del boton Imprimir
        //===========================================================
        /// <summary>
        /// Metodo para habilitar el boton Imprimir
        /// </summary>
        /// <returns>Void</returns>
        public override void metImprimirFormaBase()
        {
            // Imprimir matches no case in AccionesBloqueo.
            AccionesBloqueo(null, AccionEnum.Imprimir);
        }


        // Metodo del boton Indice
        //===========================================================
        /// <summary>
        /// Metodo para habilitar el boton Indice
        /// </summary>
        /// <returns>Void</returns>
        public override void metIndiceFormaBase()
        {
            // IndiceDe matches no case in AccionesBloqueo.
            AccionesBloqueo(null, AccionEnum.IndiceDe);
        }

        #endregion

        #endregion

        /// <summary>
        /// Builds a group's panel the first time its node is selected, caches it in _userControls
        /// and then switches which cached panel is visible; the panels stay in the right-hand side
        /// of the split container for the life of the form.
        /// </summary>
        private void tvwListaDeGruposDeParametros_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Shows the wait cursor while a panel may be built; the finally block restores it,
                // including after the early returns inside the try.
                Cursor.Current = Cursors.WaitCursor;
                // The position picks the cache slot, while the id from Tag picks the control type.
                var index = e.Node.Index;
                var id = Convert.ToInt32(e.Node.Tag);
                // Only the first selection of a node builds its control; later selections go
                // straight to the visibility switch.
                if (_userControls[index] == null)
                {
                    // Each table-style case sets TablaCodigo equal to the group id and supplies
                    // column labels and missing-value messages; id 13 and ids with no case build
                    // nothing.
                    switch (id)
                    {
                        case 1:
                            var ucDirectoriosDelSistema = new UcDirectoriosDelSistema
                            {
                                CiaId = _ciaId,
                                Sucursal = _sucursal,
                                ParametrosGenerales = ParametrosGenerales
                            };
                            _userControls[index] = ucDirectoriosDelSistema;
                            break;
                        case 2:
                            var ucImpuestos = new UcImpuestos
                            {
                                CiaId = _ciaId,
                                Sucursal = _sucursal,
                                ParametrosGenerales = ParametrosGenerales
                            };
                            _userControls[index] = ucImpuestos;

                            break;
                        case 4:
                            // Only UcTablaDeValores instances receive TraerFiltrado, a delegate to
                            // the connection's method, which lets them run their own queries.
                            var ucDerechoEmision = new UcTablaDeValores
                            {
                                TablaCodigo = 4,
                                Titulo = "Derecho de Emisión para Pólizas y Renovaciones",
                                NombreCategoria = "Prima",
                                NombreValor = "Derecho de Emisión",
                                MsgFaltaCategoría = "No ha ingresado la Prima.",
                                MsgFaltaValor = "No ha ingresado el Derecho de Emisión.",
                                CiaId = _ciaId,
                                Sucursal = _sucursal,
                                ParametrosGenerales = ParametrosGenerales,
                                TraerFiltrado = _connectionInformation.TraerFiltrado
                            };
                            _userControls[index] = ucDerechoEmision;
                            break;
                        case 6:
                            // UcTablaDeValores2 is given the same kind of labels and messages but
                            // no query delegate.
                            var ucFrecuenciaDePago = new UcTablaDeValores2
                            {
                                TablaCodigo = 6,
                                Titulo = "Frecuencia de Pago",
                                NombreCategoria = "Descripción",
                                NombreValor = "Meses",
                                MsgFaltaCategoría = "No ha ingresado la Descripción.",
                                MsgFaltaValor = "No ha ingresado el número de Meses.",
                                CiaId = _ciaId,
                                Sucursal = _sucursal,
                                ParametrosGenerales = ParametrosGenerales
                            };
                            _userControls[index] = ucFrecuenciaDePago;
                            break;
                        case 7:
                            var ucFormaDePago = new UcTablaDeValores2
                            {
                                TablaCodigo = 7,
                                Titulo = "Forma de Pago",
                                NombreCategoria = "Descripción",
                                NombreValor = "Código",
                                MsgFaltaCategoría = "No ha ingresado la Descripción.",
                                MsgFaltaValor = "No ha ingresado el Código.",
                                CiaId = _ciaId,
                                Sucursal = _sucursal,
                                ParametrosGenerales = ParametrosGenerales
                            };
                            _userControls[index] = ucFormaDePago;
                            break;
                        case 8:
                            var ucTipoDePago = new UcTablaDeValores3
                            {
                                TablaCodigo = 8,
                                Titulo = "Tipo de Pago",
                                NombreCategoria = "Descripción",
                                NombreValor = "Código",
                                MsgFaltaCategoría = "No ha ingresado la Descripción.",
                                MsgFaltaValor = "No ha ingresado el Código.",
                                CiaId = _ciaId,
                                Sucursal = _sucursal,
                                ParametrosGenerales = ParametrosGenerales
                            };
                            _userControls[index] = ucTipoDePago;
                            break;
                        case 10:
                            var ucGenerales = new UcGenerales
                            {
                                CiaId = _ciaId,
                                Sucursal = _sucursal,
                                ParametrosGenerales = ParametrosGenerales
                            };
                            _userControls[index] = ucGenerales;
                            break;
                        case 11:
                            // Cases 11 and 17 set TipoCategoria to TipoDeDato.Entero; the other
                            // table-style cases leave it at the control's own default.
                            var ucProporcionalACorto = new UcTablaDeValores
                            {
                                TablaCodigo = 11,
                                Titulo = "Proporción a Corto Plazo",
                                NombreCategoria = "Días",
                                NombreValor = "Proporción",
                                MsgFaltaCategoría = "No ha ingresado los Días.",
                                MsgFaltaValor = "No ha ingresado la Proporción.",
                                TipoCategoria = TipoDeDato.Entero,
                                ParametrosGenerales = ParametrosGenerales,
                                TraerFiltrado = _connectionInformation.TraerFiltrado
                            };
                            _userControls[index] = ucProporcionalACorto;
                            break;
                        case 12:
                            var ucProporcionalACortoI = new UcTablaDeValores
                            {
                                TablaCodigo = 12,
                                Titulo = "Proporción a Corto Plazo (Inversa)",
                                NombreCategoria = "Días",
                                NombreValor = "Proporción",
                                MsgFaltaCategoría = "No ha ingresado los Días.",
                                MsgFaltaValor = "No ha ingresado la Proporción.",
                                ParametrosGenerales = ParametrosGenerales,
                                TraerFiltrado = _connectionInformation.TraerFiltrado
                            };
                            _userControls[index] = ucProporcionalACortoI;
                            break;
                        // Builds nothing, so the check below returns and the previously shown
                        // panel stays visible.
                        case 13:
                            break;
                        case 15:
                            var ucDocumentos = new UcTablaDeValores3
                            {
                                TablaCodigo = 15,
                                Titulo = "Documentos",
                                NombreCategoria = "Descripción",
                                NombreValor = "Código",
                                MsgFaltaCategoría = "No ha ingresado la Descripción.",
                                MsgFaltaValor = "No ha ingresado el Código.",
                                CiaId = _ciaId,
                                Sucursal = _sucursal,
                                ParametrosGenerales = ParametrosGenerales
                            };
                            _userControls[index] = ucDocumentos;
                            break;
                        case 16:
                            var ucLocaciones = new UcTablaDeValores2
                            {
                                TablaCodigo = 16,
                                Titulo = "Locación Geográfica",
                                NombreCategoria = "Descripción",
                                NombreValor = "Código",
                                MsgFaltaCategoría = "No ha ingresado la Descripción.",
                                MsgFaltaValor = "No ha ingresado el Código.",
                                CiaId = _ciaId,
                                Sucursal = _sucursal,
                                ParametrosGenerales = ParametrosGenerales
                            };
                            _userControls[index] = ucLocaciones;
                            break;
                        case 17:
                            var ucTasaPorCuota = new UcTablaDeValores
                            {
                                TablaCodigo = 17,
                                Titulo = "Tasa de Financiamiento por Cuotas",
                                NombreCategoria = "Número de Cuotas",
                                NombreValor = "Tasa de Financiamiento",
                                MsgFaltaCategoría = "No ha ingresado el Número de Cuotas.",
                                MsgFaltaValor = "No ha ingresado la Tasa de Financiamiento.",
                                TipoCategoria = TipoDeDato.Entero,
                                ParametrosGenerales = ParametrosGenerales,
                                TraerFiltrado = _connectionInformation.TraerFiltrado
                            };
                            _userControls[index] = ucTasaPorCuota;
                            break;
                        case 18:
                            var ucTiposDeLimite = new UcTablaDeValores2
                            {
                                TablaCodigo = 18,
                                Titulo = "Tipo de Límite",
                                NombreCategoria = "Descripción",
                                NombreValor = "Código",
                                MsgFaltaCategoría = "No ha ingresado la Descripción.",
                                MsgFaltaValor = "No ha ingresado el Código.",
                                CiaId = _ciaId,
                                Sucursal = _sucursal,
                                ParametrosGenerales = ParametrosGenerales
                            };
                            _userControls[index] = ucTiposDeLimite;
                            break;
                        case 20:
                            var ucEstadosPoliza = new UcTablaDeValores2
                            {
                                TablaCodigo = 20,
                                Titulo = "Estados de la Póliza",
                                NombreCategoria = "Descripción",
                                NombreValor = "Código",
                                MsgFaltaCategoría = "No ha ingresado la Descripción.",
                                MsgFaltaValor = "No ha ingresado el Código.",
                                CiaId = _ciaId,
                                Sucursal = _sucursal,
                                ParametrosGenerales = ParametrosGenerales
                            };
                            _userControls[index] = ucEstadosPoliza;
                            break;
                        case 21:
                            var ucTipoEmision = new UcTablaDeValores2
                            {
                                TablaCodigo = 21,
                                Titulo = "Tipos de Emisión",
                                NombreCategoria = "Descripción",
                                NombreValor = "Código",
                                MsgFaltaCategoría = "No ha ingresado la Descripción.",
                                MsgFaltaValor = "No ha ingresado el Código.",
                                CiaId = _ciaId,
                                Sucursal = _sucursal,
                                ParametrosGenerales = ParametrosGenerales
                            };
                            _userControls[index] = ucTipoEmision;
                            break;
                        case 22:
                            var ucRanPerfilCartera = new UcTablaDeValores
                            {
                                TablaCodigo = 22,
                                Titulo = "Rangos para Perfiles de Cartera",
                                NombreCategoria = "Rango Inicial",
                                NombreValor = "Rango Final",
                                MsgFaltaCategoría = "No ha ingresado el Número de Cuotas.",
                                MsgFaltaValor = "No ha ingresado la Tasa de Financiamiento.",
                                ParametrosGenerales = ParametrosGenerales,
                                TraerFiltrado = _connectionInformation.TraerFiltrado
                            };
                            _userControls[index] = ucRanPerfilCartera;
                            break;
                        case 23:
                            var ucRanPerfilSiniestro = new UcTablaDeValores
                            {
                                TablaCodigo = 23,
                                Titulo = "Rangos para Perfiles de Siniestro",
                                NombreCategoria = "Rango Inicial",
                                NombreValor = "Rango Final",
                                MsgFaltaCategoría = "No ha ingresado el Número de Cuotas.",
                                MsgFaltaValor = "No ha ingresado la Tasa de Financiamiento.",
                                ParametrosGenerales = ParametrosGenerales,
                                TraerFiltrado = _connectionInformation.TraerFiltrado
                            };
                            _userControls[index] = ucRanPerfilSiniestro;
                            break;
                        case 24:
                            var ucTipoTransporte = new UcTablaDeValores2
                            {
                                TablaCodigo = 24,
                                Titulo = "Vías de Transporte",
                                NombreCategoria = "Descripción",
                                NombreValor = "Código",
                                MsgFaltaCategoría = "No ha ingresado la Descripción.",
                                MsgFaltaValor = "No ha ingresado el Código.",
                                CiaId = _ciaId,
                                Sucursal = _sucursal,
                                ParametrosGenerales = ParametrosGenerales
                            };
                            _userControls[index] = ucTipoTransporte;
                            break;
                        case 27:
                            var ucInfoDelSistema = new UcInformacionDelSistema
                            {
                                CiaId = _ciaId,
                                Sucursal = _sucursal,
                                ParametrosGenerales = ParametrosGenerales
                            };
                            _userControls[index] = ucInfoDelSistema;
                            break;
                        case 28:
                            var ucContribucion = new UcContribucionDeAgentesParaSIB
                            {
                                CiaId = _ciaId,
                                Sucursal = _sucursal,
                                ParametrosGenerales = ParametrosGenerales
                            };
                            _userControls[index] = ucContribucion;
                            break;
                    }

                    // When nothing was built the slot stays null, so the switch runs again the
                    // next time this node is selected, and the current panel keeps showing.
                    if (_userControls[index] == null)
                        return;
                    // Added to the right-hand panel once and docked to fill it; later selections
                    // only change Visible.
                    splitContainer1.Panel2.Controls.Add(_userControls[index]);
                    _userControls[index].Dock = DockStyle.Fill;
                }

                // Reselecting the node already shown changes nothing.
                if (_selectedUserControl == index)
                    return;
                // The new panel is shown before the old one is hidden.
                _userControls[index].Visible = true;
                if (_selectedUserControl != -1)
                {
                    if (_userControls[_selectedUserControl] == null)
                        return;
                    _userControls[_selectedUserControl].Visible = false;
                }

                // Recorded so the next selection knows which panel to hide. Example: with index 0
                // showing, selecting index 2 shows slot 2, hides slot 0 and then stores 2.
                _selectedUserControl = index;
            }
            catch (Exception ex)
            {
                // Any error while building or switching panels is shown as a warning instead of
                // escaping the event handler.
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
