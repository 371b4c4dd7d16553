/*
 * A Windows form for maintaining coverage limits by pair of ramo and clasificación. On load it
 * fills a list of pairs. Picking one pair loads its coverage rows into the grid, replacing any
 * unsaved edits. The user picks a coverage from a search window and adds, changes or removes it.
 * These edits only change the in-memory table dtCoberturas. Saving splits that table's pending
 * changes into delete, add and modify tables and sends them in one Transaction call. The coverage
 * being edited is carried between handlers in ulbCobertura.Tag.
 */
using Common_UI;
using Common_UI.Busqueda;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using Common;
using Utilidad_Base;
using System.Data;
using System.Linq;

namespace MdlPolizasEmisionUI.MenuParametros.ParametrosAutomaticos.ClasificacionCoberturas
{
	public class DlgClasificacionCoberturas : frm_Base
	{
		/// <summary>
		/// Read from the access information at construction and passed ahead of the ramo when
		/// loading coverage values and when opening the coverage search.
		/// </summary>
		private readonly string ciaId;
		private readonly long sucursal;

		#region Datos

		/// <summary>
		/// Rows of the last list load; each list item's Tag holds one of these rows, so later
		/// handlers read ramoId and clasificacionId back from it.
		/// </summary>
		DataTable Ramos_Clasificacion;
		/// <summary>
		/// Coverage rows of the selected pair, bound to the grid. Button handlers edit it in
		/// memory, and its RowStates decide what metGuardarFormaBase sends. It is replaced on every
		/// list selection, which drops pending edits.
		/// </summary>
		DataTable dtCoberturas;

		#endregion Datos

		#region Eventos de la clase

		public event Traer_FiltradoHandler Traer_Filtrado;
		public event TransactionHandler Transaction;
		private UltraListView ulvRamosClasificacion;
		private UltraGrid ugCoberturas;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private Infragistics.Win.Misc.UltraLabel ulbRamo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneLimite;
		private Infragistics.Win.Misc.UltraLabel ulbCobertura;
		private Infragistics.Win.Misc.UltraLabel ulbClasificacion;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		public Infragistics.Win.Misc.UltraButton ubtnCoberturas;
		public Infragistics.Win.Misc.UltraButton ubtnModificar;
		public Infragistics.Win.Misc.UltraButton ubtnAgregar;
		public Infragistics.Win.Misc.UltraButton ubtnRemover;



		#endregion Eventos de la clase

		#region Constructores

		/// <summary>
		/// InitializeComponent runs first so the controls exist before any handler can fire.
		/// </summary>
		public DlgClasificacionCoberturas(ConnectionInformation connectionInformation)
		{
			InitializeComponent();
			this.Traer_Filtrado = connectionInformation.TraerFiltrado;
			this.Transaction = connectionInformation.Transaction;
			ciaId = connectionInformation.SeguroAcceso.CodigoEmpresa;
			sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
		}

		#endregion Constructores

		#region Métodos

		#region Métodos locales

		/// <summary>
		/// Each item key joins the two ids with a dash, so ramo 3 and clasificación 7 give the key
		/// "3-7". The shown value joins both names with " - ".
		/// </summary>
		void UpdateListView()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				var ds = Traer_Filtrado("SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_C");

				Ramos_Clasificacion = ds.Tables[0];
				// BeginUpdate suspends repainting while the list is cleared and refilled. The
				// finally block ends it and restores the cursor even when the fetch throws.
				ulvRamosClasificacion.BeginUpdate();
				ulvRamosClasificacion.Items.Clear();
				UltraListViewItem[] ramosClasificacion = new UltraListViewItem[Ramos_Clasificacion.Rows.Count];
				for (int i = 0; i < Ramos_Clasificacion.Rows.Count; i++)
				{
					var row = Ramos_Clasificacion.Rows[i];
					ramosClasificacion[i] = new UltraListViewItem();
					ramosClasificacion[i].Key = Convert.ToString(row["ramoId"]) + "-" + Convert.ToString(row["clasificacionId"]);
					ramosClasificacion[i].Value = Convert.ToString(row["ramoNombre"]) + " - " + Convert.ToString(row["clasificacionNombre"]);
					ramosClasificacion[i].Tag = row;
				}
				ulvRamosClasificacion.Items.AddRange(ramosClasificacion);
				AccionesBloqueo(Controls, AccionEnum.Actualizar);
			}
			finally
			{
				if (ulvRamosClasificacion.IsUpdating)
					ulvRamosClasificacion.EndUpdate();
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Returns the "titulo" of the first row found for the coverage id. Any exception,
		/// including an empty result, yields an empty string, and a message appears only for a
		/// connection timeout. It is called once per grid row from InitializeRow, so it makes one
		/// database call per row.
		/// </summary>
		string GetNombreDeCobertura(int coberturaId)
		{
			try
			{
				DataSet dsUsuario = Traer_Filtrado("SOL_SEGURO_REF_COBERTURAS_C", coberturaId); ;
				return Convert.ToString(dsUsuario.Tables[0].Rows[0]["titulo"]);
			}
			catch (Exception ex)
			{
				if (ex.Message.Contains("Connection Timeout"))
					mensaje("Connection Timeout.");
			}
			return string.Empty;
		}

		/// <summary>
		/// State 0 is read-only. State 1 only unlocks the search button and the limit. State 2
		/// shows Modificar and unlocks Remover, search and limit. State 3 sets the same buttons as
		/// 2 but leaves search and limit as they were. Any other value changes nothing. Agregar and
		/// Modificar sit at almost the same spot, so each state shows only one of them.
		/// </summary>
		public void CambiarEstado(int estado)
		{
			switch (estado)
			{
				case 0: //Consultar
					this.ubtnAgregar.Visible = true;
					this.ubtnAgregar.Enabled = false;
					this.ubtnModificar.Visible = false;
					this.ubtnModificar.Enabled = true;
					this.ubtnRemover.Enabled = false;
					this.ubtnCoberturas.Enabled = false;
					this.uneLimite.ReadOnly = true;
					break;
				case 1: //Coberturas
					this.ubtnCoberturas.Enabled = true;
					this.uneLimite.ReadOnly = false;
					break;
				case 2: //Consulta Modificar
					this.ubtnAgregar.Visible = false;
					this.ubtnAgregar.Enabled = true;
					this.ubtnModificar.Visible = true;
					this.ubtnModificar.Enabled = true;
					this.ubtnRemover.Enabled = true;
					this.ubtnCoberturas.Enabled = true;
					this.uneLimite.ReadOnly = false;
					break;
				case 3: //Modificar
					this.ubtnAgregar.Visible = false;
					this.ubtnAgregar.Enabled = true;
					this.ubtnModificar.Visible = true;
					this.ubtnModificar.Enabled = true;
					this.ubtnRemover.Enabled = true;
					break;
			}
		}

		/// <summary>
		/// In Modificar mode, this switches to state 2 when the coverage in ulbCobertura.Tag is
		/// already in the table. BeforeSelectChange has just set that Tag. A null Tag converts to
		/// 0.
		/// </summary>
		void ugCoberturas_AfterSelectChange()
		{
			if (this.AccionVar == AccionEnum.Modificar)
				if (ugCoberturas.ActiveRow != null)
				{
					int cobertura = Convert.ToInt32(this.ulbCobertura.Tag);
					// The filter reads like "cobertura=5". By default Select searches only current
					// rows, so a removed coverage is not found here.
					DataRow[] drCobertura = dtCoberturas.Select("cobertura=" + cobertura);
					if (drCobertura.Length > 0)
						CambiarEstado(2);
				}
			// Clearing the selection means the next click on the same row is a new selection
			// change and refills the detail fields again.
			if (ugCoberturas.Selected.Rows.Count > 0) ugCoberturas.Selected.Rows.Clear();
		}

		#endregion Métodos locales

		#region Métodos heredados

		/// <summary>
		/// Acts only when exactly one pair is selected. It shows the names and reloads the pair's
		/// coverage values from the database. Rebinding the grid raises InitializeLayout and
		/// InitializeRow again.
		/// </summary>
		private void ultraListView1_ItemSelectionChanged()
		{
			if (this.ulvRamosClasificacion.SelectedItems.Count == 1)
			{
				this.ulbRamo.Text = Convert.ToString(((DataRow)this.ulvRamosClasificacion.SelectedItems[0].Tag)["ramoNombre"]);
				this.ulbClasificacion.Text = Convert.ToString(((DataRow)this.ulvRamosClasificacion.SelectedItems[0].Tag)["clasificacionNombre"]);

				int ramo = Convert.ToInt32(((DataRow)this.ulvRamosClasificacion.SelectedItems[0].Tag)["ramoId"]);
				int clasificacion = Convert.ToInt32(((DataRow)this.ulvRamosClasificacion.SelectedItems[0].Tag)["clasificacionId"]);

				var ds = Traer_Filtrado("SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES_C", ciaId, sucursal, ramo, clasificacion);

				dtCoberturas = ds.Tables[0];
				this.ugCoberturas.DataSource = dtCoberturas;
			}
		}

		/// <summary>
		/// The two sets of BloquearBotones flags differ only in the second, fifth and eighth
		/// argument. Cancelar leaves the toolbar as it is. Eliminar and Archivar fall to the
		/// default branch. The controls argument is not read.
		/// </summary>
		public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
		{
			try
			{
				switch (accionBlo)
				{
					case AccionEnum.Editar:
					case AccionEnum.Modificar:
						BloquearBotones(true, false, false, true, true, true, true, true);
						break;
					case AccionEnum.Cancelar:
						break;
					case AccionEnum.Actualizar:
					case AccionEnum.Consultar:
					case AccionEnum.Guardar:
					case AccionEnum.Limpiar:
					case AccionEnum.Buscar:
					case AccionEnum.Imprimir:
					default:
						BloquearBotones(true, true, false, true, false, true, true, false);
						break;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public override void metNuevoFormaBase()
		{
			AccionesBloqueo(null, AccionEnum.Editar);
		}

		/// <summary>
		/// Runs only in Editar or Modificar and reads the pair from the single selected list item.
		/// Each change table is a clone of a schema whose ramo and clasificacion columns default to
		/// that pair. Merge then brings in cobertura and limite from dtCoberturas.
		/// </summary>
		public override void metGuardarFormaBase()
		{
			if (this.AccionVar == AccionEnum.Editar || this.AccionVar == AccionEnum.Modificar)
			{
				int ramo = Convert.ToInt32(((DataRow)this.ulvRamosClasificacion.SelectedItems[0].Tag)["ramoId"]);
				int clasificacion = Convert.ToInt32(((DataRow)this.ulvRamosClasificacion.SelectedItems[0].Tag)["clasificacionId"]);

				DataTable dtCoberturasValores = new DataTable("SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES");
				// The default values fill these columns in the merged rows, because dtCoberturas
				// has no ramo or clasificacion column.
				dtCoberturasValores.Columns.Add("ramo", typeof(int)).DefaultValue = ramo;
				dtCoberturasValores.Columns.Add("clasificacion", typeof(int)).DefaultValue = clasificacion;

				DataSet ds = new DataSet();
				DataTable dtChanges = null;

				DataTable dtDatosE = dtCoberturasValores.Clone();
				// GetChanges returns null when no row has that state, so only non-empty tables are
				// added to the DataSet.
				dtChanges = dtCoberturas.GetChanges(DataRowState.Deleted);
				if (dtChanges != null)
				{
					dtDatosE.TableName = "SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES_E";
					dtDatosE.Merge(dtChanges);
					// Merged rows keep their Deleted state, and RejectChanges turns them back into
					// rows with readable original values. The delete table then drops limite and
					// keeps only the key columns.
					dtDatosE.RejectChanges();
					dtDatosE.Columns.Remove("limite");
					ds.Tables.Add(dtDatosE);
				}

				DataTable dtDatosA = dtCoberturasValores.Clone();
				dtChanges = dtCoberturas.GetChanges(DataRowState.Added);
				if (dtChanges != null)
				{
					dtDatosA.TableName = "SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES_A";
					dtDatosA.Merge(dtChanges);
					ds.Tables.Add(dtDatosA);
				}

				DataTable dtDatosM = dtCoberturasValores.Clone();
				dtChanges = dtCoberturas.GetChanges(DataRowState.Modified);
				if (dtChanges != null)
				{
					dtDatosM.TableName = "SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES_M";
					dtDatosM.Merge(dtChanges);
					ds.Tables.Add(dtDatosM);
				}

				try
				{
					// With no table in the DataSet, Transaction is not called and only a notice is
					// shown.
					if (ds.Tables.Count > 0)
					{
						ds = Transaction(ds);
						mensaje("Los cambios se han guardado con éxito.");
					}
					else
					{
						mensaje("No hay cambios que guardar.");
					}

					// After the save, the list is unlocked and the grid is reloaded from the
					// database. The reload leaves a fresh table with no pending changes.
					AccionesBloqueo(null, AccionEnum.Consultar);
					CambiarEstado(0);
					ulvRamosClasificacion.Enabled = true;
					ultraListView1_ItemSelectionChanged();
				}
				catch (Exception ex)
				{
					// On any failure the method returns before the state reset, so the form stays
					// in edit mode with its pending changes. A duplicate coverage gets a message
					// box, and other errors go to the status message.
					if (ex.Message.Contains("Cobertura duplicada"))
					{
						MessageBox.Show("Cobertura duplicada");
						return;
					}
					mensaje(ex.Message);
				}
			}
		}

		/// <summary>
		/// The list is disabled while editing because a new selection would reload dtCoberturas and
		/// drop the edits.
		/// </summary>
		public override void metModificarFormaBase()
		{
			if (this.ulvRamosClasificacion.SelectedItems.Count == 1)
			{
				ulvRamosClasificacion.Enabled = false;
				CambiarEstado(1);
				AccionesBloqueo(null, AccionEnum.Modificar);
				// Reruns the grid check so a coverage already shown in the detail fields switches
				// the buttons to modify mode.
				ugCoberturas_AfterSelectChange();
			}
		}

		/// <summary>
		/// Acts only in Eliminar mode after the user answers Yes; the dialog defaults to No. The
		/// toolbar state is reapplied either way.
		/// </summary>
		public override void metEliminarFormaBase()
		{
			if (this.AccionVar == AccionEnum.Eliminar)
				if (DialogResult.Yes == MessageBox.Show("Va a eliminar la cobertura '" + this.ulbCobertura.Text + "'.\nEstá seguro(a)?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
				{
					DataSet ds = new DataSet();
					DataTable dtDatos = new DataTable("SOL_SEGURO_REF_COBERTURAS_E");
					dtDatos.Columns.Add("id", typeof(int));

					ds.Tables.Add(dtDatos);
					DataRow drDatos = dtDatos.NewRow();

					dtDatos.Rows.Add(drDatos);
					Transaction(ds);
				}
			AccionesBloqueo(null, AccionEnum.Eliminar);
		}

		/// <summary>
		/// Reloads the grid for the current pair, which drops unsaved edits. It then clears the
		/// selected coverage and its limit.
		/// </summary>
		public override void metLimpiarFormaBase()
		{
			ulvRamosClasificacion.Enabled = true;
			ultraListView1_ItemSelectionChanged();

			this.ulbCobertura.Text = null;
			this.ulbCobertura.Tag = null;
			this.uneLimite.Value = null;

			CambiarEstado(0);
			mensaje("");
			AccionesBloqueo(null, AccionEnum.Limpiar);
		}

		public override void metBuscarFormaBase()
		{
			AccionesBloqueo(null, AccionEnum.Buscar);
		}

		public override void metImprimirFormaBase()
		{
			AccionesBloqueo(null, AccionEnum.Imprimir);
		}

		public override void metIndiceFormaBase()
		{
			AccionesBloqueo(null, AccionEnum.Archivar);
		}


		#endregion Métodos heredados

		#endregion Métodos

		#region Controles

		#region UltraListView

		private void ultraListView1_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
		{
			ultraListView1_ItemSelectionChanged();
		}

		#endregion UltraListView

		#region UltraGrid

		/// <summary>
		/// nombreCobertura is an unbound column. The Exists check stops a second copy being added
		/// when the layout runs again after a rebind. The grid is sorted by that name, ascending.
		/// </summary>
		private void ugCoberturas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band0 = e.Layout.Bands[0];
			ColumnsCollection columns = band0.Columns;

			band0.ColHeaderLines = 2;

			if (!columns.Exists("nombreCobertura"))
				columns.Add("nombreCobertura", "Cobertura").DataType = typeof(string);

			columns["cobertura"].Hidden = true;

			columns["limite"].Header.Caption = "Límite";

			columns["nombreCobertura"].Header.VisiblePosition = 0;
			columns["nombreCobertura"].Width = 200;
			columns["limite"].Width = 100;
			columns["limite"].Format = "$0.00";
			columns["limite"].CellAppearance.TextHAlign = HAlign.Right;

			band0.SortedColumns.Add("nombreCobertura", false);
		}

		/// <summary>
		/// Fills the unbound name for each row as the grid creates or refreshes it.
		/// </summary>
		private void ugCoberturas_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			e.Row.Cells["nombreCobertura"].Value = GetNombreDeCobertura(Convert.ToInt32(e.Row.Cells["cobertura"].Value));
		}

		/// <summary>
		/// Copies the first newly selected row into the detail fields. This runs before
		/// AfterSelectChange, which clears the selection.
		/// </summary>
		private void ugCoberturas_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
		{
			if (e.NewSelections.Rows.Count > 0)
			{
				this.ulbCobertura.Text = Convert.ToString(e.NewSelections.Rows[0].Cells["nombreCobertura"].Value);
				this.ulbCobertura.Tag = e.NewSelections.Rows[0].Cells["cobertura"].Value;
				this.uneLimite.Value = e.NewSelections.Rows[0].Cells["limite"].Value;
			}
		}

		private void ugCoberturas_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			ugCoberturas_AfterSelectChange();
		}

		#endregion UltraGrid

		#region Botones

		/// <summary>
		/// Opens the search as an MDI sibling docked at the bottom, first leaving the maximized
		/// state. Its chosen row comes back through BuscarCoberturas_Exportar. The last three
		/// search values are the company, the branch and the selected ramo.
		/// </summary>
		private void ubtnCoberturas_Click(object sender, EventArgs e)
		{
			if (this.ulvRamosClasificacion.SelectedItems.Count == 1)
			{
				int ramo = Convert.ToInt32(((DataRow)this.ulvRamosClasificacion.SelectedItems[0].Tag)["ramoId"]);

				Busqueda_Inteligente busqueda = new Busqueda_Inteligente(this);
				if (this.WindowState == FormWindowState.Maximized)
					this.WindowState = FormWindowState.Normal;
				busqueda.MdiParent = this.MdiParent;
				busqueda.Dock = DockStyle.Bottom;
				busqueda.Traer_Filtrado += this.Traer_Filtrado;
				busqueda.Exportar += BuscarCoberturas_Exportar;
				busqueda.Procedimiento = "SOL_SEGURO_RAMOS_COBERTURAS_CI";
				busqueda.ShowButtonSalir = true;
				busqueda.ShowButtonExportar = true;
				busqueda.NumeroColumnaCampoConsulta = 0;
				busqueda.NumeroColumnaValorConsulta = 1;
				busqueda.NumeroColumnaRegistrosPedidos = 3;
				busqueda.sp_bus.InitializeLayout += BuscarCoberturas_InitializeLayout;
				object[] DatosBusqueda = new object[] { "2", "", "True", 20, ciaId, sucursal, ramo };

				busqueda.DatosBusqueda = DatosBusqueda;

				busqueda.Show();
			}
		}

		private void BuscarCoberturas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band0 = e.Layout.Bands[0];
			ColumnsCollection columns = band0.Columns;

			columns["ramoId"].Hidden = true;
			columns["id"].Hidden = true;
			columns["subCoberturaDe"].Hidden = true;
			columns["nombreSubCobertura"].Hidden = true;

			columns["descripcion"].Header.Caption = "Cobertura";
			columns["Basica"].Header.Caption = "Básica";
			columns["descripcion"].Width = 200;
			columns["Basica"].Width = 70;
			columns["Basica"].MaxWidth = 100;
			columns["Basica"].MinWidth = 70;

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		/// <summary>
		/// Uses the first row returned. If the coverage is already a current row, its limit is
		/// loaded and Modificar and Remover are shown. Otherwise the limit is cleared and Agregar
		/// is shown. Focus then moves to the limit.
		/// </summary>
		private void BuscarCoberturas_Exportar(DataSet message)
		{
			var row = message.Tables[0].Rows[0];
			int cobertura = Convert.ToInt32(row["id"]);
			this.ulbCobertura.Text = Convert.ToString(row["descripcion"]);
			this.ulbCobertura.Tag = cobertura;

			DataRow[] drCobertura = dtCoberturas.Select("cobertura=" + cobertura);
			if (drCobertura.Length == 0)
			{
				this.uneLimite.Value = null;
				this.ubtnAgregar.Visible = true;
				this.ubtnAgregar.Enabled = true;
				this.ubtnModificar.Visible = false;
				this.ubtnModificar.Enabled = true;
				this.ubtnRemover.Enabled = false;
			}
			else
			{
				this.uneLimite.Value = drCobertura[0]["limite"];
				this.ubtnAgregar.Visible = false;
				this.ubtnAgregar.Enabled = true;
				this.ubtnModificar.Visible = true;
				this.ubtnModificar.Enabled = true;
				this.ubtnRemover.Enabled = true;
			}
			this.uneLimite.SelectAll();
			this.uneLimite.Focus();
		}

		/// <summary>
		/// A removed row for the same coverage is restored with RejectChanges and then given the
		/// new limit. So removing coverage 5 and adding it again is saved as an update, not as both
		/// a delete and an add. Otherwise a new row (cobertura, limite) is added, with a null limit
		/// stored as DBNull.
		/// </summary>
		private void ubtnAgregar_Click(object sender, EventArgs e)
		{
			int cobertura = Convert.ToInt32(this.ulbCobertura.Tag);
			DataRow[] drCobertura = dtCoberturas.Select("cobertura=" + cobertura, "", DataViewRowState.Deleted);
			if (drCobertura.Length > 0)
			{
				drCobertura[0].RejectChanges();
				ubtnModificar_Click(sender, EventArgs.Empty);
			}
			else
			{
				dtCoberturas.Rows.Add(cobertura, Common.Common.NullToDBNull(this.uneLimite.Value));
			}
			
			// Re-sorts so an added or restored row sits in name order.
			ugCoberturas.Rows.Band.SortedColumns.RefreshSort(true);

			CambiarEstado(3);
		}

		/// <summary>
		/// Writes the edited limit into the current row. The button is shown only after that row
		/// was found.
		/// </summary>
		private void ubtnModificar_Click(object sender, EventArgs e)
		{
			int cobertura = Convert.ToInt32(this.ulbCobertura.Tag);
			DataRow[] drCobertura = dtCoberturas.Select("cobertura=" + cobertura);

			drCobertura[0]["limite"] = Common.Common.NullToDBNull(this.uneLimite.Value);
		}

		/// <summary>
		/// Delete marks a loaded row as Deleted, and a row added since the load is removed
		/// outright. The buttons then switch back to Agregar, whose restore path handles adding the
		/// same coverage again.
		/// </summary>
		private void ubtnRemover_Click(object sender, EventArgs e)
		{
			int cobertura = Convert.ToInt32(this.ulbCobertura.Tag);
			DataRow[] drCobertura = dtCoberturas.Select("cobertura=" + cobertura, "", DataViewRowState.CurrentRows);

			drCobertura[0].Delete();

			this.ubtnAgregar.Visible = true;
			this.ubtnAgregar.Enabled = true;
			this.ubtnModificar.Visible = false;
			this.ubtnModificar.Enabled = true;
			this.ubtnRemover.Enabled = false;
		}

		#endregion Botones

		#endregion Controles

		/// <summary>
		/// The button state is set before the list loads, so the form opens read-only.
		/// </summary>
		private void DlgCoberturas_Load(object sender, EventArgs e)
		{
			CambiarEstado(0);
			AccionesBloqueo(null, AccionEnum.Actualizar);
			UpdateListView();
		}

		#region Diseñador

		/// <summary>
		/// Disposed together with the form in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgClasificacionCoberturas));
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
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
			this.ulvRamosClasificacion = new Infragistics.Win.UltraWinListView.UltraListView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ubtnModificar = new Infragistics.Win.Misc.UltraButton();
			this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
			this.ubtnRemover = new Infragistics.Win.Misc.UltraButton();
			this.ubtnCoberturas = new Infragistics.Win.Misc.UltraButton();
			this.uneLimite = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ulbCobertura = new Infragistics.Win.Misc.UltraLabel();
			this.ulbClasificacion = new Infragistics.Win.Misc.UltraLabel();
			this.ulbRamo = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ugCoberturas = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
			this.frm_Base_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulvRamosClasificacion)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uneLimite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugCoberturas)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// utbm_menu
			// 
			this.utbm_menu.DesignerFlags = 0;
			this.utbm_menu.MdiMergeable = false;
			this.utbm_menu.MenuSettings.ForceSerialization = true;
			this.utbm_menu.ToolbarSettings.ForceSerialization = true;
			// 
			// stb_mensages
			// 
			this.stb_mensages.Location = new System.Drawing.Point(0, 452);
			this.stb_mensages.Size = new System.Drawing.Size(632, 21);
			// 
			// _frm_Base_Toolbars_Dock_Area_Left
			// 
			this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 425);
			// 
			// _frm_Base_Toolbars_Dock_Area_Right
			// 
			this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(632, 0);
			this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 425);
			// 
			// _frm_Base_Toolbars_Dock_Area_Top
			// 
			this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(632, 0);
			// 
			// _frm_Base_Toolbars_Dock_Area_Bottom
			// 
			this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 425);
			this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(632, 27);
			// 
			// frm_Base_Fill_Panel
			// 
			this.frm_Base_Fill_Panel.BackgroundImage = null;
			this.frm_Base_Fill_Panel.Controls.Add(this.splitContainer1);
			this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(632, 425);
			// 
			// ulvRamosClasificacion
			// 
			this.ulvRamosClasificacion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ulvRamosClasificacion.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			this.ulvRamosClasificacion.ItemSettings.HideSelection = false;
			this.ulvRamosClasificacion.Location = new System.Drawing.Point(0, 0);
			this.ulvRamosClasificacion.Name = "ulvRamosClasificacion";
			this.ulvRamosClasificacion.Size = new System.Drawing.Size(227, 425);
			this.ulvRamosClasificacion.TabIndex = 0;
			this.ulvRamosClasificacion.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
			this.ulvRamosClasificacion.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
			this.ulvRamosClasificacion.ViewSettingsList.MultiColumn = false;
			this.ulvRamosClasificacion.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.ultraListView1_ItemSelectionChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ubtnModificar);
			this.panel1.Controls.Add(this.ubtnAgregar);
			this.panel1.Controls.Add(this.ubtnRemover);
			this.panel1.Controls.Add(this.ubtnCoberturas);
			this.panel1.Controls.Add(this.uneLimite);
			this.panel1.Controls.Add(this.ulbCobertura);
			this.panel1.Controls.Add(this.ulbClasificacion);
			this.panel1.Controls.Add(this.ulbRamo);
			this.panel1.Controls.Add(this.ultraLabel7);
			this.panel1.Controls.Add(this.ultraLabel5);
			this.panel1.Controls.Add(this.ultraLabel3);
			this.panel1.Controls.Add(this.ultraLabel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.MaximumSize = new System.Drawing.Size(561, 108);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(401, 108);
			this.panel1.TabIndex = 1;
			// 
			// ubtnModificar
			// 
			appearance97.BackColor = System.Drawing.Color.Transparent;
			appearance97.BackColor2 = System.Drawing.Color.Transparent;
			appearance97.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance97.Image = resources.GetObject("appearance97.Image");
			this.ubtnModificar.Appearance = appearance97;
			this.ubtnModificar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.ubtnModificar.Enabled = false;
			this.ubtnModificar.Location = new System.Drawing.Point(343, 80);
			this.ubtnModificar.Margin = new System.Windows.Forms.Padding(0);
			this.ubtnModificar.Name = "ubtnModificar";
			this.ubtnModificar.Size = new System.Drawing.Size(24, 21);
			this.ubtnModificar.TabIndex = 3;
			this.ubtnModificar.Visible = false;
			this.ubtnModificar.Click += new System.EventHandler(this.ubtnModificar_Click);
			// 
			// ubtnAgregar
			// 
			appearance8.BackColor = System.Drawing.Color.Transparent;
			appearance8.BackColor2 = System.Drawing.Color.Transparent;
			appearance8.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance8.Image = resources.GetObject("appearance8.Image");
			this.ubtnAgregar.Appearance = appearance8;
			this.ubtnAgregar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.ubtnAgregar.Enabled = false;
			this.ubtnAgregar.Location = new System.Drawing.Point(343, 79);
			this.ubtnAgregar.Margin = new System.Windows.Forms.Padding(0);
			this.ubtnAgregar.Name = "ubtnAgregar";
			this.ubtnAgregar.Size = new System.Drawing.Size(24, 22);
			this.ubtnAgregar.TabIndex = 3;
			this.ubtnAgregar.Click += new System.EventHandler(this.ubtnAgregar_Click);
			// 
			// ubtnRemover
			// 
			appearance98.BackColor = System.Drawing.Color.Transparent;
			appearance98.BackColor2 = System.Drawing.Color.Transparent;
			appearance98.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance98.Image = resources.GetObject("appearance98.Image");
			this.ubtnRemover.Appearance = appearance98;
			this.ubtnRemover.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.ubtnRemover.Enabled = false;
			this.ubtnRemover.Location = new System.Drawing.Point(367, 79);
			this.ubtnRemover.Margin = new System.Windows.Forms.Padding(0);
			this.ubtnRemover.Name = "ubtnRemover";
			this.ubtnRemover.Size = new System.Drawing.Size(24, 22);
			this.ubtnRemover.TabIndex = 4;
			this.ubtnRemover.Click += new System.EventHandler(this.ubtnRemover_Click);
			// 
			// ubtnCoberturas
			// 
			this.ubtnCoberturas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.BackColor2 = System.Drawing.Color.Transparent;
			appearance1.Image = global::MdlPolizasEmisionUI.Properties.Resources.zoom;
			this.ubtnCoberturas.Appearance = appearance1;
			this.ubtnCoberturas.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.ubtnCoberturas.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ubtnCoberturas.Location = new System.Drawing.Point(370, 56);
			this.ubtnCoberturas.Margin = new System.Windows.Forms.Padding(1);
			this.ubtnCoberturas.Name = "ubtnCoberturas";
			this.ubtnCoberturas.ShowFocusRect = false;
			this.ubtnCoberturas.ShowOutline = false;
			this.ubtnCoberturas.Size = new System.Drawing.Size(21, 21);
			this.ubtnCoberturas.TabIndex = 1;
			this.ubtnCoberturas.Click += new System.EventHandler(this.ubtnCoberturas_Click);
			// 
			// uneLimite
			// 
			this.uneLimite.Location = new System.Drawing.Point(73, 79);
			this.uneLimite.Margin = new System.Windows.Forms.Padding(1);
			this.uneLimite.MaskInput = "$n,nnn,nnn,nnn.nn";
			this.uneLimite.MinValue = 0;
			this.uneLimite.Name = "uneLimite";
			this.uneLimite.Nullable = true;
			this.uneLimite.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.uneLimite.PromptChar = ' ';
			this.uneLimite.Size = new System.Drawing.Size(100, 22);
			this.uneLimite.TabIndex = 2;
			// 
			// ulbCobertura
			// 
			this.ulbCobertura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ulbCobertura.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Inset;
			this.ulbCobertura.Location = new System.Drawing.Point(73, 56);
			this.ulbCobertura.Margin = new System.Windows.Forms.Padding(1);
			this.ulbCobertura.Name = "ulbCobertura";
			this.ulbCobertura.Size = new System.Drawing.Size(294, 21);
			this.ulbCobertura.TabIndex = 1;
			// 
			// ulbClasificacion
			// 
			this.ulbClasificacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ulbClasificacion.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Inset;
			this.ulbClasificacion.Location = new System.Drawing.Point(73, 33);
			this.ulbClasificacion.Margin = new System.Windows.Forms.Padding(1);
			this.ulbClasificacion.Name = "ulbClasificacion";
			this.ulbClasificacion.Size = new System.Drawing.Size(318, 21);
			this.ulbClasificacion.TabIndex = 1;
			// 
			// ulbRamo
			// 
			this.ulbRamo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ulbRamo.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Inset;
			this.ulbRamo.Location = new System.Drawing.Point(73, 10);
			this.ulbRamo.Margin = new System.Windows.Forms.Padding(1);
			this.ulbRamo.Name = "ulbRamo";
			this.ulbRamo.Size = new System.Drawing.Size(318, 21);
			this.ulbRamo.TabIndex = 1;
			// 
			// ultraLabel7
			// 
			appearance2.TextHAlignAsString = "Right";
			appearance2.TextVAlignAsString = "Middle";
			this.ultraLabel7.Appearance = appearance2;
			this.ultraLabel7.Location = new System.Drawing.Point(2, 79);
			this.ultraLabel7.Margin = new System.Windows.Forms.Padding(1);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(65, 21);
			this.ultraLabel7.TabIndex = 0;
			this.ultraLabel7.Text = "Límite";
			// 
			// ultraLabel5
			// 
			appearance3.TextHAlignAsString = "Right";
			appearance3.TextVAlignAsString = "Middle";
			this.ultraLabel5.Appearance = appearance3;
			this.ultraLabel5.Location = new System.Drawing.Point(2, 56);
			this.ultraLabel5.Margin = new System.Windows.Forms.Padding(1);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(65, 21);
			this.ultraLabel5.TabIndex = 0;
			this.ultraLabel5.Text = "Cobertura";
			// 
			// ultraLabel3
			// 
			appearance4.TextHAlignAsString = "Right";
			appearance4.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance4;
			this.ultraLabel3.Location = new System.Drawing.Point(2, 33);
			this.ultraLabel3.Margin = new System.Windows.Forms.Padding(1);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(65, 21);
			this.ultraLabel3.TabIndex = 0;
			this.ultraLabel3.Text = "Clasificación";
			// 
			// ultraLabel1
			// 
			appearance5.TextHAlignAsString = "Right";
			appearance5.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance5;
			this.ultraLabel1.Location = new System.Drawing.Point(2, 10);
			this.ultraLabel1.Margin = new System.Windows.Forms.Padding(1);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(65, 21);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Ramo";
			// 
			// ugCoberturas
			// 
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugCoberturas.DisplayLayout.Appearance = appearance6;
			this.ugCoberturas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.ugCoberturas.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugCoberturas.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance7.BorderColor = System.Drawing.SystemColors.Window;
			this.ugCoberturas.DisplayLayout.GroupByBox.Appearance = appearance7;
			appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugCoberturas.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
			this.ugCoberturas.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance10.BackColor2 = System.Drawing.SystemColors.Control;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugCoberturas.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
			this.ugCoberturas.DisplayLayout.MaxColScrollRegions = 1;
			this.ugCoberturas.DisplayLayout.MaxRowScrollRegions = 1;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugCoberturas.DisplayLayout.Override.ActiveCellAppearance = appearance11;
			appearance12.BackColor = System.Drawing.SystemColors.Highlight;
			appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugCoberturas.DisplayLayout.Override.ActiveRowAppearance = appearance12;
			this.ugCoberturas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ugCoberturas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugCoberturas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ugCoberturas.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugCoberturas.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			this.ugCoberturas.DisplayLayout.Override.CardAreaAppearance = appearance13;
			appearance14.BorderColor = System.Drawing.Color.Silver;
			appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugCoberturas.DisplayLayout.Override.CellAppearance = appearance14;
			this.ugCoberturas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugCoberturas.DisplayLayout.Override.CellPadding = 0;
			appearance15.BackColor = System.Drawing.SystemColors.Control;
			appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance15.BorderColor = System.Drawing.SystemColors.Window;
			this.ugCoberturas.DisplayLayout.Override.GroupByRowAppearance = appearance15;
			appearance16.TextHAlignAsString = "Left";
			this.ugCoberturas.DisplayLayout.Override.HeaderAppearance = appearance16;
			this.ugCoberturas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugCoberturas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			appearance17.BorderColor = System.Drawing.Color.Silver;
			this.ugCoberturas.DisplayLayout.Override.RowAppearance = appearance17;
			this.ugCoberturas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ugCoberturas.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugCoberturas.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugCoberturas.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
			this.ugCoberturas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugCoberturas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugCoberturas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugCoberturas.Location = new System.Drawing.Point(0, 108);
			this.ugCoberturas.Name = "ugCoberturas";
			this.ugCoberturas.Size = new System.Drawing.Size(401, 317);
			this.ugCoberturas.TabIndex = 5;
			this.ugCoberturas.Text = "ultraGrid1";
			this.ugCoberturas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCoberturas_InitializeLayout);
			this.ugCoberturas.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugCoberturas_AfterSelectChange);
			this.ugCoberturas.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.ugCoberturas_BeforeSelectChange);
			this.ugCoberturas.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugCoberturas_InitializeRow);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.ulvRamosClasificacion);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.ugCoberturas);
			this.splitContainer1.Panel2.Controls.Add(this.panel1);
			this.splitContainer1.Size = new System.Drawing.Size(632, 425);
			this.splitContainer1.SplitterDistance = 227;
			this.splitContainer1.TabIndex = 0;
			// 
			// DlgClasificacionCoberturas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ClientSize = new System.Drawing.Size(632, 473);
			this.MinimumSize = new System.Drawing.Size(640, 500);
			this.Name = "DlgClasificacionCoberturas";
			this.Text = "Coberturas por clasificación";
			this.Load += new System.EventHandler(this.DlgCoberturas_Load);
			((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
			this.frm_Base_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ulvRamosClasificacion)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uneLimite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugCoberturas)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion Diseñador
	}
}
