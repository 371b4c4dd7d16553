using Infragistics.Win;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    partial class ItemsTodoRiesgoExt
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemsTodoRiesgoExt));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugObjetos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugbObjetos = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ubtnModificar = new Infragistics.Win.Misc.UltraButton();
            this.uceItems = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uneTasa1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unePrima1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneMonto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbObjetos)).BeginInit();
            this.ugbObjetos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugObjetos);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(554, 155);
            // 
            // ugObjetos
            // 
            this.ugObjetos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugObjetos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugObjetos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugObjetos.DisplayLayout.Override.RowAlternateAppearance = appearance8;
            this.ugObjetos.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugObjetos.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugObjetos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugObjetos.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.ugObjetos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugObjetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugObjetos.Location = new System.Drawing.Point(0, 0);
            this.ugObjetos.Name = "ugObjetos";
            this.ugObjetos.Size = new System.Drawing.Size(554, 155);
            this.ugObjetos.TabIndex = 11;
            this.ugObjetos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugObjetos_InitializeLayout);
            this.ugObjetos.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugObjetos_InitializeRow);
            this.ugObjetos.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugObjetos_AfterSelectChange);
            // 
            // ugbObjetos
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ugbObjetos.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ugbObjetos.ContentAreaAppearance = appearance2;
            this.ugbObjetos.Controls.Add(this.ultraLabel6);
            this.ugbObjetos.Controls.Add(this.ultraLabel5);
            this.ugbObjetos.Controls.Add(this.ultraLabel4);
            this.ugbObjetos.Controls.Add(this.ultraLabel1);
            this.ugbObjetos.Controls.Add(this.ultraLabel25);
            this.ugbObjetos.Controls.Add(this.uteDescripcion);
            this.ugbObjetos.Controls.Add(this.ubtnModificar);
            this.ugbObjetos.Controls.Add(this.uceItems);
            this.ugbObjetos.Controls.Add(this.uneTasa1);
            this.ugbObjetos.Controls.Add(this.unePrima1);
            this.ugbObjetos.Controls.Add(this.uneMonto);
            this.ugbObjetos.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbObjetos.Location = new System.Drawing.Point(0, 0);
            this.ugbObjetos.Name = "ugbObjetos";
            this.ugbObjetos.Size = new System.Drawing.Size(558, 122);
            this.ugbObjetos.TabIndex = 2;
            this.ugbObjetos.Text = "Información";
            // 
            // ultraLabel6
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Location = new System.Drawing.Point(332, 86);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(40, 19);
            this.ultraLabel6.TabIndex = 104;
            this.ultraLabel6.Text = "Prima";
            // 
            // ultraLabel5
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance4;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(188, 85);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(40, 19);
            this.ultraLabel5.TabIndex = 103;
            this.ultraLabel5.Text = "Tasa";
            // 
            // ultraLabel4
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 84);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(82, 19);
            this.ultraLabel4.TabIndex = 102;
            this.ultraLabel4.Text = "Monto Máximo";
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 45);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(76, 19);
            this.ultraLabel1.TabIndex = 101;
            this.ultraLabel1.Text = "Descripción";
            // 
            // ultraLabel25
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance7;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel25.Location = new System.Drawing.Point(12, 21);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(76, 19);
            this.ultraLabel25.TabIndex = 100;
            this.ultraLabel25.Text = "Objetos";
            // 
            // uteDescripcion
            // 
            this.uteDescripcion.Location = new System.Drawing.Point(92, 42);
            this.uteDescripcion.Margin = new System.Windows.Forms.Padding(1);
            this.uteDescripcion.MaxLength = 999999;
            this.uteDescripcion.Multiline = true;
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.ReadOnly = true;
            this.uteDescripcion.Size = new System.Drawing.Size(449, 40);
            this.uteDescripcion.TabIndex = 2;
            // 
            // ubtnModificar
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.BackColor2 = System.Drawing.Color.Transparent;
            appearance30.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance30.Image = ((object)(resources.GetObject("appearance9.Image")));
            this.ubtnModificar.Appearance = appearance30;
            this.ubtnModificar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnModificar.Enabled = false;
            this.ubtnModificar.Location = new System.Drawing.Point(366, 16);
            this.ubtnModificar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnModificar.Name = "ubtnModificar";
            this.ubtnModificar.Size = new System.Drawing.Size(26, 26);
            this.ubtnModificar.TabIndex = 9;
            this.ubtnModificar.Click += new System.EventHandler(this.ubtnModificar_Click);
            // 
            // uceItems
            // 
            this.uceItems.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceItems.Location = new System.Drawing.Point(92, 20);
            this.uceItems.Margin = new System.Windows.Forms.Padding(1);
            this.uceItems.Name = "uceItems";
            this.uceItems.ReadOnly = true;
            this.uceItems.Size = new System.Drawing.Size(271, 21);
            this.uceItems.TabIndex = 1;
            // 
            // uneTasa1
            // 
            this.uneTasa1.Location = new System.Drawing.Point(232, 84);
            this.uneTasa1.Margin = new System.Windows.Forms.Padding(1);
            this.uneTasa1.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneTasa1.MaskInput = "n,nnn.nnnn %";
            this.uneTasa1.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.uneTasa1.MinValue = 0;
            this.uneTasa1.Name = "uneTasa1";
            this.uneTasa1.Nullable = true;
            this.uneTasa1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneTasa1.PromptChar = ' ';
            this.uneTasa1.Size = new System.Drawing.Size(93, 21);
            this.uneTasa1.TabIndex = 4;
            this.uneTasa1.ValueChanged += uneTasa1_ValueChanged;
            this.uneTasa1.Leave += new System.EventHandler(this.uneTasa1_Leave);
            // 
            // unePrima1
            // 
            this.unePrima1.FormatString = "";
            this.unePrima1.Location = new System.Drawing.Point(376, 85);
            this.unePrima1.Margin = new System.Windows.Forms.Padding(1);
            this.unePrima1.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.unePrima1.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.unePrima1.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.unePrima1.MinValue = 0;
            this.unePrima1.Name = "unePrima1";
            this.unePrima1.Nullable = true;
            this.unePrima1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.unePrima1.PromptChar = ' ';
            this.unePrima1.ReadOnly = true;
            this.unePrima1.Size = new System.Drawing.Size(93, 21);
            this.unePrima1.TabIndex = 5;
            // 
            // uneMonto
            // 
            this.uneMonto.FormatString = "";
            this.uneMonto.Location = new System.Drawing.Point(92, 84);
            this.uneMonto.Margin = new System.Windows.Forms.Padding(1);
            this.uneMonto.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneMonto.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
            this.uneMonto.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.uneMonto.MinValue = 0;
            this.uneMonto.Name = "uneMonto";
            this.uneMonto.Nullable = true;
            this.uneMonto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMonto.PromptChar = ' ';
            this.uneMonto.ReadOnly = true;
            this.uneMonto.Size = new System.Drawing.Size(93, 21);
            this.uneMonto.TabIndex = 3;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 122);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(558, 181);
            this.ultraTabControl1.TabIndex = 108;
            ultraTab1.Key = "anexo";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Anexo";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(554, 155);
            // 
            // ultraGroupBox1
            // 
            appearance29.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance29;
            appearance32.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance32;
            this.ultraGroupBox1.Controls.Add(this.ubtnAceptar);
            this.ultraGroupBox1.Controls.Add(this.ubtnCancelar);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 303);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(558, 42);
            this.ultraGroupBox1.TabIndex = 109;
            // 
            // ubtnAceptar
            // 
            appearance33.Image = global::MdlPolizasEmisionUI.Properties.Resources.check;
            this.ubtnAceptar.Appearance = appearance33;
            this.ubtnAceptar.Location = new System.Drawing.Point(174, 10);
            this.ubtnAceptar.Name = "ubtnAceptar";
            this.ubtnAceptar.Size = new System.Drawing.Size(89, 23);
            this.ubtnAceptar.TabIndex = 53;
            this.ubtnAceptar.Text = "Aceptar";
            this.ubtnAceptar.Click += new System.EventHandler(this.ubtnAceptar_Click);
            // 
            // ubtnCancelar
            // 
            appearance25.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_remove;
            this.ubtnCancelar.Appearance = appearance25;
            this.ubtnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancelar.Location = new System.Drawing.Point(269, 10);
            this.ubtnCancelar.Name = "ubtnCancelar";
            this.ubtnCancelar.Size = new System.Drawing.Size(94, 23);
            this.ubtnCancelar.TabIndex = 52;
            this.ubtnCancelar.Text = "Cancelar";
            // 
            // ItemsTodoRiesgoExt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(558, 345);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ugbObjetos);
            this.Name = "ItemsTodoRiesgoExt";
            this.Text = "ItemsTodoRiesgoExt";
            this.Load += new System.EventHandler(this.ItemsTodoRiesgoExt_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbObjetos)).EndInit();
            this.ugbObjetos.ResumeLayout(false);
            this.ugbObjetos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.Misc.UltraGroupBox ugbObjetos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcion;
        public Infragistics.Win.Misc.UltraButton ubtnModificar;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceItems;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTasa1;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor unePrima1;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMonto;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugObjetos;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ubtnAceptar;
        private Infragistics.Win.Misc.UltraButton ubtnCancelar;
    }
}
