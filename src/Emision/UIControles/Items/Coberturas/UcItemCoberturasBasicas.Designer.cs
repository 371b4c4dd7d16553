namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Coberturas
{
    internal partial class UcItemCoberturasBasicas
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugCoberturasBasicas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLimite = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ugbInformacion = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnModificar = new DevExpress.XtraEditors.SimpleButton();
            this.ubtnRemover = new DevExpress.XtraEditors.SimpleButton();
            this.txtCobertura = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnBuscarCobertura = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturasBasicas)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacion)).BeginInit();
            this.ugbInformacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCobertura)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.ultraGroupBox1.Controls.Add(this.ugCoberturasBasicas);
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.MinimumSize = new System.Drawing.Size(400, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(639, 390);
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
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugCoberturasBasicas.DisplayLayout.Override.RowAlternateAppearance = appearance3;
            this.ugCoberturasBasicas.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugCoberturasBasicas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugCoberturasBasicas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCoberturasBasicas.Location = new System.Drawing.Point(3, 125);
            this.ugCoberturasBasicas.Name = "ugCoberturasBasicas";
            this.ugCoberturasBasicas.Size = new System.Drawing.Size(633, 262);
            this.ugCoberturasBasicas.TabIndex = 4;
            this.ugCoberturasBasicas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCoberturasBasicas_InitializeLayout);
            this.ugCoberturasBasicas.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugCoberturasBasicas_AfterSelectChange);
            this.ugCoberturasBasicas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugCoberturasBasicas_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.txtDescripcion);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ultraLabel39);
            this.panel1.Controls.Add(this.txtLimite);
            this.panel1.Controls.Add(this.ugbInformacion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(633, 109);
            this.panel1.TabIndex = 86;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescripcion.Location = new System.Drawing.Point(70, 32);
            this.txtDescripcion.Margin = new System.Windows.Forms.Padding(1);
            this.txtDescripcion.MaxLength = 70;
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(478, 35);
            this.txtDescripcion.TabIndex = 93;
            // 
            // ultraLabel4
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 31);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel4.Size = new System.Drawing.Size(65, 21);
            this.ultraLabel4.TabIndex = 96;
            this.ultraLabel4.Text = "Descripción";
            // 
            // ultraLabel39
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel39.Appearance = appearance5;
            this.ultraLabel39.Location = new System.Drawing.Point(19, 69);
            this.ultraLabel39.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel39.Size = new System.Drawing.Size(47, 21);
            this.ultraLabel39.TabIndex = 95;
            this.ultraLabel39.Text = "Límite";
            // 
            // txtLimite
            // 
            this.txtLimite.FormatString = "";
            this.txtLimite.Location = new System.Drawing.Point(70, 69);
            this.txtLimite.Margin = new System.Windows.Forms.Padding(1);
            this.txtLimite.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtLimite.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtLimite.MinValue = 0;
            this.txtLimite.Name = "txtLimite";
            this.txtLimite.Nullable = true;
            this.txtLimite.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtLimite.PromptChar = ' ';
            this.txtLimite.Size = new System.Drawing.Size(93, 21);
            this.txtLimite.TabIndex = 94;
            // 
            // ugbInformacion
            // 
            appearance6.FontData.BoldAsString = "True";
            this.ugbInformacion.Appearance = appearance6;
            this.ugbInformacion.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ugbInformacion.Controls.Add(this.btnModificar);
            this.ugbInformacion.Controls.Add(this.ubtnRemover);
            this.ugbInformacion.Controls.Add(this.txtCobertura);
            this.ugbInformacion.Controls.Add(this.btnAgregar);
            this.ugbInformacion.Controls.Add(this.ultraLabel1);
            this.ugbInformacion.Controls.Add(this.ubtnBuscarCobertura);
            this.ugbInformacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbInformacion.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftOnBorder;
            this.ugbInformacion.Location = new System.Drawing.Point(3, 3);
            this.ugbInformacion.Margin = new System.Windows.Forms.Padding(0);
            this.ugbInformacion.MaximumSize = new System.Drawing.Size(600, 35);
            this.ugbInformacion.MinimumSize = new System.Drawing.Size(400, 35);
            this.ugbInformacion.Name = "ugbInformacion";
            this.ugbInformacion.Size = new System.Drawing.Size(600, 35);
            this.ugbInformacion.TabIndex = 82;
            // 
            // btnModificar
            // 
            this.btnModificar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.edit;
            this.btnModificar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnModificar.Location = new System.Drawing.Point(535, 2);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(31, 23);
            this.btnModificar.TabIndex = 86;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // ubtnRemover
            // 
            this.ubtnRemover.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_remove;
            this.ubtnRemover.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.ubtnRemover.Location = new System.Drawing.Point(501, 2);
            this.ubtnRemover.Name = "ubtnRemover";
            this.ubtnRemover.Size = new System.Drawing.Size(31, 23);
            this.ubtnRemover.TabIndex = 85;
            this.ubtnRemover.Click += new System.EventHandler(this.ubtnRemover_Click);
            // 
            // txtCobertura
            // 
            this.txtCobertura.Location = new System.Drawing.Point(66, 4);
            this.txtCobertura.Margin = new System.Windows.Forms.Padding(1);
            this.txtCobertura.Name = "txtCobertura";
            this.txtCobertura.ReadOnly = true;
            this.txtCobertura.Size = new System.Drawing.Size(363, 21);
            this.txtCobertura.TabIndex = 80;
            this.txtCobertura.TabStop = false;
            this.txtCobertura.ValueChanged += new System.EventHandler(this.uceItems_ValueChanged);
            // 
            // btnAgregar
            // 
            this.btnAgregar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_add;
            this.btnAgregar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregar.Location = new System.Drawing.Point(468, 2);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(31, 23);
            this.btnAgregar.TabIndex = 84;
            this.btnAgregar.Click += new System.EventHandler(this.ubtnAgregar_Click);
            // 
            // ultraLabel1
            // 
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Location = new System.Drawing.Point(4, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel1.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel1.TabIndex = 79;
            this.ultraLabel1.Text = "Cobertura";
            // 
            // ubtnBuscarCobertura
            // 
            this.ubtnBuscarCobertura.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.zoom;
            this.ubtnBuscarCobertura.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.ubtnBuscarCobertura.Location = new System.Drawing.Point(435, 2);
            this.ubtnBuscarCobertura.Name = "ubtnBuscarCobertura";
            this.ubtnBuscarCobertura.Size = new System.Drawing.Size(31, 23);
            this.ubtnBuscarCobertura.TabIndex = 83;
            this.ubtnBuscarCobertura.Click += new System.EventHandler(this.BuscarCoberturas_Click);
            // 
            // UcItemCoberturasBasicas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "UcItemCoberturasBasicas";
            this.Size = new System.Drawing.Size(639, 390);
            this.Load += new System.EventHandler(this.UcItemCoberturasBasicas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturasBasicas)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacion)).EndInit();
            this.ugbInformacion.ResumeLayout(false);
            this.ugbInformacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCobertura)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.UltraWinGrid.UltraGrid ugCoberturasBasicas;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ugbInformacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCobertura;
        private DevExpress.XtraEditors.SimpleButton btnModificar;
        private DevExpress.XtraEditors.SimpleButton ubtnRemover;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.SimpleButton ubtnBuscarCobertura;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        public Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtLimite;
    }
}
