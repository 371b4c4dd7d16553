/*
 * Shows three tax rates (IVA, Superintendencia de Bancos and Seguro Social Campesino) in numeric
 * editors and keeps each one in step with a row of the shared ParametrosGenerales table. On Load
 * it reads the rows with table code 2 and ids 1 to 3 for the current CiaId and Sucursal. Each
 * editor's ValueChanged sends its value to CambiarValor, which updates that row or creates it.
 * CiaId, Sucursal and ParametrosGenerales must be set before Load, since the filters are built
 * from them then.
 */
#region

using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using MdlPolizasProcesos;
using ModeloDeDatos.Modelo;

#endregion

namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.UC
{
	internal class UcImpuestos : UserControl
	{
		/// <summary>
		/// Every row this control reads or creates carries this code, so rows added by CambiarValor
		/// are found again on the next Load.
		/// </summary>
		private const int tablaCodigo = 2;
		public UcImpuestos()
		{
			InitializeComponent();
		}

		#region Propiedades
		public string CiaId { get; set; } = "POR";
		public long Sucursal { get; set; } = 1;
		public DataTable ParametrosGenerales { get; set; }
		#endregion
		#region Eventos
		private void UcDirectoriosDelSistema_Load(object sender, EventArgs e)
		{
			// Setting each editor's Value here raises its ValueChanged, which writes the same
			// value back into the table through CambiarValor. valor holds the rate with a point as
			// decimal separator, whatever the machine's culture; a comma is read as the same separator.
			if (ParametrosGenerales != null)
			{
				var dv = new DataView(ParametrosGenerales);
				// With the defaults this gives "ciaId = 'POR' AND sucursal=1 AND tablaCodigo=2 AND
				// id=1", the IVA row; if several rows match, only the first is shown.
				dv.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal + " AND tablaCodigo=" + tablaCodigo + " AND id=" + 1;
				if (dv.Count > 0)
					uneIVA.Value = Parametros.Numero(dv[0]["valor"]);
				// Changing RowFilter re-filters the same view, so Count and dv[0] now refer to the
				// id 2 row.
				dv.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal + " AND tablaCodigo=" + tablaCodigo + " AND id=" + 2;
				if (dv.Count > 0)
					uneSIB.Value = Parametros.Numero(dv[0]["valor"]);
				dv.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal + " AND tablaCodigo=" + tablaCodigo + " AND id=" + 3;
				if (dv.Count > 0)
					uneSSC.Value = Parametros.Numero(dv[0]["valor"]);
			}
		}
		private void uneSIB_ValueChanged(object sender, EventArgs e)
		{
			// Invariant culture means 12.5 is stored as "12.5" whatever the machine's culture.
			CambiarValor(2, "SUPERINTENDENCIA DE BANCOS", Convert.ToString(uneSIB.Value, CultureInfo.InvariantCulture));
		}
		private void uneSSC_ValueChanged(object sender, EventArgs e)
		{
			CambiarValor(3, "SEGURO SOCIAL CAMPESINO", Convert.ToString(uneSSC.Value, CultureInfo.InvariantCulture));
		}
		private void uneIVA_ValueChanged(object sender, EventArgs e)
		{
			CambiarValor(1, "IVA", Convert.ToString(uneIVA.Value, CultureInfo.InvariantCulture));
		}
		#endregion
		#region Métodos Privados
		/// <summary>
		/// Updates the row matching the key, or adds one with the given description if none exists.
		/// ParametrosGenerales must be set, or Select throws. The editor value is passed in as invariant
		/// text, so an emptied editor stores an empty string.
		/// </summary>
		private void CambiarValor(int id, string descripcion, string valor)
		{
			// Uses the same key as Load's filter, so an edit lands on the row that Load displayed.
			var rows = ParametrosGenerales.Select("ciaId = '" + CiaId + "' AND sucursal=" + Sucursal + 
				" AND tablaCodigo=" + tablaCodigo + " AND id=" + id);
			if (rows.Length == 0)
			{
				var row = ParametrosGenerales.NewRow();
				row["ciaId"] = CiaId;
				row["sucursal"] = Sucursal;
				row["tablaCodigo"] = tablaCodigo;
				row["id"] = id;
				// The description is written only when the row is created; an existing row keeps
				// its own.
				row["descripcion"] = descripcion;
				row["valor"] = valor;
				ParametrosGenerales.Rows.Add(row);
			}
			else
			{
				// With duplicate rows only the first is changed, the same row that Load shows.
				rows[0]["valor"] = valor;
			}
		}
		#region Partes de Windows
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel30;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneIVA;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSSC;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSIB;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Each editor accepts a nullable double from 0 to 100 in the form nnn.nn and is wired to
		/// its own ValueChanged handler.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.uneIVA = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.uneSSC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.uneSIB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uneIVA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneSSC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneSIB)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel30
			// 
			appearance49.ForeColor = System.Drawing.SystemColors.ControlText;
			appearance49.TextHAlignAsString = "Left";
			appearance49.TextVAlignAsString = "Middle";
			this.ultraLabel30.Appearance = appearance49;
			this.ultraLabel30.Location = new System.Drawing.Point(13, 26);
			this.ultraLabel30.Name = "ultraLabel30";
			this.ultraLabel30.Size = new System.Drawing.Size(152, 21);
			this.ultraLabel30.TabIndex = 15;
			this.ultraLabel30.Text = "Superintendencia de Bancos:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.uneIVA);
			this.groupBox1.Controls.Add(this.uneSSC);
			this.groupBox1.Controls.Add(this.uneSIB);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.ultraLabel30);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
			this.groupBox1.Size = new System.Drawing.Size(335, 143);
			this.groupBox1.TabIndex = 18;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Tasa de Impuestos";
			// 
			// uneIVA
			// 
			this.uneIVA.Location = new System.Drawing.Point(171, 80);
			this.uneIVA.MaskInput = "nnn.nn";
			this.uneIVA.MaxValue = ((object)(100));
			this.uneIVA.MinValue = ((object)(0));
			this.uneIVA.Name = "uneIVA";
			this.uneIVA.Nullable = true;
			this.uneIVA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.uneIVA.PromptChar = ' ';
			this.uneIVA.Size = new System.Drawing.Size(80, 21);
			this.uneIVA.TabIndex = 3;
			this.uneIVA.ValueChanged += new System.EventHandler(this.uneIVA_ValueChanged);
			// 
			// uneSSC
			// 
			this.uneSSC.Location = new System.Drawing.Point(171, 53);
			this.uneSSC.MaskInput = "nnn.nn";
			this.uneSSC.MaxValue = ((object)(100));
			this.uneSSC.MinValue = ((object)(0));
			this.uneSSC.Name = "uneSSC";
			this.uneSSC.Nullable = true;
			this.uneSSC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.uneSSC.PromptChar = ' ';
			this.uneSSC.Size = new System.Drawing.Size(80, 21);
			this.uneSSC.TabIndex = 2;
			this.uneSSC.ValueChanged += new System.EventHandler(this.uneSSC_ValueChanged);
			// 
			// uneSIB
			// 
			this.uneSIB.Location = new System.Drawing.Point(171, 25);
			this.uneSIB.MaskInput = "nnn.nn";
			this.uneSIB.MaxValue = ((object)(100));
			this.uneSIB.MinValue = ((object)(0));
			this.uneSIB.Name = "uneSIB";
			this.uneSIB.Nullable = true;
			this.uneSIB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.uneSIB.PromptChar = ' ';
			this.uneSIB.Size = new System.Drawing.Size(80, 21);
			this.uneSIB.TabIndex = 1;
			this.uneSIB.ValueChanged += new System.EventHandler(this.uneSIB_ValueChanged);
			// 
			// ultraLabel2
			// 
			appearance51.ForeColor = System.Drawing.SystemColors.ControlText;
			appearance51.TextHAlignAsString = "Left";
			appearance51.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance51;
			this.ultraLabel2.Location = new System.Drawing.Point(13, 80);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(152, 21);
			this.ultraLabel2.TabIndex = 15;
			this.ultraLabel2.Text = "I.V.A.:";
			// 
			// ultraLabel1
			// 
			appearance53.ForeColor = System.Drawing.SystemColors.ControlText;
			appearance53.TextHAlignAsString = "Left";
			appearance53.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance53;
			this.ultraLabel1.Location = new System.Drawing.Point(13, 53);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(152, 21);
			this.ultraLabel1.TabIndex = 15;
			this.ultraLabel1.Text = "Seguro Social Campesino:";
			// 
			// UcImpuestos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Name = "UcImpuestos";
			this.Size = new System.Drawing.Size(335, 143);
			this.Load += new System.EventHandler(this.UcDirectoriosDelSistema_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uneIVA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneSSC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneSIB)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
