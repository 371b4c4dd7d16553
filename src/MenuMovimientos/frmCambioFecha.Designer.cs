namespace MdlPolizasEmisionUI.MenuMovimientos
{
    partial class frmCambioFecha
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
            this.ugbDatosGenerales = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnPoliza = new DevExpress.XtraEditors.SimpleButton();
            this.dtpVigHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpVigDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpFechaEmi = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtTipoDoc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtRamo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAnexo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPoliza = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosGenerales)).BeginInit();
            this.ugbDatosGenerales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 167);
            this.stb_mensages.Size = new System.Drawing.Size(547, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 140);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(547, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 140);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(547, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 140);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(547, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbDatosGenerales);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(547, 140);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbDatosGenerales, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(201, 34);
            // 
            // ugbDatosGenerales
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.ugbDatosGenerales.ContentAreaAppearance = appearance1;
            this.ugbDatosGenerales.Controls.Add(this.btnPoliza);
            this.ugbDatosGenerales.Controls.Add(this.dtpVigHasta);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel6);
            this.ugbDatosGenerales.Controls.Add(this.dtpVigDesde);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel5);
            this.ugbDatosGenerales.Controls.Add(this.dtpFechaEmi);
            this.ugbDatosGenerales.Controls.Add(this.txtTipoDoc);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel2);
            this.ugbDatosGenerales.Controls.Add(this.txtRamo);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel1);
            this.ugbDatosGenerales.Controls.Add(this.txtAnexo);
            this.ugbDatosGenerales.Controls.Add(this.txtPoliza);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel25);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel4);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel34);
            this.ugbDatosGenerales.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.ugbDatosGenerales.HeaderAppearance = appearance2;
            this.ugbDatosGenerales.Location = new System.Drawing.Point(0, 0);
            this.ugbDatosGenerales.Name = "ugbDatosGenerales";
            this.ugbDatosGenerales.Size = new System.Drawing.Size(547, 140);
            this.ugbDatosGenerales.TabIndex = 2;
            this.ugbDatosGenerales.Text = "Datos de Póliza";
            // 
            // btnPoliza
            // 
            this.btnPoliza.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.FindHS;
            this.btnPoliza.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPoliza.Location = new System.Drawing.Point(167, 22);
            this.btnPoliza.Name = "btnPoliza";
            this.btnPoliza.Size = new System.Drawing.Size(36, 23);
            this.btnPoliza.TabIndex = 124;
            this.btnPoliza.Click += new System.EventHandler(this.btnPoliza_Click);
            // 
            // dtpVigHasta
            // 
            this.dtpVigHasta.Location = new System.Drawing.Point(427, 97);
            this.dtpVigHasta.Name = "dtpVigHasta";
            this.dtpVigHasta.ReadOnly = true;
            this.dtpVigHasta.Size = new System.Drawing.Size(87, 22);
            this.dtpVigHasta.TabIndex = 123;
            // 
            // ultraLabel6
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Location = new System.Drawing.Point(351, 99);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel6.TabIndex = 122;
            this.ultraLabel6.Text = "Vig. Hasta:";
            // 
            // dtpVigDesde
            // 
            this.dtpVigDesde.Location = new System.Drawing.Point(258, 97);
            this.dtpVigDesde.Name = "dtpVigDesde";
            this.dtpVigDesde.ReadOnly = true;
            this.dtpVigDesde.Size = new System.Drawing.Size(87, 22);
            this.dtpVigDesde.TabIndex = 121;
            // 
            // ultraLabel5
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance4;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(181, 99);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel5.TabIndex = 120;
            this.ultraLabel5.Text = "Vig. Desde:";
            // 
            // dtpFechaEmi
            // 
            this.dtpFechaEmi.Location = new System.Drawing.Point(88, 97);
            this.dtpFechaEmi.Name = "dtpFechaEmi";
            this.dtpFechaEmi.ReadOnly = true;
            this.dtpFechaEmi.Size = new System.Drawing.Size(87, 22);
            this.dtpFechaEmi.TabIndex = 119;
            // 
            // txtTipoDoc
            // 
            this.txtTipoDoc.Location = new System.Drawing.Point(88, 71);
            this.txtTipoDoc.Name = "txtTipoDoc";
            this.txtTipoDoc.ReadOnly = true;
            this.txtTipoDoc.Size = new System.Drawing.Size(441, 22);
            this.txtTipoDoc.TabIndex = 118;
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 73);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel2.TabIndex = 117;
            this.ultraLabel2.Text = "Tip. Doc.";
            // 
            // txtRamo
            // 
            this.txtRamo.Location = new System.Drawing.Point(88, 47);
            this.txtRamo.Name = "txtRamo";
            this.txtRamo.ReadOnly = true;
            this.txtRamo.Size = new System.Drawing.Size(441, 22);
            this.txtRamo.TabIndex = 116;
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 49);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel1.TabIndex = 115;
            this.ultraLabel1.Text = "Ramo";
            // 
            // txtAnexo
            // 
            this.txtAnexo.Location = new System.Drawing.Point(285, 23);
            this.txtAnexo.Name = "txtAnexo";
            this.txtAnexo.ReadOnly = true;
            this.txtAnexo.Size = new System.Drawing.Size(78, 22);
            this.txtAnexo.TabIndex = 114;
            // 
            // txtPoliza
            // 
            this.txtPoliza.Location = new System.Drawing.Point(88, 23);
            this.txtPoliza.Name = "txtPoliza";
            this.txtPoliza.ReadOnly = true;
            this.txtPoliza.Size = new System.Drawing.Size(78, 22);
            this.txtPoliza.TabIndex = 113;
            // 
            // ultraLabel25
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance7;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel25.Location = new System.Drawing.Point(12, 25);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel25.TabIndex = 98;
            this.ultraLabel25.Text = "No. Póliza";
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 99);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel4.TabIndex = 97;
            this.ultraLabel4.Text = "Fec. Emi.:";
            // 
            // ultraLabel34
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel34.Appearance = appearance9;
            this.ultraLabel34.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel34.Location = new System.Drawing.Point(209, 25);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel34.TabIndex = 110;
            this.ultraLabel34.Text = "Anexo";
            // 
            // frmCambioFecha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 188);
            this.Name = "frmCambioFecha";
            this.Text = "frmCambioFecha";
            this.Load += new System.EventHandler(this.frmCambioFecha_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosGenerales)).EndInit();
            this.ugbDatosGenerales.ResumeLayout(false);
            this.ugbDatosGenerales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox ugbDatosGenerales;
        private DevExpress.XtraEditors.SimpleButton btnPoliza;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpVigHasta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpVigDesde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFechaEmi;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTipoDoc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRamo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAnexo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPoliza;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
    }
}
