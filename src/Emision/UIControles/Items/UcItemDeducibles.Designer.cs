using ModeloDeDatos;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    partial class UcItemDeducibles
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcItemDeducibles));
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugDeducibles = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uceItems = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ubtnModificar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemover = new Infragistics.Win.Misc.UltraButton();
            this.ucValorMinimoReferencia = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucValorAseguradoReferencia = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uneNoMenorDe = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneMinimo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.uneNormal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugDeducibles)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucValorMinimoReferencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucValorAseguradoReferencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNoMenorDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMinimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNormal)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox3
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBox3.Appearance = appearance1;
            appearance15.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance15;
            this.ultraGroupBox3.Controls.Add(this.ugDeducibles);
            this.ultraGroupBox3.Controls.Add(this.panel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(455, 262);
            this.ultraGroupBox3.TabIndex = 68;
            this.ultraGroupBox3.Text = "Información de los Deducibles del Item";
            // 
            // ugDeducibles
            // 
            this.ugDeducibles.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugDeducibles.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugDeducibles.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugDeducibles.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugDeducibles.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugDeducibles.DisplayLayout.Override.RowAlternateAppearance = appearance61;
            this.ugDeducibles.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugDeducibles.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugDeducibles.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugDeducibles.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugDeducibles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugDeducibles.Location = new System.Drawing.Point(3, 166);
            this.ugDeducibles.Name = "ugDeducibles";
            this.ugDeducibles.Size = new System.Drawing.Size(449, 93);
            this.ugDeducibles.TabIndex = 10;
            this.ugDeducibles.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugDeducibles_InitializeLayout);
            this.ugDeducibles.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugDeducibles_InitializeRow);
            this.ugDeducibles.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugDeducibles_AfterSelectChange);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(449, 150);
            this.panel1.TabIndex = 66;
            // 
            // ultraGroupBox1
            // 
            appearance17.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance18;
            this.ultraGroupBox1.Controls.Add(this.uteDescripcion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.uceItems);
            this.ultraGroupBox1.Controls.Add(this.ubtnModificar);
            this.ultraGroupBox1.Controls.Add(this.ubtnAgregar);
            this.ultraGroupBox1.Controls.Add(this.ubtnRemover);
            this.ultraGroupBox1.Controls.Add(this.ucValorMinimoReferencia);
            this.ultraGroupBox1.Controls.Add(this.ucValorAseguradoReferencia);
            this.ultraGroupBox1.Controls.Add(this.uneNoMenorDe);
            this.ultraGroupBox1.Controls.Add(this.uneMinimo);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel31);
            this.ultraGroupBox1.Controls.Add(this.uneNormal);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel30);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel29);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(430, 144);
            this.ultraGroupBox1.TabIndex = 82;
            this.ultraGroupBox1.Text = "Información";
            // 
            // uteDescripcion
            // 
            this.uteDescripcion.Location = new System.Drawing.Point(92, 43);
            this.uteDescripcion.Margin = new System.Windows.Forms.Padding(1);
            this.uteDescripcion.MaxLength = 70;
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.Size = new System.Drawing.Size(271, 21);
            this.uteDescripcion.TabIndex = 91;
            // 
            // ultraLabel2
            // 
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance12;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 42);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel2.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel2.TabIndex = 92;
            this.ultraLabel2.Text = "Descripción";
            // 
            // uceItems
            // 
            this.uceItems.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceItems.Location = new System.Drawing.Point(92, 20);
            this.uceItems.Margin = new System.Windows.Forms.Padding(1);
            this.uceItems.Name = "uceItems";
            this.uceItems.Size = new System.Drawing.Size(271, 21);
            this.uceItems.TabIndex = 1;
            this.uceItems.ValueChanged += new System.EventHandler(this.uceItems_ValueChanged);
            // 
            // ubtnModificar
            // 
            appearance97.BackColor = System.Drawing.Color.Transparent;
            appearance97.BackColor2 = System.Drawing.Color.Transparent;
            appearance97.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance97.Image = ((object)(resources.GetObject("appearance97.Image")));
            this.ubtnModificar.Appearance = appearance97;
            this.ubtnModificar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnModificar.Enabled = false;
            this.ubtnModificar.Location = new System.Drawing.Point(375, 19);
            this.ubtnModificar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnModificar.Name = "ubtnModificar";
            this.ubtnModificar.Size = new System.Drawing.Size(24, 21);
            this.ubtnModificar.TabIndex = 7;
            this.ubtnModificar.Visible = false;
            this.ubtnModificar.Click += new System.EventHandler(this.ubtnModificar_Click);
            // 
            // ubtnAgregar
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            this.ubtnAgregar.Appearance = appearance8;
            this.ubtnAgregar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnAgregar.Enabled = false;
            this.ubtnAgregar.Location = new System.Drawing.Point(375, 18);
            this.ubtnAgregar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnAgregar.Name = "ubtnAgregar";
            this.ubtnAgregar.Size = new System.Drawing.Size(24, 22);
            this.ubtnAgregar.TabIndex = 8;
            this.ubtnAgregar.Click += new System.EventHandler(this.ubtnAgregar_Click);
            // 
            // ubtnRemover
            // 
            appearance98.BackColor = System.Drawing.Color.Transparent;
            appearance98.BackColor2 = System.Drawing.Color.Transparent;
            appearance98.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance98.Image = ((object)(resources.GetObject("appearance98.Image")));
            this.ubtnRemover.Appearance = appearance98;
            this.ubtnRemover.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnRemover.Enabled = false;
            this.ubtnRemover.Location = new System.Drawing.Point(399, 18);
            this.ubtnRemover.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnRemover.Name = "ubtnRemover";
            this.ubtnRemover.Size = new System.Drawing.Size(24, 22);
            this.ubtnRemover.TabIndex = 9;
            this.ubtnRemover.Click += new System.EventHandler(this.ubtnRemover_Click);
            // 
            // ucValorMinimoReferencia
            // 
            this.ucValorMinimoReferencia.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "C";
            valueListItem1.DisplayText = "Constante";
            valueListItem2.DataValue = "V";
            valueListItem2.DisplayText = "Valor Asegurado";
            valueListItem3.DataValue = "S";
            valueListItem3.DisplayText = "Siniestro";
            this.ucValorMinimoReferencia.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ucValorMinimoReferencia.Location = new System.Drawing.Point(219, 90);
            this.ucValorMinimoReferencia.Margin = new System.Windows.Forms.Padding(1);
            this.ucValorMinimoReferencia.Name = "ucValorMinimoReferencia";
            this.ucValorMinimoReferencia.Size = new System.Drawing.Size(144, 21);
            this.ucValorMinimoReferencia.TabIndex = 5;
            this.ucValorMinimoReferencia.ValueChanged += new System.EventHandler(this.ucDeducibleValorMinimoReferencia_ValueChanged);
            // 
            // ucValorAseguradoReferencia
            // 
            this.ucValorAseguradoReferencia.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem4.DataValue = "C";
            valueListItem4.DisplayText = "Constante";
            valueListItem5.DataValue = "V";
            valueListItem5.DisplayText = "Valor Asegurado";
            valueListItem6.DataValue = "S";
            valueListItem6.DisplayText = "Siniestro";
            this.ucValorAseguradoReferencia.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.ucValorAseguradoReferencia.Location = new System.Drawing.Point(219, 66);
            this.ucValorAseguradoReferencia.Margin = new System.Windows.Forms.Padding(1);
            this.ucValorAseguradoReferencia.Name = "ucValorAseguradoReferencia";
            this.ucValorAseguradoReferencia.Size = new System.Drawing.Size(144, 21);
            this.ucValorAseguradoReferencia.TabIndex = 3;
            this.ucValorAseguradoReferencia.ValueChanged += new System.EventHandler(this.ucDeducibleValorAseguradoReferencia_ValueChanged);
            // 
            // uneNoMenorDe
            // 
            this.uneNoMenorDe.FormatString = "";
            this.uneNoMenorDe.Location = new System.Drawing.Point(92, 112);
            this.uneNoMenorDe.Margin = new System.Windows.Forms.Padding(1);
            this.uneNoMenorDe.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneNoMenorDe.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneNoMenorDe.MinValue = 0;
            this.uneNoMenorDe.Name = "uneNoMenorDe";
            this.uneNoMenorDe.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneNoMenorDe.PromptChar = ' ';
            this.uneNoMenorDe.Size = new System.Drawing.Size(105, 21);
            this.uneNoMenorDe.TabIndex = 6;
            this.uneNoMenorDe.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // uneMinimo
            // 
            this.uneMinimo.FormatString = "";
            this.uneMinimo.Location = new System.Drawing.Point(92, 89);
            this.uneMinimo.Margin = new System.Windows.Forms.Padding(1);
            this.uneMinimo.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneMinimo.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneMinimo.MinValue = 0;
            this.uneMinimo.Name = "uneMinimo";
            this.uneMinimo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneMinimo.PromptChar = ' ';
            this.uneMinimo.Size = new System.Drawing.Size(105, 21);
            this.uneMinimo.TabIndex = 4;
            this.uneMinimo.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // ultraLabel31
            // 
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel31.Appearance = appearance13;
            this.ultraLabel31.Location = new System.Drawing.Point(14, 89);
            this.ultraLabel31.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel31.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel31.TabIndex = 90;
            this.ultraLabel31.Text = "Mínimo";
            // 
            // uneNormal
            // 
            this.uneNormal.FormatString = "";
            this.uneNormal.Location = new System.Drawing.Point(92, 66);
            this.uneNormal.Margin = new System.Windows.Forms.Padding(1);
            this.uneNormal.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneNormal.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneNormal.MinValue = 0;
            this.uneNormal.Name = "uneNormal";
            this.uneNormal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneNormal.PromptChar = ' ';
            this.uneNormal.Size = new System.Drawing.Size(105, 21);
            this.uneNormal.TabIndex = 2;
            this.uneNormal.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // ultraLabel30
            // 
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance14;
            this.ultraLabel30.Location = new System.Drawing.Point(14, 66);
            this.ultraLabel30.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel30.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel30.TabIndex = 89;
            this.ultraLabel30.Text = "Normal";
            // 
            // ultraLabel29
            // 
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel29.Appearance = appearance16;
            this.ultraLabel29.Location = new System.Drawing.Point(14, 112);
            this.ultraLabel29.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel29.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel29.TabIndex = 86;
            this.ultraLabel29.Text = "No menor de";
            // 
            // ultraLabel1
            // 
            appearance83.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance83.TextHAlignAsString = "Right";
            appearance83.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance83;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 20);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel1.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel1.TabIndex = 79;
            this.ultraLabel1.Text = "Deducible";
            // 
            // UcItemDeducibles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "UcItemDeducibles";
            this.Size = new System.Drawing.Size(455, 262);
            this.Load += new System.EventHandler(this.UcItemDeducibles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugDeducibles)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucValorMinimoReferencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucValorAseguradoReferencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNoMenorDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMinimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNormal)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugDeducibles;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceItems;
        public Infragistics.Win.Misc.UltraButton ubtnModificar;
        public Infragistics.Win.Misc.UltraButton ubtnAgregar;
        public Infragistics.Win.Misc.UltraButton ubtnRemover;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor ucValorMinimoReferencia;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor ucValorAseguradoReferencia;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneNoMenorDe;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMinimo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneNormal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcion;
        public Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
