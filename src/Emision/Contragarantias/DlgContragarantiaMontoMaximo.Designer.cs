using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MdlPolizasEmisionUI.Emision.Contragarantias
{
    public partial class DlgContragarantiaMontoMaximo : System.Windows.Forms.Form
    {
        private Decimal montoMaximo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMonto;
        private Infragistics.Win.Misc.UltraButton ubtnAceptar;
        private Infragistics.Win.Misc.UltraButton ubtnCancelar;
        private System.ComponentModel.IContainer components = null;

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uneMonto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ubtnAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancelar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance13;
            this.ultraLabel1.Location = new Point(59, 22);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(44, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Monto";
            // 
            // uneMonto
            // 
            this.uneMonto.Location = new Point(109, 22);
            this.uneMonto.MinValue = 0.01D;
            this.uneMonto.Name = "uneMonto";
            this.uneMonto.Nullable = true;
            this.uneMonto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMonto.Size = new Size(108, 21);
            this.uneMonto.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.uneMonto.TabIndex = 1;
            // 
            // ubtnAceptar
            // 
            this.ubtnAceptar.Location = new Point(47, 67);
            this.ubtnAceptar.Name = "ubtnAceptar";
            this.ubtnAceptar.Size = new Size(75, 23);
            this.ubtnAceptar.TabIndex = 2;
            this.ubtnAceptar.Text = "Aceptar";
            this.ubtnAceptar.Click += ubtnAceptar_Click;
            // 
            // ubtnCancelar
            // 
            this.ubtnCancelar.DialogResult = DialogResult.Cancel;
            this.ubtnCancelar.Location = new Point(142, 67);
            this.ubtnCancelar.Name = "ubtnCancelar";
            this.ubtnCancelar.Size = new Size(75, 23);
            this.ubtnCancelar.TabIndex = 3;
            this.ubtnCancelar.Text = "Cancelar";
            // 
            // DlgContragarantiaMontoMaximo
            // 
            this.AcceptButton = this.ubtnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.ubtnCancelar;
            this.ClientSize = new Size(265, 102);
            this.ControlBox = false;
            this.Controls.Add(this.ubtnCancelar);
            this.Controls.Add(this.ubtnAceptar);
            this.Controls.Add(this.uneMonto);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "DlgContragarantiaMontoMaximo";
            this.Text = "Monto de contragarantía asignado a la póliza";
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
