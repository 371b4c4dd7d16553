namespace MdlPolizasEmisionUI.Emision.UIControles
{
    partial class UcCuentasPorCobrar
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
            this.ugbCuentasPorCobrar = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugCuentasPorCobrar = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ugbCuentasPorCobrar)).BeginInit();
            this.ugbCuentasPorCobrar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCuentasPorCobrar)).BeginInit();
            this.SuspendLayout();
            // 
            // ugbCuentasPorCobrar
            // 
            this.ugbCuentasPorCobrar.Controls.Add(this.ugCuentasPorCobrar);
            this.ugbCuentasPorCobrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbCuentasPorCobrar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbCuentasPorCobrar.Location = new System.Drawing.Point(0, 0);
            this.ugbCuentasPorCobrar.Name = "ugbCuentasPorCobrar";
            this.ugbCuentasPorCobrar.Size = new System.Drawing.Size(521, 284);
            this.ugbCuentasPorCobrar.TabIndex = 1;
            this.ugbCuentasPorCobrar.Text = "Cuentas por Cobrar";
            // 
            // ugCuentasPorCobrar
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCuentasPorCobrar.DisplayLayout.Appearance = appearance1;
            this.ugCuentasPorCobrar.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCuentasPorCobrar.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCuentasPorCobrar.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCuentasPorCobrar.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugCuentasPorCobrar.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCuentasPorCobrar.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugCuentasPorCobrar.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCuentasPorCobrar.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCuentasPorCobrar.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCuentasPorCobrar.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugCuentasPorCobrar.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCuentasPorCobrar.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCuentasPorCobrar.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCuentasPorCobrar.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCuentasPorCobrar.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugCuentasPorCobrar.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCuentasPorCobrar.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugCuentasPorCobrar.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCuentasPorCobrar.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCuentasPorCobrar.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugCuentasPorCobrar.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugCuentasPorCobrar.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCuentasPorCobrar.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugCuentasPorCobrar.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugCuentasPorCobrar.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCuentasPorCobrar.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugCuentasPorCobrar.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCuentasPorCobrar.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCuentasPorCobrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCuentasPorCobrar.Location = new System.Drawing.Point(3, 17);
            this.ugCuentasPorCobrar.Name = "ugCuentasPorCobrar";
            this.ugCuentasPorCobrar.Size = new System.Drawing.Size(515, 264);
            this.ugCuentasPorCobrar.TabIndex = 0;
            this.ugCuentasPorCobrar.Text = "ultraGrid1";
            this.ugCuentasPorCobrar.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCuentasPorCobrar_InitializeLayout);
            this.ugCuentasPorCobrar.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugCuentasPorCobrar_InitializeRow);
            // 
            // UcCuentasPorCobrar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ugbCuentasPorCobrar);
            this.Name = "UcCuentasPorCobrar";
            this.Size = new System.Drawing.Size(521, 284);
            this.Load += new System.EventHandler(this.UcCuentasPorCobrar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ugbCuentasPorCobrar)).EndInit();
            this.ugbCuentasPorCobrar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCuentasPorCobrar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ugbCuentasPorCobrar;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCuentasPorCobrar;
    }
}
