namespace MdlPolizasEmisionUI.EmisionFactura
{
    partial class CambioDeFacturaEnPoliza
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
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.plFactura = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ubtnBuscar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.plRamo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.plAnexo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.plSucursal = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.plPoliza = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.NuevaFactura = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ubtnModificar = new Infragistics.Win.Misc.UltraButton();
            this.NuevaPoliza = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.NuevoAnexo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnSalir = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NuevaFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevaPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevoAnexo)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.plFactura);
            this.ultraGroupBox2.Controls.Add(this.ubtnBuscar);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.plRamo);
            this.ultraGroupBox2.Controls.Add(this.plAnexo);
            this.ultraGroupBox2.Controls.Add(this.plSucursal);
            this.ultraGroupBox2.Controls.Add(this.plPoliza);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel30);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(490, 154);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Póliza";
            this.ultraGroupBox2.Click += new System.EventHandler(this.ultraGroupBox2_Click);
            // 
            // plFactura
            // 
            appearance1.TextHAlignAsString = "Right";
            this.plFactura.Appearance = appearance1;
            this.plFactura.Location = new System.Drawing.Point(65, 127);
            this.plFactura.Name = "plFactura";
            this.plFactura.ReadOnly = true;
            this.plFactura.Size = new System.Drawing.Size(100, 21);
            this.plFactura.TabIndex = 8;
            // 
            // ubtnBuscar
            // 
            this.ubtnBuscar.Location = new System.Drawing.Point(379, 20);
            this.ubtnBuscar.Name = "ubtnBuscar";
            this.ubtnBuscar.Size = new System.Drawing.Size(95, 23);
            this.ubtnBuscar.TabIndex = 5;
            this.ubtnBuscar.Text = "Buscar Póliza";
            this.ubtnBuscar.Click += new System.EventHandler(this.ubtnBuscar_Click);
            // 
            // ultraLabel3
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Location = new System.Drawing.Point(11, 19);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Sucursal";
            // 
            // plRamo
            // 
            this.plRamo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.plRamo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.plRamo.Location = new System.Drawing.Point(65, 46);
            this.plRamo.Name = "plRamo";
            this.plRamo.Size = new System.Drawing.Size(308, 21);
            this.plRamo.TabIndex = 2;
            // 
            // plAnexo
            // 
            this.plAnexo.Location = new System.Drawing.Point(65, 100);
            this.plAnexo.MaskInput = "-nnnnnnn";
            this.plAnexo.Name = "plAnexo";
            this.plAnexo.Size = new System.Drawing.Size(100, 21);
            this.plAnexo.TabIndex = 4;
            // 
            // plSucursal
            // 
            this.plSucursal.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.plSucursal.Location = new System.Drawing.Point(65, 19);
            this.plSucursal.Name = "plSucursal";
            this.plSucursal.Size = new System.Drawing.Size(308, 21);
            this.plSucursal.TabIndex = 1;
            // 
            // plPoliza
            // 
            this.plPoliza.Location = new System.Drawing.Point(65, 73);
            this.plPoliza.MaskInput = "-nnnnnnn";
            this.plPoliza.Name = "plPoliza";
            this.plPoliza.Size = new System.Drawing.Size(100, 21);
            this.plPoliza.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Location = new System.Drawing.Point(11, 127);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Factura";
            // 
            // ultraLabel30
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance4;
            this.ultraLabel30.Location = new System.Drawing.Point(11, 46);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel30.TabIndex = 7;
            this.ultraLabel30.Text = "Ramo";
            // 
            // ultraLabel2
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(11, 100);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel2.TabIndex = 7;
            this.ultraLabel2.Text = "Anexo";
            // 
            // ultraLabel1
            // 
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(11, 71);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Póliza";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.NuevaFactura);
            this.ultraGroupBox3.Controls.Add(this.ubtnModificar);
            this.ultraGroupBox3.Controls.Add(this.NuevaPoliza);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox3.Controls.Add(this.NuevoAnexo);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 154);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(490, 105);
            this.ultraGroupBox3.TabIndex = 3;
            this.ultraGroupBox3.Text = "A Modificar";
            // 
            // NuevaFactura
            // 
            appearance7.TextHAlignAsString = "Right";
            this.NuevaFactura.Appearance = appearance7;
            this.NuevaFactura.Location = new System.Drawing.Point(65, 74);
            this.NuevaFactura.Name = "NuevaFactura";
            this.NuevaFactura.Size = new System.Drawing.Size(100, 21);
            this.NuevaFactura.TabIndex = 8;
            // 
            // ubtnModificar
            // 
            this.ubtnModificar.Location = new System.Drawing.Point(379, 20);
            this.ubtnModificar.Name = "ubtnModificar";
            this.ubtnModificar.Size = new System.Drawing.Size(95, 23);
            this.ubtnModificar.TabIndex = 5;
            this.ubtnModificar.Text = "Modificar Póliza";
            this.ubtnModificar.Click += new System.EventHandler(this.ubtnModificar_Click);
            // 
            // NuevaPoliza
            // 
            this.NuevaPoliza.Location = new System.Drawing.Point(65, 20);
            this.NuevaPoliza.MaskInput = "-nnnnnnn";
            this.NuevaPoliza.Name = "NuevaPoliza";
            this.NuevaPoliza.Size = new System.Drawing.Size(100, 21);
            this.NuevaPoliza.TabIndex = 4;
            // 
            // ultraLabel5
            // 
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance8;
            this.ultraLabel5.Location = new System.Drawing.Point(11, 20);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Póliza";
            // 
            // NuevoAnexo
            // 
            this.NuevoAnexo.Location = new System.Drawing.Point(65, 47);
            this.NuevoAnexo.MaskInput = "-nnnnnnn";
            this.NuevoAnexo.Name = "NuevoAnexo";
            this.NuevoAnexo.Size = new System.Drawing.Size(100, 21);
            this.NuevoAnexo.TabIndex = 4;
            // 
            // ultraLabel8
            // 
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance9;
            this.ultraLabel8.Location = new System.Drawing.Point(11, 47);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel8.TabIndex = 7;
            this.ultraLabel8.Text = "Anexo";
            // 
            // ultraLabel9
            // 
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance10;
            this.ultraLabel9.Location = new System.Drawing.Point(11, 72);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel9.TabIndex = 7;
            this.ultraLabel9.Text = "Factura";
            // 
            // ubtnSalir
            // 
            this.ubtnSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnSalir.Location = new System.Drawing.Point(383, 267);
            this.ubtnSalir.Name = "ubtnSalir";
            this.ubtnSalir.Size = new System.Drawing.Size(95, 23);
            this.ubtnSalir.TabIndex = 5;
            this.ubtnSalir.Text = "Salir";
            // 
            // CambioDeFacturaEnPoliza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ubtnSalir;
            this.ClientSize = new System.Drawing.Size(490, 298);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ubtnSalir);
            this.Controls.Add(this.ultraGroupBox2);
            this.Name = "CambioDeFacturaEnPoliza";
            this.Text = "CabioDeFacturaEnEmision";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NuevaFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevaPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevoAnexo)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraButton ubtnBuscar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor plRamo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor plAnexo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor plSucursal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor plPoliza;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraButton ubtnModificar;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor NuevoAnexo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor plFactura;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NuevaFactura;
        private Infragistics.Win.Misc.UltraButton ubtnSalir;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor NuevaPoliza;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    }
}
