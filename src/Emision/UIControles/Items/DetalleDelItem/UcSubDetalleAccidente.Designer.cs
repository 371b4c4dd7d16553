namespace MdlPolizasEmisionUI.Emision.UIControles.Items.DetalleDelItem
{
    partial class UcSubDetalleAccidente
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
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

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcSubDetalleAccidente));
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.udtfechanacimiento = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabelMensajedesglose = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceprofesion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteCedula = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteNombres = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteApellido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucetipotrabajo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uneLimitecatastrofico = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtfechanacimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceprofesion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCedula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteNombres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteApellido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucetipotrabajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneLimitecatastrofico)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.udtfechanacimiento);
            this.ultraGroupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox7.Location = new System.Drawing.Point(2, 38);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(124, 36);
            this.ultraGroupBox7.TabIndex = 9;
            this.ultraGroupBox7.Text = "Fec. Nacimiento";
            // 
            // udtfechanacimiento
            // 
            this.udtfechanacimiento.Dock = System.Windows.Forms.DockStyle.Top;
            this.udtfechanacimiento.Location = new System.Drawing.Point(3, 16);
            this.udtfechanacimiento.Name = "udtfechanacimiento";
            this.udtfechanacimiento.Size = new System.Drawing.Size(118, 21);
            this.udtfechanacimiento.TabIndex = 5;
            this.udtfechanacimiento.ValueChanged += new System.EventHandler(this.udtfechanacimiento_ValueChanged);
            // 
            // ultraLabelMensajedesglose
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.DodgerBlue;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabelMensajedesglose.Appearance = appearance1;
            this.ultraLabelMensajedesglose.Location = new System.Drawing.Point(132, 117);
            this.ultraLabelMensajedesglose.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabelMensajedesglose.Name = "ultraLabelMensajedesglose";
            this.ultraLabelMensajedesglose.Size = new System.Drawing.Size(118, 34);
            this.ultraLabelMensajedesglose.TabIndex = 90;
            this.ultraLabelMensajedesglose.Text = "Se agregó o modificó listado";
            this.ultraLabelMensajedesglose.Visible = false;
            // 
            // ultraGroupBox8
            // 
            this.ultraGroupBox8.Controls.Add(this.uceprofesion);
            this.ultraGroupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox8.Location = new System.Drawing.Point(3, 76);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(123, 36);
            this.ultraGroupBox8.TabIndex = 11;
            this.ultraGroupBox8.Text = "Profesión";
            // 
            // uceprofesion
            // 
            this.uceprofesion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.uceprofesion.Dock = System.Windows.Forms.DockStyle.Top;
            this.uceprofesion.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceprofesion.Location = new System.Drawing.Point(3, 16);
            this.uceprofesion.Name = "uceprofesion";
            this.uceprofesion.Size = new System.Drawing.Size(117, 21);
            this.uceprofesion.TabIndex = 7;
            this.uceprofesion.ValueChanged += new System.EventHandler(this.uceprofesion_ValueChanged);
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.Controls.Add(this.uteCedula);
            this.ultraGroupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox6.Location = new System.Drawing.Point(126, 38);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(121, 36);
            this.ultraGroupBox6.TabIndex = 10;
            this.ultraGroupBox6.Text = "# Cedula";
            // 
            // uteCedula
            // 
            this.uteCedula.Dock = System.Windows.Forms.DockStyle.Top;
            this.uteCedula.Location = new System.Drawing.Point(3, 16);
            this.uteCedula.MaxLength = 13;
            this.uteCedula.Name = "uteCedula";
            this.uteCedula.Size = new System.Drawing.Size(115, 21);
            this.uteCedula.TabIndex = 6;
            this.uteCedula.ValueChanged += new System.EventHandler(this.uteCedula_ValueChanged);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.uteNombres);
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox5.Location = new System.Drawing.Point(126, -1);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(124, 36);
            this.ultraGroupBox5.TabIndex = 8;
            this.ultraGroupBox5.Text = "Nombres";
            // 
            // uteNombres
            // 
            this.uteNombres.Dock = System.Windows.Forms.DockStyle.Top;
            this.uteNombres.Location = new System.Drawing.Point(3, 16);
            this.uteNombres.MaxLength = 100;
            this.uteNombres.Name = "uteNombres";
            this.uteNombres.Size = new System.Drawing.Size(118, 21);
            this.uteNombres.TabIndex = 4;
            this.uteNombres.ValueChanged += new System.EventHandler(this.uteNombres_ValueChanged);
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.uteApellido);
            this.ultraGroupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox4.Location = new System.Drawing.Point(3, -1);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(123, 36);
            this.ultraGroupBox4.TabIndex = 7;
            this.ultraGroupBox4.Text = "Apellidos";
            // 
            // uteApellido
            // 
            this.uteApellido.Dock = System.Windows.Forms.DockStyle.Top;
            this.uteApellido.Location = new System.Drawing.Point(3, 16);
            this.uteApellido.MaxLength = 100;
            this.uteApellido.Name = "uteApellido";
            this.uteApellido.Size = new System.Drawing.Size(117, 21);
            this.uteApellido.TabIndex = 3;
            this.uteApellido.ValueChanged += new System.EventHandler(this.uteApellido_ValueChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "project.png");
            this.imageList1.Images.SetKeyName(1, "saveHS.png");
            this.imageList1.Images.SetKeyName(2, "edit.png");
            this.imageList1.Images.SetKeyName(3, "DeleteHS.png");
            this.imageList1.Images.SetKeyName(4, "Edit_UndoHS.png");
            this.imageList1.Images.SetKeyName(5, "FindHS.png");
            this.imageList1.Images.SetKeyName(6, "file print2.png");
            this.imageList1.Images.SetKeyName(7, "help.gif");
            this.imageList1.Images.SetKeyName(8, "gohome.png");
            this.imageList1.Images.SetKeyName(9, "file open2.png");
            this.imageList1.Images.SetKeyName(10, "arrow-left-ini.PNG");
            this.imageList1.Images.SetKeyName(11, "arrow-left.PNG");
            this.imageList1.Images.SetKeyName(12, "arrow-right.PNG");
            this.imageList1.Images.SetKeyName(13, "arrow-right-end.PNG");
            this.imageList1.Images.SetKeyName(14, "window add.png");
            this.imageList1.Images.SetKeyName(15, "window.png");
            this.imageList1.Images.SetKeyName(16, "file zoom.png");
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ucetipotrabajo);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(127, 76);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(123, 37);
            this.ultraGroupBox1.TabIndex = 11;
            this.ultraGroupBox1.Text = "Tipo de trabajo";
            // 
            // ucetipotrabajo
            // 
            this.ucetipotrabajo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.ucetipotrabajo.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucetipotrabajo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ucetipotrabajo.Location = new System.Drawing.Point(3, 16);
            this.ucetipotrabajo.Name = "ucetipotrabajo";
            this.ucetipotrabajo.Size = new System.Drawing.Size(117, 21);
            this.ucetipotrabajo.TabIndex = 7;
            this.ucetipotrabajo.ValueChanged += new System.EventHandler(this.ucetipotrabajo_ValueChanged);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.uneLimitecatastrofico);
            this.ultraGroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox2.Location = new System.Drawing.Point(4, 114);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(124, 36);
            this.ultraGroupBox2.TabIndex = 8;
            this.ultraGroupBox2.Text = "Límite catostrofico";
            // 
            // uneLimitecatastrofico
            // 
            this.uneLimitecatastrofico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uneLimitecatastrofico.FormatString = "";
            this.uneLimitecatastrofico.Location = new System.Drawing.Point(3, 16);
            this.uneLimitecatastrofico.Margin = new System.Windows.Forms.Padding(1);
            this.uneLimitecatastrofico.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneLimitecatastrofico.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
            this.uneLimitecatastrofico.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.uneLimitecatastrofico.MinValue = 0;
            this.uneLimitecatastrofico.Name = "uneLimitecatastrofico";
            this.uneLimitecatastrofico.Nullable = true;
            this.uneLimitecatastrofico.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneLimitecatastrofico.PromptChar = ' ';
            this.uneLimitecatastrofico.Size = new System.Drawing.Size(118, 21);
            this.uneLimitecatastrofico.TabIndex = 4;
            this.uneLimitecatastrofico.ValueChanged += new System.EventHandler(this.uneLimitecatastrofico_ValueChanged);
            // 
            // UcSubDetalleAccidente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox7);
            this.Controls.Add(this.ultraLabelMensajedesglose);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox8);
            this.Controls.Add(this.ultraGroupBox6);
            this.Name = "UcSubDetalleAccidente";
            this.Size = new System.Drawing.Size(256, 154);
            this.Load += new System.EventHandler(this.UcSubDetalleAviacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtfechanacimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            this.ultraGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceprofesion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCedula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteNombres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteApellido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucetipotrabajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneLimitecatastrofico)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.Misc.UltraLabel ulEtiquetaDetalle;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtfechanacimiento;
        public Infragistics.Win.Misc.UltraLabel ultraLabelMensajedesglose;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceprofesion;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCedula;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteNombres;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteApellido;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucetipotrabajo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneLimitecatastrofico;
    }
}
