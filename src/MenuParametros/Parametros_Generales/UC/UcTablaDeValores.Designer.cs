namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.UC
{
    partial class UcTablaDeValores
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

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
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
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcTablaDeValores));
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
      this.ulbCategoria = new Infragistics.Win.Misc.UltraLabel();
      this.txtDesde = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.uneValor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.ulbValor = new Infragistics.Win.Misc.UltraLabel();
      this.ugListaDeDatos = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
      this.ubtnRemover = new Infragistics.Win.Misc.UltraButton();
      this.gbxTitle = new System.Windows.Forms.GroupBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.txtHasta = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      ((System.ComponentModel.ISupportInitialize)(this.txtDesde)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uneValor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ugListaDeDatos)).BeginInit();
      this.gbxTitle.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtHasta)).BeginInit();
      this.SuspendLayout();
      // 
      // ulbCategoria
      // 
      appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
      appearance1.TextVAlignAsString = "Middle";
      this.ulbCategoria.Appearance = appearance1;
      this.ulbCategoria.Location = new System.Drawing.Point(5, 5);
      this.ulbCategoria.Margin = new System.Windows.Forms.Padding(0);
      this.ulbCategoria.Name = "ulbCategoria";
      this.ulbCategoria.Size = new System.Drawing.Size(47, 21);
      this.ulbCategoria.TabIndex = 15;
      this.ulbCategoria.Text = "Desde:";
      // 
      // txtDesde
      // 
      this.txtDesde.Location = new System.Drawing.Point(54, 4);
      this.txtDesde.Margin = new System.Windows.Forms.Padding(0);
      this.txtDesde.MaskInput = "n,nnn,nnn,nnn.nn";
      this.txtDesde.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
      this.txtDesde.MinValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            -2147483648});
      this.txtDesde.Name = "txtDesde";
      this.txtDesde.Nullable = true;
      this.txtDesde.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
      this.txtDesde.PromptChar = ' ';
      this.txtDesde.Size = new System.Drawing.Size(100, 21);
      this.txtDesde.TabIndex = 16;
      // 
      // uneValor
      // 
      this.uneValor.Location = new System.Drawing.Point(120, 30);
      this.uneValor.Margin = new System.Windows.Forms.Padding(0);
      this.uneValor.MaskInput = "n,nnn,nnn,nnn.nn";
      this.uneValor.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
      this.uneValor.MinValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            -2147483648});
      this.uneValor.Name = "uneValor";
      this.uneValor.Nullable = true;
      this.uneValor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
      this.uneValor.PromptChar = ' ';
      this.uneValor.Size = new System.Drawing.Size(100, 21);
      this.uneValor.TabIndex = 20;
      // 
      // ulbValor
      // 
      appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
      appearance2.TextVAlignAsString = "Middle";
      this.ulbValor.Appearance = appearance2;
      this.ulbValor.Location = new System.Drawing.Point(5, 30);
      this.ulbValor.Margin = new System.Windows.Forms.Padding(0);
      this.ulbValor.Name = "ulbValor";
      this.ulbValor.Size = new System.Drawing.Size(115, 21);
      this.ulbValor.TabIndex = 19;
      this.ulbValor.Text = "Derechos de Emisión:";
      // 
      // ugListaDeDatos
      // 
      appearance3.BackColor = System.Drawing.SystemColors.Window;
      appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ugListaDeDatos.DisplayLayout.Appearance = appearance3;
      this.ugListaDeDatos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
      this.ugListaDeDatos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ugListaDeDatos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance4.BorderColor = System.Drawing.SystemColors.Window;
      this.ugListaDeDatos.DisplayLayout.GroupByBox.Appearance = appearance4;
      appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ugListaDeDatos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
      this.ugListaDeDatos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance6.BackColor2 = System.Drawing.SystemColors.Control;
      appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ugListaDeDatos.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
      this.ugListaDeDatos.DisplayLayout.MaxColScrollRegions = 1;
      this.ugListaDeDatos.DisplayLayout.MaxRowScrollRegions = 1;
      appearance7.BackColor = System.Drawing.SystemColors.Window;
      appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ugListaDeDatos.DisplayLayout.Override.ActiveCellAppearance = appearance7;
      appearance8.BackColor = System.Drawing.SystemColors.Highlight;
      appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ugListaDeDatos.DisplayLayout.Override.ActiveRowAppearance = appearance8;
      this.ugListaDeDatos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.ugListaDeDatos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.ugListaDeDatos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      this.ugListaDeDatos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ugListaDeDatos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance9.BackColor = System.Drawing.SystemColors.Window;
      this.ugListaDeDatos.DisplayLayout.Override.CardAreaAppearance = appearance9;
      appearance10.BorderColor = System.Drawing.Color.Silver;
      appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ugListaDeDatos.DisplayLayout.Override.CellAppearance = appearance10;
      this.ugListaDeDatos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.ugListaDeDatos.DisplayLayout.Override.CellPadding = 0;
      appearance11.BackColor = System.Drawing.SystemColors.Control;
      appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance11.BorderColor = System.Drawing.SystemColors.Window;
      this.ugListaDeDatos.DisplayLayout.Override.GroupByRowAppearance = appearance11;
      appearance12.TextHAlignAsString = "Left";
      this.ugListaDeDatos.DisplayLayout.Override.HeaderAppearance = appearance12;
      this.ugListaDeDatos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ugListaDeDatos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance13.BackColor = System.Drawing.SystemColors.Window;
      appearance13.BorderColor = System.Drawing.Color.Silver;
      this.ugListaDeDatos.DisplayLayout.Override.RowAppearance = appearance13;
      this.ugListaDeDatos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ugListaDeDatos.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
      this.ugListaDeDatos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.ugListaDeDatos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ugListaDeDatos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ugListaDeDatos.Location = new System.Drawing.Point(0, 0);
      this.ugListaDeDatos.MaximumSize = new System.Drawing.Size(300, 0);
      this.ugListaDeDatos.Name = "ugListaDeDatos";
      this.ugListaDeDatos.Size = new System.Drawing.Size(300, 274);
      this.ugListaDeDatos.TabIndex = 21;
      this.ugListaDeDatos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugListaDeDatos_InitializeLayout);
      this.ugListaDeDatos.AfterRowActivate += new System.EventHandler(this.ugListaDeDatos_AfterRowActivate);
      this.ugListaDeDatos.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.ugListaDeDatos_BeforeSelectChange);
      // 
      // ubtnAgregar
      // 
      appearance17.BackColor = System.Drawing.Color.Transparent;
      appearance17.BackColor2 = System.Drawing.Color.Transparent;
      appearance17.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance17.Image = ((object)(resources.GetObject("appearance8.Image")));
      this.ubtnAgregar.Appearance = appearance17;
      this.ubtnAgregar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
      this.ubtnAgregar.Location = new System.Drawing.Point(231, 29);
      this.ubtnAgregar.Margin = new System.Windows.Forms.Padding(0);
      this.ubtnAgregar.Name = "ubtnAgregar";
      this.ubtnAgregar.Size = new System.Drawing.Size(24, 22);
      this.ubtnAgregar.TabIndex = 23;
      this.ubtnAgregar.Click += new System.EventHandler(this.ubtnAgregar_Click);
      // 
      // ubtnRemover
      // 
      appearance16.BackColor = System.Drawing.Color.Transparent;
      appearance16.BackColor2 = System.Drawing.Color.Transparent;
      appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance16.Image = ((object)(resources.GetObject("appearance16.Image")));
      this.ubtnRemover.Appearance = appearance16;
      this.ubtnRemover.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
      this.ubtnRemover.Location = new System.Drawing.Point(255, 29);
      this.ubtnRemover.Margin = new System.Windows.Forms.Padding(0);
      this.ubtnRemover.Name = "ubtnRemover";
      this.ubtnRemover.Size = new System.Drawing.Size(24, 22);
      this.ubtnRemover.TabIndex = 24;
      this.ubtnRemover.Click += new System.EventHandler(this.ubtnRemover_Click);
      // 
      // gbxTitle
      // 
      this.gbxTitle.Controls.Add(this.panel2);
      this.gbxTitle.Controls.Add(this.panel1);
      this.gbxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbxTitle.Location = new System.Drawing.Point(0, 0);
      this.gbxTitle.Name = "gbxTitle";
      this.gbxTitle.Padding = new System.Windows.Forms.Padding(10);
      this.gbxTitle.Size = new System.Drawing.Size(392, 368);
      this.gbxTitle.TabIndex = 25;
      this.gbxTitle.TabStop = false;
      this.gbxTitle.Text = "Título";
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.ugListaDeDatos);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel2.Location = new System.Drawing.Point(10, 84);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(372, 274);
      this.panel2.TabIndex = 26;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.ultraLabel1);
      this.panel1.Controls.Add(this.txtHasta);
      this.panel1.Controls.Add(this.ulbCategoria);
      this.panel1.Controls.Add(this.ubtnAgregar);
      this.panel1.Controls.Add(this.ubtnRemover);
      this.panel1.Controls.Add(this.uneValor);
      this.panel1.Controls.Add(this.txtDesde);
      this.panel1.Controls.Add(this.ulbValor);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(10, 23);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(372, 61);
      this.panel1.TabIndex = 25;
      // 
      // ultraLabel1
      // 
      appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
      appearance15.TextVAlignAsString = "Middle";
      this.ultraLabel1.Appearance = appearance15;
      this.ultraLabel1.Location = new System.Drawing.Point(163, 5);
      this.ultraLabel1.Margin = new System.Windows.Forms.Padding(0);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(47, 21);
      this.ultraLabel1.TabIndex = 25;
      this.ultraLabel1.Text = "Hasta:";
      // 
      // txtHasta
      // 
      this.txtHasta.Location = new System.Drawing.Point(213, 4);
      this.txtHasta.Margin = new System.Windows.Forms.Padding(0);
      this.txtHasta.MaskInput = "n,nnn,nnn,nnn.nn";
      this.txtHasta.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
      this.txtHasta.MinValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            -2147483648});
      this.txtHasta.Name = "txtHasta";
      this.txtHasta.Nullable = true;
      this.txtHasta.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
      this.txtHasta.PromptChar = ' ';
      this.txtHasta.Size = new System.Drawing.Size(100, 21);
      this.txtHasta.TabIndex = 26;
      // 
      // UcTablaDeValores
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gbxTitle);
      this.Name = "UcTablaDeValores";
      this.Size = new System.Drawing.Size(392, 368);
      this.Load += new System.EventHandler(this.UcCargos_Load);
      ((System.ComponentModel.ISupportInitialize)(this.txtDesde)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uneValor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ugListaDeDatos)).EndInit();
      this.gbxTitle.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtHasta)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    public Infragistics.Win.Misc.UltraButton ubtnAgregar;
    public Infragistics.Win.Misc.UltraButton ubtnRemover;
    private System.Windows.Forms.Panel panel1;
    public Infragistics.Win.Misc.UltraLabel ulbCategoria;
    public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDesde;
    public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneValor;
    public Infragistics.Win.Misc.UltraLabel ulbValor;
    public Infragistics.Win.UltraWinGrid.UltraGrid ugListaDeDatos;
    public System.Windows.Forms.GroupBox gbxTitle;
    private System.Windows.Forms.Panel panel2;
    public Infragistics.Win.Misc.UltraLabel ultraLabel1;
    public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtHasta;
  }
}
