namespace MdlPolizasEmisionUI.Emision.UIControles.Coberturas
{
    partial class UcCoberturasBasicas
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugCoberturasBasicas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnModificar = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemover = new DevExpress.XtraEditors.SimpleButton();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarCobertura = new DevExpress.XtraEditors.SimpleButton();
            this.txtCobertura = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtLimite = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturasBasicas)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCobertura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimite)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance63.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance63;
            appearance45.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance45;
            this.ultraGroupBox1.Controls.Add(this.ugCoberturasBasicas);
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.MinimumSize = new System.Drawing.Size(400, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(559, 308);
            this.ultraGroupBox1.TabIndex = 65;
            this.ultraGroupBox1.Text = "Información de Coberturas Básicas";
            // 
            // ugCoberturasBasicas
            // 
            this.ugCoberturasBasicas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugCoberturasBasicas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCoberturasBasicas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturasBasicas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturasBasicas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugCoberturasBasicas.DisplayLayout.Override.RowAlternateAppearance = appearance56;
            this.ugCoberturasBasicas.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugCoberturasBasicas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugCoberturasBasicas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCoberturasBasicas.Location = new System.Drawing.Point(3, 115);
            this.ugCoberturasBasicas.Name = "ugCoberturasBasicas";
            this.ugCoberturasBasicas.Size = new System.Drawing.Size(553, 190);
            this.ugCoberturasBasicas.TabIndex = 4;
            this.ugCoberturasBasicas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCoberturasBasicas_InitializeLayout);
            this.ugCoberturasBasicas.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugCoberturasBasicas_AfterSelectChange);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel25);
            this.panel1.Controls.Add(this.btnModificar);
            this.panel1.Controls.Add(this.btnRemover);
            this.panel1.Controls.Add(this.txtDescripcion);
            this.panel1.Controls.Add(this.btnAgregar);
            this.panel1.Controls.Add(this.btnBuscarCobertura);
            this.panel1.Controls.Add(this.txtCobertura);
            this.panel1.Controls.Add(this.txtLimite);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(553, 99);
            this.panel1.TabIndex = 86;
            // 
            // btnModificar
            // 
            this.btnModificar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.edit;
            this.btnModificar.Location = new System.Drawing.Point(464, 9);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(24, 23);
            this.btnModificar.TabIndex = 96;
            this.btnModificar.ToolTip = "Modificar Cobertura";
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_remove;
            this.btnRemover.Location = new System.Drawing.Point(489, 9);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(24, 23);
            this.btnRemover.TabIndex = 84;
            this.btnRemover.Click += new System.EventHandler(this.ubtnRemover_Click);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescripcion.Location = new System.Drawing.Point(80, 33);
            this.txtDescripcion.Margin = new System.Windows.Forms.Padding(1);
            this.txtDescripcion.MaxLength = 70;
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(469, 35);
            this.txtDescripcion.TabIndex = 89;
            // 
            // btnAgregar
            // 
            this.btnAgregar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_add;
            this.btnAgregar.Location = new System.Drawing.Point(439, 9);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(24, 23);
            this.btnAgregar.TabIndex = 83;
            this.btnAgregar.Click += new System.EventHandler(this.ubtnAgregar_Click);
            // 
            // btnBuscarCobertura
            // 
            this.btnBuscarCobertura.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.zoom;
            this.btnBuscarCobertura.Location = new System.Drawing.Point(413, 9);
            this.btnBuscarCobertura.Name = "btnBuscarCobertura";
            this.btnBuscarCobertura.Size = new System.Drawing.Size(24, 23);
            this.btnBuscarCobertura.TabIndex = 82;
            this.btnBuscarCobertura.Click += new System.EventHandler(this.BuscarCoberturas_Click);
            // 
            // txtCobertura
            // 
            this.txtCobertura.Location = new System.Drawing.Point(80, 10);
            this.txtCobertura.Margin = new System.Windows.Forms.Padding(1);
            this.txtCobertura.Name = "txtCobertura";
            this.txtCobertura.ReadOnly = true;
            this.txtCobertura.Size = new System.Drawing.Size(331, 21);
            this.txtCobertura.TabIndex = 80;
            this.txtCobertura.TabStop = false;
            this.txtCobertura.ValueChanged += new System.EventHandler(this.uceItems_ValueChanged);
            // 
            // txtLimite
            // 
            this.txtLimite.FormatString = "";
            this.txtLimite.Location = new System.Drawing.Point(80, 69);
            this.txtLimite.Margin = new System.Windows.Forms.Padding(1);
            this.txtLimite.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtLimite.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtLimite.MinValue = 0;
            this.txtLimite.Name = "txtLimite";
            this.txtLimite.Nullable = true;
            this.txtLimite.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtLimite.PromptChar = ' ';
            this.txtLimite.Size = new System.Drawing.Size(93, 21);
            this.txtLimite.TabIndex = 90;
            // 
            // ultraLabel25
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance30.ForeColorDisabled = System.Drawing.Color.Black;
            appearance30.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance30;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Underline;
            this.ultraLabel25.Location = new System.Drawing.Point(6, 12);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel25.TabIndex = 99;
            this.ultraLabel25.Text = "Cobertura";
            // 
            // ultraLabel2
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance35.ForeColorDisabled = System.Drawing.Color.Black;
            appearance35.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance35;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Underline;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 34);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel2.TabIndex = 100;
            this.ultraLabel2.Text = "Descripción";
            // 
            // ultraLabel1
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            appearance47.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance47.ForeColorDisabled = System.Drawing.Color.Black;
            appearance47.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance47;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Underline;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 71);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel1.TabIndex = 101;
            this.ultraLabel1.Text = "Límite";
            // 
            // UcCoberturasBasicas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "UcCoberturasBasicas";
            this.Size = new System.Drawing.Size(559, 308);
            this.Load += new System.EventHandler(this.UcCoberturasBasicas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturasBasicas)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCobertura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimite)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCoberturasBasicas;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCobertura;
        private DevExpress.XtraEditors.SimpleButton btnBuscarCobertura;
        private DevExpress.XtraEditors.SimpleButton btnRemover;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtLimite;
        private DevExpress.XtraEditors.SimpleButton btnModificar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
    }
}
