/*
 * Collects query filters (branch, cut-off date, insured, broker, checked ramos, coverage,
 * geographic location and checked cities), runs one filtered query through the host-supplied
 * Traer_Filtrado delegate and binds the returned DataSet to ugInformation, which shows a sum and a
 * count. The host must set CiaId, Sucursal, Traer_Filtrado and Transaction, and assign DtSucursal,
 * DtCiudad and DtRamos, before the user presses Consultar. The ramos and city grids carry a
 * boolean Marcado column; ugRamos_CellChange keeps group and child checks consistent, and Ramos
 * and Ciudades turn checked rows into comma-separated id lists. The two search buttons open a
 * SegurosBusqueda dialog whose Exportar callback stores the chosen entity's code in the text
 * editor's Tag and its name as the shown text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinGrid;

namespace MdlPolizasEmisionUI.UIControles
{
    internal partial class UcConsultaCumulosIncendioTerremoto : UserControl
    {
        /// <summary>
        /// Two-table set behind ugRamos: Grupos (parent band 0, key "Grupos") and Ramos (child band
        /// 1), linked by Grupos.codigo to Ramos.grupo, so each group row expands into its ramos.
        /// </summary>
        private readonly DataSet _dsRamos;

        public UcConsultaCumulosIncendioTerremoto()
        {
            InitializeComponent();

            #region ULTRA GRIDS PARA RAMOS
            // The Ramos table starts with only a grupo column so the relation can be built now;
            // DtRamos later merges the remaining columns and rows into it.
            _dsRamos = new DataSet("Ramos");

            var dtGrupos = new DataTable("Grupos");
            dtGrupos.Columns.Add("codigo", System.Type.GetType("System.String"));
            dtGrupos.Columns.Add("descripcion", System.Type.GetType("System.String"));
            dtGrupos.Columns.Add("Marcado", System.Type.GetType("System.Boolean"));
            DataRow dr = null;
            dr = dtGrupos.NewRow();
            dr["codigo"] = "IT";
            dr["descripcion"] = "Incendio y Terremoto";
            // The string is converted by the Boolean column, so the single IT group starts
            // checked.
            dr["Marcado"] = "true";
            dtGrupos.Rows.Add(dr);
            _dsRamos.Tables.Add(dtGrupos);

            var dtRamos = new DataTable("Ramos");
            dtRamos.Columns.Add("grupo", System.Type.GetType("System.String"));
            _dsRamos.Tables.Add(dtRamos);

            _dsRamos.Relations.Add(_dsRamos.Tables["Grupos"].Columns["codigo"],
                                    _dsRamos.Tables["Ramos"].Columns["grupo"]);
            #endregion
        }

        #region Propiedades

        /// <summary>
        /// Called by ubtnConsultar_Click with a procedure name and an ordered parameter array; the
        /// returned DataSet becomes the results grid source.
        /// </summary>
        public Traer_FiltradoHandler Traer_Filtrado { get; set; }
        /// <summary>
        /// Attached to the Buscar event of every search dialog this control opens.
        /// </summary>
        public TransactionHandler Transaction { get; set; }
        public string CiaId { get; set; }
        /// <summary>
        /// Selected in ucbeSucursal when DtSucursal is assigned and sent as text to the broker
        /// search, so set it before DtSucursal.
        /// </summary>
        public long Sucursal { get; set; }
        private DataTable _dtSucursal;

        private DataTable _dtCiudad;
        /// <summary>
        /// A null assignment is ignored and keeps the previous list; otherwise the combo is
        /// refilled with seguri_codigo as value and seguri_descripcion as text, then Sucursal is
        /// selected.
        /// </summary>
        public DataTable DtSucursal
        {
            get { return _dtSucursal; }
            set
            {
                if (value == null) return;
                _dtSucursal = value;
                ucbeSucursal.Items.Clear();
                foreach (DataRow dr in _dtSucursal.Rows)
                    ucbeSucursal.Items.Add(dr["seguri_codigo"], dr["seguri_descripcion"].ToString());
                ucbeSucursal.Value = Sucursal;
            }
        }

        /// <summary>
        /// Works on a copy so adding Marcado leaves the caller's table unchanged; the source must
        /// not already have a Marcado column, since Add throws on a duplicate name. Every city
        /// starts checked.
        /// </summary>
        public DataTable DtCiudad
        {
            get { return _dtCiudad; }
            set
            {
                if (value == null) return;
                _dtCiudad = value.Copy();
                _dtCiudad.Columns.Add("Marcado", typeof(bool));
                foreach (DataRow dr in _dtCiudad.Rows) dr["Marcado"] = true;
                ugCiudad.DataSource = _dtCiudad;
            }
        }

        private DataTable _dtRamos;
        /// <summary>
        /// Keeps only rows whose grupo is IT, the one group row built in the constructor, and
        /// checks each of them.
        /// </summary>
        public DataTable DtRamos
        {
            get { return _dtRamos; }
            set
            {
                if (value == null) return;
                var dv = new DataView(value);
                dv.RowFilter = "grupo='IT'";
                _dtRamos = dv.ToTable();
                // Renamed so Merge matches the existing Ramos table instead of adding a new one.
                _dtRamos.TableName = "Ramos";
                _dtRamos.Columns.Add("Marcado", typeof(bool));
                foreach (DataRow dr in _dtRamos.Rows)
                    dr["Marcado"] = true;
                // Old rows are cleared first so reassigning DtRamos does not duplicate ramos.
                _dsRamos.Tables["Ramos"].Rows.Clear();
                _dsRamos.Merge(_dtRamos);
                ugRamos.DataSource = _dsRamos;
                // Points _dtRamos at the bound dataset's Ramos table, because grid edits land
                // there; Ramos() and the counts in ugRamos_CellChange must read that table, not
                // the filtered copy.
                _dtRamos = (ugRamos.DataSource as DataSet).Tables[1];
            }
        }

        #endregion

        /// <summary>
        /// Stops with a message when no cut-off date is set. An empty ramos list is sent as null;
        /// the array order must match the parameters of SOL_SEGURO_CUMULO_INCENDIO_C. Asegurado and
        /// broker go as their Tags, which are null when none was chosen or after clearing.
        /// </summary>
        private void ubtnConsultar_Click(object sender, EventArgs e)
        {
            if(udteFechaCorte.Value == null)
            {
                MessageBox.Show("Es necesario ingresar la fecha de corte.");
                return;
            }
            var ramosASeleccionar = Ramos();
            ramosASeleccionar = string.IsNullOrEmpty(ramosASeleccionar) ? null : ramosASeleccionar;
            var ds = Traer_Filtrado("SOL_SEGURO_CUMULO_INCENDIO_C", 
                new object[] 
                {
                    CiaId,
                    ucbeSucursal.Value,
                    udteFechaCorte.Value,
                    uteAsegurado.Tag,
                    uteBroker.Tag,
                    ramosASeleccionar,
                    uceAmparo.Value,
                    uceLocacionGeografica.Value,
                    Ciudades()
                });
            ugInformation.DataSource = ds;
        }

        /// <summary>
        /// Joins the id of each checked city, e.g. ids 3, 5 and 8 with 5 unchecked give "3,8"; none
        /// checked gives an empty string, passed unchanged.
        /// </summary>
        private string Ciudades()
        {
            var tipos = new System.Text.StringBuilder();
            foreach (DataRow dr in _dtCiudad.Rows)
                if ((bool) dr["Marcado"])
                {
                    if (tipos.Length > 0) tipos.Append(",");
                    tipos.Append(dr["id"]);
                }
            return tipos.ToString();
        }

        #region ULTRA GRIDS RAMOS
        /// <summary>
        /// Shapes the ramos popup: fixed 250x117 size, no headers, and in both bands only the
        /// Marcado checkbox and read-only descripcion visible.
        /// </summary>
        private void ugRamos_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ugRamos.Rows.ExpandAll(false);
            ugRamos.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ugRamos.DisplayLayout.Appearance.BorderColor = System.Drawing.Color.Silver;
            ugRamos.Height = 117;
            ugRamos.Width = 250;
            ugRamos.DisplayLayout.Bands[0].ColHeadersVisible = false;
            var cols = ugRamos.DisplayLayout.Bands[0].Columns;
            foreach (UltraGridColumn col in cols)
                col.Hidden = true;
            cols["Marcado"].Hidden = false;
            cols["descripcion"].Hidden = false;
            cols["Marcado"].Width = 15;
            (cols["Marcado"].Editor as Infragistics.Win.CheckEditor).ThreeState = true;
            cols["descripcion"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            cols["Marcado"].Header.VisiblePosition = 1;
            cols["descripcion"].Header.VisiblePosition = 2;

            ugRamos.DisplayLayout.Bands[1].ColHeadersVisible = false;
            cols = ugRamos.DisplayLayout.Bands[1].Columns;
            foreach (UltraGridColumn col in cols)
                col.Hidden = true;
            cols["Marcado"].Hidden = false;
            cols["descripcion"].Hidden = false;
            cols["Marcado"].Width = 15;
            cols["descripcion"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            cols["Marcado"].Header.VisiblePosition = 1;
            cols["descripcion"].Header.VisiblePosition = 2;
        }

        /// <summary>
        /// Commits the edit first so the DataTable holds the new value before Compute counts it. A
        /// group change copies its state to every child; an indeterminate click (DBNull) becomes
        /// false first.
        /// </summary>
        private void ugRamos_CellChange(object sender, CellEventArgs e)
        {
            var ugCoberturas = sender as UltraGrid;
            ugCoberturas.UpdateData();
            if (e.Cell.Band.Key == "Grupos")
            {
                if (e.Cell.Row.Cells["Marcado"].Value is DBNull) 
                    e.Cell.Row.Cells["Marcado"].Value = false;
                foreach (var row in e.Cell.Row.ChildBands[0].Rows)
                    row.Cells["Marcado"].Value = System.Convert.ToBoolean(e.Cell.Row.Cells["Marcado"].Value);

            }
            else
            {
                if (e.Cell.Value is DBNull)
                    e.Cell.Value = false;
                // count(Marcado) counts non-null values, so hijos is the group's ramos and
                // marcados those checked. With 3 ramos: 3 checked sets the group true, 0 sets it
                // false, 2 sets it DBNull (indeterminate).
                var hijos = System.Convert.ToInt32(_dtRamos.Compute("count(Marcado)", "grupo='" + e.Cell.Row.Cells["grupo"].Value + "'"));
                var marcados = System.Convert.ToInt32(_dtRamos.Compute("count(Marcado)", "grupo='" + e.Cell.Row.Cells["grupo"].Value + "' AND Marcado=true"));
                if (marcados == hijos && (e.Cell.Row.ParentRow.Cells["Marcado"].Value is DBNull || !(bool)e.Cell.Row.ParentRow.Cells["Marcado"].Value))
                    e.Cell.Row.ParentRow.Cells["Marcado"].Value = true;
                else
                    if (marcados == 0 && ((e.Cell.Row.ParentRow.Cells["Marcado"].Value is DBNull || (bool)e.Cell.Row.ParentRow.Cells["Marcado"].Value)) )
                        e.Cell.Row.ParentRow.Cells["Marcado"].Value = false;
                    else
                        if (!(e.Cell.Row.ParentRow.Cells["Marcado"].Value is DBNull))
                            e.Cell.Row.ParentRow.Cells["Marcado"].Value = DBNull.Value;
            }
        }
        #endregion

        /// <summary>
        /// Expects the query result to have the columns named below; rows are selected whole and
        /// cannot be deleted.
        /// </summary>
        private void ugInformation_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.ugInformation.DisplayLayout.Bands[0].Override.CellClickAction = CellClickAction.RowSelect;
            this.ugInformation.DisplayLayout.Bands[0].Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            var cols = this.ugInformation.DisplayLayout.Bands[0].Columns;
            cols["sucursal"].Hidden = true;
            cols["ramo"].Hidden = true;
            cols["seguri_descripcion"].Header.Caption = "Sucursal";
            cols["descripcion"].Header.Caption = "Ramo";
            cols["poliza"].Header.Caption = "Poliza";
            // Pads policy numbers to six digits, e.g. 42 shows as 000042.
            cols["poliza"].Format = "000000";
            cols["poliza"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            cols["valorAsegurado"].Header.Caption = "Valor\nAsegurado";
            cols["valorAsegurado"].Format = "#,##0.00";
            cols["valorAsegurado"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            cols["asegurado"].Header.Caption = "Asegurado";
            cols["beneficiario"].Header.Caption = "Beneficiario";
            cols["vigencia_desde"].Header.Caption = "Vigencia\nDesde";
            cols["vigencia_hasta"].Header.Caption = "Vigencia\nHasta";
            cols["dias_restantes"].Header.Caption = "Dias\nRestantes";

            var summaries = this.ugInformation.DisplayLayout.Bands[0].Summaries;
            // Summaries are added only when none exist, so running the query again does not try to
            // add the same keys twice. The sum shows e.g. 1234567.5 as 1,234,567.50; the count
            // totals policies.
            if (summaries.Count == 0)
            {
                var sum = summaries.Add("SumaValorAsegurado", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, cols["valorAsegurado"], Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, cols["valorAsegurado"]);
                sum.DisplayFormat = "{0,2:#,##0.00}";
                sum.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                sum = summaries.Add("CountPolizas", Infragistics.Win.UltraWinGrid.SummaryType.Count, null, cols["poliza"], Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, cols["poliza"]);
                sum.DisplayFormat = "{0,2:#,##0}";
                sum.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }
        }

        /// <summary>
        /// Opens a modal broker search over SOL_SEGURO_BROKERS_SEARCH with company, branch and
        /// fixed arguments; setBroker receives the chosen row.
        /// </summary>
        private void uteBrkBuscar_Click(object sender, EventArgs e)
        {
            var button = sender as Infragistics.Win.Misc.UltraButton;
            var busqueda = new SegurosBusqueda(ParentForm);
            busqueda.Dock = DockStyle.Bottom;
            busqueda.Buscar += Transaction;
            busqueda.Exportar += setBroker;
            busqueda.Procedimiento = "SOL_SEGURO_BROKERS_SEARCH";
            busqueda.NumeroColumnaCampoConsulta = 0;
            busqueda.NumeroColumnaValorConsulta = 3;

            var datos = new object[]
            {
                CiaId,
                Sucursal.ToString(),
                "0",
                "%",
                "True"
            };
            busqueda.DatosBusqueda = datos;
            busqueda.ShowDialog();
        }

        /// <summary>
        /// Uses the first row of the first table: codigoEntidad goes to Tag, which the query sends,
        /// and BROKERS is shown.
        /// </summary>
        private void setBroker(DataSet ds)
        {
            var idBroker = ds.Tables[0].Rows[0]["codigoEntidad"];
            var brokerNombre = ds.Tables[0].Rows[0]["BROKERS"].ToString();
            uteBroker.Tag = idBroker;
            uteBroker.Value = brokerNombre;
        }

        /// <summary>
        /// Opens a modal search over SOL_SEGURO_ENTIDAD_EMISION_C; setAsegurado receives the chosen
        /// row.
        /// </summary>
        private void ubtnListarAsegurados_Click(object sender, EventArgs e)
        {
            var button = sender as Infragistics.Win.Misc.UltraButton;
            var busqueda = new SegurosBusqueda(ParentForm);
            busqueda.Dock = DockStyle.Bottom;
            busqueda.Buscar += Transaction;
            busqueda.Exportar += setAsegurado;
            busqueda.Procedimiento = "SOL_SEGURO_ENTIDAD_EMISION_C";
            busqueda.NumeroColumnaCampoConsulta = 0;
            busqueda.NumeroColumnaValorConsulta = 1;
            var datos = new object[]
            {
                "0",
                "%",
                "True",
            };
            busqueda.DatosBusqueda = datos;
            busqueda.ShowDialog();
        }

        /// <summary>
        /// The shown text is the built entity name; Tag keeps codigo as a string for the query.
        /// </summary>
        private void setAsegurado(DataSet ds)
        {
            uteAsegurado.Text = setDatosDeEntidad(ds); ;
            uteAsegurado.Tag = ds.Tables[0].Rows[0]["codigo"].ToString();
        }

        private string setDatosDeEntidad(DataSet ds)
        {
            var dr = ds.Tables[0].Rows[0];
            return setDatosDeEntidad(dr);
        }

        /// <summary>
        /// A non-null apellidoPaterno means a person, shown as apellidoPaterno apellidoMaterno
        /// nombres; otherwise razonSocial nombreComercial actividadEconomica. DBNull parts become
        /// empty text, leaving double spaces.
        /// </summary>
        private string setDatosDeEntidad(DataRow dr)
        {
            if (DBNull.Value != dr["apellidoPaterno"])
                return dr["apellidoPaterno"] + " "
                        + dr["apellidoMaterno"] + " "
                        + dr["nombres"];
            else
                return dr["razonSocial"] + " "
                        + dr["nombreComercial"] + " "
                        + dr["actividadEconomica"];
        }

        /// <summary>
        /// Clearing Tag makes the next query send null for the insured filter.
        /// </summary>
        private void ubtnCleanAfianzado_Click(object sender, EventArgs e)
        {
            uteAsegurado.Tag = null;
            uteAsegurado.Value = null;
        }

        /// <summary>
        /// Clearing Tag makes the next query send null for the broker filter.
        /// </summary>
        private void ubtnCleanBroker_Click(object sender, EventArgs e)
        {
            uteBroker.Tag = null;
            uteBroker.Value = null;
        }

        /// <summary>
        /// Same join as Ciudades over the dataset's Ramos table, using each checked ramo's id, e.g.
        /// "12,15".
        /// </summary>
        private string Ramos()
        {
            var tipos = new System.Text.StringBuilder();
            foreach (DataRow dr in _dtRamos.Rows)
                if ((bool)dr["Marcado"])
                {
                    if (tipos.Length > 0) tipos.Append(",");
                    tipos.Append(dr["id"]);
                }
            return tipos.ToString();
        }

        /// <summary>
        /// Shapes the city popup: 200x117, no headers, only the Marcado checkbox and read-only
        /// nombre visible.
        /// </summary>
        private void ugCiudad_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ugCiudad.Rows.ExpandAll(false);
            ugCiudad.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ugCiudad.DisplayLayout.Appearance.BorderColor = System.Drawing.Color.Silver;
            ugCiudad.Height = 117;
            ugCiudad.Width = 200;
            ugCiudad.DisplayLayout.Bands[0].ColHeadersVisible = false;
            var cols = ugCiudad.DisplayLayout.Bands[0].Columns;
            foreach (UltraGridColumn col in cols)
                col.Hidden = true;
            cols["Marcado"].Hidden = false;
            cols["nombre"].Hidden = false;
            cols["Marcado"].Width = 15;
            cols["nombre"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            cols["Marcado"].Header.VisiblePosition = 1;
            cols["nombre"].Header.VisiblePosition = 2;
        }

        /// <summary>
        /// Handles ValueChanged of both uceLocacionGeografica and uceAmparo but reads only the
        /// location: "T" shows the city dropdown and label, any other value hides them. Hiding
        /// leaves the checks unchanged, and Ciudades() still sends every checked city.
        /// </summary>
        private void ultraComboEditor1_ValueChanged(object sender, EventArgs e)
        {
            if(Convert.ToString(uceLocacionGeografica.Value) == "T")
            {
                uddbCiudad.Visible = true;
                ulCiudad.Visible = true;
            }
            else
            {
                uddbCiudad.Visible = false;
                ulCiudad.Visible = false;
            }
        }
    }
}
