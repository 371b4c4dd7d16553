namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    partial class DlgDatosInicialesDePoliza
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.uosTipoContrato = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ugbTipoDeNegocio = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceTipoDeNegocio = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ubtnAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ugbSector = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceSector = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ugbViaDeTransporte = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceViaDeTransporte = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ugbModalidad = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceModalidad = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.udteVigenteHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel70 = new Infragistics.Win.Misc.UltraLabel();
            this.udteVigenteDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel68 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel69 = new Infragistics.Win.Misc.UltraLabel();
            this.uneDias = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gbDatosGenerales = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelInicial = new System.Windows.Forms.TableLayoutPanel();
            this.panelFormularioEmbebido = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoContrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTipoDeNegocio)).BeginInit();
            this.ugbTipoDeNegocio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceTipoDeNegocio)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSector)).BeginInit();
            this.ugbSector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbViaDeTransporte)).BeginInit();
            this.ugbViaDeTransporte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceViaDeTransporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbModalidad)).BeginInit();
            this.ugbModalidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceModalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteVigenteHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteVigenteDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDias)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbDatosGenerales.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelInicial.SuspendLayout();
            this.SuspendLayout();
            // 
            // uosTipoContrato
            // 
            appearance1.FontData.BoldAsString = "False";
            this.uosTipoContrato.Appearance = appearance1;
            this.uosTipoContrato.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosTipoContrato.CheckedIndex = 0;
            this.uosTipoContrato.Dock = System.Windows.Forms.DockStyle.Fill;
            valueListItem1.DataValue = "OD";
            valueListItem1.DisplayText = "Operaciones Directas";
            valueListItem2.DataValue = "CA";
            valueListItem2.DisplayText = "Coaseguros Aceptados";
            valueListItem3.DataValue = "CC";
            valueListItem3.DisplayText = "Coaseguros Cedido";
            this.uosTipoContrato.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uosTipoContrato.ItemSpacingVertical = 15;
            this.uosTipoContrato.Location = new System.Drawing.Point(3, 17);
            this.uosTipoContrato.Name = "uosTipoContrato";
            this.uosTipoContrato.Size = new System.Drawing.Size(326, 89);
            this.uosTipoContrato.TabIndex = 1;
            this.uosTipoContrato.Text = "Operaciones Directas";
            this.uosTipoContrato.ValueChanged += new System.EventHandler(this.uosTipoContrato_ValueChanged);
            this.uosTipoContrato.Click += new System.EventHandler(this.uosTipoContrato_Click);
            // 
            // ugbTipoDeNegocio
            // 
            appearance2.FontData.BoldAsString = "True";
            this.ugbTipoDeNegocio.Appearance = appearance2;
            this.ugbTipoDeNegocio.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance3.BorderColor = System.Drawing.SystemColors.ControlText;
            this.ugbTipoDeNegocio.ContentAreaAppearance = appearance3;
            this.ugbTipoDeNegocio.Controls.Add(this.uceTipoDeNegocio);
            this.ugbTipoDeNegocio.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbTipoDeNegocio.Location = new System.Drawing.Point(3, 160);
            this.ugbTipoDeNegocio.Name = "ugbTipoDeNegocio";
            this.ugbTipoDeNegocio.Size = new System.Drawing.Size(326, 45);
            this.ugbTipoDeNegocio.TabIndex = 4;
            this.ugbTipoDeNegocio.Text = "Tipo de Negocio";
            this.ugbTipoDeNegocio.Visible = false;
            // 
            // uceTipoDeNegocio
            // 
            appearance4.FontData.BoldAsString = "False";
            this.uceTipoDeNegocio.Appearance = appearance4;
            this.uceTipoDeNegocio.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceTipoDeNegocio.Location = new System.Drawing.Point(19, 20);
            this.uceTipoDeNegocio.Name = "uceTipoDeNegocio";
            this.uceTipoDeNegocio.Size = new System.Drawing.Size(291, 22);
            this.uceTipoDeNegocio.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ubtnAceptar);
            this.panel1.Controls.Add(this.ubtnCancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 440);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(332, 46);
            this.panel1.TabIndex = 4;
            // 
            // ubtnAceptar
            // 
            this.ubtnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnAceptar.Location = new System.Drawing.Point(93, 8);
            this.ubtnAceptar.Name = "ubtnAceptar";
            this.ubtnAceptar.Size = new System.Drawing.Size(75, 23);
            this.ubtnAceptar.TabIndex = 1;
            this.ubtnAceptar.Text = "Aceptar";
            this.ubtnAceptar.Click += new System.EventHandler(this.ubtnContinuar_Click);
            // 
            // ubtnCancelar
            // 
            this.ubtnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancelar.Location = new System.Drawing.Point(174, 8);
            this.ubtnCancelar.Name = "ubtnCancelar";
            this.ubtnCancelar.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancelar.TabIndex = 2;
            this.ubtnCancelar.Text = "Cancelar";
            this.ubtnCancelar.Click += new System.EventHandler(this.ubtnCancelar_Click);
            // 
            // ugbSector
            // 
            appearance5.FontData.BoldAsString = "True";
            this.ugbSector.Appearance = appearance5;
            this.ugbSector.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance6.BorderColor = System.Drawing.SystemColors.ControlText;
            this.ugbSector.ContentAreaAppearance = appearance6;
            this.ugbSector.Controls.Add(this.uceSector);
            this.ugbSector.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbSector.Location = new System.Drawing.Point(3, 113);
            this.ugbSector.Name = "ugbSector";
            this.ugbSector.Size = new System.Drawing.Size(326, 47);
            this.ugbSector.TabIndex = 1;
            this.ugbSector.Text = "Sector";
            this.ugbSector.Visible = false;
            // 
            // uceSector
            // 
            appearance7.FontData.BoldAsString = "False";
            this.uceSector.Appearance = appearance7;
            this.uceSector.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceSector.Location = new System.Drawing.Point(19, 20);
            this.uceSector.Name = "uceSector";
            this.uceSector.Size = new System.Drawing.Size(289, 22);
            this.uceSector.TabIndex = 1;
            // 
            // ugbViaDeTransporte
            // 
            appearance8.FontData.BoldAsString = "True";
            this.ugbViaDeTransporte.Appearance = appearance8;
            this.ugbViaDeTransporte.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance9.BorderColor = System.Drawing.SystemColors.ControlText;
            this.ugbViaDeTransporte.ContentAreaAppearance = appearance9;
            this.ugbViaDeTransporte.Controls.Add(this.uceViaDeTransporte);
            this.ugbViaDeTransporte.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbViaDeTransporte.Location = new System.Drawing.Point(3, 17);
            this.ugbViaDeTransporte.Name = "ugbViaDeTransporte";
            this.ugbViaDeTransporte.Size = new System.Drawing.Size(326, 49);
            this.ugbViaDeTransporte.TabIndex = 2;
            this.ugbViaDeTransporte.Text = "Vía de Transporte";
            this.ugbViaDeTransporte.Visible = false;
            // 
            // uceViaDeTransporte
            // 
            appearance10.FontData.BoldAsString = "False";
            this.uceViaDeTransporte.Appearance = appearance10;
            this.uceViaDeTransporte.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceViaDeTransporte.Location = new System.Drawing.Point(19, 20);
            this.uceViaDeTransporte.Name = "uceViaDeTransporte";
            this.uceViaDeTransporte.Size = new System.Drawing.Size(289, 22);
            this.uceViaDeTransporte.TabIndex = 1;
            // 
            // ugbModalidad
            // 
            appearance11.FontData.BoldAsString = "True";
            this.ugbModalidad.Appearance = appearance11;
            this.ugbModalidad.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance12.BorderColor = System.Drawing.SystemColors.ControlText;
            this.ugbModalidad.ContentAreaAppearance = appearance12;
            this.ugbModalidad.Controls.Add(this.uceModalidad);
            this.ugbModalidad.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbModalidad.Location = new System.Drawing.Point(3, 66);
            this.ugbModalidad.Name = "ugbModalidad";
            this.ugbModalidad.Size = new System.Drawing.Size(326, 47);
            this.ugbModalidad.TabIndex = 3;
            this.ugbModalidad.Text = "Modalidad";
            this.ugbModalidad.Visible = false;
            // 
            // uceModalidad
            // 
            appearance13.FontData.BoldAsString = "False";
            this.uceModalidad.Appearance = appearance13;
            this.uceModalidad.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem4.DataValue = "AB";
            valueListItem4.DisplayText = "ABIERTA";
            valueListItem5.DataValue = "ES";
            valueListItem5.DisplayText = "ESPECIFICA";
            valueListItem6.DataValue = "PF";
            valueListItem6.DisplayText = "PLAZO FIJO";
            this.uceModalidad.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.uceModalidad.Location = new System.Drawing.Point(19, 20);
            this.uceModalidad.Name = "uceModalidad";
            this.uceModalidad.Size = new System.Drawing.Size(289, 22);
            this.uceModalidad.TabIndex = 1;
            // 
            // udteVigenteHasta
            // 
            this.udteVigenteHasta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udteVigenteHasta.Location = new System.Drawing.Point(133, 47);
            this.udteVigenteHasta.Name = "udteVigenteHasta";
            this.udteVigenteHasta.Size = new System.Drawing.Size(89, 22);
            this.udteVigenteHasta.TabIndex = 2;
            this.udteVigenteHasta.ValueChanged += new System.EventHandler(this.udteVigenteHasta_ValueChanged);
            this.udteVigenteHasta.Leave += new System.EventHandler(this.udteVigenteHasta_Leave);
            // 
            // ultraLabel70
            // 
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel70.Appearance = appearance14;
            this.ultraLabel70.Location = new System.Drawing.Point(58, 74);
            this.ultraLabel70.Name = "ultraLabel70";
            this.ultraLabel70.Size = new System.Drawing.Size(69, 21);
            this.ultraLabel70.TabIndex = 44;
            this.ultraLabel70.Text = "Días";
            // 
            // udteVigenteDesde
            // 
            this.udteVigenteDesde.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udteVigenteDesde.Location = new System.Drawing.Point(133, 20);
            this.udteVigenteDesde.Name = "udteVigenteDesde";
            this.udteVigenteDesde.Size = new System.Drawing.Size(89, 22);
            this.udteVigenteDesde.TabIndex = 1;
            this.udteVigenteDesde.ValueChanged += new System.EventHandler(this.udteVigenteDesde_ValueChanged);
            this.udteVigenteDesde.Leave += new System.EventHandler(this.udteVigenteDesde_Leave);
            // 
            // ultraLabel68
            // 
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel68.Appearance = appearance15;
            this.ultraLabel68.Location = new System.Drawing.Point(45, 47);
            this.ultraLabel68.Name = "ultraLabel68";
            this.ultraLabel68.Size = new System.Drawing.Size(82, 21);
            this.ultraLabel68.TabIndex = 46;
            this.ultraLabel68.Text = "Vigente hasta";
            // 
            // ultraLabel69
            // 
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel69.Appearance = appearance16;
            this.ultraLabel69.Location = new System.Drawing.Point(40, 20);
            this.ultraLabel69.Name = "ultraLabel69";
            this.ultraLabel69.Size = new System.Drawing.Size(87, 21);
            this.ultraLabel69.TabIndex = 45;
            this.ultraLabel69.Text = "Vigente desde";
            // 
            // uneDias
            // 
            this.uneDias.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uneDias.Location = new System.Drawing.Point(133, 74);
            this.uneDias.MaskInput = "nnnn";
            this.uneDias.Name = "uneDias";
            this.uneDias.Nullable = true;
            this.uneDias.PromptChar = ' ';
            this.uneDias.Size = new System.Drawing.Size(42, 22);
            this.uneDias.TabIndex = 3;
            this.uneDias.Value = null;
            this.uneDias.ValueChanged += new System.EventHandler(this.uneDias_ValueChanged);
            this.uneDias.Leave += new System.EventHandler(this.uneDias_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.udteVigenteHasta);
            this.groupBox1.Controls.Add(this.ultraLabel69);
            this.groupBox1.Controls.Add(this.ultraLabel70);
            this.groupBox1.Controls.Add(this.uneDias);
            this.groupBox1.Controls.Add(this.udteVigenteDesde);
            this.groupBox1.Controls.Add(this.ultraLabel68);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(332, 102);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vigencia de Póliza";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.uosTipoContrato);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(3, 111);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(332, 109);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tipo de Seguro";
            // 
            // gbDatosGenerales
            // 
            this.gbDatosGenerales.AutoSize = true;
            this.gbDatosGenerales.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbDatosGenerales.Controls.Add(this.ugbTipoDeNegocio);
            this.gbDatosGenerales.Controls.Add(this.ugbSector);
            this.gbDatosGenerales.Controls.Add(this.ugbModalidad);
            this.gbDatosGenerales.Controls.Add(this.ugbViaDeTransporte);
            this.gbDatosGenerales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDatosGenerales.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDatosGenerales.Location = new System.Drawing.Point(3, 226);
            this.gbDatosGenerales.Name = "gbDatosGenerales";
            this.gbDatosGenerales.Size = new System.Drawing.Size(332, 208);
            this.gbDatosGenerales.TabIndex = 3;
            this.gbDatosGenerales.TabStop = false;
            this.gbDatosGenerales.Text = "Datos Generales";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gbDatosGenerales, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(338, 489);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // tableLayoutPanelInicial
            // 
            this.tableLayoutPanelInicial.AutoSize = true;
            this.tableLayoutPanelInicial.ColumnCount = 2;
            this.tableLayoutPanelInicial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelInicial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelInicial.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanelInicial.Controls.Add(this.panelFormularioEmbebido, 1, 0);
            this.tableLayoutPanelInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelInicial.Location = new System.Drawing.Point(5, 0);
            this.tableLayoutPanelInicial.Name = "tableLayoutPanelInicial";
            this.tableLayoutPanelInicial.RowCount = 1;
            this.tableLayoutPanelInicial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelInicial.Size = new System.Drawing.Size(740, 495);
            this.tableLayoutPanelInicial.TabIndex = 5;
            // 
            // panelFormularioEmbebido
            // 
            this.panelFormularioEmbebido.AutoSize = true;
            this.panelFormularioEmbebido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFormularioEmbebido.Location = new System.Drawing.Point(347, 3);
            this.panelFormularioEmbebido.Name = "panelFormularioEmbebido";
            this.panelFormularioEmbebido.Size = new System.Drawing.Size(390, 489);
            this.panelFormularioEmbebido.TabIndex = 6;
            // 
            // DlgDatosInicialesDePoliza
            // 
            this.AcceptButton = this.ubtnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.CancelButton = this.ubtnCancelar;
            this.ClientSize = new System.Drawing.Size(750, 500);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelInicial);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(344, 200);
            this.Name = "DlgDatosInicialesDePoliza";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Información para Emisión";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgDatosInicialesDePoliza_FormClosing);
            this.Load += new System.EventHandler(this.DlgDatosInicialesDePoliza_Load);
            this.LocationChanged += new System.EventHandler(this.DlgDatosInicialesDePoliza_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoContrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTipoDeNegocio)).EndInit();
            this.ugbTipoDeNegocio.ResumeLayout(false);
            this.ugbTipoDeNegocio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceTipoDeNegocio)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbSector)).EndInit();
            this.ugbSector.ResumeLayout(false);
            this.ugbSector.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbViaDeTransporte)).EndInit();
            this.ugbViaDeTransporte.ResumeLayout(false);
            this.ugbViaDeTransporte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceViaDeTransporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbModalidad)).EndInit();
            this.ugbModalidad.ResumeLayout(false);
            this.ugbModalidad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceModalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteVigenteHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteVigenteDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDias)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.gbDatosGenerales.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanelInicial.ResumeLayout(false);
            this.tableLayoutPanelInicial.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ugbTipoDeNegocio;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor uceTipoDeNegocio;
        public Infragistics.Win.UltraWinEditors.UltraOptionSet uosTipoContrato;
        private System.Windows.Forms.Panel panel1;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor uceSector;
        public Infragistics.Win.Misc.UltraGroupBox ugbSector;
        private Infragistics.Win.Misc.UltraButton ubtnAceptar;
        private Infragistics.Win.Misc.UltraButton ubtnCancelar;
        public Infragistics.Win.Misc.UltraGroupBox ugbViaDeTransporte;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor uceViaDeTransporte;
        public Infragistics.Win.Misc.UltraGroupBox ugbModalidad;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor uceModalidad;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteVigenteHasta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel70;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteVigenteDesde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel68;
        private Infragistics.Win.Misc.UltraLabel ultraLabel69;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDias;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox gbDatosGenerales;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInicial;
        private System.Windows.Forms.Panel panelFormularioEmbebido;
    }
}
