/*
 * Shows a policy's items in a WinForms user control. An inner tab pair holds one grid for the
 * accumulated items (DatosAcumuladosDePoliza) and one for the current anexo (DatosDePoliza), and
 * further pages host the Fianzas, Fidelidad and Vida item controls. The Poliza setter shares the
 * policy with those controls, and UcItems_Load uses the anexo's document type to show toolbar
 * buttons and the ramo to pick the page and bind the grids, so Poliza must be set before the
 * control loads. Toolbar clicks and double-clicks open an item editor chosen by ramo group; its
 * AceptarClick returns to itemInformation_AceptarClick, which replaces the item's rows in
 * DatosDePoliza, recalculates the policy and refreshes the parent PolizaVista.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utilidad;
using Enumeradores = Utilidad.Enumeradores;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    partial class UcItems : UserControl
    {
        #region Declarar

        /// <summary>
        /// Current action state. The Estilo setter stores it and immediately calls CambiarEstilo,
        /// and the double-click handlers read it to choose between the Agregar and Incrementar
        /// editor modes.
        /// </summary>
        private Enumeradores.EstadosAcciones _estilo;

        /// <summary>
        /// Each editor field holds the most recently opened form of its kind. Opening another
        /// replaces the reference, while the earlier form keeps its AceptarClick subscription to
        /// itemInformation_AceptarClick.
        /// </summary>
        private ItemsGeneral _itemsGeneral;
        private ItemsIncendio _itemsIncendio;
        private ItemsVida _itemsVida;
        private ItemTransporte _itemTransporte;
        private ItemsTodoRiesgoExt _itemTodoRiesgoExt;

        /// <summary>
        /// The policy that every handler reads and writes; it is null until the Poliza setter runs.
        /// Only UcItems_Load checks for null, so the toolbar and grid handlers require it to be set
        /// first.
        /// </summary>
        private MdlPolizasProcesos.Poliza _poliza;
        #endregion

        public UcItems()
        {
            // InitializeComponent must run before Estilo is assigned, since CambiarEstilo touches
            // toolStrip1 and the three embedded item controls that it creates. Starting in Buscar
            // leaves the toolstrip visible and passes Buscar down to those controls.
            InitializeComponent();
            Estilo = Enumeradores.EstadosAcciones.Buscar;
        }

        #region Constructor

        /// <summary>
        /// Assigning any value, even the current one, reruns CambiarEstilo, so toolbar visibility
        /// and the embedded controls' Estilo are reapplied each time.
        /// </summary>
        public Enumeradores.EstadosAcciones Estilo
        {
            get { return _estilo; }
            set
            {
                _estilo = value;
                CambiarEstilo();
            }
        }

        /// <summary>
        /// Hands the same policy reference to the Fianzas, Fidelidad and Vida controls, so all
        /// pages work on one object. The grids and toolbar are set up only in UcItems_Load, so
        /// assigning a new policy after Load does not rebind them; ActualizaItems rebinds just the
        /// anexo grid.
        /// </summary>
        public MdlPolizasProcesos.Poliza Poliza
        {
            get { return _poliza; }
            set
            {
                _poliza = value;
                ucItemFianzas1.PolizaDatos = _poliza;
                ucItemFidelidad1.PolizaDatos = _poliza;
                ucItemVida1.PolizaDatos = _poliza;
            }
        }


        #endregion

        #region Eventos

        private void UcItems_Load(object sender, EventArgs e)
        {
            // The designer hosts the control with no policy, so nothing below may run there.
            if (DesignMode) return;
            // Without a policy the toolbar keeps its designer state, with Agregar, Incrementar,
            // Reducir and Excluir hidden, and no grid is bound.
            if (_poliza == null) return;

            // Only turns buttons on for the anexo's document type. Buttons not named in a case
            // keep whatever visibility they already had, and only the Incremento branch hides any.
            // Example: a Modificacion anexo shows tsbModificar, which the designer already left
            // visible, and leaves the rest untouched.
            switch (_poliza.AnexoPrincipal.TipoDocumento)
            {
                case (int)Enumeradores.TipoDeAnexo.Aviso:
                    tsbAgregar.Visible = true;
                    tsbIncrementar.Visible = true;
                    break;
                case (int)Enumeradores.TipoDeAnexo.Incremento:
                    // Under Incremento, ramo 7 with subsection "AB" reduces the toolbar to the
                    // Incrementar button; any other ramo shows add, increment, exclude, rate
                    // history and undo.
                    if (_poliza.AnexoPrincipal.Ramo == 7 && _poliza.AnexoPrincipal.SubseccionCodigo == "AB")
                    {
                        tsbAgregar.Visible = false;
                        tsbIncrementar.Visible = true;
                        tsbExcluir.Visible = false;
                        tsbHistoriaTasa.Visible = false;
                        tsbDeshacer.Visible = false;
                    }
                    else
                    {
                        tsbAgregar.Visible = true;
                        tsbIncrementar.Visible = true;
                        tsbExcluir.Visible = true;
                        tsbHistoriaTasa.Visible = true;
                        tsbDeshacer.Visible = true;
                    }
                    break;
                case (int)Enumeradores.TipoDeAnexo.DecrementoPrimaReal:
                    tsbReducir.Visible = true;
                    tsbExcluir.Visible = true;
                    break;
                case (int)Enumeradores.TipoDeAnexo.DecrementoCongelado:
                    tsbReducir.Visible = true;
                    tsbExcluir.Visible = true;
                    break;
                case (int)Enumeradores.TipoDeAnexo.Cancelacion:
                    break;
                case (int)Enumeradores.TipoDeAnexo.Emision:
                    tsbAgregar.Visible = true;
                    tsbIncrementar.Visible = true;
                    tsbExcluir.Visible = true;
                    break;
                case (int)Enumeradores.TipoDeAnexo.Modificacion:
                    tsbModificar.Visible = true;
                    break;
                // Document types not listed hide the whole toolstrip, overriding what
                // CambiarEstilo set.
                default:
                    toolStrip1.Visible = false;
                    break;
            }

            // A ramo of group "FI" opens the Fianzas page whatever its Id; for any other group the
            // Id decides the page.
            if (_poliza.Referencias.Ramo.Grupo == "FI")
            {
                utcItems.Tabs["Fianzas"].Selected = true;
            }
            else
            {
                switch (_poliza.Referencias.Ramo.Id)
                {
                    // Ramo 16 opens Fidelidad and is also the one ramo excluded from the sort and
                    // anexo-grid binding below.
                    case 16:
                        utcItems.Tabs["Fidelidad"].Selected = true;
                        break;
                    case (int)Enumeradores.Ramo.Generico_Terremoto:
                        utcItems.Tabs["Fianzas"].Selected = true;
                        break;
                    // These three ramos share the Vida page.
                    case (int)Enumeradores.Ramo.Multiriesgo_Hogar:
                    case (int)Enumeradores.Ramo.Vida:
                    case (int)Enumeradores.Ramo.Accidentes_Personales:
                        utcItems.Tabs["Vida"].Selected = true;
                        break;
                    default:
                        // The Acumulado inner tab (index 0) is hidden for document types 1, 7 and
                        // 8, though its grid is still bound on the next line. Example:
                        // TipoDocumento 7 gives !(false || true || false) = false, so the tab is
                        // hidden.
                        ultraTabControl1.Tabs[0].Visible = !(_poliza.AnexoPrincipal.TipoDocumento == 1 || _poliza.AnexoPrincipal.TipoDocumento == 7 || _poliza.AnexoPrincipal.TipoDocumento == 8);
                        ugItemsAcumulado.DataSource = _poliza.DatosAcumuladosDePoliza.Tables["Items"];
                        utcItems.Tabs["Items"].Selected = true;
                        break;
                }

                // Runs for every ramo except 16, including those whose Fianzas or Vida page was
                // chosen above, so the anexo grid is bound even when its page is not shown.
                if (_poliza.Referencias.Ramo.Id != 16)
                {
                    // Setting the sort on DefaultView orders the accumulated Items by secuencia;
                    // the acumulado grid, bound to this table, displays through that view.
                    _poliza.DatosAcumuladosDePoliza.Tables["Items"].DefaultView.Sort = "secuencia asc";
                    // For Modificacion, the anexo items are converted to objects and fed one by
                    // one to CalcularAcumuladoItemsV2 before the anexo grid is bound, so the
                    // accumulated figures include them.
                    if (Poliza.AnexoPrincipal.TipoDocumento == (int) Enumeradores.TipoDeAnexo.Modificacion)
                    {
                        var items = Utilidad.Emision.ConvierteTablaAObjeto(_poliza.DatosDePoliza);

                        foreach (var item in items)
                            _poliza.CalcularAcumuladoItemsV2(item);
                    }
                    ugItemsAnexo.DataSource = _poliza.DatosDePoliza.Tables["Items"];
                }
            }

            // Brings the buttons' enabled state in line with the grids, which start with no
            // selection.
            ugItems_AfterSelectChange();

        }

        /// <summary>
        /// Maps the action state to toolbar visibility, then forwards it to the embedded controls.
        /// Agregar and Modificar show the toolbar but hide the add button; Buscar and Nuevo show it
        /// and leave the buttons as they are; any other state hides it. UcItems_Load also sets
        /// tsbAgregar.Visible, so the final visibility depends on which of the two ran last.
        /// </summary>
        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case Enumeradores.EstadosAcciones.Agregar:
                case Enumeradores.EstadosAcciones.Modificar:
                    toolStrip1.Visible = true;
                    tsbAgregar.Visible = false;
                    break;
                case Enumeradores.EstadosAcciones.Buscar:
                case Enumeradores.EstadosAcciones.Nuevo:
                    toolStrip1.Visible = true;
                    break;
                default:
                    toolStrip1.Visible = false;
                    break;
            }

            ucItemFianzas1.Estilo = _estilo;
            ucItemFidelidad1.Estilo = _estilo;
            ucItemVida1.Estilo = _estilo;
        }

        /// <summary>
        /// Receives AceptarClick from every item editor and folds the edited item back into the
        /// policy. The sender is cast by ramo group, so an editor of another kind raises
        /// InvalidCastException. Steps: take the secuencia and the editor's dataset, set the item
        /// description, delete the item's rows from DatosDePoliza, merge the editor's tables in,
        /// recalculate the policy, update the acumulado grid for some document types, and refresh
        /// the parent form and button state.
        /// </summary>
        private void itemInformation_AceptarClick(object sender, EventArgs e)
        {
            int secuencia;
            System.Data.DataSet dt;
            switch (_poliza.Referencias.Ramo.GrupoDeRamo)
            {
                
                case Enumeradores.GruposDeRamos.Incendio:
                    {
                        ItemsIncendio frm = (ItemsIncendio)sender;
                        secuencia = frm.Secuencia;
                        // Incendio reads the edited data from the policy's DatosParcialesDePoliza
                        // instead of a temporary dataset of the editor, so everything below,
                        // including the merge, works on that dataset.
                        dt = frm.Poliza.DatosParcialesDePoliza;

                        var results = dt.Tables["Items"].Select(string.Format("secuencia = {0}", secuencia));

                        // The location's main intersection becomes the item description only when
                        // exactly one item row and exactly one location row match the secuencia;
                        // with zero or several matches the description is left as it is.
                        if (results.Length == 1)
                        {
                            System.Data.DataRow[] row = dt.Tables["ItemUbicaciones"].Select(string.Format("secuenciaItem = {0}", secuencia));
                            if (row.Length == 1)
                                results[0]["descripcion"] = row[0]["interseccionPrincipal"];
                        }
                        break;
                    }
                case Enumeradores.GruposDeRamos.Transporte:
                    {
                        ItemTransporte frm = (ItemTransporte)sender;
                        secuencia = frm.Secuencia;
                        dt = frm.DsDatosTemporales;
                        break;
                    }
                case Enumeradores.GruposDeRamos.Vida:
                    {
                        var frm = (ItemsVida)sender;
                        secuencia = frm.Secuencia;
                        dt = frm.DsDatosTemporales;
                        break;
                    }
                default:
                    {
                        // Document type 11 with line 11 edits existing items with the
                        // ItemsTodoRiesgoExt editor (ugItems_modificar), but Agregar opens
                        // ItemsGeneral there too, so the editor is told by the sender's type.
                        if (sender is ItemsTodoRiesgoExt)
                        {
                            // ItemsTodoRiesgoExt exposes its sequence through the _secuencia
                            // field, not a Secuencia property.
                            var item = (ItemsTodoRiesgoExt) sender;
                            secuencia = item._secuencia;
                            dt = item.DsDatosTemporales;

                        }
                        else
                        {
                            ItemsGeneral frm = (ItemsGeneral)sender;
                            secuencia = frm.Secuencia;
                            dt = frm.DsDatosTemporales;
                            var results = dt.Tables["Items"].Select(string.Format("secuencia = {0}", secuencia));

                            if (results.Length == 1)
                            {
                                System.Data.DataRow[] row = dt.Tables["ItemUbicaciones"].Select(string.Format("secuenciaItem = {0}", secuencia));
                                if (row.Length == 1)
                                    results[0]["descripcion"] = row[0]["interseccionPrincipal"];
                            }
                        }
                        break;
                    }
            }

            //Actualizar temporalmente los datos del item para que salga el cambio en el grid parcial.
            var dr = dt.Tables["Items"].Select("secuencia=" + secuencia);
            // Outside the Vida group, and for ramos without the
            // NoEspecificaObjetosAseguradosAnexos characteristic, the description is rebuilt from
            // the insured object, overwriting any location text set above. The accumulated
            // ItemObjetos row wins over the editor's row; its trimmed descripcion is used, falling
            // back to the reference object name. Example: an accumulated row with descripcion "  "
            // and objetoId 12 gives ObtenerNombreObjeto(12); no object row in either dataset gives
            // "Sin objeto".
            if (dr.Length > 0 && _poliza.Referencias.Ramo.GrupoDeRamo != Enumeradores.GruposDeRamos.Vida && !_poliza.Referencias.Ramo.CaracteristicasDelRamo.ContainsKey(MdlPolizasProcesos.Referencias.CaracteristicasDelRamo.NoEspecificaObjetosAseguradosAnexos))
            {
                var ObjetoAcumulado = _poliza.DatosAcumuladosDePoliza.Tables["ItemObjetos"].Select("secuenciaItem=" + secuencia);
                var Objeto = dt.Tables["ItemObjetos"].Select("secuenciaItem=" + secuencia);
                string descripcionItem = "Sin objeto";
                if (ObjetoAcumulado.Length > 0)
                {
                    var nombreObjeto = _poliza.Referencias.ObtenerNombreObjeto(int.Parse(ObjetoAcumulado[0]["objetoId"].ToString()));
                    string descripcionObjeto = Convert.ToString(ObjetoAcumulado[0]["descripcion"]).Trim();
                    descripcionItem = descripcionObjeto;
                    if (string.IsNullOrEmpty(descripcionObjeto))
                        descripcionItem = nombreObjeto;
                }
                else if (Objeto.Length > 0)
                {
                    var nombreObjeto = _poliza.Referencias.ObtenerNombreObjeto(int.Parse(Objeto[0]["objetoId"].ToString()));
                    string descripcionObjeto = Convert.ToString(Objeto[0]["descripcion"]).Trim();
                    descripcionItem = descripcionObjeto;
                    if (string.IsNullOrEmpty(descripcionObjeto))
                        descripcionItem = nombreObjeto;
                }
                dr[0]["descripcion"] = descripcionItem;
            }

            //Se realiza la limpieza de todas las tablas que se comparte entre el segundo y acumulado
            dr = _poliza.DatosDePoliza.Tables["Items"].Select("secuencia=" + secuencia);
            // Every table named in this block must exist in DatosDePoliza, because a missing name
            // yields null and Select then throws. ItemVidaAsegurado, ItemVidaBeneficiario and
            // PolizaTransporte filter on the column secuencia, while the other child tables use
            // secuenciaItem.
            foreach (System.Data.DataRow drow in dr)
                drow.Delete();
            dr = _poliza.DatosDePoliza.Tables["ItemObjetos"].Select("secuenciaItem=" + secuencia);
            foreach (System.Data.DataRow drow in dr)
                drow.Delete();
            dr = _poliza.DatosDePoliza.Tables["ItemObjetosSubRubros"].Select("secuenciaItem=" + secuencia);
            foreach (System.Data.DataRow drow in dr)
                drow.Delete();
            dr = _poliza.DatosDePoliza.Tables["ItemCoberturas"].Select("secuenciaItem=" + secuencia);
            foreach (System.Data.DataRow drow in dr)
                drow.Delete();
            dr = _poliza.DatosDePoliza.Tables["ItemDeducibles"].Select("secuenciaItem=" + secuencia);
            foreach (System.Data.DataRow drow in dr)
                drow.Delete();
            dr = _poliza.DatosDePoliza.Tables["ItemUbicaciones"].Select("secuenciaItem=" + secuencia);
            foreach (System.Data.DataRow drow in dr)
                drow.Delete();
            dr = _poliza.DatosDePoliza.Tables["ItemVehiculos"].Select("secuenciaItem=" + secuencia);
            foreach (System.Data.DataRow drow in dr)
                drow.Delete();
            dr = _poliza.DatosDePoliza.Tables["ItemTransportes"].Select("secuenciaItem=" + secuencia);
            foreach (System.Data.DataRow drow in dr)
                drow.Delete();
            dr = _poliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Select("secuencia = " + secuencia);
            foreach (System.Data.DataRow drow in dr)
                drow.Delete();
            dr = _poliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].Select("secuencia = " + secuencia);
            foreach (System.Data.DataRow drow in dr)
                drow.Delete();
            dr = _poliza.DatosDePoliza.Tables["ItemVida"].Select("secuenciaItem=" + secuencia);
            foreach (System.Data.DataRow drow in dr)
                drow.Delete();

            dr = _poliza.DatosDePoliza.Tables["ItemAccesorios"].Select("secuenciaItem=" + secuencia);
            foreach (System.Data.DataRow drow in dr)
                drow.Delete();

            dr = _poliza.DatosDePoliza.Tables["PolizaTransporte"].Select("secuencia=" + secuencia);
            foreach (System.Data.DataRow drow in dr)
                drow.Delete();
            // AcceptChanges turns the rows marked Deleted into real removals, so the merge below
            // inserts fresh rows instead of meeting rows still pending deletion.
            _poliza.DatosDePoliza.AcceptChanges();

            //Vuelcar la nueva información del indice al acumulado
            foreach (System.Data.DataTable dTable in dt.Tables.Cast<System.Data.DataTable>()
                                                            .Where(table => _poliza.DatosDePoliza.Tables.Contains(table.TableName)))
            {
                // Only tables present in both datasets reach here, and of those only the listed
                // names are merged. Merge copies every row of the editor's table, not just this
                // secuencia: with a primary key on the target, matching rows are updated,
                // otherwise rows are appended. AcceptChanges then marks the merged rows Unchanged.
                switch (dTable.TableName)
                {
                    case "Items":
                    case "ItemObjetos":
                    case "ItemUbicaciones":
                    case "ItemObjetosSubRubros":
                    case "PolizaTransporte":
                    case "ItemVida":
                    case "ItemVidaAsegurado":
                    case "ItemVidaBeneficiario":
                    case "ItemTransportes":
                    case "ItemCoberturas":
                    case "ItemDeducibles":
                    case "ItemVehiculos":
                    case "ItemAccesorios":
                        _poliza.DatosDePoliza.Tables[dTable.TableName].Merge(dTable);
                        _poliza.DatosDePoliza.Tables[dTable.TableName].AcceptChanges();
                        break;
                    default:
                        continue;
                }

            }

            // PolizaTransporte rows are imported after the merge only when the merge has not
            // already added rows for this secuencia.
            dr = dt.Tables["PolizaTransporte"].Select(string.Format("secuencia = {0}", secuencia));

            if (_poliza.DatosDePoliza.Tables["PolizaTransporte"].Select(string.Format("secuencia = {0}", secuencia)).Length == 0)
                foreach (var drow in dr)
                    _poliza.DatosDePoliza.Tables["PolizaTransporte"].ImportRow(drow);

            // A negative policy number also removes the item and its objects from the accumulated
            // dataset. Only Items and ItemObjetos are touched, and no AcceptChanges follows, so
            // those rows stay in Deleted state.
            if (_poliza.AnexoPrincipal.Poliza < 0)
            {
                dr = _poliza.DatosAcumuladosDePoliza.Tables["Items"].Select("secuencia=" + secuencia);
                foreach (System.Data.DataRow drow in dr)
                    drow.Delete();
                dr = _poliza.DatosAcumuladosDePoliza.Tables["ItemObjetos"].Select("secuenciaItem=" + secuencia);
                foreach (System.Data.DataRow drow in dr)
                    drow.Delete();
            }

            // When transport items exist but no PolizaTransporte row does, a header row is built
            // from the principal anexo's keys, the Aplicacion of the first ItemTransportes row and
            // the current secuencia.
            if (_poliza.DatosDePoliza.Tables["ItemTransportes"].Rows.Count > 0)
                if (_poliza.DatosDePoliza.Tables["PolizaTransporte"].Rows.Count == 0)
                {
                    var tpt = _poliza.DatosDePoliza.Tables["PolizaTransporte"].NewRow();
                    tpt["ciaId"] = _poliza.AnexoPrincipal.CiaId;
                    tpt["sucursal"] = _poliza.AnexoPrincipal.Sucursal;
                    tpt["ramo"] = _poliza.AnexoPrincipal.Ramo;
                    tpt["poliza"] = _poliza.AnexoPrincipal.Poliza;
                    tpt["anexo"] = _poliza.AnexoPrincipal.Anexo;
                    tpt["Aplicacion"] = _poliza.DatosDePoliza.Tables["ItemTransportes"].Rows[0]["Aplicacion"];
                    tpt["secuencia"] = secuencia;
                    tpt["modalidad"] = _poliza.AnexoPrincipal.SubseccionCodigo;

                    _poliza.DatosDePoliza.Tables["PolizaTransporte"].Rows.Add(tpt);

                }
            // Runs in a fixed order: item values, policy value, taxes, IVA, financing, then policy
            // and broker commissions. An ApplicationException stops the chain at the failing step,
            // shows its message and lets the handler continue. Any other exception leaves the
            // handler.
            try
            {
                // For Vida every item of the anexo is recalculated; other groups recalculate only
                // the edited secuencia.
                if (_poliza.Referencias.Ramo.GrupoDeRamo == Enumeradores.GruposDeRamos.Vida)
                {
                    foreach (System.Data.DataRow itm in _poliza.DatosDePoliza.Tables["Items"].Rows)
                    {
                        _poliza.CalcularValorDeItem(int.Parse(itm["secuencia"].ToString()));
                    }
                }
                else
                {

                    _poliza.CalcularValorDeItem(secuencia);
                }
                _poliza.CalcularValorDePoliza();
                _poliza.CalcularImpuestos();
                _poliza.CalcularIva();
                _poliza.CalcularFinanciamiento(false, true);

                _poliza.CalcularValorDeComisionDePoliza();
                _poliza.CalcularValorDeComisionDeBroker();
            }
            catch (ApplicationException ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            var esNegocioAgro = false;
            // ValidarUsoFacultativo reports through the ref flag, which decides below whether the
            // facultativo panel and its navigation item are shown.
            _poliza.ValidarUsoFacultativo(ref esNegocioAgro, secuencia);


            // The local acumulado grid update runs for every document type except Aviso,
            // Incremento and Modificacion.
            if (_poliza.AnexoPrincipal.TipoDocumento != (int)Enumeradores.TipoDeAnexo.Aviso && _poliza.AnexoPrincipal.TipoDocumento != (int)Enumeradores.TipoDeAnexo.Incremento && _poliza.AnexoPrincipal.TipoDocumento != (int)Enumeradores.TipoDeAnexo.Modificacion)
            {
                ActualizaGridAcumulado(secuencia);
            }

            // This is a direct cast, so the control must sit on a PolizaVista or it throws
            // InvalidCastException; tsbCancelar_Click uses a tolerant as cast instead.
            PolizaVista frmParentForm = (PolizaVista)this.ParentForm;

            if (esNegocioAgro)//Si es un negocio agricola deja visible el boton de uso de facultativos
            {
                frmParentForm.ucFacultativo.Visible = true;
                frmParentForm.ucFacultativo.Poliza = _poliza;
                frmParentForm.uebMain.Groups["Negocio"].Items["Facultativo"].Visible = true;
            }
            // UpdatePoliza runs whatever the flag's value.
            frmParentForm.UpdatePoliza();

            // For Incremento and Aviso, the anexo grid is bound again to the DatosDePoliza Items
            // table after its rows were replaced.
            if (_poliza.AnexoPrincipal.TipoDocumento == (int)Enumeradores.TipoDeAnexo.Incremento || _poliza.AnexoPrincipal.TipoDocumento == (int)Enumeradores.TipoDeAnexo.Aviso)
                ugItemsAnexo.DataSource = _poliza.DatosDePoliza.Tables["Items"];

            ugItems_AfterSelectChange();

        }

        /// <summary>
        /// Sets the layout for the anexo grid, the only grid that uses this handler. It hides every
        /// column, then shows secuencia, estado, descripcion, valor, prima, prima1 (group "IT"
        /// only) and prima_cobertura_clausula at odd visible positions 1 to 13, with premiums at
        /// four decimals. Each named column must exist in the bound table or the indexer throws.
        /// Summaries and the PrimaTotal column are added only once, and the Exists checks keep them
        /// on later layout passes.
        /// </summary>
        private void ugItems_InitializeLayout(object sender,
             Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // A new UltraCalcManager, registered in the control's Container, is created on each
            // layout pass and given to the grid; the PrimaTotal formula needs a calc manager to be
            // evaluated.
            var manager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(Container);
            e.Layout.Grid.CalcManager = manager;

            var band = e.Layout.Bands[0];
            band.ColHeaderLines = 2;
            var cols = band.Columns;


            //Deshabilitar todo
            foreach (var col in cols)
                col.Hidden = true;

            // The default ascending sort on secuencia is added only when no sort exists, so a sort
            // the user set by clicking headers survives re-initialization.
            if (ugItemsAnexo.DisplayLayout.Bands[0].SortedColumns.Count == 0)
                ugItemsAnexo.DisplayLayout.Bands[0].SortedColumns.Add("secuencia", false);

            cols["secuencia"].Hidden = false;
            cols["secuencia"].Header.VisiblePosition = 1;
            cols["secuencia"].Width = 30;
            cols["secuencia"].Header.Caption = "SEC.";

            cols["estado"].Hidden = false;
            cols["estado"].Header.VisiblePosition = 3;
            cols["estado"].Width = 30;
            cols["estado"].Header.Caption = "EST.";

            cols["descripcion"].Hidden = false;
            cols["descripcion"].Header.VisiblePosition = 5;
            cols["descripcion"].Width = 150;
            cols["Descripcion"].Header.Caption = "Descripcion";

            cols["valor"].Hidden = false;
            cols["valor"].Header.VisiblePosition = 7;
            cols["valor"].Width = 100;
            cols["valor"].Format = "#,###,##0.00";
            cols["valor"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            cols["valor"].Header.Caption = "Valor" + Environment.NewLine + "Asegurado";

            cols["prima"].Hidden = false;
            cols["prima"].Header.VisiblePosition = 9;
            cols["prima"].Width = 90;
            cols["prima"].Format = "#,###,##0.0000";
            cols["prima"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // Group "IT" splits the premium into the prima column, captioned Incendio, and the
            // prima1 column, captioned Terremoto; for other groups prima1 stays hidden.
            if (_poliza.Referencias.Ramo.Grupo != "IT")
            {
                cols["prima"].Header.Caption = "Prima";
            }
            else
            {
                cols["prima"].Header.Caption = "Prima Cob." + Environment.NewLine + "Incendio";

                cols["prima1"].Hidden = false;
                cols["prima1"].Header.VisiblePosition = 11;
                cols["prima1"].Width = 90;
                cols["prima1"].Format = "#,###,##0.0000";
                cols["prima1"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                cols["prima1"].Header.Caption = "Prima" + Environment.NewLine + "Terremoto";
            }

            cols["prima_cobertura_clausula"].Hidden = false;
            cols["prima_cobertura_clausula"].Header.VisiblePosition = 13;
            cols["prima_cobertura_clausula"].Width = 90;
            cols["prima_cobertura_clausula"].Format = "#,###,##0.0000";
            cols["prima_cobertura_clausula"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            cols["prima_cobertura_clausula"].Header.Caption = "Prima" + Environment.NewLine + "Coberturas";

            if (!cols.Exists("PrimaTotal"))
            {
                // PrimaTotal is an unbound column computed as prima + prima1 +
                // prima_cobertura_clausula, so prima1 is added even when it is hidden. Example:
                // 10.5 + 0 + 2.25 = 12.75.
                var dc = cols.Add("PrimaTotal", "Prima" + Environment.NewLine + "Total");
                dc.DataType = typeof(double);
                dc.Formula = "[prima] + [prima1] + [prima_cobertura_clausula]";
                dc.Format = "#,###,##0.0000";
                dc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }
            else
            {
                // The hide-all loop above also hid the existing PrimaTotal, so it is shown again
                // here.
                cols["PrimaTotal"].Hidden = false;
            }

            var Summaires = band.Summaries;

            // Each summary is keyed by name and created only once. It sums its column, sits at the
            // column's left edge, and appears in the footer captioned Total.
            if (!Summaires.Exists("SumaMonto"))
            {
                var dSummarySetting = band.Summaries.Add("SumaMonto",
                    Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                    null, band.Columns["valor"],
                    Infragistics.Win.UltraWinGrid.SummaryPosition.LeftEdgeOfColumn,
                    band.Columns["valor"]);
                dSummarySetting.DisplayFormat = "{0,2:#,##0.00}";
                dSummarySetting.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }

            if (!Summaires.Exists("SumaPrima1"))
            {
                var dSummarySetting = band.Summaries.Add("SumaPrima1",
                    Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                    null, band.Columns["prima"],
                    Infragistics.Win.UltraWinGrid.SummaryPosition.LeftEdgeOfColumn,
                    band.Columns["prima"]);
                dSummarySetting.DisplayFormat = "{0,4:#,##0.0000}";
                dSummarySetting.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }
            if (!Summaires.Exists("SumaPrima2"))
            {
                var dSummarySetting = band.Summaries.Add("SumaPrima2",
                    Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                    null, band.Columns["prima1"],
                    Infragistics.Win.UltraWinGrid.SummaryPosition.LeftEdgeOfColumn,
                    band.Columns["prima1"]);
                dSummarySetting.DisplayFormat = "{0,4:#,##0.0000}";
                dSummarySetting.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }
            if (!Summaires.Exists("SumaPrima3"))
            {
                var dSummarySetting = band.Summaries.Add("SumaPrima3",
                    Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                    null, band.Columns["prima_cobertura_clausula"],
                    Infragistics.Win.UltraWinGrid.SummaryPosition.LeftEdgeOfColumn,
                    band.Columns["prima_cobertura_clausula"]);
                // The coverage premium total shows five decimals, one more than the column itself.
                dSummarySetting.DisplayFormat = "{0,4:#,##0.00000}";
                dSummarySetting.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }
            if (!Summaires.Exists("SumaPrimaTotal"))
            {
                var dSummarySetting = band.Summaries.Add("SumaPrimaTotal",
                    Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                    null, band.Columns["PrimaTotal"],
                    Infragistics.Win.UltraWinGrid.SummaryPosition.LeftEdgeOfColumn,
                    band.Columns["PrimaTotal"]);
                dSummarySetting.DisplayFormat = "{0,2:#,##0.00}";
                dSummarySetting.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }

            band.SummaryFooterCaption = "Total";

        }

        /// <summary>
        /// Applies the same layout as ugItems_InitializeLayout to the acumulado grid, except that
        /// every amount and summary uses two decimals.
        /// </summary>
        private void ugItemsAcumulado_InitializeLayout(object sender,
             Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var manager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(Container);
            e.Layout.Grid.CalcManager = manager;

            var band = e.Layout.Bands[0];
            band.ColHeaderLines = 2;
            var cols = band.Columns;


            //Deshabilitar todo
            foreach (var col in cols)
                col.Hidden = true;

            // As in the anexo grid, the secuencia sort is added only when the user has set none.
            if (ugItemsAcumulado.DisplayLayout.Bands[0].SortedColumns.Count == 0)
                ugItemsAcumulado.DisplayLayout.Bands[0].SortedColumns.Add("secuencia", false);

            cols["secuencia"].Hidden = false;
            cols["secuencia"].Header.VisiblePosition = 1;
            cols["secuencia"].Width = 30;
            cols["secuencia"].Header.Caption = "SEC.";

            cols["estado"].Hidden = false;
            cols["estado"].Header.VisiblePosition = 3;
            cols["estado"].Width = 30;
            cols["estado"].Header.Caption = "EST.";

            cols["descripcion"].Hidden = false;
            cols["descripcion"].Header.VisiblePosition = 5;
            cols["descripcion"].Width = 150;
            cols["Descripcion"].Header.Caption = "Descripcion";

            cols["valor"].Hidden = false;
            cols["valor"].Header.VisiblePosition = 7;
            cols["valor"].Width = 100;
            cols["valor"].Format = "#,###,##0.00";
            cols["valor"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            cols["valor"].Header.Caption = "Valor" + Environment.NewLine + "Asegurado";

            cols["prima"].Hidden = false;
            cols["prima"].Header.VisiblePosition = 9;
            cols["prima"].Width = 90;
            cols["prima"].Format = "#,###,##0.00";
            cols["prima"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            if (_poliza.Referencias.Ramo.Grupo != "IT")
            {
                cols["prima"].Header.Caption = "Prima";
            }
            else
            {
                cols["prima"].Header.Caption = "Prima Cob." + Environment.NewLine + "Incendio";

                cols["prima1"].Hidden = false;
                cols["prima1"].Header.VisiblePosition = 11;
                cols["prima1"].Width = 90;
                cols["prima1"].Format = "#,###,##0.00";
                cols["prima1"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                cols["prima1"].Header.Caption = "Prima" + Environment.NewLine + "Terremoto";
            }

            cols["prima_cobertura_clausula"].Hidden = false;
            cols["prima_cobertura_clausula"].Header.VisiblePosition = 13;
            cols["prima_cobertura_clausula"].Width = 90;
            cols["prima_cobertura_clausula"].Format = "#,###,##0.00";
            cols["prima_cobertura_clausula"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            cols["prima_cobertura_clausula"].Header.Caption = "Prima" + Environment.NewLine + "Coberturas";

            if (!cols.Exists("PrimaTotal"))
            {
                var dc = cols.Add("PrimaTotal", "Prima" + Environment.NewLine + "Total");
                dc.DataType = typeof(double);
                dc.Formula = "[prima] + [prima1] + [prima_cobertura_clausula]";
                dc.Format = "#,###,##0.00";
                dc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }

            var Summaires = band.Summaries;

            if (!Summaires.Exists("SumaMonto"))
            {
                var dSummarySetting = band.Summaries.Add("SumaMonto",
                    Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                    null, band.Columns["valor"],
                    Infragistics.Win.UltraWinGrid.SummaryPosition.LeftEdgeOfColumn,
                    band.Columns["valor"]);
                dSummarySetting.DisplayFormat = "{0,2:#,##0.00}";
                dSummarySetting.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }

            if (!Summaires.Exists("SumaPrima1"))
            {
                var dSummarySetting = band.Summaries.Add("SumaPrima1",
                    Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                    null, band.Columns["prima"],
                    Infragistics.Win.UltraWinGrid.SummaryPosition.LeftEdgeOfColumn,
                    band.Columns["prima"]);
                dSummarySetting.DisplayFormat = "{0,2:#,##0.00}";
                dSummarySetting.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }
            if (!Summaires.Exists("SumaPrima2"))
            {
                var dSummarySetting = band.Summaries.Add("SumaPrima2",
                    Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                    null, band.Columns["prima1"],
                    Infragistics.Win.UltraWinGrid.SummaryPosition.LeftEdgeOfColumn,
                    band.Columns["prima1"]);
                dSummarySetting.DisplayFormat = "{0,2:#,##0.00}";
                dSummarySetting.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }
            if (!Summaires.Exists("SumaPrima3"))
            {
                var dSummarySetting = band.Summaries.Add("SumaPrima3",
                    Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                    null, band.Columns["prima_cobertura_clausula"],
                    Infragistics.Win.UltraWinGrid.SummaryPosition.LeftEdgeOfColumn,
                    band.Columns["prima_cobertura_clausula"]);
                dSummarySetting.DisplayFormat = "{0,2:#,##0.00}";
                dSummarySetting.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }
            if (!Summaires.Exists("SumaPrimaTotal"))
            {
                var dSummarySetting = band.Summaries.Add("SumaPrimaTotal",
                    Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                    null, band.Columns["PrimaTotal"],
                    Infragistics.Win.UltraWinGrid.SummaryPosition.LeftEdgeOfColumn,
                    band.Columns["PrimaTotal"]);
                dSummarySetting.DisplayFormat = "{0,2:#,##0.00}";
                dSummarySetting.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }

            band.SummaryFooterCaption = "Total";

        }

        private void ugItems_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {

        }

        /// <summary>
        /// Activating a row also selects it, so the Selected.Rows count used by
        /// ugItems_AfterSelectChange includes the active row.
        /// </summary>
        private void ugItemsAcumulado_AfterRowActivate(object sender, EventArgs e)
        {
            if (ugItemsAcumulado.ActiveRow != null)
                ugItemsAcumulado.ActiveRow.Selected = true;
        }

        private void ugItems_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            ugItems_AfterSelectChange();
        }

        /// <summary>
        /// Sets the buttons' enabled state from the selection in the grid of the visible inner tab:
        /// Acumulado when tab 0 is selected, otherwise Anexo. It changes only Enabled, except under
        /// Modificacion; visibility is otherwise left to UcItems_Load.
        /// </summary>
        private void ugItems_AfterSelectChange()
        {
            int num = ultraTabControl1.SelectedTab == ultraTabControl1.Tabs[0] ? (int)ugItemsAcumulado.Selected.Rows.Count : (int)ugItemsAnexo.Selected.Rows.Count;

            // With nothing selected, adding is enabled whatever the document type, and the other
            // listed buttons are disabled.
            if (num == 0)
            {
                tsbAgregar.Enabled = true;
                tsbIncrementar.Enabled = false;
                tsbModificar.Enabled = false;
                tsbReducir.Enabled = false;
                tsbExcluir.Enabled = false;
                tsbDeshacer.Enabled = false;
            }
            else
            {
                // With a selection the document type decides; types not listed keep the enabled
                // state they already had.
                switch (_poliza.AnexoPrincipal.TipoDocumento)
                {
                    case (int)Enumeradores.TipoDeAnexo.Aviso:
                    case (int)Enumeradores.TipoDeAnexo.Incremento:
                    case (int)Enumeradores.TipoDeAnexo.Emision:
                        tsbAgregar.Enabled = true;
                        tsbIncrementar.Enabled = true;
                        tsbDeshacer.Enabled = true;
                        tsbReducir.Enabled = false;
                        break;
                    case (int)Enumeradores.TipoDeAnexo.DecrementoPrimaReal:
                    case (int)Enumeradores.TipoDeAnexo.DecrementoCongelado:
                    // The raw value 8 is grouped with the two decrement types.
                    case 8:
                        tsbAgregar.Enabled = false;
                        tsbIncrementar.Enabled = false;
                        tsbDeshacer.Enabled = false;
                        tsbReducir.Enabled = true;
                        break;
                    case (int)Enumeradores.TipoDeAnexo.Modificacion:
                        tsbModificar.Enabled = true;
                        // Under Modificacion these two buttons are hidden rather than disabled,
                        // and no later step in this control shows them again for that type.
                        tsbHistoriaTasa.Visible = false;
                        tsbDeshacer.Visible = false;
                        break;
                }
                
            }
        }

        private void ugItems_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // A double-click on either grid opens the editor in Agregar mode when the control is
            // in the Agregar state, otherwise in Incrementar mode.
            ugItems_modificar(_estilo == Enumeradores.EstadosAcciones.Agregar
                                                ? TipoAccion.Accion.Agregar
                                                : TipoAccion.Accion.Incrementar);
        }

        private void ugItemsAcumulado_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            ugItems_modificar(_estilo == Enumeradores.EstadosAcciones.Agregar
                                                  ? TipoAccion.Accion.Agregar
                                                  : TipoAccion.Accion.Incrementar);
        }

        /// <summary>
        /// Opens the item editor for the active row of the grid on the selected inner tab. The
        /// editor is shown modeless and receives the parent form, the policy, the secuencia and the
        /// action. Its result arrives later through AceptarClick, handled by
        /// itemInformation_AceptarClick.
        /// </summary>
        private void ugItems_modificar(TipoAccion.Accion tipoAccion)
        {

            try
            {
                object secuencia;
                if (this.ultraTabControl1.SelectedTab == this.ultraTabControl1.Tabs[0])
                {

                    // A null secuencia cell ends the method without opening anything. A missing
                    // active row throws, and the exception is rethrown below as a plain Exception
                    // with the same message.
                    if (this.ugItemsAcumulado.Rows[this.ugItemsAcumulado.ActiveRow.Index].Cells["secuencia"].Value == null)
                        return;
                    secuencia = this.ugItemsAcumulado.Rows[this.ugItemsAcumulado.ActiveRow.Index].Cells["secuencia"].Value;
                }
                else
                {
                    if (this.ugItemsAnexo.Rows[this.ugItemsAnexo.ActiveRow.Index].Cells["secuencia"].Value == null)
                        return;
                    secuencia = this.ugItemsAnexo.Rows[this.ugItemsAnexo.ActiveRow.Index].Cells["secuencia"].Value;
                }

                int nuevaSecuencia = Convert.ToInt32(secuencia);

                switch (_poliza.Referencias.Ramo.GrupoDeRamo)
                {
                    // The ramo group picks the editor, and every editor shares the same accept
                    // handler.
                    case Enumeradores.GruposDeRamos.Incendio:
                        _itemsIncendio = new ItemsIncendio(ParentForm, _poliza, nuevaSecuencia, tipoAccion)
                                             {Estilo = _estilo};
                        _itemsIncendio.AceptarClick += new EventHandler(itemInformation_AceptarClick);
                        _itemsIncendio.Show();
                        break;
                    case Enumeradores.GruposDeRamos.Vida:
                        _itemsVida = new ItemsVida(ParentForm, _poliza, nuevaSecuencia, tipoAccion) { Estilo = _estilo };
                        _itemsVida.AceptarClick += new EventHandler(itemInformation_AceptarClick);
                        _itemsVida.Show();
                        break;
                    case Enumeradores.GruposDeRamos.Transporte:
                        _itemTransporte = new ItemTransporte(ParentForm, _poliza, nuevaSecuencia, tipoAccion) { Estilo = _estilo };
                        _itemTransporte.AceptarClick += new EventHandler(itemInformation_AceptarClick);
                        _itemTransporte.Show();
                        break;
                    default:
                        // Document type 11 on ramo 11 uses ItemsTodoRiesgoExt, which receives
                        // neither the action nor Estilo.
                        if (_poliza.AnexoPrincipal.TipoDocumento == 11 && _poliza.AnexoPrincipal.Ramo == 11)
                        {
                            _itemTodoRiesgoExt = new ItemsTodoRiesgoExt(ParentForm, _poliza, nuevaSecuencia);
                            _itemTodoRiesgoExt.AceptarClick += new EventHandler(itemInformation_AceptarClick);
                            _itemTodoRiesgoExt.Show();
                        }
                        else
                        {
                            // The general editor also receives TipoDeAnexo.Incremento as a fifth
                            // argument, whatever the anexo's own type.
                            _itemsGeneral = new ItemsGeneral(ParentForm, _poliza, nuevaSecuencia, tipoAccion,
                                                             (int) Enumeradores.TipoDeAnexo.Incremento) {Estilo = _estilo};
                            _itemsGeneral.AceptarClick += new EventHandler(itemInformation_AceptarClick);
                            _itemsGeneral.Show();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the message survives. The toolbar handlers catch it and show it in a
                // message box; the double-click and Excluir handlers let it escape.
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Needs a requester: a null or zero SolicitanteCodigo only shows a prompt. Otherwise it
        /// builds an XML filter from the anexo's company, branch, ramo and requester and opens the
        /// generic grid consultation with the named query. Example: CiaId 1, Sucursal 2, Ramo 3 and
        /// requester 45 give &lt;t&gt;&lt;r cia='1' suc='2' ramo='3' codsolicitante='45'
        /// &gt;&lt;/r&gt;&lt;/t&gt;.
        /// </summary>
        private void toolStripButtonHistoriaTasa_Click(object sender, EventArgs e)
        {
            if (Poliza.AnexoPrincipal.SolicitanteCodigo == null || Poliza.AnexoPrincipal.SolicitanteCodigo == 0)
            {
                MessageBox.Show("Escoja el solicitante."
                , Text
                , MessageBoxButtons.OK
                , MessageBoxIcon.Asterisk
                , MessageBoxDefaultButton.Button3);
            }
            else
            {
                var consulta = new System.Text.StringBuilder();
                consulta.Append("<t><r cia='").Append(Poliza.AnexoPrincipal.CiaId);
                consulta.Append("' suc='").Append(Poliza.AnexoPrincipal.Sucursal.ToString());
                consulta.Append("' ramo='").Append(Poliza.AnexoPrincipal.Ramo.ToString());

                consulta.Append("' codsolicitante='").Append(Poliza.AnexoPrincipal.SolicitanteCodigo);
                consulta.Append("' ></r></t>");

                var frmHistoriaTasa = new MdlPolizasReportes.Consultas.frmPolizasConsultaGeneriaGrid(Poliza.ConnectionInformation, consulta, "SOL_SEGURO_CONSULTAGENERIAGRID_CD");
                frmHistoriaTasa.Show();

            }

        }

        private void alertControl1_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
        {
            // Alert windows are shown fully opaque.
            e.AlertForm.OpacityLevel = 1.0;
        }


        #endregion

        #region Metodos

        /// <summary>
        /// Shows the anexo's change to one item in the acumulado grid by working on a copy, leaving
        /// DatosAcumuladosDePoliza unchanged. The accumulated row's valor, prima and prima1 each
        /// gain the anexo row's value times Signo, and the other columns keep their accumulated
        /// values. With no accumulated row, the anexo row is imported as it is. Example:
        /// accumulated valor 1000, anexo valor 200 and Signo -1 give 800. An anexo row for the
        /// secuencia must exist, since dr1[0] is read in both branches.
        /// </summary>
        public void ActualizaGridAcumulado(int secuencia)
        {

            var table = _poliza.DatosAcumuladosDePoliza.Tables["Items"].Copy();
            var dr = table.Select(string.Format("secuencia = {0}", secuencia));
            var dr1 = _poliza.DatosDePoliza.Tables["Items"].Select(string.Format("secuencia = {0}", secuencia));

            if (dr.Length != 0)
            {
                dr[0]["valor"] = Convert.ToDecimal(dr[0]["valor"]) + Convert.ToDecimal(dr1[0]["valor"]) * _poliza.AnexoPrincipal.Signo;
                dr[0]["prima"] = Convert.ToDecimal(dr[0]["prima"]) + Convert.ToDecimal(dr1[0]["prima"]) * _poliza.AnexoPrincipal.Signo;
                dr[0]["prima1"] = Convert.ToDecimal(dr[0]["prima1"]) + Convert.ToDecimal(dr1[0]["prima1"]) * _poliza.AnexoPrincipal.Signo;
            }
            else
            {
                table.ImportRow(dr1[0]);
            }
            // The grid stays bound to the copy, so later changes to the accumulated dataset appear
            // only after the grid is bound again, as UcItems_Load does.
            ugItemsAcumulado.DataSource = table;
            ugItemsAcumulado.Refresh();
        }

        /// <summary>
        /// Deletes one item, identified by anexo and secuencia, from both the anexo and the
        /// accumulated datasets, child tables first and Items last. ItemFidelidad is optional, but
        /// every other table must exist. The anexo column must be a string, the sequence columns
        /// must be int, and the tables must hold no rows already in Deleted state, since Field
        /// reads the current version. Rows are only marked Deleted here; the caller accepts the
        /// changes.
        /// </summary>
        private void EliminaRegistro(string anexo, int secuencia)
        {
            var dsGrids = new System.Collections.Generic.List<System.Data.DataSet> {_poliza.DatosDePoliza, _poliza.DatosAcumuladosDePoliza};
            foreach (System.Data.DataSet ds in dsGrids)
            {
                // ToArray collects the matches before deleting, because deleting an Added row
                // removes it from the table and would disturb a live enumeration.
                var dr = ds.Tables["ItemObjetos"].AsEnumerable()
                    .Where(d => d.Field<string>("anexo") == anexo && d.Field<int>("secuenciaItem") == secuencia).ToArray();
                foreach (var drow in dr) drow.Delete();
                dr = ds.Tables["ItemObjetosSubRubros"].AsEnumerable()
                    .Where(d => d.Field<string>("anexo") == anexo && d.Field<int>("secuenciaItem") == secuencia).ToArray();
                foreach (var drow in dr) drow.Delete();

                dr = ds.Tables["ItemAccesorios"].AsEnumerable()
                .Where(d => d.Field<string>("anexo") == anexo && d.Field<int>("secuenciaItem") == secuencia).ToArray();
                foreach (var drow in dr) drow.Delete();

                dr = ds.Tables["ItemCoberturas"].AsEnumerable()
                    .Where(d => d.Field<string>("anexo") == anexo && d.Field<int>("secuenciaItem") == secuencia).ToArray();
                foreach (var drow in dr) drow.Delete();
                dr = ds.Tables["ItemDeducibles"].AsEnumerable()
                    .Where(d => d.Field<string>("anexo") == anexo && d.Field<int>("secuenciaItem") == secuencia).ToArray();
                foreach (var drow in dr) drow.Delete();
                dr = ds.Tables["ItemUbicaciones"].AsEnumerable()
                    .Where(d => d.Field<string>("anexo") == anexo && d.Field<int>("secuenciaItem") == secuencia).ToArray();
                foreach (var drow in dr) drow.Delete();
                dr = ds.Tables["ItemVehiculos"].AsEnumerable()
                    .Where(d => d.Field<string>("anexo") == anexo && d.Field<int>("secuenciaItem") == secuencia).ToArray();
                foreach (var drow in dr) drow.Delete();

                if (ds.Tables.Contains("ItemFidelidad"))
                {
                    dr = ds.Tables["ItemFidelidad"].AsEnumerable()
                         .Where(d => d.Field<string>("anexo") == anexo && d.Field<int>("secuenciaItem") == secuencia).ToArray();
                    foreach (var drow in dr) drow.Delete();
                }


                dr = ds.Tables["ItemTransportes"].AsEnumerable()
                       .Where(d => d.Field<string>("anexo") == anexo && d.Field<int>("secuenciaItem") == secuencia).ToArray();
                foreach (var drow in dr) drow.Delete();
                dr = ds.Tables["ItemVida"].AsEnumerable()
                    .Where(d => d.Field<string>("anexo") == anexo && d.Field<int>("secuenciaItem") == secuencia).ToArray();
                foreach (var drow in dr) drow.Delete();
                dr = ds.Tables["Items"].AsEnumerable()
                    .Where(d => d.Field<string>("anexo") == anexo && d.Field<int>("secuencia") == secuencia).ToArray();
                foreach (var drow in dr) drow.Delete();
            }
        }

        /// <summary>
        /// Rebinds the anexo grid to the current Items table of DatosDePoliza, for callers that
        /// changed it after Load.
        /// </summary>
        public void ActualizaItems()
        {
            ugItemsAnexo.DataSource = _poliza.DatosDePoliza.Tables["Items"];
        }

        #endregion

        #region ToolStrip

        /// <summary>
        /// Opens an editor, in Agregar mode, for a new item with the next free secuencia.
        /// </summary>
        private void tsbAgregar_Click(object sender, EventArgs e)
        {

            try
            {
                int newSecuencia;
                switch (_poliza.AnexoPrincipal.TipoDocumento)
                {
                    case (int) Enumeradores.TipoDeAnexo.Aviso:
                    case (int) Enumeradores.TipoDeAnexo.Emision:
                        // Aviso and Emision count only the anexo's items: 1 when there are none,
                        // otherwise the highest plus one. Example: secuencias 1, 2 and 5 give 6.
                        newSecuencia = _poliza.DatosDePoliza.Tables["Items"].Rows.Count == 0
                                           ? 1
                                           : _poliza.DatosDePoliza.Tables["Items"].AsEnumerable().Select(
                                               d => d.Field<int>("secuencia")).Max() + 1;
                        break;
                    default:
                        // Other types also count the accumulated items, so the new number is above
                        // both maxima. Example: accumulated maximum 4 and anexo maximum 7 give 8;
                        // an empty anexo with accumulated maximum 4 gives 5. If both tables are
                        // empty, Max throws InvalidOperationException, which the catch below shows
                        // as a message.
                        newSecuencia = _poliza.DatosDePoliza.Tables["Items"].Rows.Count == 0
                                           ? _poliza.DatosAcumuladosDePoliza.Tables["Items"].AsEnumerable().Select(
                                               d => d.Field<int>("secuencia")).Max() + 1
                                           : Math.Max(_poliza.DatosAcumuladosDePoliza.Tables["Items"].AsEnumerable().Select(
                                               d => d.Field<int>("secuencia")).DefaultIfEmpty(0).Max(),
                                               _poliza.DatosDePoliza.Tables["Items"].AsEnumerable().Select(
                                               d => d.Field<int>("secuencia")).Max()) + 1;
                        break;
                }

                switch (_poliza.Referencias.Ramo.GrupoDeRamo)
                {
                    case Enumeradores.GruposDeRamos.Incendio:
                        _itemsIncendio = new ItemsIncendio(ParentForm, _poliza, newSecuencia, TipoAccion.Accion.Agregar)
                                             {Estilo = _estilo};
                        _itemsIncendio.AceptarClick += new EventHandler(itemInformation_AceptarClick);
                        _itemsIncendio.Show();
                        break;
                    case Enumeradores.GruposDeRamos.Vida:
                        _itemsVida = new ItemsVida(ParentForm, _poliza, newSecuencia, TipoAccion.Accion.Agregar)
                                         {Estilo = _estilo};
                        _itemsVida.AceptarClick += new EventHandler(itemInformation_AceptarClick);
                        _itemsVida.Show();
                        break;
                    case Enumeradores.GruposDeRamos.Transporte:
                        _itemTransporte = new ItemTransporte(ParentForm, _poliza, newSecuencia,
                                                             TipoAccion.Accion.Agregar) {Estilo = _estilo};
                        _itemTransporte.AceptarClick += new EventHandler(itemInformation_AceptarClick);
                        _itemTransporte.Show();
                        break;
                    default:
                        _itemsGeneral = new ItemsGeneral(ParentForm, _poliza, newSecuencia, TipoAccion.Accion.Agregar)
                                            {Estilo = _estilo};
                        _itemsGeneral.AceptarClick += new EventHandler(itemInformation_AceptarClick);
                        _itemsGeneral.Show();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the empty-table case above, is shown as a plain message
                // box.
                MessageBox.Show(ex.Message);
            }

        }

        private void tsbIncrementar_Click(object sender, EventArgs e)
        {

            try
            {
                // Opens the selected item's editor in Incrementar mode. A failure such as a
                // missing active row is shown as a message.
                ugItems_modificar(TipoAccion.Accion.Incrementar);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbModificar_Click(object sender, EventArgs e)
        {
            try
            {
                ugItems_modificar(TipoAccion.Accion.Modificar);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Opens the editor with the Modificar action, the same call that tsbModificar_Click makes.
        /// </summary>
        private void tsbReducir_Click(object sender, EventArgs e)
        {
            try
            {
                ugItems_modificar(TipoAccion.Accion.Modificar);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbRemover_Click(object sender, EventArgs e)
        {
            // Opens the editor in Excluir mode. There is no try/catch here, so an exception from
            // ugItems_modificar leaves the click handler.
            ugItems_modificar(TipoAccion.Accion.Excluir);
        }

        /// <summary>
        /// Removes the selected item from the anexo; the button's text is Borrar. It takes the
        /// first selected row of the grid on the visible inner tab and reads its anexo and
        /// secuencia. The item is deleted from both datasets only if DatosDePoliza has an Items row
        /// matching both values. Whether or not a row was deleted, the policy is then recalculated
        /// and the parent form refreshed.
        /// </summary>
        private void tsbCancelar_Click(object sender, EventArgs e)
        {
            int secuencia;
            string anexo;
            try
            {
                if (this.ultraTabControl1.SelectedTab == this.ultraTabControl1.Tabs[0])
                {
                    //Verificar si hay items seleccionados
                    if (this.ugItemsAcumulado.Selected.Rows.Count == 0)
                        return;
                    var row = this.ugItemsAcumulado.Selected.Rows[0];
                    if (row == null)
                        return;
                    anexo = row.Cells["anexo"].Value.ToString();
                    secuencia = int.Parse(row.Cells["secuencia"].Value.ToString());
                }
                else
                {
                    //Verificar si hay items seleccionados
                    if (this.ugItemsAnexo.Selected.Rows.Count == 0)
                        return;
                    var row = this.ugItemsAnexo.Selected.Rows[0];
                    if (row == null)
                        return;
                    anexo = row.Cells["anexo"].Value.ToString();
                    secuencia = int.Parse(row.Cells["secuencia"].Value.ToString());
                }


                //Consultar si los items seleccionados existen en el anexo base
                var dr = _poliza.DatosDePoliza.Tables["Items"].AsEnumerable()
                       .Where(d => d.Field<string>("anexo") == anexo && d.Field<int>("secuencia") == secuencia).ToList();

                if (dr.Count > 0)
                {

                    // An item that is also in DatosParcialesDePoliza is removed without asking.
                    // Otherwise the user must confirm, and No cancels everything, including the
                    // recalculation.
                    var itmNuevos = _poliza.DatosParcialesDePoliza.Tables["Items"].Select("secuencia=" + secuencia);
                    if (itmNuevos.Length == 0)
                        if (DialogResult.No == MessageBox.Show("Esta operación eliminará el registro.", "Borrar",
                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                            return;

                    //Actualizar el anexo base y borrar los items, ya que existen el el anexo base

                    EliminaRegistro(anexo, secuencia);

                }
                try
                {
                    
                    // AcceptChanges finalizes the deletions in DatosDePoliza only, so the
                    // accumulated dataset's deleted rows stay pending. CalcularAcumuladoAllItem
                    // and CalcularValorDeItem for this secuencia follow; an ApplicationException
                    // from them is shown and the method goes on.
                    _poliza.DatosDePoliza.AcceptChanges();
                    _poliza.CalcularAcumuladoAllItem();
                    _poliza.CalcularValorDeItem(secuencia);
                }
                catch (ApplicationException ex)
                {
                    MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // The as cast lets the control sit on a parent that is not a PolizaVista, in which
                // case the refresh is skipped.
                var frmParentForm = ParentForm as PolizaVista;
                if (frmParentForm != null)
                {
                    frmParentForm.UpdatePoliza();
                }

                ugItems_AfterSelectChange();
            }
            catch (Exception ex)
            {
                // Any other error, such as a secuencia cell that int.Parse cannot read, ends in a
                // warning box captioned with the control's Text.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1);
            }
        }

        #endregion



    }
}
