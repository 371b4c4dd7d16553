/*
 * Lists in a read-only grid the ParametrosGenerales rows for one company, branch and table code,
 * as a category and a value column. Load sets the group box title and binds a filtered DataView.
 * The grid's InitializeLayout then hides every bound column and shows only the category, computed
 * from descripcion, and valor, taking captions and formats from the properties. These properties
 * must be set before Load.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinGrid;
using ModeloDeDatos.Modelo;

#endregion

namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.UC
{
	internal class UcTablaDeValores2 : UserControl
	{
		public UcTablaDeValores2()
		{
			InitializeComponent();
		}
		#region Propiedades
		public string CiaId { get; set; } = "POR";
		public long Sucursal { get; set; } = 1;
		/// <summary>
		/// Selects which group of parameter rows the grid lists.
		/// </summary>
		public int TablaCodigo { get; set; } = 4;
		public string Titulo { get; set; } = "Título";
		public string NombreCategoria { get; set; } = "Categoría";
		public string NombreValor { get; set; } = "Valor";
		public string MsgFaltaCategoría { get; set; } = "No ha ingresado la Categoría.";
		public string MsgFaltaValor { get; set; } = "No ha ingresado el Valor.";
		public string FormatoCategoría { get; set; } = "#,###,##0.00";
		public string FormatoValor { get; set; } = "#,###,##0.00";
		public DataTable ParametrosGenerales { get; set; }
		#endregion
		#region Eventos
		private void UcCargos_Load(object sender, EventArgs e)
		{
			gbxTitle.Text = Titulo;
			if (ParametrosGenerales != null)
			{
				var dv = new DataView(ParametrosGenerales);
				// With the defaults: "ciaId = 'POR' AND sucursal=1 AND tablaCodigo=4"; the view
				// follows the table, so matching rows added later also appear.
				dv.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal + " AND tablaCodigo=" + TablaCodigo;
				ugListaDeDatos.DataSource = dv;
			}
		}
		#endregion
		#region Métodos Privados
		private void ugDerechosDeEmision_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// The grid needs a calc manager to evaluate the Formula on the Categoria column.
			var mgrCalc = new UltraCalcManager(Container);
			e.Layout.Grid.CalcManager = mgrCalc;

			var band = e.Layout.Bands[0];
			var cols = band.Columns;
			band.ColHeaderLines = 2;
			// Hiding every column first leaves only the two columns shown below visible.
			foreach (UltraGridColumn col in cols)
				col.Hidden = true;
			// The check stops a repeated layout initialization from adding the column a second
			// time; its value is copied from descripcion.
			if (!cols.Exists("Categoria"))
			{
				cols.Add("Categoria", NombreCategoria);
				cols["Categoria"].DataType = typeof(string);
				cols["Categoria"].Formula = "[descripcion]";
			}
			cols["Categoria"].Hidden = false;
			// The bound table must have a valor column, or this indexer throws.
			cols["valor"].Hidden = false;
			cols["Categoria"].Header.Caption = NombreCategoria;
			cols["valor"].Header.Caption = NombreValor;
			cols["Categoria"].Format = FormatoCategoría;
			cols["valor"].Format = FormatoValor;
			cols["Categoria"].CellAppearance.TextHAlign = HAlign.Right;
			cols["valor"].CellAppearance.TextHAlign = HAlign.Right;
			// Marks Categoria as sorted descending when the grid first shows.
			cols["Categoria"].SortIndicator = SortIndicator.Descending;
			cols["Categoria"].Header.VisiblePosition = 1;
			cols["valor"].Header.VisiblePosition = 2;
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
		private System.ComponentModel.IContainer components = null;
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.ugListaDeDatos = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.gbxTitle = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.ugListaDeDatos)).BeginInit();
			this.gbxTitle.SuspendLayout();
			this.SuspendLayout();
			// 
			// ugListaDeDatos
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugListaDeDatos.DisplayLayout.Appearance = appearance1;
			this.ugListaDeDatos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.ugListaDeDatos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugListaDeDatos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance12.BorderColor = System.Drawing.SystemColors.Window;
			this.ugListaDeDatos.DisplayLayout.GroupByBox.Appearance = appearance12;
			appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugListaDeDatos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
			this.ugListaDeDatos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance17.BackColor2 = System.Drawing.SystemColors.Control;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugListaDeDatos.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
			this.ugListaDeDatos.DisplayLayout.MaxColScrollRegions = 1;
			this.ugListaDeDatos.DisplayLayout.MaxRowScrollRegions = 1;
			appearance21.BackColor = System.Drawing.SystemColors.Window;
			appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugListaDeDatos.DisplayLayout.Override.ActiveCellAppearance = appearance21;
			appearance18.BackColor = System.Drawing.SystemColors.Highlight;
			appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugListaDeDatos.DisplayLayout.Override.ActiveRowAppearance = appearance18;
			this.ugListaDeDatos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ugListaDeDatos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugListaDeDatos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ugListaDeDatos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugListaDeDatos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance34.BackColor = System.Drawing.SystemColors.Window;
			this.ugListaDeDatos.DisplayLayout.Override.CardAreaAppearance = appearance34;
			appearance20.BorderColor = System.Drawing.Color.Silver;
			appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugListaDeDatos.DisplayLayout.Override.CellAppearance = appearance20;
			this.ugListaDeDatos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ugListaDeDatos.DisplayLayout.Override.CellPadding = 0;
			appearance7.BackColor = System.Drawing.SystemColors.Control;
			appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			appearance7.BorderColor = System.Drawing.SystemColors.Window;
			this.ugListaDeDatos.DisplayLayout.Override.GroupByRowAppearance = appearance7;
			appearance19.TextHAlignAsString = "Left";
			this.ugListaDeDatos.DisplayLayout.Override.HeaderAppearance = appearance19;
			this.ugListaDeDatos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugListaDeDatos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance16.BackColor = System.Drawing.SystemColors.Window;
			appearance16.BorderColor = System.Drawing.Color.Silver;
			this.ugListaDeDatos.DisplayLayout.Override.RowAppearance = appearance16;
			this.ugListaDeDatos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugListaDeDatos.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
			this.ugListaDeDatos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugListaDeDatos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugListaDeDatos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugListaDeDatos.Location = new System.Drawing.Point(10, 23);
			this.ugListaDeDatos.MaximumSize = new System.Drawing.Size(300, 0);
			this.ugListaDeDatos.Name = "ugListaDeDatos";
			this.ugListaDeDatos.Size = new System.Drawing.Size(300, 265);
			this.ugListaDeDatos.TabIndex = 21;
			this.ugListaDeDatos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugDerechosDeEmision_InitializeLayout);
			// 
			// gbxTitle
			// 
			this.gbxTitle.Controls.Add(this.ugListaDeDatos);
			this.gbxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbxTitle.Location = new System.Drawing.Point(0, 0);
			this.gbxTitle.Name = "gbxTitle";
			this.gbxTitle.Padding = new System.Windows.Forms.Padding(10);
			this.gbxTitle.Size = new System.Drawing.Size(366, 298);
			this.gbxTitle.TabIndex = 25;
			this.gbxTitle.TabStop = false;
			this.gbxTitle.Text = "Título";
			// 
			// UcTablaDeValores2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbxTitle);
			this.Name = "UcTablaDeValores2";
			this.Size = new System.Drawing.Size(366, 298);
			this.Load += new System.EventHandler(this.UcCargos_Load);
			((System.ComponentModel.ISupportInitialize)(this.ugListaDeDatos)).EndInit();
			this.gbxTitle.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Public, so the owning form can reach the grid and its group box directly.
		/// </summary>
		public UltraGrid ugListaDeDatos;
		public GroupBox gbxTitle;
		#endregion
		#endregion
	}
}
