/*
 * Lets a user replace the payment plan of an issued policy and its endorsement (anexo) with a new
 * schedule of instalments. A policy search calls RespuestaBusqueda, which loads the policy, its
 * current plan and the plan's detail rows through Traer_Filtrado, fills the read-only left-hand
 * panels, and seeds the right-hand grid's plan id. The user picks a new payment form and terms,
 * and GenerarPlan_Click writes instalment rows into the new-detail grid. metGuardarFormaBase
 * checks those rows against the policy total and end date, then packs the policy change, the plan
 * change, a detail deletion, the new detail rows and an auxiliary-movement request into one
 * DataSet for a single Transaction call. dtPoliza and dtPlanDePagos are shared state:
 * GenerarPlan_Click and the save both write into their first row, so a policy must be loaded
 * before either runs.
 */
using Common;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.MenuMovimientos
{
	public class Recuotificacion : frm_Base
	{
		#region Fields

		/// <summary>
		/// Company code taken from the connection's access data; every query and the saved
		/// auxiliary-movement row are scoped by it.
		/// </summary>
		private readonly string _ciaId;
		/// <summary>
		/// Backing store for DT_ParametrosGenerales, filled on first access; RespuestaBusqueda
		/// reads this field directly, which works because the constructor has already loaded it
		/// through SetFormaDePago.
		/// </summary>
		private DataTable _dtParametrosGenerales;
		private DataTable _dtRamos;
		private DataTable _dtTipoDeDocumento;
		private readonly long _sucursal;
		/// <summary>
		/// Detail rows of the current plan, the third table returned by the plan query; shown
		/// read-only in DetalleDelPlanDePagos.
		/// </summary>
		private System.Data.DataTable dtDetallePlanDePagos;
		private System.Data.DataTable dtFormaDePago;
		private System.Data.DataTable dtFrecuenciaDePago;
		/// <summary>
		/// Plan header from the plan query; only row 0 is used. GenerarPlan_Click and the save
		/// overwrite its forma and terms, and the shared InitializeRow handler reads its forma to
		/// label instalments.
		/// </summary>
		private System.Data.DataTable dtPlanDePagos;
		/// <summary>
		/// Policy header from the plan query; only row 0 is used, for display and for the keys sent
		/// on save.
		/// </summary>
		private System.Data.DataTable dtPoliza;
		/// <summary>
		/// Query delegate that takes a name plus positional parameters and returns a DataSet; every
		/// load in this form goes through it.
		/// </summary>
		private readonly Traer_FiltradoHandler Traer_Filtrado;
		/// <summary>
		/// Delegate that receives the whole save DataSet in metGuardarFormaBase; it is also handed
		/// to the search forms.
		/// </summary>
		private readonly TransactionHandler Transaction;

		// Datos Actuales del Plan de Pagos
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor Financiamiento;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor PrimaNeta;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor Total;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor VigenciaHasta;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor VigenciaDesde;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor FechaEmision;

		public Infragistics.Win.UltraWinEditors.UltraNumericEditor DiasPrimerPago;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor FechaDeInicio;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor FormaDePago;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor FrecuenciaDePagos;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor NumeroDePagos;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor PagoInicial;

		// Datos del Nuevo Plan de Pagos
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor NuevoDiasPrimerPago;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor NuevaFechaDeInicio;
		public UltraCombo NuevaFormaDePago;
		public UltraCombo NuevaFrecuenciaDePagos;
		/// <summary>
		/// Spin box capped at 24 by the designer; its Minimum is switched between 0 (contado) and 1
		/// (financed) by NuevaFormaDePago_ValueChanged.
		/// </summary>
		public NumericUpDown NuevoNumeroDePagos;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor NuevoPagoInicial;
		/// <summary>
		/// Option set whose values are "S" and "N"; "S" makes GenerarPlan_Click split the total
		/// evenly and compute the initial payment itself.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraOptionSet PartesIguales;

		// Controles del formulario
		public Infragistics.Win.Misc.UltraButton GenerarPlan;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.Misc.UltraLabel ultraLabel21;
		private Infragistics.Win.Misc.UltraLabel ultraLabel23;
		private Infragistics.Win.Misc.UltraLabel ultraLabel25;
		private Infragistics.Win.Misc.UltraLabel ultraLabel27;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor Anexo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor Documento;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor Factura;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor Poliza;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor Ramo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor Sucursal;
		private Infragistics.Win.UltraWinGrid.UltraGrid DetalleDelPlanDePagos;
		private Infragistics.Win.UltraWinGrid.UltraGrid NuevoDetalleDelPlanDePagos;
		private Infragistics.Win.Misc.UltraLabel lbFactura;
		private Infragistics.Win.Misc.UltraLabel ultraLabel97;
		private Panel panel1;
		private Panel panel2;
		private Panel panel3;
		private Panel panel4;
		private Panel panel5;
		private IContainer components = null;

		#endregion Fields

		#region Constructor
		/// <summary>
		/// InitializeComponent must run first so the controls exist. SetFormaDePago then triggers
		/// the lazy load of the general parameters that later lookups rely on. Both grids are bound
		/// to empty tables with the same schema, so their layout handlers find every column before
		/// any policy is chosen.
		/// </summary>
		public Recuotificacion(ConnectionInformation connectionInformation)
		{
			InitializeComponent();
			Traer_Filtrado = connectionInformation.TraerFiltrado;
			Transaction = connectionInformation.Transaction;
			_ciaId = connectionInformation.SeguroAcceso.CodigoEmpresa;
			_sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
			GetTiposDeDocumentos();
			SetFormaDePago();
			SetFrecuenciaDePago();
			DetalleDelPlanDePagos.DataSource = DetalleDelPlanDePagos_Empty();
			// crear el detalle del plan por defecto
			NuevoDetalleDelPlanDePagos.DataSource = DetalleDelPlanDePagos_Empty();
			// crear el detalle del plan por defecto
			AccionesBloqueo(null, AccionEnum.Nuevo);
		}
		#endregion Constructor

		#region Propiedad
		/// <summary>
		/// Loads the general parameter table once and caches it. The table is removed from its
		/// DataSet because a DataTable can belong to only one DataSet, which frees it to live on
		/// its own under a fixed name.
		/// </summary>
		private DataTable DT_ParametrosGenerales
		{
			get
			{
				if (_dtParametrosGenerales == null)
				{
					var ds = Traer_Filtrado("SOL_SEGURO_PARAMETROS_GENERALES_C",
							 _ciaId,
							 _sucursal,
							 null,
							 null,
							 "A"
						  );
					_dtParametrosGenerales = ds.Tables[0];
					ds.Tables.Remove(_dtParametrosGenerales);
					_dtParametrosGenerales.TableName = "PARAMETROS_GENERALES";
				}
				return _dtParametrosGenerales;
			}
		}

		/// <summary>
		/// Same lazy-load-and-detach pattern as DT_ParametrosGenerales, for the ramos list.
		/// </summary>
		private DataTable DT_Ramos
		{
			get
			{
				if (_dtRamos == null)
				{
					var ds = Traer_Filtrado("SOL_SEGURO_RAMOS_C",
							 _ciaId,
							 _sucursal,
							 null,
							 null,
							 null,
							 null,
							 null
						  );
					_dtRamos = ds.Tables[0];
					ds.Tables.Remove(_dtRamos);
					_dtRamos.TableName = "Ramos";
				}
				return _dtRamos;
			}
		}

		#endregion Propiedad
		#region Eventos
		/// <summary>
		/// Loads the document-type table with a single null parameter and detaches it from the
		/// returned DataSet.
		/// </summary>
		private void GetTiposDeDocumentos()
		{
			var ds = Traer_Filtrado("SOL_SEGURO_REF_TIPODOCUMENTO_EMISION_C", new object[] { null });
			_dtTipoDeDocumento = ds.Tables[0];
			ds.Tables.Remove(_dtTipoDeDocumento);
		}

		/// <summary>
		/// Fills the new payment-form combo from the parameter rows with tablaCodigo 7, keeping
		/// distinct descripcion/valor pairs. The combo's value ("C", "FL", "FC" in the code below)
		/// drives NuevaFormaDePago_ValueChanged and the save checks.
		/// </summary>
		private void SetFormaDePago()
		{
			var dv = new DataView(DT_ParametrosGenerales);
			dv.RowFilter = "tablaCodigo=7";
			dtFormaDePago = dv.ToTable("TipoDePago", true, new string[] { "descripcion", "valor" });
			NuevaFormaDePago.DataSource = dtFormaDePago;
			NuevaFormaDePago.DisplayMember = "Descripcion";
			NuevaFormaDePago.ValueMember = "Valor";
		}

		/// <summary>
		/// Fills the new frequency combo from the parameter rows with tablaCodigo 6.
		/// GenerarPlan_Click converts the selected value to an int and uses it as the number of
		/// months between instalments.
		/// </summary>
		private void SetFrecuenciaDePago()
		{
			var dv = new DataView(DT_ParametrosGenerales);
			dv.RowFilter = "tablaCodigo=6";
			dtFrecuenciaDePago = dv.ToTable("TipoDePago", true, new string[] { "descripcion", "valor" });
			NuevaFrecuenciaDePagos.DataSource = dtFrecuenciaDePago;
			NuevaFrecuenciaDePagos.DisplayMember = "descripcion";
			NuevaFrecuenciaDePagos.ValueMember = "valor";
		}
		#endregion Eventos

		#region Metodo

		/// <summary>
		/// Realizar la busqueda de la póliza y anexo
		/// </summary>
		public void RespuestaBusqueda(System.Data.DataTable dt)
		{
			// Only the first row of the search result is read. ramoId and poliza are unboxed with
			// direct casts, so those columns must hold Int32 values or an InvalidCastException is
			// thrown; sucursalId and anexo go through Convert and accept other numeric types.
			long sucursal = Convert.ToInt64(dt.Rows[0]["sucursalId"]);
			int ramo = (int)dt.Rows[0]["ramoId"];
			int poliza = (int)dt.Rows[0]["poliza"];
			int anexo = Convert.ToInt32(dt.Rows[0]["anexo"]);
			RespuestaBusqueda(sucursal, ramo, poliza, anexo);
		}

		/// <summary>
		/// Expects three tables back: policy header, plan header and plan detail. When the plan
		/// table is empty, it shows a message and returns before touching any field, so a
		/// previously loaded policy stays on screen.
		/// </summary>
		public void RespuestaBusqueda(long sucursal, int ramo, int poliza, int anexo)
		{
			var ds = Traer_Filtrado("SOL_SEGURO_POLIZAS_C_PLAN_DE_PAGOS", _ciaId, sucursal, ramo, poliza, anexo);
			if (ds.Tables[1].Rows.Count == 0)
			{
				mensaje("No hay un plan de pagos asignado a esta poliza.");
				return;
			}

			dtPoliza = ds.Tables[0];
			dtPlanDePagos = ds.Tables[1];
			dtDetallePlanDePagos = ds.Tables[2];

			// Sets the toolbar to its Modificar state once a plan has been found.
			AccionesBloqueo(null, AccionEnum.Modificar);
			long planDePagosId = (long)dtPoliza.Rows[0]["planDePagosId"];
			var dt = NuevoDetalleDelPlanDePagos.DataSource as DataTable;
			// Sets the default plan id on the new-detail table, so every row GenerarPlan_Click
			// creates with NewRow carries it without setting it explicitly.
			dt.Columns["planDePagosId"].DefaultValue = planDePagosId;

			Sucursal.Value = dtPoliza.Rows[0]["nombre_sucursal"];
			Ramo.Value = dtPoliza.Rows[0]["nombre_ramo"];
			Documento.Value = dtPoliza.Rows[0]["nombre_documento"];
			Poliza.Value = poliza;
			Anexo.Value = anexo;
			FechaEmision.Value = dtPoliza.Rows[0]["fecha_emision"];
			VigenciaDesde.Value = dtPoliza.Rows[0]["vigencia_desde"];
			VigenciaHasta.Value = dtPoliza.Rows[0]["vigencia_hasta"];
			string tipo_documento_comercial = Convert.ToString(dtPoliza.Rows[0]["tipo_documento_comercial"]);
			lbFactura.Text = "";
			// The comparison includes the trailing space, so the stored code must match exactly.
			// Any other code leaves the label blank.
			if (tipo_documento_comercial == "F ") lbFactura.Text = "Factura";
			if (tipo_documento_comercial == "NC") lbFactura.Text = "Nota de Crédito";
			Factura.Value = dtPoliza.Rows[0]["numero_documento_comercial"];
			PrimaNeta.Value = dtPoliza.Rows[0]["prima_neta"];
			Financiamiento.Value = dtPoliza.Rows[0]["cargos_financiacion"];
			Total.Value = dtPoliza.Rows[0]["total"];
			//forma
			string forma = Convert.ToString(dtPlanDePagos.Rows[0]["forma"]);
			// Codes other than C, FL and FC leave the text box with its previous value.
			if (forma == "C") FormaDePago.Value = "CONTADO";
			if (forma == "FL") FormaDePago.Value = "LETRAS";
			if (forma == "FC") FormaDePago.Value = "CUOTAS";
			NumeroDePagos.Value = dtPlanDePagos.Rows[0]["NumeroPagos"];
			DiasPrimerPago.Value = dtPlanDePagos.Rows[0]["DiasPrimerPago"];
			FechaDeInicio.Value = Convert.ToDateTime(dtPlanDePagos.Rows[0]["FechaInicial"]).ToShortDateString();
			// Starts the new plan from the current plan's start date, passed as the short date
			// string just written.
			NuevaFechaDeInicio.Value = FechaDeInicio.Value;
			// Looks up the frequency description by matching the plan's Frecuencia against the id
			// column of the tablaCodigo 6 parameters; max() returns the single match, or DBNull
			// when nothing matches.
			FrecuenciaDePagos.Value = _dtParametrosGenerales.Compute("max(descripcion)", "tablaCodigo=6 AND id=" + dtPlanDePagos.Rows[0]["Frecuencia"]?.ToString());
			PagoInicial.Value = dtPlanDePagos.Rows[0]["CuotaInicial"];
			dtDetallePlanDePagos.Columns["planDePagosId"].DefaultValue = planDePagosId;
			// Clearing the DataSource first makes the grid rebind fully to the new table, which
			// re-runs its InitializeLayout and InitializeRow handlers.
			DetalleDelPlanDePagos.DataSource = null;
			DetalleDelPlanDePagos.DataSource = dtDetallePlanDePagos;
		}

		#endregion Metodo

		#region Heradado

		/// <summary>
		/// Modificar and Cancelar share one button state. It differs from the default (used for
		/// Nuevo) only in the second and third flags passed to BloquearBotones.
		/// </summary>
		public override void AccionesBloqueo(System.Windows.Forms.Control.ControlCollection controls, AccionEnum accionBlo)
		{
			try
			{
				switch (accionBlo)
				{
					case AccionEnum.Cancelar:
					case AccionEnum.Modificar:
						BloquearBotones(true, false, false, false, true, true, true, false);
						break;

					default:
						BloquearBotones(true, true, true, false, true, true, true, false);
						break;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Opens the policy search as a modal dialog limited to issued policies. A selection comes
		/// back through the Exportar event into RespuestaBusqueda. If the dialog ends with anything
		/// other than OK, this form closes.
		/// </summary>
		public override void metNuevoFormaBase()
		{
			mensaje("");
			var frm = new Busqueda_Avanzada_Polizas(Traer_Filtrado);
			frm.CiaId = _ciaId;
			frm.Sucursal = _sucursal;
			frm.Transaction += Transaction;
			frm.InitializeBusqueda_Avanzada_Polizas();
			frm.Exportar += new ExportarDTHandler(RespuestaBusqueda);
			frm.EstadosPoliza = PolizaEstados.Emitidas;
			// Para que la búsqueda quede por delante del formulario actual.
			frm.Owner = this;
			if (DialogResult.OK == frm.ShowDialog())
			{
			}
			else
			{
				Close();
			}
		}

		public override void metModificarFormaBase()
		{
		}

		/// <summary>
		/// Validates the new plan, asks for confirmation, then sends every change in one
		/// Transaction call. On success it clears the new-plan inputs and reloads the same policy,
		/// so both panels show what was stored.
		/// </summary>
		public override void metGuardarFormaBase()
		{
			mensaje("");
			if (NuevaFormaDePago.Value == null)
			{
				mensaje("Debe seleccionar la forma de pago.");
				return;
			}
			// Commits any cell still being edited, so a value typed but not yet accepted is
			// included in the sum below.
			NuevoDetalleDelPlanDePagos.PerformAction(UltraGridAction.ExitEditMode);
			var dtDetallePlanPagosAct = NuevoDetalleDelPlanDePagos.DataSource as DataTable;
			// Marks all detail rows as unchanged before the total is computed and the table is
			// copied for saving.
			dtDetallePlanPagosAct.AcceptChanges();
			// Contado ("C") skips the detail checks, because its plan has no instalment rows.
			if (NuevaFormaDePago.Value.ToString() != "C")
			{
				if (NuevoDetalleDelPlanDePagos.Rows.Count == 0)
				{
					mensaje("Debe generar el detalle del plan de pagos.");
					return;
				}
				// The sum must equal the policy total rounded to 2 decimals exactly. A generated
				// plan always meets this because its last row absorbs the rounding remainder; a
				// hand edit to any valor cell can break it.
				decimal TotalDetPlanPagosAct = Convert.ToDecimal(dtDetallePlanPagosAct.Compute("sum(valor)", ""));
				decimal ValorTotalAct = Math.Round(Convert.ToDecimal(Total.Value), 2);

				if (TotalDetPlanPagosAct != ValorTotalAct)
				{
					mensaje("El total en el detalle del plan de pagos debe ser igual al total de la póliza original.");
					return;
				}
				// The date check only runs when the policy has an end date. An instalment dated
				// after VigenciaHasta blocks the save.
				if (VigenciaHasta.Value != null)
				{
					DateTime MaxFechaDetPlanPagos = Convert.ToDateTime(dtDetallePlanPagosAct.Compute("max(fecha)", ""));
					DateTime vigenciaHasta = Convert.ToDateTime(VigenciaHasta.Value);

					if (MaxFechaDetPlanPagos > vigenciaHasta)
					{
						mensaje("La fecha máxima en el detalle del plan de pagos no debe ser superior a la fecha de vigencia final de la póliza original (vigencia hasta).");
						return;
					}
				}
			}
			// Button2 makes "No" the default, so pressing Enter cancels the save.
			if (DialogResult.No == MessageBox.Show("Está seguro?", "Guardar Cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) return;
			// Cambios en la poliza
			var ciaId = _ciaId;
			// Policy keys are read before the data is packed; they are reused for the
			// auxiliary-movement row and for the reload after saving.
			var sucursal = dtPoliza.Rows[0]["sucursal"];
			var ramo = dtPoliza.Rows[0]["ramo"];
			var poliza = dtPoliza.Rows[0]["poliza"];
			var anexo = dtPoliza.Rows[0]["anexo"];

			// Copies the chosen form into the plan and onto the policy's forma_pago; AcceptChanges
			// then keeps these as the rows' current values.
			dtPlanDePagos.Rows[0]["forma"] = NuevaFormaDePago.Value;
			dtPoliza.Rows[0]["forma_pago"] = dtPlanDePagos.Rows[0]["forma"];
			dtPoliza.AcceptChanges();
			dtPlanDePagos.AcceptChanges();

			var ds = new DataSet();
			DataTable Tabla = null;
			// ToTable with distinct=true keeps only the listed columns of the policy row, giving a
			// one-row table with the keys and the new payment form.
			Tabla = dtPoliza.DefaultView.ToTable("SOL_SEGURO_PLAN_PAGOS_M_POLIZA", true, "ciaId", "sucursal", "ramo", "poliza", "anexo", "forma_pago");
			ds.Tables.Add(Tabla);
			// Plan header columns that GenerarPlan_Click may have overwritten (start date,
			// frequency, first-payment days, count, initial payment) plus the new form.
			Tabla = dtPlanDePagos.DefaultView.ToTable("SOL_SEGURO_PLAN_PAGOS_M", true, "id", "forma", "fechaInicial", "frecuencia", "diasPrimerPago", "numeroPagos", "cuotaInicial");
			ds.Tables.Add(Tabla);
			// A one-row table holding only the plan id, which identifies the plan whose existing
			// detail is addressed.
			Tabla = new DataTable("SOL_SEGURO_PLAN_PAGOS_E_DETALLE");
			Tabla.Columns.Add("id", typeof(long));
			Tabla.Rows.Add(new object[] { dtPlanDePagos.Rows[0]["id"] });
			ds.Tables.Add(Tabla);

			Tabla = dtDetallePlanPagosAct.Copy();
			Tabla.TableName = "SOL_SEGURO_PLAN_PAGOS_DETALLE_A";
			// The new detail is added only when it has rows, so a contado plan sends no detail
			// table.
			if (Tabla.Rows.Count > 0) ds.Tables.Add(Tabla);

			// One row with the policy keys; its types (string, long, int, int, int) require the
			// values read from dtPoliza to be compatible.
			Tabla = new DataTable("SOL_SEGURO_POLIZA_GENERAR_MOV_AUXILIARES");
			Tabla.Columns.Add("ciaId", typeof(string));
			Tabla.Columns.Add("sucursal", typeof(long));
			Tabla.Columns.Add("ramo", typeof(int));
			Tabla.Columns.Add("poliza", typeof(int));
			Tabla.Columns.Add("anexo", typeof(int));
			Tabla.Rows.Add(new object[] { ciaId, sucursal, ramo, poliza, anexo });
			ds.Tables.Add(Tabla);

			try
			{
				Transaction(ds);
				metLimpiarFormaBase();
				MessageBox.Show("El cambio en el plan de pagos se ha realizado con éxito.");
				// The unboxing casts require the policy row's sucursal to be stored as Int64 and
				// ramo, poliza and anexo as Int32.
				RespuestaBusqueda((long)sucursal, (int)ramo, (int)poliza, (int)anexo);
				return;
			}
			catch (Exception ex)
			{
				// Any exception from the transaction is shown in the status bar, and the form
				// keeps the unsaved inputs.
				mensaje(ex.Message);
			}
		}

		public override void metEliminarFormaBase()
		{
		}

		/// <summary>
		/// Resets only the new-plan inputs and grid; the current plan on the left stays as loaded.
		/// The spin box goes back to its current Minimum, which is 0 or 1 depending on the last
		/// payment form.
		/// </summary>
		public override void metLimpiarFormaBase()
		{
			mensaje("");
			NuevaFechaDeInicio.Value = null;
			NuevaFormaDePago.Value = null;
			NuevaFrecuenciaDePagos.Value = null;
			NuevoDiasPrimerPago.Value = null;
			NuevoNumeroDePagos.Value = NuevoNumeroDePagos.Minimum;
			NuevoPagoInicial.Value = null;
			var dt = NuevoDetalleDelPlanDePagos.DataSource as DataTable;
			dt.Clear();
		}

		/// <summary>
		/// Opens the same search as metNuevoFormaBase, but as a non-modal MDI child, so this form
		/// stays open whatever the search returns.
		/// </summary>
		public override void metBuscarFormaBase()
		{
			mensaje("");
			var frm = new Busqueda_Avanzada_Polizas(Traer_Filtrado);
			frm.CiaId = _ciaId;
			frm.Sucursal = _sucursal;
			frm.Transaction += Transaction;
			frm.InitializeBusqueda_Avanzada_Polizas();
			frm.Exportar += new ExportarDTHandler(RespuestaBusqueda);
			frm.EstadosPoliza = PolizaEstados.Emitidas;
			frm.MdiParent = MdiParent;
			frm.Show();
		}
		#endregion Heradado

		#region NuevoPlan

		/// <summary>
		/// Shared schema for both detail grids. The id column numbers the instalments, with 0
		/// marking the initial payment.
		/// </summary>
		public DataTable DetalleDelPlanDePagos_Empty()
		{
			var dt = new System.Data.DataTable("DetalleDelPlanDePagos");
			dt.Columns.Add("planDePagosId", typeof(long));
			dt.Columns.Add("id", typeof(int));
			dt.Columns.Add("Fecha", typeof(DateTime));
			dt.Columns.Add("Valor", typeof(decimal));
			return dt;
		}

		/// <summary>
		/// Personalizar la grilla
		/// </summary>
		private void DetalleDelPlanDePagos_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Each layout pass gets a new calc manager; the formula summary that writes the
			// 'Total:' caption is evaluated through it.
			Infragistics.Win.UltraWinCalcManager.UltraCalcManager calc = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(); ;
			e.Layout.Grid.CalcManager = calc;
			Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];
			var Columnas = band.Columns;
			Columnas["planDePagosId"].Hidden = true;
			Columnas["id"].Hidden = true;
			// The unbound cnt column and the summaries are added only if missing, because
			// rebinding the grid re-runs this handler on a layout that may already contain them.
			if (!Columnas.Exists("cnt"))
				Columnas.Add("cnt", @"Nro.").DataType = typeof(string);
			Columnas["cnt"].Header.VisiblePosition = 1;

			Columnas["fecha"].Width = 90;
			Columnas["fecha"].Header.VisiblePosition = 2;
			Columnas["fecha"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
			Columnas["fecha"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
			Columnas["fecha"].Header.Caption = @"Fecha";

			Columnas["valor"].Width = 120;
			Columnas["valor"].Header.VisiblePosition = 3;
			Columnas["valor"].Format = "#,##0.00";
			Columnas["valor"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			Columnas["valor"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
			Columnas["valor"].Header.Caption = @"Valor";

			Infragistics.Win.UltraWinGrid.SummarySettingsCollection summaries = band.Summaries;
			SummarySettings summary = null;
			if (!summaries.Exists("SumaValor"))
			{
				// Sums the valor column and shows the sum in the footer under that same column.
				summary = summaries.Add("SumaValor", SummaryType.Sum, null, band.Columns["valor"], SummaryPosition.UseSummaryPositionColumn, band.Columns["valor"]);
				summary.DisplayFormat = "{0,2:#,##0.00}";
				summary.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
			}
			if (!summaries.Exists("SumaTitulo"))
			{
				summary = summaries.Add("SumaTitulo", SummaryType.Formula, null, null, SummaryPosition.UseSummaryPositionColumn, band.Columns["cnt"]);
				summary.Formula = "'Total:'";
				summary.DisplayFormat = "{0,2:#,##0.00}";
				summary.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
			}

			e.Layout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			band.SummaryFooterCaption = @"";
		}

		/// <summary>
		/// Crear el nombre de la cuota en la columna cnt, esta es la que mostramos como referencia
		/// </summary>
		private void ugPPPagosDetalle_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Shared by both grids. Row id 0 is labelled as the initial payment and its value cell
			// is disabled; other rows become "Letra # n" when the plan's forma is FL, and "Cuota #
			// n" otherwise.
			int id = Convert.ToInt32(e.Row.Cells["id"].Value);
			if (id == 0)
			{
				e.Row.Cells["cnt"].Value = "Cuota Inicial";
				e.Row.Cells["valor"].Activation = Activation.Disabled;
			}
			else
			{
				// Reads dtPlanDePagos, which is loaded before either grid holds rows. After
				// GenerarPlan_Click, it carries the newly chosen form, so new rows are labelled by
				// the new form.
				if (Convert.ToString(dtPlanDePagos.Rows[0]["forma"]) == "FL")
					e.Row.Cells["cnt"].Value = "Letra # " + id.ToString();
				else
					e.Row.Cells["cnt"].Value = "Cuota # " + id.ToString();
			}
		}

		private void NuevoDetalleDelPlanDePagos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			//Este calc es para una linea de total en el pie
			Infragistics.Win.UltraWinCalcManager.UltraCalcManager calc = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(); ;
			e.Layout.Grid.CalcManager = calc;
			Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];
			var Columnas = band.Columns;
			Columnas["planDePagosId"].Hidden = true;
			Columnas["id"].Hidden = true;
			if (!Columnas.Exists("cnt")) Columnas.Add("cnt", @"Nro.").DataType = typeof(string);
			Columnas["cnt"].Header.VisiblePosition = 1;

			Columnas["fecha"].Width = 90;
			Columnas["fecha"].Header.VisiblePosition = 2;
			Columnas["fecha"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
			Columnas["fecha"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
			Columnas["fecha"].Header.Caption = @"Fecha";

			Columnas["valor"].Width = 120;
			Columnas["valor"].Header.VisiblePosition = 3;
			Columnas["valor"].Format = "#,##0.00";
			// Unlike the current-plan grid, this grid allows editing, so valor gets an input mask;
			// only the amounts remain editable once cnt and fecha are disabled below.
			Columnas["valor"].MaskInput = "n,nnn,nnn,nnn.nn";
			Columnas["valor"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			Columnas["valor"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
			Columnas["valor"].Header.Caption = @"Valor";

			//Significan que no se puede cambiar
			Columnas["cnt"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			Columnas["cnt"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

			Columnas["fecha"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			Columnas["fecha"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

			Infragistics.Win.UltraWinGrid.SummarySettingsCollection summaries = band.Summaries;
			SummarySettings summary = null;
			if (!summaries.Exists("SumaValor"))
			{
				summary = summaries.Add("SumaValor", SummaryType.Sum, null, band.Columns["valor"], SummaryPosition.UseSummaryPositionColumn, band.Columns["valor"]);
				summary.DisplayFormat = "{0,2:#,##0.00}";
				summary.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
			}
			if (!summaries.Exists("SumaTitulo"))
			{
				summary = summaries.Add("SumaTitulo", SummaryType.Formula, null, null, SummaryPosition.UseSummaryPositionColumn, band.Columns["cnt"]);
				summary.Formula = "'Total:'";
				summary.DisplayFormat = "{0,2:#,##0.00}";
				summary.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
			}

			e.Layout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			band.SummaryFooterCaption = "";
		}

		/// <summary>
		/// For contado it zeroes and locks every term and clears the new detail. Minimum is lowered
		/// before Value is set to 0, because a NumericUpDown rejects a value below its Minimum. For
		/// a financed form, it resets to defaults (6 payments, equal parts) only when the fields
		/// are currently locked, so switching between FL and FC keeps the user's entries.
		/// </summary>
		private void NuevaFormaDePago_ValueChanged(object sender, EventArgs e)
		{
			if (Convert.ToString(NuevaFormaDePago.Value) == "C")
			{
				NuevoNumeroDePagos.Minimum = 0;
				NuevoNumeroDePagos.Value = 0;
				NuevoDiasPrimerPago.Value = 0;
				NuevoPagoInicial.Value = 0;
				NuevaFrecuenciaDePagos.Value = 1;
				// The start date is the earlier of the current plan's start and the policy's
				// VigenciaDesde; for example, a plan start of 1 Feb and a VigenciaDesde of 15 Jan
				// give 15 Jan.
				NuevaFechaDeInicio.Value = Convert.ToDateTime(FechaDeInicio.Value).CompareTo(VigenciaDesde.Value) < 0 ? FechaDeInicio.Value : VigenciaDesde.Value;
				PartesIguales.Value = "S";
				NuevoNumeroDePagos.ReadOnly = true;
				NuevoDiasPrimerPago.ReadOnly = true;
				NuevoPagoInicial.ReadOnly = true;
				NuevaFrecuenciaDePagos.ReadOnly = true;
				NuevaFechaDeInicio.ReadOnly = true;
				PartesIguales.Enabled = false;
				GenerarPlan.Enabled = false;
				var dt = NuevoDetalleDelPlanDePagos.DataSource as DataTable;
				dt.Clear();
			}
			else
			{
				if (true == NuevoNumeroDePagos.ReadOnly)
				{
					NuevoNumeroDePagos.Minimum = 1;
					NuevoNumeroDePagos.Value = 6;
					NuevoDiasPrimerPago.Value = 0;
					NuevoPagoInicial.Value = 0;
					NuevaFrecuenciaDePagos.Value = 1;
					NuevaFechaDeInicio.Value = Convert.ToDateTime(FechaDeInicio.Value).CompareTo(VigenciaDesde.Value) < 0 ? FechaDeInicio.Value : VigenciaDesde.Value;
					PartesIguales.Value = "S";
					NuevoNumeroDePagos.ReadOnly = false;
					NuevoDiasPrimerPago.ReadOnly = false;
					// The initial payment stays locked because PartesIguales is set to "S", which
					// computes it; PartesIguales_ValueChanged unlocks it on "N".
					NuevoPagoInicial.ReadOnly = true;
					NuevaFrecuenciaDePagos.ReadOnly = false;
					NuevaFechaDeInicio.ReadOnly = false;
					PartesIguales.Enabled = true;
					GenerarPlan.Enabled = true;
				}
			}
		}

		/// <summary>
		/// The initial payment can be typed only when the split is not in equal parts.
		/// </summary>
		private void PartesIguales_ValueChanged(object sender, EventArgs e)
		{
			if (Convert.ToString(PartesIguales.Value) == "N")
				NuevoPagoInicial.ReadOnly = false;
			else
				NuevoPagoInicial.ReadOnly = true;
		}

		/// <summary>
		/// Builds numeroDePagos + 1 rows: an initial-payment row with id 0 dated on the start date,
		/// then rows 1..n spaced by the frequency in months. Each row gets the rounded share, and
		/// the last row takes whatever remains of the total. It also writes the new terms into
		/// dtPlanDePagos so the save sends them.
		/// </summary>
		private void GenerarPlan_Click(object sender, EventArgs e)
		{
			mensaje("");
			if (dtPlanDePagos == null || dtPlanDePagos.Rows.Count == 0)
				mensaje("Debe elegir la póliza a recuotificar.");
			else if (NuevaFormaDePago.Value == null)
				mensaje("Debe seleccionar la forma de pago.");
			else if (NuevoNumeroDePagos.Value == 0)
				mensaje("El número de cuotas/letras debe ser mayor a cero.");
			else
			{
				dtPlanDePagos.Rows[0]["forma"] = NuevaFormaDePago.Value;
				dtPoliza.Rows[0]["forma_pago"] = dtPlanDePagos.Rows[0]["forma"];

				// Contado has no schedule; the grid is given a fresh empty table.
				if (Convert.ToString(NuevaFormaDePago.Value) == "C")
				{
					NuevoDetalleDelPlanDePagos.DataSource = DetalleDelPlanDePagos_Empty();
					return;
				}
				bool partesIguales = Convert.ToString(PartesIguales.Value) == "S";
				int numeroDePagos = (int)NuevoNumeroDePagos.Value;
				decimal ValorTotal = Math.Round(Convert.ToDecimal(Total.Value), 2);
				decimal PagoInicial = Convert.ToDecimal(NuevoPagoInicial.Value);
				// This check uses the initial payment currently in the editor, before equal parts
				// overwrites it.
				if (ValorTotal - PagoInicial < 0)
				{
					Mensaje("El pago inicial es mayor al valor total de la póliza.");
					return;
				}

				decimal ValorCada4Dec = 0;
				if (partesIguales)
				{
					// Equal parts divides by n + 1 because the initial payment counts as one
					// share. Example: total 100.00 and 2 payments gives 33.33 each, then the last
					// row gets 100.00 - 66.66 = 33.34.
					ValorCada4Dec = Math.Round(ValorTotal / (numeroDePagos + 1), 2);
					NuevoPagoInicial.Value = ValorCada4Dec;
				}
				else
				{
					// Otherwise, the balance after the typed initial payment is split over n.
					// Example: total 1000, initial 100 and n = 3 gives 300 per row, and the last
					// row gets 1000 - 700 = 300.
					ValorCada4Dec = Math.Round((ValorTotal - PagoInicial) / numeroDePagos, 2);
				}

				DateTime fechaInicial = Convert.ToDateTime(NuevaFechaDeInicio.Value);
				int frecuenciaDePago = Convert.ToInt32(NuevaFrecuenciaDePagos.Value);

				dtPlanDePagos.Rows[0]["fechaInicial"] = fechaInicial;
				dtPlanDePagos.Rows[0]["frecuencia"] = frecuenciaDePago;
				dtPlanDePagos.Rows[0]["cuotaInicial"] = NuevoPagoInicial.Value;
				dtPlanDePagos.Rows[0]["numeroPagos"] = numeroDePagos;
				dtPlanDePagos.Rows[0]["diasPrimerPago"] = NuevoDiasPrimerPago.Value;

				var dt = NuevoDetalleDelPlanDePagos.DataSource as DataTable;
				dt.Clear();
				DataRow oRow = dt.NewRow();
				oRow["id"] = 0;
				oRow["fecha"] = fechaInicial;
				oRow["valor"] = NuevoPagoInicial.Value;
				dt.Rows.Add(oRow);
				decimal TotalCuotas = Convert.ToDecimal(NuevoPagoInicial.Value);
				// The first instalment falls one frequency after the start date. With a 15 Jan
				// start and frequency 1, the rows are dated 15 Jan, 15 Feb, 15 Mar and so on.
				DateTime FechaCuota = fechaInicial.AddMonths(frecuenciaDePago);
				int i = 1;
				for (i = 1; i < numeroDePagos; i++)
				{
					oRow = dt.NewRow();
					oRow["id"] = i;
					oRow["fecha"] = FechaCuota;
					oRow["valor"] = ValorCada4Dec;
					FechaCuota = FechaCuota.AddMonths(frecuenciaDePago);
					dt.Rows.Add(oRow);
					TotalCuotas = TotalCuotas + ValorCada4Dec;
				}
				// After the loop, i equals numeroDePagos (or 1 when n is 1), so this closing row
				// gets the last id and balances the sum exactly to ValorTotal.
				oRow = dt.NewRow();
				oRow["id"] = i;
				oRow["fecha"] = FechaCuota;
				oRow["valor"] = ValorTotal - TotalCuotas;
				FechaCuota = FechaCuota.AddMonths(frecuenciaDePago);
				dt.Rows.Add(oRow);
			}
		}

		/// <summary>
		/// Keeps the new start date and the first-payment days in step. Both are measured from the
		/// earlier of the current plan start and VigenciaDesde; a date on or before that base snaps
		/// back to it with 0 days.
		/// </summary>
		private void NuevaFechaDeInicio_ValueChanged(object sender, EventArgs e)
		{
			if (FechaDeInicio.Value == null) return;
			DateTime _desde = Convert.ToDateTime(Convert.ToDateTime(FechaDeInicio.Value).CompareTo(VigenciaDesde.Value) < 0 ? FechaDeInicio.Value : VigenciaDesde.Value);
			int DifDias = (Convert.ToDateTime(NuevaFechaDeInicio.Value).CompareTo(_desde));
			try
			{
				// This handler detaches itself while it works. Setting NuevoDiasPrimerPago here
				// fires that editor's handler, which writes NuevaFechaDeInicio back, and that
				// write must not re-enter this method. Example: base 1 Mar and a new date of 11
				// Mar give 10 days.
				this.NuevaFechaDeInicio.ValueChanged -= new System.EventHandler(this.NuevaFechaDeInicio_ValueChanged);
				if (DifDias > 0)
				{
					// TotalDays is truncated to whole days by the int cast.
					int dias = (int)(Convert.ToDateTime(NuevaFechaDeInicio.Value) - _desde).TotalDays;
					NuevoDiasPrimerPago.Value = dias;
				}
				else
				{
					NuevaFechaDeInicio.Value = _desde;
					NuevoDiasPrimerPago.Value = 0;
				}
			}
			finally
			{
				this.NuevaFechaDeInicio.ValueChanged += new System.EventHandler(this.NuevaFechaDeInicio_ValueChanged);
			}
		}

		/// <summary>
		/// The reverse direction: days entered are added to the same base date to give the new
		/// start date, so 10 days on a 1 Mar base gives 11 Mar.
		/// </summary>
		private void NuevoDiasPrimerPago_ValueChanged(object sender, EventArgs e)
		{
			int dias = Convert.ToInt32(NuevoDiasPrimerPago.Value);
			// A negative entry is put back to zero in the editor.
			if (dias < 0) NuevoDiasPrimerPago.Value = 0;
			if (FechaDeInicio.Value == null) return;
			try
			{
				// Detached for the same reason as in NuevaFechaDeInicio_ValueChanged: setting the
				// date fires that handler, which writes the days back here.
				this.NuevoDiasPrimerPago.ValueChanged -= new System.EventHandler(this.NuevoDiasPrimerPago_ValueChanged);
				DateTime _desde = Convert.ToDateTime(Convert.ToDateTime(FechaDeInicio.Value).CompareTo(VigenciaDesde.Value) < 0 ? FechaDeInicio.Value : VigenciaDesde.Value);
				NuevaFechaDeInicio.Value = Convert.ToDateTime(_desde).AddDays(dias);
			}
			finally
			{
				this.NuevoDiasPrimerPago.ValueChanged += new System.EventHandler(this.NuevoDiasPrimerPago_ValueChanged);
			}
		}

		#endregion NuevoPlan

		#region Diseño
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container only on an explicit Dispose, then lets
			// the base form release the rest.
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
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RefGenericas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descrip_Larga");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descrip_Corta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_grupo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RefGenericas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descrip_Larga");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descrip_Corta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_grupo");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel97 = new Infragistics.Win.Misc.UltraLabel();
            this.Total = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Financiamiento = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.PrimaNeta = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.VigenciaHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.VigenciaDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.FechaEmision = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.Factura = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Anexo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Poliza = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbFactura = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.Documento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Sucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Ramo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DetalleDelPlanDePagos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.NumeroDePagos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.FrecuenciaDePagos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.FechaDeInicio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.FormaDePago = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.PagoInicial = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.DiasPrimerPago = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.NuevoDetalleDelPlanDePagos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel5 = new System.Windows.Forms.Panel();
            this.PartesIguales = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.GenerarPlan = new Infragistics.Win.Misc.UltraButton();
            this.NuevoPagoInicial = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.NuevaFrecuenciaDePagos = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.NuevoNumeroDePagos = new System.Windows.Forms.NumericUpDown();
            this.NuevoDiasPrimerPago = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.NuevaFechaDeInicio = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.NuevaFormaDePago = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Financiamiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaNeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VigenciaHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VigenciaDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechaEmision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Factura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Anexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Poliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Documento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ramo)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetalleDelPlanDePagos)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumeroDePagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrecuenciaDePagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechaDeInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormaDePago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagoInicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiasPrimerPago)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NuevoDetalleDelPlanDePagos)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PartesIguales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevoPagoInicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevaFrecuenciaDePagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevoNumeroDePagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevoDiasPrimerPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevaFechaDeInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevaFormaDePago)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 496);
            this.stb_mensages.Size = new System.Drawing.Size(725, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 444);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(725, 25);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 444);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(725, 25);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 469);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(725, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.panel4);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel2);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel1);
            this.frm_Base_Fill_Panel.Location = new System.Drawing.Point(0, 25);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(725, 444);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabel11);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.ultraLabel97);
            this.panel1.Controls.Add(this.Total);
            this.panel1.Controls.Add(this.Financiamiento);
            this.panel1.Controls.Add(this.ultraLabel10);
            this.panel1.Controls.Add(this.ultraLabel9);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.PrimaNeta);
            this.panel1.Controls.Add(this.VigenciaHasta);
            this.panel1.Controls.Add(this.VigenciaDesde);
            this.panel1.Controls.Add(this.FechaEmision);
            this.panel1.Controls.Add(this.Factura);
            this.panel1.Controls.Add(this.Anexo);
            this.panel1.Controls.Add(this.Poliza);
            this.panel1.Controls.Add(this.lbFactura);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.Documento);
            this.panel1.Controls.Add(this.Sucursal);
            this.panel1.Controls.Add(this.Ramo);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.ultraLabel8);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(725, 114);
            this.panel1.TabIndex = 1;
            // 
            // ultraLabel11
            // 
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance9;
            this.ultraLabel11.Location = new System.Drawing.Point(517, 59);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel11.Size = new System.Drawing.Size(80, 24);
            this.ultraLabel11.TabIndex = 76;
            this.ultraLabel11.Text = "Total";
            // 
            // ultraLabel7
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance1;
            this.ultraLabel7.Location = new System.Drawing.Point(517, 31);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel7.Size = new System.Drawing.Size(80, 24);
            this.ultraLabel7.TabIndex = 76;
            this.ultraLabel7.Text = "Financiamiento";
            // 
            // ultraLabel97
            // 
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel97.Appearance = appearance10;
            this.ultraLabel97.Location = new System.Drawing.Point(517, 3);
            this.ultraLabel97.Name = "ultraLabel97";
            this.ultraLabel97.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel97.Size = new System.Drawing.Size(80, 24);
            this.ultraLabel97.TabIndex = 76;
            this.ultraLabel97.Text = "Prima Neta";
            // 
            // Total
            // 
            this.Total.Location = new System.Drawing.Point(603, 59);
            this.Total.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.Total.Name = "Total";
            this.Total.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.Total.PromptChar = ' ';
            this.Total.ReadOnly = true;
            this.Total.Size = new System.Drawing.Size(105, 22);
            this.Total.TabIndex = 77;
            // 
            // Financiamiento
            // 
            this.Financiamiento.Location = new System.Drawing.Point(603, 31);
            this.Financiamiento.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.Financiamiento.Name = "Financiamiento";
            this.Financiamiento.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.Financiamiento.PromptChar = ' ';
            this.Financiamiento.ReadOnly = true;
            this.Financiamiento.Size = new System.Drawing.Size(105, 22);
            this.Financiamiento.TabIndex = 77;
            // 
            // ultraLabel10
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance2;
            this.ultraLabel10.Location = new System.Drawing.Point(342, 59);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel10.Size = new System.Drawing.Size(58, 24);
            this.ultraLabel10.TabIndex = 75;
            this.ultraLabel10.Text = "Vigencia Hasta";
            // 
            // ultraLabel9
            // 
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance18;
            this.ultraLabel9.Location = new System.Drawing.Point(342, 31);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel9.Size = new System.Drawing.Size(58, 24);
            this.ultraLabel9.TabIndex = 75;
            this.ultraLabel9.Text = "Vigencia Desde";
            // 
            // ultraLabel6
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.Location = new System.Drawing.Point(342, 3);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel6.Size = new System.Drawing.Size(58, 24);
            this.ultraLabel6.TabIndex = 75;
            this.ultraLabel6.Text = "Fecha de Emisión";
            // 
            // PrimaNeta
            // 
            this.PrimaNeta.Location = new System.Drawing.Point(603, 3);
            this.PrimaNeta.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.PrimaNeta.Name = "PrimaNeta";
            this.PrimaNeta.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.PrimaNeta.PromptChar = ' ';
            this.PrimaNeta.ReadOnly = true;
            this.PrimaNeta.Size = new System.Drawing.Size(105, 22);
            this.PrimaNeta.TabIndex = 77;
            // 
            // VigenciaHasta
            // 
            this.VigenciaHasta.Location = new System.Drawing.Point(406, 59);
            this.VigenciaHasta.Name = "VigenciaHasta";
            this.VigenciaHasta.PromptChar = ' ';
            this.VigenciaHasta.ReadOnly = true;
            this.VigenciaHasta.Size = new System.Drawing.Size(105, 22);
            this.VigenciaHasta.TabIndex = 78;
            // 
            // VigenciaDesde
            // 
            this.VigenciaDesde.Location = new System.Drawing.Point(406, 31);
            this.VigenciaDesde.Name = "VigenciaDesde";
            this.VigenciaDesde.PromptChar = ' ';
            this.VigenciaDesde.ReadOnly = true;
            this.VigenciaDesde.Size = new System.Drawing.Size(105, 22);
            this.VigenciaDesde.TabIndex = 78;
            // 
            // FechaEmision
            // 
            this.FechaEmision.Location = new System.Drawing.Point(406, 3);
            this.FechaEmision.Name = "FechaEmision";
            this.FechaEmision.PromptChar = ' ';
            this.FechaEmision.ReadOnly = true;
            this.FechaEmision.Size = new System.Drawing.Size(105, 22);
            this.FechaEmision.TabIndex = 78;
            // 
            // Factura
            // 
            appearance12.TextHAlignAsString = "Right";
            this.Factura.Appearance = appearance12;
            this.Factura.Location = new System.Drawing.Point(406, 87);
            this.Factura.Name = "Factura";
            this.Factura.ReadOnly = true;
            this.Factura.Size = new System.Drawing.Size(105, 22);
            this.Factura.TabIndex = 1;
            // 
            // Anexo
            // 
            appearance13.TextHAlignAsString = "Right";
            this.Anexo.Appearance = appearance13;
            this.Anexo.Location = new System.Drawing.Point(229, 86);
            this.Anexo.Name = "Anexo";
            this.Anexo.ReadOnly = true;
            this.Anexo.Size = new System.Drawing.Size(105, 22);
            this.Anexo.TabIndex = 1;
            // 
            // Poliza
            // 
            appearance11.TextHAlignAsString = "Right";
            this.Poliza.Appearance = appearance11;
            this.Poliza.Location = new System.Drawing.Point(78, 87);
            this.Poliza.Name = "Poliza";
            this.Poliza.ReadOnly = true;
            this.Poliza.Size = new System.Drawing.Size(100, 22);
            this.Poliza.TabIndex = 1;
            // 
            // lbFactura
            // 
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.lbFactura.Appearance = appearance14;
            this.lbFactura.Location = new System.Drawing.Point(342, 86);
            this.lbFactura.Name = "lbFactura";
            this.lbFactura.Size = new System.Drawing.Size(58, 23);
            this.lbFactura.TabIndex = 0;
            this.lbFactura.Text = "Factura";
            // 
            // ultraLabel3
            // 
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance28;
            this.ultraLabel3.Location = new System.Drawing.Point(184, 85);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(39, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Anexo";
            // 
            // Documento
            // 
            this.Documento.Location = new System.Drawing.Point(78, 59);
            this.Documento.Name = "Documento";
            this.Documento.ReadOnly = true;
            this.Documento.Size = new System.Drawing.Size(256, 22);
            this.Documento.TabIndex = 1;
            // 
            // Sucursal
            // 
            this.Sucursal.Location = new System.Drawing.Point(78, 3);
            this.Sucursal.Name = "Sucursal";
            this.Sucursal.ReadOnly = true;
            this.Sucursal.Size = new System.Drawing.Size(256, 22);
            this.Sucursal.TabIndex = 1;
            // 
            // Ramo
            // 
            this.Ramo.Location = new System.Drawing.Point(78, 31);
            this.Ramo.Name = "Ramo";
            this.Ramo.ReadOnly = true;
            this.Ramo.Size = new System.Drawing.Size(256, 22);
            this.Ramo.TabIndex = 1;
            // 
            // ultraLabel5
            // 
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance15;
            this.ultraLabel5.Location = new System.Drawing.Point(4, 58);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(68, 23);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Documento";
            // 
            // ultraLabel8
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance4;
            this.ultraLabel8.Location = new System.Drawing.Point(22, 2);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(50, 23);
            this.ultraLabel8.TabIndex = 0;
            this.ultraLabel8.Text = "Sucursal";
            // 
            // ultraLabel2
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(22, 86);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(50, 23);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Póliza";
            // 
            // ultraLabel1
            // 
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(22, 30);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(50, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Ramo";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DetalleDelPlanDePagos);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 114);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(339, 330);
            this.panel2.TabIndex = 79;
            // 
            // DetalleDelPlanDePagos
            // 
            this.DetalleDelPlanDePagos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.DetalleDelPlanDePagos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.DetalleDelPlanDePagos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DetalleDelPlanDePagos.DisplayLayout.Override.RowAlternateAppearance = appearance23;
            this.DetalleDelPlanDePagos.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.DetalleDelPlanDePagos.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.DetalleDelPlanDePagos.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.DetalleDelPlanDePagos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.DetalleDelPlanDePagos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DetalleDelPlanDePagos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetalleDelPlanDePagos.Location = new System.Drawing.Point(0, 95);
            this.DetalleDelPlanDePagos.Name = "DetalleDelPlanDePagos";
            this.DetalleDelPlanDePagos.Size = new System.Drawing.Size(339, 235);
            this.DetalleDelPlanDePagos.TabIndex = 78;
            this.DetalleDelPlanDePagos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DetalleDelPlanDePagos_InitializeLayout);
            this.DetalleDelPlanDePagos.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugPPPagosDetalle_InitializeRow);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.NumeroDePagos);
            this.panel3.Controls.Add(this.FrecuenciaDePagos);
            this.panel3.Controls.Add(this.FechaDeInicio);
            this.panel3.Controls.Add(this.FormaDePago);
            this.panel3.Controls.Add(this.ultraLabel19);
            this.panel3.Controls.Add(this.ultraLabel23);
            this.panel3.Controls.Add(this.ultraLabel20);
            this.panel3.Controls.Add(this.ultraLabel18);
            this.panel3.Controls.Add(this.PagoInicial);
            this.panel3.Controls.Add(this.ultraLabel25);
            this.panel3.Controls.Add(this.DiasPrimerPago);
            this.panel3.Controls.Add(this.ultraLabel27);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(339, 95);
            this.panel3.TabIndex = 0;
            // 
            // NumeroDePagos
            // 
            appearance42.TextHAlignAsString = "Right";
            this.NumeroDePagos.Appearance = appearance42;
            this.NumeroDePagos.Location = new System.Drawing.Point(248, 6);
            this.NumeroDePagos.Name = "NumeroDePagos";
            this.NumeroDePagos.ReadOnly = true;
            this.NumeroDePagos.Size = new System.Drawing.Size(86, 22);
            this.NumeroDePagos.TabIndex = 83;
            // 
            // FrecuenciaDePagos
            // 
            this.FrecuenciaDePagos.Location = new System.Drawing.Point(78, 62);
            this.FrecuenciaDePagos.Name = "FrecuenciaDePagos";
            this.FrecuenciaDePagos.ReadOnly = true;
            this.FrecuenciaDePagos.Size = new System.Drawing.Size(86, 22);
            this.FrecuenciaDePagos.TabIndex = 83;
            // 
            // FechaDeInicio
            // 
            this.FechaDeInicio.Location = new System.Drawing.Point(78, 34);
            this.FechaDeInicio.Name = "FechaDeInicio";
            this.FechaDeInicio.ReadOnly = true;
            this.FechaDeInicio.Size = new System.Drawing.Size(86, 22);
            this.FechaDeInicio.TabIndex = 83;
            // 
            // FormaDePago
            // 
            this.FormaDePago.Location = new System.Drawing.Point(78, 6);
            this.FormaDePago.Name = "FormaDePago";
            this.FormaDePago.ReadOnly = true;
            this.FormaDePago.Size = new System.Drawing.Size(86, 22);
            this.FormaDePago.TabIndex = 83;
            // 
            // ultraLabel19
            // 
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel19.Appearance = appearance7;
            this.ultraLabel19.Location = new System.Drawing.Point(4, 62);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel19.Size = new System.Drawing.Size(69, 24);
            this.ultraLabel19.TabIndex = 73;
            this.ultraLabel19.Text = "Frecuencia";
            // 
            // ultraLabel23
            // 
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel23.Appearance = appearance20;
            this.ultraLabel23.Location = new System.Drawing.Point(3, 36);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel23.Size = new System.Drawing.Size(69, 24);
            this.ultraLabel23.TabIndex = 74;
            this.ultraLabel23.Text = "Fecha de Inicio";
            // 
            // ultraLabel20
            // 
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel20.Appearance = appearance22;
            this.ultraLabel20.Location = new System.Drawing.Point(166, 33);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel20.Size = new System.Drawing.Size(76, 24);
            this.ultraLabel20.TabIndex = 76;
            this.ultraLabel20.Text = "Días 1er Pago";
            // 
            // ultraLabel18
            // 
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel18.Appearance = appearance19;
            this.ultraLabel18.Location = new System.Drawing.Point(4, 6);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel18.Size = new System.Drawing.Size(68, 24);
            this.ultraLabel18.TabIndex = 75;
            this.ultraLabel18.Text = "Forma de Pago";
            // 
            // PagoInicial
            // 
            appearance21.TextHAlignAsString = "Right";
            this.PagoInicial.Appearance = appearance21;
            this.PagoInicial.Location = new System.Drawing.Point(248, 62);
            this.PagoInicial.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.PagoInicial.Name = "PagoInicial";
            this.PagoInicial.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.PagoInicial.PromptChar = ' ';
            this.PagoInicial.ReadOnly = true;
            this.PagoInicial.Size = new System.Drawing.Size(86, 22);
            this.PagoInicial.TabIndex = 80;
            // 
            // ultraLabel25
            // 
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance29.TextHAlignAsString = "Right";
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance29;
            this.ultraLabel25.Location = new System.Drawing.Point(166, 6);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel25.Size = new System.Drawing.Size(76, 24);
            this.ultraLabel25.TabIndex = 79;
            this.ultraLabel25.Text = "No. Letras / Cuotas";
            // 
            // DiasPrimerPago
            // 
            appearance24.TextHAlignAsString = "Right";
            this.DiasPrimerPago.Appearance = appearance24;
            this.DiasPrimerPago.Location = new System.Drawing.Point(248, 34);
            this.DiasPrimerPago.MaskInput = "nnn";
            this.DiasPrimerPago.MinValue = 0;
            this.DiasPrimerPago.Name = "DiasPrimerPago";
            this.DiasPrimerPago.PromptChar = ' ';
            this.DiasPrimerPago.ReadOnly = true;
            this.DiasPrimerPago.Size = new System.Drawing.Size(86, 22);
            this.DiasPrimerPago.TabIndex = 82;
            // 
            // ultraLabel27
            // 
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance30.TextHAlignAsString = "Right";
            appearance30.TextVAlignAsString = "Middle";
            this.ultraLabel27.Appearance = appearance30;
            this.ultraLabel27.Location = new System.Drawing.Point(166, 62);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel27.Size = new System.Drawing.Size(76, 24);
            this.ultraLabel27.TabIndex = 78;
            this.ultraLabel27.Text = "Pago Inicial";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.NuevoDetalleDelPlanDePagos);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(339, 114);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(386, 330);
            this.panel4.TabIndex = 80;
            // 
            // NuevoDetalleDelPlanDePagos
            // 
            this.NuevoDetalleDelPlanDePagos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.NuevoDetalleDelPlanDePagos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.NuevoDetalleDelPlanDePagos.DisplayLayout.Override.RowAlternateAppearance = appearance40;
            this.NuevoDetalleDelPlanDePagos.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.NuevoDetalleDelPlanDePagos.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.NuevoDetalleDelPlanDePagos.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.NuevoDetalleDelPlanDePagos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.NuevoDetalleDelPlanDePagos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.NuevoDetalleDelPlanDePagos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NuevoDetalleDelPlanDePagos.Location = new System.Drawing.Point(0, 118);
            this.NuevoDetalleDelPlanDePagos.Name = "NuevoDetalleDelPlanDePagos";
            this.NuevoDetalleDelPlanDePagos.Size = new System.Drawing.Size(386, 212);
            this.NuevoDetalleDelPlanDePagos.TabIndex = 79;
            this.NuevoDetalleDelPlanDePagos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.NuevoDetalleDelPlanDePagos_InitializeLayout);
            this.NuevoDetalleDelPlanDePagos.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugPPPagosDetalle_InitializeRow);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.PartesIguales);
            this.panel5.Controls.Add(this.GenerarPlan);
            this.panel5.Controls.Add(this.NuevoPagoInicial);
            this.panel5.Controls.Add(this.NuevaFrecuenciaDePagos);
            this.panel5.Controls.Add(this.NuevoNumeroDePagos);
            this.panel5.Controls.Add(this.NuevoDiasPrimerPago);
            this.panel5.Controls.Add(this.NuevaFechaDeInicio);
            this.panel5.Controls.Add(this.NuevaFormaDePago);
            this.panel5.Controls.Add(this.ultraLabel21);
            this.panel5.Controls.Add(this.ultraLabel12);
            this.panel5.Controls.Add(this.ultraLabel13);
            this.panel5.Controls.Add(this.ultraLabel14);
            this.panel5.Controls.Add(this.ultraLabel15);
            this.panel5.Controls.Add(this.ultraLabel16);
            this.panel5.Controls.Add(this.ultraLabel17);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(386, 118);
            this.panel5.TabIndex = 0;
            // 
            // PartesIguales
            // 
            this.PartesIguales.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.PartesIguales.CheckedIndex = 1;
            valueListItem1.DataValue = "S";
            valueListItem1.DisplayText = "Si";
            valueListItem2.DataValue = "N";
            valueListItem2.DisplayText = "No";
            this.PartesIguales.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.PartesIguales.ItemSpacingHorizontal = 7;
            this.PartesIguales.ItemSpacingVertical = 3;
            this.PartesIguales.Location = new System.Drawing.Point(67, 92);
            this.PartesIguales.Name = "PartesIguales";
            this.PartesIguales.Size = new System.Drawing.Size(96, 19);
            this.PartesIguales.TabIndex = 94;
            this.PartesIguales.Text = "No";
            this.PartesIguales.ValueChanged += new System.EventHandler(this.PartesIguales_ValueChanged);
            // 
            // GenerarPlan
            // 
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GenerarPlan.Appearance = appearance8;
            this.GenerarPlan.Location = new System.Drawing.Point(264, 89);
            this.GenerarPlan.Name = "GenerarPlan";
            this.GenerarPlan.Size = new System.Drawing.Size(105, 23);
            this.GenerarPlan.TabIndex = 93;
            this.GenerarPlan.Text = "Generar Plan";
            this.GenerarPlan.Click += new System.EventHandler(this.GenerarPlan_Click);
            // 
            // NuevoPagoInicial
            // 
            this.NuevoPagoInicial.Location = new System.Drawing.Point(264, 61);
            this.NuevoPagoInicial.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.NuevoPagoInicial.Name = "NuevoPagoInicial";
            this.NuevoPagoInicial.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.NuevoPagoInicial.PromptChar = ' ';
            this.NuevoPagoInicial.Size = new System.Drawing.Size(105, 22);
            this.NuevoPagoInicial.TabIndex = 92;
            // 
            // NuevaFrecuenciaDePagos
            // 
            this.NuevaFrecuenciaDePagos.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn14.Header.VisiblePosition = 5;
            ultraGridColumn14.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.NuevaFrecuenciaDePagos.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.NuevaFrecuenciaDePagos.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.NuevaFrecuenciaDePagos.Location = new System.Drawing.Point(67, 63);
            this.NuevaFrecuenciaDePagos.Name = "NuevaFrecuenciaDePagos";
            this.NuevaFrecuenciaDePagos.Size = new System.Drawing.Size(105, 23);
            this.NuevaFrecuenciaDePagos.TabIndex = 91;
            // 
            // NuevoNumeroDePagos
            // 
            this.NuevoNumeroDePagos.Location = new System.Drawing.Point(264, 6);
            this.NuevoNumeroDePagos.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.NuevoNumeroDePagos.Name = "NuevoNumeroDePagos";
            this.NuevoNumeroDePagos.Size = new System.Drawing.Size(105, 21);
            this.NuevoNumeroDePagos.TabIndex = 90;
            this.NuevoNumeroDePagos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NuevoNumeroDePagos.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // NuevoDiasPrimerPago
            // 
            this.NuevoDiasPrimerPago.Location = new System.Drawing.Point(264, 33);
            this.NuevoDiasPrimerPago.MaskInput = "nnn";
            this.NuevoDiasPrimerPago.MinValue = 0;
            this.NuevoDiasPrimerPago.Name = "NuevoDiasPrimerPago";
            this.NuevoDiasPrimerPago.PromptChar = ' ';
            this.NuevoDiasPrimerPago.Size = new System.Drawing.Size(106, 22);
            this.NuevoDiasPrimerPago.TabIndex = 87;
            this.NuevoDiasPrimerPago.ValueChanged += new System.EventHandler(this.NuevoDiasPrimerPago_ValueChanged);
            // 
            // NuevaFechaDeInicio
            // 
            this.NuevaFechaDeInicio.Location = new System.Drawing.Point(67, 35);
            this.NuevaFechaDeInicio.Name = "NuevaFechaDeInicio";
            this.NuevaFechaDeInicio.PromptChar = ' ';
            this.NuevaFechaDeInicio.Size = new System.Drawing.Size(105, 22);
            this.NuevaFechaDeInicio.TabIndex = 89;
            this.NuevaFechaDeInicio.ValueChanged += new System.EventHandler(this.NuevaFechaDeInicio_ValueChanged);
            // 
            // NuevaFormaDePago
            // 
            this.NuevaFormaDePago.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.NuevaFormaDePago.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.NuevaFormaDePago.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.NuevaFormaDePago.Location = new System.Drawing.Point(67, 6);
            this.NuevaFormaDePago.Name = "NuevaFormaDePago";
            this.NuevaFormaDePago.Size = new System.Drawing.Size(105, 23);
            this.NuevaFormaDePago.TabIndex = 86;
            this.NuevaFormaDePago.ValueChanged += new System.EventHandler(this.NuevaFormaDePago_ValueChanged);
            // 
            // ultraLabel21
            // 
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel21.Appearance = appearance16;
            this.ultraLabel21.Location = new System.Drawing.Point(3, 88);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel21.Size = new System.Drawing.Size(58, 24);
            this.ultraLabel21.TabIndex = 80;
            this.ultraLabel21.Text = "Partes Iguales";
            // 
            // ultraLabel12
            // 
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance17;
            this.ultraLabel12.Location = new System.Drawing.Point(3, 62);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel12.Size = new System.Drawing.Size(58, 24);
            this.ultraLabel12.TabIndex = 80;
            this.ultraLabel12.Text = "Frecuencia";
            // 
            // ultraLabel13
            // 
            appearance43.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance43.TextHAlignAsString = "Right";
            appearance43.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance43;
            this.ultraLabel13.Location = new System.Drawing.Point(3, 36);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel13.Size = new System.Drawing.Size(58, 24);
            this.ultraLabel13.TabIndex = 81;
            this.ultraLabel13.Text = "Fecha de Inicio";
            // 
            // ultraLabel14
            // 
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance25.TextHAlignAsString = "Right";
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance25;
            this.ultraLabel14.Location = new System.Drawing.Point(182, 32);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel14.Size = new System.Drawing.Size(76, 24);
            this.ultraLabel14.TabIndex = 83;
            this.ultraLabel14.Text = "Días 1er Pago";
            // 
            // ultraLabel15
            // 
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance26;
            this.ultraLabel15.Location = new System.Drawing.Point(3, 6);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel15.Size = new System.Drawing.Size(58, 24);
            this.ultraLabel15.TabIndex = 82;
            this.ultraLabel15.Text = "Forma de Pago";
            // 
            // ultraLabel16
            // 
            appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance27;
            this.ultraLabel16.Location = new System.Drawing.Point(182, 6);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel16.Size = new System.Drawing.Size(76, 24);
            this.ultraLabel16.TabIndex = 85;
            this.ultraLabel16.Text = "No. Letras / Cuotas";
            // 
            // ultraLabel17
            // 
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance31.TextHAlignAsString = "Right";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance31;
            this.ultraLabel17.Location = new System.Drawing.Point(182, 59);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel17.Size = new System.Drawing.Size(76, 24);
            this.ultraLabel17.TabIndex = 84;
            this.ultraLabel17.Text = "Pago Inicial";
            // 
            // Recuotificacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(725, 517);
            this.Name = "Recuotificacion";
            this.Text = "Recuotificacion";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Financiamiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaNeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VigenciaHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VigenciaDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechaEmision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Factura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Anexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Poliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Documento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ramo)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetalleDelPlanDePagos)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumeroDePagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrecuenciaDePagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechaDeInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormaDePago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagoInicial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiasPrimerPago)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NuevoDetalleDelPlanDePagos)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PartesIguales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevoPagoInicial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevaFrecuenciaDePagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevoNumeroDePagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevoDiasPrimerPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevaFechaDeInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuevaFormaDePago)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion Windows Form Designer generated code

		#endregion Diseño
	}
}
