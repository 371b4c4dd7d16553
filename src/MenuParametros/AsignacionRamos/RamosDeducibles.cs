/*
 * Lets the user assign deductibles to each ramo of the current company and sucursal. When the form
 * is shown, three tables are loaded through the Transaction event: the ramos, every deductible,
 * and the existing assignments. Selecting a ramo rebuilds the free list and filters the assigned
 * grid to that ramo. Agregar and Quitar move rows between the two grids in memory, and save sends
 * the pending adds and deletes. The Transaction event must have a handler before the form is
 * shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;

namespace MdlPolizasEmisionUI.MenuParametros.AsignacionRamos
{
	public class RamosDeducibles : Utilidad_Base.frm_Base
	{
		/// <summary>
		/// Company and sucursal codes are taken once from the connection; they filter every read
		/// and are stamped onto each new assignment row.
		/// </summary>
		private readonly string _ciaId;
		private readonly long _sucursal;
		/// <summary>
		/// Every deductible, with id and titulo; the free list is built from it and assigned rows
		/// look up their titles here.
		/// </summary>
		private DataTable _coberturasGeneral;
		/// <summary>
		/// Rebuilt on each ramo selection as the deductibles not assigned to that ramo; it is
		/// display-only and never saved.
		/// </summary>
		private DataTable _coberturasLibres;
		/// <summary>
		/// Assignments for all ramos; their Added and Deleted row states are exactly what save
		/// sends.
		/// </summary>
		private DataTable _coberturasSucursal;
		private DataTable _ramosSucursal;

		private Panel panel1;
		private UltraGrid ugDeduciblesSucursal;
		private Splitter splitter1;
		private UltraGrid ugDeduciblesGeneral;
		private Panel panel2;
		private Panel panel3;
		private UltraButton ubtnQuitar;
		private UltraButton ubtnAgregar;
		private UltraGrid ugRamos;
		private Splitter splitter2;
		private IContainer components = null;

		public RamosDeducibles(ConnectionInformation connectionInformation)
		{
			InitializeComponent();
			_ciaId = connectionInformation.SeguroAcceso.CodigoEmpresa;
			_sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
			Transaction = connectionInformation.Transaction;

			VerBtonNuevo = false;
			VerBtonModificar = false;
			VerBtonEliminar = false;
			VerBtonBuscar = false;
			VerBtonImprimir = false;
		}

		#region Transacciones de la clase

		/// <summary>
		/// All reads and writes go through this handler, which takes a DataSet holding one named
		/// table of parameters and returns a DataSet whose first table is read back.
		/// </summary>
		public event TransactionHandler Transaction;

		#endregion

		/// <summary>
		/// The three tables are loaded before ugRamos is bound, because selecting a ramo runs
		/// AfterSelectChange, which reads _coberturasGeneral and _coberturasSucursal.
		/// </summary>
		private void Ramos_Shown(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				#region Lectura de todos los diferentes ramos
				DataSet ds = new DataSet();
				DataTable dtReference = new DataTable("SOL_SEGURO_RAMOS_SUCURSAL_C");
				dtReference.Columns.Add("ciaId", typeof (string));
				dtReference.Columns.Add("sucursal", typeof (long));
				dtReference.Columns.Add("estado", typeof (string));
				ds.Tables.Add(dtReference);

				var dtRow = dtReference.NewRow();
				dtRow["ciaId"] = _ciaId;
				dtRow["sucursal"] = _sucursal;
				dtRow["estado"] = "A";
				dtReference.Rows.Add(dtRow);

				ds = Transaction(ds);

				dtReference = ds.Tables[0];
				// A DataTable can belong to only one DataSet, so the result is detached and the
				// field holds a standalone table.
				ds.Tables.Remove(dtReference);
				_ramosSucursal = dtReference; 
				#endregion

				#region Lectura de las coberturas
				ds = new DataSet();
				dtReference = new DataTable("SOL_SEGURO_REF_DEDUCIBLES_C");
				dtReference.Columns.Add("id", typeof (int));
				ds.Tables.Add(dtReference);

				ds = Transaction(ds);

				dtReference = ds.Tables[0];
				ds.Tables.Remove(dtReference);
				_coberturasGeneral = dtReference;

				#endregion

				#region Filtro de las coberturas
				ds = new DataSet();
				dtReference = new DataTable("SOL_SEGURO_RAMOS_DEDUCIBLES_C");
				dtReference.Columns.Add("ciaId", typeof (string));
				dtReference.Columns.Add("sucursal", typeof (long));
				dtReference.Columns.Add("ramoId", typeof (int));
				dtReference.Columns.Add("estado", typeof (string));
				ds.Tables.Add(dtReference);

				// Only ciaId and sucursal are set; ramoId and estado stay null in this parameter
				// row.
				dtRow = dtReference.NewRow();
				dtRow["ciaId"] = _ciaId;
				dtRow["sucursal"] = _sucursal;
				dtReference.Rows.Add(dtRow);

				ds = Transaction(ds);

				dtReference = ds.Tables[0];
				ds.Tables.Remove(dtReference);
				_coberturasSucursal = dtReference;
				ugRamos.DataSource = _ramosSucursal;

				foreach (UltraGridColumn ugcolumn in ugRamos.DisplayLayout.Bands[0].Columns)
				{
					ugcolumn.CellActivation = Activation.NoEdit;
				} 
				#endregion

			}
			catch(Exception ex)
			{
				// Timeouts get a short notice and any other failure shows its message; either way
				// the tables stay as they were before, or null on the first load.
				if (ex.Message.Contains("Connection Timeout"))
				{
					MessageBox.Show("Connection Timeout.");
				}
				else
				{
					MessageBox.Show(ex.Message);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;			
			}
		}

		private void ugRamos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand ugbBand = ugRamos.DisplayLayout.Bands[0];
			ColumnsCollection columns = ugbBand.Columns;

			// The id stays in the data for lookups and filters but is hidden; the false argument
			// sorts titulo ascending.
			columns["id"].Hidden = true;
			columns["titulo"].Header.Caption = "Ramos";

			ugbBand.SortedColumns.Add(columns["titulo"], false);
		}

		private void ugRamosGeneral_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand ugbBand = ugDeduciblesGeneral.DisplayLayout.Bands[0];
			ColumnsCollection columns = ugbBand.Columns;

			columns["id"].Hidden = true;
			columns["titulo"].Header.Caption = "Deducibles Libres";

			ugbBand.SortedColumns.Add(columns["titulo"], false);
		}

		private void ugRamosSucursal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand ugbBand = ugDeduciblesSucursal.DisplayLayout.Bands[0];
			ColumnsCollection columns = ugbBand.Columns;

			columns["ciaId"].Hidden = true;
			columns["sucursal"].Hidden = true;
			columns["ramoId"].Hidden = true;
			columns["id"].Hidden = true;
			columns["estado"].Hidden = true;

			// Layout can run again whenever the grid is rebound on a ramo change, so the unbound
			// Titulo column is added only once.
			if (!columns.Exists("Titulo"))
			{
				columns.Add("Titulo", "Titulo");
				columns["Titulo"].DataType = typeof (string);
			}

			columns["Titulo"].Header.Caption = "Deducibles en Ramo";

			ugbBand.SortedColumns.Add(columns["Titulo"], false);
		}

		private void ugRamosSucursal_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// The assignment rows carry only an id, so the title comes from the general table. For
			// id 7 the filter is "id=7", and max returns that row's titulo, or DBNull if none
			// matches.
			object oTitulo = _coberturasGeneral.Compute("max(titulo)", "id=" + e.Row.Cells["id"].Value);
			e.Row.Cells["Titulo"].Value = oTitulo;
		}

		private void Agregar_Click(object sender, EventArgs e)
		{
			// With nothing selected, the active row counts as the selection, so a single click is
			// enough before pressing the button.
			if (ugDeduciblesGeneral.Selected.Rows.Count == 0 && ugDeduciblesGeneral.ActiveRow != null)
				ugDeduciblesGeneral.ActiveRow.Selected = true;

			if (ugDeduciblesGeneral.Selected.Rows.Count == 0)
			{
				MessageBox.Show("Debe seleccionar algún ramo de la tabla general para agregar a la sucursal.");
			}
			else if (ugRamos.Selected.Rows.Count == 0)
			{
				MessageBox.Show("Debe seleccionar el ramo al que desea agregar.");
			}
			else
			{
				foreach (UltraGridRow ugrFila in ugDeduciblesGeneral.Selected.Rows)
				{
					// Looks for an unsaved removal of this deductible from this ramo.
					// RejectChanges restores that row instead of adding a duplicate, so removing
					// id 5 and adding it back leaves nothing to send.
					DataRow[] dtrFiltrados = _coberturasSucursal.Select("id=" + ugrFila.Cells["id"].Value + " AND ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value, "", DataViewRowState.Deleted);

					if (dtrFiltrados.Length > 0)
					{
						dtrFiltrados[0].RejectChanges();
					}
					else
					{
						DataRow dtrNueva = _coberturasSucursal.NewRow();
						dtrNueva["ciaId"] = _ciaId;
						dtrNueva["sucursal"] = _sucursal;
						// A ramo is selected here: with none, the add stopped above.
						dtrNueva["ramoId"] = ugRamos.Selected.Rows[0].Cells["id"].Value;
						dtrNueva["id"] = ugrFila.Cells["id"].Value;
						_coberturasSucursal.Rows.Add(dtrNueva);
					}
				}

				// Removing rows from the free grid deletes them in _coberturasLibres, and
				// AcceptChanges drops them for good.
				ugDeduciblesGeneral.DeleteSelectedRows(false);
				_coberturasLibres.AcceptChanges();
			}
		}

		/// <summary>
		/// Each selected row is copied back to the free list with its title. Deleting it through
		/// the filtered view marks the row Deleted in _coberturasSucursal, or drops it outright if
		/// it was added and not saved.
		/// </summary>
		private void Quitar_Click(object sender, EventArgs e)
		{
			if (ugDeduciblesSucursal.Selected.Rows.Count == 0 && ugDeduciblesSucursal.ActiveRow != null)
				ugDeduciblesSucursal.ActiveRow.Selected = true;

			if (ugDeduciblesSucursal.Selected.Rows.Count == 0)
			{
				MessageBox.Show("Debe seleccionar algún ramo de la sucursal a retirar.");
			}
			else
			{
				foreach (UltraGridRow ugrFila in ugDeduciblesSucursal.Selected.Rows)
				{
					DataRow dtrNueva = _coberturasLibres.NewRow();
					dtrNueva["id"] = ugrFila.Cells["id"].Value;
					dtrNueva["titulo"] = ugrFila.Cells["Titulo"].Value;
					_coberturasLibres.Rows.Add(dtrNueva);
				}

				ugDeduciblesSucursal.DeleteSelectedRows(false);
				_coberturasLibres.AcceptChanges();
			}
		}

		/// <summary>
		/// Activating a ramo also selects it, so AfterSelectChange runs and Selected.Rows[0]
		/// reflects the row the user clicked.
		/// </summary>
		private void ugRamos_AfterRowActivate(object sender, EventArgs e)
		{
			if (ugRamos.ActiveRow != null)
				ugRamos.ActiveRow.Selected = true;
		}

		/// <summary>
		/// For each general deductible, assignments with the selected ramoId and that id are
		/// counted, and a count of zero makes it free. For example, ramo 3 holding ids 1 and 2, out
		/// of 1 to 4, leaves 3 and 4 free. Rows deleted but not saved are not counted, so they show
		/// as free.
		/// </summary>
		private void ugRamos_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.Default;

				_coberturasLibres = new DataTable("DeduciblesLibres");
				_coberturasLibres.Columns.Add("id", typeof (int));
				_coberturasLibres.Columns.Add("titulo", typeof (string));

				foreach (DataRow drRamo in _coberturasGeneral.Rows)
				{
					// With no ramo selected, every row is skipped and the free list ends empty.
					if (ugRamos.Selected.Rows.Count == 0)
						continue;

					int iCoberturaSearch = Convert.ToInt32(_coberturasSucursal.Compute("count(id)",
						String.Format("ramoId={0} AND id={1}", ugRamos.Selected.Rows[0].Cells["id"].Value,
							drRamo["id"])));

					if (iCoberturaSearch == 0)
					{
						DataRow dtrNueva = _coberturasLibres.NewRow();
						dtrNueva["id"] = drRamo["id"];
						dtrNueva["titulo"] = drRamo["titulo"];
						_coberturasLibres.Rows.Add(dtrNueva);
					}
				}

				ugDeduciblesGeneral.DataSource = _coberturasLibres;

				foreach (UltraGridColumn ugcolumn in ugDeduciblesGeneral.DisplayLayout.Bands[0].Columns)
				{
					ugcolumn.CellActivation = Activation.NoEdit;
				}


				// The view filters on ramoId, so deletes made through the grid reach
				// _coberturasSucursal. With no ramo selected, the assigned grid keeps its previous
				// source.
				DataView dvRamosSucursales = new DataView(_coberturasSucursal);
				if (ugRamos.Selected.Rows.Count != 0)
				{
					dvRamosSucursales.RowFilter = "ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value;
					ugDeduciblesSucursal.DataSource = dvRamosSucursales;

					foreach (UltraGridColumn ugcolumn in ugDeduciblesSucursal.DisplayLayout.Bands[0].Columns)
					{
						ugcolumn.CellActivation = Activation.NoEdit;
					}
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default; 
			}
		}

		/// <summary>
		/// Added rows are copied into one table and Deleted rows into another, and both go in a
		/// single call with the delete table first. Deleted rows can only be read through their
		/// Original version. AcceptChanges runs only if no exception occurs, so after a failure the
		/// pending states remain and a retry sends them again.
		/// </summary>
		public override void metGuardarFormaBase()
		{
			try
			{
				DataRow[] dtRows = _coberturasSucursal.Select("", "", DataViewRowState.Added);
				DataTable dtTemp = _coberturasSucursal.Clone();
				dtTemp.TableName = "SOL_SEGURO_RAMOS_DEDUCIBLES_A";

				foreach (DataRow dtRow in dtRows)
					dtTemp.ImportRow(dtRow);


				dtRows = _coberturasSucursal.Select("", "", DataViewRowState.Deleted);
				DataTable dtDelete = _coberturasSucursal.Clone();
				dtDelete.TableName = "SOL_SEGURO_RAMOS_DEDUCIBLES_E";

				foreach (DataRow dtRow in dtRows)
				{
					DataRow dtrNueva = dtDelete.NewRow();
					dtrNueva["ciaId"] = dtRow["ciaId", DataRowVersion.Original];
					dtrNueva["sucursal"] = dtRow["sucursal", DataRowVersion.Original];
					dtrNueva["ramoId"] = dtRow["ramoId", DataRowVersion.Original];
					dtrNueva["id"] = dtRow["id", DataRowVersion.Original];
					dtDelete.Rows.Add(dtrNueva);
				}

				var ds = new DataSet();
				if (dtDelete.Rows.Count > 0)
					ds.Tables.Add(dtDelete);
				if (dtTemp.Rows.Count > 0)
					ds.Tables.Add(dtTemp);

				// With no pending changes, nothing is sent, but the success message is still
				// shown.
				if (ds.Tables.Count > 0)
					Transaction(ds);
				_coberturasSucursal.AcceptChanges();

				MessageBox.Show("Datos Guardados con Exito", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Ocurrio un error\n" + ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Reloading replaces all three tables from the source, which discards unsaved adds and
		/// removals.
		/// </summary>
		public override void metLimpiarFormaBase()
		{
			Ramos_Shown(null, null);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and connects the handlers: Shown, the two buttons, and the layout, row
		/// and selection events of the grids.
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
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ugDeduciblesSucursal = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ugDeduciblesGeneral = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel3 = new System.Windows.Forms.Panel();
			this.ubtnQuitar = new Infragistics.Win.Misc.UltraButton();
			this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
			this.ugRamos = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.splitter2 = new System.Windows.Forms.Splitter();
			((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugDeduciblesSucursal)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugDeduciblesGeneral)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugRamos)).BeginInit();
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
			this.stb_mensages.Location = new System.Drawing.Point(0, 481);
			this.stb_mensages.Size = new System.Drawing.Size(733, 21);
			// 
			// _frm_Base_Toolbars_Dock_Area_Left
			// 
			this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 454);
			// 
			// _frm_Base_Toolbars_Dock_Area_Right
			// 
			this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(733, 0);
			this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 454);
			// 
			// _frm_Base_Toolbars_Dock_Area_Top
			// 
			this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(733, 0);
			// 
			// _frm_Base_Toolbars_Dock_Area_Bottom
			// 
			this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 454);
			this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(733, 27);
			// 
			// frm_Base_Fill_Panel
			// 
			this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(733, 454);
			// 
			// progressBar
			// 
			this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
			this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ugDeduciblesSucursal);
			this.panel1.Controls.Add(this.splitter1);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(204, 0);
			this.panel1.MinimumSize = new System.Drawing.Size(300, 360);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(5);
			this.panel1.Size = new System.Drawing.Size(529, 454);
			this.panel1.TabIndex = 1;
			// 
			// ugDeduciblesSucursal
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugDeduciblesSucursal.DisplayLayout.Appearance = appearance1;
			this.ugDeduciblesSucursal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.ugDeduciblesSucursal.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugDeduciblesSucursal.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.ugDeduciblesSucursal.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugDeduciblesSucursal.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.ugDeduciblesSucursal.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugDeduciblesSucursal.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.ugDeduciblesSucursal.DisplayLayout.MaxColScrollRegions = 1;
			this.ugDeduciblesSucursal.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugDeduciblesSucursal.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugDeduciblesSucursal.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.ugDeduciblesSucursal.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugDeduciblesSucursal.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.ugDeduciblesSucursal.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugDeduciblesSucursal.DisplayLayout.Override.CellAppearance = appearance8;
			this.ugDeduciblesSucursal.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugDeduciblesSucursal.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.ugDeduciblesSucursal.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.ugDeduciblesSucursal.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.ugDeduciblesSucursal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugDeduciblesSucursal.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.ugDeduciblesSucursal.DisplayLayout.Override.RowAppearance = appearance11;
			this.ugDeduciblesSucursal.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugDeduciblesSucursal.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.ugDeduciblesSucursal.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugDeduciblesSucursal.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugDeduciblesSucursal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugDeduciblesSucursal.Location = new System.Drawing.Point(294, 5);
			this.ugDeduciblesSucursal.Name = "ugDeduciblesSucursal";
			this.ugDeduciblesSucursal.Size = new System.Drawing.Size(230, 444);
			this.ugDeduciblesSucursal.TabIndex = 3;
			this.ugDeduciblesSucursal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamosSucursal_InitializeLayout);
			this.ugDeduciblesSucursal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugRamosSucursal_InitializeRow);
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(291, 5);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 444);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.ugDeduciblesGeneral);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(5, 5);
			this.panel2.MinimumSize = new System.Drawing.Size(100, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(286, 444);
			this.panel2.TabIndex = 2;
			// 
			// ugDeduciblesGeneral
			// 
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugDeduciblesGeneral.DisplayLayout.Appearance = appearance13;
			this.ugDeduciblesGeneral.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.ugDeduciblesGeneral.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugDeduciblesGeneral.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance14.BorderColor = System.Drawing.SystemColors.Window;
			this.ugDeduciblesGeneral.DisplayLayout.GroupByBox.Appearance = appearance14;
			appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugDeduciblesGeneral.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
			this.ugDeduciblesGeneral.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance16.BackColor2 = System.Drawing.SystemColors.Control;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugDeduciblesGeneral.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
			this.ugDeduciblesGeneral.DisplayLayout.MaxColScrollRegions = 1;
			this.ugDeduciblesGeneral.DisplayLayout.MaxRowScrollRegions = 1;
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugDeduciblesGeneral.DisplayLayout.Override.ActiveCellAppearance = appearance17;
			appearance18.BackColor = System.Drawing.SystemColors.Highlight;
			appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugDeduciblesGeneral.DisplayLayout.Override.ActiveRowAppearance = appearance18;
			this.ugDeduciblesGeneral.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugDeduciblesGeneral.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			this.ugDeduciblesGeneral.DisplayLayout.Override.CardAreaAppearance = appearance19;
			appearance20.BorderColor = System.Drawing.Color.Silver;
			appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugDeduciblesGeneral.DisplayLayout.Override.CellAppearance = appearance20;
			this.ugDeduciblesGeneral.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugDeduciblesGeneral.DisplayLayout.Override.CellPadding = 0;
			appearance21.BackColor = System.Drawing.SystemColors.Control;
			appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance21.BorderColor = System.Drawing.SystemColors.Window;
			this.ugDeduciblesGeneral.DisplayLayout.Override.GroupByRowAppearance = appearance21;
			appearance22.TextHAlignAsString = "Left";
			this.ugDeduciblesGeneral.DisplayLayout.Override.HeaderAppearance = appearance22;
			this.ugDeduciblesGeneral.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugDeduciblesGeneral.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance23.BackColor = System.Drawing.SystemColors.Window;
			appearance23.BorderColor = System.Drawing.Color.Silver;
			this.ugDeduciblesGeneral.DisplayLayout.Override.RowAppearance = appearance23;
			this.ugDeduciblesGeneral.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugDeduciblesGeneral.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
			this.ugDeduciblesGeneral.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugDeduciblesGeneral.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugDeduciblesGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugDeduciblesGeneral.Location = new System.Drawing.Point(0, 0);
			this.ugDeduciblesGeneral.Name = "ugDeduciblesGeneral";
			this.ugDeduciblesGeneral.Size = new System.Drawing.Size(231, 444);
			this.ugDeduciblesGeneral.TabIndex = 1;
			this.ugDeduciblesGeneral.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamosGeneral_InitializeLayout);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.ubtnQuitar);
			this.panel3.Controls.Add(this.ubtnAgregar);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel3.Location = new System.Drawing.Point(231, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(55, 444);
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
			// ugRamos
			// 
			appearance25.BackColor = System.Drawing.SystemColors.Window;
			appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugRamos.DisplayLayout.Appearance = appearance25;
			this.ugRamos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.ugRamos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugRamos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance26.BorderColor = System.Drawing.SystemColors.Window;
			this.ugRamos.DisplayLayout.GroupByBox.Appearance = appearance26;
			appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugRamos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
			this.ugRamos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance28.BackColor2 = System.Drawing.SystemColors.Control;
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugRamos.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
			this.ugRamos.DisplayLayout.MaxColScrollRegions = 1;
			this.ugRamos.DisplayLayout.MaxRowScrollRegions = 1;
			appearance29.BackColor = System.Drawing.SystemColors.Window;
			appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugRamos.DisplayLayout.Override.ActiveCellAppearance = appearance29;
			appearance30.BackColor = System.Drawing.SystemColors.Highlight;
			appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugRamos.DisplayLayout.Override.ActiveRowAppearance = appearance30;
			this.ugRamos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugRamos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance31.BackColor = System.Drawing.SystemColors.Window;
			this.ugRamos.DisplayLayout.Override.CardAreaAppearance = appearance31;
			appearance32.BorderColor = System.Drawing.Color.Silver;
			appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugRamos.DisplayLayout.Override.CellAppearance = appearance32;
			this.ugRamos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugRamos.DisplayLayout.Override.CellPadding = 0;
			appearance33.BackColor = System.Drawing.SystemColors.Control;
			appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance33.BorderColor = System.Drawing.SystemColors.Window;
			this.ugRamos.DisplayLayout.Override.GroupByRowAppearance = appearance33;
			appearance34.TextHAlignAsString = "Left";
			this.ugRamos.DisplayLayout.Override.HeaderAppearance = appearance34;
			this.ugRamos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugRamos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance35.BackColor = System.Drawing.SystemColors.Window;
			appearance35.BorderColor = System.Drawing.Color.Silver;
			this.ugRamos.DisplayLayout.Override.RowAppearance = appearance35;
			this.ugRamos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ugRamos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugRamos.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
			this.ugRamos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugRamos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugRamos.Dock = System.Windows.Forms.DockStyle.Left;
			this.ugRamos.Location = new System.Drawing.Point(0, 0);
			this.ugRamos.Name = "ugRamos";
			this.ugRamos.Size = new System.Drawing.Size(201, 454);
			this.ugRamos.TabIndex = 3;
			this.ugRamos.Text = "ultraGrid1";
			this.ugRamos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamos_InitializeLayout);
			this.ugRamos.AfterRowActivate += new System.EventHandler(this.ugRamos_AfterRowActivate);
			this.ugRamos.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugRamos_AfterSelectChange);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(201, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 454);
			this.splitter2.TabIndex = 4;
			this.splitter2.TabStop = false;
			// 
			// RamosDeducibles
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(733, 502);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.ugRamos);
			this.Name = "RamosDeducibles";
			this.Text = "Deducibles por Ramo";
			this.Shown += new System.EventHandler(this.Ramos_Shown);
			this.Controls.SetChildIndex(this.stb_mensages, 0);
			this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
			this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
			this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
			this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
			this.Controls.SetChildIndex(this.progressBar, 0);
			this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
			this.Controls.SetChildIndex(this.ugRamos, 0);
			this.Controls.SetChildIndex(this.splitter2, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugDeduciblesSucursal)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugDeduciblesGeneral)).EndInit();
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugRamos)).EndInit();
			this.ResumeLayout(false);
		}

	}
}
