namespace MdlPolizasEmisionUI.MenuMovimientos
{
    partial class Busqueda_Polizas_Sin_Facturar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gvPoliza = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtpFechaFac = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAnexo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ubtnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.ubtnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.cmbRamo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtPoliza = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.gvPoliza)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(761, 86);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(761, 86);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(761, 86);
            // 
            // gvPoliza
            // 
            this.gvPoliza.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gvPoliza.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gvPoliza.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gvPoliza.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gvPoliza.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gvPoliza.DisplayLayout.Override.RowAlternateAppearance = appearance1;
            this.gvPoliza.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gvPoliza.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gvPoliza.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvPoliza.Location = new System.Drawing.Point(0, 68);
            this.gvPoliza.Name = "gvPoliza";
            this.gvPoliza.Size = new System.Drawing.Size(702, 335);
            this.gvPoliza.TabIndex = 40;
            this.gvPoliza.Text = "Resultado de la búsqueda";
            this.gvPoliza.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gvPoliza_InitializeLayout);
            this.gvPoliza.AfterRowActivate += new System.EventHandler(this.ultraGrid1_AfterRowActivate);
            this.gvPoliza.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gvPoliza_DoubleClickRow);
            this.gvPoliza.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraGrid1_KeyPress);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtpFechaFac);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel16);
            this.panel1.Controls.Add(this.txtAnexo);
            this.panel1.Controls.Add(this.ubtnConsultar);
            this.panel1.Controls.Add(this.ubtnBuscar);
            this.panel1.Controls.Add(this.cmbRamo);
            this.panel1.Controls.Add(this.txtPoliza);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(702, 68);
            this.panel1.TabIndex = 1;
            // 
            // dtpFechaFac
            // 
            this.dtpFechaFac.Enabled = false;
            this.dtpFechaFac.Location = new System.Drawing.Point(116, 37);
            this.dtpFechaFac.Name = "dtpFechaFac";
            this.dtpFechaFac.ReadOnly = true;
            this.dtpFechaFac.Size = new System.Drawing.Size(91, 22);
            this.dtpFechaFac.TabIndex = 3;
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 39);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(103, 19);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "Fecha Facturación";
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(437, 13);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel3.TabIndex = 10;
            this.ultraLabel3.Text = "Anexo";
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(296, 14);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "Póliza";
            // 
            // ultraLabel16
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance5;
            this.ultraLabel16.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel16.Location = new System.Drawing.Point(7, 14);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel16.TabIndex = 8;
            this.ultraLabel16.Text = "Ramo";
            // 
            // txtAnexo
            // 
            this.txtAnexo.Location = new System.Drawing.Point(484, 11);
            this.txtAnexo.Margin = new System.Windows.Forms.Padding(1);
            this.txtAnexo.MaxLength = 10;
            this.txtAnexo.Name = "txtAnexo";
            this.txtAnexo.Size = new System.Drawing.Size(92, 22);
            this.txtAnexo.TabIndex = 2;
            // 
            // ubtnConsultar
            // 
            this.ubtnConsultar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.sheet_add;
            this.ubtnConsultar.Location = new System.Drawing.Point(586, 31);
            this.ubtnConsultar.Name = "ubtnConsultar";
            this.ubtnConsultar.Size = new System.Drawing.Size(105, 23);
            this.ubtnConsultar.TabIndex = 5;
            this.ubtnConsultar.Text = "Consultar";
            this.ubtnConsultar.Click += new System.EventHandler(this.ubtnConsultar_Click);
            // 
            // ubtnBuscar
            // 
            this.ubtnBuscar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.zoom;
            this.ubtnBuscar.Location = new System.Drawing.Point(586, 8);
            this.ubtnBuscar.Name = "ubtnBuscar";
            this.ubtnBuscar.Size = new System.Drawing.Size(105, 23);
            this.ubtnBuscar.TabIndex = 4;
            this.ubtnBuscar.Text = "Buscar ahora";
            this.ubtnBuscar.Click += new System.EventHandler(this.Buscar_Click);
            // 
            // cmbRamo
            // 
            this.cmbRamo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cmbRamo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbRamo.Location = new System.Drawing.Point(56, 12);
            this.cmbRamo.Name = "cmbRamo";
            this.cmbRamo.Size = new System.Drawing.Size(234, 22);
            this.cmbRamo.TabIndex = 0;
            this.cmbRamo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Enter_KeyPress);
            // 
            // txtPoliza
            // 
            this.txtPoliza.Location = new System.Drawing.Point(345, 11);
            this.txtPoliza.Name = "txtPoliza";
            this.txtPoliza.Nullable = true;
            this.txtPoliza.Size = new System.Drawing.Size(86, 22);
            this.txtPoliza.TabIndex = 1;
            this.txtPoliza.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtPoliza.Value = null;
            this.txtPoliza.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPoliza_KeyPress);
            // 
            // Busqueda_Polizas_Sin_Facturar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(702, 403);
            this.Controls.Add(this.gvPoliza);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(710, 270);
            this.Name = "Busqueda_Polizas_Sin_Facturar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Busqueda de Pólizas y Anexos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Busqueda_Polizas_FormClosing);
            this.Load += new System.EventHandler(this.Busqueda_Polizas_Load);
            this.Shown += new System.EventHandler(this.Busqueda_Avanzada_Polizas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gvPoliza)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPoliza;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        public Infragistics.Win.UltraWinGrid.UltraGrid gvPoliza;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbRamo;
        private DevExpress.XtraEditors.SimpleButton ubtnConsultar;
        private DevExpress.XtraEditors.SimpleButton ubtnBuscar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAnexo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFechaFac;
    }
}
