/*
 * Shows read-only rich text inside a titled group box. On load it copies suma_asegurada from the
 * first row of the Poliza table into SumaAsegurada. Callers must set Poliza before the control
 * loads. The load step stops early, leaving SumaAsegurada untouched, when there is no Poliza or no
 * PolizaCoberturas table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MdlPolizasProcesos;
using Infragistics.Win.Misc;

namespace MdlPolizasEmisionUI.Emision.UIControles.Textos_Predefinidos
{
    public class ucTextosPredefinidos : UserControl
    {
        public DataTable DtItems;
        public Poliza Poliza;
        public int Secuencia;
        public double SumaAsegurada;
        public string TipoTexto;
        public UltraGroupBox ultraGroupBox1;
        public RichTextBox rTextBox;
        private IContainer components = null;

        public ucTextosPredefinidos()
        {
            this.InitializeComponent();
        }

        private void ucTextosPredefinidos_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            this.rTextBox.Font = new Font("Montserrat Light", 10, FontStyle.Regular);
            if (this.Poliza == null)
                return;
            if (this.Poliza.DatosDePoliza.Tables["PolizaCoberturas"] == null)
                return;

            // Requires a Poliza table with at least one row. If the value does not parse, TryParse
            // sets SumaAsegurada to 0, replacing any value a caller assigned.
            double.TryParse(Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["suma_asegurada"].ToString(), out SumaAsegurada);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.rTextBox = new RichTextBox();
            this.ultraGroupBox1 = new UltraGroupBox();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rTextBox
            // 
            this.rTextBox.Dock = DockStyle.Fill;
            this.rTextBox.Location = new Point(3, 16);
            this.rTextBox.Name = "rTextBox";
            this.rTextBox.ReadOnly = true;
            this.rTextBox.Size = new Size(557, 419);
            this.rTextBox.TabIndex = 2;
            this.rTextBox.Text = "";
            // 
            // ultraGroupBox1
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance1;
            appearance2.BorderColor = Color.Black;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.ultraGroupBox1.Controls.Add(this.rTextBox);
            this.ultraGroupBox1.Dock = DockStyle.Fill;
            this.ultraGroupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(563, 438);
            this.ultraGroupBox1.TabIndex = 31;
            this.ultraGroupBox1.Text = "Texto a Imprimir";
            // 
            // ucTextosPredefinidos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ucTextosPredefinidos";
            this.Size = new Size(563, 438);
            this.Load += new EventHandler(this.ucTextosPredefinidos_Load);
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
