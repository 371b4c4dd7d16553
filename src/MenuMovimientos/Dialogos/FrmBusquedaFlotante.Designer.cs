namespace MdlPolizasEmisionUI.MenuMovimientos.Dialogos
{
    partial class FrmBusquedaFlotante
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
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboRamo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnConsultar = new Infragistics.Win.Misc.UltraButton();
            this.btnBuscar = new Infragistics.Win.Misc.UltraButton();
            this.txtAnexo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPoliza = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ugResultado = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnBuscar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnConsultar = new Infragistics.Win.Misc.UltraButton();
            this.Ramos = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugResultado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ramos)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboRamo);
            this.panel1.Controls.Add(this.btnConsultar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtAnexo);
            this.panel1.Controls.Add(this.txtPoliza);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(799, 44);
            this.panel1.TabIndex = 2;
            // 
            // cboRamo
            // 
            this.cboRamo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboRamo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cboRamo.Location = new System.Drawing.Point(56, 11);
            this.cboRamo.Name = "cboRamo";
            this.cboRamo.Size = new System.Drawing.Size(234, 21);
            this.cboRamo.TabIndex = 1;
            // 
            // btnConsultar
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnConsultar.Appearance = appearance1;
            this.btnConsultar.Location = new System.Drawing.Point(679, 11);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(105, 21);
            this.btnConsultar.TabIndex = 5;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnBuscar
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBuscar.Appearance = appearance2;
            this.btnBuscar.Location = new System.Drawing.Point(568, 11);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(105, 21);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar ahora";
            this.btnBuscar.Click += new System.EventHandler(this.ubtnBuscar_Click);
            // 
            // txtAnexo
            // 
            this.txtAnexo.Location = new System.Drawing.Point(476, 11);
            this.txtAnexo.Name = "txtAnexo";
            this.txtAnexo.Nullable = true;
            this.txtAnexo.Size = new System.Drawing.Size(86, 21);
            this.txtAnexo.TabIndex = 3;
            this.txtAnexo.Value = null;
            this.txtAnexo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAnexo_KeyPress);
            // 
            // txtPoliza
            // 
            this.txtPoliza.Location = new System.Drawing.Point(340, 11);
            this.txtPoliza.Name = "txtPoliza";
            this.txtPoliza.Nullable = true;
            this.txtPoliza.Size = new System.Drawing.Size(86, 21);
            this.txtPoliza.TabIndex = 2;
            this.txtPoliza.Value = null;
            this.txtPoliza.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Poliza_KeyPress);
            // 
            // ultraLabel5
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(38, 21);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Ramo";
            // 
            // ultraLabel1
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(432, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(38, 21);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Anexo";
            // 
            // ultraLabel6
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance5;
            this.ultraLabel6.Location = new System.Drawing.Point(296, 12);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(38, 21);
            this.ultraLabel6.TabIndex = 1;
            this.ultraLabel6.Text = "Póliza";
            // 
            // ugResultado
            // 
            this.ugResultado.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugResultado.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugResultado.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugResultado.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugResultado.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugResultado.DisplayLayout.Override.RowAlternateAppearance = appearance6;
            this.ugResultado.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugResultado.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugResultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugResultado.Location = new System.Drawing.Point(0, 44);
            this.ugResultado.Name = "ugResultado";
            this.ugResultado.Size = new System.Drawing.Size(799, 262);
            this.ugResultado.TabIndex = 41;
            this.ugResultado.Text = "Resultado de la búsqueda";
            this.ugResultado.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugResultado_InitializeLayout);
            this.ugResultado.AfterRowActivate += new System.EventHandler(this.ugResultado_AfterRowActivate);
            this.ugResultado.Click += new System.EventHandler(this.ugResultado_Click);
            this.ugResultado.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ugResultado_KeyPress);
            // 
            // ubtnBuscar
            // 
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnBuscar.Appearance = appearance7;
            this.ubtnBuscar.Location = new System.Drawing.Point(568, 11);
            this.ubtnBuscar.Name = "ubtnBuscar";
            this.ubtnBuscar.Size = new System.Drawing.Size(105, 21);
            this.ubtnBuscar.TabIndex = 4;
            this.ubtnBuscar.Text = "Buscar ahora";
            // 
            // ubtnConsultar
            // 
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnConsultar.Appearance = appearance8;
            this.ubtnConsultar.Location = new System.Drawing.Point(679, 11);
            this.ubtnConsultar.Name = "ubtnConsultar";
            this.ubtnConsultar.Size = new System.Drawing.Size(105, 21);
            this.ubtnConsultar.TabIndex = 5;
            this.ubtnConsultar.Text = "Consultar";
            // 
            // Ramos
            // 
            this.Ramos.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.Ramos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ramos.Location = new System.Drawing.Point(56, 11);
            this.Ramos.Name = "Ramos";
            this.Ramos.Size = new System.Drawing.Size(234, 21);
            this.Ramos.TabIndex = 1;
            // 
            // FrmBusquedaFlotante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(799, 306);
            this.Controls.Add(this.ugResultado);
            this.Controls.Add(this.panel1);
            this.Name = "FrmBusquedaFlotante";
            this.Text = "Búsqueda Pólizas Flotantes sin Liquidar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBusquedaFlotante_FormClosing);
            this.Load += new System.EventHandler(this.frmBusquedaFlotante_Load);
            this.Shown += new System.EventHandler(this.FrmBusquedaFlotante_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugResultado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ramos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboRamo;
        private Infragistics.Win.Misc.UltraButton btnConsultar;
        private Infragistics.Win.Misc.UltraButton btnBuscar;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtAnexo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPoliza;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        public Infragistics.Win.UltraWinGrid.UltraGrid ugResultado;
        private Infragistics.Win.Misc.UltraButton ubtnBuscar;
        private Infragistics.Win.Misc.UltraButton ubtnConsultar;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor Ramos;
    }
}
