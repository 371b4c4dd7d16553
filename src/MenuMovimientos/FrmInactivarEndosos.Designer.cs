namespace MdlPolizasEmisionUI.MenuMovimientos
{
    partial class FrmInactivarEndosos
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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInactivarEndosos));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tpPoliza = new DevExpress.XtraTab.XtraTabPage();
            this.ugbDatosGenerales = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtMotivo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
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
            this.tpAdjuntos = new DevExpress.XtraTab.XtraTabPage();
            this.ucArchivos = new UserControls.ucArchivosDigitales();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tpPoliza.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosGenerales)).BeginInit();
            this.ugbDatosGenerales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).BeginInit();
            this.tpAdjuntos.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 302);
            this.stb_mensages.Size = new System.Drawing.Size(554, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 275);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(554, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 275);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(554, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 275);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(554, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.xtraTabControl1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(554, 275);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.xtraTabControl1, 0);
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
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tpPoliza;
            this.xtraTabControl1.Size = new System.Drawing.Size(554, 275);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPoliza,
            this.tpAdjuntos});
            // 
            // tpPoliza
            // 
            this.tpPoliza.Controls.Add(this.ugbDatosGenerales);
            this.tpPoliza.Name = "tpPoliza";
            this.tpPoliza.Size = new System.Drawing.Size(548, 247);
            this.tpPoliza.Text = "Póliza";
            // 
            // ugbDatosGenerales
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ugbDatosGenerales.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.ugbDatosGenerales.ContentAreaAppearance = appearance2;
            this.ugbDatosGenerales.Controls.Add(this.txtMotivo);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel3);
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
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.ugbDatosGenerales.HeaderAppearance = appearance3;
            this.ugbDatosGenerales.Location = new System.Drawing.Point(0, 0);
            this.ugbDatosGenerales.Name = "ugbDatosGenerales";
            this.ugbDatosGenerales.Size = new System.Drawing.Size(548, 247);
            this.ugbDatosGenerales.TabIndex = 3;
            this.ugbDatosGenerales.Text = "Datos de Póliza";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Location = new System.Drawing.Point(88, 122);
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(441, 119);
            this.txtMotivo.TabIndex = 126;
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 124);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel3.TabIndex = 125;
            this.ultraLabel3.Text = "Motivo";
            // 
            // btnPoliza
            // 
            this.btnPoliza.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.FindHS;
            this.btnPoliza.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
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
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance5;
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
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance6;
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
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance7;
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
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance8;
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
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance9;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel25.Location = new System.Drawing.Point(12, 25);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel25.TabIndex = 98;
            this.ultraLabel25.Text = "No. Póliza";
            // 
            // ultraLabel4
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance10;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 99);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel4.TabIndex = 97;
            this.ultraLabel4.Text = "Fec. Emi.:";
            // 
            // ultraLabel34
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel34.Appearance = appearance11;
            this.ultraLabel34.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel34.Location = new System.Drawing.Point(209, 25);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel34.TabIndex = 110;
            this.ultraLabel34.Text = "Anexo";
            // 
            // tpAdjuntos
            // 
            this.tpAdjuntos.Controls.Add(this.ucArchivos);
            this.tpAdjuntos.Name = "tpAdjuntos";
            this.tpAdjuntos.Size = new System.Drawing.Size(812, 421);
            this.tpAdjuntos.Text = "Doc. Adjuntos";
            // 
            // ucArchivos
            // 
            this.ucArchivos.Cia = null;
            this.ucArchivos.Cod = null;
            this.ucArchivos.Doc = null;
            this.ucArchivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArchivos.Location = new System.Drawing.Point(0, 0);
            this.ucArchivos.Name = "ucArchivos";
            this.ucArchivos.Size = new System.Drawing.Size(812, 421);
            this.ucArchivos.Suc = ((long)(0));
            this.ucArchivos.TabIndex = 1;
            // 
            // FrmInactivarEndosos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 323);
            this.Name = "FrmInactivarEndosos";
            this.Text = "FrmInactivarEndosos";
            this.Load += new System.EventHandler(this.FrmInactivarEndosos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tpPoliza.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosGenerales)).EndInit();
            this.ugbDatosGenerales.ResumeLayout(false);
            this.ugbDatosGenerales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).EndInit();
            this.tpAdjuntos.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpPoliza;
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
        private DevExpress.XtraTab.XtraTabPage tpAdjuntos;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMotivo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private UserControls.ucArchivosDigitales ucArchivos;
    }
}
