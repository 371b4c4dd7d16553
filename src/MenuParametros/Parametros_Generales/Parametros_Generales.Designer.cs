namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales
{
    partial class Parametros_Generales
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvwListaDeGruposDeParametros = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 424);
            this.stb_mensages.Size = new System.Drawing.Size(761, 19);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 397);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(761, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 397);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(761, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 397);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(761, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.splitContainer1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(761, 397);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvwListaDeGruposDeParametros);
            this.splitContainer1.Size = new System.Drawing.Size(761, 397);
            this.splitContainer1.SplitterDistance = 253;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvwListaDeGruposDeParametros
            // 
            this.tvwListaDeGruposDeParametros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwListaDeGruposDeParametros.FullRowSelect = true;
            this.tvwListaDeGruposDeParametros.HideSelection = false;
            this.tvwListaDeGruposDeParametros.Location = new System.Drawing.Point(0, 0);
            this.tvwListaDeGruposDeParametros.Name = "tvwListaDeGruposDeParametros";
            this.tvwListaDeGruposDeParametros.ShowLines = false;
            this.tvwListaDeGruposDeParametros.Size = new System.Drawing.Size(253, 397);
            this.tvwListaDeGruposDeParametros.TabIndex = 0;
            this.tvwListaDeGruposDeParametros.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwListaDeGruposDeParametros_AfterSelect);
            // 
            // Parametros_Generales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(761, 443);
            this.Name = "Parametros_Generales";
            this.Text = "Parametros_Generales";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvwListaDeGruposDeParametros;
    }
}
