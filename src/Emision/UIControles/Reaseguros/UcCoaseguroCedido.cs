/*
 * A WinForms user control for entering the coinsurers that share a policy. Cargar binds the grid
 * to the policy's "PolizaAseguros" table and fills the header editors from
 * "DistribucionReaseguros". The grid's Coasegurador button opens a search form, and the chosen
 * company comes back through SetReaseguradora, which adds or updates a grid row. Editing a cell
 * runs gvCoaseguros_CellValueChanged, which recomputes that row's amounts and the total coinsured
 * share, then writes the total to txtPorcAplicado. The ValueChanged handler of that editor copies
 * the share into the contract-type 55 and 51 rows of the distribution table. Poliza must be set
 * before the control loads, or nothing is loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Utilidad.Enumeradores;

namespace MdlPolizasEmisionUI.Emision.UIControles.Reaseguros
{
    public class UcCoaseguroCedido : UserControl
    {
        #region Variables

        /// <summary>
        /// Backing field for Estilo; CambiarEstilo reads it.
        /// </summary>
        private EstadosAcciones _estilo;
        /// <summary>
        /// The initializer gives an instance with no owner form. InitializeListarCoaseguradoras
        /// replaces it once the control has a Parent.
        /// </summary>
        private Common_UI.Busqueda.Busqueda_Inteligente _listarCoaseguradoras = new Common_UI.Busqueda.Busqueda_Inteligente();

        #endregion

        #region Controles

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label8;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtParticipacionLider;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtValorPrima;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtValorAplicado;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtValorAsegurado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Holds the total coinsured share in percent. Every change runs
        /// txtPorcAplicado_ValueChanged, which writes the value into DistribucionReaseguros.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcAplicado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsCoaseguro;
        private System.Windows.Forms.Label label1;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTasaPrima;
        private DevExpress.XtraGrid.GridControl gcCoaseguros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCoaseguros;
        private DevExpress.XtraGrid.Columns.GridColumn ciaId;
        private DevExpress.XtraGrid.Columns.GridColumn sucursal;
        private DevExpress.XtraGrid.Columns.GridColumn ramo;
        private DevExpress.XtraGrid.Columns.GridColumn poliza;
        private DevExpress.XtraGrid.Columns.GridColumn anexo;
        private DevExpress.XtraGrid.Columns.GridColumn codigo_compania;
        private DevExpress.XtraGrid.Columns.GridColumn tipoContrato;
        private DevExpress.XtraGrid.Columns.GridColumn polizaCedente;
        private DevExpress.XtraGrid.Columns.GridColumn anexoCedente;
        private DevExpress.XtraGrid.Columns.GridColumn documento;
        private DevExpress.XtraGrid.Columns.GridColumn numero_aplicacion;
        private DevExpress.XtraGrid.Columns.GridColumn participacion;
        private DevExpress.XtraGrid.Columns.GridColumn valor_asegurado;
        private DevExpress.XtraGrid.Columns.GridColumn valor_prima;
        private DevExpress.XtraGrid.Columns.GridColumn valor_sib;
        private DevExpress.XtraGrid.Columns.GridColumn valor_ssc;
        private DevExpress.XtraGrid.Columns.GridColumn valor_derecho_emision;
        private DevExpress.XtraGrid.Columns.GridColumn valor_iva;
        private DevExpress.XtraGrid.Columns.GridColumn comision_manejo;
        private DevExpress.XtraGrid.Columns.GridColumn valor_comision_manejo;
        private DevExpress.XtraGrid.Columns.GridColumn comision_broker;
        private DevExpress.XtraGrid.Columns.GridColumn valor_comision_broker;
        private DevExpress.XtraGrid.Columns.GridColumn impuesto_comision_manejo;
        private DevExpress.XtraGrid.Columns.GridColumn iva_comision_manejo;
        private DevExpress.XtraGrid.Columns.GridColumn renta_comision_manejo;
        private DevExpress.XtraGrid.Columns.GridColumn razonSocial;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnCoaseguradora;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        public UcCoaseguroCedido()
        {
            InitializeComponent();
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Must be assigned before Load. Load returns early when it is null, and almost every
        /// handler below dereferences it.
        /// </summary>
        public MdlPolizasProcesos.Poliza Poliza { get; set; }

        #endregion

        #region Enumeradores

        /// <summary>
        /// The setter stores the value before it calls CambiarEstilo, so that method sees the new
        /// state.
        /// </summary>
        public EstadosAcciones Estilo
        {
            get { return _estilo; }
            set
            {
                _estilo = value;
                CambiarEstilo();
            }
        }

        #endregion

        #region Metodos

        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case EstadosAcciones.nuevo:
                case EstadosAcciones.editar:
                    break;
            }
        }

        #endregion

        #region Eventos

        private void UcCoaseguroCedido_Load(object sender, EventArgs e)
        {
            // Keeps the designer from reaching Poliza and the data tables.
            if (DesignMode) return;
            if (Poliza == null) return;
            Cargar();
        }

        private void txtParticipacionLider_ValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens a SegurosBusqueda form docked at the bottom of the parent's MDI parent. Queries
        /// run through Poliza.Transaction, and the selected record comes back through
        /// SetReaseguradora. Any exception is shown as a warning, and the finally block always
        /// restores the cursor.
        /// </summary>
        private void btnCoaseguradora_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var busqueda = new Common_UI.Busqueda.SegurosBusqueda(Parent.FindForm())
                {
                    MdiParent = Parent.FindForm().MdiParent,
                    Dock = DockStyle.Bottom
                };
                busqueda.Buscar += Poliza.Transaction;
                busqueda.Exportar += SetReaseguradora;
                busqueda.Procedimiento = "SOL_SEGURO_COASEGURADORA_CI";
                busqueda.NumeroColumnaCampoConsulta = 0;
                busqueda.NumeroColumnaValorConsulta = 1;
                busqueda.sp_bus.InitializeLayout += SpBusOnInitializeLayout;
                // Positional parameters for the SOL_SEGURO_COASEGURADORA_CI procedure. Column 0 of
                // the results is the query field and column 1 is the value.
                object[] datosBusqueda =
                {
                    "0",
                    "%",
                    "True"
                };
                busqueda.DatosBusqueda = datosBusqueda;
                busqueda.Show();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button3);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Recomputes the edited row from either its share or its insured value, then refreshes the
        /// header totals. The grid has already stored the new cell value when this runs.
        /// </summary>
        private void gvCoaseguros_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Unhooked so the writes to currentRow below do not re-enter this handler. Both exits
            // re-attach it.
            gvCoaseguros.CellValueChanged -= gvCoaseguros_CellValueChanged;
            var currentRow = gvCoaseguros.GetDataRow(e.RowHandle);
            double valorAsegura, valorPrima, valorComisionManejo;

            // TryParse leaves 0 in an empty cell. A share of 0 sends the code down the
            // derive-from-value path below.
            double.TryParse(gvCoaseguros.GetRowCellValue(e.RowHandle, "participacion").ToString(), out var participacion);
            double.TryParse(gvCoaseguros.GetRowCellValue(e.RowHandle, "comision_manejo").ToString(), out var comisionManejo);

            double.TryParse(txtValorAsegurado.Value.ToString(), out var sumaAsegurada);
            double.TryParse(txtValorPrima.Value.ToString(), out var prima);
            double.TryParse(txtTasaPrima.Value.ToString(), out var tasaPrima);

            double coaseguroAnterior = 0;
            // Sums participacion over every row that has a company code. The freshly edited share
            // is included, because the grid stored it before raising the event.
            for (int t = 0; t <= gvCoaseguros.RowCount - 1; t++)
            {
                DataRow dr = this.gvCoaseguros.GetDataRow(t);

                if (dr == null) continue;

                if (!string.IsNullOrEmpty(dr["codigo_compania"].ToString()))
                {
                    coaseguroAnterior = coaseguroAnterior + double.Parse(dr["participacion"].ToString());
                }
            }

            // A total at or above 100 zeroes the whole edited row and the applied percentage.
            // Example: rows of 60 and 45 give 105, so the row is cleared. Setting txtPorcAplicado
            // to 0 makes its handler return without touching the distribution table.
            if (coaseguroAnterior >= 100)
            {
                MessageBox.Show("La suma de porcentajes de Coaseguradoras participantes debe de ser menor al 100%",
                                "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtPorcAplicado.Value = 0;
                                currentRow["valor_asegurado"] = 0;
                                currentRow["participacion"] = 0;
                                currentRow["valor_prima"] = 0;
                                currentRow["comision_manejo"] = 0;
                                currentRow["valor_comision_manejo"] = 0;
                                currentRow["valor_sib"] = 0;
                                currentRow["valor_ssc"] = 0;
                                currentRow["valor_derecho_emision"] = 0;
                                currentRow["valor_iva"] = 0;
                gvCoaseguros.CellValueChanged += gvCoaseguros_CellValueChanged;

                return;
            }

            // No share was entered, so the share comes from the row's insured value. Example:
            // 250,000 of 1,000,000 gives Round(0.25, 2) * 100 = 25. At a rate of 0.5, the premium
            // is 1,000,000 * 0.25 * 0.005 = 1,250. The fraction is rounded before scaling, so 1/3
            // becomes 33. A sum insured of 0 yields NaN or infinity rather than an exception.
            if (participacion == 0)
            {
                double.TryParse(gvCoaseguros.GetRowCellValue(e.RowHandle, "valor_asegurado").ToString(), out valorAsegura);
                participacion = Math.Round(valorAsegura / sumaAsegurada, 2) * 100;
                
                valorPrima =  sumaAsegurada * (participacion / 100) * (tasaPrima /100);
            }
            else
            {
                // A share was entered, so both amounts scale from the header totals. Example: 25%
                // of 1,000,000 and of a 5,000 premium gives 250,000 and 1,250.
                valorAsegura = sumaAsegurada * (participacion / 100);

                valorPrima =  prima * (participacion / 100);
            }

            // Handling commission works either way. A percent gives the value as valorPrima * pct
            // / 100. With no percent but a value, the stored commission is the plain ratio; for
            // example, 125 / 1,250 = 0.1.
            if (comisionManejo == 0 || double.IsNaN(comisionManejo))
            {
                double.TryParse(gvCoaseguros.GetRowCellValue(e.RowHandle, "valor_comision_manejo").ToString(), out valorComisionManejo);
                if (valorComisionManejo == 0 || double.IsNaN(valorComisionManejo))
                {
                    comisionManejo = 0;
                    valorComisionManejo =0;
                }
                else
                {
                    comisionManejo = valorComisionManejo / valorPrima;
                }
            }
            else
            {
                valorComisionManejo = valorPrima * (comisionManejo / 100);
            }

            currentRow["valor_asegurado"] = valorAsegura;
            currentRow["participacion"] = participacion;
            currentRow["valor_prima"] = valorPrima;
            currentRow["comision_manejo"] = comisionManejo;
            currentRow["valor_comision_manejo"] = valorComisionManejo;
            // Taxes use the main annex rates and are rounded to two decimals. The issuance fee is
            // always 0 on coinsurer rows.
            currentRow["valor_sib"] = Math.Round(valorPrima * (Poliza.AnexoPrincipal.TasaSib / 100), 2);
            currentRow["valor_ssc"] = Math.Round(valorPrima * (Poliza.AnexoPrincipal.TasaSsc / 100), 2);
            currentRow["valor_derecho_emision"] = 0;
            currentRow["valor_iva"] = Math.Round(valorPrima * (Poliza.AnexoPrincipal.TasaIva / 100), 2);
            
            // Order matters. Setting txtPorcAplicado updates DistribucionReaseguros first.
            // ActualizarValores then rereads that table into the header. Last, the leader gets the
            // remainder; for example, a total of 40 leaves the leader 60.
            txtPorcAplicado.Value = coaseguroAnterior;
            ActualizarValores();
            txtParticipacionLider.Value = 100 - coaseguroAnterior;
            gvCoaseguros.CellValueChanged += gvCoaseguros_CellValueChanged;
        }

        /// <summary>
        /// For a positive total, converts the percent to a fraction and writes it to the type-55
        /// row. When there is not exactly one such row, it adds a new one keyed from
        /// AnexoPrincipal. It then shows the applied sum and gives an existing single type-51 row
        /// the complement. Example: 40 gives 0.4 on the type-55 row and 0.6 on the type-51 row.
        /// </summary>
        private void txtPorcAplicado_ValueChanged(object sender, EventArgs e)
        {
            // Zero or negative values return early, so clearing the share leaves the distribution
            // rows as they were.
            if (!(double.Parse(txtPorcAplicado.Value.ToString()) > 0)) return;
            var valor = double.Parse(txtPorcAplicado.Value.ToString()) / 100;
            var reaseguros = Poliza.DatosDePoliza.Tables["DistribucionReaseguros"];
            var dr = reaseguros.AsEnumerable().Where(d => d.Field<int>("tipoContrato") == 55).ToList();
            if (dr.Count == 1)
            {
                dr[0]["porcentaje"] = valor;
            }
            else
            {
                var d = reaseguros.NewRow();
                d["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                d["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                d["ramo"] = Poliza.AnexoPrincipal.Ramo;
                d["poliza"] = Poliza.AnexoPrincipal.Poliza;
                d["anexo"] = Poliza.AnexoPrincipal.Anexo;
                d["tipoContrato"] = 55;
                d["porcentaje"] = valor;
                d["incidencia"] = 1;
                reaseguros.Rows.Add(d);
            }

            txtValorAplicado.Value = Poliza.AnexoPrincipal.SumaAsegurada * valor;

            dr = reaseguros.AsEnumerable().Where(d => d.Field<int>("tipoContrato") == 51).ToList();
            if (dr.Count == 1)
                dr[0]["porcentaje"] = 1 - valor;
        }

        #endregion

        #region Busquedas

        /// <summary>Metodo que prepara el formulario de busqueda de coaseguradoras
        /// </summary>
        private void InitializeListarCoaseguradoras()        
        {
            // Without a parent there is no form to own the search, and the previous instance is
            // kept.
            if (Parent == null) return;
            _listarCoaseguradoras = new Common_UI.Busqueda.Busqueda_Inteligente(Parent.FindForm())
            {
                MdiParent = Parent.FindForm().MdiParent,
                Dock = DockStyle.Bottom
            };
            // Filtering is delegated to Poliza, so Poliza must already be set when Cargar runs.
            _listarCoaseguradoras.Traer_Filtrado += Poliza.Traer_Filtrado;
            _listarCoaseguradoras.Procedimiento = "SOL_SEGURO_COASEGURADORA_CI";
            _listarCoaseguradoras.NumeroColumnaCampoConsulta = 0;
            _listarCoaseguradoras.NumeroColumnaValorConsulta = 1;
            // Column 3 carries the requested record count; it is fed by the fourth entry of datos.
            _listarCoaseguradoras.NumeroColumnaRegistrosPedidos = 3;
            _listarCoaseguradoras.sp_bus.InitializeLayout += SpBusOnInitializeLayout;
            object[] datos =
            {
                "",
                "%",
                "True",
                "999"
            };
            _listarCoaseguradoras.DatosBusqueda = datos; 

        }

        /// <summary>
        /// Sizes the Codigo and Razon Social result columns. SetReaseguradora reads the selection
        /// by these same column names.
        /// </summary>
        private void SpBusOnInitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var columns = e.Layout.Bands[0].Columns;
            columns["Codigo"].Width = 80;
            columns["Razon Social"].Width = 250;
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Fills the header from AnexoPrincipal. When the distribution table has no rows, it
        /// returns and leaves the header unchanged.
        /// </summary>
        public void ActualizarValores()
        {
            var dt = Poliza.DatosDePoliza.Tables["DistribucionReaseguros"];
            if (dt.Rows.Count <= 0) return;
            txtValorAsegurado.Value = Poliza.AnexoPrincipal.SumaAsegurada;
            txtValorPrima.Value = Poliza.AnexoPrincipal.PrimaNeta;
            if(Poliza.AnexoPrincipal.SumaAsegurada > 0)
            {
                // Rate is the premium as a percent of the sum insured. Example: 5,000 / 1,000,000
                // * 100 = 0.5.
                txtTasaPrima.Value = Math.Round((Poliza.AnexoPrincipal.PrimaNeta / Poliza.AnexoPrincipal.SumaAsegurada * 100), 2);

                // Adds up porcentaje over all type-55 rows. Field<double> needs that column to be
                // typed double and non-null in those rows.
                var valor = dt.Rows.Count == 0 ? 0 : dt.AsEnumerable().Where(d => d.Field<int>("tipoContrato") == 55).Sum(d => d.Field<double>("porcentaje"));
                // Stored as a percent. When the value changes and is positive, this raises
                // txtPorcAplicado_ValueChanged.
                txtPorcAplicado.Value = valor * 100;
                txtValorAplicado.Value = Poliza.AnexoPrincipal.SumaAsegurada * valor;
            }
            else
            {
                txtTasaPrima.Value = 0;
                txtPorcAplicado.Value = 0;
                txtValorAplicado.Value = 0;
            }
        }

        /// <summary>
        /// Uses only the first returned row. It rejects a blank company name, or a name already in
        /// the grid after trimming. Otherwise it looks the company up by codigo_compania. With no
        /// match, it appends a zeroed row keyed to the policy. With one match, it updates that
        /// row's code and name.
        /// </summary>
        private void SetReaseguradora(DataSet reaseguradora)
        {
            var dt = reaseguradora.Tables[0];
            if (dt.Rows.Count > 0)
            {
                int idReasegurador;
                if (dt.Rows[0]["Razon Social"].ToString() == "")
                {
                    MessageBox.Show("Seleccione un registro valido", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    var rows = (DataTable)gcCoaseguros.DataSource;
                    // Commits pending grid edits on the bound table before the duplicate check,
                    // which also marks every row unchanged.
                    rows.AcceptChanges();
                    if (rows.Rows.Cast<DataRow>().Any(r => r["razonSocial"].ToString().Trim() == dt.Rows[0]["Razon Social"].ToString().Trim()))
                    {
                        MessageBox.Show("Esta Coaseguradora ya se encuentra participando en el contrato; Seleccione un registro valido", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        var d = rows.NewRow();
                        idReasegurador = int.Parse(dt.Rows[0]["Codigo"].ToString());
                        var buscarReaseguradora = rows.AsEnumerable().Where(p => p.Field<int>("codigo_compania") == idReasegurador).ToList();
                        // The name check above has already run, so case 1 is reached only when the
                        // code matches but the stored name differs.
                        switch (buscarReaseguradora.Count)
                        {
                            case 0:
                                    d["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                                    d["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                                    d["ramo"] = Poliza.AnexoPrincipal.Ramo;
                                    d["poliza"] = Poliza.AnexoPrincipal.Poliza;
                                    d["anexo"] = Poliza.AnexoPrincipal.Anexo;
                                    d["codigo_compania"] = dt.Rows[0]["Codigo"].ToString().Trim();
                                    d["tipoContrato"] = Poliza.AnexoPrincipal.TipoContrato;
                                    d["polizaCedente"] = "";
                                    d["anexoCedente"] = "";
                                    d["documento"] = "";
                                    d["numero_aplicacion"] = "";
                                    d["participacion"] = 0;
                                    d["valor_asegurado"] = 0;
                                    d["valor_prima"] = 0;
                                    d["valor_sib"] = 0;
                                    d["valor_ssc"] = 0;
                                    d["valor_derecho_emision"] = 0;
                                    d["valor_iva"] = 0;
                                    d["comision_manejo"] = 0;
                                    d["valor_comision_manejo"] = 0; 
                                    d["comision_broker"] = 0;
                                    d["valor_comision_broker"] = 0;
                                    d["impuesto_comision_manejo"] = 0;
                                    d["iva_comision_manejo"] = 0;
                                    d["renta_comision_broker"] = 0;
                                    d["razonSocial"] = dt.Rows[0]["Razon Social"].ToString().Trim();
                                    rows.Rows.Add(d);
                                break;
                            case 1:
                                var dr = buscarReaseguradora[0];
                                dr["codigo_compania"] = idReasegurador;
                                dr["razonSocial"] = dt.Rows[0]["Razon Social"].ToString().Trim();
                                break;
                        }
                        gcCoaseguros.Refresh();
                    }
                }
            }
            else
            {
                MessageBox.Show("Seleccione un registro valido", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        /// <summary>
        /// Builds the coinsurer search first, then fills the header totals, then binds the grid.
        /// Load calls it when Poliza is set; callers may also call it to reload.
        /// </summary>
        public void Cargar()
        {
            InitializeListarCoaseguradoras();
            ActualizarValores();
            var dt = Poliza.DatosDePoliza.Tables["PolizaAseguros"];
            gcCoaseguros.DataSource = dt;
        }

        #region Diseño

        /// <summary>
        /// Disposes designer-created components before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires Load, the grid's CellValueChanged, the txtPorcAplicado
        /// and txtParticipacionLider ValueChanged events, and the Coasegurador button Click to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ciaId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sucursal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ramo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("poliza");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("anexo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("codigo_compania");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tipoContrato");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("polizaCedente");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("anexoCedente");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("documento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("numero_aplicacion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("participacion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("valor_asegurado");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("valor_prima");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("valor_sib");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("valor_ssc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("valor_derecho_emision");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("valor_iva");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("comision_manejo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("valor_comision_manejo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("comision_broker");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("valor_comision_broker");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("impuesto_comision_manejo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("iva_comision_manejo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("renta_comision_broker");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("razonSocial");
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTasaPrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtValorPrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtValorAplicado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtValorAsegurado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPorcAplicado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.txtParticipacionLider = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gcCoaseguros = new DevExpress.XtraGrid.GridControl();
            this.gvCoaseguros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ciaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ramo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.poliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.anexo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codigo_compania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tipoContrato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.polizaCedente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.anexoCedente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.documento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numero_aplicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.participacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor_asegurado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor_prima = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor_sib = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor_ssc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor_derecho_emision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor_iva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comision_manejo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor_comision_manejo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comision_broker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor_comision_broker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.impuesto_comision_manejo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.iva_comision_manejo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.renta_comision_manejo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.razonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCoaseguradora = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.dsCoaseguro = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasaPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAplicado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAsegurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcAplicado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParticipacionLider)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCoaseguros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCoaseguros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCoaseguradora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCoaseguro)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtTasaPrima);
            this.panel1.Controls.Add(this.ultraLabel12);
            this.panel1.Controls.Add(this.txtValorPrima);
            this.panel1.Controls.Add(this.txtValorAplicado);
            this.panel1.Controls.Add(this.txtValorAsegurado);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.txtPorcAplicado);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtParticipacionLider);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(734, 62);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(415, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 109;
            this.label1.Text = "Tasa";
            // 
            // txtTasaPrima
            // 
            this.txtTasaPrima.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTasaPrima.Location = new System.Drawing.Point(520, 5);
            this.txtTasaPrima.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtTasaPrima.MaskInput = "% nnn.nn";
            this.txtTasaPrima.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtTasaPrima.MinValue = 0;
            this.txtTasaPrima.Name = "txtTasaPrima";
            this.txtTasaPrima.Nullable = true;
            this.txtTasaPrima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtTasaPrima.PromptChar = ' ';
            this.txtTasaPrima.ReadOnly = true;
            this.txtTasaPrima.Size = new System.Drawing.Size(75, 22);
            this.txtTasaPrima.TabIndex = 110;
            this.txtTasaPrima.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // ultraLabel12
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance1;
            this.ultraLabel12.Location = new System.Drawing.Point(208, 30);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel12.Size = new System.Drawing.Size(79, 21);
            this.ultraLabel12.TabIndex = 107;
            this.ultraLabel12.Text = "$ Coaseguro";
            // 
            // txtValorPrima
            // 
            this.txtValorPrima.Location = new System.Drawing.Point(291, 6);
            this.txtValorPrima.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtValorPrima.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
            this.txtValorPrima.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.txtValorPrima.MinValue = new decimal(new int[] { -727379969, 232, 0, -2147483648 });
            this.txtValorPrima.Name = "txtValorPrima";
            this.txtValorPrima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtValorPrima.PromptChar = ' ';
            this.txtValorPrima.ReadOnly = true;
            this.txtValorPrima.Size = new System.Drawing.Size(112, 21);
            this.txtValorPrima.TabIndex = 106;
            // 
            // txtValorAplicado
            // 
            this.txtValorAplicado.Enabled = false;
            this.txtValorAplicado.Location = new System.Drawing.Point(291, 29);
            this.txtValorAplicado.Margin = new System.Windows.Forms.Padding(1);
            this.txtValorAplicado.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtValorAplicado.MaskInput = "$n,nnn,nnn.nn";
            this.txtValorAplicado.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtValorAplicado.MinValue = 0;
            this.txtValorAplicado.Name = "txtValorAplicado";
            this.txtValorAplicado.Nullable = true;
            this.txtValorAplicado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtValorAplicado.PromptChar = ' ';
            this.txtValorAplicado.ReadOnly = true;
            this.txtValorAplicado.Size = new System.Drawing.Size(112, 21);
            this.txtValorAplicado.TabIndex = 108;
            // 
            // txtValorAsegurado
            // 
            this.txtValorAsegurado.Location = new System.Drawing.Point(105, 5);
            this.txtValorAsegurado.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtValorAsegurado.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
            this.txtValorAsegurado.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.txtValorAsegurado.MinValue = new decimal(new int[] { -727379969, 232, 0, -2147483648 });
            this.txtValorAsegurado.Name = "txtValorAsegurado";
            this.txtValorAsegurado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtValorAsegurado.PromptChar = ' ';
            this.txtValorAsegurado.ReadOnly = true;
            this.txtValorAsegurado.Size = new System.Drawing.Size(99, 21);
            this.txtValorAsegurado.TabIndex = 105;
            // 
            // ultraLabel1
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(210, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel1.Size = new System.Drawing.Size(77, 21);
            this.ultraLabel1.TabIndex = 102;
            this.ultraLabel1.Text = "Valor Prima";
            // 
            // ultraLabel2
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel2.Size = new System.Drawing.Size(93, 21);
            this.ultraLabel2.TabIndex = 101;
            this.ultraLabel2.Text = "Valor Asegurado";
            // 
            // txtPorcAplicado
            // 
            this.txtPorcAplicado.Enabled = false;
            this.txtPorcAplicado.Location = new System.Drawing.Point(105, 29);
            this.txtPorcAplicado.Margin = new System.Windows.Forms.Padding(1);
            this.txtPorcAplicado.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPorcAplicado.MaskInput = "%nnn.nn";
            this.txtPorcAplicado.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtPorcAplicado.MinValue = 0;
            this.txtPorcAplicado.Name = "txtPorcAplicado";
            this.txtPorcAplicado.Nullable = true;
            this.txtPorcAplicado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPorcAplicado.PromptChar = ' ';
            this.txtPorcAplicado.ReadOnly = true;
            this.txtPorcAplicado.Size = new System.Drawing.Size(99, 21);
            this.txtPorcAplicado.TabIndex = 104;
            this.txtPorcAplicado.ValueChanged += new System.EventHandler(this.txtPorcAplicado_ValueChanged);
            // 
            // ultraLabel3
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 30);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel3.Size = new System.Drawing.Size(76, 21);
            this.ultraLabel3.TabIndex = 103;
            this.ultraLabel3.Text = "% Coaseguro";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(415, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Porcentaje del líder:";
            // 
            // txtParticipacionLider
            // 
            this.txtParticipacionLider.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticipacionLider.Location = new System.Drawing.Point(520, 29);
            this.txtParticipacionLider.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtParticipacionLider.MaskInput = "% nnn.nn";
            this.txtParticipacionLider.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtParticipacionLider.MinValue = 0;
            this.txtParticipacionLider.Name = "txtParticipacionLider";
            this.txtParticipacionLider.Nullable = true;
            this.txtParticipacionLider.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtParticipacionLider.PromptChar = ' ';
            this.txtParticipacionLider.ReadOnly = true;
            this.txtParticipacionLider.Size = new System.Drawing.Size(75, 22);
            this.txtParticipacionLider.TabIndex = 9;
            this.txtParticipacionLider.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtParticipacionLider.ValueChanged += new System.EventHandler(this.txtParticipacionLider_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gcCoaseguros);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(734, 355);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // gcCoaseguros
            // 
            this.gcCoaseguros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCoaseguros.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcCoaseguros.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcCoaseguros.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcCoaseguros.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcCoaseguros.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gcCoaseguros.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gcCoaseguros.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gcCoaseguros.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcCoaseguros.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gcCoaseguros.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcCoaseguros.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gcCoaseguros.Location = new System.Drawing.Point(3, 16);
            this.gcCoaseguros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gcCoaseguros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcCoaseguros.MainView = this.gvCoaseguros;
            this.gcCoaseguros.Name = "gcCoaseguros";
            this.gcCoaseguros.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnCoaseguradora});
            this.gcCoaseguros.Size = new System.Drawing.Size(728, 336);
            this.gcCoaseguros.TabIndex = 57;
            this.gcCoaseguros.UseEmbeddedNavigator = true;
            this.gcCoaseguros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCoaseguros});
            // 
            // gvCoaseguros
            // 
            this.gvCoaseguros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ciaId,
            this.sucursal,
            this.ramo,
            this.poliza,
            this.anexo,
            this.codigo_compania,
            this.tipoContrato,
            this.polizaCedente,
            this.anexoCedente,
            this.documento,
            this.numero_aplicacion,
            this.participacion,
            this.valor_asegurado,
            this.valor_prima,
            this.valor_sib,
            this.valor_ssc,
            this.valor_derecho_emision,
            this.valor_iva,
            this.comision_manejo,
            this.valor_comision_manejo,
            this.comision_broker,
            this.valor_comision_broker,
            this.impuesto_comision_manejo,
            this.iva_comision_manejo,
            this.renta_comision_manejo,
            this.razonSocial});
            this.gvCoaseguros.GridControl = this.gcCoaseguros;
            this.gvCoaseguros.Name = "gvCoaseguros";
            this.gvCoaseguros.OptionsView.ColumnAutoWidth = false;
            this.gvCoaseguros.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvCoaseguros.OptionsView.ShowFooter = true;
            this.gvCoaseguros.OptionsView.ShowGroupPanel = false;
            this.gvCoaseguros.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvCoaseguros_CellValueChanged);
            // 
            // ciaId
            // 
            this.ciaId.Caption = "gridColumn1";
            this.ciaId.FieldName = "ciaId";
            this.ciaId.Name = "ciaId";
            // 
            // sucursal
            // 
            this.sucursal.Caption = "gridColumn1";
            this.sucursal.FieldName = "sucursal";
            this.sucursal.Name = "sucursal";
            // 
            // ramo
            // 
            this.ramo.Caption = "gridColumn1";
            this.ramo.FieldName = "ramo";
            this.ramo.Name = "ramo";
            // 
            // poliza
            // 
            this.poliza.Caption = "gridColumn1";
            this.poliza.FieldName = "poliza";
            this.poliza.Name = "poliza";
            // 
            // anexo
            // 
            this.anexo.Caption = "gridColumn1";
            this.anexo.FieldName = "anexo";
            this.anexo.Name = "anexo";
            // 
            // codigo_compania
            // 
            this.codigo_compania.Caption = "gridColumn1";
            this.codigo_compania.FieldName = "codigo_compania";
            this.codigo_compania.Name = "codigo_compania";
            // 
            // tipoContrato
            // 
            this.tipoContrato.Caption = "gridColumn1";
            this.tipoContrato.FieldName = "tipoContrato";
            this.tipoContrato.Name = "tipoContrato";
            // 
            // polizaCedente
            // 
            this.polizaCedente.Caption = "gridColumn1";
            this.polizaCedente.FieldName = "polizaCedente";
            this.polizaCedente.Name = "polizaCedente";
            // 
            // anexoCedente
            // 
            this.anexoCedente.Caption = "gridColumn1";
            this.anexoCedente.FieldName = "anexoCedente";
            this.anexoCedente.Name = "anexoCedente";
            // 
            // documento
            // 
            this.documento.Caption = "gridColumn1";
            this.documento.FieldName = "documento";
            this.documento.Name = "documento";
            // 
            // numero_aplicacion
            // 
            this.numero_aplicacion.Caption = "gridColumn1";
            this.numero_aplicacion.FieldName = "numero_aplicacion";
            this.numero_aplicacion.Name = "numero_aplicacion";
            // 
            // participacion
            // 
            this.participacion.Caption = "% Part.";
            this.participacion.DisplayFormat.FormatString = "N2";
            this.participacion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.participacion.FieldName = "participacion";
            this.participacion.Name = "participacion";
            this.participacion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "participacion", "{0:N2}")});
            this.participacion.Visible = true;
            this.participacion.VisibleIndex = 1;
            this.participacion.Width = 67;
            // 
            // valor_asegurado
            // 
            this.valor_asegurado.Caption = "Valor";
            this.valor_asegurado.DisplayFormat.FormatString = "C2";
            this.valor_asegurado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.valor_asegurado.FieldName = "valor_asegurado";
            this.valor_asegurado.Name = "valor_asegurado";
            this.valor_asegurado.OptionsColumn.AllowEdit = false;
            this.valor_asegurado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor_asegurado", "{0:C2}")});
            this.valor_asegurado.Visible = true;
            this.valor_asegurado.VisibleIndex = 2;
            this.valor_asegurado.Width = 90;
            // 
            // valor_prima
            // 
            this.valor_prima.Caption = "Prima";
            this.valor_prima.DisplayFormat.FormatString = "C2";
            this.valor_prima.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.valor_prima.FieldName = "valor_prima";
            this.valor_prima.Name = "valor_prima";
            this.valor_prima.OptionsColumn.AllowEdit = false;
            this.valor_prima.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor_prima", "{0:C2}")});
            this.valor_prima.Visible = true;
            this.valor_prima.VisibleIndex = 3;
            this.valor_prima.Width = 90;
            // 
            // valor_sib
            // 
            this.valor_sib.Caption = "gridColumn1";
            this.valor_sib.FieldName = "valor_sib";
            this.valor_sib.Name = "valor_sib";
            // 
            // valor_ssc
            // 
            this.valor_ssc.Caption = "gridColumn1";
            this.valor_ssc.FieldName = "valor_ssc";
            this.valor_ssc.Name = "valor_ssc";
            // 
            // valor_derecho_emision
            // 
            this.valor_derecho_emision.Caption = "gridColumn1";
            this.valor_derecho_emision.FieldName = "valor_derecho_emision";
            this.valor_derecho_emision.Name = "valor_derecho_emision";
            // 
            // valor_iva
            // 
            this.valor_iva.Caption = "gridColumn1";
            this.valor_iva.FieldName = "valor_iva";
            this.valor_iva.Name = "valor_iva";
            // 
            // comision_manejo
            // 
            this.comision_manejo.Caption = "% Com. Manejo";
            this.comision_manejo.DisplayFormat.FormatString = "N2";
            this.comision_manejo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comision_manejo.FieldName = "comision_manejo";
            this.comision_manejo.Name = "comision_manejo";
            this.comision_manejo.Visible = true;
            this.comision_manejo.VisibleIndex = 4;
            this.comision_manejo.Width = 90;
            // 
            // valor_comision_manejo
            // 
            this.valor_comision_manejo.Caption = "$ Com. Manejo";
            this.valor_comision_manejo.DisplayFormat.FormatString = "C2";
            this.valor_comision_manejo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.valor_comision_manejo.FieldName = "valor_comision_manejo";
            this.valor_comision_manejo.Name = "valor_comision_manejo";
            this.valor_comision_manejo.OptionsColumn.AllowEdit = false;
            this.valor_comision_manejo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor_comision_manejo", "{0:C2}")});
            this.valor_comision_manejo.Visible = true;
            this.valor_comision_manejo.VisibleIndex = 5;
            this.valor_comision_manejo.Width = 90;
            // 
            // comision_broker
            // 
            this.comision_broker.Caption = "gridColumn1";
            this.comision_broker.FieldName = "comision_broker";
            this.comision_broker.Name = "comision_broker";
            // 
            // valor_comision_broker
            // 
            this.valor_comision_broker.Caption = "gridColumn1";
            this.valor_comision_broker.FieldName = "valor_comision_broker";
            this.valor_comision_broker.Name = "valor_comision_broker";
            // 
            // impuesto_comision_manejo
            // 
            this.impuesto_comision_manejo.Caption = "gridColumn1";
            this.impuesto_comision_manejo.FieldName = "impuesto_comision_manejo";
            this.impuesto_comision_manejo.Name = "impuesto_comision_manejo";
            // 
            // iva_comision_manejo
            // 
            this.iva_comision_manejo.Caption = "gridColumn1";
            this.iva_comision_manejo.FieldName = "iva_comision_manejo";
            this.iva_comision_manejo.Name = "iva_comision_manejo";
            // 
            // renta_comision_manejo
            // 
            this.renta_comision_manejo.Caption = "gridColumn1";
            this.renta_comision_manejo.FieldName = "renta_comision_manejo";
            this.renta_comision_manejo.Name = "renta_comision_manejo";
            // 
            // razonSocial
            // 
            this.razonSocial.Caption = "Coasegurador";
            this.razonSocial.ColumnEdit = this.btnCoaseguradora;
            this.razonSocial.FieldName = "razonSocial";
            this.razonSocial.Name = "razonSocial";
            this.razonSocial.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.razonSocial.Visible = true;
            this.razonSocial.VisibleIndex = 0;
            this.razonSocial.Width = 270;
            // 
            // btnCoaseguradora
            // 
            this.btnCoaseguradora.AutoHeight = false;
            this.btnCoaseguradora.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnCoaseguradora.Name = "btnCoaseguradora";
            this.btnCoaseguradora.Click += new System.EventHandler(this.btnCoaseguradora_Click);
            // 
            // dsCoaseguro
            // 
            ultraDataColumn2.DataType = typeof(short);
            ultraDataColumn3.DataType = typeof(short);
            ultraDataColumn4.DataType = typeof(short);
            ultraDataColumn5.DataType = typeof(short);
            ultraDataColumn6.DataType = typeof(short);
            ultraDataColumn8.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn12.DataType = typeof(double);
            ultraDataColumn13.DataType = typeof(double);
            ultraDataColumn14.DataType = typeof(double);
            ultraDataColumn15.DataType = typeof(double);
            ultraDataColumn16.DataType = typeof(double);
            ultraDataColumn17.DataType = typeof(double);
            ultraDataColumn18.DataType = typeof(double);
            ultraDataColumn19.DataType = typeof(double);
            ultraDataColumn20.DataType = typeof(double);
            ultraDataColumn21.DataType = typeof(double);
            ultraDataColumn22.DataType = typeof(double);
            ultraDataColumn23.DataType = typeof(double);
            ultraDataColumn24.DataType = typeof(double);
            ultraDataColumn25.DataType = typeof(double);
            this.dsCoaseguro.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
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
            ultraDataColumn25,
            ultraDataColumn26});
            // 
            // UcCoaseguroCedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "UcCoaseguroCedido";
            this.Size = new System.Drawing.Size(734, 417);
            this.Load += new System.EventHandler(this.UcCoaseguroCedido_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasaPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAplicado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAsegurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcAplicado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParticipacionLider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCoaseguros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCoaseguros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCoaseguradora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCoaseguro)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
