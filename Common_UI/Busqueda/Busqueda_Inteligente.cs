/*
 * Runs a stored procedure through the Traer_Filtrado subscriber and shows its first table, running
 * it again as the user types or pages. DatosBusqueda is the argument list and is changed in place:
 * typed text and page numbers are written to the positions named by the NumeroColumna* properties,
 * and positions outside the array are ignored. OnLoad sets button visibility and runs the first
 * query. Every query goes through Consultar, which rebinds the grid and recomputes which paging
 * buttons are enabled, while Ejecutar and Filtro are the points subclasses override.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace Common_UI.Busqueda
{
    /// <summary>
    /// Búsqueda que ejecuta Procedimiento con DatosBusqueda por Traer_Filtrado y la repite mientras el usuario escribe.
    /// Los NumeroColumna* son posiciones de DatosBusqueda: lo escrito va a NumeroColumnaValorConsulta (la búsqueda
    /// vuelve a la página 1); con NumeroColumnaNumeroPagina se pagina de a NumeroColumnaRegistrosPedidos filas; el
    /// campo consultado (NumeroColumnaCampoConsulta) queda como lo dejó quien abre la búsqueda.
    /// </summary>
    public class Busqueda_Inteligente : BusquedaBase
    {
        protected readonly TextBox txtBuscar = new TextBox { Name = "txtBuscar", Width = 250 };
        private readonly Button btnAnterior;
        private readonly Button btnSiguiente;
        protected DataTable tabla;

        public Busqueda_Inteligente() : this(null)
        {
        }

        public Busqueda_Inteligente(Form padre) : base(padre)
        {
            Campo("Buscar:", txtBuscar);
            btnAnterior = Boton("<", (s, e) => Paginar(-1));
            btnSiguiente = Boton(">", (s, e) => Paginar(1));
            txtBuscar.TextChanged += (s, e) => TextoCambiado();
        }

        public event Traer_FiltradoHandler Traer_Filtrado;
        public event ExportarHandler Exportar;

        public string Procedimiento { get; set; }
        /// <summary>
        /// The caller's array is used by reference, so the caller sees the text and page values
        /// written into it here.
        /// </summary>
        public object[] DatosBusqueda { get; set; } = new object[0];
        /// <summary>
        /// The default -1 marks an unused position, which Valor reads as null and Fijar skips.
        /// </summary>
        public int NumeroColumnaCampoConsulta { get; set; } = -1;
        public int NumeroColumnaValorConsulta { get; set; } = -1;
        public int NumeroColumnaRegistrosPedidos { get; set; } = -1;
        public int NumeroColumnaNumeroPagina { get; set; } = -1;
        public bool ShowButtonExportar { get; set; } = true;
        public bool ShowButtonSalir { get; set; } = true;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            btnAceptar.Visible = ShowButtonExportar;
            btnSalir.Visible = ShowButtonSalir;
            // The paging buttons only show when a page position is configured.
            btnAnterior.Visible = btnSiguiente.Visible = NumeroColumnaNumeroPagina >= 0;
            Consultar();
        }

        protected virtual void TextoCambiado()
        {
            Fijar(NumeroColumnaValorConsulta, txtBuscar.Text);
            // New text restarts at page 1, so the first matches are not skipped.
            Fijar(NumeroColumnaNumeroPagina, 1);
            Consultar();
        }

        protected virtual DataSet Ejecutar()
        {
            // Returns null when there is no subscriber, which Consultar treats as no rows.
            return Traer_Filtrado?.Invoke(Procedimiento, DatosBusqueda);
        }

        /// <summary>Filtro de las filas traídas; esta búsqueda filtra en el procedimiento.</summary>
        protected virtual string Filtro()
        {
            return null;
        }

        protected void Consultar()
        {
            try
            {
                var ds = Ejecutar();
                tabla = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
                Mostrar();
                btnAnterior.Enabled = Pagina > 1;
                // Next is enabled only when a full page came back: with 50 requested, 50 rows
                // enable it and 37 do not. Without a size position the limit is int.MaxValue, so
                // it stays disabled.
                btnSiguiente.Enabled = tabla != null && tabla.Rows.Count >= Convert.ToInt32(Valor(NumeroColumnaRegistrosPedidos) ?? int.MaxValue);
            }
            catch (Exception ex)
            {
                // When the query throws, tabla and the grid keep their previous contents.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected void Mostrar()
        {
            // The DataView applies Filtro's row filter; a null filter shows all current rows.
            sp_bus.DataSource = tabla == null ? null : new DataView(tabla, Filtro(), null, DataViewRowState.CurrentRows);
        }

        protected override void Entregar(DataTable filas)
        {
            var ds = new DataSet();
            // A copy is added, so DtRowsSelected itself does not become owned by this DataSet.
            ds.Tables.Add(filas.Copy());
            Exportar?.Invoke(ds);
        }

        /// <summary>
        /// Falls back to page 1 when no page position is set or its value is null.
        /// </summary>
        private int Pagina => Convert.ToInt32(Valor(NumeroColumnaNumeroPagina) ?? 1);

        private void Paginar(int paso)
        {
            // Example: on page 3 the < button writes 2 and queries again.
            Fijar(NumeroColumnaNumeroPagina, Pagina + paso);
            Consultar();
        }

        private object Valor(int posicion)
        {
            return posicion >= 0 && posicion < DatosBusqueda.Length ? DatosBusqueda[posicion] : null;
        }

        private void Fijar(int posicion, object valor)
        {
            if (posicion >= 0 && posicion < DatosBusqueda.Length)
                DatosBusqueda[posicion] = valor;
        }
    }
}
