/*
 * Shows sublimit information on the shared base form: a header panel holding a label and text box
 * sits above a grid that allows no adding, editing or deleting, and the empty Load handler
 * supplies no data.
 */
using System;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.MenuParametros.SubLimites
{
    public class frmSubLimite : Utilidad_Base.frm_Base
    {
        private Infragistics.Win.Misc.UltraGroupBox ugbInformacionDeSubLimites;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSubLimitesDeCobertura;
        private System.Windows.Forms.Panel pnInformaciónDeSubLimites;
        private Infragistics.Win.Misc.UltraLabel ulbSubLimite;
        private System.Windows.Forms.TextBox txtTipoNegocioDescripcion;
        private System.ComponentModel.IContainer components = null;

        public frmSubLimite()
        {
            InitializeComponent();
        }

        private void frmSubLimite_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and BeginInit are suspended before any property is set and resumed in matching
        /// order at the end, so the changes apply in one pass.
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
            this.ugbInformacionDeSubLimites = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugSubLimitesDeCobertura = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnInformaciónDeSubLimites = new System.Windows.Forms.Panel();
            this.ulbSubLimite = new Infragistics.Win.Misc.UltraLabel();
            this.txtTipoNegocioDescripcion = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacionDeSubLimites)).BeginInit();
            this.ugbInformacionDeSubLimites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSubLimitesDeCobertura)).BeginInit();
            this.pnInformaciónDeSubLimites.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Size = new System.Drawing.Size(561, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 449);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(561, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 449);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(561, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 449);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(561, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbInformacionDeSubLimites);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(561, 449);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // ugbInformacionDeSubLimites
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ugbInformacionDeSubLimites.Appearance = appearance1;
            appearance2.FontData.BoldAsString = "True";
            this.ugbInformacionDeSubLimites.ContentAreaAppearance = appearance2;
            this.ugbInformacionDeSubLimites.Controls.Add(this.ugSubLimitesDeCobertura);
            this.ugbInformacionDeSubLimites.Controls.Add(this.pnInformaciónDeSubLimites);
            this.ugbInformacionDeSubLimites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbInformacionDeSubLimites.Location = new System.Drawing.Point(0, 0);
            this.ugbInformacionDeSubLimites.Name = "ugbInformacionDeSubLimites";
            this.ugbInformacionDeSubLimites.Size = new System.Drawing.Size(561, 449);
            this.ugbInformacionDeSubLimites.TabIndex = 2;
            this.ugbInformacionDeSubLimites.Text = "Información de sublimites";
            // 
            // ugSubLimitesDeCobertura
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSubLimitesDeCobertura.DisplayLayout.Appearance = appearance3;
            this.ugSubLimitesDeCobertura.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugSubLimitesDeCobertura.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSubLimitesDeCobertura.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSubLimitesDeCobertura.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ugSubLimitesDeCobertura.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSubLimitesDeCobertura.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ugSubLimitesDeCobertura.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSubLimitesDeCobertura.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.CellAppearance = appearance10;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.RowAppearance = appearance13;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ugSubLimitesDeCobertura.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSubLimitesDeCobertura.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSubLimitesDeCobertura.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugSubLimitesDeCobertura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSubLimitesDeCobertura.Location = new System.Drawing.Point(3, 67);
            this.ugSubLimitesDeCobertura.Name = "ugSubLimitesDeCobertura";
            this.ugSubLimitesDeCobertura.Size = new System.Drawing.Size(555, 379);
            this.ugSubLimitesDeCobertura.TabIndex = 1;
            this.ugSubLimitesDeCobertura.Text = "ultraGrid1";
            // 
            // pnInformaciónDeSubLimites
            // 
            this.pnInformaciónDeSubLimites.Controls.Add(this.txtTipoNegocioDescripcion);
            this.pnInformaciónDeSubLimites.Controls.Add(this.ulbSubLimite);
            this.pnInformaciónDeSubLimites.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnInformaciónDeSubLimites.Location = new System.Drawing.Point(3, 17);
            this.pnInformaciónDeSubLimites.MaximumSize = new System.Drawing.Size(600, 50);
            this.pnInformaciónDeSubLimites.Name = "pnInformaciónDeSubLimites";
            this.pnInformaciónDeSubLimites.Size = new System.Drawing.Size(555, 50);
            this.pnInformaciónDeSubLimites.TabIndex = 0;
            // 
            // ulbSubLimite
            // 
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ulbSubLimite.Appearance = appearance15;
            this.ulbSubLimite.Location = new System.Drawing.Point(7, 7);
            this.ulbSubLimite.Margin = new System.Windows.Forms.Padding(1);
            this.ulbSubLimite.Name = "ulbSubLimite";
            this.ulbSubLimite.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulbSubLimite.Size = new System.Drawing.Size(65, 21);
            this.ulbSubLimite.TabIndex = 80;
            this.ulbSubLimite.Text = "SubLimite";
            // 
            // txtTipoNegocioDescripcion
            // 
            this.txtTipoNegocioDescripcion.Location = new System.Drawing.Point(92, 9);
            this.txtTipoNegocioDescripcion.MaxLength = 50;
            this.txtTipoNegocioDescripcion.Name = "txtTipoNegocioDescripcion";
            this.txtTipoNegocioDescripcion.Size = new System.Drawing.Size(350, 21);
            this.txtTipoNegocioDescripcion.TabIndex = 3;
            // 
            // frmSubLimite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 497);
            this.Name = "frmSubLimite";
            this.Text = "frmSubLimite";
            this.Load += new System.EventHandler(this.frmSubLimite_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacionDeSubLimites)).EndInit();
            this.ugbInformacionDeSubLimites.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSubLimitesDeCobertura)).EndInit();
            this.pnInformaciónDeSubLimites.ResumeLayout(false);
            this.pnInformaciónDeSubLimites.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
