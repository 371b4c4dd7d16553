/*
 * Keeps the beneficiary list of a life policy. The list can be loaded from the policy's data or
 * imported from an Excel dialog, and it is edited through the editors above the grid. The grid
 * stores each share as a fraction (0.25 for 25%). The percent editor shows the same share times
 * 100, and each row's value is the fraction times the sum insured. Selecting a row copies it into
 * the editors and locks the identifying fields, and Add, Modify and Remove clear the editors
 * again. The owner must set Poliza before the control loads, because the load handler is what
 * binds the grid to a DataTable and every button handler casts that binding back.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasEmisionUI.Properties;
using MdlPolizasProcesos;
using System.IO;

#endregion

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.DetalleDelItem
{
    internal class UcDetalleBeneficiarios : UserControl
    {
        #region Variables

        private DatosAnexo _anexoPrincipal;
        private DataTable _dtDatos;
        private DataTable _dtDatosAcumulados;
        public Infragistics.Win.UltraWinGrid.UltraGrid ugBeneficiarios;
        private Utilidad.Enumeradores.EstadosAcciones _estilo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtApellidos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIdentificacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorParticipacion;
        private DevExpress.XtraEditors.SimpleButton btnModificar;
        private DevExpress.XtraEditors.SimpleButton btnRemover;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.SimpleButton btnCargarExcel;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombres;
        private System.Windows.Forms.ComboBox cmbParentezco;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Propiedades

        /// <summary>
        /// Replaced at load by a copy of the policy's ItemVidaBeneficiario table, so edits in the
        /// grid do not touch DatosDePoliza directly. After an Excel import the grid is rebound to a
        /// new table, and this field keeps pointing at the earlier copy.
        /// </summary>
        public DataTable DtBeneficiarios = new DataTable();

        #endregion

        public UcDetalleBeneficiarios()
        {
            InitializeComponent();
        }

        #region "Propiedades"


        /// <summary>
        /// Every assignment runs CambiarEstilo, even when the value does not change.
        /// </summary>
        public Utilidad.Enumeradores.EstadosAcciones Estilo
        {
            get => _estilo;
            set
            {
                _estilo = value;
                CambiarEstilo();
            }
        }
        public Poliza Poliza { get; set; }


        #endregion

        #region "Eventos"

        /// <summary>
        /// Raised after an Excel import, an add and a modify; removing a row does not raise it.
        /// </summary>
        public event EventHandler ObjetosChanged;

        #endregion

        /// <summary>
        /// Binds the relationship combo and the grid from Poliza. Nothing is bound in the designer
        /// or while Poliza is null.
        /// </summary>
        private void UcItemVida_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            if (Poliza == null)
                return;
            // The two-element array passes two null filter arguments to the relationship lookup.
            var dtParentezco = Poliza.Traer_Filtrado("SOL_SEGURO_VIDA_REF_PARENTEZCOS_AME", new object[2]).Tables[0];
            cmbParentezco.DataSource = dtParentezco;
            cmbParentezco.DisplayMember = "nombre";
            cmbParentezco.ValueMember = "idParentezco";
            DtBeneficiarios = Poliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].Copy();
            //calcular el valor por beneficiarios
            var valorAsegurado = Poliza.AnexoPrincipal.SumaAsegurada;
            // A loaded share of 0.25 with a sum insured of 10000 gives a value of 2500; an
            // unparsable share becomes 0 and so does its value.
            foreach (DataRow dr in DtBeneficiarios.Rows)
            {
                double.TryParse(dr["participacion"].ToString(), out var participacion);
                dr["valor"] = participacion * valorAsegurado;
            }
            // Binding the table makes the grid run ugBeneficiarios_InitializeLayout.
            ugBeneficiarios.DataSource = DtBeneficiarios;
            _anexoPrincipal = Poliza.AnexoPrincipal;
            _dtDatos = Poliza.DatosDePoliza.Tables["ItemObjetos"];
            _dtDatosAcumulados = Poliza.DatosAcumuladosDePoliza.Tables["ItemObjetos"];
            var dvObjetos = new DataView(_dtDatosAcumulados)
            {
                Sort = "descripcion",
                RowStateFilter = DataViewRowState.CurrentRows
            };
            if (float.Parse(Poliza.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) > 0)
            {
            }
        }


        private void CambiarEstilo()
        {
        }

        /// <summary>
        /// Creates a calc manager and hides every column and makes it read-only, then reveals six.
        /// The "%" in the participation format multiplies by 100, so a stored 0.25 shows as "%
        /// 25.00". The participation total has no "%" in its format, so a complete split totals
        /// 1.00. The Exists checks keep rebinding from adding duplicate summaries.
        /// </summary>
        private void ugBeneficiarios_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var calcManager = new UltraCalcManager(Container);
            e.Layout.Grid.CalcManager = calcManager;
            var band = e.Layout.Bands[0];
            var columns = band.Columns;
            band.ColHeaderLines = 2;
            foreach (var leColumn in columns)
            {
                leColumn.CellActivation = Activation.NoEdit;
                leColumn.Hidden = true;
            }
            columns["parentezco"].Hidden = false;
            columns["apellidos"].Hidden = false;
            columns["nombres"].Hidden = false;
            columns["identificacion"].Hidden = false;
            columns["participacion"].Hidden = false;
            columns["VALOR"].Hidden = false;
            columns["parentezco"].Header.Caption= "Parentezco";
            columns["apellidos"].Header.Caption= "Apellidos";
            columns["nombres"].Header.Caption= "Nombres";
            columns["identificacion"].Header.Caption= "No. Ident.";
            columns["participacion"].Header.Caption= "% Part.";
            columns["valor"].Header.Caption= "Valor";
            columns["parentezco"].Width=80;
            columns["apellidos"].Width=200;
            columns["nombres"].Width=200;
            columns["identificacion"].Width=80;
            columns["participacion"].Width=60;
            columns["valor"].Width=60;
            columns["participacion"].CellAppearance.TextHAlign = HAlign.Right;
            columns["valor"].CellAppearance.TextHAlign = HAlign.Right;
            columns["participacion"].Format = "% ##0.00";
            columns["valor"].Format = "$ ##0.00";
            var summaries = band.Summaries;
            if (!summaries.Exists("SumaValor"))
            {
                var summarySetting = band.Summaries.Add("SumaValor", SummaryType.Sum, null, band.Columns["valor"],
                    SummaryPosition.UseSummaryPositionColumn, band.Columns["valor"]);
                summarySetting.DisplayFormat = "{0,2:#,###,##0.00}";
                summarySetting.Appearance.TextHAlign = HAlign.Right;
            }
            if (!summaries.Exists("SumaParticipacion"))
            {
                var summarySetting = band.Summaries.Add("SumaParticipacion", SummaryType.Sum, null, band.Columns["participacion"],
                    SummaryPosition.UseSummaryPositionColumn, band.Columns["participacion"]);
                summarySetting.DisplayFormat = "{0,2:#,###,##0.00}";
                summarySetting.Appearance.TextHAlign = HAlign.Right;
            }
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// FrmCargaArchivoExcel leaves its result as XML in the xmlbeneficiarios column of the
        /// Poliza row; this handler reads that XML back into a new table and binds it.
        /// </summary>
        private void btnCargarExcel_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new FrmCargaArchivoExcel(Poliza, "BENEFICIARIO");
                if (frm.ShowDialog() != DialogResult.OK) return;
                // A null column, or the XML holding only the empty wrapper, means there is nothing
                // to import.
                if (Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["xmlbeneficiarios"] == null) return;
                if (Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["xmlbeneficiarios"].ToString() == "<t><r></r></t>") return;
                var datos = new DataSet();
                var reader = new StringReader(Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["xmlbeneficiarios"].ToString());
                // DTD processing is prohibited and no resolver is set, so the XML cannot pull in
                // external content.
                datos.ReadXml(XmlReader.Create(reader,
                    new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
                if (datos.Tables[0].Rows.Count <= 0) return;
                //Datatable de resultados
                var dt = datos.Tables[0];
                // The imported XML lacks the display columns, so they are added with defaults of
                // "" and 0.
                var cParentezco = dt.Columns.Add("PARENTEZCO", typeof(string));
                cParentezco.DefaultValue = "";
                var cValor = dt.Columns.Add("VALOR", typeof(decimal));
                cValor.DefaultValue = 0;
                var dtParentezco = Poliza.Traer_Filtrado("SOL_SEGURO_VIDA_REF_PARENTEZCOS_AME", new object[2]).Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    decimal.TryParse(dr["participacion"].ToString(), out var participacion);
                    // The file holds percents, so 25 becomes the grid's fraction 0.25.
                    dr["participacion"] = participacion / 100;
                    int.TryParse(dr["idParentezco"].ToString(), out var pidParentezco);
                    // Finds the relationship name for the row's id; an id with no match leaves the
                    // row with the default empty name.
                    var parentezco = dtParentezco.AsEnumerable().Where(d => d.Field<int>("idParentezco") == pidParentezco).Select(d => d.Field<string>("nombre")).ToList();
                    if (parentezco.Count <= 0)
                        continue;
                    dr["parentezco"] = parentezco[0];
                    // Values start at 0; they are filled only when the owner calls
                    // CalcularTablaBeneficiarios.
                    dr["valor"] = 0;
                }
                // Clearing the binding first forces the grid to rebind and rerun its layout for
                // the new table.
                ugBeneficiarios.DataSource = null;
                ugBeneficiarios.DataSource = dt;
                ObjetosChanged?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Looks up the active row by uppercase first and last names and deletes it only when
        /// exactly one row matches; zero or several matches leave the table as it is. Either way
        /// the editors are cleared and unlocked for a new entry.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            var row = ugBeneficiarios.ActiveRow;
            if (row == null) return;
            var dt = (DataTable)ugBeneficiarios.DataSource;
            var dr = dt.AsEnumerable().Where(
                d => d.Field<string>("nombres") == row.Cells["nombres"].Value.ToString().ToUpper() &&
                     d.Field<string>("apellidos") == row.Cells["apellidos"].Value.ToString().ToUpper()).ToList();
            if (dr.Count == 1)
            {
                dr[0].Delete();
                // Committing removes the row from Rows. Otherwise it would stay there as Deleted,
                // and reading its fields in the loops over dt.Rows would throw.
                dt.AcceptChanges();
            }
            LimpiarBeneficiario();
            txtIdentificacion.ReadOnly = false;
            txtNombres.ReadOnly = false;
            txtApellidos.ReadOnly = false;
            cmbParentezco.Enabled = true;
            btnAgregar.Enabled = true;
            btnModificar.Enabled = false;
            btnRemover.Enabled = false;
        }

        /// <summary>
        /// Fires before a grid selection changes. It fills the editors from the first newly
        /// selected row and locks identification, names and relationship. With those fields locked,
        /// Modify matches the same row by its key.
        /// </summary>
        private void ugBeneficiarios_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            if (e.NewSelections.Rows.Count == 0) return;
            var parentezco = e.NewSelections.Rows[0].Cells["parentezco"].Value.ToString();
            var apellidos = e.NewSelections.Rows[0].Cells["apellidos"].Value.ToString();
            var nombres = e.NewSelections.Rows[0].Cells["nombres"].Value.ToString();
            var identificacion = e.NewSelections.Rows[0].Cells["identificacion"].Value.ToString();
            var participacion = e.NewSelections.Rows[0].Cells["participacion"].Value.ToString();
            cmbParentezco.Text = parentezco;
            txtApellidos.Text = apellidos.ToUpper();
            txtNombres.Text = nombres.ToUpper();
            txtIdentificacion.Text = identificacion;
            // The grid holds the fraction, so it is scaled back to percent for the editor.
            txtPorParticipacion.Value = decimal.Parse(participacion) * 100;
            txtIdentificacion.ReadOnly = true;
            txtNombres.ReadOnly = true;
            txtApellidos.ReadOnly = true;
            cmbParentezco.Enabled = false;
            btnAgregar.Enabled = false;
            btnRemover.Enabled = true;
            btnModificar.Enabled = true;
        }

        /// <summary>
        /// Adds a beneficiary, or updates the share of an existing one with the same key. The first
        /// name is not among the required fields.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                var correcto = true;
                if (string.IsNullOrEmpty(txtIdentificacion.Text))
                    correcto = false;
                if (string.IsNullOrEmpty(txtApellidos.Text))
                    correcto = false;
                if (string.IsNullOrEmpty(cmbParentezco.Text))
                    correcto = false;
                if (string.IsNullOrEmpty(txtPorParticipacion.Value.ToString()))
                    correcto = false;
                if (!correcto)
                {
                    MessageBox.Show("Ingrese todos los campos del Beneficiario", "Mensaje del Sistema",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                var dt = (DataTable)ugBeneficiarios.DataSource;
                // Existing shares are summed as fractions and scaled to percent, then the new
                // percent is added. With rows at 0.40 and 0.35 the total is 75, so a new 30 gives
                // 105 and is rejected. When the entry matches an existing row, that row's current
                // share is still counted in the total.
                var porParticipacion = dt.AsEnumerable().Select(d => decimal.Parse(d["PARTICIPACION"].ToString())).Sum() *
                                       100;
                porParticipacion += decimal.Parse(txtPorParticipacion.Value.ToString());
                if (porParticipacion > 100)
                {
                    MessageBox.Show("Los porcentajes de participación de los beneficiarios excede el 100%", "Mensaje del Sistema",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The key is uppercased, trimmed first name, last name and identification, in the
                // same form that new rows are stored.
                var dr =
                    dt.AsEnumerable().Where(
                            d => d.Field<string>("nombres") == txtNombres.Text.ToUpper().Trim() &&
                                 d.Field<string>("apellidos") == txtApellidos.Text.ToUpper().Trim() &&
                                 d.Field<string>("identificacion") == txtIdentificacion.Text.Trim()).ToList();
                if (dr.Count == 0)
                {
                    var drDatos = dt.NewRow();
                    drDatos["parentezco"] = cmbParentezco.Text;
                    drDatos["apellidos"] = txtApellidos.Text.ToUpper().Trim();
                    drDatos["nombres"] = txtNombres.Text.ToUpper().Trim();
                    drDatos["identificacion"] = txtIdentificacion.Text.Trim();
                    // The editor's percent is stored as a fraction: 30 becomes 0.30. The value
                    // column is not set here and is filled by CalcularTablaBeneficiarios.
                    drDatos["participacion"] = decimal.Parse(txtPorParticipacion.Value.ToString()) / 100;
                    //por si acaso guardo el idParentezco
                    drDatos["idParentezco"] = cmbParentezco.SelectedValue;
                    dt.Rows.Add(drDatos);
                }
                else
                {
                    // For a key that already exists, only the relationship and the share are
                    // overwritten.
                    var drDatos = dr[0];
                    drDatos["parentezco"] = cmbParentezco.Text;
                    drDatos["participacion"] = decimal.Parse(txtPorParticipacion.Value.ToString()) / 100;
                }
                ObjetosChanged?.Invoke(this, EventArgs.Empty);
                LimpiarBeneficiario();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al ingresar beneficiario\n" + ex.Message, "Mensaje del Sistema",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Empties the editors, blanks the combo with index -1 and deactivates the grid row.
        /// </summary>
        private void LimpiarBeneficiario()
        {
            txtApellidos.Text = string.Empty;
            txtNombres.Text = string.Empty;
            txtPorParticipacion.Value = 0;
            txtIdentificacion.Text = string.Empty;
            cmbParentezco.SelectedIndex = -1;
            ugBeneficiarios.ActiveRow = null;
        }

        /// <summary>
        /// Public hook for the owner to recompute every row's value from a sum insured: a share of
        /// 0.25 with 20000 gives 5000. An empty table returns at once.
        /// </summary>
        public void CalcularTablaBeneficiarios(decimal valorAsegurado)
        {
            var dt = (DataTable)ugBeneficiarios.DataSource;
            if (dt.Rows.Count == 0) return;
            foreach (DataRow dr in dt.Rows)
            {
                var participacion = decimal.Parse(dr["participacion"].ToString());
                dr["valor"] = valorAsegurado * participacion;
            }
        }

        /// <summary>
        /// Applies the edited relationship and share to the row whose three key fields match the
        /// editors. Those fields are locked while a row is selected, so they still hold that row's
        /// key. There is no 100% total check here, and when nothing matches, nothing changes but
        /// the event is still raised.
        /// </summary>
        private void btnModificar_Click(object sender, EventArgs e)
        {
            try
            {
                var correcto = true;
                if (string.IsNullOrEmpty(txtIdentificacion.Text))
                    correcto = false;
                if (string.IsNullOrEmpty(txtApellidos.Text))
                    correcto = false;
                if (string.IsNullOrEmpty(cmbParentezco.Text))
                    correcto = false;
                if (string.IsNullOrEmpty(txtPorParticipacion.Value.ToString()))
                    correcto = false;
                if (!correcto)
                {
                    MessageBox.Show("Ingrese todos los campos del Beneficiario", "Mensaje del Sistema",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                var dt = (DataTable)ugBeneficiarios.DataSource;
                var dr =
                    dt.AsEnumerable().Where(
                            d => d.Field<string>("nombres") == txtNombres.Text.ToUpper().Trim() &&
                                 d.Field<string>("apellidos") == txtApellidos.Text.ToUpper().Trim() &&
                                 d.Field<string>("identificacion") == txtIdentificacion.Text.Trim()).ToList();
                if (dr.Count > 0)
                {
                    var drDatos = dr[0];
                    drDatos["parentezco"] = cmbParentezco.Text;
                    drDatos["participacion"] = decimal.Parse(txtPorParticipacion.Value.ToString()) / 100;
                }
                ObjetosChanged?.Invoke(this, EventArgs.Empty);
                LimpiarBeneficiario();
                txtIdentificacion.ReadOnly = false;
                txtNombres.ReadOnly = false;
                txtApellidos.ReadOnly = false;
                cmbParentezco.Enabled = true;
                btnAgregar.Enabled = true;
                btnRemover.Enabled = true;
                btnModificar.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error " + ex.Message, "Mensaje del Sistema",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Activating any row switches the buttons to modify/remove mode.
        /// </summary>
        private void ugBeneficiarios_AfterRowActivate(object sender, EventArgs e)
        {
            btnAgregar.Enabled = false;
            btnModificar.Enabled = true;
            btnRemover.Enabled = true;
        }

        /// <summary>
        /// Disposes the designer-created components, such as the data source and tooltip, before
        /// the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid does not allow adding, deleting or updating, so every change
        /// goes through the editors and buttons. It selects a single whole row on click. The share
        /// editor accepts 0 to 100, and the name and identification fields are uppercase with at
        /// most 20 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PARENTEZCO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IDENTIFICACION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BENEFICIARIO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PARTICIPACION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VALOR");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcDetalleBeneficiarios));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugBeneficiarios = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbParentezco = new System.Windows.Forms.ComboBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombres = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnCargarExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnModificar = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemover = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPorParticipacion = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtApellidos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtIdentificacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugBeneficiarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorParticipacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApellidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentificacion)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox3
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance1;
            this.ultraGroupBox3.Controls.Add(this.ugBeneficiarios);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 127);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(546, 370);
            this.ultraGroupBox3.TabIndex = 67;
            this.ultraGroupBox3.Text = "Detalle de Beneficiarios";
            // 
            // ugBeneficiarios
            // 
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ugBeneficiarios.DisplayLayout.Appearance = appearance2;
            this.ugBeneficiarios.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugBeneficiarios.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugBeneficiarios.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugBeneficiarios.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugBeneficiarios.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ugBeneficiarios.DisplayLayout.Override.RowAlternateAppearance = appearance3;
            this.ugBeneficiarios.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugBeneficiarios.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugBeneficiarios.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugBeneficiarios.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugBeneficiarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugBeneficiarios.Location = new System.Drawing.Point(3, 16);
            this.ugBeneficiarios.Name = "ugBeneficiarios";
            this.ugBeneficiarios.Size = new System.Drawing.Size(540, 351);
            this.ugBeneficiarios.TabIndex = 11;
            this.ugBeneficiarios.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugBeneficiarios_InitializeLayout);
            this.ugBeneficiarios.AfterRowActivate += new System.EventHandler(this.ugBeneficiarios_AfterRowActivate);
            this.ugBeneficiarios.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.ugBeneficiarios_BeforeSelectChange);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn4.DataType = typeof(double);
            ultraDataColumn5.DataType = typeof(double);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // ultraGroupBox2
            // 
            appearance4.FontData.BoldAsString = "True";
            this.ultraGroupBox2.Appearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance5;
            this.ultraGroupBox2.Controls.Add(this.cmbParentezco);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Controls.Add(this.txtNombres);
            this.ultraGroupBox2.Controls.Add(this.btnCargarExcel);
            this.ultraGroupBox2.Controls.Add(this.btnModificar);
            this.ultraGroupBox2.Controls.Add(this.btnRemover);
            this.ultraGroupBox2.Controls.Add(this.btnAgregar);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.txtPorParticipacion);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.txtApellidos);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.txtIdentificacion);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel30);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(546, 127);
            this.ultraGroupBox2.TabIndex = 82;
            this.ultraGroupBox2.Text = "Ingreso de Beneficiarios";
            // 
            // cmbParentezco
            // 
            this.cmbParentezco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParentezco.FormattingEnabled = true;
            this.cmbParentezco.Location = new System.Drawing.Point(99, 21);
            this.cmbParentezco.Name = "cmbParentezco";
            this.cmbParentezco.Size = new System.Drawing.Size(145, 21);
            this.cmbParentezco.TabIndex = 12;
            // 
            // ultraLabel4
            // 
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.Location = new System.Drawing.Point(13, 67);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel4.TabIndex = 95;
            this.ultraLabel4.Text = "Nombres";
            // 
            // txtNombres
            // 
            this.txtNombres.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombres.Location = new System.Drawing.Point(99, 67);
            this.txtNombres.MaxLength = 20;
            this.txtNombres.Name = "txtNombres";
            this.txtNombres.Size = new System.Drawing.Size(398, 21);
            this.txtNombres.TabIndex = 3;
            // 
            // btnCargarExcel
            // 
            this.btnCargarExcel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCargarExcel.ImageOptions.Image")));
            this.btnCargarExcel.Location = new System.Drawing.Point(403, 90);
            this.btnCargarExcel.Name = "btnCargarExcel";
            this.btnCargarExcel.Size = new System.Drawing.Size(94, 23);
            this.btnCargarExcel.TabIndex = 94;
            this.btnCargarExcel.Text = "Carga Excel";
            this.btnCargarExcel.Click += new System.EventHandler(this.btnCargarExcel_Click);
            // 
            // btnModificar
            // 
            this.btnModificar.ImageOptions.Image = Resources.edit;
            this.btnModificar.Location = new System.Drawing.Point(347, 90);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(24, 23);
            this.btnModificar.TabIndex = 93;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.ImageOptions.Image = Resources.sign_2_remove;
            this.btnRemover.Location = new System.Drawing.Point(373, 90);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(24, 23);
            this.btnRemover.TabIndex = 92;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.ImageOptions.Image = Resources.sign_2_add;
            this.btnAgregar.Location = new System.Drawing.Point(321, 90);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(24, 23);
            this.btnAgregar.TabIndex = 5;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // ultraLabel3
            // 
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance7;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 90);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(84, 23);
            this.ultraLabel3.TabIndex = 90;
            this.ultraLabel3.Text = "% Participación";
            // 
            // txtPorParticipacion
            // 
            this.txtPorParticipacion.FormatString = "";
            this.txtPorParticipacion.Location = new System.Drawing.Point(99, 90);
            this.txtPorParticipacion.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPorParticipacion.MaskInput = "n,nnn.nnnn %";
            this.txtPorParticipacion.MaxValue = 100;
            this.txtPorParticipacion.MinValue = 0;
            this.txtPorParticipacion.Name = "txtPorParticipacion";
            this.txtPorParticipacion.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPorParticipacion.PromptChar = ' ';
            this.txtPorParticipacion.Size = new System.Drawing.Size(68, 21);
            this.txtPorParticipacion.TabIndex = 4;
            // 
            // ultraLabel2
            // 
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Location = new System.Drawing.Point(13, 44);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel2.TabIndex = 86;
            this.ultraLabel2.Text = "Apellidos";
            // 
            // txtApellidos
            // 
            this.txtApellidos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtApellidos.Location = new System.Drawing.Point(99, 44);
            this.txtApellidos.MaxLength = 20;
            this.txtApellidos.Name = "txtApellidos";
            this.txtApellidos.Size = new System.Drawing.Size(398, 21);
            this.txtApellidos.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Location = new System.Drawing.Point(299, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(76, 23);
            this.ultraLabel1.TabIndex = 84;
            this.ultraLabel1.Text = "Identificación";
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdentificacion.Location = new System.Drawing.Point(381, 21);
            this.txtIdentificacion.MaxLength = 20;
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(116, 21);
            this.txtIdentificacion.TabIndex = 1;
            // 
            // ultraLabel30
            // 
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance10;
            this.ultraLabel30.Location = new System.Drawing.Point(12, 21);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel30.TabIndex = 82;
            this.ultraLabel30.Text = "Parentezco";
            // 
            // UcDetalleBeneficiarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox2);
            this.Name = "UcDetalleBeneficiarios";
            this.Size = new System.Drawing.Size(546, 497);
            this.Load += new System.EventHandler(this.UcItemVida_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugBeneficiarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorParticipacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApellidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentificacion)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
