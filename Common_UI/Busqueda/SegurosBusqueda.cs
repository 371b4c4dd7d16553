using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace Common_UI.Busqueda
{
    /// <summary>
    /// Búsqueda que trae las filas de Procedimiento una vez (por Buscar, el Transaction de quien la abre, o por
    /// Traer_Filtrado) y filtra lo traído mientras el usuario escribe. Aquí NumeroColumnaCampoConsulta y
    /// NumeroColumnaValorConsulta son las columnas del resultado en que se busca lo escrito; el botón Buscar
    /// vuelve a traer las filas.
    /// </summary>
    public class SegurosBusqueda : Busqueda_Inteligente
    {
        private readonly Button btnBuscar;

        public SegurosBusqueda(Form padre) : base(padre)
        {
            btnBuscar = Boton("Buscar", (s, e) => Consultar());
        }

        public event TransactionHandler Buscar;

        public bool ShowButtonBuscar { get; set; } = true;

        protected override void OnLoad(EventArgs e)
        {
            btnBuscar.Visible = ShowButtonBuscar;
            base.OnLoad(e);
        }

        /// <summary>
        /// Transaction liga las columnas a los parámetros por nombre: DatosBusqueda se nombra con los parámetros del
        /// procedimiento, que da SOL_GEN_PROCEDIMIENTO_PARAMETROS_C.
        /// </summary>
        protected override DataSet Ejecutar()
        {
            if (Buscar == null)
                return base.Ejecutar();
            var nombres = Buscar(Tabla("SOL_GEN_PROCEDIMIENTO_PARAMETROS_C", new[] { "procedimiento" }, new object[] { Procedimiento }))
                .Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
            return Buscar(Tabla(Procedimiento, nombres, DatosBusqueda));
        }

        protected override void TextoCambiado()
        {
            Mostrar();
        }

        protected override string Filtro()
        {
            var texto = string.Concat(txtBuscar.Text.Select(c => "[]%*".IndexOf(c) >= 0 ? "[" + c + "]" : c == '\'' ? "''" : c.ToString()));
            if (texto.Length == 0 || tabla == null)
                return null;
            return string.Join(" OR ", new[] { NumeroColumnaCampoConsulta, NumeroColumnaValorConsulta }.Distinct()
                .Where(i => i >= 0 && i < tabla.Columns.Count)
                .Select(i => "CONVERT([" + tabla.Columns[i].ColumnName + "], 'System.String') LIKE '%" + texto + "%'"));
        }

        private static DataSet Tabla(string nombre, string[] columnas, object[] valores)
        {
            var tabla = new DataTable(nombre);
            foreach (var columna in columnas.Take(valores.Length))
                tabla.Columns.Add(columna, typeof(object));
            tabla.Rows.Add(valores.Take(tabla.Columns.Count).Select(v => v ?? DBNull.Value).ToArray());
            var ds = new DataSet();
            ds.Tables.Add(tabla);
            return ds;
        }
    }
}
