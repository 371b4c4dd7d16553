/*
 * Lets the user keep the basic coverages of a policy document in a grid bound to a filtered view
 * of the policy's "PolizaCoberturas" table, adding, editing and removing rows in that shared
 * table. The owner must set _poliza and Estilo before Load, because Load reads the table, binds
 * the grid and shows or hides the edit panel and buttons by Estilo. Coverages are picked through a
 * search form, whose Exportar callback fills txtCobertura with the id in Tag and the name in
 * Value; selecting a grid row fills the same editors. Whenever txtCobertura changes,
 * ugCoberturas_AfterSelectChange recomputes which of Agregar and Remover are enabled from the
 * document type and the rows already present.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasProcesos;
using Utilidad;

namespace MdlPolizasEmisionUI.Emision.UIControles.Coberturas
{
    internal partial class UcCoberturasBasicas : UserControl
    {
        /// <summary>
        /// Read only by CambiarEstilo during Load, so a change after Load does not alter the panel
        /// or buttons.
        /// </summary>
        private Enumeradores.EstadosAcciones _estilo;
        /// <summary>
        /// Must be assigned before Load; Load, the properties below and most handlers dereference
        /// it without a null check.
        /// </summary>
        public Poliza _poliza;
        /// <summary>
        /// The policy's own coverage table, shared by reference; rows added or deleted here change
        /// the policy data, not a copy.
        /// </summary>
        private DataTable _dtCoberturas;
        /// <summary>
        /// Looked up by ugCoberturas_AfterSelectChange for quotations and partial or false
        /// cancellations, by coberturaId and, for cancellations, also by esbasica.
        /// </summary>
        private readonly DataTable _dtCoberturasAcumuladas = new DataTable();
        private Traer_FiltradoHandler _traerFiltrado;

        #region Propiedades

        public UcCoberturasBasicas()
        {
            InitializeComponent();
            // Only these two columns exist, which are the ones the filters in
            // ugCoberturas_AfterSelectChange use.
            _dtCoberturasAcumuladas.Columns.Add("coberturaId", typeof(int));
            _dtCoberturasAcumuladas.Columns.Add("esbasica", typeof(bool));
        }

        public Enumeradores.EstadosAcciones Estilo
        {
            get { return _estilo; }
            set { _estilo = value; }
        }

        private DatosAnexo DatosAnexo
        {
            get { return _poliza.AnexoPrincipal; }
        }

        private DataTable DtRefCoberturas
        {
            get { return _poliza.Referencias.DtCoberturasBasicas; }
        }

        private double SumaAsegurada
        {
            get { return _poliza.AnexoPrincipal.SumaAsegurada; }
        }

        private Traer_FiltradoHandler TraerFiltrado
        {
            get { return _traerFiltrado; }
            // Whatever value is assigned is kept only while _poliza is null; once a policy is
            // present the stored handler becomes the policy's Traer_Filtrado.
            set
            {
                _traerFiltrado = value;
                if (_poliza == null) return;

                _traerFiltrado = _poliza.Traer_Filtrado;
            }
        }

        #endregion

        private void UcCoberturasBasicas_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            _dtCoberturas = _poliza.DatosDePoliza.Tables["PolizaCoberturas"];
            // The view shows only rows whose esbasica is true, so coverages of the same table that
            // are not basic stay hidden from this grid.
            var dv = new DataView(_dtCoberturas) { RowFilter = "esbasica=1" };
            ugCoberturasBasicas.DataSource = dv;

            // Stores the handler that BuscarCoberturas_Click later attaches to the search form.
            TraerFiltrado = _poliza.Traer_Filtrado;

            CambiarEstilo(); //Determina el estado de los objetos
        }

        private void ubtnRemover_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, so with nothing selected the search for
            // coberturaId=0 normally finds no row and the method returns.
            int coberturaId = Convert.ToInt32(txtCobertura.Tag);
            DataRow[] fila = _dtCoberturas.Select("coberturaId=" + coberturaId);
            if (fila.Length == 0)
                return;

            fila[0].Delete();
            // Committing right after Delete removes the row from the table outright instead of
            // leaving it in the Deleted state.
            _dtCoberturas.AcceptChanges();

            //Refrescar grid
            DataView dv = new DataView(_dtCoberturas) { RowFilter = "esbasica=1" };
            // After AcceptChanges the grid is bound to a live view of _dtCoberturas, so later
            // additions and edits show in the grid.
            ugCoberturasBasicas.DataSource = dv;
            ugCoberturasBasicas.Update();
            // With the id still in Tag, this recomputes the button state for the coverage just
            // removed before the editor is cleared.
            ugCoberturas_AfterSelectChange();

            txtCobertura.Text = string.Empty;
            txtCobertura.Tag = null;
        }

        private void ubtnAgregar_Click(object sender, EventArgs e)
        {
            if (txtCobertura.Tag == null)
            {
                MessageBox.Show("Debe seleccionar una cobertura.");
                return;
            }

            int coberturaId = Convert.ToInt32(txtCobertura.Tag);
            DataRow[] fila = _dtCoberturas.Select("coberturaId=" + coberturaId);
            if (fila.Length != 0)
            {
                // The lookup runs over the whole table, so a coverage already present but not
                // basic is also refused, with the second message.
                MessageBox.Show(Convert.ToBoolean(fila[0]["esbasica"])
                                    ? "La cobertura seleccionada ya se encuentra registrada como básica."
                                    : "La cobertura seleccionada ya se encuentra registrada.");
                return;
            }

            // Any other document type, including total cancellation, falls through without adding
            // anything.
            switch (DatosAnexo.TipoDocumento)
            {
                case (int)Enumeradores.TipoDocumento.Poliza:
                case (int)Enumeradores.TipoDocumento.Cotizacion:
                case (int)Enumeradores.TipoDocumento.Anexo:
                    AgregarCobertura(coberturaId, "A", txtCobertura.Text);
                    break;
                case (int)Enumeradores.TipoDocumento.CancelacionTotal:
                case (int)Enumeradores.TipoDocumento.CancelacionParcial:
                case (int)Enumeradores.TipoDocumento.CancelacionFalsa:
                    AgregarCobertura(coberturaId, "E", txtCobertura.Text);
                    break;
            }
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            if (txtCobertura.Tag == null)
            {
                MessageBox.Show("Debe de seleccionar una cobertura", "Administracion", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                return;
            }

            // The edit is applied only when exactly one row has this id; zero or several matches
            // end the method silently.
            DataRow[] fila = _dtCoberturas.Select("coberturaId = " + txtCobertura.Tag);
            if (fila.Length != 1)
                return;

            // An empty description box stores the coverage name, which pairs with the grid
            // selection handler leaving the box empty when the stored description equals the
            // catalog name.
            string descripcion = string.IsNullOrEmpty(txtDescripcion.Text) ? txtCobertura.Text : txtDescripcion.Text;
            fila[0]["descripcion"] = descripcion;
            fila[0]["montoMaximo"] = txtLimite.Value;
            ugCoberturasBasicas.Update();
            btnAgregar.Visible = true;
            btnModificar.Visible = false;
        }

        private void uceItems_ValueChanged(object sender, EventArgs e)
        {
            ugCoberturas_AfterSelectChange();
        }

        private void ugCoberturasBasicas_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Ignores a selection change that leaves zero rows, or more than one, selected.
            if (ugCoberturasBasicas.Selected.Rows.Count != 1)
                return;

            var drv = (DataRowView)ugCoberturasBasicas.Selected.Rows[0].ListObject;
            DataRow dr = drv.Row;
            var coberturaId = (int?)Common.Common.DBNullToNull(dr["coberturaId"]);
            object idCobertura = Common.Common.DBNullToNull(dr["coberturaId"]);
            if (idCobertura == null) return;

            string nombreCobertura = _poliza.Referencias.BuscarNombreDeCobertura(idCobertura, DtRefCoberturas).ToString();

            // Example: catalog name "Robo" with stored description "Robo" shows an empty box; a
            // stored "Robo total" shows "Robo total".
            txtDescripcion.Text = nombreCobertura != dr["descripcion"].ToString() ? dr["descripcion"].ToString() : "";
            // Tag is set before Value so that the ValueChanged handler, which runs on the Value
            // change, recomputes the buttons for this coverage and not the previous one.
            txtCobertura.Tag = coberturaId;
            txtCobertura.Value = nombreCobertura;
            txtLimite.Value = dr["montoMaximo"];
            // Selecting an existing row switches the panel to edit mode; btnModificar_Click and
            // the search callback switch it back to add mode.
            btnModificar.Visible = true;
            btnAgregar.Visible = false;
        }

        private void ugCoberturasBasicas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = ugCoberturasBasicas.DisplayLayout.Bands[0];
            ColumnsCollection cols = band.Columns;
            // Every bound column starts hidden, so only the columns turned visible below are
            // shown.
            foreach (UltraGridColumn col in cols)
            {
                col.Hidden = true;
            }
            // Adds an unbound "descripcion" column when the data source lacks one, so the sorting
            // and layout below can rely on it.
            if (!cols.Exists("descripcion"))
                cols.Add("descripcion", "Descripción").DataType = typeof(string);

            // Sorts ascending by description only when no sort exists yet, so a sort the user
            // chose survives a layout reinitialization.
            if (band.SortedColumns.Count == 0)
                band.SortedColumns.Add("descripcion", false);

            // The data source is expected to provide "estado" and "montoMaximo" columns.
            UltraGridColumn ugcEstado = cols["estado"];
            cols["estado"].Hidden = false;
            ugcEstado.Header.Caption = "";
            ugcEstado.MinWidth = 20;
            ugcEstado.MaxWidth = 20;
            ugcEstado.Header.VisiblePosition = 1;
            UltraGridColumn ugcDescripcion = cols["descripcion"];
            UltraGridColumn ugcMontoMaximo = cols["montoMaximo"];

            ugcDescripcion.Hidden = false;
            ugcDescripcion.Header.VisiblePosition = 2;
            ugcDescripcion.Header.Caption = "Descripción";

            // The limit column is hidden for the life insurance group, matching CambiarEstilo,
            // which also hides the edit panel for that group.
            ugcMontoMaximo.Hidden = _poliza.Referencias.Ramo.GrupoDeRamo == Enumeradores.GruposDeRamos.Vida;
            ugcMontoMaximo.Header.VisiblePosition = 3;
            ugcMontoMaximo.Header.Caption = "Límite";
            ugcMontoMaximo.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            ugcMontoMaximo.Format = "#,###,##0.00";
        }

        private void AgregarCobertura(int coberturaId, string estado, string descripcion)
        {
            //Agregar al datatable fuente
            DataRow drNew = _dtCoberturas.NewRow();
            drNew.BeginEdit();
            drNew["ciaId"] = DatosAnexo.CiaId;
            drNew["sucursal"] = DatosAnexo.Sucursal;
            drNew["ramo"] = DatosAnexo.Ramo;
            drNew["poliza"] = DatosAnexo.Poliza;
            drNew["anexo"] = DatosAnexo.Anexo;
            drNew["coberturaId"] = coberturaId;
            drNew["descripcion"] = descripcion;
            // A new coverage starts with a limit of 0; the limit shown in txtLimite is not stored
            // until btnModificar_Click runs.
            drNew["montoMaximo"] = 0;
            // Setting esBasica true makes the row pass the "esbasica=1" filter of the bound view,
            // so it appears in the grid.
            drNew["esBasica"] = true;
            drNew["estado"] = estado;
            drNew.EndEdit();
            _dtCoberturas.Rows.Add(drNew);
            ugCoberturasBasicas.Update();
            // The new row now matches the id in Tag, so the recomputation disables Agregar.
            ugCoberturas_AfterSelectChange();
        }

        private void CambiarEstilo()
        {
            // Consulta and sinDatos only hide buttons and leave the panel as designed; every state
            // other than Emision and Administracion hides the whole panel.
            switch (_estilo)
            {
                case Enumeradores.EstadosAcciones.sinDatos:
                case Enumeradores.EstadosAcciones.Consulta:
                    btnAgregar.Visible = false;
                    btnBuscarCobertura.Visible = false;
                    btnRemover.Visible = false;
                    break;

                case Enumeradores.EstadosAcciones.Emision:
                case Enumeradores.EstadosAcciones.Administracion:
                    panel1.Visible = _poliza.Referencias.Ramo.GrupoDeRamo != Enumeradores.GruposDeRamos.Vida;
                    btnModificar.Visible = false;
                    btnBuscarCobertura.Visible = true;
                    btnRemover.Visible = true;
                    break;

                case Enumeradores.EstadosAcciones.CancelacionTotal:
                    panel1.Visible = false;
                    break;

                default:
                    panel1.Visible = false;
                    break;
            }
        }

        private void ugCoberturas_AfterSelectChange()
        {
            DataRow[] fila;

            // Rules, with a null Tag read as 0: a coverage already in the table never enables
            // Agregar and enables Remover only if it is basic; a missing one is judged per
            // document type; any other type disables both.
            int coberturaId = Convert.ToInt32(txtCobertura.Tag);
            switch (DatosAnexo.TipoDocumento)
            {
                case (int)Enumeradores.TipoDocumento.Poliza:
                case (int)Enumeradores.TipoDocumento.Anexo:
                    fila = _dtCoberturas.Select("coberturaId=" + coberturaId); //todas las coberturas de la poliza a emitir
                    if (fila.Length != 0)
                    {
                        btnAgregar.Enabled = false;
                        btnRemover.Enabled = Convert.ToBoolean(fila[0]["esBasica"]);
                    }
                    else
                    {
                        btnAgregar.Enabled = true;
                        btnRemover.Enabled = false;
                    }
                    break;
                case (int)Enumeradores.TipoDocumento.Cotizacion:
                    //todas las coberturas de la poliza a emitir
                    fila = _dtCoberturas.Select("coberturaId=" + coberturaId);
                    if (fila.Length != 0)
                    {
                        btnAgregar.Enabled = false;
                        btnRemover.Enabled = Convert.ToBoolean(fila[0]["esBasica"]);
                    }
                    else
                    {
                        fila = _dtCoberturasAcumuladas.Select("coberturaId=" + coberturaId);
                        if (fila.Length != 0) //cobertura inexistente en la póliza a emitir, pero que existia en cotizaciones pasadas
                        {
                            btnAgregar.Enabled = false;
                            btnRemover.Enabled = false;
                        }
                        else
                        {
                            //cobertura disponible para seleccion de ramo
                            btnAgregar.Enabled = true;
                            btnRemover.Enabled = false;
                        }
                    }
                    break;
                case (int)Enumeradores.TipoDocumento.CancelacionParcial:
                case (int)Enumeradores.TipoDocumento.CancelacionFalsa:
                    //todas las coberturas de la poliza a cancelar
                    fila = _dtCoberturas.Select("coberturaId=" + coberturaId);
                    if (fila.Length != 0)
                    {
                        btnAgregar.Enabled = false;
                        btnRemover.Enabled = Convert.ToBoolean(fila[0]["esBasica"]);
                    }
                    else
                    {
                        //la funcion del boton agregar es para agregar coberturas basicas cancelar o no cancelar
                        fila = _dtCoberturasAcumuladas.Select("coberturaId=" + coberturaId + " AND esbasica=1"); //Cobertura no existe en la póliza a cancelar, pero existe en documentos anteriores como básica
                        if (fila.Length != 0)
                        {
                            btnAgregar.Enabled = true;
                            btnRemover.Enabled = false;
                        }
                        else //cobertura no disponible para seleccion de ramo
                        {
                            btnAgregar.Enabled = false;
                            btnRemover.Enabled = false;
                        }
                    }
                    break;
                default:
                    btnAgregar.Enabled = false;
                    btnRemover.Enabled = false;
                    break;
            }
        }

        #region Buscar cobertura

        private void BuscarCoberturas_Click(object sender, EventArgs e)
        {
            // Parent.FindForm() is called twice and needs the control to be placed inside a form.
            var ufrmBusqueda = new Busqueda_Inteligente(Parent.FindForm())
                                   {
                                       MdiParent = Parent.FindForm().MdiParent,
                                       Dock = DockStyle.Bottom,
                                       Procedimiento = "SOL_SEGURO_RAMOS_COBERTURAS_CI",
                                       NumeroColumnaCampoConsulta = 0,
                                       NumeroColumnaValorConsulta = 1,
                                       NumeroColumnaRegistrosPedidos = 3
                                   };

            // The handler stored by Load supplies the data the search form filters.
            ufrmBusqueda.Traer_Filtrado += _traerFiltrado;
            ufrmBusqueda.Exportar += BuscarCoberturas_Exportar;

            //Aqui se arma un ds que contenga los id de las coberturas que no hay que cargar
            DataView dv = ugCoberturasBasicas.DataSource as DataView ?? new DataView((DataTable)ugCoberturasBasicas.DataSource);
            // Distinct coberturaId values of the rows the grid shows, that is only the basic ones.
            DataTable dtExcluir = dv.ToTable(true, "coberturaId");
            var ds = new DataSet("root");
            dtExcluir.TableName = "excluir";
            foreach (DataColumn dc in dtExcluir.Columns)
                dc.ColumnMapping = MappingType.Attribute;
            ds.Tables.Add(dtExcluir);

            object dato = null;
            // With nothing to exclude, null is passed instead of an XML document with no rows.
            if (dtExcluir.Rows.Count > 0)
                dato = ds.GetXml();
            // Positional values passed as they are to the search form; the XML exclusion list goes
            // last.
            object[] datos = { "2", "", "True", 20, DatosAnexo.CiaId, DatosAnexo.Sucursal, DatosAnexo.Ramo, true, dato };

            ufrmBusqueda.DatosBusqueda = datos;
            ufrmBusqueda.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
            ufrmBusqueda.Show();
        }

        private void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Expects the search results to carry these named columns.
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection cols = band.Columns;
            cols["ramoId"].Hidden = true;
            cols["id"].Hidden = true;
            cols["subCoberturaDe"].Hidden = true;
            cols["descripcion"].Header.Caption = "Cobertura";
            cols["descripcion"].Width = 200;
            cols["NombreSubCobertura"].Header.Caption = "Es SubCobertura De";
            cols["NombreSubCobertura"].Width = 100;
            cols["basica"].Header.Caption = "Básica";
            cols["basica"].Width = 50;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void BuscarCoberturas_Exportar(DataSet message)
        {
            // Only the first row of the first table is used, even if the result holds more.
            DataTable dt = message.Tables[0];
            txtCobertura.Tag = dt.Rows[0]["id"];
            txtCobertura.Value = dt.Rows[0]["descripcion"];
            // A newly picked coverage proposes the annex's insured sum as its limit.
            txtLimite.Value = SumaAsegurada;
            // Setting Value above already fired ValueChanged and recomputed the buttons; these
            // lines then put Agregar back as enabled and visible and hide Modificar.
            btnAgregar.Enabled = true;
            btnAgregar.Visible = true;
            btnModificar.Visible = false;
        }

        #endregion Buscar cobertura
    }
}
