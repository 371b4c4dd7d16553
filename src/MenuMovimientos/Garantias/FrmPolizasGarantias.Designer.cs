namespace MdlPolizasEmisionUI.MenuMovimientos.Garantias
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;

    partial class FrmPolizasGarantias
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPolizasGarantias));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.txtPoliza = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.comboBoxRamos = new System.Windows.Forms.ComboBox();
            this.ultraButtonBuscar = new Infragistics.Win.Misc.UltraButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.uteAsegurado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtValorGarantia = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtMontoAsegurado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGroupBoxGarantia = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucContragarantias = new MdlPolizasEmisionUI.Emision.UIControles.ContraGarantias.UcContragarantias();
            this.ugbDatosConyuge = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.btnBuscarPolizas = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAsegurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorGarantia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMontoAsegurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGarantia)).BeginInit();
            this.ultraGroupBoxGarantia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosConyuge)).BeginInit();
            this.ugbDatosConyuge.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 488);
            this.stb_mensages.Size = new System.Drawing.Size(682, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 461);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(682, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 461);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(682, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 461);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(682, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBoxGarantia);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraButtonBuscar);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(682, 461);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraButtonBuscar, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBoxGarantia, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            // 
            // progressBar.Properties
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // txtPoliza
            // 
            this.txtPoliza.Location = new System.Drawing.Point(387, 17);
            this.txtPoliza.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPoliza.MaskInput = "nnnnnnnnnn";
            this.txtPoliza.MaxValue = ((object)(new decimal(new int[] {
            -727379969,
            232,
            0,
            0})));
            this.txtPoliza.MinValue = ((object)(new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648})));
            this.txtPoliza.Name = "txtPoliza";
            this.txtPoliza.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPoliza.PromptChar = ' ';
            this.txtPoliza.Size = new System.Drawing.Size(81, 22);
            this.txtPoliza.TabIndex = 94;
            this.txtPoliza.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPoliza_KeyPress);
            // 
            // comboBoxRamos
            // 
            this.comboBoxRamos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRamos.FormattingEnabled = true;
            this.comboBoxRamos.Location = new System.Drawing.Point(109, 18);
            this.comboBoxRamos.Name = "comboBoxRamos";
            this.comboBoxRamos.Size = new System.Drawing.Size(225, 21);
            this.comboBoxRamos.TabIndex = 8;
            // 
            // ultraButtonBuscar
            // 
            appearance1.Image = "FindHS.png";
            this.ultraButtonBuscar.Appearance = appearance1;
            this.ultraButtonBuscar.ImageList = this.imageList1;
            this.ultraButtonBuscar.Location = new System.Drawing.Point(1023, 41);
            this.ultraButtonBuscar.Name = "ultraButtonBuscar";
            this.ultraButtonBuscar.Size = new System.Drawing.Size(30, 33);
            this.ultraButtonBuscar.TabIndex = 1;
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
            // uteAsegurado
            // 
            this.uteAsegurado.Location = new System.Drawing.Point(109, 43);
            this.uteAsegurado.Name = "uteAsegurado";
            this.uteAsegurado.ReadOnly = true;
            this.uteAsegurado.Size = new System.Drawing.Size(499, 22);
            this.uteAsegurado.TabIndex = 21;
            this.uteAsegurado.TabStop = false;
            // 
            // txtValorGarantia
            // 
            this.txtValorGarantia.Location = new System.Drawing.Point(339, 68);
            this.txtValorGarantia.MaxValue = ((object)(new decimal(new int[] {
            276447231,
            23283,
            0,
            131072})));
            this.txtValorGarantia.MinValue = 0;
            this.txtValorGarantia.Name = "txtValorGarantia";
            this.txtValorGarantia.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtValorGarantia.ReadOnly = true;
            this.txtValorGarantia.Size = new System.Drawing.Size(128, 22);
            this.txtValorGarantia.TabIndex = 94;
            // 
            // txtMontoAsegurado
            // 
            this.txtMontoAsegurado.Location = new System.Drawing.Point(109, 68);
            this.txtMontoAsegurado.MinValue = 0;
            this.txtMontoAsegurado.Name = "txtMontoAsegurado";
            this.txtMontoAsegurado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtMontoAsegurado.ReadOnly = true;
            this.txtMontoAsegurado.Size = new System.Drawing.Size(128, 22);
            this.txtMontoAsegurado.TabIndex = 94;
            // 
            // ultraGroupBoxGarantia
            // 
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.ultraGroupBoxGarantia.Appearance = appearance2;
            this.ultraGroupBoxGarantia.Controls.Add(this.ucContragarantias);
            this.ultraGroupBoxGarantia.Controls.Add(this.ugbDatosConyuge);
            this.ultraGroupBoxGarantia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxGarantia.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxGarantia.Name = "ultraGroupBoxGarantia";
            this.ultraGroupBoxGarantia.Size = new System.Drawing.Size(682, 461);
            this.ultraGroupBoxGarantia.TabIndex = 8;
            // 
            // ucContragarantias
            // 
            this.ucContragarantias.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ucContragarantias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucContragarantias.Estilo = Utilidad.Enumeradores.EstadosAcciones.Nuevo;
            this.ucContragarantias.Location = new System.Drawing.Point(3, 109);
            this.ucContragarantias.Modo = "Consultar";
            this.ucContragarantias.Name = "ucContragarantias";
            this.ucContragarantias.Size = new System.Drawing.Size(676, 349);
            this.ucContragarantias.SrcListadoDeContragarantias = null;
            this.ucContragarantias.TabIndex = 0;
            // 
            // ugbDatosConyuge
            // 
            appearance3.BorderColor = System.Drawing.Color.Black;
            this.ugbDatosConyuge.ContentAreaAppearance = appearance3;
            this.ugbDatosConyuge.Controls.Add(this.ultraLabel1);
            this.ugbDatosConyuge.Controls.Add(this.ultraLabel4);
            this.ugbDatosConyuge.Controls.Add(this.ultraLabel3);
            this.ugbDatosConyuge.Controls.Add(this.ultraLabel2);
            this.ugbDatosConyuge.Controls.Add(this.ultraLabel12);
            this.ugbDatosConyuge.Controls.Add(this.btnBuscarPolizas);
            this.ugbDatosConyuge.Controls.Add(this.txtValorGarantia);
            this.ugbDatosConyuge.Controls.Add(this.txtMontoAsegurado);
            this.ugbDatosConyuge.Controls.Add(this.uteAsegurado);
            this.ugbDatosConyuge.Controls.Add(this.txtPoliza);
            this.ugbDatosConyuge.Controls.Add(this.comboBoxRamos);
            this.ugbDatosConyuge.Dock = System.Windows.Forms.DockStyle.Top;
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.ugbDatosConyuge.HeaderAppearance = appearance4;
            this.ugbDatosConyuge.Location = new System.Drawing.Point(3, 3);
            this.ugbDatosConyuge.Name = "ugbDatosConyuge";
            this.ugbDatosConyuge.Size = new System.Drawing.Size(676, 106);
            this.ugbDatosConyuge.TabIndex = 70;
            this.ugbDatosConyuge.Text = "Datos de Póliza";
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(339, 19);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel1.TabIndex = 108;
            this.ultraLabel1.Text = "Póliza";
            // 
            // ultraLabel4
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(242, 70);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(92, 19);
            this.ultraLabel4.TabIndex = 107;
            this.ultraLabel4.Text = "Valor Garantía";
            // 
            // ultraLabel3
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance7;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(13, 70);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(91, 19);
            this.ultraLabel3.TabIndex = 106;
            this.ultraLabel3.Text = "Monto";
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(13, 45);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(91, 19);
            this.ultraLabel2.TabIndex = 105;
            this.ultraLabel2.Text = "Asegurado";
            // 
            // ultraLabel12
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance9;
            this.ultraLabel12.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel12.Location = new System.Drawing.Point(13, 20);
            this.ultraLabel12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(91, 19);
            this.ultraLabel12.TabIndex = 104;
            this.ultraLabel12.Text = "Ramo";
            // 
            // btnBuscarPolizas
            // 
            this.btnBuscarPolizas.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.zoom;
            this.btnBuscarPolizas.Location = new System.Drawing.Point(483, 17);
            this.btnBuscarPolizas.Name = "btnBuscarPolizas";
            this.btnBuscarPolizas.Size = new System.Drawing.Size(102, 23);
            this.btnBuscarPolizas.TabIndex = 103;
            this.btnBuscarPolizas.Text = "Buscar Pólizas";
            this.btnBuscarPolizas.Click += new System.EventHandler(this.btnBuscarPolizas_Click);
            // 
            // FrmPolizasGarantias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(682, 509);
            this.Name = "FrmPolizasGarantias";
            this.Text = "FrmPolizasGarantias";
            this.Load += new System.EventHandler(this.FrmPolizasGarantias_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAsegurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorGarantia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMontoAsegurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGarantia)).EndInit();
            this.ultraGroupBoxGarantia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosConyuge)).EndInit();
            this.ugbDatosConyuge.ResumeLayout(false);
            this.ugbDatosConyuge.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private UltraButton ultraButtonBuscar;
        private UltraNumericEditor txtPoliza;
        public UltraTextEditor uteAsegurado;
        private ComboBox comboBoxRamos;
        private UltraNumericEditor txtValorGarantia;
        private UltraNumericEditor txtMontoAsegurado;
        private ImageList imageList1;
        private UltraGroupBox ultraGroupBoxGarantia;
        private UltraGroupBox ugbDatosConyuge;
        private MdlPolizasEmisionUI.Emision.UIControles.ContraGarantias.UcContragarantias ucContragarantias;
        private SimpleButton btnBuscarPolizas;
        public UltraLabel ultraLabel1;
        public UltraLabel ultraLabel4;
        public UltraLabel ultraLabel3;
        public UltraLabel ultraLabel2;
        public UltraLabel ultraLabel12;
    }
}
