/*
 * Edits the co-insurance or reinsurance data of a policy in a two-tab dialog: the "aceptado" tab
 * holds the single cedent company and its percentages, and the "cedido" tab holds a grid of
 * participating companies. The first constructor fills both from the policy's "PolizaAseguros"
 * table, and the second binds the grid to a new empty table built for a reference. Three
 * Busqueda_Inteligente search dialogs are created in the constructor and closed when the form
 * closes. Grid events check each row and keep the leader's share at 100 minus the summed
 * participation. Aceptar checks the selected tab and returns OK only when those checks pass.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasProcesos;
using UserControls;

namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    public partial class DlgInformacionDeReaseguro : Form
    {
        private readonly ConnectionInformation _connectionInformation;
        private readonly Poliza _poliza;
        /// <summary>
        /// Assigned only in the policy constructor; the reference constructor leaves it null. Its
        /// one user, BuscarCoaseguradora, is reached only through CargarCoaseguros in the policy
        /// constructor.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private Busqueda_Inteligente _listarCedentes;
        private Busqueda_Inteligente _listarCoaseguradoras;
        private Busqueda_Inteligente _listarEntidades;
        /// <summary>
        /// Set only when CargarCoaseguros loads a "CC" contract. ClickCellButton copies it into
        /// each row's tipoContrato cell, so in any other case that cell receives null.
        /// </summary>
        public string TipoContrato;
        #region DlgInformacionDeReaseguro

        public DlgInformacionDeReaseguro(ConnectionInformation connectionInformation, Poliza poliza)
        {
            // Runs first, because every statement after it reads or writes the controls and the
            // grid it creates.
            InitializeComponent();

            try
            {
                // Must be assigned before the three Initialize calls, because each one subscribes
                // this object's TraerFiltrado to its search dialog.
                _connectionInformation = connectionInformation;
                _traerFiltrado = _connectionInformation.TraerFiltrado;

                InitializeListarCedentes();
                InitializeListarEntidades();
                InitializeListarCoaseguradoras();
                // Assigned after the search dialogs exist but before CargarCoaseguros, which reads
                // it. An exception anywhere in this block, such as a non-numeric company code, is
                // caught and shown, and the form is still built.
                _poliza = poliza;


                CargarCoaseguros(_poliza.AnexoPrincipal.TipoContrato);




                // Rebinds the grid to a copy of the table, replacing the binding CargarCoaseguros
                // made in the "CC" case. From here on, grid edits change the copy and not the
                // policy's own DataTable.
                uwgSecurity.DataSource = poliza.DatosDePoliza.Tables["PolizaAseguros"].Copy();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds the dialog for a new reference: there is no policy, so nothing is loaded into the
        /// "aceptado" fields and the grid starts from Tablas.NuevaPolizaCoaseguros for the
        /// session's company, branch and the reference's Ramo id.
        /// </summary>
        public DlgInformacionDeReaseguro(ConnectionInformation connectionInformation, Referencias referencia)
        {
            InitializeComponent();

            try
            {
                _connectionInformation = connectionInformation;

                InitializeListarCedentes();
                InitializeListarEntidades();
                InitializeListarCoaseguradoras();

                uwgSecurity.DataSource = Tablas.NuevaPolizaCoaseguros(_connectionInformation.SeguroAcceso.CodigoEmpresa, _connectionInformation.SeguroAcceso.CodigoSucursal, referencia.Ramo.Id, 0, "0");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The three search dialogs were created by this form, so they are closed here whichever
        /// button ends the dialog.
        /// </summary>
        private void DlgInformacionDeReaseguro_FormClosing(object sender, FormClosingEventArgs e)
        {
            _listarCedentes.Close();
            _listarEntidades.Close();
            _listarCoaseguradoras.Close();
        }

        #endregion

        #region Procedimientos

        /// <summary>
        /// Sets widths on the search results grid. It expects columns named "Codigo" and "Razon
        /// Social", and is attached to the cedent and coinsurer searches but not to the entity
        /// search.
        /// </summary>
        private void SpBusOnInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var cols = e.Layout.Bands[0].Columns;

            cols["Codigo"].Width = 80;
            cols["Razon Social"].Width = 250;
        }

        #endregion

        #region Inicializadores

        /// <summary>
        /// Builds the cedent search docked at the bottom. The search calls the procedure through
        /// TraerFiltrado, with column 0 as the field to filter on, column 1 as the value and column
        /// 3 as the record count. DatosBusqueda holds the procedure's default arguments.
        /// </summary>
        private void InitializeListarCedentes()
        {
            _listarCedentes = new Busqueda_Inteligente(this) {Dock = DockStyle.Bottom};

            // Reads this form's own window state; a maximized form is returned to Normal before
            // the search is used.
            if (WindowState == FormWindowState.Maximized)
                WindowState = FormWindowState.Normal;

            _listarCedentes.Traer_Filtrado += _connectionInformation.TraerFiltrado;
            _listarCedentes.Procedimiento = "SOL_SEGURO_COASEGURADORA_CI";
            _listarCedentes.NumeroColumnaCampoConsulta = 0;
            _listarCedentes.NumeroColumnaValorConsulta = 1;
            _listarCedentes.NumeroColumnaRegistrosPedidos = 3;
            _listarCedentes.sp_bus.InitializeLayout += SpBusOnInitializeLayout;

            // The same procedure as the coinsurer search, but here the first argument is the
            // integer 0, where the coinsurer search passes the string "0".
            var datosBusqueda = new object[] {0, "%", "True", 999};
            _listarCedentes.DatosBusqueda = datosBusqueda;
        }

        /// <summary>
        /// Same setup as the cedent search, but with a different procedure, no layout handler for
        /// its results grid, and 16 as the last default argument.
        /// </summary>
        private void InitializeListarEntidades()
        {
            _listarEntidades = new Busqueda_Inteligente(this) {Dock = DockStyle.Bottom};

            if (WindowState == FormWindowState.Maximized)
                WindowState = FormWindowState.Normal;

            _listarEntidades.Traer_Filtrado += _connectionInformation.TraerFiltrado;
            _listarEntidades.Procedimiento = "SOL_SEGURO_ENTIDAD_EMISION_C";
            _listarEntidades.NumeroColumnaCampoConsulta = 0;
            _listarEntidades.NumeroColumnaValorConsulta = 1;
            _listarEntidades.NumeroColumnaRegistrosPedidos = 3;

            var datosBusqueda = new object[] {"0", "%", "True", 16};
            _listarEntidades.DatosBusqueda = datosBusqueda;
        }

        /// <summary>
        /// Used by the grid's cell button to pick a participating company; it queries the same
        /// procedure as the cedent search.
        /// </summary>
        private void InitializeListarCoaseguradoras()
        {
            _listarCoaseguradoras = new Busqueda_Inteligente(this) {Dock = DockStyle.Bottom};

            if (WindowState == FormWindowState.Maximized)
                WindowState = FormWindowState.Normal;

            _listarCoaseguradoras.Traer_Filtrado += _connectionInformation.TraerFiltrado;
            _listarCoaseguradoras.Procedimiento = "SOL_SEGURO_COASEGURADORA_CI";
            _listarCoaseguradoras.NumeroColumnaCampoConsulta = 0;
            _listarCoaseguradoras.NumeroColumnaValorConsulta = 1;
            _listarCoaseguradoras.NumeroColumnaRegistrosPedidos = 3;
            _listarCoaseguradoras.sp_bus.InitializeLayout += SpBusOnInitializeLayout;

            var datosBusqueda = new object[] {"0", "%", "True", 999};
            _listarCoaseguradoras.DatosBusqueda = datosBusqueda;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Takes the first row of the first table: its "razonsocial" becomes the text and its
        /// "codigo" is kept in Tag. An empty result throws on the row index.
        /// </summary>
        private void SetAsegurado(DataSet ds)
        {
            uteCedente.Text = SetDatosDeEntidad(ds);
            uteCedente.Tag = ds.Tables[0].Rows[0]["codigo"].ToString();
        }

        /// <summary>
        /// Looks up one company by code, passing the code in the second argument slot. It returns
        /// an empty string when the result has no table or no rows; otherwise it returns the first
        /// row's "Razon Social".
        /// </summary>
        private string BuscarCoaseguradora(int codigo)
        {
            var ds = _traerFiltrado("SOL_SEGURO_COASEGURADORA_CI", new object[] {"0", codigo, "True", 999});

            if (!(ds.Tables.Count > 0))
                return "";

            return ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["Razon Social"].ToString() : "";
        }

        private static string SetDatosDeEntidad(DataSet ds)
        {
            return SetDatosDeEntidad(ds.Tables[0].Rows[0]);
        }

        /// <summary>
        /// Reads the lowercase "razonsocial" column, unlike SetDatosCedente, which reads "Razon
        /// Social". Convert.ToString turns a null into an empty string.
        /// </summary>
        private static string SetDatosDeEntidad(DataRow dr)
        {
            return Convert.ToString(Common.Common.DBNullToNull(dr["razonsocial"]));
        }

        private static string SetDatosCedente(DataRow dr)
        {
            return Convert.ToString(Common.Common.DBNullToNull(dr["Razon Social"]));
        }

        /// <summary>
        /// Fills the dialog from the policy's first co-insurance row or rows, depending on the
        /// contract type. An empty table returns early with every field left at its designer
        /// default, and a type other than "CA" or "CC" loads nothing.
        /// </summary>
        private void CargarCoaseguros(string tipoContrato)
        {
            var dtCoaseguros = _poliza.DatosDePoliza.Tables["PolizaAseguros"];

            if (dtCoaseguros.Rows.Count == 0)
                return;

            var row = dtCoaseguros.Rows[0];

            switch (tipoContrato)
            {
                // "CA" fills the single-cedent fields from the first row only. The company code is
                // kept in Tag, and int.Parse throws if it is not numeric.
                case "CA":
                    uteCedente.Tag = row["codigo_compania"].ToString();
                    uteCedente.Text = BuscarCoaseguradora(int.Parse(uteCedente.Tag.ToString()));
                    utePoliza.Text = row["polizaCedente"].ToString();
                    uteAnexo.Text = row["anexoCedente"].ToString();
                    uteDocumento.Text = row["documento"].ToString();
                    uteNumeroAplicacion.Text = row["numero_aplicacion"].ToString();
                    uneParticipacion.Value = row["participacion"];
                    uneComisionManejo.Value = row["comision_manejo"];
                    uneComisionBroker.Value = row["comision_broker"];
                    uneImpuestocomisionmanejo.Value = row["impuesto_comision_manejo"];
                    uneIvacomisionmanejo.Value = row["iva_comision_manejo"];
                    uneRentacomisionbroker.Value = row["renta_comision_broker"];
                    break;
                case "CC":
                    // "CC" binds the grid to the live table itself, not to a copy.
                    uwgSecurity.DataSource = dtCoaseguros;
                    // Field<double> requires each participacion value to be a non-null double, or
                    // the cast throws.
                    double porcentajereaseguro =
                        (from d in dtCoaseguros.AsEnumerable() select d.Field<double>("participacion")).Sum();

                    // The leader keeps what the other companies do not take: rows of 30 and 45 sum
                    // to 75, giving 25.
                    txtParticipacionLider.Value = (100.00 - porcentajereaseguro);

                    // Names come from one database lookup per row, written into the unbound
                    // razonSocial column that uwgSecurity_InitializeLayout adds.
                    foreach (var item in uwgSecurity.Rows)
                    {
                        var codigo = int.Parse(item.Cells["codigo_compania"].Value.ToString());
                        item.Cells["razonSocial"].Value = BuscarCoaseguradora(codigo);
                    }

                    TipoContrato = tipoContrato;
                    break;
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Opens the cedent search modally and copies only the first selected row: "Razon Social"
        /// is shown and "Codigo" is kept in Tag, which Aceptar does not inspect.
        /// </summary>
        private void ubtnListarCedentes_Click(object sender, EventArgs e)
        {
            Infragistics.Win.Misc.UltraButton btn = sender as Infragistics.Win.Misc.UltraButton;

            if (DialogResult.OK == _listarCedentes.ShowDialog())
            {
                if (_listarCedentes.DtRowsSelected.Rows.Count > 0)
                {
                    uteCedente.Text = SetDatosCedente(_listarCedentes.DtRowsSelected.Rows[0]);
                    uteCedente.Tag = _listarCedentes.DtRowsSelected.Rows[0]["Codigo"].ToString();
                }
            }
        }

        /// <summary>
        /// Shapes whatever table is bound, and runs again on each rebind. Every column is hidden
        /// first and then only the name, participation and handling-commission columns are shown;
        /// the broker commission gets a caption but stays hidden.
        /// </summary>
        private void uwgSecurity_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                var band = e.Layout.Bands[0];
                var cols = band.Columns;
                band.ColHeaderLines = 2;

                foreach (UltraGridColumn column in cols)
                {
                    column.Hidden = true;
                }

                e.Layout.Appearance.FontData.Name = "Tahoma";

                cols["participacion"].Hidden = false;
                cols["comision_manejo"].Hidden = false;
                cols["participacion"].Header.Caption = "Participacion";
                cols["comision_manejo"].Header.Caption = "%Comision\nManejo";
                cols["comision_broker"].Hidden = true;
                cols["comision_broker"].Header.Caption = "%Comision\nBroker";

                // razonSocial is not part of the bound table, so it is added as an unbound column
                // once. CargarCoaseguros and ClickCellButton both write to it.
                if (!cols.Exists("razonSocial"))
                {
                    var column = cols.Add("razonSocial", "razonSocial");
                    column.DataType = typeof (string);
                }

                cols["razonSocial"].Hidden = false;
                cols["razonSocial"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                cols["razonSocial"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
                cols["razonSocial"].Header.VisiblePosition = 1;
                // ActivateOnly keeps the name from being typed, so the cell button and the search
                // are the only way to set it.
                cols["razonSocial"].CellActivation = Activation.ActivateOnly;

                cols["participacion"].MaskInput = "nnn.nn";
                cols["comision_manejo"].MaskInput = "nnn.nn";
                cols["comision_broker"].MaskInput = "nnn.nn";

                // The percentage cells accept only values from 0 to 100, in line with the mask of
                // three integer digits and two decimals.
                cols["participacion"].MinValue = 0.00;
                cols["participacion"].MaxValue = 100.00;
                cols["comision_manejo"].MinValue = 0.00;
                cols["comision_manejo"].MaxValue = 100.00;
                cols["comision_broker"].MinValue = 0.00;
                cols["comision_broker"].MaxValue = 100.00;

                cols["razonSocial"].Width = 250;
                cols["comision_manejo"].Width = 160;

                cols["participacion"].CellAppearance.TextHAlign = HAlign.Right;
                cols["comision_manejo"].CellAppearance.TextHAlign = HAlign.Right;
                cols["comision_broker"].CellAppearance.TextHAlign = HAlign.Right;


                var summary = band.Summaries;

                // The existence check keeps a rebind from adding a second summary under the same
                // key. uwgSecurity_BeforeRowUpdate reads this sum as the first summary value.
                if (!(summary.Exists("SumaDistribucion")))
                {
                    SummarySettings s = summary.Add("SumaDistribucion", SummaryType.Sum, null, band.Columns["participacion"],
                                                    SummaryPosition.UseSummaryPositionColumn, band.Columns["participacion"]);

                    s.DisplayFormat = "{0,2:#,###,##0.00}";
                    s.Appearance.TextHAlign = HAlign.Right;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button3);
            }
        }

        /// <summary>
        /// Checks a row before it is committed, cancelling the commit on any failure. The order is:
        /// company name present, total participation at most 100, row participation not zero. The
        /// leader's share is refreshed afterwards.
        /// </summary>
        private void uwgSecurity_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            try
            {
                var participacionReas = Convert.ToDouble(Common.Common.DBNullToNull(e.Row.Cells["participacion"].Value));
                var comisionr1 = Convert.ToDouble(Common.Common.DBNullToNull(e.Row.Cells["comision_manejo"].Value));
                var comisionr2 = Convert.ToDouble(Common.Common.DBNullToNull(e.Row.Cells["comision_broker"].Value));

                // Total of participacion over the grid rows, from the SumaDistribucion summary.
                var sumaSummary =
                    Convert.ToDouble(Common.Common.DBNullToNull(uwgSecurity.DisplayLayout.Bands[0].Summaries.Band.Layout.Grid.Rows.SummaryValues[0].Value));
                var razonsocial = (Common.Common.DBNullToNull(e.Row.Cells["razonSocial"].Value)).ToString();

                if (string.IsNullOrEmpty(razonsocial))
                    throw new Exception("Registre la reaseguradora.");

                // Example: rows already at 60 plus this row at 50 total 110, so the commit is
                // refused.
                if (sumaSummary > 100)
                    throw new Exception("Los porcentaje de participaciones no son consistente con la cesion");


                // A zero share cancels the commit and copies the row's commissions, name and
                // company code into the template add row, so they need not be picked again.
                if (participacionReas == 0)
                {
                    MessageBox.Show("Debe ingresar el porcentaje de participacion", "Advertencia...", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                    e.Cancel = true;

                    try
                    {
                        uwgSecurity.Rows.TemplateAddRow.Cells["participacion"].Selected = true;
                        uwgSecurity.Rows.TemplateAddRow.Cells["comision_manejo"].Value = e.Row.Cells["comision_manejo"].Value;
                        uwgSecurity.Rows.TemplateAddRow.Cells["comision_broker"].Value = e.Row.Cells["comision_broker"].Value;
                        uwgSecurity.Rows.TemplateAddRow.Cells["razonSocial"].Value = e.Row.Cells["razonSocial"].Value;
                        uwgSecurity.Rows.TemplateAddRow.Cells["codigo_compania"].Value = e.Row.Cells["codigo_compania"].Value;
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message);
                    }
                }

                // Also runs after the zero-share branch has cancelled, because that branch does
                // not return. Example: a total of 75 leaves the leader 25.
                txtParticipacionLider.Value = 100.00 - sumaSummary;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button3);

                e.Cancel = true;
            }
        }

        /// <summary>
        /// Opens the coinsurer search for the row whose button was clicked. The first selected
        /// company fills the code and the name (both trimmed) and the contract type taken from
        /// TipoContrato.
        /// </summary>
        private void uwgSecurity_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (DialogResult.OK == _listarCoaseguradoras.ShowDialog())
                {
                    if (_listarCoaseguradoras.DtRowsSelected.Rows.Count > 0)
                    {
                        e.Cell.Row.Cells["codigo_compania"].Value = _listarCoaseguradoras.DtRowsSelected.Rows[0]["Codigo"].ToString().Trim();
                        e.Cell.Row.Cells["razonSocial"].Value = _listarCoaseguradoras.DtRowsSelected.Rows[0]["Razon Social"].ToString().Trim();
                        e.Cell.Row.Cells["tipoContrato"].Value = TipoContrato;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button3);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Removes the row that raised the grid's data error, but only while the grid has a data
        /// source.
        /// </summary>
        private void uwgSecurity_Error(object sender, ErrorEventArgs e)
        {
            try
            {
                if (uwgSecurity.DataSource != null)
                    e.DataErrorInfo.Row.Delete();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button3);
            }
        }

        /// <summary>
        /// UpdateData commits pending cell and row edits to the bound table when focus leaves the
        /// grid, so the row checks in uwgSecurity_BeforeRowUpdate run at that point.
        /// </summary>
        private void uwgSecurity_Leave(object sender, EventArgs e)
        {
            uwgSecurity.Update();
            uwgSecurity.UpdateData();
        }

        /// <summary>
        /// Each Enter handler selects the editor's whole text, so typing replaces the old value
        /// instead of adding to it.
        /// </summary>
        private void utePoliza_Enter(object sender, EventArgs e)
        {
            utePoliza.SelectAll();
        }
        private void uteAnexo_Enter(object sender, EventArgs e)
        {
            uteAnexo.SelectAll();
        }
        private void uteDocumento_Enter(object sender, EventArgs e)
        {
            uteDocumento.SelectAll();
        }
        private void uteAplicacion_Enter(object sender, EventArgs e)
        {
            uteNumeroAplicacion.SelectAll();
        }
        private void uneParticipacion_Enter(object sender, EventArgs e)
        {
            uneParticipacion.SelectAll();
        }
        private void uneComisionManejo_Enter(object sender, EventArgs e)
        {
            uneComisionManejo.SelectAll();
        }
        private void uneComisionBroker_Enter(object sender, EventArgs e)
        {
            uneComisionBroker.SelectAll();
        }
        private void uneImpuestocomisionmanejo_Enter(object sender, EventArgs e)
        {
            uneImpuestocomisionmanejo.SelectAll();
        }
        private void uneIvacomisionmanejo_Enter(object sender, EventArgs e)
        {
            uneIvacomisionmanejo.SelectAll();
        }
        private void uneRentacomisionbroker_Enter(object sender, EventArgs e)
        {
            uneRentacomisionbroker.SelectAll();
        }

        #endregion

        /// <summary>
        /// The checks depend only on the selected tab. "cedido" requires at least one grid row.
        /// "aceptado" requires a cedent, both the policy and annex numbers, and both the
        /// participation and handling-commission texts, while document and application numbers stay
        /// optional.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            var cierre = true;
            if (utcPaneles.SelectedTab == utcPaneles.Tabs["cedido"])
            {
                if (uwgSecurity.Rows.Count == 0)
                {
                    MessageBox.Show("No ha ingresado Coaseguradoras participantes", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cierre = false;
                }
            }
            else if(utcPaneles.SelectedTab == utcPaneles.Tabs["aceptado"])
            {
                if (String.IsNullOrEmpty(uteCedente.Text))
                {
                    MessageBox.Show("No ha ingresado Compañia Cedente", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cierre = false;
                }
                else if (String.IsNullOrEmpty(utePoliza.Text) || String.IsNullOrEmpty(uteAnexo.Text))
                {
                    MessageBox.Show("No ha ingresado datos de Póliza Original", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cierre = false;
                }
                else if (String.IsNullOrEmpty(uneParticipacion.Text) || String.IsNullOrEmpty(uneComisionManejo.Text))
                {
                    MessageBox.Show("No ha ingresado % de Participación o % de Comisión de Manejo", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cierre = false;
                }
            }
            // The dialog stays open on any failed check. It closes with OK only when every check
            // for the selected tab passed.
            if (!cierre)
                return;
            // Setting DialogResult on a modal form closes it, and FormClosing then closes the
            // search dialogs.
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so a modal caller receives Cancel.
            Close();
        }
    }
}
