/*
 * The form shows one policy annex (Poliza) through a navigation bar on the left and a wizard-style
 * tab control whose tabs carry the same keys as the bar items, so choosing an item selects the tab
 * with that key. The constructor fixes the access mode and hands the same Poliza instance to every
 * child user control. PolizaVista_Load then shows, hides or relabels bar items from the document
 * type, the contract type and the ramo's characteristics. Edits in the rich-text editors are
 * written straight back into the single PolizaTextos row, and UpdatePoliza recalculates values and
 * refreshes the child controls after a change. The toolbar overrides inherited from frm_Base raise
 * events carrying the policy, and metGuardarFormaBase runs a chain of validations before it raises
 * GuardarClick.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common_UI.Estilos;
using Infragistics.Win.UltraWinToolbars;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasEmisionUI.MenuMovimientos.Dialogos;
using MdlPolizasEmisionUI.UIControles;
using MdlPolizasProcesos;
using static MdlPolizasProcesos.Referencias;
using ModeloDeDatos;
using Utilidad;
using static Utilidad.Enumeradores;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.Emision
{
	public partial class PolizaVista : frm_Base
	{
		/// <summary>
		/// The order is required: InitializeComponent must create the controls before
		/// InitializeToolbarComponent edits the toolbar, and _poliza must be assigned before
		/// InicializarUserControls hands it to the children. poliza must not be null, because its
		/// AnexoPrincipal is read right away.
		/// </summary>
		public PolizaVista(Poliza poliza, EstadosAcciones modo)
		{
			InitializeComponent();

			InitializeToolbarComponent();

			// Band is static, so its value is shared by every PolizaVista in the process. The
			// first form built sees 1, uses the first button pattern and resets Band to 0, so
			// every later form takes the second pattern. Any other value matches neither case and
			// leaves the buttons as the base form set them.
			switch (Band)
			{
				case 1:
					BloquearBotones(true, false, true, true, true, true, true, false);
					Band = 0;
					break;
				case 0:
					BloquearBotones(true, true, true, true, false, false, false, false);
					break;
			}

			// Document type 13 forces Eliminar and type 14 forces Consultar whatever modo was
			// passed. Every other type uses modo. Assigning Estilo also runs CambiarEstilo through
			// the property setter.
			switch (poliza.AnexoPrincipal.TipoDocumento)
			{
				case 13:
					Estilo = EstadosAcciones.Eliminar;
					break;
				case 14:
					Estilo = EstadosAcciones.Consultar;
					break;
				default:
					Estilo = modo;
					break;
			}

			// This must come before InicializarUserControls, which passes _poliza to every child
			// control.
			_poliza = poliza;

			InicializarUserControls();
		}

		#region Atributos y Propiedades

		/// <summary>
		/// This button is created in InitializeToolbarComponent. It is public, so code holding the
		/// form can reach it.
		/// </summary>
		public ButtonTool UbtVistaPrevia;

		// ReSharper disable once InconsistentNaming
		private Poliza _poliza;
		/// <summary>
		/// This is the backing field for Estilo. Several methods read _estilo directly instead of
		/// the property, and both give the same value.
		/// </summary>
		private EstadosAcciones _estilo;

		/// <summary>
		/// Propiedad para cambiar el estilo de la ventada para pdoer navegar.
		/// </summary>
		public EstadosAcciones Estilo
		{
			get { return _estilo; }
			// Every assignment calls CambiarEstilo, even when the value is unchanged.
			set
			{
				_estilo = value;
				CambiarEstilo();
			}
		}

		//Integer que nos indica si es la primera vez que se abre el formulario de PolizaVista
		public static int Band = 1;

		// ReSharper disable once InconsistentNaming
		public Modos Modo;

		#endregion

		#region Eventos

		/// <summary>
		/// Evento para indicar que el usuario quiere ingresar una nueva poliza
		/// </summary>
		public event PolizaHandler NuevoClick;

		/// <summary>
		/// Evento para indicar que el usuario desea Modificar una póliza
		/// </summary>
		public event PolizaHandler ModificarClick;

		/// <summary>
		/// Evento para indicar que el usuario desea grabar la informacion de la poliza ingresada.
		/// </summary>
		public event PolizaHandler GuardarClick;

		/// <summary>
		/// Evento para indicar que el usuario desea eliminar la poliza seleccionada
		/// </summary>
		public event PolizaHandler EliminarClick;

		/// <summary>
		/// Evento para indicar que el usuario quiere limpiar los campos con informacion ingresada en la pantalla Poliza Vista
		/// </summary>
		public event PolizaHandler LimpiarClick;

		/// <summary>
		/// Evento que indica que el usuario quiere imprimir la poliza que se esta visualizando
		/// </summary>
		public event PolizaHandler ImprimirClick;

		/// <summary>
		/// Evento que indica que se tiene que buscar un anexo
		/// </summary>
		public event PolizaHandler BuscarClick;

		#endregion

		#region Metodos/Funciones
        
		//Metodo en el que se indica que al haber un cambio en el OptionsBar suceda lo siguiente
		private void uebMain_SelectedGroupChanged(object sender, Infragistics.Win.UltraWinExplorerBar.GroupEventArgs e)
		{
			// The loop activates the first visible item of the newly selected group and then
			// stops. Activating it raises ActiveItemChanged, which selects the matching tab. If
			// the group has no visible item, nothing is activated.
			foreach (var wltraWinExplorerBarItem in from Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraWinExplorerBarItem in e.Group.Items where ultraWinExplorerBarItem.Visible select ultraWinExplorerBarItem)
			{
				wltraWinExplorerBarItem.Active = true;
				break;
			}
		}

		//Metodo en el que se indica que al haber un cambio de active en el OpenBar suceda lote anterior
		void uebMain_ActiveItemChanged(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
		{
			// The tab is selected first, so navigation still works before the read-only check
			// below. When the Poliza table has no rows, the method returns at that point.
			CargarUserControl(e.Item.Key);

			//Deshabilitar controles
			if (_poliza.DatosDePoliza.Tables["Poliza"].Rows.Count <= 0) return;

			// Only an authorization state of "APO" locks the view. The name match is
			// case-insensitive because it uses ToUpper, and it only looks at direct children. In
			// the fill panel this disables ucIdentificacionPoliza1 but not ugbPanelItems, so the
			// navigation bar stays usable. In panel1 the child "ultraTab" matches "UL", so every
			// tab page is disabled at once. The check runs again on each item change.
			if (_poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["estado_autorizacion"].ToString() != "APO") return;
			foreach (var control in frm_Base_Fill_Panel.Controls.Cast<Control>().Where(ctrl => ctrl.Name.ToUpper().Contains("UC")))
				control.Enabled = false;

			foreach (var control in panel1.Controls.Cast<Control>().Where(ctrl => ctrl.Name.ToUpper().Contains("UC") || ctrl.Name.ToUpper().Contains("UL")))
				control.Enabled = false;
		}

		//Metodo para cambiar la forma como se visualizan los menus de la barra de la parte superior.
		private void utbm_menu_ToolClick_1(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			try
			{
				// The handler unsubscribes itself while it runs, so that setting Checked on the
				// sibling tool cannot re-enter it if that raises ToolClick. The finally block
				// subscribes it again, even when an exception is thrown.
				utbm_menu.ToolClick -= utbm_menu_ToolClick_1;


				switch (e.Tool.Key)
				{
					case "VistaDatosAcumulados":
					{
						// The two view tools are kept opposite: clicking one sets the other to the
						// inverse of the clicked tool's state. If either key does not resolve to a
						// StateButtonTool, nothing changes.
						if (utbm_menu.Tools["VistaDatosAnexo"] is StateButtonTool view)
							if (utbm_menu.Tools["VistaDatosAcumulados"] is StateButtonTool dataView)
								view.Checked = !dataView.Checked;
					}
						break;

					case "VistaDatosAnexo":
					{
						if (utbm_menu.Tools["VistaDatosAcumulados"] is StateButtonTool dataView)
							if (utbm_menu.Tools["VistaDatosAnexo"] is StateButtonTool view)
								dataView.Checked = !view.Checked;
					}
						break;
				}
			}
			finally
			{
				utbm_menu.ToolClick += utbm_menu_ToolClick_1;
			}
		}

		//Metodo en el que se indica que al haber un cambio en el ValorChanged de los texto suceda lo siguiente.
		void uteTexto_ValueChanged(object sender, EventArgs e)
		{
			mensaje("");

			// sender is the richText of an editor. Its Name was set in CargarUserControlTexto to a
			// PolizaTextos column name, and the switch below relies on that name.
			if (!(sender is Control ctr))
				return;

			DataRow textoRow;

			// The table holds at most one text row per annex. It is created here the first time
			// text is edited, keyed by the annex identity, and only Rows[0] is ever used.
			if (_poliza.DatosDePoliza.Tables["PolizaTextos"].Rows.Count == 0)
			{
				var newRow = _poliza.DatosDePoliza.Tables["PolizaTextos"].NewRow();
				newRow["ciaId"] = _poliza.AnexoPrincipal.CiaId;
				newRow["sucursal"] = _poliza.AnexoPrincipal.Sucursal;
				newRow["ramo"] = _poliza.AnexoPrincipal.Ramo;
				newRow["poliza"] = _poliza.AnexoPrincipal.Poliza;
				newRow["anexo"] = _poliza.AnexoPrincipal.Anexo;
				_poliza.DatosDePoliza.Tables["PolizaTextos"].Rows.Add(newRow);
			}

			textoRow = _poliza.DatosDePoliza.Tables["PolizaTextos"].Rows[0];

			switch (ctr.Name)
			{
				case "texto1":
					// Emptiness is tested on the plain Text after Trim, so whitespace alone counts
					// as empty, but the stored value is the RTF. For the Fidelidad ramo group an
					// empty texto1 is still stored as RTF instead of DBNull.
					if (string.IsNullOrEmpty(ucEditorTexto1.richText.Text.Trim()) && _poliza.Referencias.Ramo.GrupoDeRamo != GruposDeRamos.Fidelidad)
						textoRow["texto1"] = DBNull.Value;
					else
						textoRow["texto1"] = ucEditorTexto1.richText.RtfText;
					break;
				case "texto2":
					if (string.IsNullOrEmpty(ucEditorTexto2.richText.Text.Trim()))
						textoRow["texto2"] = DBNull.Value;
					else
						textoRow["texto2"] = ucEditorTexto2.richText.RtfText;
					break;
				case "texto3":
					if (string.IsNullOrEmpty(ucEditorTexto3.richText.Text.Trim()))
						textoRow["texto3"] = DBNull.Value;
					else
						textoRow["texto3"] = ucEditorTexto3.richText.RtfText;
					break;
				case "texto4":
					if (string.IsNullOrEmpty(ucEditorTexto4.richText.Text.Trim()))
						textoRow["texto4"] = DBNull.Value;
					else
						textoRow["texto4"] = ucEditorTexto4.richText.RtfText;
					break;
				case "texto5":
					if (string.IsNullOrEmpty(ucEditorTexto5.richText.Text.Trim()))
						textoRow["texto5"] = DBNull.Value;
					else
						textoRow["texto5"] = ucEditorTexto5.richText.RtfText;
					break;
				case "texto6":
					if (string.IsNullOrEmpty(ucEditorTexto6.richText.Text.Trim()))
						textoRow["texto6"] = DBNull.Value;
					else
						textoRow["texto6"] = ucEditorTexto6.richText.RtfText;
					break;
				case "texto7":
					if (string.IsNullOrEmpty(ucEditorTexto7.richText.Text.Trim()))
						textoRow["texto7"] = DBNull.Value;
					else
						textoRow["texto7"] = ucEditorTexto7.richText.RtfText;
					break;
				// Unlike the other columns, riesgoAsegurado always receives the RTF, even when the
				// editor is empty.
				case "riesgoAsegurado":
					textoRow["riesgoAsegurado"] = ucEditorTextoRiesgoAseg.richText.RtfText;
					break;
			}
		}

		/// <summary>
		/// Método para que refresque databinding en la pantalla.
		/// Para reflejar sync con los datos.
		/// </summary>
		internal void UpdatePoliza()
		{
			// This makes the cuotaParte item visible and subscribes to VerFacultativo.
			InicializarReaseguros();
			if (ucItems != null)
			{
				// Only the Fianzas ramo group pushes the policy into the facultativo control and
				// calls SetPoliza here.
				switch (_poliza.Referencias.Ramo.GrupoDeRamo)
				{
					case GruposDeRamos.Fianzas:
						ucFacultativo.Poliza = _poliza;
						ucFacultativo.SetPoliza();
						break;
				}
			}
			// The order is item refresh, then the policy value calculation, then the value and
			// payment-plan views. Null-conditional calls skip any control that is absent.
			ucItems?.ActualizaItems();
			_poliza.CalcularValorDePoliza();

			ucValores?.Mostrar_Informacion_Impuestos();
			ucPlanDePagos?.Mostrar_Informacion_Plan_De_Pagos();

			// DistribucionReaseguro gives the ceded coinsurance figure. The header then shows it
			// next to the annex's sum insured and net premium.
			if (ucCuotaParte != null)
			{
				// Se actualiza la distribución de reaseguro.
				var coasCedido = ucCuotaParte.DistribucionReaseguro();
				// and then se actualizan los datos como siempre.
				ucCuotaParte.ucReasegurosCabecera.mostrarValores(_poliza.AnexoPrincipal.SumaAsegurada, _poliza.AnexoPrincipal.PrimaNeta, coasCedido);
			}

			// The ceded coinsurance values are recomputed only when the contract type is "CC".
			if (ucCoaseguroCedido != null && _poliza.AnexoPrincipal.TipoContrato == "CC")
				ucCoaseguroCedido.ActualizarValores();

			// Any pending facultativo row keeps the Facultativo bar item visible.
			if (_poliza.DatosDePoliza.Tables["FacultativoPendiente"].Rows.Count > 0)
			{
				uebMain.Groups["Negocio"].Items["Facultativo"].Visible = true;
				ucFacultativo.Poliza = _poliza;
			}

			// Notify runs after all the recalculations above. Broker commission is recomputed
			// last.
			_poliza.Notify();

			ucBroker?.ComisionDePoliza();
		}

		/// <summary>
		/// The new fee is written into row 0 of the Poliza table, which must exist, and IVA is
		/// recalculated right away so the tax uses the new fee.
		/// </summary>
		public void UpdateDerechoEmision(decimal derechoEmision)
		{
			var poliza = _poliza.DatosDePoliza.Tables["Poliza"].Rows[0];

			poliza["derecho_de_emision"] = derechoEmision;
			_poliza.CalcularIva();
		}

		public void UpdateIdentificacionPoliza()
		{
			ucIdentificacionPoliza1.Mostrar_Informacion_Poliza();
		}

		/// <summary>
		/// Metodo que incializa los datos de la informacion para cuentas por cobrar.
		/// </summary>
		private void inicializeData_CuentasPorCobrar()
		{
			// The receivables item is hidden only for status "T". A negative total, for example
			// -150, relabels the item "Cuentas por Pagar". Nothing here sets the label back.
			uebMain.Groups["Valores"].Items["cxc"].Visible = _poliza.AnexoPrincipal.Status != "T";
			if (_poliza.AnexoPrincipal.Total < 0)
				uebMain.Groups["Valores"].Items["cxc"].Text = "Cuentas por Pagar";
		}

		private void InicializarReaseguros()
		{
			uebMain.Groups["Negocio"].Items["cuotaParte"].Visible = true;
			// Each call adds another subscription.
			ucCuotaParte.VerFacultativo += UcCuotaParteOnVerFacultativo;
		}

		/// <summary>
		/// This runs when the quota-share control raises VerFacultativo. It shows the facultativo
		/// control and bar item, then replaces any pending rows with a single row for this annex
		/// with estado "FIN". That row later makes UpdatePoliza show the Facultativo item, and it
		/// makes saving require rows in PolizaFacultativo.
		/// </summary>
		private void UcCuotaParteOnVerFacultativo(object sender, EventArgs e)
		{
			ucFacultativo.Visible = true;
			ucFacultativo.Poliza = _poliza;
			uebMain.Groups["Negocio"].Items["Facultativo"].Visible = true;

			if (_poliza.DatosDePoliza.Tables["FacultativoPendiente"].Rows.Count > 0)
				_poliza.DatosDePoliza.Tables["FacultativoPendiente"].Rows.Clear();

			var ourRow = _poliza.DatosDePoliza.Tables["FacultativoPendiente"].NewRow();
			ourRow["ciaId"] = _poliza.AnexoPrincipal.CiaId;
			ourRow["sucursal"] = _poliza.AnexoPrincipal.Sucursal;
			ourRow["ramo"] = _poliza.AnexoPrincipal.Ramo;
			ourRow["poliza"] = _poliza.AnexoPrincipal.Poliza;
			ourRow["anexo"] = _poliza.AnexoPrincipal.Anexo;
			ourRow["estado"] = "FIN";
			_poliza.DatosDePoliza.Tables["FacultativoPendiente"].Rows.Add(ourRow);
		}

		private void ucIdentificacionPoliza1_Load(object sender, EventArgs e)
		{
		}

		private void InitializeData_ContratoReaseguroCedido()
		{
		}

		private void InitializeData_ContratoFacultativo()
		{
			// The Facultativo item is visible exactly when the policy already has facultativo
			// rows.
			uebMain.Groups["Negocio"].Items["Facultativo"].Visible = _poliza.DatosDePoliza.Tables["PolizaFacultativo"].Rows.Count > 0;
		}

		/// <summary>
		/// Inicalizamos datos para las contragarantias.
		/// </summary>
		private void InitializeData_PolizaContragarantias()
		{
			// The contragarantiasReales item is shown only when the ramo's characteristics contain
			// Contragarantias.
			uebMain.Groups["Intervinientes"].Items["contragarantiasReales"].Visible = _poliza.Referencias.Ramo.CaracteristicasDelRamo.ContainsKey(CaracteristicasDelRamo.Contragarantias);
		}

		private void InitializeData_PolizaGarantias()
		{
		}

		public void InitializeData_PolizaTextos()
		{

		}

		private void InitializeData_PolizaCoReAseguroAceptado()
		{
			// The four contract-dependent items are hidden first, so that a second call after the
			// contract type changes in btnActualizar_Click starts from a clean state.
			uebMain.Groups["Negocio"].Items["coaseguroCedido"].Visible = false;
			uebMain.Groups["Negocio"].Items["capacidadEspecial"].Visible = false;
			uebMain.Groups["Negocio"].Items["coaseguroAceptado"].Visible = false;
			uebMain.Groups["Negocio"].Items["resumenReaseguro"].Visible = false;

			// For "CA" only coaseguroAceptado is shown. For "CC" the whole Negocio group and
			// coaseguroCedido are shown. Any other type only resets the label.
			switch (_poliza.AnexoPrincipal.TipoContrato)
			{
				case "CA":
					uebMain.Groups["Negocio"].Items["coaseguroAceptado"].Text = "Coaseguro Aceptado";
					uebMain.Groups["Negocio"].Items["coaseguroAceptado"].Visible = true;
					break;
				case "CC":
					uebMain.Groups["Negocio"].Visible = true;
					uebMain.Groups["Negocio"].Items["coaseguroCedido"].Text = "Coaseguro Cedido";
					uebMain.Groups["Negocio"].Items["coaseguroCedido"].Visible = true;
					break;
				default:
					uebMain.Groups["Negocio"].Items["coaseguroCedido"].Text = "Coaseguro Cedido";
					break;
			}

			// The reinsurance summary item appears only in Consultar mode, which matches the tab
			// visibility set in InicializarUserControls.
			if (_estilo == EstadosAcciones.Consultar)
				uebMain.Groups["Negocio"].Items["resumenReaseguro"].Visible = true;
		}

		/// <summary>
		/// Metodo para inicalizar datos sobre el ramo de la poliza.
		/// </summary>
		private void InitializeData_Identificacion()
		{
			// The title gets a suffix only for status "P" with a production start date. The date
			// is formatted with the current culture's short pattern.
			if (_poliza.AnexoPrincipal.Status == "P" && _poliza.AnexoPrincipal.ComienzaProduccion != null)
				Text = Text + " (En Produccion desde el " + Convert.ToDateTime(_poliza.AnexoPrincipal.ComienzaProduccion).ToShortDateString() + ")";

			ucIdentificacionPoliza1.Referencias = _poliza.Referencias;
			ucIdentificacionPoliza1.ParametrosGenerales = _poliza.ParametrosGenerales;

			// In Consultar mode the update button is hidden, so btnActualizar_Click can only be
			// reached in the other modes.
			if (_estilo == EstadosAcciones.Consultar)
				ucIdentificacionPoliza1.btnActualizar.Visible = false;
		}

		/// <summary>
		/// Cargamos el User Control que el usuario ha seleccionado.
		/// </summary>
		/// <param name="key">Indica el Name de la Tab a activar</param>
		private void CargarUserControl(string key)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// The bar item key selects the tab with the same key. Any exception from the
				// lookup is shown as a warning instead of being thrown.
				ultraTab.SelectedTab = ultraTab.Tabs[key];

				Cursor.Current = Cursors.Default;
			}
			catch (System.Exception e)
			{
				MessageBox.Show(e.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void UcIntervinientesActualizaDatos(object sender, EventArgs eventArgs)
		{
			// When the parties change, the same policy is assigned to the items control again.
			if (ucItems != null)
				ucItems.Poliza = _poliza;
		}

		private void UcIntervinientesActualizaPrimaMinima(object sender, EventArgs eventArgs)
		{
			ucItems?.ucItemFianzas1?.ActualizarPrimaMinima();
		}

		private void UcIntervinientesActualizaBroker(object sender, EventArgs eventArgs)
		{
			ucBroker?.CargarBroker();
		}

		/// <summary>
		/// Metodo que le cambia el estilo a cada uno de las variables usados en los controles a mostrar.
		/// </summary>
		private void CambiarEstilo()
		{
			// Whatever mode is set, the annex navigation toolbar (Primero, Anterior, Anexo,
			// Siguiente, Ultimo) is hidden.
			utbm_menu.Toolbars["utbRecorridoPoliza"].Visible = false;
		}

		/// <summary>
		/// Método para inicializar los User Control.
		/// </summary>
		private void InicializarUserControls()
		{
			// Each child receives the same _poliza instance and the current Estilo. An exception
			// stops the remaining setup, so the controls after the failing step keep their
			// defaults, and the message is shown.
			try
			{
				ucIdentificacionPoliza1.PolizaDatos = _poliza;
				ucIdentificacionPoliza1.Estilo = Estilo;
				// The identification control's update button opens the initial-data dialog in
				// btnActualizar_Click.
				ucIdentificacionPoliza1.btnActualizar.Click += btnActualizar_Click;

				// These three events keep items, minimum premium and broker in step with edits
				// made in the parties control.
				ucIntervinientes.ActualizaIntervinientes += UcIntervinientesActualizaDatos;
				ucIntervinientes.ActualizaPrimaMinima += UcIntervinientesActualizaPrimaMinima;
				ucIntervinientes.ActualizaBroker += UcIntervinientesActualizaBroker;
				ucIntervinientes.Poliza = _poliza;
				ucIntervinientes.Estilo = Estilo;

				ucItems.Poliza = _poliza;
				ucItems.Estilo = Estilo;

				ucBroker.Poliza = _poliza;
				ucBroker.Estilo = Estilo;

				ucCoberturas._poliza = _poliza;
				ucCoberturas.Estilo = Estilo;

				ucCoberturasAdicionales.Poliza = _poliza;
				ucCoberturasAdicionales.Estilo = Estilo;

				ucClausulas.Poliza = _poliza;
				ucClausulas.Estilo = Estilo;

				ucExclusiones.Poliza = _poliza;
				ucExclusiones.Estilo = Estilo;

				ucDeducibles.Poliza = _poliza;
				ucDeducibles.Estilo = Estilo;

				// The counter-guarantees control only receives the mode here, not the policy.
				ucContragarantias.Estilo = Estilo;

				ucCuotaParte.Poliza = _poliza;
				ucCuotaParte.Estilo = Estilo;
				ucCuotaParte.Cargar(0);

				ucCoaseguroCedido.Poliza = _poliza;
				ucCoaseguroCedido.Estilo = Estilo;

				if (_poliza.AnexoPrincipal.TipoContrato == "CC")
					ucCoaseguroCedido.ActualizarValores();

				ucCoaseguroAceptado.Poliza = _poliza;
				ucCoaseguroAceptado.Estilo = Estilo;

				ucReaseguros.Poliza = _poliza;

				// The facultativo control receives the policy here only in Consultar mode. Other
				// modes assign it later, through UpdatePoliza or VerFacultativo.
				if (_estilo == EstadosAcciones.Consultar)
					ucFacultativo.Poliza = _poliza;

				ultraTab.Tabs["resumenReaseguro"].Visible = Estilo == EstadosAcciones.Consultar;
				ucReaseguros.Visible = true;

				// This is true only in Consultar mode. It is passed as the readOnly argument, so
				// the editors are NoEdit in that mode and Edit otherwise.
				bool tipoPolEditable = _estilo == EstadosAcciones.Consultar;

				DataRow textoRow = null;

				if (_poliza.DatosDePoliza.Tables["PolizaTextos"].Rows.Count != 0)
					textoRow = _poliza.DatosDePoliza.Tables["PolizaTextos"].Rows[0];

				// A DBNull column converts to an empty string through ToString, so a missing row
				// and a null column both give "".
				string texto1 = textoRow == null ? "" : textoRow["texto1"] == null ? "" : textoRow["texto1"].ToString();
				string texto2 = textoRow == null ? "" : textoRow["texto2"] == null ? "" : textoRow["texto2"].ToString();
				string texto3 = textoRow == null ? "" : textoRow["texto3"] == null ? "" : textoRow["texto3"].ToString();
				string texto4 = textoRow == null ? "" : textoRow["texto4"] == null ? "" : textoRow["texto4"].ToString();
				string texto5 = textoRow == null ? "" : textoRow["texto5"] == null ? "" : textoRow["texto5"].ToString();
				string texto6 = textoRow == null ? "" : textoRow["texto6"] == null ? "" : textoRow["texto6"].ToString();
				string texto7 = textoRow == null ? "" : textoRow["texto7"] == null ? "" : textoRow["texto7"].ToString();
				string riesgoAseg = textoRow == null ? "" : textoRow["riesgoAsegurado"] == null ? "" : textoRow["riesgoAsegurado"].ToString();

				// Outside Fidelidad, types 1 and 7 load all eight editors, and types 2, 3, 6, 13,
				// 14 and 16 load only texto6 and riesgoAsegurado. An editor that is not loaded
				// gets no name and no TextChanged handler, so edits in it never reach
				// PolizaTextos.
				if (_poliza.Referencias.Ramo.GrupoDeRamo != GruposDeRamos.Fidelidad)
				{
					switch (_poliza.AnexoPrincipal.TipoDocumento)
					{
						case 1:
						case 7:

							CargarUserControlTexto(ucEditorTexto1, texto1, "texto1", tipoPolEditable);
							CargarUserControlTexto(ucEditorTexto2, texto2, "texto2", tipoPolEditable);
							CargarUserControlTexto(ucEditorTexto3, texto3, "texto3", tipoPolEditable);
							CargarUserControlTexto(ucEditorTexto4, texto4, "texto4", tipoPolEditable);
							CargarUserControlTexto(ucEditorTexto5, texto5, "texto5", tipoPolEditable);
							CargarUserControlTexto(ucEditorTexto6, texto6, "texto6", tipoPolEditable);
							CargarUserControlTexto(ucEditorTexto7, texto7, "texto7", tipoPolEditable);
							CargarUserControlTexto(ucEditorTextoRiesgoAseg, riesgoAseg, "riesgoAsegurado", tipoPolEditable);

							break;

						case 2:
						case 3:
						case 6:
						case 13:
						case 14:
						case 16:

							CargarUserControlTexto(ucEditorTexto6, texto6, "texto6", tipoPolEditable);
							CargarUserControlTexto(ucEditorTextoRiesgoAseg, riesgoAseg, "riesgoAsegurado", tipoPolEditable);

							break;
					}
				}

				else //Si el grupo de Ramos = Fidelidad
				{
					// For Fidelidad only texto1 to texto3 are loaded. With type 14, texto3 is
					// always editable, whatever the mode.
					switch (_poliza.AnexoPrincipal.TipoDocumento)
					{
						case 14:
							CargarUserControlTexto(ucEditorTexto1, texto1, "texto1", tipoPolEditable);
							CargarUserControlTexto(ucEditorTexto2, texto2, "texto2", tipoPolEditable);
							CargarUserControlTexto(ucEditorTexto3, texto3, "texto3", false);
							break;
						default:
							CargarUserControlTexto(ucEditorTexto1, texto1, "texto1", tipoPolEditable);
							CargarUserControlTexto(ucEditorTexto2, texto2, "texto2", tipoPolEditable);
							CargarUserControlTexto(ucEditorTexto3, texto3, "texto3", tipoPolEditable);
							break;
					}
				}

				ucValores.PolizaDatos = _poliza;
				ucValores.Estilo = Estilo;

				ucPlanDePagos.PolizaDatos = _poliza;
				ucPlanDePagos.Estilo = Estilo;
				ucCuentasPorCobrar.Poliza = _poliza;
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Stored texts are RTF. They are turned into UTF-8 bytes and loaded as a document; null or
		/// empty loads an empty document.
		/// </summary>
		private void CargarUserControlTexto(ucEditorTexto uc, string texto, string nombre, bool readOnly)
		{
			if (uc != ucEditorTexto7)
			{
				byte[] buff = Encoding.UTF8.GetBytes(string.IsNullOrEmpty(texto) ? "" : texto);
				MemoryStream st = new MemoryStream(buff);
				uc.richText.LoadDocument(st);
			}
			else
			{
				// texto7 gets default content for a new policy (Poliza <= 0 with Anexo "0") or for
				// Anexo "-1" of an existing one. In those cases it is built from the ramo's
				// default exclusions instead of the stored text.
				if ((_poliza.AnexoPrincipal.Poliza <= 0 && _poliza.AnexoPrincipal.Anexo == "0") || (_poliza.AnexoPrincipal.Poliza > 0 && _poliza.AnexoPrincipal.Anexo == "-1"))
				{
					var listaDeExclusionesPredeterminadas = _poliza.Context.SOL_SEGURO_RAMOS_EXCLUSIONES.Include(e => e.SOL_SEGURO_REF_EXCLUSIONES).Where(c => c.ramoId == _poliza.AnexoPrincipal.Ramo).OrderBy(c => c.SOL_SEGURO_REF_EXCLUSIONES.titulo).ToList();
					// The titles are joined one per line, sorted by title. For example, titles "B"
					// and "A" give "A\nB\n".
					string textoDeExclusiones = listaDeExclusionesPredeterminadas.Aggregate("", (current, exclusion) => current + (exclusion.SOL_SEGURO_REF_EXCLUSIONES.titulo + "\n"));
					uc.richText.Text = textoDeExclusiones;
				}
				else
				{
					byte[] buff = Encoding.UTF8.GetBytes(string.IsNullOrEmpty(texto) ? "" : texto);
					MemoryStream st = new MemoryStream(buff);
					uc.richText.LoadDocument(st);
				}
			}

			// A true readOnly gives NoEdit, and false gives Edit.
			uc.Estilos = readOnly ? UcTextEditorStyles.NoEdit : UcTextEditorStyles.Edit;

			// Type 14 keeps texto3 in Editar mode. Every other editor follows the form's mode.
			if (_poliza.AnexoPrincipal.TipoDocumento == 14 && uc == ucEditorTexto3)
				uc.Estilo = EstadosAcciones.Editar;
			else
				uc.Estilo = _estilo;

			// The name must equal the PolizaTextos column, because uteTexto_ValueChanged switches
			// on it. The handler is attached after loading, so the initial load and the default
			// exclusions are not written back until the user edits.
			uc.richText.Name = nombre;
			uc.richText.TextChanged += uteTexto_ValueChanged;
		}

		private void PolizaVista_Load(object sender, EventArgs e)
		{
			// The method does nothing in the designer or without a policy.
			if (DesignMode) return;
			if (_poliza == null) return;

			if (_poliza.AnexoPrincipal.TipoDocumento == 1)
				Text = "Información de la Póliza";

			InitializeData_ContratoReaseguroCedido();
			InitializeData_ContratoFacultativo();
			InitializeData_Identificacion();
			InitializeData_PolizaGarantias();
			InitializeData_PolizaContragarantias();
			InitializeData_PolizaCoReAseguroAceptado();
			InitializeData_PolizaTextos();
			inicializeData_CuentasPorCobrar();
			InicializarReaseguros();

			// For type 1, the items entry is hidden when the ramo is marked SinItems.
			if (_poliza.AnexoPrincipal.TipoDocumento == 1 && _poliza.Referencias.Ramo.CaracteristicasDelRamo.ContainsKey(CaracteristicasDelRamo.SinItems))
				uebMain.Groups["Intervinientes"].Items["Items"].Visible = false;

			var caracteristicas = _poliza.Referencias.Ramo.CaracteristicasDelRamo;
			// Each Sin characteristic of the ramo hides its matching bar item.
			uebMain.Groups["Intervinientes"].Items["coberturasBasicas"].Visible = !caracteristicas.ContainsKey(CaracteristicasDelRamo.SinCoberturasBasicas);
			uebMain.Groups["Intervinientes"].Items["coberturasAdicionales"].Visible = !caracteristicas.ContainsKey(CaracteristicasDelRamo.SinCoberturasAdicionales);
			uebMain.Groups["Intervinientes"].Items["clausulas"].Visible = !caracteristicas.ContainsKey(CaracteristicasDelRamo.SinClausulas);
			uebMain.Groups["Intervinientes"].Items["deducibles"].Visible = !caracteristicas.ContainsKey(CaracteristicasDelRamo.SinDeducibles);

			// Fidelidad reuses texto1 to texto3 under its own labels and hides the other condition
			// texts. This matches the three editors loaded in InicializarUserControls.
			if (_poliza.Referencias.Ramo.GrupoDeRamo == GruposDeRamos.Fidelidad)
			{
				uebMain.Groups["Condiciones"].Items["Texto1"].Text = "Objeto del Contrato";
				uebMain.Groups["Condiciones"].Items["Texto2"].Text = "Observaciones Orden de Operación";
				uebMain.Groups["Condiciones"].Items["Texto3"].Text = "Motivo de Endoso";
				uebMain.Groups["Condiciones"].Items["Texto4"].Visible = false;
				uebMain.Groups["Condiciones"].Items["Texto5"].Visible = false;
				uebMain.Groups["Condiciones"].Items["Texto6"].Visible = false;
				uebMain.Groups["Condiciones"].Items["Texto7"].Visible = false;
				uebMain.Groups["Condiciones"].Items["riesgoAsegurado"].Visible = false;
			}
			else
			{
				// Types 1 and 7 show texto3 to texto6 and riesgoAsegurado. Every other type keeps
				// only texto6 and riesgoAsegurado, which are the editors loaded for those types.
				switch (_poliza.AnexoPrincipal.TipoDocumento)
				{
					case 1:
					case 7:
						uebMain.Groups["Condiciones"].Items["Texto3"].Visible = true;
						uebMain.Groups["Condiciones"].Items["Texto4"].Visible = true;
						uebMain.Groups["Condiciones"].Items["Texto5"].Visible = true;
						uebMain.Groups["Condiciones"].Items["Texto6"].Visible = true;
						uebMain.Groups["Condiciones"].Items["riesgoAsegurado"].Visible = true;
						break;
					default:
						uebMain.Groups["Condiciones"].Items["Texto1"].Visible = false;
						uebMain.Groups["Condiciones"].Items["Texto2"].Visible = false;
						uebMain.Groups["Condiciones"].Items["Texto3"].Visible = false;
						uebMain.Groups["Condiciones"].Items["Texto4"].Visible = false;
						uebMain.Groups["Condiciones"].Items["Texto5"].Visible = false;
						uebMain.Groups["Condiciones"].Items["Texto6"].Visible = true;
						uebMain.Groups["Condiciones"].Items["Texto7"].Visible = false;
						uebMain.Groups["Condiciones"].Items["riesgoAsegurado"].Visible = true;
						break;
				}
			}

			// Selecting the group and activating its parties item raises ActiveItemChanged, so the
			// parties tab is the first page shown.
			uebMain.SelectedGroup = uebMain.Groups["Intervinientes"];
			uebMain.SelectedGroup.Items["Intervinientes"].Active = true;

			// Type 16 runs last and narrows the view. Although the default case above made
			// riesgoAsegurado visible, the loops here hide every item except intervinientes and
			// texto6, and the Negocio and Valores groups are hidden.
			if (_poliza.AnexoPrincipal.TipoDocumento == 16)
			{
				uebMain.Groups["Negocio"].Visible = false;
				uebMain.Groups["Valores"].Visible = false;

				foreach (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem item in uebMain.Groups["Intervinientes"].Items)
				{
					if (item.Key != "intervinientes")
						item.Visible = false;
				}

				foreach (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem item in uebMain.Groups["Condiciones"].Items)
				{
					if (item.Key != "texto6")
						item.Visible = false;
				}
			}
		}

		/// <summary>
		/// Metodo que incializa los botones de la pantalla que deben aparecer en el MenuBar que esta en la parte superior.
		/// </summary>
		private void InitializeToolbarComponent()
		{
			// Image 16 comes from imageList1. The tool must be added to the manager's Tools before
			// InsertTool can place it by key at index 5 of the first toolbar.
			UbtVistaPrevia = new ButtonTool("Vista Previa");
			Infragistics.Win.Appearance apVistaPrevia = new Infragistics.Win.Appearance { Image = imageList1.Images[16] };
			UbtVistaPrevia.SharedProps.AppearancesSmall.Appearance = apVistaPrevia;
			UbtVistaPrevia.SharedProps.ToolTipText = "Vista Previa";
			utbm_menu.Tools.Add(UbtVistaPrevia);

			utbm_menu.Toolbars[0].Tools.InsertTool(5, "Vista Previa");
			// The base print button is hidden; printing from here is reached through
			// ImprimirClick.
			utbm_menu.Toolbars[0].Tools["btonImprimir"].SharedProps.Visible = false;
		}

		#endregion

		#region Overrides

		public override void metNuevoFormaBase() => NuevoClick?.Invoke(this, new PolizaEventArgs(_poliza));

		public override void metModificarFormaBase()
		{
			// Entering edit mode uses the same button pattern as the first opening in the
			// constructor, then raises ModificarClick.
			BloquearBotones(true, false, true, true, true, true, true, false);
			ModificarClick?.Invoke(this, new PolizaEventArgs(_poliza));
		}

		/// <summary>
		/// Each check shows a message and returns before GuardarClick, so nothing is saved on
		/// failure. The order is: coverages, deducibles, items and premium, beneficiaries,
		/// commission and coinsurance calculation, contract data, then facultativo.
		/// </summary>
		public override void metGuardarFormaBase()
		{
			try
			{
				var can_Save = true;
				if (ucFacultativo?.Poliza != null)
				{
					// Closing the editors and committing the current rows pushes values still
					// being typed into the tables before they are validated.
					ucFacultativo.gvCoberturas.CloseEditor();
					ucFacultativo.gvCoberturas.UpdateCurrentRow();
					ucFacultativo.gvParticipantes.CloseEditor();
					ucFacultativo.gvParticipantes.UpdateCurrentRow();
				}

				var polizaCoberturasTable = _poliza.DatosDePoliza.Tables["PolizaCoberturas"];
				var itemCoberturasTable = _poliza.DatosDePoliza.Tables["ItemCoberturas"];
				if (!ValidaCoberturasBasicas(polizaCoberturasTable, itemCoberturasTable))
					return;

				switch (_poliza.AnexoPrincipal.TipoDocumento)
				{
					case 1:
					case 7:
						switch (_poliza.Referencias.Ramo.GrupoDeRamo)
						{
							case GruposDeRamos.Fidelidad:
							case GruposDeRamos.Cumplimiento:
								break;
							default:
								// For types 1 and 7, deducibles are required unless the ramo group
								// is Fidelidad or Cumplimiento.
								if (_poliza.DatosDePoliza.Tables["PolizaDeducibles"].Rows.Count == 0)
								{
									MessageBox.Show("No puede ingresar una Póliza sin deducibles", "Mensaje del Sistema",
										MessageBoxButtons.OK, MessageBoxIcon.Warning);
									return;
								}

								break;
						}

						break;
				}

				// For ramo 7 with modality "AB", and for ramos 23 and 32, the items and premium
				// checks are skipped. Ramo 7 needs a PolizaTransporte row.
				switch (_poliza.Referencias.Ramo.Id)
				{
					case 7:
						if (_poliza.DatosDePoliza.Tables["PolizaTransporte"].Rows[0]["modalidad"].ToString() == "AB")
							can_Save = false;
						break;
					case 23:
					case 32:
						can_Save = false;
						break;
				}

				if (can_Save)
				{
					if (_poliza.DatosDePoliza.Tables["Items"].Rows.Count < 1)
					{
						MessageBox.Show("Ingrese riesgos a la póliza.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
						return;
					}

					// The three item premium columns are summed across all items. For example,
					// prima 100, prima1 0 and prima_cobertura_clausula 0 give 100, which passes
					// the zero check.
					var sumaPrima = _poliza.DatosDePoliza.Tables["Items"].Rows
						.Cast<DataRow>()
						.Sum(row => double.Parse(row["prima"].ToString()));

					var sumaPrima1 = _poliza.DatosDePoliza.Tables["Items"].Rows
						.Cast<DataRow>()
						.Sum(row => double.Parse(row["prima1"].ToString()));

					var sumaPrima2 = _poliza.DatosDePoliza.Tables["Items"].Rows
						.Cast<DataRow>()
						.Sum(row => double.Parse(row["prima_cobertura_clausula"].ToString()));

					if (_poliza.AnexoPrincipal.Ramo == 20 && (_poliza.AnexoPrincipal.TipoDocumento == 1 || _poliza.AnexoPrincipal.TipoDocumento == 7))
					{
						// Ramo 20 with types 1 and 7 rejects a zero net premium only when the
						// afianzado has a classification record whose code is "NO". Without a
						// record there is no check.
						SOL_SEGURO_ENTIDAD_ACLA ACLA = _poliza.Context.SOL_SEGURO_ENTIDAD_ACLA.Include(v => v.SOL_ENTIDADES_VCLA).FirstOrDefault(c => c.ACLA_TIP_ENT == 101 && c.ACLA_CLASIFI == "000009" && c.ACLA_ID == _poliza.AnexoPrincipal.AfianzadoCodigo);

						if (ACLA != null)
						{
							if (_poliza.AnexoPrincipal.PrimaNeta == 0 && ACLA.SOL_ENTIDADES_VCLA.VCLA_CODIGO == "NO")
							{
								MessageBox.Show("No puede haber prima con valor cero.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
								return;
							}
						}
					}
					else
					{
						// Otherwise a zero premium total is rejected unless the general
						// parameter's CONTENIDO1 is "SI". Types 6 and 8 are exempt.
						DataSet primaParametro = _poliza.ConnectionInformation.TraerFiltrado("SOL_GEN_PARAMETROS_C", new object[]{_poliza.AnexoPrincipal.CiaId, 1, 35});
						bool permiteSinPrimaParam = false;
						if (primaParametro.Tables.Count > 0)
						{
							if (primaParametro.Tables[0].Rows.Count > 0)
								permiteSinPrimaParam = primaParametro.Tables[0].Rows[0]["CONTENIDO1"].Equals("SI");
						}

						if (_poliza.AnexoPrincipal.TipoDocumento != 8 && _poliza.AnexoPrincipal.TipoDocumento != 6)
							if (sumaPrima + sumaPrima1 + sumaPrima2 == 0)
								if (!permiteSinPrimaParam)
								{
									MessageBox.Show("No puede haber prima con valor cero.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
									return;
								}
					}
				}

				switch (_poliza.Referencias.Ramo.Id)
				{
					case 32:
					case 23:
						var dtBenef = _poliza.DatosDePoliza.Tables["ItemVidaBeneficiario"];
						var dtAsegurados = _poliza.DatosDePoliza.Tables["ItemVidaAsegurado"];
						// Each insured needs at least one beneficiary, and the participations must
						// total exactly 100. For example, 60 + 30 = 90 fails as too low, and 60 +
						// 50 = 110 fails as too high.
						foreach (var row in dtAsegurados.Rows.Cast<DataRow>())
						{
							var numIdAsegurado = row["idAsegurado"].ToString();
							var beneficiarios = dtBenef.AsEnumerable().Where(d => d.Field<string>("idAsegurado") == numIdAsegurado).Count();
							var totalParticipacion = dtBenef.AsEnumerable().Where(d => d.Field<string>("idAsegurado") == numIdAsegurado).Select(d => d.Field<decimal>("PARTICIPACION")).Sum();
							if (beneficiarios == 0)
							{
								MessageBox.Show($"No ha ingresado Beneficiarios para el Asegurado {row["nombresAsegurado"]} {row["apellidosAsegurado"]}", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
							String errorMsg = null;
							if (totalParticipacion > 100)
								errorMsg = "Los porcentajes de participacion ingresados superan el 100%";
							if (totalParticipacion < 100)
								errorMsg = "Los porcentajes de participacion ingresados no llegan al 100%";
							if (!String.IsNullOrEmpty(errorMsg))
							{
								MessageBox.Show(errorMsg, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
						}

						break;
				}

				// Broker commission and the coinsurance table are recalculated before the contract
				// checks and before saving.
				_poliza.CalcularValorDeComisionDeBroker();
				_poliza.CalcularTablaCoaseguros();

				switch (_poliza.AnexoPrincipal.TipoDocumento)
				{
					case 6:
					case 13:
					case 14:
					case 16:
						break;
					default:
						switch (_poliza.AnexoPrincipal.TipoContrato)
						{
							case "CC":
								// For "CC", coinsurer rows are required, and each needs a nonzero
								// participation and management commission. A value TryParse cannot
								// read leaves 0, so it counts as missing.
								if (_poliza.DatosDePoliza.Tables["PolizaAseguros"].Rows.Count == 0)
								{
									MessageBox.Show("Debe de ingresar el detalle de el/los coasegurador/es participantes", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
									return;
								}
								foreach (DataRow rows in _poliza.DatosDePoliza.Tables["PolizaAseguros"].Rows)
								{
									decimal.TryParse(rows["participacion"].ToString(), out decimal porcParticip);
									decimal.TryParse(rows["comision_manejo"].ToString(), out decimal porcCom);

									if (porcParticip == 0)
									{
										MessageBox.Show($"Debe de ingresar el % de participacion para {rows["razonSocial"]}", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
										return;
									}

									if (porcCom == 0)
									{
										MessageBox.Show($"Debe de ingresar el % de comisión de manejo para {rows["razonSocial"]}", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
										return;
									}
								}

								break;
							case "CA":
								// For "CA", at least one coinsurer row (the leader) is required.
								int cnt = _poliza.DatosDePoliza.Tables["PolizaAseguros"].Rows.Count;
								if (cnt == 0)
								{
									MessageBox.Show("Debe de seleccionar el Coasegurador Líder",
										"Administrador", MessageBoxButtons.OK,
										MessageBoxIcon.Warning);
									return;
								}

								break;
						}

						// A pending facultativo, created through VerFacultativo, requires
						// facultativo participant rows.
						if (_poliza.DatosDePoliza.Tables["FacultativoPendiente"].Rows.Count > 0)
							if (_poliza.DatosDePoliza.Tables["PolizaFacultativo"].Rows.Count == 0)
							{
								// Regla de Negocio Facultativo.
								MessageBox.Show("Debe de ingresar los participantes del Facultativo",
									"Administrador", MessageBoxButtons.OK,
									MessageBoxIcon.Warning);
								return;
							}

						break;
				}

				Cursor.Current = Cursors.WaitCursor;
				GuardarClick?.Invoke(this, new PolizaEventArgs(_poliza));
				// After the event, the second button flag is true only when the authorization
				// state is "PEN".
				BloquearBotones(true, _poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["estado_autorizacion"].ToString() == "PEN", true, true, true, true,
					true, true);
			}
			catch (Exception ex)
			{
				// The exception may come from GuardarClick subscribers or from the steps after
				// them, so data may already be saved. That is why the message asks the user to
				// verify.
				MessageBox.Show(ex.Message + ". Verifique si la información se guardó correctamente.");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public override void metEliminarFormaBase() => EliminarClick?.Invoke(this, new PolizaEventArgs(_poliza));

		public override void metLimpiarFormaBase() => LimpiarClick?.Invoke(this, new PolizaEventArgs(_poliza));

		public override void metBuscarFormaBase() => BuscarClick?.Invoke(this, new PolizaEventArgs(_poliza));

		public override void metImprimirFormaBase() => ImprimirClick?.Invoke(this, new PolizaEventArgs(_poliza));

		#endregion

		private void btnActualizar_Click(object sender, EventArgs e)
		{
			// The snapshot is taken before the try block, so it holds the state before any change
			// made by the dialog.
			Poliza tmpPoliza = (Poliza)_poliza.Clone();

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				DataSet ds = _poliza.ConnectionInformation.TraerFiltrado("SOL_GEN_PARAMETROS_C", new object[]{ _poliza.AnexoPrincipal.CiaId, 1, 34});
				// The maximum validity days come from CONTENIDO2 for Fidelidad and from CONTENIDO1
				// otherwise. The parameter query must return a row holding an integer.
				var prmDiasVigenciaMax = int.Parse(_poliza.Referencias.Ramo.GrupoDeRamo == GruposDeRamos.Fidelidad ? ds.Tables[0].Rows[0]["CONTENIDO2"].ToString() : ds.Tables[0].Rows[0]["CONTENIDO1"].ToString());
				DlgDatosInicialesDePoliza dlgDatosIniciales = new DlgDatosInicialesDePoliza(_poliza, prmDiasVigenciaMax);
				dlgDatosIniciales.Text = " - Editar Información para Emisión";

				dlgDatosIniciales.udteVigenteDesde.Value = _poliza.AnexoPrincipal.VigenciaDesde;
				dlgDatosIniciales.udteVigenteHasta.Value = _poliza.AnexoPrincipal.VigenciaHasta;
				dlgDatosIniciales.uneDias.Value = _poliza.AnexoPrincipal.VigenciaDias;
				dlgDatosIniciales.uosTipoContrato.Value = _poliza.AnexoPrincipal.TipoContrato;

				if (dlgDatosIniciales.uceSector.Items.Count > 0)
				{
					for (var i = 0; i < dlgDatosIniciales.uceSector.Items.Count; i++)
					{
						// The sector is matched by description. The largest descripcion of the
						// subramo with the annex's code is compared with each item's display text.
						if (dlgDatosIniciales.uceSector.Items[i].DisplayText == _poliza.Referencias.DtSubRamos
							    .Compute("Max(descripcion)", @"id='" + _poliza.AnexoPrincipal.SubseccionCodigo + "'")
							    .ToString())
						{
							dlgDatosIniciales.uceSector.SelectedIndex = i;
							break;
						}
					}
				}

				if (_poliza.DatosDePoliza.Tables["PolizaTransporte"].Rows.Count > 0)
				{
					if (dlgDatosIniciales.uceViaDeTransporte.Items.Count > 0)
					{
						var via = Convert.ToString(_poliza.DatosDePoliza.Tables["PolizaTransporte"].Rows[0]["via"]);
						var descripcionVia = "";
						// The transport type is looked up by comparing each key with the numeric
						// via code, so via must parse as an integer.
						foreach (var key in _poliza.Referencias.ReferenciasGenericas.TipoTransporte.Keys)
						{
							if (key == int.Parse(via)) descripcionVia = _poliza.Referencias.ReferenciasGenericas.TipoTransporte[key];
						}

						for (var i = 0; i < dlgDatosIniciales.uceViaDeTransporte.Items.Count; i++)
							if (dlgDatosIniciales.uceViaDeTransporte.Items[i].DisplayText == descripcionVia)
							{
								dlgDatosIniciales.uceViaDeTransporte.SelectedIndex = i;
								break;
							}
					}

					if (dlgDatosIniciales.uceModalidad.Items.Count > 0)
						foreach (Infragistics.Win.ValueListItem valueListItem in dlgDatosIniciales.uceModalidad.Items)
						{
							// Modality "A" selects "ABIERTA", and any other value selects
							// "ESPECIFICA".
							if (valueListItem.DisplayText ==
							    (@"A" == Convert.ToString(_poliza.DatosDePoliza.Tables["PolizaTransporte"].Rows[0]["Modalidad"])
								    ? "ABIERTA"
								    : "ESPECIFICA"))
							{
								dlgDatosIniciales.uceModalidad.SelectedIndex = dlgDatosIniciales.uceModalidad.Items.IndexOf(valueListItem);
								break;
							}
						}
				}

				// TipoNegocio goes into the filter unquoted, so a null value skips the lookup and
				// the dialog keeps its first business type.
				if (_poliza.AnexoPrincipal.TipoNegocio != null && dlgDatosIniciales.uceTipoDeNegocio.Items.Count > 0)
				{
					// i follows the foreach position, so the match can be turned into
					// SelectedIndex.
					var i = 0;
					foreach (Infragistics.Win.ValueListItem item in dlgDatosIniciales.uceTipoDeNegocio.Items)
					{
						// For example, TipoNegocio 3 gives the filter "id = 3".
						var expression1 = $@"id = {_poliza.AnexoPrincipal.TipoNegocio}";
						if (item.DisplayText ==
						    _poliza.Referencias.DtTiposDeNegocios
							    .Compute("max(descripcion)", expression1)
							    .ToString())
						{
							dlgDatosIniciales.uceTipoDeNegocio.SelectedIndex = i;
							break;
						}

						i++;
					}
				}

				// Cancelling the dialog, or leaving it without a start date, returns without
				// touching the policy. The finally block still restores the cursor.
				if (DialogResult.OK != dlgDatosIniciales.ShowDialog()) return;
				if (!dlgDatosIniciales.Desde.HasValue) return;

				// The dialog's values rebuild the policy. The contract-dependent bar items are
				// then recomputed for the new contract type.
				_poliza.ReestructurarPoliza(dlgDatosIniciales.Desde.Value, dlgDatosIniciales.Hasta,
					dlgDatosIniciales.Dias, dlgDatosIniciales.Negocio, dlgDatosIniciales.Sector,
					dlgDatosIniciales.ViaDeTransporte, dlgDatosIniciales.Modalidad,
					dlgDatosIniciales.TipoDeContrato, dlgDatosIniciales.DiasAnio);
				InitializeData_PolizaCoReAseguroAceptado();

				switch (dlgDatosIniciales.TipoDeContrato)
				{
					case "OD":
						// Switching to "OD" drops all coinsurers and the distribution rows with
						// contract type 55. AcceptChanges then commits every pending change in the
						// whole DataSet, not only these removals.
						_poliza.DatosDePoliza.Tables["PolizaAseguros"].Rows.Clear();

						var distrCoaseg = _poliza.DatosDePoliza.Tables["DistribucionReaseguros"].Rows.Cast<DataRow>().Where(row => int.Parse(row["tipoContrato"].ToString()) == 55).ToList();
						foreach (var distrib in distrCoaseg)
							_poliza.DatosDePoliza.Tables["DistribucionReaseguros"].Rows.Remove(distrib);
						_poliza.DatosDePoliza.AcceptChanges();

						ultraTab.Tabs["coaseguroCedido"].Visible = false;
						break;
					case "CC":
						// Switching to "CC" shows the ceded coinsurance tab and rebinds its
						// control to the policy.
						ultraTab.Tabs["coaseguroCedido"].Visible = true;
						ucCoaseguroCedido.Poliza = _poliza;
						InicializarReaseguros();
						break;
				}

				if (dlgDatosIniciales.TipoDeContrato == "CC")
				{
					InicializarReaseguros();
					InitializeData_PolizaCoReAseguroAceptado();
				}

				ucIdentificacionPoliza1.PolizaDatos = _poliza;
				ucIdentificacionPoliza1.Mostrar_Informacion_Poliza();
				// The identification header is refreshed, then UpdatePoliza recalculates and
				// redraws the children.
				UpdatePoliza();
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message);
				// The clone's rows go back into the policy's own tables and rows, which the child
				// controls, their grids and the start keep, so edits and save stay on one policy.
				foreach (DataTable copia in tmpPoliza.DatosDePoliza.Tables)
				{
					// When the current table has the same row count and the snapshot has no
					// deleted rows, values are copied into the existing DataRow objects through
					// ItemArray. Otherwise the table is cleared and refilled from the snapshot.
					// For example, 3 rows now and 3 in the snapshot are overwritten in place,
					// while 4 now and 3 in the snapshot are replaced by an import of 3.
					var tabla = _poliza.DatosDePoliza.Tables[copia.TableName];
					if (tabla.Rows.Count == copia.Rows.Count && copia.Rows.Cast<DataRow>().All(f => f.RowState != DataRowState.Deleted))
					{
						for (var i = 0; i < copia.Rows.Count; i++)
							tabla.Rows[i].ItemArray = copia.Rows[i].ItemArray;
					}
					else
					{
						tabla.Rows.Clear();
						foreach (DataRow fila in copia.Rows)
							tabla.ImportRow(fila);
					}
				}
				// After the restore, the same refresh runs as on success.
				UpdatePoliza();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private bool ValidaCoberturasBasicas(DataTable dtCoberturasPoliza, DataTable dtCoberturasItem)
		{
			// AcceptChanges removes deleted item coverage rows, so Field is not read from a
			// deleted row below. It also commits every pending change in that table.
			dtCoberturasItem.AcceptChanges();

			// Only types 1 and 7 require a basic coverage. Every other type passes at once.
			switch (_poliza.AnexoPrincipal.TipoDocumento)
			{
				case 1:
				case 7:
					break;
				default:
					return true;
			}

			// Basic coverages are counted at policy level and at item level together. For example,
			// 0 at policy level plus 2 on items gives 2, which passes, and only a total of 0
			// blocks the save.
			var count = dtCoberturasPoliza.AsEnumerable().Where(d => d.Field<bool>("esBasica")).Count();
			count += dtCoberturasItem.AsEnumerable().Where(d => d.Field<bool>("esBasica")).Count();

			if (count == 0)
			{
				MessageBox.Show("La póliza no posee ninguna cobertura básica...Corregir para continuar", "Administrador",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			return true;
		}
	}
}
