/*
 * Shows and edits a policy's payment plan: payment form, start date, days to the first payment,
 * frequency, number of payments, initial and financing rates and amounts, and a grid of the plan's
 * lines. On Load it fills the combos from the policy's general parameters, adds a default plan row
 * when the PlanDePagos table is empty, runs the policy's plan calculation and copies the plan into
 * the editors through Mostrar_Informacion_Plan_De_Pagos. Editor events write back into the
 * PlanDePagos and Poliza data rows or into the _planDePagos wrapper, then ask PolizaDatos to
 * recalculate, mostly through RecalculoFormasPago. Around programmatic assignments, handlers
 * detach a ValueChanged handler so the new value does not start another recalculation. PolizaDatos
 * must be set before the control loads outside design mode.
 */
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasProcesos;
using MdlPolizasProcesos.Patrones.Observer;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using static Utilidad.Enumeradores;
using Common;

namespace MdlPolizasEmisionUI.Emision.UIControles.PlanDePagos
{
	internal partial class UcPlanDePagos : UserControl, IObserver
	{
		/// <summary>
		/// Guards Mostrar_Informacion_Plan_De_Pagos against running inside itself; it is set while
		/// the editors are filled and cleared in its finally block.
		/// </summary>
		private bool _bMostrarInformacionPlanDePagos;

		/// <summary>
		/// Edit state that decides whether the editors are writable; see CambiarEstilo.
		/// </summary>
		private EstadosAcciones _estilo;
		/// <summary>
		/// Wrapper over the current PlanDePagos row. Load sets it, and the form-change and
		/// start-date handlers rebuild it from the table's first row; the other handlers expect it
		/// to be set already.
		/// </summary>
		private MdlPolizasProcesos.PlanDePagos _planDePagos;

		public UcPlanDePagos()
		{
			InitializeComponent();
			FormaDePago = FormasDePago.Contado;
		}

		public EstadosAcciones Estilo
		{
			get { return _estilo; }
			set
			{
				_estilo = value;
				// Re-applies the read-only state at once, so setting Estilo after load takes
				// effect without reloading.
				CambiarEstilo();
			}
		}

		public FormasDePago FormaDePago
		{
			get
			{
				// Maps the combo code to the enum: "FL" gives Letras, "FC" gives Cuotas, and any
				// other value, including "C" or an empty combo, gives Contado.
				switch ((string) uceFormaDePago.Value)
				{
					case "FL":
						return FormasDePago.Letras;
					case "FC":
						return FormasDePago.Cuotas;
					default:
						return FormasDePago.Contado;
				}
			}
			set
			{
				// Returns when the combo already reads as the requested form, so the code is not
				// rewritten and the panel is not toggled again.
				if (value == FormaDePago)
					return;

				switch (value)
				{
					case FormasDePago.Letras:
						uceFormaDePago.Value = "FL";
						break;
					case FormasDePago.Cuotas:
						uceFormaDePago.Value = "FC";
						break;
					case FormasDePago.Contado:
						uceFormaDePago.Value = "C";
						break;
				}

				CambiarFormaDePago();
			}
		}

		/// <summary>
		/// Load replaces this with PolizaDatos.ParametrosGenerales; it supplies the combo lists and
		/// the financing rate for a given number of months.
		/// </summary>
		public Parametros ParametrosGenerales { get; set; }

		public Poliza PolizaDatos { get; set; }

		public void Update(Poliza poliza)
		{
		}

		/// <summary>
		/// Attaches a calc manager (the 'Total:' summary is a formula), hides the key columns, adds
		/// the unbound "cnt" label column, formats date and value, and adds a sum of "valor" under
		/// the value column. The Exists checks keep a repeated layout event from adding the column
		/// or the summaries a second time.
		/// </summary>
		private void ugPPPagosDetalle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var calc = new UltraCalcManager(Container);
			e.Layout.Grid.CalcManager = calc;

			var ultraGridBands = e.Layout.Bands[0];
			ColumnsCollection columns = ultraGridBands.Columns;
			columns["planDePagosId"].Hidden = true;
			columns["id"].Hidden = true;

			columns["valorSinFinanciamiento"].Hidden = true;

			// Unbound label column; InitializeRow fills it for each row.
			if (!columns.Exists("cnt"))
				columns.Add("cnt", "").DataType = typeof (string);

			columns["cnt"].Header.VisiblePosition = 1;

			columns["fecha"].Width = 100;
			columns["fecha"].Header.VisiblePosition = 2;
			columns["fecha"].CellAppearance.TextHAlign = HAlign.Center;
			columns["fecha"].Header.Appearance.TextHAlign = HAlign.Center;
			columns["fecha"].Header.Caption = "Fecha";

			columns["valor"].Width = 150;
			columns["valor"].Header.VisiblePosition = 3;
			columns["valor"].Format = "#,##0.00";
			columns["valor"].CellAppearance.TextHAlign = HAlign.Right;
			columns["valor"].Header.Appearance.TextHAlign = HAlign.Right;
			columns["valor"].Header.Caption = "Valor";

			var columnCollection = ultraGridBands.Summaries;

			SummarySettings nuevo;
			if (!columnCollection.Exists("SumaValor"))
			{
				nuevo = columnCollection.Add("SumaValor", SummaryType.Sum, (ICustomSummaryCalculator) null,
					ultraGridBands.Columns["valor"], SummaryPosition.UseSummaryPositionColumn, ultraGridBands.Columns["valor"]);
				nuevo.DisplayFormat = "{0,2:#,##0.00}";
				nuevo.Appearance.TextHAlign = HAlign.Right;
			}
			if (!columnCollection.Exists("SumaTitulo"))
			{
				// The formula is a string literal, so the footer under "cnt" shows the text Total:
				// next to the sum of values.
				nuevo = columnCollection.Add("SumaTitulo", SummaryType.Formula, (ICustomSummaryCalculator) null, ultraGridBands.Columns["cnt"],
					SummaryPosition.UseSummaryPositionColumn, ultraGridBands.Columns["cnt"]);
				nuevo.Formula = "'Total:'";
				nuevo.DisplayFormat = "{0,2:#,##0.00}";
				nuevo.Appearance.TextHAlign = HAlign.Right;
			}

			ugPPPagosDetalle.DisplayLayout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
			ultraGridBands.SummaryFooterCaption = "";

			columns["cnt"].CellActivation = Activation.NoEdit;
		}

		private void ugPPPagosDetalle_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Row id 0 is the initial payment: it gets a fixed label and locked date and value
			// cells. Other ids are numbered by form, e.g. id 3 with form "FL" shows "Letra # 3",
			// otherwise "Cuota # 3".
			var id = Convert.ToInt32(e.Row.Cells["id"].Value);
			if (id == 0)
			{
				e.Row.Cells["cnt"].Value = "Pago Inicial";
				e.Row.Cells["fecha"].Activation = Activation.NoEdit;
				e.Row.Cells["valor"].Activation = Activation.NoEdit;
			}
			else
			{
				if (PolizaDatos.AnexoPrincipal.FormaPago == "FL")
					e.Row.Cells["cnt"].Value = "Letra # " + id;
				else
					e.Row.Cells["cnt"].Value = "Cuota # " + id;
			}
		}

		private void uceFormaDePago_ValueChanged(object sender, EventArgs e)
		{
			// Needs at least one PlanDePagos row; the wrapper is rebuilt from the first row to
			// compare the stored form with the newly chosen one.
			_planDePagos = new MdlPolizasProcesos.PlanDePagos(PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Rows[0]);

			var formaPlan = _planDePagos.Forma;
			var didForma = uceFormaDePago.Value as string;

			if (formaPlan != didForma)
			{
				PolizaDatos.AnexoPrincipal.FormaPago = didForma;
				_planDePagos.Forma = didForma;

				// Switching to cash turns the plan into a single payment: 100 % initial rate,
				// initial payment equal to TotalContado, and no financing rate, amount or charges.
				if (didForma == "C")
				{
					_planDePagos.Frecuencia = 1;
					_planDePagos.DiasPrimerPago = 0;
					_planDePagos.NumeroPagos = 1;
					_planDePagos.TasaCuotaInicial = 100;
					_planDePagos.CuotaInicial = _planDePagos.TotalContado;
					_planDePagos.TasaFinanciamiento = 0;
					_planDePagos.Financiamiento = 0;
					PolizaDatos.AnexoPrincipal.CargosFinanciacion = 0;
					PolizaDatos.CalcularFinanciacionYPlanDePagos();
				}
				else if (formaPlan == "C")
				{
					var dtFechaInicioPoliza =
						DateTime.Parse(PolizaDatos.DatosDePoliza.Tables["Poliza"].Rows[0]["vigencia_desde"].ToString());
					var dtFechaFinPoliza =
						DateTime.Parse(PolizaDatos.DatosDePoliza.Tables["Poliza"].Rows[0]["vigencia_hasta"].ToString());
					var tSpan = dtFechaFinPoliza - dtFechaInicioPoliza;

					// Approximates the policy term in 30-day months and keeps one fewer instalment
					// than that. Example: a 365-day term gives 365/30 = 12, so 11 payments. A term
					// under 60 days gets one payment and a term over 25 months 24, the limits of the
					// number-of-payments field.
					_planDePagos.NumeroPagos = (int) Math.Min(Math.Max(tSpan.Days/30 - 1, txtNoCuotas.Minimum), txtNoCuotas.Maximum);
					_planDePagos.TasaCuotaInicial = 0;
					_planDePagos.TasaFinanciamiento =
						ParametrosGenerales.TasaFinanciamiento(_planDePagos.NumeroPagos*Convert.ToInt32(_planDePagos.Frecuencia));
					PolizaDatos.CalcularFinanciacionYPlanDePagos();

					// The editors are updated with their handlers detached so the new values are
					// not written back as if typed.
					txtPorcFinan.ValueChanged -= txtPorcFinan_ValueChanged;
					txtPorcFinan.Value = _planDePagos.TasaFinanciamiento;
					txtPorcFinan.ValueChanged += txtPorcFinan_ValueChanged;

					txtNoCuotas.ValueChanged -= txtNoPagos_Leave;
					txtNoCuotas.Value = _planDePagos.NumeroPagos;
					txtNoCuotas.ValueChanged += txtNoPagos_Leave;
				}

				CambiarFormaDePago();
			}

			// Runs on every change, even when the form is unchanged, so the initial payment and
			// broker commission always reflect the current rows.
			RecalculoFormasPago(false);

			txtFinanciamiento.ValueChanged -= txtFinanciamiento_ValueChanged;
			// Reads back the financing charges the recalculation stored in the Poliza row.
			txtFinanciamiento.Value = PolizaDatos.DatosDePoliza.Tables["Poliza"].Rows[0]["Cargos_financiacion"];
			txtFinanciamiento.ValueChanged += txtFinanciamiento_ValueChanged;

			txtPorcInicial.ValueChanged -= txtPorcInicial_ValueChanged;
			txtPorcInicial.Value = _planDePagos.TasaCuotaInicial;
			txtPorcInicial.ValueChanged += txtPorcInicial_ValueChanged;
		}

		private void ubtnPagosIguales_Click(object sender, EventArgs e)
		{
			// Splits the total into payments plus one equal parts, the first being the initial
			// payment. Example: total 1200 with 5 payments gives an initial payment of 200. The
			// initial rate is then zeroed in the row and the editor, and the recalculation runs in
			// equal-instalment mode.
			_planDePagos.CuotaInicial = Math.Round(_planDePagos.Total/(_planDePagos.NumeroPagos + 1), 2);
			if (PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Rows.Count > 0)
				PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Rows[0]["tasaCuotaInicial"] = 0;

			txtPorcInicial.ValueChanged -= txtPorcInicial_ValueChanged;
			txtPorcInicial.Value = 0;
			txtPorcInicial.ValueChanged += txtPorcInicial_ValueChanged;

			RecalculoFormasPago(true);
		}

		private void cmbFrecuencia_Leave(object sender, EventArgs e)
		{
			var vFrecuencia = Convert.ToInt32(Common.Common.DBNullToNull(cmbFrecuencia.Value));
			var row = PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Rows[0];

			var vNumeroPagos = Convert.ToInt32(row["numeroPagos"]);
			// The financing rate depends on the months the plan covers. Example: frequency 3 with
			// 4 payments looks up the rate for 12 months.
			var mesesTasa = (vFrecuencia*vNumeroPagos);

			row["frecuencia"] = vFrecuencia;
			row["tasaFinanciamiento"] = PolizaDatos.ParametrosGenerales.TasaFinanciamiento(mesesTasa);

			RecalculoFormasPago(false);

			if (_planDePagos.Frecuencia != vFrecuencia)
			{
				_planDePagos.Frecuencia = (short) vFrecuencia;
				// Recalculates financing only when the frequency really changed, honouring the
				// include-taxes check box.
				PolizaDatos.CalcularFinanciamiento(false, ckbIncluye.Checked);
			}

			// The new frequency stays in the row; the date check only warns.
			if (!PolizaDatos.ValidarFechaDePagos())
				MessageBox.Show("Las fechas de pago no deben ser superiores a la fecha de término de la vigencia.", "Administrador",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		private void txtNoPagos_Leave(object sender, EventArgs e)
		{
			var vNoPagos = Convert.ToInt32(Common.Common.DBNullToNull(txtNoCuotas.Value));
			var vMesesPagos = Convert.ToInt32(_planDePagos.Frecuencia)*vNoPagos;

			// A typed count that differs from the plan's is checked against the end of the term and
			// then applied with the financing rate of its months.
			RecalculoFormasPago(false);

			if (_planDePagos.NumeroPagos != vNoPagos)
			{
				var dtFechaInicial = Convert.ToDateTime(_planDePagos.FechaInicial);
				// Last payment date is the start plus months − 1. Example: monthly, 12 payments
				// from 15 Jan lands on 15 Dec; if the term ends earlier, the editor reverts to the
				// plan's count and nothing is stored.
				var dtFechaFinPago = dtFechaInicial.AddMonths(vMesesPagos - 1);

				if (PolizaDatos.AnexoPrincipal.VigenciaHasta != null)
				{
					var fVigenciaMaxima = Convert.ToDateTime(PolizaDatos.AnexoPrincipal.VigenciaHasta);
					if (fVigenciaMaxima < dtFechaFinPago)
					{
						txtNoCuotas.Value = _planDePagos.NumeroPagos;
						MessageBox.Show("Las fechas de pago no deben ser superiores a la fecha de término de la vigencia.", "Administrador",
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
				}

				// Row edits on the Anexo and plan rows stay pending until EndEdit, so the count,
				// the rate and the recalculated figures are committed together.
				PolizaDatos.AnexoPrincipal.DrAnexo.BeginEdit();
				_planDePagos.DrPlanDePagos.BeginEdit();

				_planDePagos.NumeroPagos = vNoPagos;
				_planDePagos.TasaFinanciamiento =
					ParametrosGenerales.TasaFinanciamiento(_planDePagos.NumeroPagos*Convert.ToInt32(_planDePagos.Frecuencia));

				PolizaDatos.CalcularFinanciacionYPlanDePagos();

				_planDePagos.DrPlanDePagos.EndEdit();
				PolizaDatos.AnexoPrincipal.DrAnexo.EndEdit();
			}

			if (!PolizaDatos.ValidarFechaDePagos())
				MessageBox.Show("Las fechas de pago no deben ser superiores a la fecha de término de la vigencia.", "Administrador",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		private void txtPorcInicial_ValueChanged(object sender, EventArgs e)
		{
			var vPorcInicial = Convert.ToDecimal(Common.Common.DBNullToNull(txtPorcInicial.Value));

			// Writes the typed rate straight into the plan row; the Leave handler later commits it
			// through the wrapper with a full plan recalculation.
			if (PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Rows.Count > 0)
				PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Rows[0]["tasaCuotaInicial"] = vPorcInicial;

			RecalculoFormasPago(false);
		}

		private void txtPagoInicial_ValueChanged(object sender, EventArgs e)
		{
			var vPagoInicial = Convert.ToDecimal(Common.Common.DBNullToNull(txtPagoInicial.Value));
			// Turns the amount into a rate over the displayed total. Example: 300 of 1200 gives
			// 0.25, stored and shown as 25. A zero total raises DivideByZeroException.
			var vPorcentaje = vPagoInicial/decimal.Parse(txtTotal.Value.ToString());

			if (PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Rows.Count > 0)
				PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Rows[0]["tasaCuotaInicial"] = vPorcentaje*100;

			// The rate editor is updated with its handler detached so this rate is not written a
			// second time and recalculated again.
			txtPorcInicial.ValueChanged -= txtPorcInicial_ValueChanged;
			txtPorcInicial.Value = vPorcentaje*100;
			txtPorcInicial.ValueChanged += txtPorcInicial_ValueChanged;

			RecalculoFormasPago(false);
		}

		private void txtPorcFinan_ValueChanged(object sender, EventArgs e)
		{
			var vPorcFinan = Convert.ToDecimal(Common.Common.DBNullToNull(txtPorcFinan.Value));

			// Unlike the Leave handler, this writes the rate directly into the first plan row.
			var row = PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Rows[0];
			row["tasaFinanciamiento"] = vPorcFinan;

			RecalculoFormasPago(false);
		}

		private void txtFinanciamiento_ValueChanged(object sender, EventArgs e)
		{
			var vFinanciamiento = Convert.ToDecimal(Common.Common.DBNullToNull(txtFinanciamiento.Value));

			var rowPoliza = PolizaDatos.DatosDePoliza.Tables["Poliza"].Rows[0];
			var row = PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Rows[0];
			// The amount goes into both the plan row and the Poliza row's financing charges, the
			// column uceFormaDePago_ValueChanged reads back.
			row["financiamiento"] = vFinanciamiento;
			rowPoliza["Cargos_Financiacion"] = vFinanciamiento;

			RecalculoFormasPago(false);
		}

		private void ckbIncluye_CheckedChanged(object sender, EventArgs e)
		{
			// Recomputes the initial payment with or without taxes. This assignment keeps
			// txtPagoInicial_ValueChanged attached, so the initial rate may be re-derived from the
			// new amount.
			txtPagoInicial.Value = PolizaDatos.CalcularFinanciamiento(false, ckbIncluye.Checked);
		}

		#region IObserver Members

		public void Update(IPoliza poliza)
		{
		}

		#endregion

		/// <summary>
		/// Fills the three combos from the parameter dictionaries (key as value, entry as text) and
		/// applies the edit state now that PolizaDatos is available.
		/// </summary>
		private void UcPlanDePagos_Load(object sender, EventArgs e)
		{
			if (DesignMode)
				return;

			ParametrosGenerales = PolizaDatos.ParametrosGenerales;

			uceFormaDePago.Items.Clear();
			foreach (string key in ParametrosGenerales.FormaDePago.Keys)
				uceFormaDePago.Items.Add(key, ParametrosGenerales.FormaDePago[key]);

			cmbFrecuencia.Items.Clear();
			foreach (int key in ParametrosGenerales.FrecuenciaDePago.Keys)
				cmbFrecuencia.Items.Add(key, ParametrosGenerales.FrecuenciaDePago[key]);

			cmbTipoPago.Items.Clear();
			foreach (int key in ParametrosGenerales.TipoDePago.Keys)
				cmbTipoPago.Items.Add(key, ParametrosGenerales.TipoDePago[key]);

			CambiarEstilo();

			if (PolizaDatos.AnexoPrincipal.TipoDocumento == 16) //CARTA COMPROMISO
				return;

			// Asigna el plan de pagos por defecto no borrar
			if (PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Rows.Count == 0)
			{
				// With no plan rows a default row with id 0 is added, keyed by the main annex's
				// company, branch, line, policy and annex numbers.
				var rowPlanDePagos = PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].NewRow();

				rowPlanDePagos["id"] = 0;
				rowPlanDePagos["ciaId"] = PolizaDatos.AnexoPrincipal.CiaId;
				rowPlanDePagos["sucursal"] = PolizaDatos.AnexoPrincipal.Sucursal;
				rowPlanDePagos["ramo"] = PolizaDatos.AnexoPrincipal.Ramo;
				rowPlanDePagos["poliza"] = PolizaDatos.AnexoPrincipal.Poliza;
				rowPlanDePagos["anexo"] = PolizaDatos.AnexoPrincipal.Anexo;

				PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Rows.Add(rowPlanDePagos);

				_planDePagos = new MdlPolizasProcesos.PlanDePagos(rowPlanDePagos);
			}
			else
			{
				// Otherwise the plan is picked by the annex's PlanDePagosId; when no row matches,
				// _planDePagos keeps its previous value.
				var rowPlanDePagos =
					PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Select("id=" + PolizaDatos.AnexoPrincipal.PlanDePagosId);

				if (rowPlanDePagos.Length > 0)
					_planDePagos = new MdlPolizasProcesos.PlanDePagos(rowPlanDePagos[0]);
			}

			// Plans are computed before they are displayed, so the editors show calculated
			// figures.
			PolizaDatos.CalcularFinanciacionYPlanDePagos();
			Mostrar_Informacion_Plan_De_Pagos();
		}

		public void Mostrar_Informacion_Plan_De_Pagos()
		{
			try
			{
				if (_bMostrarInformacionPlanDePagos) return;
				_bMostrarInformacionPlanDePagos = true;

				// Desvincula los eventos
				uceFormaDePago.ValueChanged -= uceFormaDePago_ValueChanged;

				var rows = PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Select("id=" + PolizaDatos.AnexoPrincipal.PlanDePagosId);

				// Returning here still passes through finally, which reattaches the form handler
				// and clears the guard.
				if (rows.Length == 0)
					return;

				var plan = new MdlPolizasProcesos.PlanDePagos(rows[0]);

				unePPValorPrima.Value = plan.PrimaNeta;
				// Trimmed so a padded code still matches "C", "FL" or "FC".
				uceFormaDePago.Value = plan.Forma.Trim();
				CambiarFormaDePago();
				cmbTipoPago.Value = plan.Tipo;
				dtpFechaInicio.Value = plan.FechaInicial;
				try
				{
					// Any exception from this assignment is swallowed and the previous days value
					// stays.
					txtDias.Value = plan.DiasPrimerPago;
				}
				catch
				{
				}
				cmbFrecuencia.Value = plan.Frecuencia;
				// Zero payments are shown as 1, the editor's minimum; NumericUpDown rejects values
				// below it.
				txtNoCuotas.Value = plan.NumeroPagos == 0 ? 1 : plan.NumeroPagos;

				var tasaCuotaInicial = Math.Abs(plan.TasaCuotaInicial);

				// Desvincula los eventos
				txtPorcInicial.ValueChanged -= txtPorcInicial_ValueChanged;
				txtPagoInicial.ValueChanged -= txtPagoInicial_ValueChanged;
				txtPorcFinan.ValueChanged -= txtPorcFinan_ValueChanged;
				txtFinanciamiento.ValueChanged -= txtFinanciamiento_ValueChanged;

				// The rate is shown as a positive value capped at 100. Example: -120 is shown as
				// 100.
				txtPorcInicial.Value = tasaCuotaInicial > 100 ? 100 : tasaCuotaInicial;
				txtPagoInicial.Value = plan.CuotaInicial;
				txtPorcFinan.Value = plan.TasaFinanciamiento;
				txtFinanciamiento.Value = plan.Financiamiento;
				txtTotal.Value = plan.Total;

				// Vincula los eventos
				txtPorcInicial.ValueChanged += txtPorcInicial_ValueChanged;
				txtPagoInicial.ValueChanged += txtPagoInicial_ValueChanged;
				txtPorcFinan.ValueChanged += txtPorcFinan_ValueChanged;
				txtFinanciamiento.ValueChanged += txtFinanciamiento_ValueChanged;

				// Binding the grid last raises InitializeLayout and InitializeRow against the
				// already recalculated description table.
				ugPPPagosDetalle.DataSource = PolizaDatos.DatosDePoliza.Tables["PlanDePagosDescripcion"];
			}
			finally
			{
				// Vincula los eventos
				uceFormaDePago.ValueChanged += uceFormaDePago_ValueChanged;

				_bMostrarInformacionPlanDePagos = false;
			}
		}

		/// <summary>
		/// Works out a start date and days to the first payment from the date editor. The date
		/// limit is the policy end when both term dates exist, otherwise now. Nothing happens when
		/// the plan already starts on the editor's date.
		/// </summary>
		private void ActualizarFechaInicio(MdlPolizasProcesos.PlanDePagos plan)
		{
			var dtInicio = dtpFechaInicio.DateTime;
			var dtMaxHasta = DateTime.Now;

			if ((PolizaDatos.AnexoPrincipal.VigenciaDesde != null) && (PolizaDatos.AnexoPrincipal.VigenciaHasta != null))
				dtMaxHasta = Convert.ToDateTime(PolizaDatos.AnexoPrincipal.VigenciaHasta);

			if (dtpFechaInicio.Value == null) dtpFechaInicio.Value = DateTime.Now;
			var hoy = dtpFechaInicio.DateTime;

			var dtNuevo = hoy;
			if ((plan.FechaInicial != null) && (plan.FechaInicial == dtNuevo))
				return;

			var meses = Convert.ToInt32(plan.Frecuencia)*plan.NumeroPagos;
			var dtFechaFinPago = hoy.AddMonths(meses - 1);

			// When the last payment (start + months − 1) passes the limit, the start moves back to
			// limit − (months − 1). Example: 12 monthly payments with a limit of 31 Dec gives 31
			// Jan.
			if (dtMaxHasta < dtFechaFinPago)
				dtNuevo = dtMaxHasta.AddMonths(1 - meses);

			dtNuevo = dtNuevo.Subtract(dtNuevo.TimeOfDay);
			var dtInicioSinHora = dtInicio.Subtract(dtInicio.TimeOfDay);

			var iDias = (dtNuevo - dtInicioSinHora).Days;
			// Days above the editor's maximum (999) are capped, and the start becomes the issue
			// date plus 999 days.
			if (iDias > Convert.ToInt32(txtDias.MaxValue))
			{
				iDias = Convert.ToInt32(txtDias.MaxValue);
				dtNuevo = Convert.ToDateTime(PolizaDatos.AnexoPrincipal.FechaEmision);
				dtNuevo = dtNuevo.AddDays(iDias);
			}

			// A negative offset resets the days to 0 and keeps the editor's original date as the
			// start.
			if (iDias < 0)
			{
				iDias = 0;
				dtNuevo = dtInicio;
			}

			// A changed start is stored with its days in one row edit and financing recalculated;
			// otherwise only the editor is corrected.
			if (plan.FechaInicial != dtNuevo)
			{
				plan.DrPlanDePagos.BeginEdit();
				plan.FechaInicial = dtNuevo;
				plan.DiasPrimerPago = iDias;
				plan.DrPlanDePagos.EndEdit();

				PolizaDatos.CalcularFinanciamiento(false, ckbIncluye.Checked);
			}
			else if (hoy != dtNuevo)
			{
				dtpFechaInicio.Value = dtNuevo;
			}
		}

		private void dtpFechaInicio_Leave(object sender, EventArgs e)
		{
			// Rebuilds the wrapper so the check uses the current first plan row.
			if (PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Rows.Count > 0)
				_planDePagos = new MdlPolizasProcesos.PlanDePagos(PolizaDatos.DatosDePoliza.Tables["PlanDePagos"].Rows[0]);

			ActualizarFechaInicio(_planDePagos);
		}

		private void cmbTipoPago_Leave(object sender, EventArgs e)
		{
			var didTipo = cmbTipoPago.Value?.ToString();

			// An empty combo stores null as the payment type.
			_planDePagos.Tipo = didTipo;
		}

		private void txtDias_Leave(object sender, EventArgs e)
		{
			var fechaInicial = dtpFechaInicio.DateTime;
			if (txtDias.Value == null)
				return;
			var vDias = txtDias.Value;
			var didDias = (int) vDias;
			// A changed days value moves the editor's date forward by that many days before
			// re-checking it. Example: start 10 Jan with 15 days gives 25 Jan.
			if (_planDePagos.DiasPrimerPago != didDias)
			{
				dtpFechaInicio.Value = fechaInicial.AddDays(didDias);
				ActualizarFechaInicio(_planDePagos);
			}
		}

		private void txtPorcInicial_Leave(object sender, EventArgs e)
		{
			var didPorcCuota = Convert.ToDouble(txtPorcInicial.Value);

			// Commits only when the rate differs from the plan's, with both rows in edit while the
			// whole plan is recalculated.
			if (_planDePagos.TasaCuotaInicial != didPorcCuota)
			{
				PolizaDatos.AnexoPrincipal.DrAnexo.BeginEdit();
				_planDePagos.DrPlanDePagos.BeginEdit();

				_planDePagos.TasaCuotaInicial = didPorcCuota;
				PolizaDatos.CalcularFinanciacionYPlanDePagos();

				_planDePagos.DrPlanDePagos.EndEdit();
				PolizaDatos.AnexoPrincipal.DrAnexo.EndEdit();
			}
		}

		private void txtPorcFinan_Leave(object sender, EventArgs e)
		{
			var didPorcFinan = Convert.ToDouble(txtPorcFinan.Value);

			// Same commit pattern as the initial-rate Leave handler, for the financing rate.
			if (_planDePagos.TasaFinanciamiento != didPorcFinan)
			{
				PolizaDatos.AnexoPrincipal.DrAnexo.BeginEdit();
				_planDePagos.DrPlanDePagos.BeginEdit();

				_planDePagos.TasaFinanciamiento = didPorcFinan;
				PolizaDatos.CalcularFinanciacionYPlanDePagos();

				_planDePagos.DrPlanDePagos.EndEdit();
				PolizaDatos.AnexoPrincipal.DrAnexo.EndEdit();
			}
		}

		private void CambiarEstilo()
		{
			// Insert and edit states unlock every plan editor and the equal-payments button; any
			// other state locks them.
			switch (_estilo)
			{
				case EstadosAcciones.Insertar:
				case EstadosAcciones.Editar:
					uceFormaDePago.ReadOnly = false;
					cmbTipoPago.ReadOnly = false;
					dtpFechaInicio.ReadOnly = false;
					txtDias.ReadOnly = false;
					cmbFrecuencia.ReadOnly = false;
					txtNoCuotas.ReadOnly = false;
					txtPorcInicial.ReadOnly = false;
					txtPagoInicial.ReadOnly = false;
					txtPorcFinan.ReadOnly = false;
					txtFinanciamiento.ReadOnly = false;
					ubtnPagosIguales.Enabled = true;
					break;
				default:
					uceFormaDePago.ReadOnly = true;
					cmbTipoPago.ReadOnly = true;
					dtpFechaInicio.ReadOnly = true;
					txtDias.ReadOnly = true;
					cmbFrecuencia.ReadOnly = true;
					txtNoCuotas.ReadOnly = true;
					txtPorcInicial.ReadOnly = true;
					txtPagoInicial.ReadOnly = true;
					txtPorcFinan.ReadOnly = true;
					txtFinanciamiento.ReadOnly = true;
					ubtnPagosIguales.Enabled = false;
					break;
			}

			// Before PolizaDatos is set, for instance when Estilo is assigned early, only the lock
			// state above applies.
			if (DesignMode)
				return;

			// Si es de automovil, la forma de pago no se puede cambiar
			if (PolizaDatos == null)
				return;

			if (PolizaDatos.Referencias.Ramo.GrupoDeRamo == GruposDeRamos.Automovil)
				uceFormaDePago.ReadOnly = true;

		}

		private void CambiarFormaDePago()
		{
			// The instalment panel is shown for any form other than "C", including an empty combo.
			pnPPPagos.Visible = (uceFormaDePago.Value as string) != "C";
		}

		private void RecalculoFormasPago(bool cuotasIguales)
		{
			// The computed initial payment is assigned with its handler detached so it is not
			// turned back into a rate; the broker commission is then recalculated from the updated
			// figures.
			txtPagoInicial.ValueChanged -= txtPagoInicial_ValueChanged;
			txtPagoInicial.Value = PolizaDatos.CalcularFinanciamiento(cuotasIguales);
			txtPagoInicial.ValueChanged += txtPagoInicial_ValueChanged;

			PolizaDatos.CalcularValorDeComisionDeBroker();
		}
	}
}
