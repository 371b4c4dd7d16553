/*
 * Builds a read-only dialog on the frm_Base layout. A filled group box captioned "Parámetros
 * Facultativo" holds four labelled decimal editors, each masked "% nnn.nn", bounded 0 to 100 and
 * starting at 100. No handlers are wired, so values go in and out only through the public editor
 * fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    public class DlgParametrosFacultativo : Utilidad_Base.frm_Base
    {
        private Infragistics.Win.Misc.UltraGroupBox ugbMovimientoDeReaseguro;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Public but ReadOnly, so only calling code can change Value; all four editors are
        /// configured the same way.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTasaPrima;
        private System.ComponentModel.IContainer components = null;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        public DlgParametrosFacultativo()
        {
            InitializeComponent();
        }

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
        /// The inherited base controls are also suspended and resumed here, so their resized dock
        /// areas and this form's group box are laid out in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ugbMovimientoDeReaseguro = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTasaPrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditor2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditor3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbMovimientoDeReaseguro)).BeginInit();
            this.ugbMovimientoDeReaseguro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasaPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor3)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 149);
            this.stb_mensages.Size = new System.Drawing.Size(417, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 122);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(417, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 122);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(417, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 122);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(417, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbMovimientoDeReaseguro);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(417, 122);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbMovimientoDeReaseguro, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ugbMovimientoDeReaseguro
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ugbMovimientoDeReaseguro.ContentAreaAppearance = appearance1;
            this.ugbMovimientoDeReaseguro.Controls.Add(this.ultraNumericEditor3);
            this.ugbMovimientoDeReaseguro.Controls.Add(this.ultraLabel6);
            this.ugbMovimientoDeReaseguro.Controls.Add(this.ultraNumericEditor2);
            this.ugbMovimientoDeReaseguro.Controls.Add(this.ultraLabel5);
            this.ugbMovimientoDeReaseguro.Controls.Add(this.ultraNumericEditor1);
            this.ugbMovimientoDeReaseguro.Controls.Add(this.ultraLabel4);
            this.ugbMovimientoDeReaseguro.Controls.Add(this.ultraLabel1);
            this.ugbMovimientoDeReaseguro.Controls.Add(this.txtTasaPrima);
            this.ugbMovimientoDeReaseguro.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.FontData.BoldAsString = "True";
            this.ugbMovimientoDeReaseguro.HeaderAppearance = appearance2;
            this.ugbMovimientoDeReaseguro.Location = new System.Drawing.Point(0, 0);
            this.ugbMovimientoDeReaseguro.Name = "ugbMovimientoDeReaseguro";
            this.ugbMovimientoDeReaseguro.Size = new System.Drawing.Size(417, 122);
            this.ugbMovimientoDeReaseguro.TabIndex = 4;
            this.ugbMovimientoDeReaseguro.Text = "Parámetros Facultativo";
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 29);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel1.TabIndex = 117;
            this.ultraLabel1.Text = "% Participación";
            // 
            // txtTasaPrima
            // 
            this.txtTasaPrima.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTasaPrima.Location = new System.Drawing.Point(113, 27);
            this.txtTasaPrima.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtTasaPrima.MaskInput = "% nnn.nn";
            this.txtTasaPrima.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtTasaPrima.MinValue = 0;
            this.txtTasaPrima.Name = "txtTasaPrima";
            this.txtTasaPrima.Nullable = true;
            this.txtTasaPrima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtTasaPrima.PromptChar = ' ';
            this.txtTasaPrima.ReadOnly = true;
            this.txtTasaPrima.Size = new System.Drawing.Size(77, 22);
            this.txtTasaPrima.TabIndex = 112;
            this.txtTasaPrima.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // ultraLabel4
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 54);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel4.TabIndex = 120;
            this.ultraLabel4.Text = "Tasa";
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraNumericEditor1.Location = new System.Drawing.Point(114, 52);
            this.ultraNumericEditor1.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ultraNumericEditor1.MaskInput = "% nnn.nn";
            this.ultraNumericEditor1.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ultraNumericEditor1.MinValue = 0;
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.Nullable = true;
            this.ultraNumericEditor1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.ultraNumericEditor1.PromptChar = ' ';
            this.ultraNumericEditor1.ReadOnly = true;
            this.ultraNumericEditor1.Size = new System.Drawing.Size(77, 22);
            this.ultraNumericEditor1.TabIndex = 121;
            this.ultraNumericEditor1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // ultraLabel5
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance7;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 79);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel5.TabIndex = 122;
            this.ultraLabel5.Text = "% Comisión Inc";
            // 
            // ultraNumericEditor2
            // 
            this.ultraNumericEditor2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraNumericEditor2.Location = new System.Drawing.Point(114, 77);
            this.ultraNumericEditor2.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ultraNumericEditor2.MaskInput = "% nnn.nn";
            this.ultraNumericEditor2.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ultraNumericEditor2.MinValue = 0;
            this.ultraNumericEditor2.Name = "ultraNumericEditor2";
            this.ultraNumericEditor2.Nullable = true;
            this.ultraNumericEditor2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.ultraNumericEditor2.PromptChar = ' ';
            this.ultraNumericEditor2.ReadOnly = true;
            this.ultraNumericEditor2.Size = new System.Drawing.Size(77, 22);
            this.ultraNumericEditor2.TabIndex = 123;
            this.ultraNumericEditor2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // ultraNumericEditor3
            // 
            this.ultraNumericEditor3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraNumericEditor3.Location = new System.Drawing.Point(299, 77);
            this.ultraNumericEditor3.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ultraNumericEditor3.MaskInput = "% nnn.nn";
            this.ultraNumericEditor3.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ultraNumericEditor3.MinValue = 0;
            this.ultraNumericEditor3.Name = "ultraNumericEditor3";
            this.ultraNumericEditor3.Nullable = true;
            this.ultraNumericEditor3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.ultraNumericEditor3.PromptChar = ' ';
            this.ultraNumericEditor3.ReadOnly = true;
            this.ultraNumericEditor3.Size = new System.Drawing.Size(77, 22);
            this.ultraNumericEditor3.TabIndex = 125;
            this.ultraNumericEditor3.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // ultraLabel6
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance9;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Location = new System.Drawing.Point(197, 79);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel6.TabIndex = 124;
            this.ultraLabel6.Text = "% Comisión Ter";
            // 
            // DlgParametrosFacultativo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 170);
            this.Name = "DlgParametrosFacultativo";
            this.Text = "DlgParametrosFacultativo";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbMovimientoDeReaseguro)).EndInit();
            this.ugbMovimientoDeReaseguro.ResumeLayout(false);
            this.ugbMovimientoDeReaseguro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasaPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
