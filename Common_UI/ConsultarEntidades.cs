/*
 * Searches entities by one chosen field and a text, and exposes the chosen entity's codigo, numId
 * and nombre. Consultar fills the field list and shows the window non-modally. Buscar sends the
 * field index and the trimmed text to SOL_SEGURO_ENTIDAD_BUSQUEDA_C, through the
 * TransactionHandler when one was given and otherwise through the Traer_FiltradoHandler, and binds
 * the first table. Choosing a row sets the properties from the first selected row and then raises
 * Resultado.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;

namespace Common_UI
{
    /// <summary>Tipos de búsqueda que Consultar(int[]) ofrece: por identificación, razón social, apellidos o nombres.</summary>
    public static class frmTipoDeBusquedaDeEntidades
    {
        /// <summary>
        /// Comprador types are 1 to 4 and pagador types are 5 to 8, in the same field order, so (t
        /// - 1) % 4 maps both groups onto the same Titulos entry.
        /// </summary>
        public const int IdentificacionComprador = 1, RazonSocialComprador = 2, ApellidosComprador = 3, NombresComprador = 4;
        public const int IdentificacionPagador = 5, RazonSocialPagador = 6, ApellidosPagador = 7, NombresPagador = 8;
    }

    /// <summary>
    /// Busca entidades (clientes) con SOL_SEGURO_ENTIDAD_BUSQUEDA_C por Traer_Filtrado o Transaction; la elegida
    /// queda en Codigo, NumId, Nombre y NombreEntidad y se avisa con Resultado.
    /// </summary>
    public class ConsultarEntidades : BusquedaBase
    {
        private static readonly string[] Titulos = { "Identificación", "Razón social", "Apellidos", "Nombres" };
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly TransactionHandler _transaction;
        private readonly ComboBox cmbTipo = new ComboBox { Name = "cmbTipo", DropDownStyle = ComboBoxStyle.DropDownList, Width = 140, DisplayMember = "Value" };
        private readonly TextBox txtBuscar = new TextBox { Name = "txtBuscar", Width = 250 };

        /// <summary>
        /// Each public constructor sets only one of the two handlers, and Buscar uses whichever was
        /// given.
        /// </summary>
        public ConsultarEntidades(Form padre, Traer_FiltradoHandler traerFiltrado) : this(padre)
        {
            _traerFiltrado = traerFiltrado;
        }

        public ConsultarEntidades(Form padre, TransactionHandler transaction) : this(padre)
        {
            _transaction = transaction;
        }

        private ConsultarEntidades(Form padre) : base(padre)
        {
            Text = "Consultar entidades";
            Campo("Buscar por:", cmbTipo);
            pnlFiltros.Controls.Add(txtBuscar);
            AcceptButton = Boton("Buscar", (s, e) => Buscar());
        }

        public event EventHandler Resultado;

        public string Codigo { get; private set; }
        public string NumId { get; private set; }
        public string Nombre { get; private set; }
        public string NombreEntidad { get; private set; }

        public void Consultar()
        {
            Consultar(new[] { frmTipoDeBusquedaDeEntidades.IdentificacionComprador, frmTipoDeBusquedaDeEntidades.RazonSocialComprador,
                frmTipoDeBusquedaDeEntidades.ApellidosComprador, frmTipoDeBusquedaDeEntidades.NombresComprador });
        }

        /// <summary>Abre la búsqueda con los tipos de frmTipoDeBusquedaDeEntidades dados.</summary>
        public void Consultar(int[] tipos)
        {
            // The item key is the field index sent to the procedure: type 6 (RazonSocialPagador)
            // gives (6 - 1) % 4 = 1, titled Razón social.
            cmbTipo.Items.AddRange(tipos.Select(t => (object)new KeyValuePair<int, string>((t - 1) % 4, Titulos[(t - 1) % 4])).ToArray());
            cmbTipo.SelectedIndex = 0;
            Show();
        }

        public void ConsultarComerciales()
        {
            Text = "Consultar comerciales";
            // Uses the same comprador field list; only the window title differs.
            Consultar();
        }

        private void Buscar()
        {
            var campo = ((KeyValuePair<int, string>)cmbTipo.SelectedItem).Key;
            DataSet ds;
            if (_transaction != null)
            {
                // The table name selects the procedure, and its single row holds the campo and
                // valor for one call.
                var tabla = new DataTable("SOL_SEGURO_ENTIDAD_BUSQUEDA_C");
                tabla.Columns.Add("campo", typeof(int));
                tabla.Columns.Add("valor", typeof(string));
                tabla.Rows.Add(campo, txtBuscar.Text.Trim());
                ds = new DataSet();
                ds.Tables.Add(tabla);
                ds = _transaction(ds);
            }
            else
            {
                // Here the same two values are passed by position.
                ds = _traerFiltrado("SOL_SEGURO_ENTIDAD_BUSQUEDA_C", campo, txtBuscar.Text.Trim());
            }
            sp_bus.DataSource = ds.Tables[0];
        }

        protected override void Entregar(DataTable filas)
        {
            // Only the first selected row is used.
            var fila = filas.Rows[0];
            Codigo = fila["codigo"].ToString();
            NumId = fila["numId"].ToString();
            Nombre = NombreEntidad = fila["nombre"].ToString();
            Resultado?.Invoke(this, EventArgs.Empty);
        }
    }
}
