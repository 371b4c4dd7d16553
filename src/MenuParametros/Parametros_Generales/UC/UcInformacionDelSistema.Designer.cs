namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.UC
{
    partial class UcInformacionDelSistema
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uosHabilitarIngresoDeSecuencias = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uosHabilitarAutorizaciones = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uosImpresionEnCaliente = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.uneCodigoObjetoCasco = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uneDiasMantenimientoPolizasEmitidas = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneCodigoCoberturaResponsabilidadCivil = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uneCodigoObjetoEdificio = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosHabilitarAutorizaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosImpresionEnCaliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCodigoObjetoCasco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDiasMantenimientoPolizasEmitidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCodigoCoberturaResponsabilidadCivil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCodigoObjetoEdificio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosHabilitarIngresoDeSecuencias)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel30
            // 
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance9;
            this.ultraLabel30.Location = new System.Drawing.Point(13, 26);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(180, 21);
            this.ultraLabel30.TabIndex = 15;
            this.ultraLabel30.Text = "Código del Objeto Edificio:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.uosHabilitarIngresoDeSecuencias);
            this.groupBox1.Controls.Add(this.uosHabilitarAutorizaciones);
            this.groupBox1.Controls.Add(this.uosImpresionEnCaliente);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.uneCodigoObjetoCasco);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.uneDiasMantenimientoPolizasEmitidas);
            this.groupBox1.Controls.Add(this.uneCodigoCoberturaResponsabilidadCivil);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.uneCodigoObjetoEdificio);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.ultraLabel30);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox1.Size = new System.Drawing.Size(335, 223);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tasa de Impuestos";
            // 
            // uosHabilitarIngresoDeSecuencias
            // 
            this.uosHabilitarIngresoDeSecuencias.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "Si";
            valueListItem2.DataValue = "0";
            valueListItem2.DisplayText = "No";
            this.uosHabilitarIngresoDeSecuencias.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uosHabilitarIngresoDeSecuencias.Location = new System.Drawing.Point(199, 161);
            this.uosHabilitarIngresoDeSecuencias.Name = "uosHabilitarIngresoDeSecuencias";
            this.uosHabilitarIngresoDeSecuencias.Size = new System.Drawing.Size(80, 21);
            this.uosHabilitarIngresoDeSecuencias.TabIndex = 16;
            this.uosHabilitarIngresoDeSecuencias.ValueChanged += new System.EventHandler(this.uosHabilitarIngresoDeSecuencias_ValueChanged);
            // 
            // uosHabilitarAutorizaciones
            // 
            this.uosHabilitarAutorizaciones.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            valueListItem3.DataValue = "1";
            valueListItem3.DisplayText = "Si";
            valueListItem4.DataValue = "0";
            valueListItem4.DisplayText = "No";
            this.uosHabilitarAutorizaciones.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.uosHabilitarAutorizaciones.Location = new System.Drawing.Point(199, 134);
            this.uosHabilitarAutorizaciones.Name = "uosHabilitarAutorizaciones";
            this.uosHabilitarAutorizaciones.Size = new System.Drawing.Size(80, 21);
            this.uosHabilitarAutorizaciones.TabIndex = 16;
            this.uosHabilitarAutorizaciones.ValueChanged += new System.EventHandler(this.uosHabilitarAutorizaciones_ValueChanged);
            // 
            // uosImpresionEnCaliente
            // 
            this.uosImpresionEnCaliente.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            valueListItem5.DataValue = "1";
            valueListItem5.DisplayText = "Si";
            valueListItem6.DataValue = "0";
            valueListItem6.DisplayText = "No";
            this.uosImpresionEnCaliente.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.uosImpresionEnCaliente.Location = new System.Drawing.Point(199, 108);
            this.uosImpresionEnCaliente.Name = "uosImpresionEnCaliente";
            this.uosImpresionEnCaliente.Size = new System.Drawing.Size(80, 21);
            this.uosImpresionEnCaliente.TabIndex = 16;
            this.uosImpresionEnCaliente.ValueChanged += new System.EventHandler(this.uosImpresionEnCaliente_ValueChanged);
            // 
            // uneCodigoObjetoCasco
            // 
            this.uneCodigoObjetoCasco.Location = new System.Drawing.Point(199, 80);
            this.uneCodigoObjetoCasco.MaskInput = "nnnn";
            this.uneCodigoObjetoCasco.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.uneCodigoObjetoCasco.MinValue = 0;
            this.uneCodigoObjetoCasco.Name = "uneCodigoObjetoCasco";
            this.uneCodigoObjetoCasco.Nullable = true;
            this.uneCodigoObjetoCasco.PromptChar = ' ';
            this.uneCodigoObjetoCasco.Size = new System.Drawing.Size(80, 21);
            this.uneCodigoObjetoCasco.TabIndex = 3;
            this.uneCodigoObjetoCasco.ValueChanged += new System.EventHandler(this.uneCodigoObjetoCasco_ValueChanged);
            // 
            // ultraLabel4
            // 
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance16.TextHAlignAsString = "Left";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance16;
            this.ultraLabel4.Location = new System.Drawing.Point(13, 134);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(180, 21);
            this.ultraLabel4.TabIndex = 15;
            this.ultraLabel4.Text = "Habilitar Autorizaciones:";
            // 
            // uneCodigoCoberturaResponsabilidadCivil
            // 
            this.uneCodigoCoberturaResponsabilidadCivil.Location = new System.Drawing.Point(199, 53);
            this.uneCodigoCoberturaResponsabilidadCivil.MaskInput = "nnnn";
            this.uneCodigoCoberturaResponsabilidadCivil.MaxValue = 9999999;
            this.uneCodigoCoberturaResponsabilidadCivil.MinValue = 0;
            this.uneCodigoCoberturaResponsabilidadCivil.Name = "uneCodigoCoberturaResponsabilidadCivil";
            this.uneCodigoCoberturaResponsabilidadCivil.Nullable = true;
            this.uneCodigoCoberturaResponsabilidadCivil.PromptChar = ' ';
            this.uneCodigoCoberturaResponsabilidadCivil.Size = new System.Drawing.Size(80, 21);
            this.uneCodigoCoberturaResponsabilidadCivil.TabIndex = 2;
            this.uneCodigoCoberturaResponsabilidadCivil.ValueChanged += new System.EventHandler(this.uneSecuenciaSIB_ValueChanged);
            // 
            // ultraLabel3
            // 
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance17.TextHAlignAsString = "Left";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance17;
            this.ultraLabel3.Location = new System.Drawing.Point(13, 107);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(180, 21);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Text = "Impresión en Caliente:";
            // 
            // uneCodigoObjetoEdificio
            // 
            this.uneCodigoObjetoEdificio.Location = new System.Drawing.Point(199, 25);
            this.uneCodigoObjetoEdificio.MaskInput = "nnnn";
            this.uneCodigoObjetoEdificio.MaxValue = 9999999;
            this.uneCodigoObjetoEdificio.MinValue = 0;
            this.uneCodigoObjetoEdificio.Name = "uneCodigoObjetoEdificio";
            this.uneCodigoObjetoEdificio.Nullable = true;
            this.uneCodigoObjetoEdificio.PromptChar = ' ';
            this.uneCodigoObjetoEdificio.Size = new System.Drawing.Size(80, 21);
            this.uneCodigoObjetoEdificio.TabIndex = 1;
            this.uneCodigoObjetoEdificio.ValueChanged += new System.EventHandler(this.uneDecimales_ValueChanged);
            // 
            // ultraLabel2
            // 
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance18.TextHAlignAsString = "Left";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance18;
            this.ultraLabel2.Location = new System.Drawing.Point(13, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(180, 21);
            this.ultraLabel2.TabIndex = 15;
            this.ultraLabel2.Text = "Código del Objeto Casco:";
            // 
            // ultraLabel1
            // 
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance19.TextHAlignAsString = "Left";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance19;
            this.ultraLabel1.Location = new System.Drawing.Point(13, 53);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(180, 21);
            this.ultraLabel1.TabIndex = 15;
            this.ultraLabel1.Text = "Código de la Cobertura Responsabilidad Civil:";
            // 
            // ultraLabel5
            // 
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance20.TextHAlignAsString = "Left";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance20;
            this.ultraLabel5.Location = new System.Drawing.Point(13, 188);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(180, 21);
            this.ultraLabel5.TabIndex = 15;
            this.ultraLabel5.Text = "Número Máximo de Días para la Modificación de Pólizas Emitidas";
            // 
            // uneDiasMantenimientoPolizasEmitidas
            // 
            this.uneDiasMantenimientoPolizasEmitidas.Location = new System.Drawing.Point(199, 188);
            this.uneDiasMantenimientoPolizasEmitidas.MaskInput = "nnnn";
            this.uneDiasMantenimientoPolizasEmitidas.MaxValue = 9999999;
            this.uneDiasMantenimientoPolizasEmitidas.MinValue = 1;
            this.uneDiasMantenimientoPolizasEmitidas.Name = "uneDiasMantenimientoPolizasEmitidas";
            this.uneDiasMantenimientoPolizasEmitidas.Nullable = true;
            this.uneDiasMantenimientoPolizasEmitidas.PromptChar = ' ';
            this.uneDiasMantenimientoPolizasEmitidas.Size = new System.Drawing.Size(80, 21);
            this.uneDiasMantenimientoPolizasEmitidas.TabIndex = 2;
            this.uneDiasMantenimientoPolizasEmitidas.ValueChanged += new System.EventHandler(this.uneDiasMantenimientoPolizasEmitidas_ValueChanged);
            // 
            // ultraLabel6
            // 
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance21.TextHAlignAsString = "Left";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance21;
            this.ultraLabel6.Location = new System.Drawing.Point(13, 161);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(180, 21);
            this.ultraLabel6.TabIndex = 15;
            this.ultraLabel6.Text = "Habilitar Ingreso de Secuencias:";
            // 
            // UcInformacionDelSistema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UcInformacionDelSistema";
            this.Size = new System.Drawing.Size(335, 223);
            this.Load += new System.EventHandler(this.UcDirectoriosDelSistema_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosHabilitarAutorizaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosImpresionEnCaliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCodigoObjetoCasco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDiasMantenimientoPolizasEmitidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCodigoCoberturaResponsabilidadCivil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCodigoObjetoEdificio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosHabilitarIngresoDeSecuencias)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCodigoObjetoCasco;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCodigoCoberturaResponsabilidadCivil;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCodigoObjetoEdificio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosHabilitarAutorizaciones;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosImpresionEnCaliente;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDiasMantenimientoPolizasEmitidas;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosHabilitarIngresoDeSecuencias;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    }
}
