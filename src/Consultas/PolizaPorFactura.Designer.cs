namespace MdlPolizasEmisionUI.Consultas
{
    partial class PolizaPorFactura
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
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.uteFactura = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnBuscar = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.plFactura = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ubtnMostrar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.plRamo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.plAnexo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.plSucursal = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.plPoliza = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 239);
            this.stb_mensages.Size = new System.Drawing.Size(377, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 212);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(377, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 212);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(377, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 212);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(377, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(377, 0);
            // 
            // uteFactura
            // 
            appearance1.TextHAlignAsString = "Right";
            this.uteFactura.Appearance = appearance1;
            this.uteFactura.Location = new System.Drawing.Point(65, 19);
            this.uteFactura.Name = "uteFactura";
            this.uteFactura.Size = new System.Drawing.Size(100, 22);
            this.uteFactura.TabIndex = 10;
            // 
            // ultraLabel4
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance2;
            this.ultraLabel4.Location = new System.Drawing.Point(11, 19);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel4.TabIndex = 9;
            this.ultraLabel4.Text = "Factura";
            // 
            // ubtnBuscar
            // 
            this.ubtnBuscar.Location = new System.Drawing.Point(278, 19);
            this.ubtnBuscar.Name = "ubtnBuscar";
            this.ubtnBuscar.Size = new System.Drawing.Size(95, 23);
            this.ubtnBuscar.TabIndex = 11;
            this.ubtnBuscar.Text = "Buscar Póliza";
            this.ubtnBuscar.Click += new System.EventHandler(this.ubtnBuscar_Click);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.plFactura);
            this.ultraGroupBox2.Controls.Add(this.ubtnMostrar);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.plRamo);
            this.ultraGroupBox2.Controls.Add(this.plAnexo);
            this.ultraGroupBox2.Controls.Add(this.plSucursal);
            this.ultraGroupBox2.Controls.Add(this.plPoliza);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel30);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 51);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(375, 152);
            this.ultraGroupBox2.TabIndex = 12;
            this.ultraGroupBox2.Text = "Póliza";
            // 
            // plFactura
            // 
            appearance8.TextHAlignAsString = "Right";
            this.plFactura.Appearance = appearance8;
            this.plFactura.Location = new System.Drawing.Point(65, 127);
            this.plFactura.Name = "plFactura";
            this.plFactura.ReadOnly = true;
            this.plFactura.Size = new System.Drawing.Size(100, 22);
            this.plFactura.TabIndex = 8;
            // 
            // ubtnMostrar
            // 
            this.ubtnMostrar.Location = new System.Drawing.Point(267, 126);
            this.ubtnMostrar.Name = "ubtnMostrar";
            this.ubtnMostrar.Size = new System.Drawing.Size(95, 23);
            this.ubtnMostrar.TabIndex = 5;
            this.ubtnMostrar.Text = "Mostrar Póliza";
            this.ubtnMostrar.Visible = false;
            // 
            // ultraLabel3
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(11, 19);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Sucursal";
            // 
            // plRamo
            // 
            this.plRamo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.plRamo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.plRamo.Location = new System.Drawing.Point(65, 46);
            this.plRamo.Name = "plRamo";
            this.plRamo.ReadOnly = true;
            this.plRamo.Size = new System.Drawing.Size(308, 22);
            this.plRamo.TabIndex = 2;
            // 
            // plAnexo
            // 
            this.plAnexo.Location = new System.Drawing.Point(65, 100);
            this.plAnexo.MaskInput = "-nnnnnnn";
            this.plAnexo.Name = "plAnexo";
            this.plAnexo.ReadOnly = true;
            this.plAnexo.Size = new System.Drawing.Size(100, 22);
            this.plAnexo.TabIndex = 4;
            // 
            // plSucursal
            // 
            this.plSucursal.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.plSucursal.Location = new System.Drawing.Point(65, 19);
            this.plSucursal.Name = "plSucursal";
            this.plSucursal.ReadOnly = true;
            this.plSucursal.Size = new System.Drawing.Size(308, 22);
            this.plSucursal.TabIndex = 1;
            // 
            // plPoliza
            // 
            this.plPoliza.Location = new System.Drawing.Point(65, 73);
            this.plPoliza.MaskInput = "-nnnnnnn";
            this.plPoliza.Name = "plPoliza";
            this.plPoliza.ReadOnly = true;
            this.plPoliza.Size = new System.Drawing.Size(100, 22);
            this.plPoliza.TabIndex = 3;
            // 
            // ultraLabel1
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(11, 127);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Factura";
            // 
            // ultraLabel30
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance5;
            this.ultraLabel30.Location = new System.Drawing.Point(11, 46);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel30.TabIndex = 7;
            this.ultraLabel30.Text = "Ramo";
            // 
            // ultraLabel2
            // 
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Location = new System.Drawing.Point(11, 100);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel2.TabIndex = 7;
            this.ultraLabel2.Text = "Anexo";
            // 
            // ultraLabel5
            // 
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance7;
            this.ultraLabel5.Location = new System.Drawing.Point(11, 71);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Póliza";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.uteFactura);
            this.ultraGroupBox1.Controls.Add(this.ubtnBuscar);
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(375, 51);
            this.ultraGroupBox1.TabIndex = 13;
            this.ultraGroupBox1.Text = "Busqueda";
            // 
            // PolizaPorFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 260);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new System.Drawing.Size(390, 235);
            this.Name = "PolizaPorFactura";
            this.Text = "PolizaPorFactura";
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox2, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteFactura;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton ubtnBuscar;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor plFactura;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor plRamo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor plAnexo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor plSucursal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor plPoliza;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ubtnMostrar;
    }
}
