/*
 * A WinForms user control for editing a record made of a code, a title and a rich-text body, plus
 * a "Ramo" combo that stays hidden until a caller shows panelRamo. Callers fill it with SetData
 * and SetDataRamo and read it back through Codigo, Titulo and Contenido. Setting Estilo runs
 * CambiarEstilo, which switches the editors between editable and read-only.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.MenuParametros.UI
{
    internal class UcTituloDescripcion : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Written only through Estilo, so CambiarEstilo runs on every change.
        /// </summary>
        Utilidad.Enumeradores.EstadosAcciones _estilo;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteTitulo;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteContenido;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsRamo;
        public Infragistics.Win.UltraWinGrid.UltraCombo cmbRamo;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Panel panelRamo;
        private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucteContenido;
        private System.ComponentModel.IContainer components = null;

        public UcTituloDescripcion()
        {
            InitializeComponent();
        }
        public Utilidad.Enumeradores.EstadosAcciones Estilo
        {
            get { return _estilo; }
            set
            {
                _estilo = value;
                CambiarEstilo();
            }
        }

        /// <summary>
        /// Reads uteContenido, the short code box (upper case, at most 15 characters), not the
        /// rich-text body.
        /// </summary>
        public string Codigo
        {
            get { return uteContenido.Text; }
        }

        public string Titulo
        {
            get { return uteTitulo.Text; }
        }

        /// <summary>
        /// Returns RTF markup from the editor, even when SetData had to load the body as plain
        /// text.
        /// </summary>
        public string Contenido
        {
            get { return ucteContenido.richText.RtfText; }
        }

        /// <summary>
        /// The default of 150 matches the MaxLength the designer gives uteTitulo.
        /// </summary>
        [DefaultValue(150), Description("Gets or sets the maximum number of characters the user can type into the control.")]
        public int TituloMaxLength
        {
            get { return uteTitulo.MaxLength; }
            set { uteTitulo.MaxLength = value; }
        }

        private void CambiarEstilo()
        {
            // The default branch never resets Enabled, so moving from Nuevo to another state
            // leaves the controls enabled but read-only.
            switch (_estilo)
            {
                case Utilidad.Enumeradores.EstadosAcciones.Nuevo:
                case Utilidad.Enumeradores.EstadosAcciones.Modificar:
                    Enabled = true;
                    uteContenido.ReadOnly = false;
                    uteTitulo.ReadOnly = false;
                    ucteContenido.Enabled = true;
                    // These are static settings on the library type, so they apply beyond this
                    // instance.
                    DevExpress.XtraRichEdit.RichEditControlCompatibility.DefaultFontName = "Montserrat Light";
                    DevExpress.XtraRichEdit.RichEditControlCompatibility.DefaultFontSize = 9;
                    ucteContenido.richText.Document.DefaultCharacterProperties.FontName = "Montserrat Light";
                    ucteContenido.richText.Document.DefaultCharacterProperties.FontSize = 9;
                    ucteContenido.fontBar1.Visible = true;
                    ucteContenido.paragraphBar1.Visible = true;
                    ucteContenido.richText.ReadOnly = false;
                    ucteContenido.richText.Enabled = true;
                    break;
                default:
                    uteContenido.ReadOnly = true;
                    uteTitulo.ReadOnly = true;
                    ucteContenido.fontBar1.Visible = false;
                    ucteContenido.paragraphBar1.Visible = false;
                    ucteContenido.richText.ReadOnly = true;
                    break;
            }
        }

        public void SetData(string codigo, string titulo, string descripcion)
        {
            uteContenido.Text = codigo;
            uteTitulo.Text = titulo;
            // If the string cannot be loaded as RTF, for example plain text, any exception falls
            // through to loading it as plain text.
            try
            {
                ucteContenido.richText.RtfText = descripcion;
            }
            catch
            {
                ucteContenido.richText.Text = descripcion;
            }
        }

        public void SetDataRamo(DataTable dtRamo)
        {
            // The table needs "id" and "titulo" columns; Value = 1 preselects the row whose id is
            // 1, if there is one.
            cmbRamo.DataSource = dtRamo;
            cmbRamo.DisplayMember = "titulo";
            cmbRamo.ValueMember = "id";
            cmbRamo.Value = 1;
        }

        private void cmbRamo_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Hides every column and then shows only "titulo" at 150 px; a table without that
            // column makes the indexer fail.
            foreach (var item in e.Layout.Bands[0].Columns)
            {
                item.Hidden = true;
            }
            e.Layout.Bands[0].Columns["titulo"].Hidden = false;
            e.Layout.Bands[0].Columns["titulo"].Width = 150;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Top-docked controls are laid out last-added first, so panelRamo sits at y=0, panel1 at
        /// y=34, and the group box fills from y=117.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("titulo");
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.uteContenido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.uteTitulo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panelRamo = new System.Windows.Forms.Panel();
            this.cmbRamo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucteContenido = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
            this.dsRamo = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteContenido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteTitulo)).BeginInit();
            this.panelRamo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsRamo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.uteTitulo);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(904, 83);
            this.panel1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.Controls.Add(this.uteContenido);
            this.panel3.Controls.Add(this.ultraLabel30);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(904, 30);
            this.panel3.TabIndex = 20;
            // 
            // uteContenido
            // 
            this.uteContenido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteContenido.Location = new System.Drawing.Point(72, 6);
            this.uteContenido.MaxLength = 15;
            this.uteContenido.Name = "uteContenido";
            this.uteContenido.Size = new System.Drawing.Size(107, 21);
            this.uteContenido.TabIndex = 16;
            // 
            // ultraLabel30
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance1;
            this.ultraLabel30.Location = new System.Drawing.Point(16, 4);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(50, 23);
            this.ultraLabel30.TabIndex = 15;
            this.ultraLabel30.Text = "Código";
            // 
            // uteTitulo
            // 
            this.uteTitulo.Location = new System.Drawing.Point(72, 36);
            this.uteTitulo.MaxLength = 150;
            this.uteTitulo.Multiline = true;
            this.uteTitulo.Name = "uteTitulo";
            this.uteTitulo.Size = new System.Drawing.Size(456, 37);
            this.uteTitulo.TabIndex = 16;
            // 
            // ultraLabel1
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(16, 36);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(50, 23);
            this.ultraLabel1.TabIndex = 15;
            this.ultraLabel1.Text = "Título";
            // 
            // panelRamo
            // 
            this.panelRamo.AutoSize = true;
            this.panelRamo.Controls.Add(this.cmbRamo);
            this.panelRamo.Controls.Add(this.ultraLabel2);
            this.panelRamo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRamo.Location = new System.Drawing.Point(0, 0);
            this.panelRamo.Name = "panelRamo";
            this.panelRamo.Size = new System.Drawing.Size(904, 34);
            this.panelRamo.TabIndex = 19;
            this.panelRamo.Visible = false;
            // 
            // cmbRamo
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.cmbRamo.DisplayLayout.Appearance = appearance3;
            this.cmbRamo.DisplayLayout.InterBandSpacing = 10;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.cmbRamo.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Left";
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cmbRamo.DisplayLayout.Override.HeaderAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.cmbRamo.DisplayLayout.Override.RowAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cmbRamo.DisplayLayout.Override.RowSelectorAppearance = appearance7;
            this.cmbRamo.DisplayLayout.Override.RowSelectorWidth = 12;
            this.cmbRamo.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance8.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.cmbRamo.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            this.cmbRamo.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.cmbRamo.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.cmbRamo.Location = new System.Drawing.Point(72, 8);
            this.cmbRamo.Name = "cmbRamo";
            this.cmbRamo.Size = new System.Drawing.Size(291, 22);
            this.cmbRamo.TabIndex = 17;
            this.cmbRamo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cmbRamo_InitializeLayout);
            // 
            // ultraLabel2
            // 
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance9;
            this.ultraLabel2.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(50, 23);
            this.ultraLabel2.TabIndex = 18;
            this.ultraLabel2.Text = "Ramo";
            // 
            // ultraGroupBox1
            // 
            appearance10.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance10;
            this.ultraGroupBox1.Controls.Add(this.ucteContenido);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 117);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(904, 425);
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "Contenido";
            // 
            // ucteContenido
            // 
            this.ucteContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucteContenido.Estilo = Utilidad.Enumeradores.EstadosAcciones.Ninguno;
            this.ucteContenido.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
            this.ucteContenido.Location = new System.Drawing.Point(3, 16);
            this.ucteContenido.Name = "ucteContenido";
            this.ucteContenido.Size = new System.Drawing.Size(898, 406);
            this.ucteContenido.TabIndex = 0;
            // 
            // dsRamo
            // 
            ultraDataColumn1.DataType = typeof(short);
            this.dsRamo.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // UcTituloDescripcion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelRamo);
            this.Name = "UcTituloDescripcion";
            this.Size = new System.Drawing.Size(904, 542);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteContenido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteTitulo)).EndInit();
            this.panelRamo.ResumeLayout(false);
            this.panelRamo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsRamo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
