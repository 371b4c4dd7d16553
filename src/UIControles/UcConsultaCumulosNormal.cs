/*
 * A filter panel for querying accumulated insured values. The user picks a branch, a cut-off date,
 * an optional insured party and broker, and any number of lines grouped under four fixed groups.
 * Consultar then passes these choices to the Traer_Filtrado delegate and shows the returned
 * DataSet in ugInformation with totals. The host must set CiaId, Sucursal, Transaction,
 * Traer_Filtrado, DtSucursal and DtRamos before the user queries. _dsRamos and _dtRamos hold the
 * check state that ugRamos edits, CellChange keeps in step and ramos() reads back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace MdlPolizasEmisionUI.UIControles
{
    internal class UcConsultaCumulosNormal : UserControl
    {
        /// <summary>
        /// Two-table DataSet bound to ugRamos: Grupos is the parent band and Ramos the child band,
        /// joined by the relation built in the constructor.
        /// </summary>
        private readonly DataSet _dsRamos;
        /// <summary>
        /// Once DtRamos is set, this points at the Ramos table inside _dsRamos, so it sees the
        /// grid's edits.
        /// </summary>
        private DataTable _dtRamos;
        private DataTable _dtSucursal;
        private Panel panel1;
        private UltraGrid ugInformation;
        private UltraTextEditor uteAsegurado;
        private UltraDateTimeEditor udteFechaCorte;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraTextEditor uteBroker;
        private UltraLabel ultraLabel4;
        private UltraButton ubtnConsultar;
        private UltraGrid ugRamos;
        /// <summary>
        /// Opens ultraPopupControlContainer1, which hosts the otherwise hidden ugRamos as its
        /// drop-down.
        /// </summary>
        private UltraDropDownButton ultraDropDownButton1;
        private UltraPopupControlContainer ultraPopupControlContainer1;

        private UltraComboEditor ucbeSucursal;
        private UltraLabel ultraLabel5;
        private UltraButton ubtnCleanBroker;
        private UltraButton ultraButton1;
        private UltraButton ubtnCleanAfianzado;
        private UltraButton ubtnListarAsegurados;
        private IContainer components = null;

        public UcConsultaCumulosNormal()
        {
            InitializeComponent();

            // Every group starts checked, matching the all-checked lines that DtRamos loads.
            _dsRamos = new DataSet("Ramos");
            var tGrupos = new DataTable("Grupos");
            tGrupos.Columns.Add("codigo", typeof(string));
            tGrupos.Columns.Add("descripcion", typeof(string));
            tGrupos.Columns.Add("Marcado", typeof(bool));
            var drGrupo = tGrupos.NewRow();
            drGrupo["codigo"] = "PR";
            drGrupo["descripcion"] = "Propiedades";
            drGrupo["Marcado"] = "true";
            tGrupos.Rows.Add(drGrupo);
            drGrupo = tGrupos.NewRow();
            drGrupo["codigo"] = "N ";
            drGrupo["descripcion"] = "Otros";
            drGrupo["Marcado"] = "true";
            tGrupos.Rows.Add(drGrupo);
            drGrupo = tGrupos.NewRow();
            drGrupo["codigo"] = "TE";
            drGrupo["descripcion"] = "Técnicos";
            drGrupo["Marcado"] = "true";
            tGrupos.Rows.Add(drGrupo);
            drGrupo = tGrupos.NewRow();
            drGrupo["codigo"] = "VI";
            drGrupo["descripcion"] = "Vida";
            drGrupo["Marcado"] = "true";
            tGrupos.Rows.Add(drGrupo);
            _dsRamos.Tables.Add(tGrupos);

            // Only the key column is declared here; Merge in DtRamos adds the remaining columns
            // from the loaded table.
            var tRamos = new DataTable("Ramos");
            tRamos.Columns.Add("grupo", typeof(string));
            _dsRamos.Tables.Add(tRamos);
            // Makes each line a child of the group with the same codigo. By default the relation
            // also adds constraints, so group codes must stay unique.
            _dsRamos.Relations.Add(_dsRamos.Tables["Grupos"].Columns["codigo"], _dsRamos.Tables["Ramos"].Columns["grupo"]);
        }

        /// <summary>
        /// Called with a procedure name and an argument array, and returns the DataSet shown in
        /// ugInformation.
        /// </summary>
        public Traer_FiltradoHandler Traer_Filtrado { get; set; }
        /// <summary>
        /// Passed to each search popup as its Buscar handler.
        /// </summary>
        public TransactionHandler Transaction { get; set; }
        public string CiaId { get; set; }
        /// <summary>
        /// Preselected branch in the combo, also sent as a parameter to the broker search.
        /// </summary>
        public long Sucursal { get; set; }

        /// <summary>
        /// A null value is ignored and keeps the previous table. Set Sucursal first, because the
        /// setter ends by selecting that value in the combo.
        /// </summary>
        public DataTable DtSucursal
        {
            get => _dtSucursal;
            set
            {
                if (value == null) return;
                _dtSucursal = value;
                ucbeSucursal.Items.Clear();
                foreach (DataRow row in _dtSucursal.Rows)
                    ucbeSucursal.Items.Add(row["seguri_codigo"], row["seguri_descripcion"]?.ToString() ?? "");
                ucbeSucursal.Value = Sucursal;
            }
        }

        public DataTable DtRamos
        {
            get => _dtRamos;
            set
            {
                // Filters out the FI and IT groups, marks every remaining line checked, and
                // replaces the Ramos rows of _dsRamos with them.
                if (value == null) return;

                var vRamos = new DataView(value);
                vRamos.RowFilter = "grupo<>'FI' AND grupo<>'IT'";
                _dtRamos = vRamos.ToTable();
                _dtRamos.TableName = "Ramos";
                _dtRamos.Columns.Add("Marcado", typeof(bool));
                foreach (DataRow row in _dtRamos.Rows)
                    row["Marcado"] = true;
                // Clearing first stops a second load from merging on top of the previous lines.
                _dsRamos.Tables["Ramos"].Rows.Clear();
                _dsRamos.Merge(_dtRamos);
                ugRamos.DataSource = _dsRamos;
                // Tables[1] is Ramos because Grupos was added first; repointing here makes later
                // Compute calls and ramos() read the bound rows, not the detached copy.
                _dtRamos = ((ugRamos.DataSource) as DataSet).Tables[1];
            }
        }

        private void ubtnConsultar_Click(object sender, EventArgs e)
        {
            // The cut-off date is the only required filter.
            if (udteFechaCorte.Value == null)
            {
                MessageBox.Show("Es necesario ingresar la fecha de corte.");
                return;
            }

            var ramosIds = ramos();
            // With no line checked, null is sent rather than an empty list.
            ramosIds = string.IsNullOrEmpty(ramosIds) ? null : ramosIds;

            // The argument order is fixed: company, branch, date, insured code, broker code, line
            // ids. The two Tags are null after a clean button is pressed.
            var ds = Traer_Filtrado("SOL_SEGURO_CUMULO_AFIANZADO_C", new object[]
            {
                CiaId, ucbeSucursal.Value, udteFechaCorte.Value, uteAsegurado.Tag, uteBroker.Tag, ramosIds
            });
            ugInformation.DataSource = ds;
        }

        private void ugRamos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Expands every group so its lines are visible in the popup.
            ugRamos.Rows.ExpandAll(false);

            ugRamos.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ugRamos.DisplayLayout.Appearance.BorderColor = System.Drawing.Color.Silver;
            ugRamos.Height = 117;

            ugRamos.DisplayLayout.Bands[0].ColHeadersVisible = false;
            var cols = ugRamos.DisplayLayout.Bands[0].Columns;
            foreach (UltraGridColumn col in cols)
                col.Hidden = true;
            cols["Marcado"].Hidden = false;
            cols["descripcion"].Hidden = false;
            cols["Marcado"].Width = 15;
            (cols["Marcado"].Editor as CheckEditor).ThreeState = true;
            cols["descripcion"].CellActivation = Activation.ActivateOnly;
            cols["Marcado"].Header.VisiblePosition = 1;
            cols["descripcion"].Header.VisiblePosition = 2;

            ugRamos.DisplayLayout.Bands[1].ColHeadersVisible = false;
            cols = ugRamos.DisplayLayout.Bands[1].Columns;
            foreach (UltraGridColumn col in cols)
                col.Hidden = true;
            cols["Marcado"].Hidden = false;
            cols["descripcion"].Hidden = false;
            cols["Marcado"].Width = 15;
            cols["descripcion"].CellActivation = Activation.ActivateOnly;
            cols["Marcado"].Header.VisiblePosition = 1;
            cols["descripcion"].Header.VisiblePosition = 2;
        }

        private void ugRamos_CellChange(object sender, CellEventArgs e)
        {
            // Commits the edit to the DataTable first, so the Compute calls below count the new
            // value.
            ugRamos.UpdateData();
            if (e.Cell.Band.Key == "Grupos")
            {
                // A three-state checkbox clicked from mixed can yield DBNull; treating it as false
                // then unchecks every child line.
                if (e.Cell.Row.Cells["Marcado"].Value is DBNull)
                    e.Cell.Row.Cells["Marcado"].Value = false;
                foreach (var row in e.Cell.Row.ChildBands[0].Rows)
                    row.Cells["Marcado"].Value = Convert.ToBoolean(e.Cell.Row.Cells["Marcado"].Value);
            }
            else
            {
                // Keeps every child value a real bool, which ramos() casts without checking.
                if (e.Cell.Value is DBNull) e.Cell.Value = false;
                // Counts the lines in the edited line's group, and how many are checked. For
                // example, 3 lines with 3 checked sets the group true, 0 checked sets it false,
                // and 2 checked sets it DBNull, shown as mixed. Each branch only writes when the
                // value would change.
                var count = Convert.ToInt32(_dtRamos.Compute("count(Marcado)",
                    "grupo='" + e.Cell.Row.Cells["grupo"].Value + "'"));
                var countCheked = Convert.ToInt32(_dtRamos.Compute("count(Marcado)",
                    "grupo='" + e.Cell.Row.Cells["grupo"].Value + "' AND Marcado=true"));
                if (countCheked == count && (e.Cell.Row.ParentRow.Cells["Marcado"].Value is DBNull ||
                                             !(bool) e.Cell.Row.ParentRow.Cells["Marcado"].Value))
                    e.Cell.Row.ParentRow.Cells["Marcado"].Value = true;
                else if (countCheked == 0 && (e.Cell.Row.ParentRow.Cells["Marcado"].Value is DBNull ||
                                              (bool) e.Cell.Row.ParentRow.Cells["Marcado"].Value))
                    e.Cell.Row.ParentRow.Cells["Marcado"].Value = false;
                else if (!(e.Cell.Row.ParentRow.Cells["Marcado"].Value is DBNull))
                    e.Cell.Row.ParentRow.Cells["Marcado"].Value = DBNull.Value;
            }
        }

        /// <summary>
        /// Runs on each new DataSource, that is, after every query. It assumes the procedure
        /// returns the columns named here.
        /// </summary>
        private void ugInformation_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ugInformation.DisplayLayout.Bands[0].Override.CellClickAction = CellClickAction.RowSelect;
            ugInformation.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.False;

            var cols = ugInformation.DisplayLayout.Bands[0].Columns;

            cols["sucursal"].Hidden = true;
            cols["ramo"].Hidden = true;

            cols["seguri_descripcion"].Header.Caption = "Sucursal";
            cols["descripcion"].Header.Caption = "Ramo";
            cols["poliza"].Header.Caption = "Poliza";
            // Pads the policy number to six digits, so 42 shows as 000042.
            cols["poliza"].Format = "000000";
            cols["poliza"].CellAppearance.TextHAlign = HAlign.Right;
            cols["valorAsegurado"].Header.Caption = "Valor\nAsegurado";
            cols["valorAsegurado"].Format = "#,##0.00";
            cols["valorAsegurado"].CellAppearance.TextHAlign = HAlign.Right;
            cols["afianzado"].Header.Caption = "Asegurado";
            cols["asegurado"].Header.Caption = "Beneficiario";
            cols["vigencia_desde"].Header.Caption = "Vigencia\nDesde";
            cols["vigencia_hasta"].Header.Caption = "Vigencia\nHasta";
            cols["dias_restantes"].Header.Caption = "Dias\nRestantes";

            var sums = ugInformation.DisplayLayout.Bands[0].Summaries;
            // Adds the value-insured sum and the policy count only the first time, so repeated
            // queries do not add them again.
            if (sums.Count == 0)
            {
                var sum = sums.Add("SumaValorAsegurado", SummaryType.Sum, null, cols["valorAsegurado"],
                    SummaryPosition.UseSummaryPositionColumn, cols["valorAsegurado"]);
                sum.DisplayFormat = "{0,2:#,##0.00}";
                sum.Appearance.TextHAlign = HAlign.Right;

                sum = sums.Add("CountPolizas", SummaryType.Count, null, cols["poliza"],
                    SummaryPosition.UseSummaryPositionColumn, cols["poliza"]);
                sum.DisplayFormat = "{0,2:#,##0}";
                sum.Appearance.TextHAlign = HAlign.Right;
            }
        }

        private void uteBrkBuscar_Click(object sender, EventArgs e)
        {
            // Opens a modal broker search; on selection the popup calls setBroker with the chosen
            // data.
            var selectionPopup = new SegurosBusqueda(ParentForm);
            selectionPopup.Dock = DockStyle.Bottom;
            selectionPopup.Buscar += Transaction;
            selectionPopup.Exportar += setBroker;
            selectionPopup.Procedimiento = "SOL_SEGURO_BROKERS_SEARCH";
            selectionPopup.NumeroColumnaCampoConsulta = 0;
            selectionPopup.NumeroColumnaValorConsulta = 3;
            object[] parametros = {CiaId, Sucursal.ToString(), "0", "%", "True"};
            selectionPopup.DatosBusqueda = parametros;
            selectionPopup.ShowDialog();
        }

        /// <summary>
        /// Uses the first row only, so the DataSet must hold at least one row. Tag keeps the code
        /// sent to the query, and Value the text shown.
        /// </summary>
        private void setBroker(DataSet ds)
        {
            object codigoEntidad = ds.Tables[0].Rows[0]["codigoEntidad"];
            var datosEntidad = ds.Tables[0].Rows[0]["BROKERS"].ToString();
            uteBroker.Tag = codigoEntidad;
            uteBroker.Value = datosEntidad;
        }


        private void ubtnListarAsegurados_Click(object sender, EventArgs e)
        {
            var selectionPopup = new SegurosBusqueda(ParentForm);
            selectionPopup.Dock = DockStyle.Bottom;
            selectionPopup.Buscar += Transaction;
            selectionPopup.Exportar += setAsegurado;
            selectionPopup.Procedimiento = "SOL_SEGURO_ENTIDAD_EMISION_C";
            selectionPopup.NumeroColumnaCampoConsulta = 0;
            selectionPopup.NumeroColumnaValorConsulta = 1;
            object[] parametros = {"0", "%", "True"};
            selectionPopup.DatosBusqueda = parametros;
            selectionPopup.ShowDialog();
        }

        private void setAsegurado(DataSet ds)
        {
            uteAsegurado.Text = setDatosDeEntidad(ds);
            // The code is stored as a string, unlike the broker code, which keeps its original
            // type.
            uteAsegurado.Tag = ds.Tables[0].Rows[0]["codigo"].ToString();
        }

        private string setDatosDeEntidad(DataSet ds)
        {
            return setDatosDeEntidad(ds.Tables[0].Rows[0]);
        }

        /// <summary>
        /// A non-null apellidoPaterno selects the person form "paterno materno nombres"; otherwise
        /// the company form "razonSocial nombreComercial actividadEconomica" is built.
        /// </summary>
        private string setDatosDeEntidad(DataRow dr)
        {
            if (DBNull.Value != dr["apellidoPaterno"])
                return dr["apellidoPaterno"] + " " + dr["apellidoMaterno"] + " " + dr["nombres"];
            return dr["razonSocial"] + " " + dr["nombreComercial"] + " " + dr["actividadEconomica"];
        }

        private void ubtnCleanAfianzado_Click(object sender, EventArgs e)
        {
            // A null Tag sends null for this filter on the next query.
            uteAsegurado.Tag = null;
            uteAsegurado.Value = null;
        }

        private void ubtnCleanBroker_Click(object sender, EventArgs e)
        {
            uteBroker.Tag = null;
            uteBroker.Value = null;
        }

        /// <summary>
        /// Builds a comma-separated list of the ids of checked lines; for example, checked ids 3
        /// and 7 give "3,7". It needs DtRamos to have been set and every Marcado value to be a
        /// bool.
        /// </summary>
        private string ramos()
        {
            var ramos = new StringBuilder();
            foreach (DataRow row in _dtRamos.Rows)
                if ((bool) row["Marcado"])
                {
                    if (ramos.Length > 0) ramos.Append(",");
                    ramos.Append(row["id"]);
                }

            return ramos.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the filter panel is docked on top and ugInformation fills the rest.
        /// ugRamos starts hidden and is shown only as the drop-down's popup. ultraButton1 opens the
        /// broker search.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var appearance79 = new Infragistics.Win.Appearance();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UcConsultaCumulosNormal));
            var appearance20 = new Infragistics.Win.Appearance();
            var appearance21 = new Infragistics.Win.Appearance();
            var appearance19 = new Infragistics.Win.Appearance();
            var appearance15 = new Infragistics.Win.Appearance();
            var appearance14 = new Infragistics.Win.Appearance();
            var appearance24 = new Infragistics.Win.Appearance();
            var appearance26 = new Infragistics.Win.Appearance();
            var appearance18 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance13 = new Infragistics.Win.Appearance();
            var appearance11213cs = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance16 = new Infragistics.Win.Appearance();
            var appearance29 = new Infragistics.Win.Appearance();
            var appearance27 = new Infragistics.Win.Appearance();
            var appearance25 = new Infragistics.Win.Appearance();
            var appearance28 = new Infragistics.Win.Appearance();
            var appearance17 = new Infragistics.Win.Appearance();
            var appearance23 = new Infragistics.Win.Appearance();
            var appearance28232 = new Infragistics.Win.Appearance();
            var appearance22 = new Infragistics.Win.Appearance();
            var appearance30 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance292 = new Infragistics.Win.Appearance();
            var appearance77 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance31 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance235 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            panel1 = new Panel();
            ubtnCleanBroker = new UltraButton();
            ultraButton1 = new UltraButton();
            ubtnCleanAfianzado = new UltraButton();
            ubtnListarAsegurados = new UltraButton();
            ucbeSucursal = new UltraComboEditor();
            ultraLabel5 = new UltraLabel();
            ultraDropDownButton1 = new UltraDropDownButton();
            ultraPopupControlContainer1 = new UltraPopupControlContainer(components);
            ugRamos = new UltraGrid();
            ubtnConsultar = new UltraButton();
            uteBroker = new UltraTextEditor();
            uteAsegurado = new UltraTextEditor();
            udteFechaCorte = new UltraDateTimeEditor();
            ultraLabel4 = new UltraLabel();
            ultraLabel3 = new UltraLabel();
            ultraLabel2 = new UltraLabel();
            ultraLabel1 = new UltraLabel();
            ugInformation = new UltraGrid();
            panel1.SuspendLayout();
            ((ISupportInitialize) ucbeSucursal).BeginInit();
            ((ISupportInitialize) ugRamos).BeginInit();
            ((ISupportInitialize) uteBroker).BeginInit();
            ((ISupportInitialize) uteAsegurado).BeginInit();
            ((ISupportInitialize) udteFechaCorte).BeginInit();
            ((ISupportInitialize) ugInformation).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(ubtnCleanBroker);
            panel1.Controls.Add(ultraButton1);
            panel1.Controls.Add(ubtnCleanAfianzado);
            panel1.Controls.Add(ubtnListarAsegurados);
            panel1.Controls.Add(ucbeSucursal);
            panel1.Controls.Add(ultraLabel5);
            panel1.Controls.Add(ultraDropDownButton1);
            panel1.Controls.Add(ubtnConsultar);
            panel1.Controls.Add(uteBroker);
            panel1.Controls.Add(uteAsegurado);
            panel1.Controls.Add(udteFechaCorte);
            panel1.Controls.Add(ultraLabel4);
            panel1.Controls.Add(ultraLabel3);
            panel1.Controls.Add(ultraLabel2);
            panel1.Controls.Add(ultraLabel1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(461, 132);
            panel1.TabIndex = 0;
            //
            // ubtnCleanBroker
            //
            appearance79.BackColor = System.Drawing.Color.Transparent;
            appearance79.BackColor2 = System.Drawing.Color.Transparent;
            appearance79.Image = (System.Drawing.Image) resources.GetObject("appearance79.Image");
            ubtnCleanBroker.Appearance = appearance79;
            ubtnCleanBroker.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            ubtnCleanBroker.Cursor = Cursors.Hand;
            ubtnCleanBroker.Location = new System.Drawing.Point(382, 78);
            ubtnCleanBroker.Margin = new Padding(0);
            ubtnCleanBroker.Name = "ubtnCleanBroker";
            ubtnCleanBroker.Size = new System.Drawing.Size(24, 22);
            ubtnCleanBroker.TabIndex = 26;
            ubtnCleanBroker.Click += ubtnCleanBroker_Click;
            //
            // ultraButton1
            //
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BackColor2 = System.Drawing.Color.Transparent;
            appearance20.Image = (System.Drawing.Image) resources.GetObject("appearance20.Image");
            ultraButton1.Appearance = appearance20;
            ultraButton1.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            ultraButton1.Cursor = Cursors.Hand;
            ultraButton1.Location = new System.Drawing.Point(358, 78);
            ultraButton1.Margin = new Padding(0);
            ultraButton1.Name = "ultraButton1";
            ultraButton1.Size = new System.Drawing.Size(24, 22);
            ultraButton1.TabIndex = 27;
            ultraButton1.Click += uteBrkBuscar_Click;
            //
            // ubtnCleanAfianzado
            //
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BackColor2 = System.Drawing.Color.Transparent;
            appearance21.Image = (System.Drawing.Image) resources.GetObject("appearance19.Image");
            ubtnCleanAfianzado.Appearance = appearance21;
            ubtnCleanAfianzado.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            ubtnCleanAfianzado.Cursor = Cursors.Hand;
            ubtnCleanAfianzado.Location = new System.Drawing.Point(382, 53);
            ubtnCleanAfianzado.Margin = new Padding(0);
            ubtnCleanAfianzado.Name = "ubtnCleanAfianzado";
            ubtnCleanAfianzado.Size = new System.Drawing.Size(24, 22);
            ubtnCleanAfianzado.TabIndex = 24;
            ubtnCleanAfianzado.Click += ubtnCleanAfianzado_Click;
            //
            // ubtnListarAsegurados
            //
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            appearance19.Image = (System.Drawing.Image) resources.GetObject("appearance21.Image");
            ubtnListarAsegurados.Appearance = appearance19;
            ubtnListarAsegurados.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            ubtnListarAsegurados.Cursor = Cursors.Hand;
            ubtnListarAsegurados.Location = new System.Drawing.Point(358, 53);
            ubtnListarAsegurados.Margin = new Padding(0);
            ubtnListarAsegurados.Name = "ubtnListarAsegurados";
            ubtnListarAsegurados.Size = new System.Drawing.Size(24, 22);
            ubtnListarAsegurados.TabIndex = 25;
            ubtnListarAsegurados.Click += ubtnListarAsegurados_Click;
            //
            // ucbeSucursal
            //
            ucbeSucursal.DropDownStyle = DropDownStyle.DropDown;
            ucbeSucursal.Location = new System.Drawing.Point(105, 3);
            ucbeSucursal.Name = "ucbeSucursal";
            ucbeSucursal.Size = new System.Drawing.Size(250, 21);
            ucbeSucursal.TabIndex = 23;
            //
            // ultraLabel5
            //
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            ultraLabel5.Appearance = appearance15;
            ultraLabel5.Location = new System.Drawing.Point(13, 3);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(86, 18);
            ultraLabel5.TabIndex = 22;
            ultraLabel5.Text = "Sucursal";
            //
            // ultraDropDownButton1
            //
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            ultraDropDownButton1.Appearance = appearance14;
            ultraDropDownButton1.Location = new System.Drawing.Point(105, 103);
            ultraDropDownButton1.Name = "ultraDropDownButton1";
            ultraDropDownButton1.PopupItemKey = "ugRamos";
            ultraDropDownButton1.PopupItemProvider = ultraPopupControlContainer1;
            ultraDropDownButton1.Size = new System.Drawing.Size(250, 21);
            ultraDropDownButton1.Style = SplitButtonDisplayStyle.DropDownButtonOnly;
            ultraDropDownButton1.TabIndex = 5;
            //
            // ultraPopupControlContainer1
            //
            ultraPopupControlContainer1.PopupControl = ugRamos;
            //
            // ugRamos
            //
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ugRamos.DisplayLayout.Appearance = appearance24;
            ugRamos.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            ugRamos.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            ugRamos.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            ugRamos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            ugRamos.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            ugRamos.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            ugRamos.DisplayLayout.MaxColScrollRegions = 1;
            ugRamos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            ugRamos.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            ugRamos.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            ugRamos.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            ugRamos.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance11213cs.BackColor = System.Drawing.SystemColors.Window;
            ugRamos.DisplayLayout.Override.CardAreaAppearance = appearance11213cs;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = TextTrimming.EllipsisCharacter;
            ugRamos.DisplayLayout.Override.CellAppearance = appearance12;
            ugRamos.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ugRamos.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = GradientAlignment.Element;
            appearance16.BackGradientStyle = GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            ugRamos.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance29.TextHAlignAsString = "Left";
            ugRamos.DisplayLayout.Override.HeaderAppearance = appearance29;
            ugRamos.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ugRamos.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            ugRamos.DisplayLayout.Override.RowAppearance = appearance27;
            ugRamos.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            ugRamos.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            ugRamos.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            ugRamos.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ugRamos.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ugRamos.Location = new System.Drawing.Point(105, 124);
            ugRamos.Name = "ugRamos";
            ugRamos.Size = new System.Drawing.Size(250, 80);
            ugRamos.TabIndex = 5;
            ugRamos.Text = "ugRamos";
            ugRamos.Visible = false;
            ugRamos.InitializeLayout += ugRamos_InitializeLayout;
            ugRamos.CellChange += ugRamos_CellChange;
            //
            // ubtnConsultar
            //
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            ubtnConsultar.Appearance = appearance28;
            ubtnConsultar.Location = new System.Drawing.Point(370, 103);
            ubtnConsultar.Name = "ubtnConsultar";
            ubtnConsultar.Size = new System.Drawing.Size(75, 23);
            ubtnConsultar.TabIndex = 4;
            ubtnConsultar.Text = "Consultar";
            ubtnConsultar.Click += ubtnConsultar_Click;
            //
            // uteBroker
            //
            uteBroker.Location = new System.Drawing.Point(105, 78);
            uteBroker.Name = "uteBroker";
            uteBroker.ReadOnly = true;
            uteBroker.Size = new System.Drawing.Size(250, 21);
            uteBroker.TabIndex = 2;
            //
            // uteAsegurado
            //
            uteAsegurado.Location = new System.Drawing.Point(105, 53);
            uteAsegurado.Name = "uteAsegurado";
            uteAsegurado.ReadOnly = true;
            uteAsegurado.Size = new System.Drawing.Size(250, 21);
            uteAsegurado.TabIndex = 2;
            //
            // udteFechaCorte
            //
            udteFechaCorte.Location = new System.Drawing.Point(105, 28);
            udteFechaCorte.Name = "udteFechaCorte";
            udteFechaCorte.Size = new System.Drawing.Size(90, 21);
            udteFechaCorte.TabIndex = 1;
            //
            // ultraLabel4
            //
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            ultraLabel4.Appearance = appearance17;
            ultraLabel4.Location = new System.Drawing.Point(13, 103);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(86, 18);
            ultraLabel4.TabIndex = 0;
            ultraLabel4.Text = "Ramo";
            //
            // ultraLabel3
            //
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            ultraLabel3.Appearance = appearance23;
            ultraLabel3.Location = new System.Drawing.Point(13, 78);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(86, 18);
            ultraLabel3.TabIndex = 0;
            ultraLabel3.Text = "Broker";
            //
            // ultraLabel2
            //
            appearance28232.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance28232.TextHAlignAsString = "Right";
            appearance28232.TextVAlignAsString = "Middle";
            ultraLabel2.Appearance = appearance28232;
            ultraLabel2.Location = new System.Drawing.Point(13, 53);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(86, 18);
            ultraLabel2.TabIndex = 0;
            ultraLabel2.Text = "Asegurado";
            //
            // ultraLabel1
            //
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            ultraLabel1.Appearance = appearance22;
            ultraLabel1.Location = new System.Drawing.Point(13, 28);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(86, 18);
            ultraLabel1.TabIndex = 0;
            ultraLabel1.Text = "Fecha de Corte";
            //
            // ugInformation
            //
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ugInformation.DisplayLayout.Appearance = appearance30;
            ugInformation.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            ugInformation.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            ugInformation.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            ugInformation.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            ugInformation.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            ugInformation.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            ugInformation.DisplayLayout.MaxColScrollRegions = 1;
            ugInformation.DisplayLayout.MaxRowScrollRegions = 1;
            appearance292.BackColor = System.Drawing.SystemColors.Window;
            appearance292.ForeColor = System.Drawing.SystemColors.ControlText;
            ugInformation.DisplayLayout.Override.ActiveCellAppearance = appearance292;
            appearance77.BackColor = System.Drawing.SystemColors.Highlight;
            appearance77.ForeColor = System.Drawing.SystemColors.HighlightText;
            ugInformation.DisplayLayout.Override.ActiveRowAppearance = appearance77;
            ugInformation.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            ugInformation.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            ugInformation.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.TextTrimming = TextTrimming.EllipsisCharacter;
            ugInformation.DisplayLayout.Override.CellAppearance = appearance31;
            ugInformation.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ugInformation.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = GradientAlignment.Element;
            appearance8.BackGradientStyle = GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            ugInformation.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance235.TextHAlignAsString = "Left";
            ugInformation.DisplayLayout.Override.HeaderAppearance = appearance235;
            ugInformation.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ugInformation.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))),
                ((int) (((byte) (224)))));
            ugInformation.DisplayLayout.Override.RowAlternateAppearance = appearance7;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            ugInformation.DisplayLayout.Override.RowAppearance = appearance9;
            ugInformation.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLight;
            ugInformation.DisplayLayout.Override.TemplateAddRowAppearance = appearance4;
            ugInformation.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ugInformation.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ugInformation.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ugInformation.Dock = DockStyle.Fill;
            ugInformation.Location = new System.Drawing.Point(0, 132);
            ugInformation.Name = "ugInformation";
            ugInformation.Size = new System.Drawing.Size(461, 297);
            ugInformation.TabIndex = 1;
            ugInformation.Text = "ultraGrid1";
            ugInformation.InitializeLayout += ugInformation_InitializeLayout;
            //
            // UcConsultaCumulosNormal
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ugRamos);
            Controls.Add(ugInformation);
            Controls.Add(panel1);
            Name = "UcConsultaCumulosNormal";
            Size = new System.Drawing.Size(461, 429);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize) ucbeSucursal).EndInit();
            ((ISupportInitialize) ugRamos).EndInit();
            ((ISupportInitialize) uteBroker).EndInit();
            ((ISupportInitialize) uteAsegurado).EndInit();
            ((ISupportInitialize) udteFechaCorte).EndInit();
            ((ISupportInitialize) ugInformation).EndInit();
            ResumeLayout(false);
        }
    }
}
