namespace MdlPolizasEmisionUI.MenuParametros.Textos.Coberturas
{
    partial class UcInformacionCobertura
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucSubCoberturaDe = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uteTitulo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbCobertura = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uteContenido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucteContenido = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSubCoberturaDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteContenido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ucSubCoberturaDe);
            this.panel1.Controls.Add(this.uteTitulo);
            this.panel1.Controls.Add(this.ulbCobertura);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.uteContenido);
            this.panel1.Controls.Add(this.ultraLabel30);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(649, 90);
            this.panel1.TabIndex = 1;
            // 
            // ucSubCoberturaDe
            // 
            this.ucSubCoberturaDe.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.ucSubCoberturaDe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSubCoberturaDe.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ucSubCoberturaDe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucSubCoberturaDe.DisplayLayout.Appearance = appearance15;
            this.ucSubCoberturaDe.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucSubCoberturaDe.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ucSubCoberturaDe.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucSubCoberturaDe.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.ucSubCoberturaDe.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucSubCoberturaDe.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ucSubCoberturaDe.DisplayLayout.MaxColScrollRegions = 1;
            this.ucSubCoberturaDe.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucSubCoberturaDe.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucSubCoberturaDe.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ucSubCoberturaDe.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucSubCoberturaDe.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ucSubCoberturaDe.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucSubCoberturaDe.DisplayLayout.Override.CellAppearance = appearance22;
            this.ucSubCoberturaDe.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucSubCoberturaDe.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ucSubCoberturaDe.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.ucSubCoberturaDe.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ucSubCoberturaDe.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucSubCoberturaDe.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.ucSubCoberturaDe.DisplayLayout.Override.RowAppearance = appearance25;
            this.ucSubCoberturaDe.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucSubCoberturaDe.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.ucSubCoberturaDe.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucSubCoberturaDe.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucSubCoberturaDe.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucSubCoberturaDe.Location = new System.Drawing.Point(100, 65);
            this.ucSubCoberturaDe.Margin = new System.Windows.Forms.Padding(1);
            this.ucSubCoberturaDe.Name = "ucSubCoberturaDe";
            this.ucSubCoberturaDe.Size = new System.Drawing.Size(538, 22);
            this.ucSubCoberturaDe.TabIndex = 3;
            this.ucSubCoberturaDe.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ucSubCoberturaDe_InitializeLayout);
            // 
            // uteTitulo
            // 
            this.uteTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteTitulo.Location = new System.Drawing.Point(100, 26);
            this.uteTitulo.Margin = new System.Windows.Forms.Padding(1);
            this.uteTitulo.MaxLength = 150;
            this.uteTitulo.Multiline = true;
            this.uteTitulo.Name = "uteTitulo";
            this.uteTitulo.Size = new System.Drawing.Size(538, 37);
            this.uteTitulo.TabIndex = 2;
            // 
            // ulbCobertura
            // 
            appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.ulbCobertura.Appearance = appearance27;
            this.ulbCobertura.Location = new System.Drawing.Point(3, 65);
            this.ulbCobertura.Margin = new System.Windows.Forms.Padding(1);
            this.ulbCobertura.Name = "ulbCobertura";
            this.ulbCobertura.Size = new System.Drawing.Size(95, 23);
            this.ulbCobertura.TabIndex = 15;
            this.ulbCobertura.Text = "Sub Cobertura de";
            // 
            // ultraLabel1
            // 
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance28;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 26);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel1.TabIndex = 15;
            this.ultraLabel1.Text = "Título";
            // 
            // uteContenido
            // 
            this.uteContenido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteContenido.Location = new System.Drawing.Point(100, 3);
            this.uteContenido.Margin = new System.Windows.Forms.Padding(1);
            this.uteContenido.MaxLength = 15;
            this.uteContenido.Name = "uteContenido";
            this.uteContenido.Size = new System.Drawing.Size(97, 21);
            this.uteContenido.TabIndex = 1;
            // 
            // ultraLabel30
            // 
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance29.TextHAlignAsString = "Right";
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance29;
            this.ultraLabel30.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel30.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel30.TabIndex = 15;
            this.ultraLabel30.Text = "Código";
            // 
            // ultraGroupBox1
            // 
            appearance30.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance30;
            this.ultraGroupBox1.Controls.Add(this.ucteContenido);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 90);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(649, 357);
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "Contenido";
            // 
            // ucteContenido
            // 
            this.ucteContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucteContenido.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
            this.ucteContenido.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
            this.ucteContenido.Location = new System.Drawing.Point(3, 16);
            this.ucteContenido.Name = "ucteContenido";
            this.ucteContenido.Size = new System.Drawing.Size(643, 338);
            this.ucteContenido.TabIndex = 1;
            // 
            // UcInformacionCobertura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "UcInformacionCobertura";
            this.Size = new System.Drawing.Size(649, 447);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSubCoberturaDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteContenido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteTitulo;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteContenido;
        private Infragistics.Win.Misc.UltraLabel ulbCobertura;
        public Infragistics.Win.UltraWinGrid.UltraCombo ucSubCoberturaDe;
        private UIControles.ucEditorTexto ucteContenido;
    }
}
