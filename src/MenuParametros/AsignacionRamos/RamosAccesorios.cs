/*
 * Lets the user move accessories between the general catalog and the list assigned to the current
 * company and branch under ramoId 4, then saves the differences. On Shown, it loads the catalog
 * and the branch rows through the Transaction delegate, builds a table of catalog entries not yet
 * assigned, and binds that table and a filtered view of the branch rows to the two grids. Agregar
 * and Quitar change only these in-memory tables. Aceptar turns the row states of the branch table
 * into one request, so nothing is sent until then.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Common;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.MenuParametros.AsignacionRamos
{
	public class RamosAccesorios : frm_Base 
	{
		/// <summary>
		/// Company and branch codes from the connection. They are written into every branch row
		/// this form creates or sends.
		/// </summary>
		private readonly string ciaId;
		/// <summary>
		/// Full catalog from the first request. InitializeRow also reads it to look up titles.
		/// </summary>
		private DataTable coberturasGeneral;
		/// <summary>
		/// Catalog entries not assigned under ramoId 4, bound to the left grid. AcceptChanges runs
		/// after every edit, so its rows never carry pending state.
		/// </summary>
		private DataTable coberturasLibres;
		/// <summary>
		/// Branch rows. Their RowState (Added, Modified, Deleted) is what Aceptar sends, so
		/// AcceptChanges must not run on this table before then.
		/// </summary>
		private DataTable coberturasSucursal;
		private readonly long sucursal;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugAccesoriosSucursal;
		private System.Windows.Forms.Splitter splitter1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugAccesoriosGeneral;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private Infragistics.Win.Misc.UltraButton ubtnQuitar;
		private Infragistics.Win.Misc.UltraButton ubtnAgregar;
		private Infragistics.Win.Misc.UltraButton ubtnCancelar;
		private Infragistics.Win.Misc.UltraButton ubtnAceptar;
		/// <summary> 
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Every data request goes through this delegate: it receives a DataSet, and only the first
		/// table of the returned DataSet is read.
		/// </summary>
		public event TransactionHandler Transaction;
		
		/// <summary>
		/// Only captures keys and the delegate. Data is loaded later, in Ramos_Shown.
		/// </summary>
		public RamosAccesorios(ConnectionInformation connectionInformation)
		{
			InitializeComponent();

			ciaId = connectionInformation.SeguroAcceso.CodigoEmpresa;
			sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
			Transaction = connectionInformation.Transaction;
			BloquearBotones(true,true,true,true,true,true,true,false);
		}
		
		private void Ramos_Shown(object sender, EventArgs e)
		{
			try
			{
				BloquearBotones(true,true,true,true,true,true,true,false);
				Cursor.Current = Cursors.WaitCursor;
				
				DataSet myDataSet = null;
				DataTable myDataTable = null;
		
				//Llenar General
				myDataSet = new DataSet();
				myDataTable = new DataTable("SOL_SEGURO_REF_ACCESORIOS_C");
				myDataTable.Columns.Add("id",typeof(int));
						
				myDataSet.Tables.Add(myDataTable);
				// The request table has an "id" column but no rows. The reply table is removed
				// from its DataSet so it can stand alone as a field.
				myDataSet = Transaction(myDataSet);
				
				myDataTable = myDataSet.Tables[0];
				myDataSet.Tables.Remove(myDataTable);
				coberturasGeneral = myDataTable;
				
				//Llenar Sucursal
				myDataSet = new DataSet();
				myDataTable = new DataTable("SOL_SEGURO_RAMOS_ACCESORIOS_C");
				myDataTable.Columns.Add("ciaId",typeof(string));
				myDataTable.Columns.Add("sucursal",typeof(long));
				myDataTable.Columns.Add("ramoId",typeof(int));
				myDataTable.Columns.Add("estado",typeof(string));
				myDataSet.Tables.Add(myDataTable);
				
				// This single row carries company and branch as the query values. ramoId and
				// estado are left null.
				DataRow drNew = myDataTable.NewRow();
				drNew["ciaId"] = ciaId;
				drNew["sucursal"] = sucursal;
				myDataTable.Rows.Add(drNew);
			
				myDataSet = Transaction(myDataSet);
				
				myDataTable = myDataSet.Tables[0];
				myDataSet.Tables.Remove(myDataTable);
				coberturasSucursal = myDataTable;
		
				//Llenar los Libres (Todos menos los que ya existen)
				myDataSet = new DataSet();
				coberturasLibres = new DataTable("AccesoriosLibres");
				coberturasLibres.Columns.Add("id",typeof(int));
				coberturasLibres.Columns.Add("titulo",typeof(string));

				foreach (DataRow dr1 in coberturasGeneral.Rows)
				{
					// Counts branch rows with ramoId 4 and this catalog id. For example, if the
					// catalog holds ids 1, 2 and 3 and the branch already has id 2 under ramoId 4,
					// the free table gets 1 and 3.
					int encontrado = Convert.ToInt32(coberturasSucursal.Compute("count(id)","ramoId="+Convert.ToString(4)+" AND id="+ Convert.ToString(Common.Common.DBNullToNull(dr1["id"]))));
					if(encontrado==0)
					{
						DataRow dr = coberturasLibres.NewRow();
						dr["id"] = dr1["id"];
						dr["titulo"] = dr1["titulo"];
						coberturasLibres.Rows.Add(dr);
					}
				}
				ugAccesoriosGeneral.DataSource = coberturasLibres;
		
		
				//Llenar la Grilla
				DataView dv1 = new DataView(coberturasSucursal);
				// When the grid deletes a row, it leaves this view, but the row stays in
				// coberturasSucursal as Deleted. Aceptar relies on that.
				dv1.RowFilter = "ramoId=4";
				ugAccesoriosSucursal.DataSource =  dv1;

			}
			catch (Exception ex)
			{
				// Timeouts get a short notice and any other failure shows its message; either way
				// the grids stay unbound and Aceptar is disabled.
				if (ex.Message.Contains("Connection Timeout")){
					MessageBox.Show("Connection Timeout.");
				}
				else
				{
					MessageBox.Show(ex.Message);
				}
				ubtnAceptar.Enabled = false;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Hides the id key and sorts the free list ascending by titulo.
		/// </summary>
		private void ugRamosGeneral_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
		
			UltraGridBand band0 = ugAccesoriosGeneral.DisplayLayout.Bands[0];
			ColumnsCollection cols= band0.Columns;
			
			cols["id"].Hidden =true;

			cols["titulo"].Header.Caption = "Accesorios Libres";

			band0.SortedColumns.Add(cols["titulo"],false);
		}

		/// <summary>
		/// Hides the key columns and adds an unbound Titulo column. The Exists check stops the
		/// column from being added twice if the layout initializes again. Expects the reply to
		/// contain a Valor column, because cols["Valor"] is indexed directly.
		/// </summary>
		private void ugRamosSucursal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			UltraGridBand band0 = ugAccesoriosSucursal.DisplayLayout.Bands[0];
			ColumnsCollection cols= band0.Columns;
			
			cols["ciaId"].Hidden =true;
			cols["sucursal"].Hidden =true;
			cols["ramoId"].Hidden =true;
			cols["id"].Hidden =true;
			cols["estado"].Hidden =true;
			if(!cols.Exists("Titulo"))
			{
				cols.Add("Titulo","Titulo");
				cols["Titulo"].DataType = typeof(string);
			}

			cols["Titulo"].Header.Caption = "Accesorios en Sucursal";
			cols["Titulo"].Header.VisiblePosition = 1;

			cols["Valor"].Header.Caption = "Valor";
			cols["Valor"].Header.VisiblePosition = 2;
			cols["Valor"].Format =  "#,###,##0.00";
			cols["Valor"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			band0.SortedColumns.Add(cols["Titulo"],false);
		}
		/// <summary>
		/// Fills the unbound Titulo from the catalog. max(titulo) reduces the matching rows to one
		/// value; if no row matches, Compute gives DBNull.
		/// </summary>
		private void ugRamosSucursal_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			object obj = coberturasGeneral.Compute("max(titulo)","id="+e.Row.Cells["id"].Value);
			e.Row.Cells["Titulo"].Value = obj;
		}
		/// <summary>
		/// If nothing is selected, the active row is selected first. For each chosen id, a Deleted
		/// branch row with that id is restored with RejectChanges, and a new Added row is created
		/// only if no such row exists. For example, loaded id 7 removed and then added back ends
		/// Unchanged, so Aceptar sends nothing for it.
		/// </summary>
		private void Agregar_Click(object sender, System.EventArgs e)
		{
			if (ugAccesoriosGeneral.Selected.Rows.Count==0 && ugAccesoriosGeneral.ActiveRow!=null)ugAccesoriosGeneral.ActiveRow.Selected=true;
			if(ugAccesoriosGeneral.Selected.Rows.Count==0)
			{
				MessageBox.Show("Debe seleccionar algún ramo de la tabla general para agregar a la sucursal.");
			}
			else
			{
				foreach(UltraGridRow ugr in ugAccesoriosGeneral.Selected.Rows)
				{
					DataRow[] drArray = coberturasSucursal.Select("id="+ugr.Cells["id"].Value,"",DataViewRowState.Deleted);
					if(drArray.Length>0)
					{
						drArray[0].RejectChanges();
					}
					else
					{
						DataRow dr =coberturasSucursal.NewRow();
						dr["ciaId"] = ciaId;
						dr["sucursal"] = sucursal;
						dr["ramoId"] = 4;
						dr["id"] = ugr.Cells["id"].Value;
						coberturasSucursal.Rows.Add(dr);
					}
				}
				ugAccesoriosGeneral.DeleteSelectedRows(false);
				coberturasLibres.AcceptChanges();
			}
		}

		/// <summary>
		/// Puts each selected row back in the free list, using the title from the unbound cell.
		/// Deleting through the grid deletes the branch DataRow: a loaded row becomes Deleted,
		/// while a row added in this session is dropped entirely.
		/// </summary>
		private void Quitar_Click(object sender, System.EventArgs e)
		{
			if (ugAccesoriosSucursal.Selected.Rows.Count==0 && ugAccesoriosSucursal.ActiveRow!=null)ugAccesoriosSucursal.ActiveRow.Selected=true;
			if(ugAccesoriosSucursal.Selected.Rows.Count==0)
			{
				MessageBox.Show("Debe seleccionar algún ramo de la sucursal a retirar.");
			}
			else
			{
				foreach(UltraGridRow ugr in ugAccesoriosSucursal.Selected.Rows)
				{
					DataRow dr =coberturasLibres.NewRow();
					dr["id"] = ugr.Cells["id"].Value;
					dr["titulo"] = ugr.Cells["Titulo"].Value;
					coberturasLibres.Rows.Add(dr);
				}
				ugAccesoriosSucursal.DeleteSelectedRows(false);
				coberturasLibres.AcceptChanges();
			}

		}

		/// <summary>
		/// Builds the _A table from Added rows and then ModifiedCurrent rows. ImportRow copies each
		/// row into a clone of the branch schema.
		/// </summary>
		private void Aceptar_Click(object sender, System.EventArgs e)
		{
			//Aceptar
			DataRow[] drModificados;
			drModificados = coberturasSucursal.Select("","",DataViewRowState.Added);
			DataTable dtA = coberturasSucursal.Clone();
			dtA.TableName = "SOL_SEGURO_RAMOS_ACCESORIOS_A";
			
			foreach(DataRow dr3 in drModificados)
				dtA.ImportRow(dr3);

			
			//Aceptar
			drModificados = coberturasSucursal.Select("","",DataViewRowState.ModifiedCurrent);
			dtA.TableName = "SOL_SEGURO_RAMOS_ACCESORIOS_A";
			foreach(DataRow dr3 in drModificados)
				dtA.ImportRow(dr3);

			drModificados = coberturasSucursal.Select("","",DataViewRowState.Deleted);
			
			// Deleted rows cannot be read in their current version, so the _E rows are rebuilt
			// from the Original values of the four key columns. estado is not copied.
			DataTable dtE = coberturasSucursal.Clone();
			dtE.TableName = "SOL_SEGURO_RAMOS_ACCESORIOS_E";

			foreach(DataRow dr in drModificados)
			{
				DataRow row = dtE.NewRow();
				row["ciaId"] = dr["ciaId",DataRowVersion.Original];
				row["sucursal"] = dr["sucursal",DataRowVersion.Original];
				row["ramoId"] = dr["ramoId",DataRowVersion.Original];
				row["id"] = dr["id",DataRowVersion.Original];
				dtE.Rows.Add(row);
			}

			// Only non-empty tables are sent, _E before _A. With no changes, Transaction is not
			// called. The form then reports OK either way.
			DataSet dsModificados = new DataSet();
			if(dtE.Rows.Count > 0) dsModificados.Tables.Add(dtE);
			if(dtA.Rows.Count > 0) dsModificados.Tables.Add(dtA);

			if(dsModificados.Tables.Count>0)
				Transaction(dsModificados);

			DialogResult = DialogResult.OK;
			// For a modal dialog, setting DialogResult already closes the form. An MDI child has
			// to be closed explicitly.
			if(this.IsMdiChild)this.Close();
		}

		/// <summary>
		/// Sends nothing, so all edits in the in-memory tables are discarded.
		/// </summary>
		private void Cancelar_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			if(this.IsMdiChild)this.Close();
		}

		/// <summary>
		/// CellClickAction is RowSelect, so a single click only selects rows. A double click on the
		/// valor column activates the cell and forces edit mode.
		/// </summary>
		private void ugAccesoriosSucursal_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
		{
			if(e.Cell.Column.Key == "valor")
			{
				ugAccesoriosSucursal.ActiveCell = e.Cell;
				ugAccesoriosSucursal.ActiveCell.Selected = true;
				ugAccesoriosSucursal.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
			}
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary> 
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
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
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ugAccesoriosSucursal = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ugAccesoriosGeneral = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel3 = new System.Windows.Forms.Panel();
			this.ubtnQuitar = new Infragistics.Win.Misc.UltraButton();
			this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.ubtnCancelar = new Infragistics.Win.Misc.UltraButton();
			this.ubtnAceptar = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugAccesoriosSucursal)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugAccesoriosGeneral)).BeginInit();
			this.panel3.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// utbm_menu
			// 
			this.utbm_menu.MdiMergeable = false;
			// 
			// utbm_menu.MenuSettings
			// 
			this.utbm_menu.MenuSettings.ForceSerialization = true;
			// 
			// utbm_menu.ToolbarSettings
			// 
			this.utbm_menu.ToolbarSettings.ForceSerialization = true;
			// 
			// stb_mensages
			// 
			this.stb_mensages.Location = new System.Drawing.Point(0, 439);
			this.stb_mensages.Size = new System.Drawing.Size(632, 21);
			// 
			// _frm_Base_Toolbars_Dock_Area_Left
			// 
			this._frm_Base_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
			this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 387);
			// 
			// _frm_Base_Toolbars_Dock_Area_Right
			// 
			this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(632, 25);
			this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 387);
			// 
			// _frm_Base_Toolbars_Dock_Area_Top
			// 
			this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(632, 25);
			// 
			// _frm_Base_Toolbars_Dock_Area_Bottom
			// 
			this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 412);
			this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(632, 27);
			// 
			// frm_Base_Fill_Panel
			// 
			this.frm_Base_Fill_Panel.Location = new System.Drawing.Point(0, 25);
			this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(632, 355);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ugAccesoriosSucursal);
			this.panel1.Controls.Add(this.splitter1);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 25);
			this.panel1.MinimumSize = new System.Drawing.Size(300, 360);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(5);
			this.panel1.Size = new System.Drawing.Size(632, 360);
			this.panel1.TabIndex = 1;
			// 
			// ugAccesoriosSucursal
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugAccesoriosSucursal.DisplayLayout.Appearance = appearance1;
			this.ugAccesoriosSucursal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.ugAccesoriosSucursal.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugAccesoriosSucursal.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.ugAccesoriosSucursal.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugAccesoriosSucursal.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.ugAccesoriosSucursal.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugAccesoriosSucursal.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.ugAccesoriosSucursal.DisplayLayout.MaxColScrollRegions = 1;
			this.ugAccesoriosSucursal.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugAccesoriosSucursal.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugAccesoriosSucursal.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.ugAccesoriosSucursal.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugAccesoriosSucursal.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.ugAccesoriosSucursal.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugAccesoriosSucursal.DisplayLayout.Override.CellAppearance = appearance8;
			this.ugAccesoriosSucursal.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ugAccesoriosSucursal.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.ugAccesoriosSucursal.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.ugAccesoriosSucursal.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.ugAccesoriosSucursal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugAccesoriosSucursal.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.ugAccesoriosSucursal.DisplayLayout.Override.RowAppearance = appearance11;
			this.ugAccesoriosSucursal.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugAccesoriosSucursal.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.ugAccesoriosSucursal.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugAccesoriosSucursal.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugAccesoriosSucursal.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ugAccesoriosSucursal.Location = new System.Drawing.Point(294, -55);
			this.ugAccesoriosSucursal.Name = "ugAccesoriosSucursal";
			this.ugAccesoriosSucursal.Size = new System.Drawing.Size(333, 410);
			this.ugAccesoriosSucursal.TabIndex = 3;
			this.ugAccesoriosSucursal.Text = "ultraGrid2";
			this.ugAccesoriosSucursal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamosSucursal_InitializeLayout);
			this.ugAccesoriosSucursal.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugAccesoriosSucursal_DoubleClickCell);
			this.ugAccesoriosSucursal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugRamosSucursal_InitializeRow);
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(291, 5);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 350);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.ugAccesoriosGeneral);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(5, 5);
			this.panel2.MinimumSize = new System.Drawing.Size(100, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(286, 350);
			this.panel2.TabIndex = 2;
			// 
			// ugAccesoriosGeneral
			// 
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugAccesoriosGeneral.DisplayLayout.Appearance = appearance13;
			this.ugAccesoriosGeneral.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.ugAccesoriosGeneral.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugAccesoriosGeneral.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance14.BorderColor = System.Drawing.SystemColors.Window;
			this.ugAccesoriosGeneral.DisplayLayout.GroupByBox.Appearance = appearance14;
			appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugAccesoriosGeneral.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
			this.ugAccesoriosGeneral.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance16.BackColor2 = System.Drawing.SystemColors.Control;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugAccesoriosGeneral.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
			this.ugAccesoriosGeneral.DisplayLayout.MaxColScrollRegions = 1;
			this.ugAccesoriosGeneral.DisplayLayout.MaxRowScrollRegions = 1;
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugAccesoriosGeneral.DisplayLayout.Override.ActiveCellAppearance = appearance17;
			appearance18.BackColor = System.Drawing.SystemColors.Highlight;
			appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugAccesoriosGeneral.DisplayLayout.Override.ActiveRowAppearance = appearance18;
			this.ugAccesoriosGeneral.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugAccesoriosGeneral.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			this.ugAccesoriosGeneral.DisplayLayout.Override.CardAreaAppearance = appearance19;
			appearance20.BorderColor = System.Drawing.Color.Silver;
			appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugAccesoriosGeneral.DisplayLayout.Override.CellAppearance = appearance20;
			this.ugAccesoriosGeneral.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ugAccesoriosGeneral.DisplayLayout.Override.CellPadding = 0;
			appearance21.BackColor = System.Drawing.SystemColors.Control;
			appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance21.BorderColor = System.Drawing.SystemColors.Window;
			this.ugAccesoriosGeneral.DisplayLayout.Override.GroupByRowAppearance = appearance21;
			appearance22.TextHAlignAsString = "Left";
			this.ugAccesoriosGeneral.DisplayLayout.Override.HeaderAppearance = appearance22;
			this.ugAccesoriosGeneral.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugAccesoriosGeneral.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance23.BackColor = System.Drawing.SystemColors.Window;
			appearance23.BorderColor = System.Drawing.Color.Silver;
			this.ugAccesoriosGeneral.DisplayLayout.Override.RowAppearance = appearance23;
			this.ugAccesoriosGeneral.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugAccesoriosGeneral.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
			this.ugAccesoriosGeneral.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugAccesoriosGeneral.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugAccesoriosGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugAccesoriosGeneral.Location = new System.Drawing.Point(0, 0);
			this.ugAccesoriosGeneral.Name = "ugAccesoriosGeneral";
			this.ugAccesoriosGeneral.Size = new System.Drawing.Size(231, 350);
			this.ugAccesoriosGeneral.TabIndex = 1;
			this.ugAccesoriosGeneral.Text = "ultraGrid1";
			this.ugAccesoriosGeneral.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamosGeneral_InitializeLayout);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.ubtnQuitar);
			this.panel3.Controls.Add(this.ubtnAgregar);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel3.Location = new System.Drawing.Point(231, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(55, 350);
			this.panel3.TabIndex = 2;
			// 
			// ubtnQuitar
			// 
			this.ubtnQuitar.Location = new System.Drawing.Point(11, 186);
			this.ubtnQuitar.Name = "ubtnQuitar";
			this.ubtnQuitar.Size = new System.Drawing.Size(32, 23);
			this.ubtnQuitar.TabIndex = 1;
			this.ubtnQuitar.Text = "<<";
			this.ubtnQuitar.Click += new System.EventHandler(this.Quitar_Click);
			// 
			// ubtnAgregar
			// 
			this.ubtnAgregar.Location = new System.Drawing.Point(12, 138);
			this.ubtnAgregar.Name = "ubtnAgregar";
			this.ubtnAgregar.Size = new System.Drawing.Size(32, 23);
			this.ubtnAgregar.TabIndex = 0;
			this.ubtnAgregar.Text = ">>";
			this.ubtnAgregar.Click += new System.EventHandler(this.Agregar_Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.ubtnCancelar);
			this.flowLayoutPanel1.Controls.Add(this.ubtnAceptar);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 380);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
			this.flowLayoutPanel1.Size = new System.Drawing.Size(632, 32);
			this.flowLayoutPanel1.TabIndex = 2;
			// 
			// ubtnCancelar
			// 
			this.ubtnCancelar.Location = new System.Drawing.Point(549, 8);
			this.ubtnCancelar.Name = "ubtnCancelar";
			this.ubtnCancelar.Size = new System.Drawing.Size(75, 23);
			this.ubtnCancelar.TabIndex = 1;
			this.ubtnCancelar.Text = "Cancelar";
			this.ubtnCancelar.Click += new System.EventHandler(this.Cancelar_Click);
			// 
			// ubtnAceptar
			// 
			this.ubtnAceptar.Location = new System.Drawing.Point(468, 8);
			this.ubtnAceptar.Name = "ubtnAceptar";
			this.ubtnAceptar.Size = new System.Drawing.Size(75, 23);
			this.ubtnAceptar.TabIndex = 0;
			this.ubtnAceptar.Text = "Aceptar";
			this.ubtnAceptar.Click += new System.EventHandler(this.Aceptar_Click);
			// 
			// RamosAccesorios
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(632, 460);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Name = "RamosAccesorios";
			this.Text = "Accesorios";
			this.Shown += new System.EventHandler(this.Ramos_Shown);
			this.Controls.SetChildIndex(this.stb_mensages, 0);
			this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
			this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
			this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
			this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
			this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
			this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugAccesoriosSucursal)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugAccesoriosGeneral)).EndInit();
			this.panel3.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
