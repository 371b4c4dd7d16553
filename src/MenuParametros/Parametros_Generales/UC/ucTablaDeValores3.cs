/*
 * A WinForms user control that edits one slice of a shared parameter DataTable: the rows whose
 * ciaId, sucursal and tablaCodigo match this control's properties. On Load the grid is bound to a
 * filtered DataView over ParametrosGenerales, and the grid's layout handler hides every column
 * except valor and a calculated Categoria column that mirrors descripcion. Picking a row in the
 * grid copies its descripcion and valor into the two text boxes. The add and remove buttons look
 * up the row with that descripcion in the same slice and insert, update or delete it directly in
 * the shared table, and the DataView shows the change. ParametrosGenerales must be set before Load
 * for the grid to fill, and must be non-null whenever a button is clicked.
 */
using DevExpress.XtraEditors.Filtering.Templates;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utilidad;
using MdlPolizasReportes;
using MdlPolizasProcesos;
using ModeloDeDatos;
using Common_UI.Controles;


namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.UC
{
    internal class UcTablaDeValores3 : UserControl
    {
        #region Propiedades
        /// <summary>
        /// CiaId, Sucursal and TablaCodigo are combined into every filter the control builds, so
        /// they decide which rows are shown, added, updated and removed.
        /// </summary>
        public string CiaId { get; set; } = "POR";
        public long Sucursal { get; set; } = 1;
        public int TablaCodigo { get; set; } = 4;
        public string Titulo { get; set; } = "Título";
        public string NombreCategoria { get; set; } = "Categoría";
        public string NombreValor { get; set; } = "Valor";
        public string MsgFaltaCategoría { get; set; } = "No ha ingresado la Categoría.";
        public string MsgFaltaValor { get; set; } = "No ha ingresado el Valor.";

        /// <summary>
        /// These format strings are applied to the Categoria and valor grid columns during
        /// InitializeLayout.
        /// </summary>
        public string FormatoCategoría { get; set; } = "#,###,##0.00";
        public string FormatoValor { get; set; } = "#,###,##0.00";
        #endregion

        #region Plumbing
        public UcTablaDeValores3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The control works on this table in place: added, updated and deleted rows go straight
        /// into the caller's table.
        /// </summary>
        public DataTable ParametrosGenerales { get; set; }

        private void UcCargos_Load(object sender, EventArgs e)
        {
            gbxTitle.Text = Titulo;
            ulbCategoria.Text = NombreCategoria;
            ulbValor.Text = NombreValor;

            if (ParametrosGenerales != null)
            {
                DataView dv = new DataView(ParametrosGenerales);
                // With the default properties, the filter is ciaId = 'POR' AND sucursal=1 AND
                // tablaCodigo=4.
                dv.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + " AND tablaCodigo=" + TablaCodigo.ToString();
                ugListaDeDatos.DataSource = dv;
            }
        }

        private void ugDerechosDeEmision_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

            // The grid needs a calc manager so that the Formula on the Categoria column is
            // evaluated.
            Infragistics.Win.UltraWinCalcManager.UltraCalcManager ucm = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.Container);
            e.Layout.Grid.CalcManager = ucm;

            Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];
            Infragistics.Win.UltraWinGrid.ColumnsCollection columns = band.Columns;
            band.ColHeaderLines = 2;

            // Every bound column is hidden first, so only the two columns made visible below
            // appear.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn c in columns)
            {
                c.Hidden = true;
            }

            // Categoria is an unbound column that is added only when it is not already present.
            // Its formula copies descripcion, so the description appears under the category
            // caption.
            if (!columns.Exists("Categoria"))
            {
                columns.Add("Categoria", NombreCategoria);
                columns["Categoria"].Formula = "[descripcion]";
            }

            columns["Categoria"].Hidden = false;
            columns["valor"].Hidden = false;

            columns["Categoria"].Header.Caption = NombreCategoria;
            columns["valor"].Header.Caption = NombreValor;

            columns["Categoria"].Format = FormatoCategoría;
            columns["valor"].Format = FormatoValor;

            columns["Categoria"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            columns["valor"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            columns["Categoria"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;

            columns["Categoria"].Header.VisiblePosition = 1;
            columns["valor"].Header.VisiblePosition = 2;
        }

        private void ugListaDeDatos_AfterRowActivate(object sender, EventArgs e)
        {
            // Selecting the active row triggers BeforeSelectChange, which is what loads the text
            // boxes.
            ugListaDeDatos.ActiveRow.Selected = true;
        }

        private void ugDerechosDeEmision_BeforeSelectChange(object sender, Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventArgs e)
        {
            // Cancelling leaves the grid's selection unchanged, so the selection attempt only
            // serves to load the text boxes. This happens only when exactly one row is being
            // selected.
            e.Cancel = true;

            if (e.NewSelections.Rows.Count == 1)
            {
                txtCategoria.Text = Convert.ToString(e.NewSelections.Rows[0].Cells["descripcion"].Value);
                txtValor.Text = Convert.ToString(e.NewSelections.Rows[0].Cells["valor"].Value);
            }
        }

        private void ubtnAgregar_Click(object sender, EventArgs e)
        {
            // The category is checked before the value, so when both boxes are empty only the
            // category message is shown.
            if (String.IsNullOrEmpty(txtCategoria.Text))
            {
                MessageBox.Show(MsgFaltaCategoría);
            }
            else if (String.IsNullOrEmpty(txtValor.Text))
            {
                MessageBox.Show(MsgFaltaValor);
            }
            else
            {
                DataRow fila = null;
                // The lookup searches the rows of ParametrosGenerales matching this company, branch
                // and table by description. Doubling single quotes keeps a quote typed by
                // the user inside the filter literal.
                DataRow[] filas = ParametrosGenerales.Select("ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + " AND tablaCodigo=" + TablaCodigo.ToString() + " AND descripcion ='" + txtCategoria.Text.Replace("'", "''") + "'");
                if (filas.Length == 0)
                {
                    fila = ParametrosGenerales.NewRow();
                    fila["ciaId"] = CiaId;
                    fila["sucursal"] = Sucursal;
                    fila["tablaCodigo"] = TablaCodigo;
                    // txtValor was checked as non-empty above, so codigo receives the value text
                    // here.
                    fila["codigo"] = !String.IsNullOrEmpty(txtValor.Text) ? txtValor.Text : (object)DBNull.Value;
                    fila["descripcion"] = txtCategoria.Text;
                    fila["valor"] = txtValor.Text;
                    ParametrosGenerales.Rows.Add(fila);
                }
                else
                {
                    // An existing description only has its valor replaced. If several rows share
                    // the description, only the first one returned is changed.
                    fila = filas[0];
                    fila["valor"] = txtValor.Text;
                }

            }
        }

        private void ubtnRemover_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtCategoria.Text))
            {
                MessageBox.Show(MsgFaltaCategoría);
            }                
            else
            {
                // The lookup matches exactly as in the add handler, by slice and by descripcion,
                // with quotes doubled.
                DataRow[] filas = ParametrosGenerales.Select("ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + " AND tablaCodigo=" + TablaCodigo.ToString() + " AND descripcion ='" + txtCategoria.Text.Replace("'", "''") + "'");
                if (filas.Length == 0)
                    MessageBox.Show("");
                else
                    filas[0].Delete();
            }
                
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcTablaDeValores3));
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ulbCategoria = new Infragistics.Win.Misc.UltraLabel();
            this.ulbValor = new Infragistics.Win.Misc.UltraLabel();
            this.ugListaDeDatos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemover = new Infragistics.Win.Misc.UltraButton();
            this.gbxTitle = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtCategoria = new System.Windows.Forms.TextBox();
            this.txtValor = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ugListaDeDatos)).BeginInit();
            this.gbxTitle.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulbCategoria
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance1.TextVAlignAsString = "Middle";
            this.ulbCategoria.Appearance = appearance1;
            this.ulbCategoria.Location = new System.Drawing.Point(0, 0);
            this.ulbCategoria.Margin = new System.Windows.Forms.Padding(0);
            this.ulbCategoria.Name = "ulbCategoria";
            this.ulbCategoria.Size = new System.Drawing.Size(115, 21);
            this.ulbCategoria.TabIndex = 15;
            this.ulbCategoria.Text = "Categoría:";
            // 
            // ulbValor
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextVAlignAsString = "Middle";
            this.ulbValor.Appearance = appearance2;
            this.ulbValor.Location = new System.Drawing.Point(0, 21);
            this.ulbValor.Margin = new System.Windows.Forms.Padding(0);
            this.ulbValor.Name = "ulbValor";
            this.ulbValor.Size = new System.Drawing.Size(115, 21);
            this.ulbValor.TabIndex = 19;
            this.ulbValor.Text = "Valor:";
            // 
            // ugListaDeDatos
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugListaDeDatos.DisplayLayout.Appearance = appearance3;
            this.ugListaDeDatos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugListaDeDatos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugListaDeDatos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ugListaDeDatos.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugListaDeDatos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ugListaDeDatos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugListaDeDatos.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ugListaDeDatos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugListaDeDatos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugListaDeDatos.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugListaDeDatos.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ugListaDeDatos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugListaDeDatos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugListaDeDatos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugListaDeDatos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugListaDeDatos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.ugListaDeDatos.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugListaDeDatos.DisplayLayout.Override.CellAppearance = appearance11;
            this.ugListaDeDatos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugListaDeDatos.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.ugListaDeDatos.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.ugListaDeDatos.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ugListaDeDatos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugListaDeDatos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.ugListaDeDatos.DisplayLayout.Override.RowAppearance = appearance14;
            this.ugListaDeDatos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugListaDeDatos.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ugListaDeDatos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugListaDeDatos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugListaDeDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugListaDeDatos.Location = new System.Drawing.Point(10, 70);
            this.ugListaDeDatos.Name = "ugListaDeDatos";
            this.ugListaDeDatos.Size = new System.Drawing.Size(346, 218);
            this.ugListaDeDatos.TabIndex = 21;
            this.ugListaDeDatos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugDerechosDeEmision_InitializeLayout);
            this.ugListaDeDatos.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.ugDerechosDeEmision_BeforeSelectChange);
            this.ugListaDeDatos.AfterRowActivate += new System.EventHandler(this.ugListaDeDatos_AfterRowActivate);
            // 
            // ubtnAgregar
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance8.Image = resources.GetObject("appearance8.Image");
            this.ubtnAgregar.Appearance = appearance8;
            this.ubtnAgregar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.ubtnAgregar.Location = new System.Drawing.Point(248, -1);
            this.ubtnAgregar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnAgregar.Name = "ubtnAgregar";
            this.ubtnAgregar.Size = new System.Drawing.Size(24, 22);
            this.ubtnAgregar.TabIndex = 5;
            this.ubtnAgregar.Click += new System.EventHandler(this.ubtnAgregar_Click);
            // 
            // ubtnRemover
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance16.Image = resources.GetObject("appearance16.Image");
            this.ubtnRemover.Appearance = appearance16;
            this.ubtnRemover.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.ubtnRemover.Location = new System.Drawing.Point(272, -1);
            this.ubtnRemover.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnRemover.Name = "ubtnRemover";
            this.ubtnRemover.Size = new System.Drawing.Size(24, 22);
            this.ubtnRemover.TabIndex = 6;
            this.ubtnRemover.Click += new System.EventHandler(this.ubtnRemover_Click);
            // 
            // gbxTitle
            // 
            this.gbxTitle.Controls.Add(this.ugListaDeDatos);
            this.gbxTitle.Controls.Add(this.panel1);
            this.gbxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxTitle.Location = new System.Drawing.Point(0, 0);
            this.gbxTitle.Name = "gbxTitle";
            this.gbxTitle.Padding = new System.Windows.Forms.Padding(10);
            this.gbxTitle.Size = new System.Drawing.Size(366, 298);
            this.gbxTitle.TabIndex = 25;
            this.gbxTitle.TabStop = false;
            this.gbxTitle.Text = "Título";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtCategoria);
            this.panel1.Controls.Add(this.txtValor);
            this.panel1.Controls.Add(this.ulbCategoria);
            this.panel1.Controls.Add(this.ubtnAgregar);
            this.panel1.Controls.Add(this.ubtnRemover);
            this.panel1.Controls.Add(this.ulbValor);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(346, 47);
            this.panel1.TabIndex = 25;
            // 
            // txtCategoria
            // 
            this.txtCategoria.Location = new System.Drawing.Point(122, 0);
            this.txtCategoria.Name = "txtCategoria";
            this.txtCategoria.Size = new System.Drawing.Size(100, 20);
            this.txtCategoria.TabIndex = 0;
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(122, 21);
            this.txtValor.MaxLength = 8;
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(100, 20);
            this.txtValor.TabIndex = 1;
            // 
            // UcTablaDeValores3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxTitle);
            this.Name = "UcTablaDeValores3";
            this.Size = new System.Drawing.Size(366, 298);
            this.Load += new System.EventHandler(this.UcCargos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ugListaDeDatos)).EndInit();
            this.gbxTitle.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        public Infragistics.Win.Misc.UltraButton ubtnAgregar;
        public Infragistics.Win.Misc.UltraButton ubtnRemover;
        private System.Windows.Forms.Panel panel1;
        public Infragistics.Win.Misc.UltraLabel ulbCategoria;
        public Infragistics.Win.Misc.UltraLabel ulbValor;
        public Infragistics.Win.UltraWinGrid.UltraGrid ugListaDeDatos;
        public System.Windows.Forms.GroupBox gbxTitle;
        private System.Windows.Forms.TextBox txtCategoria;
        /// <summary>
        /// The designer limits txtValor to 8 characters.
        /// </summary>
        private System.Windows.Forms.TextBox txtValor;
        private System.ComponentModel.IContainer components = null;
    }
}
