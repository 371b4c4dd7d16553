using System;
using System.Windows.Forms;

using Utilidad_Base;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using Common;
using Common_UI;
using Common_UI.Busqueda;

using UserControls;
using MdlPolizasProcesos;

namespace MdlPolizasEmisionUI.Entidad
{
	partial class Contragarantías
	{
		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
		private void InitializeComponent()
		{
			global::Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Contragarantías));
			Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ubtnGuardar = new Infragistics.Win.Misc.UltraButton();
			this.ubtnListarEntidades = new Infragistics.Win.Misc.UltraButton();
			this.uteEntidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ucContragarantias1 = new MdlPolizasEmisionUI.Entidad.UcContragarantias();
			((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
			this.frm_Base_Fill_Panel.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uteEntidad)).BeginInit();
			this.SuspendLayout();
			// 
			// utbm_menu
			// 
			this.utbm_menu.MenuSettings.ForceSerialization = true;
			this.utbm_menu.ToolbarSettings.ForceSerialization = true;
			// 
			// stb_mensages
			// 
			this.stb_mensages.Location = new System.Drawing.Point(0, 374);
			this.stb_mensages.Size = new System.Drawing.Size(599, 19);
			// 
			// frm_Base_Fill_Panel
			// 
			this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.frm_Base_Fill_Panel.BackgroundImage = null;
			this.frm_Base_Fill_Panel.Controls.Add(this.ucContragarantias1);
			this.frm_Base_Fill_Panel.Controls.Add(this.panel1);
			this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(599, 347);
			// 
			// _frm_Base_Toolbars_Dock_Area_Left
			// 
			this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 347);
			// 
			// _frm_Base_Toolbars_Dock_Area_Right
			// 
			this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(599, 0);
			this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 347);
			// 
			// _frm_Base_Toolbars_Dock_Area_Top
			// 
			this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(599, 0);
			// 
			// _frm_Base_Toolbars_Dock_Area_Bottom
			// 
			this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 347);
			this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(599, 27);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ubtnGuardar);
			this.panel1.Controls.Add(this.ubtnListarEntidades);
			this.panel1.Controls.Add(this.uteEntidad);
			this.panel1.Controls.Add(this.ultraLabel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(599, 53);
			this.panel1.TabIndex = 0;
			// 
			// ubtnGuardar
			// 
			appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ubtnGuardar.Appearance = appearance1;
			this.ubtnGuardar.Enabled = false;
			this.ubtnGuardar.Location = new System.Drawing.Point(491, 13);
			this.ubtnGuardar.Name = "ubtnGuardar";
			this.ubtnGuardar.Size = new System.Drawing.Size(75, 23);
			this.ubtnGuardar.TabIndex = 16;
			this.ubtnGuardar.Text = "Guardar";
			this.ubtnGuardar.Click += new System.EventHandler(this.ubtnGuardar_Click);
			// 
			// ubtnListarEntidades
			// 
			appearance79.BackColor = System.Drawing.Color.Transparent;
			appearance79.BackColor2 = System.Drawing.Color.Transparent;
			appearance79.Image = ((object)(resources.GetObject("appearance79.Image")));
			this.ubtnListarEntidades.Appearance = appearance79;
			this.ubtnListarEntidades.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.ubtnListarEntidades.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ubtnListarEntidades.Location = new System.Drawing.Point(383, 13);
			this.ubtnListarEntidades.Margin = new System.Windows.Forms.Padding(0);
			this.ubtnListarEntidades.Name = "ubtnListarEntidades";
			this.ubtnListarEntidades.Size = new System.Drawing.Size(24, 22);
			this.ubtnListarEntidades.TabIndex = 15;
			this.ubtnListarEntidades.Click += new System.EventHandler(this.ubtnListarEntidades_Click);
			// 
			// uteEntidad
			// 
			this.uteEntidad.Location = new System.Drawing.Point(95, 12);
			this.uteEntidad.Name = "uteEntidad";
			this.uteEntidad.ReadOnly = true;
			this.uteEntidad.Size = new System.Drawing.Size(285, 22);
			this.uteEntidad.TabIndex = 1;
			// 
			// ultraLabel1
			// 
			appearance63.ForeColor = System.Drawing.SystemColors.ControlText;
			appearance63.TextHAlignAsString = "Right";
			appearance63.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance63;
			this.ultraLabel1.Location = new System.Drawing.Point(12, 12);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(77, 23);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Entidad:";
			// 
			// ucContragarantias1
			// 
			this.ucContragarantias1.BackColor = System.Drawing.Color.Transparent;
			this.ucContragarantias1.CodigoEntidad = 0;
			this.ucContragarantias1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucContragarantias1.DtContragarantias = null;
			this.ucContragarantias1.Location = new System.Drawing.Point(0, 53);
			this.ucContragarantias1.Name = "ucContragarantias1";
			this.ucContragarantias1.Parametros = null;
			this.ucContragarantias1.Size = new System.Drawing.Size(599, 294);
			this.ucContragarantias1.TabIndex = 1;
			// 
			// Contragarantías
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ClientSize = new System.Drawing.Size(599, 393);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MinimumSize = new System.Drawing.Size(607, 427);
			this.Name = "Contragarantías";
			this.Text = "Contragarantías";
			((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
			this.frm_Base_Fill_Panel.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uteEntidad)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Panel panel1;
		private MdlPolizasEmisionUI.Entidad.UcContragarantias ucContragarantias1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteEntidad;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraButton ubtnListarEntidades;
		private Infragistics.Win.Misc.UltraButton ubtnGuardar;
	}
}
