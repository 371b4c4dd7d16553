/*
 * Searches policies by filter fields and hands the chosen rows to whoever subscribes to Exportar.
 * The ramo list is loaded once from SOL_SEGURO_RAMOS_DESCRIPCION_C with CiaId and Sucursal, on
 * load or on the first Buscar, so both properties must be set before either happens. Buscar reads
 * every filter control, turns blank entries into NULL and calls SOL_SEGURO_POLIZAS_BUSQUEDA_C
 * through the injected handler, then binds the first result table to the grid. The base class
 * turns a double click or Aceptar into Entregar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace Common_UI.Busqueda
{
    /// <summary>
    /// Búsqueda de pólizas de CiaId y Sucursal por ramo, número, asegurado y estado (SOL_SEGURO_POLIZAS_BUSQUEDA_C);
    /// con tipos de documento, solo anexos de esos tipos. La fila elegida sale por Exportar con las columnas del
    /// procedimiento (poliza, anexo, ramoId, ramo, documento, "Fecha Emision", "Vigencia Desde", asegurado, …).
    /// </summary>
    public class Busqueda_Avanzada_Polizas : BusquedaBase
    {
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Maps a type id to its title; when null, the Documento filter is not added and Buscar
        /// sends NULL for document types.
        /// </summary>
        private readonly Dictionary<int, string> _tiposDocumento;
        private readonly ComboBox cmbRamo = new ComboBox { Name = "cmbRamo", DropDownStyle = ComboBoxStyle.DropDownList, Width = 180, DisplayMember = "Value" };
        private readonly TextBox txtPoliza = new TextBox { Name = "txtPoliza", Width = 80 };
        private readonly TextBox txtAsegurado = new TextBox { Name = "txtAsegurado", Width = 160 };
        private readonly ComboBox cmbEstado = new ComboBox { Name = "cmbEstado", DropDownStyle = ComboBoxStyle.DropDownList, Width = 170 };
        private readonly ComboBox cmbTipo = new ComboBox { Name = "cmbTipo", DropDownStyle = ComboBoxStyle.DropDownList, Width = 170, DisplayMember = "Value" };
        /// <summary>
        /// Guards the ramo load, so the combo is not filled twice when both OnLoad and Buscar call
        /// the initializer.
        /// </summary>
        private bool _inicializada;

        public Busqueda_Avanzada_Polizas(Traer_FiltradoHandler traerFiltrado) : this(traerFiltrado, null)
        {
        }

        /// <summary>
        /// No parent form is passed, so the base class does not move the window to a parent's
        /// bottom edge.
        /// </summary>
        public Busqueda_Avanzada_Polizas(Traer_FiltradoHandler traerFiltrado, Dictionary<int, string> tiposDocumento) : base(null)
        {
            _traerFiltrado = traerFiltrado;
            _tiposDocumento = tiposDocumento;
            Text = "Búsqueda de pólizas";
            Campo("Ramo:", cmbRamo);
            Campo("Póliza:", txtPoliza);
            Campo("Asegurado:", txtAsegurado);
            Campo("Estado:", cmbEstado);
            // The combo holds the enum values themselves, so SelectedItem casts straight back to
            // PolizaEstados; index 0 selects Todas.
            cmbEstado.Items.AddRange(Enum.GetValues(typeof(PolizaEstados)).Cast<object>().ToArray());
            cmbEstado.SelectedIndex = 0;
            if (tiposDocumento != null)
            {
                Campo("Documento:", cmbTipo);
                // Key 0 stands for all types, and Buscar then sends every key of tiposDocumento
                // instead.
                cmbTipo.Items.Add(new KeyValuePair<int, string>(0, "(Todos)"));
                cmbTipo.Items.AddRange(tiposDocumento.Cast<object>().ToArray());
                cmbTipo.SelectedIndex = 0;
            }
            // Buscar is also the AcceptButton, so pressing Enter in a filter field runs the
            // search.
            AcceptButton = Boton("Buscar", (s, e) => Buscar());
        }

        public event ExportarDTHandler Exportar;

        /// <summary>Quien abre la búsqueda lo entrega; la búsqueda solo consulta y no lo usa.</summary>
        public event TransactionHandler Transaction
        {
            // Handlers are accepted and dropped, and this class never raises the event.
            add { }
            remove { }
        }

        public string CiaId { get; set; }
        public long Sucursal { get; set; }

        public PolizaEstados EstadosPoliza
        {
            get { return (PolizaEstados)cmbEstado.SelectedItem; }
            set { cmbEstado.SelectedItem = value; }
        }

        public bool EstadoReadOnly
        {
            get { return !cmbEstado.Enabled; }
            set { cmbEstado.Enabled = !value; }
        }

        /// <summary>Carga los ramos de CiaId y Sucursal (una vez).</summary>
        public void InitializeBusqueda_Avanzada_Polizas()
        {
            if (_inicializada)
                return;
            _inicializada = true;
            // The first item has a null key, which Buscar passes as NULL, so the procedure does
            // not filter by ramo.
            cmbRamo.Items.Add(new KeyValuePair<int?, string>(null, "(Todos)"));
            foreach (DataRow ramo in _traerFiltrado("SOL_SEGURO_RAMOS_DESCRIPCION_C", CiaId, Sucursal).Tables[0].Rows)
                cmbRamo.Items.Add(new KeyValuePair<int?, string>(Convert.ToInt32(ramo["id"]), ramo["titulo"].ToString()));
            cmbRamo.SelectedIndex = 0;
        }

        public void Buscar()
        {
            InitializeBusqueda_Avanzada_Polizas();
            // A blank or non-numeric entry leaves poliza at 0, which is sent as NULL below.
            int.TryParse(txtPoliza.Text.Trim(), out var poliza);
            var tipo = (KeyValuePair<int, string>?)cmbTipo.SelectedItem;
            var tipos = _tiposDocumento == null ? null : tipo?.Key > 0 ? tipo.Value.Key.ToString() : string.Join(",", _tiposDocumento.Keys);
            // Arguments go by position: CiaId, Sucursal, ramo key, poliza, asegurado, tipos, then
            // the estado as its enum number (Todas 0, Emitidas 1, EnGestiónEnFechaDeVigencia 2).
            var ds = _traerFiltrado("SOL_SEGURO_POLIZAS_BUSQUEDA_C", CiaId, Sucursal, ((KeyValuePair<int?, string>)cmbRamo.SelectedItem).Key,
                poliza > 0 ? (object)poliza : null, txtAsegurado.Text.Trim() == "" ? null : txtAsegurado.Text.Trim(), tipos, (int)EstadosPoliza);
            sp_bus.DataSource = ds.Tables[0];
        }

        protected override void OnLoad(EventArgs e)
        {
            // Loading before base.OnLoad fills the ramo combo with the CiaId and Sucursal that are
            // set at that point.
            InitializeBusqueda_Avanzada_Polizas();
            base.OnLoad(e);
        }

        protected override void Entregar(DataTable filas)
        {
            // Receives the table of selected rows built by the base class, with the procedure's
            // columns.
            Exportar?.Invoke(filas);
        }
    }
}
