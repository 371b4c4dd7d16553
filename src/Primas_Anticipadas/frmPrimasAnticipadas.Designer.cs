namespace MdlPolizasEmisionUI.Primas_Anticipadas
{
    partial class frmPrimasAnticipadas
    {
        private global::System.ComponentModel.IContainer components = null;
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
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrimasAnticipadas));
            this.ugb_fechas = new Infragistics.Win.Misc.UltraGroupBox();
            this.udte_hasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox11 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uos_accion = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ubtn_salir = new Infragistics.Win.Misc.UltraButton();
            this.ubtn_imprimir = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ugb_fechas)).BeginInit();
            this.ugb_fechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udte_hasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).BeginInit();
            this.ultraGroupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uos_accion)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ugb_fechas
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor = System.Drawing.Color.Black;
            this.ugb_fechas.Appearance = appearance11;
            appearance9.BorderColor = System.Drawing.Color.Black;
            this.ugb_fechas.ContentAreaAppearance = appearance9;
            this.ugb_fechas.Controls.Add(this.udte_hasta);
            this.ugb_fechas.Controls.Add(this.ultraLabel8);
            this.ugb_fechas.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugb_fechas.Font = new System.Drawing.Font("Tahoma", 8.25F);
            appearance25.ForeColor = System.Drawing.Color.Black;
            this.ugb_fechas.HeaderAppearance = appearance25;
            this.ugb_fechas.Location = new System.Drawing.Point(0, 0);
            this.ugb_fechas.Name = "ugb_fechas";
            this.ugb_fechas.Size = new System.Drawing.Size(410, 46);
            this.ugb_fechas.TabIndex = 126;
            this.ugb_fechas.Text = "Rangos de Fecha";
            // 
            // udte_hasta
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColorDisabled = System.Drawing.Color.White;
            appearance20.BorderColor = System.Drawing.Color.Black;
            appearance20.ForeColorDisabled = System.Drawing.Color.Black;
            this.udte_hasta.Appearance = appearance20;
            this.udte_hasta.BackColor = System.Drawing.Color.White;
            this.udte_hasta.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAllowingEdit;
            this.udte_hasta.Location = new System.Drawing.Point(152, 19);
            this.udte_hasta.MaximumSize = new System.Drawing.Size(147, 19);
            this.udte_hasta.MinDate = new System.DateTime(1890, 1, 1, 0, 0, 0, 0);
            this.udte_hasta.Name = "udte_hasta";
            this.udte_hasta.Size = new System.Drawing.Size(103, 22);
            this.udte_hasta.TabIndex = 118;
            // 
            // ultraLabel8
            // 
            appearance22.FontData.Name = "Tahoma";
            appearance22.FontData.SizeInPoints = 8F;
            appearance22.ForeColor = System.Drawing.Color.Black;
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance22;
            this.ultraLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel8.Location = new System.Drawing.Point(105, 20);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(39, 19);
            this.ultraLabel8.TabIndex = 92;
            this.ultraLabel8.Text = "Hasta";
            // 
            // ultraGroupBox11
            // 
            appearance24.FontData.BoldAsString = "False";
            appearance24.ForeColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox11.Appearance = appearance24;
            appearance23.BorderColor = System.Drawing.Color.Black;
            appearance23.ForeColor = System.Drawing.Color.Black;
            this.ultraGroupBox11.ContentAreaAppearance = appearance23;
            this.ultraGroupBox11.Controls.Add(this.uos_accion);
            this.ultraGroupBox11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraGroupBox11.ForeColor = System.Drawing.Color.Black;
            appearance21.ForeColor = System.Drawing.Color.Black;
            this.ultraGroupBox11.HeaderAppearance = appearance21;
            this.ultraGroupBox11.Location = new System.Drawing.Point(0, 46);
            this.ultraGroupBox11.Name = "ultraGroupBox11";
            this.ultraGroupBox11.Size = new System.Drawing.Size(410, 52);
            this.ultraGroupBox11.TabIndex = 127;
            this.ultraGroupBox11.Text = "Acción";
            // 
            // uos_accion
            // 
            this.uos_accion.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uos_accion.CheckedIndex = 0;
            valueListItem8.DataValue = "GI";
            valueListItem8.DisplayText = "Generar Informe";
            valueListItem9.DataValue = "GIA";
            valueListItem9.DisplayText = "Generar Informe y Asientos";
            this.uos_accion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem8,
            valueListItem9});
            this.uos_accion.ItemSpacingHorizontal = 100;
            this.uos_accion.Location = new System.Drawing.Point(21, 20);
            this.uos_accion.Name = "uos_accion";
            this.uos_accion.Size = new System.Drawing.Size(362, 18);
            this.uos_accion.TabIndex = 126;
            this.uos_accion.Text = "Generar Informe";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ubtn_salir);
            this.panel3.Controls.Add(this.ubtn_imprimir);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 270);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(410, 33);
            this.panel3.TabIndex = 130;
            // 
            // ubtn_salir
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BackColor2 = System.Drawing.Color.Transparent;
            appearance26.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance26.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance26.BorderColor = System.Drawing.Color.Black;
            appearance26.BorderColor2 = System.Drawing.Color.Black;
            appearance26.ForeColor = System.Drawing.Color.Black;
            appearance26.ForeColorDisabled = System.Drawing.Color.Black;
            this.ubtn_salir.Appearance = appearance26;
            this.ubtn_salir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.ubtn_salir.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ubtn_salir.Location = new System.Drawing.Point(208, 3);
            this.ubtn_salir.Margin = new System.Windows.Forms.Padding(0);
            this.ubtn_salir.Name = "ubtn_salir";
            this.ubtn_salir.Size = new System.Drawing.Size(105, 26);
            this.ubtn_salir.TabIndex = 125;
            this.ubtn_salir.Text = "Salir";
            this.ubtn_salir.Click += new System.EventHandler(this.ubtn_salir_Click);
            // 
            // ubtn_imprimir
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            appearance19.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance19.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance19.BorderColor = System.Drawing.Color.Black;
            appearance19.BorderColor2 = System.Drawing.Color.Black;
            appearance19.ForeColor = System.Drawing.Color.Black;
            appearance19.ForeColorDisabled = System.Drawing.Color.Black;
            appearance19.Image = ((object)(resources.GetObject("appearance10.Image")));
            this.ubtn_imprimir.Appearance = appearance19;
            this.ubtn_imprimir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.ubtn_imprimir.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ubtn_imprimir.Location = new System.Drawing.Point(95, 3);
            this.ubtn_imprimir.Margin = new System.Windows.Forms.Padding(0);
            this.ubtn_imprimir.Name = "ubtn_imprimir";
            this.ubtn_imprimir.Size = new System.Drawing.Size(105, 26);
            this.ubtn_imprimir.TabIndex = 124;
            this.ubtn_imprimir.Text = "Procesar";
            this.ubtn_imprimir.Click += new System.EventHandler(this.ubtn_imprimir_Click);
            // 
            // frmPrimasAnticipadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 303);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.ultraGroupBox11);
            this.Controls.Add(this.ugb_fechas);
            this.Name = "frmPrimasAnticipadas";
            this.Text = "frmPrimasAnticipadas";
            ((System.ComponentModel.ISupportInitialize)(this.ugb_fechas)).EndInit();
            this.ugb_fechas.ResumeLayout(false);
            this.ugb_fechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udte_hasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).EndInit();
            this.ultraGroupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uos_accion)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraGroupBox ugb_fechas;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udte_hasta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox11;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_accion;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton ubtn_salir;
        private Infragistics.Win.Misc.UltraButton ubtn_imprimir;
    }
}
