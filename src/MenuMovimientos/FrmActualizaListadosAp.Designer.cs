namespace MdlPolizasEmisionUI.MenuMovimientos
{
    partial class FrmActualizaListadosAp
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
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnPoliza = new DevExpress.XtraEditors.SimpleButton();
            this.txtAnexo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPoliza = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAsegurado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtpVigHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpVigDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpFechaEmision = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gcAsegurados = new DevExpress.XtraGrid.GridControl();
            this.gvAsegurados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsegurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAsegurados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAsegurados)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point( 0, 429 );
            this.stb_mensages.Size = new System.Drawing.Size( 640, 21 );
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size( 0, 402 );
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point( 640, 0 );
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size( 0, 402 );
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size( 640, 0 );
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point( 0, 402 );
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size( 640, 27 );
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add( this.ultraGroupBox2 );
            this.frm_Base_Fill_Panel.Controls.Add( this.ultraGroupBox1 );
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size( 640, 402 );
            this.frm_Base_Fill_Panel.Controls.SetChildIndex( this.progressPanel1, 0 );
            this.frm_Base_Fill_Panel.Controls.SetChildIndex( this.ultraGroupBox1, 0 );
            this.frm_Base_Fill_Panel.Controls.SetChildIndex( this.ultraGroupBox2, 0 );
            // 
            // progressBar.Properties
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1.Appearance
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ultraGroupBox1
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add( this.btnPoliza );
            this.ultraGroupBox1.Controls.Add( this.txtAnexo );
            this.ultraGroupBox1.Controls.Add( this.txtPoliza );
            this.ultraGroupBox1.Controls.Add( this.txtAsegurado );
            this.ultraGroupBox1.Controls.Add( this.dtpVigHasta );
            this.ultraGroupBox1.Controls.Add( this.dtpVigDesde );
            this.ultraGroupBox1.Controls.Add( this.dtpFechaEmision );
            this.ultraGroupBox1.Controls.Add( this.ultraLabel7 );
            this.ultraGroupBox1.Controls.Add( this.ultraLabel6 );
            this.ultraGroupBox1.Controls.Add( this.ultraLabel5 );
            this.ultraGroupBox1.Controls.Add( this.ultraLabel4 );
            this.ultraGroupBox1.Controls.Add( this.ultraLabel1 );
            this.ultraGroupBox1.Controls.Add( this.ultraLabel25 );
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.Location = new System.Drawing.Point( 0, 0 );
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size( 640, 100 );
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.Text = "Póliza Accidentes Personales";
            // 
            // btnPoliza
            // 
            this.btnPoliza.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPoliza.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.FindHS;
            this.btnPoliza.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPoliza.Location = new System.Drawing.Point( 204, 17 );
            this.btnPoliza.Name = "btnPoliza";
            this.btnPoliza.Size = new System.Drawing.Size( 33, 23 );
            this.btnPoliza.TabIndex = 2;
            this.btnPoliza.Click += new System.EventHandler( this.btnPoliza_Click );
            // 
            // txtAnexo
            // 
            appearance3.BackColorDisabled = System.Drawing.Color.White;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtAnexo.Appearance = appearance3;
            this.txtAnexo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAnexo.Location = new System.Drawing.Point( 293, 19 );
            this.txtAnexo.MaximumSize = new System.Drawing.Size( 10000, 19 );
            this.txtAnexo.Name = "txtAnexo";
            this.txtAnexo.ReadOnly = true;
            this.txtAnexo.Size = new System.Drawing.Size( 95, 22 );
            this.txtAnexo.TabIndex = 150;
            // 
            // txtPoliza
            // 
            appearance4.BackColorDisabled = System.Drawing.Color.White;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtPoliza.Appearance = appearance4;
            this.txtPoliza.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPoliza.Location = new System.Drawing.Point( 70, 19 );
            this.txtPoliza.MaximumSize = new System.Drawing.Size( 10000, 19 );
            this.txtPoliza.Name = "txtPoliza";
            this.txtPoliza.ReadOnly = true;
            this.txtPoliza.Size = new System.Drawing.Size( 128, 22 );
            this.txtPoliza.TabIndex = 149;
            // 
            // txtAsegurado
            // 
            appearance5.BackColorDisabled = System.Drawing.Color.White;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtAsegurado.Appearance = appearance5;
            this.txtAsegurado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAsegurado.Location = new System.Drawing.Point( 97, 69 );
            this.txtAsegurado.MaximumSize = new System.Drawing.Size( 10000, 19 );
            this.txtAsegurado.Name = "txtAsegurado";
            this.txtAsegurado.ReadOnly = true;
            this.txtAsegurado.Size = new System.Drawing.Size( 511, 22 );
            this.txtAsegurado.TabIndex = 148;
            // 
            // dtpVigHasta
            // 
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextHAlignAsString = "Right";
            this.dtpVigHasta.Appearance = appearance6;
            this.dtpVigHasta.FormatProvider = new System.Globalization.CultureInfo( "es-EC" );
            this.dtpVigHasta.FormatString = "";
            this.dtpVigHasta.Location = new System.Drawing.Point( 516, 45 );
            this.dtpVigHasta.MaskInput = "";
            this.dtpVigHasta.MaximumSize = new System.Drawing.Size( 120, 19 );
            this.dtpVigHasta.Name = "dtpVigHasta";
            this.dtpVigHasta.Size = new System.Drawing.Size( 92, 22 );
            this.dtpVigHasta.TabIndex = 147;
            // 
            // dtpVigDesde
            // 
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextHAlignAsString = "Right";
            this.dtpVigDesde.Appearance = appearance7;
            this.dtpVigDesde.FormatProvider = new System.Globalization.CultureInfo( "es-EC" );
            this.dtpVigDesde.FormatString = "";
            this.dtpVigDesde.Location = new System.Drawing.Point( 320, 44 );
            this.dtpVigDesde.MaskInput = "";
            this.dtpVigDesde.MaximumSize = new System.Drawing.Size( 120, 19 );
            this.dtpVigDesde.Name = "dtpVigDesde";
            this.dtpVigDesde.Size = new System.Drawing.Size( 92, 22 );
            this.dtpVigDesde.TabIndex = 146;
            // 
            // dtpFechaEmision
            // 
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextHAlignAsString = "Right";
            this.dtpFechaEmision.Appearance = appearance8;
            this.dtpFechaEmision.FormatProvider = new System.Globalization.CultureInfo( "es-EC" );
            this.dtpFechaEmision.FormatString = "";
            this.dtpFechaEmision.Location = new System.Drawing.Point( 130, 43 );
            this.dtpFechaEmision.MaskInput = "";
            this.dtpFechaEmision.MaximumSize = new System.Drawing.Size( 120, 19 );
            this.dtpFechaEmision.Name = "dtpFechaEmision";
            this.dtpFechaEmision.Size = new System.Drawing.Size( 92, 22 );
            this.dtpFechaEmision.TabIndex = 145;
            // 
            // ultraLabel7
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance9;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel7.Location = new System.Drawing.Point( 21, 69 );
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size( 70, 19 );
            this.ultraLabel7.TabIndex = 144;
            this.ultraLabel7.Text = "Asegurado";
            // 
            // ultraLabel6
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance10;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel6.Location = new System.Drawing.Point( 418, 45 );
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size( 92, 19 );
            this.ultraLabel6.TabIndex = 143;
            this.ultraLabel6.Text = "Vigente Hasta";
            // 
            // ultraLabel5
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance11;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel5.Location = new System.Drawing.Point( 228, 44 );
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size( 86, 19 );
            this.ultraLabel5.TabIndex = 142;
            this.ultraLabel5.Text = "Vigente Desde";
            // 
            // ultraLabel4
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance12;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel4.Location = new System.Drawing.Point( 21, 44 );
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size( 103, 19 );
            this.ultraLabel4.TabIndex = 141;
            this.ultraLabel4.Text = "Fecha de Emisión";
            // 
            // ultraLabel1
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance13;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel1.Location = new System.Drawing.Point( 244, 19 );
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size( 43, 19 );
            this.ultraLabel1.TabIndex = 140;
            this.ultraLabel1.Text = "Anexo";
            // 
            // ultraLabel25
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance14;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel25.Location = new System.Drawing.Point( 21, 20 );
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size( 43, 19 );
            this.ultraLabel25.TabIndex = 113;
            this.ultraLabel25.Text = "Póliza";
            // 
            // ultraGroupBox2
            // 
            appearance15.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance15;
            this.ultraGroupBox2.Controls.Add( this.gcAsegurados );
            this.ultraGroupBox2.Controls.Add( this.panel1 );
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance16.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance16;
            this.ultraGroupBox2.Location = new System.Drawing.Point( 0, 100 );
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size( 640, 302 );
            this.ultraGroupBox2.TabIndex = 2;
            this.ultraGroupBox2.Text = "Listado Beneficiarios";
            // 
            // gcAsegurados
            // 
            this.gcAsegurados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAsegurados.Location = new System.Drawing.Point( 3, 46 );
            this.gcAsegurados.MainView = this.gvAsegurados;
            this.gcAsegurados.Name = "gcAsegurados";
            this.gcAsegurados.Size = new System.Drawing.Size( 634, 253 );
            this.gcAsegurados.TabIndex = 0;
            this.gcAsegurados.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAsegurados} );
            // 
            // gvAsegurados
            // 
            this.gvAsegurados.GridControl = this.gcAsegurados;
            this.gvAsegurados.Name = "gvAsegurados";
            this.gvAsegurados.OptionsView.ShowGroupPanel = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add( this.btnExcel );
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point( 3, 17 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 634, 29 );
            this.panel1.TabIndex = 1;
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnExcel.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.excel;
            this.btnExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopLeft;
            this.btnExcel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcel.Location = new System.Drawing.Point( 9, 3 );
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size( 147, 23 );
            this.btnExcel.TabIndex = 3;
            this.btnExcel.Text = "Subir Archivo Excel";
            this.btnExcel.Click += new System.EventHandler( this.btnExcel_Click );
            // 
            // FrmActualizaListadosAp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 640, 450 );
            this.Name = "FrmActualizaListadosAp";
            this.Text = "FrmActualizaListadosAp";
            this.Load += new System.EventHandler( this.FrmActualizaListadosAp_Load );
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout( false );
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsegurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.gcAsegurados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAsegurados)).EndInit();
            this.panel1.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAnexo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPoliza;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAsegurado;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpVigHasta;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpVigDesde;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFechaEmision;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private DevExpress.XtraEditors.SimpleButton btnPoliza;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gcAsegurados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAsegurados;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
    }
}
