namespace MdlPolizasEmisionUI.UIControles
{
    partial class UcConsultaCumulosFianzas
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcConsultaCumulosFianzas));
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ubtnCleanBroker = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCleanAfianzado = new Infragistics.Win.Misc.UltraButton();
            this.ubtnListarAsegurados = new Infragistics.Win.Misc.UltraButton();
            this.ucbeSucursal = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraDropDownButton1 = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ugRamos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnConsultar = new Infragistics.Win.Misc.UltraButton();
            this.uteBroker = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteAfianzado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.udteFechaCorte = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ugInformation = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteBroker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAfianzado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFechaCorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugInformation)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ubtnCleanBroker);
            this.panel1.Controls.Add(this.ultraButton1);
            this.panel1.Controls.Add(this.ubtnCleanAfianzado);
            this.panel1.Controls.Add(this.ubtnListarAsegurados);
            this.panel1.Controls.Add(this.ucbeSucursal);
            this.panel1.Controls.Add(this.ultraDropDownButton1);
            this.panel1.Controls.Add(this.ubtnConsultar);
            this.panel1.Controls.Add(this.uteBroker);
            this.panel1.Controls.Add(this.uteAfianzado);
            this.panel1.Controls.Add(this.udteFechaCorte);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(461, 137);
            this.panel1.TabIndex = 0;
            // 
            // ubtnCleanBroker
            // 
            appearance79.BackColor = System.Drawing.Color.Transparent;
            appearance79.BackColor2 = System.Drawing.Color.Transparent;
            appearance79.Image = resources.GetObject("appearance79.Image");
            this.ubtnCleanBroker.Appearance = appearance79;
            this.ubtnCleanBroker.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnCleanBroker.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnCleanBroker.Location = new System.Drawing.Point(382, 78);
            this.ubtnCleanBroker.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnCleanBroker.Name = "ubtnCleanBroker";
            this.ubtnCleanBroker.Size = new System.Drawing.Size(24, 22);
            this.ubtnCleanBroker.TabIndex = 15;
            this.ubtnCleanBroker.Click += new System.EventHandler(this.ubtnCleanBroker_Click);
            // 
            // ultraButton1
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BackColor2 = System.Drawing.Color.Transparent;
            appearance20.Image = resources.GetObject("appearance20.Image");
            this.ultraButton1.Appearance = appearance20;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ultraButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraButton1.Location = new System.Drawing.Point(358, 78);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(24, 22);
            this.ultraButton1.TabIndex = 15;
            this.ultraButton1.Click += new System.EventHandler(this.uteBrkBuscar_Click);
            // 
            // ubtnCleanAfianzado
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            appearance19.Image = resources.GetObject("appearance19.Image");
            this.ubtnCleanAfianzado.Appearance = appearance19;
            this.ubtnCleanAfianzado.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnCleanAfianzado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnCleanAfianzado.Location = new System.Drawing.Point(382, 53);
            this.ubtnCleanAfianzado.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnCleanAfianzado.Name = "ubtnCleanAfianzado";
            this.ubtnCleanAfianzado.Size = new System.Drawing.Size(24, 22);
            this.ubtnCleanAfianzado.TabIndex = 15;
            this.ubtnCleanAfianzado.Click += new System.EventHandler(this.ubtnCleanAfianzado_Click);
            // 
            // ubtnListarAsegurados
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BackColor2 = System.Drawing.Color.Transparent;
            appearance21.Image = resources.GetObject("appearance21.Image");
            this.ubtnListarAsegurados.Appearance = appearance21;
            this.ubtnListarAsegurados.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnListarAsegurados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnListarAsegurados.Location = new System.Drawing.Point(358, 53);
            this.ubtnListarAsegurados.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnListarAsegurados.Name = "ubtnListarAsegurados";
            this.ubtnListarAsegurados.Size = new System.Drawing.Size(24, 22);
            this.ubtnListarAsegurados.TabIndex = 15;
            this.ubtnListarAsegurados.Click += new System.EventHandler(this.ubtnListarAsegurados_Click);
            // 
            // ucbeSucursal
            // 
            this.ucbeSucursal.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ucbeSucursal.Location = new System.Drawing.Point(105, 3);
            this.ucbeSucursal.Name = "ucbeSucursal";
            this.ucbeSucursal.Size = new System.Drawing.Size(250, 21);
            this.ucbeSucursal.TabIndex = 6;
            // 
            // ultraDropDownButton1
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraDropDownButton1.Appearance = appearance1;
            this.ultraDropDownButton1.Location = new System.Drawing.Point(105, 103);
            this.ultraDropDownButton1.Name = "ultraDropDownButton1";
            this.ultraDropDownButton1.PopupItemKey = "ugRamos";
            this.ultraDropDownButton1.PopupItemProvider = this.ultraPopupControlContainer1;
            this.ultraDropDownButton1.Size = new System.Drawing.Size(250, 21);
            this.ultraDropDownButton1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.ultraDropDownButton1.TabIndex = 5;
            // 
            // ultraPopupControlContainer1
            // 
            this.ultraPopupControlContainer1.PopupControl = this.ugRamos;
            // 
            // ugRamos
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugRamos.DisplayLayout.Appearance = appearance2;
            this.ugRamos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugRamos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRamos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugRamos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRamos.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugRamos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugRamos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugRamos.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugRamos.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ugRamos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugRamos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugRamos.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugRamos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ugRamos.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugRamos.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugRamos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugRamos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugRamos.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugRamos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugRamos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugRamos.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugRamos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugRamos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugRamos.Location = new System.Drawing.Point(105, 124);
            this.ugRamos.Name = "ugRamos";
            this.ugRamos.Size = new System.Drawing.Size(250, 80);
            this.ugRamos.TabIndex = 5;
            this.ugRamos.Text = "ugRamos";
            this.ugRamos.Visible = false;
            this.ugRamos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamos_InitializeLayout);
            this.ugRamos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugRamos_CellChange);
            // 
            // ubtnConsultar
            // 
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnConsultar.Appearance = appearance14;
            this.ubtnConsultar.Location = new System.Drawing.Point(370, 103);
            this.ubtnConsultar.Name = "ubtnConsultar";
            this.ubtnConsultar.Size = new System.Drawing.Size(75, 23);
            this.ubtnConsultar.TabIndex = 4;
            this.ubtnConsultar.Text = "Consultar";
            this.ubtnConsultar.Click += new System.EventHandler(this.ubtnConsultar_Click);
            // 
            // uteBroker
            // 
            this.uteBroker.Location = new System.Drawing.Point(105, 78);
            this.uteBroker.Name = "uteBroker";
            this.uteBroker.ReadOnly = true;
            this.uteBroker.Size = new System.Drawing.Size(250, 21);
            this.uteBroker.TabIndex = 2;
            // 
            // uteAfianzado
            // 
            this.uteAfianzado.Location = new System.Drawing.Point(105, 53);
            this.uteAfianzado.Name = "uteAfianzado";
            this.uteAfianzado.ReadOnly = true;
            this.uteAfianzado.Size = new System.Drawing.Size(250, 21);
            this.uteAfianzado.TabIndex = 2;
            // 
            // udteFechaCorte
            // 
            this.udteFechaCorte.Location = new System.Drawing.Point(105, 28);
            this.udteFechaCorte.Name = "udteFechaCorte";
            this.udteFechaCorte.Size = new System.Drawing.Size(90, 21);
            this.udteFechaCorte.TabIndex = 1;
            // 
            // ultraLabel4
            // 
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance15;
            this.ultraLabel4.Location = new System.Drawing.Point(13, 103);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(86, 18);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Ramo";
            // 
            // ultraLabel5
            // 
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance16;
            this.ultraLabel5.Location = new System.Drawing.Point(13, 3);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(86, 18);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Sucursal";
            // 
            // ultraLabel3
            // 
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance17;
            this.ultraLabel3.Location = new System.Drawing.Point(13, 78);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(86, 18);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Broker";
            // 
            // ultraLabel2
            // 
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance18;
            this.ultraLabel2.Location = new System.Drawing.Point(13, 53);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(86, 18);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Afianzado";
            // 
            // ultraLabel1
            // 
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance22;
            this.ultraLabel1.Location = new System.Drawing.Point(13, 28);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(86, 18);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Fecha de Corte";
            // 
            // ugInformation
            // 
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugInformation.DisplayLayout.Appearance = appearance23;
            this.ugInformation.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugInformation.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.ugInformation.DisplayLayout.GroupByBox.Appearance = appearance24;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugInformation.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
            this.ugInformation.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance26.BackColor2 = System.Drawing.SystemColors.Control;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugInformation.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
            this.ugInformation.DisplayLayout.MaxColScrollRegions = 1;
            this.ugInformation.DisplayLayout.MaxRowScrollRegions = 1;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugInformation.DisplayLayout.Override.ActiveCellAppearance = appearance27;
            appearance28.BackColor = System.Drawing.SystemColors.Highlight;
            appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugInformation.DisplayLayout.Override.ActiveRowAppearance = appearance28;
            this.ugInformation.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugInformation.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            this.ugInformation.DisplayLayout.Override.CardAreaAppearance = appearance29;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugInformation.DisplayLayout.Override.CellAppearance = appearance30;
            this.ugInformation.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ugInformation.DisplayLayout.Override.CellPadding = 0;
            appearance31.BackColor = System.Drawing.SystemColors.Control;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.ugInformation.DisplayLayout.Override.GroupByRowAppearance = appearance31;
            appearance32.TextHAlignAsString = "Left";
            this.ugInformation.DisplayLayout.Override.HeaderAppearance = appearance32;
            this.ugInformation.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugInformation.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugInformation.DisplayLayout.Override.RowAlternateAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            this.ugInformation.DisplayLayout.Override.RowAppearance = appearance34;
            this.ugInformation.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugInformation.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
            this.ugInformation.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugInformation.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugInformation.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugInformation.Location = new System.Drawing.Point(0, 137);
            this.ugInformation.Name = "ugInformation";
            this.ugInformation.Size = new System.Drawing.Size(461, 292);
            this.ugInformation.TabIndex = 1;
            this.ugInformation.Text = "ultraGrid1";
            this.ugInformation.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugInformation_InitializeLayout);
            // 
            // UcConsultaCumulosFianzas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ugRamos);
            this.Controls.Add(this.ugInformation);
            this.Controls.Add(this.panel1);
            this.Name = "UcConsultaCumulosFianzas";
            this.Size = new System.Drawing.Size(461, 429);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteBroker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAfianzado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFechaCorte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugInformation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugInformation;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteAfianzado;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteFechaCorte;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteBroker;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton ubtnConsultar;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugRamos;
        private Infragistics.Win.Misc.UltraDropDownButton ultraDropDownButton1;
        private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucbeSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ubtnListarAsegurados;
        private Infragistics.Win.Misc.UltraButton ubtnCleanBroker;
        private Infragistics.Win.Misc.UltraButton ubtnCleanAfianzado;
    }
}
