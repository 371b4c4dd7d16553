namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    partial class FrmTipoDocumento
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbTipoDoc = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ubtnAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancelar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoDoc)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel19
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel19.Appearance = appearance1;
            this.ultraLabel19.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel19.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(99, 19);
            this.ultraLabel19.TabIndex = 34;
            this.ultraLabel19.Text = "Tipo de Endoso : ";
            // 
            // cmbTipoDoc
            // 
            this.cmbTipoDoc.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cmbTipoDoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbTipoDoc.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = new decimal(new int[] { 2, 0, 0, 0 });
            valueListItem1.DisplayText = "Adición";
            valueListItem2.DataValue = new decimal(new int[] { 3, 0, 0, 0 });
            valueListItem2.DisplayText = "Disminución";
            this.cmbTipoDoc.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2 });
            this.cmbTipoDoc.Location = new System.Drawing.Point(117, 11);
            this.cmbTipoDoc.Name = "cmbTipoDoc";
            this.cmbTipoDoc.Size = new System.Drawing.Size(366, 21);
            this.cmbTipoDoc.TabIndex = 39;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ubtnAceptar);
            this.panel2.Controls.Add(this.ubtnCancelar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(495, 33);
            this.panel2.TabIndex = 42;
            // 
            // ubtnAceptar
            // 
            this.ubtnAceptar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.Image = global::MdlPolizasEmisionUI.Properties.Resources.check;
            this.ubtnAceptar.Appearance = appearance2;
            this.ubtnAceptar.Location = new System.Drawing.Point(152, 4);
            this.ubtnAceptar.Name = "ubtnAceptar";
            this.ubtnAceptar.Size = new System.Drawing.Size(83, 26);
            this.ubtnAceptar.TabIndex = 4;
            this.ubtnAceptar.Text = "Aceptar";
            this.ubtnAceptar.Click += new System.EventHandler(this.ubtnAceptar_Click);
            // 
            // ubtnCancelar
            // 
            this.ubtnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_remove;
            this.ubtnCancelar.Appearance = appearance3;
            this.ubtnCancelar.Location = new System.Drawing.Point(241, 4);
            this.ubtnCancelar.Name = "ubtnCancelar";
            this.ubtnCancelar.Size = new System.Drawing.Size(85, 26);
            this.ubtnCancelar.TabIndex = 5;
            this.ubtnCancelar.Text = "Cancelar";
            this.ubtnCancelar.Click += new System.EventHandler(this.ubtnCancelar_Click);
            // 
            // FrmTipoDocumento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(495, 76);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.cmbTipoDoc);
            this.Controls.Add(this.ultraLabel19);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTipoDocumento";
            this.Text = ":. Seleccione el tipo de endoso .:";
            this.Load += new System.EventHandler(this.FrmTipoDocumento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoDoc)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoDoc;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraButton ubtnAceptar;
        private Infragistics.Win.Misc.UltraButton ubtnCancelar;
    }
}
