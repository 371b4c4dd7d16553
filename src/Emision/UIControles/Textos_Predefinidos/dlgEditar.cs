/*
 * Lets the user edit a text next to a read-only caption and field, then returns the result through
 * TextoModificado. The two-argument constructor fills the caption and the field. GUARDAR stores
 * the field value and the edited text joined by a comma and a space, CANCELAR stores an empty
 * string, and both buttons close the form.
 */
using Common_UI.RTF;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.Emision.UIControles.Textos_Predefinidos
{
    public class dlgEditar : Form
    {
        /// <summary>
        /// Stays null if the form is closed without using either button, so callers can tell that
        /// case apart from a cancel, which sets it to an empty string.
        /// </summary>
        public string TextoModificado;

        public  RichTextBoxPrintCtrl rtbTexto;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtCampo;
        private Infragistics.Win.Misc.UltraLabel lblTipo;
        private Panel panel1;
        private Panel panel2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private IContainer components = null;

        public dlgEditar()
        {
            this.InitializeComponent();
        }

        public dlgEditar(string tipo, string campo)
        {
            this.InitializeComponent();
            this.lblTipo.Text = tipo;
            this.txtCampo.Text = campo;
        }


        private void btnGuardar_Click(object sender, EventArgs e)
        {
            this.TextoModificado = this.txtCampo.Text + ", " + this.rtbTexto.Text;
            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.TextoModificado = string.Empty;
            this.Close();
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
            this.rtbTexto = new RichTextBoxPrintCtrl();
            this.txtCampo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblTipo = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this.txtCampo)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtbTexto
            // 
            this.rtbTexto.Dock = DockStyle.Fill;
            this.rtbTexto.Font = new Font("Courier New", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rtbTexto.HideSelection = false;
            this.rtbTexto.Location = new Point(0, 65);
            this.rtbTexto.Name = "rtbTexto";
            this.rtbTexto.SelectionAlignment = Common_UI.RTF.HorizontalAlignment.Justify;
            this.rtbTexto.Size = new Size(639, 167);
            this.rtbTexto.TabIndex = 5;
            this.rtbTexto.Text = "";
            // 
            // txtCampo
            // 
            this.txtCampo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCampo.Location = new Point(115, 12);
            this.txtCampo.Multiline = true;
            this.txtCampo.Name = "txtCampo";
            this.txtCampo.ReadOnly = true;
            this.txtCampo.Size = new Size(509, 43);
            this.txtCampo.TabIndex = 30;
            this.txtCampo.TabStop = false;
            // 
            // lblTipo
            // 
            appearance1.ForeColor = SystemColors.ControlText;
            this.lblTipo.Appearance = appearance1;
            this.lblTipo.Location = new Point(14, 12);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.RightToLeft = RightToLeft.No;
            this.lblTipo.Size = new Size(95, 16);
            this.lblTipo.TabIndex = 29;
            this.lblTipo.Text = "Broker";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtCampo);
            this.panel1.Controls.Add(this.lblTipo);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(639, 65);
            this.panel1.TabIndex = 31;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.simpleButton1);
            this.panel2.Controls.Add(this.btnGuardar);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 232);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(639, 34);
            this.panel2.TabIndex = 32;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = MdlPolizasEmisionUI.Properties.Resources.cancel;
            this.simpleButton1.Location = new Point(287, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(84, 23);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "CANCELAR";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.ImageOptions.Image = MdlPolizasEmisionUI.Properties.Resources.saveHS;
            this.btnGuardar.Location = new Point(197, 5);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(84, 23);
            this.btnGuardar.TabIndex = 0;
            this.btnGuardar.Text = "GUARDAR";
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            // 
            // dlgEditar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveBorder;
            this.ClientSize = new Size(639, 266);
            this.Controls.Add(this.rtbTexto);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgEditar";
            this.Text = "Modificación de ";
            ((ISupportInitialize)(this.txtCampo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
