/*
 * Tests the Parámetros generales form, where a group chosen in a tree opens its panel and the
 * toolbar saves the changes into SOL_SEGURO_PARAMETROS_GENERALES for company POR. Field
 * initializers run in declaration order, so every POR row is copied into _antes before the form
 * opens and loads them. xUnit creates a new instance for each test and disposes it afterwards.
 * Dispose closes the form, deletes all POR rows and reinserts the copy, so each test starts from
 * the same data. Each test follows the same pattern: select a group with Grupo, edit the panel's
 * controls, save, then read values back with Valor.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.MenuParametros.Parametros_Generales;
using Xunit;

namespace MdlPolizas.Tests.Parametros.Configuracion
{
    /// <summary>Parámetros generales (POR, sucursal 1, seeded by db/84_conf_datos.sql): a group of the tree is edited in its
    /// panel and saved with the toolbar. The parameters of POR are put back as they were at the end.</summary>
    public class ParametrosGeneralesTests : IDisposable
    {
        /// <summary>
        /// Start of the premium bracket the tests add, kept as text because it is also matched
        /// against the descripcion column and parsed to a decimal for the editor.
        /// </summary>
        private const string Tramo = "7777";
        private const string Columnas = "ciaId, sucursal, tablaCodigo, id, codigo, descripcion, valor, estado";
        private readonly DataTable _antes = Bd.Tabla("SELECT " + Columnas + " FROM SOL_SEGURO_PARAMETROS_GENERALES WHERE ciaId = 'POR'");
        private readonly Form _form = Pantallas.Abrir("Parámetros generales");

        public void Dispose()
        {
            _form.Close();
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_PARAMETROS_GENERALES WHERE ciaId = 'POR'");
            foreach (DataRow fila in _antes.Rows)
                Bd.Ejecutar("INSERT INTO SOL_SEGURO_PARAMETROS_GENERALES (" + Columnas + ") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", fila.ItemArray);
        }

        /// <summary>
        /// Nodes[nombre] finds the node by its key, and DoEvents lets the form show that group's
        /// panel before its controls are used.
        /// </summary>
        private void Grupo(string nombre)
        {
            var arbol = Pantallas.Control<TreeView>(_form, "tvwListaDeGruposDeParametros");
            arbol.SelectedNode = arbol.Nodes[nombre];
            Application.DoEvents();
        }

        private static object Valor(int tabla, string condicion, params object[] valores)
        {
            return Bd.Escalar("SELECT valor FROM SOL_SEGURO_PARAMETROS_GENERALES WHERE ciaId = 'POR' AND tablaCodigo = " + tabla + " AND " + condicion, valores);
        }

        [Fact]
        public void UnImpuestoCambiadoSeGuarda()
        {
            Grupo("IMPUESTOS");
            var iva = Pantallas.Control<UltraNumericEditor>(_form, "uneIVA");
            // The seeded IVA is 15, so a failed save is not hidden by a value that was already
            // 12.5.
            Assert.Equal(15m, Convert.ToDecimal(iva.Value));

            iva.Value = 12.5;
            Pantallas.Herramienta(_form, "btonGuardar");

            Assert.Contains("Los cambios han sido guardados", Pantallas.Mensajes);
            // Values are stored as text with a point as the decimal separator, so they are parsed
            // with the invariant culture.
            Assert.Equal(12.5m, decimal.Parse(Convert.ToString(Valor(2, "sucursal = 1 AND id = 1")), CultureInfo.InvariantCulture));
        }

        [Fact]
        public void LosGeneralesSeMuestranAunqueFalteUnaDeSusFilas()
        {
            // As loaded for a branch whose table lacks the row of id 27.
            var tabla = ((Parametros_Generales)_form).ParametrosGenerales;
            // Removes the row for table 10, id 27, from the form's own loaded table before the
            // group is shown, as if the branch had never had it.
            tabla.Rows.Remove(tabla.Select("tablaCodigo = 10 AND id = 27")[0]);
            Grupo("GENERALES");
            // The group still opens without errors and shows its other values, such as 2 decimals.
            Assert.Empty(Pantallas.Errores);
            Assert.Equal(2, Convert.ToInt32(Pantallas.Control<UltraNumericEditor>(_form, "uneDecimales").Value));
        }

        [Fact]
        public void LaContribucionSeGuardaConPuntoDecimalEnUnEquipoConComa()
        {
            var cultura = Thread.CurrentThread.CurrentCulture;
            // es-EC writes decimals with a comma, and the previous culture is restored in the
            // finally block so other code does not run under it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-EC");
            try
            {
                Grupo("CONTRIBUCIÓN DE AGENTES PARA SIB");
                Pantallas.Control<UltraNumericEditor>(_form, "unePersonaNatural").Value = 0.5m;
                Pantallas.Herramienta(_form, "btonGuardar");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
            // Stored as "0.5" with a point even though the thread's culture uses a comma.
            Assert.Equal("0.5", Valor(28, "sucursal = 1 AND id = 1"));
        }

        [Fact]
        public void UnaPrimaBorradaPorElUsuarioNoSeAgrega()
        {
            Grupo("DERECHO DE EMISIÓN");
            // Bracket count for table 4 before the attempt, so it can be compared after saving.
            var tramos = Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_PARAMETROS_GENERALES WHERE ciaId = 'POR' AND tablaCodigo = 4");
            // An empty Desde makes Agregar refuse the bracket with a message.
            Pantallas.Control<UltraNumericEditor>(_form, "txtDesde").Text = string.Empty;
            Pantallas.Control<UltraButton>(_form, "ubtnAgregar").PerformClick();
            Assert.Equal(new[] { "No ha ingresado la Prima." }, Pantallas.Mensajes);

            Pantallas.Herramienta(_form, "btonGuardar");
            // A save after the refusal must not add a bracket.
            Assert.Equal(tramos, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_PARAMETROS_GENERALES WHERE ciaId = 'POR' AND tablaCodigo = 4"));
        }

        [Fact]
        public void UnTramoDeDerechoDeEmisionSeAgregaParaAmbasSucursalesYSeQuita()
        {
            Grupo("DERECHO DE EMISIÓN");
            var desde = Pantallas.Control<UltraNumericEditor>(_form, "txtDesde");
            var valor = Pantallas.Control<UltraNumericEditor>(_form, "uneValor");
            var agregar = Pantallas.Control<UltraButton>(_form, "ubtnAgregar");
            // A null Desde is refused just like an empty text.
            desde.Value = null;
            valor.Value = 4m;
            agregar.PerformClick();
            Assert.Equal(new[] { "No ha ingresado la Prima." }, Pantallas.Mensajes);

            desde.Value = decimal.Parse(Tramo);
            agregar.PerformClick();
            Pantallas.Herramienta(_form, "btonGuardar");
            // The new bracket is saved at branch 1 with value 4, and a row for it also exists at
            // branch 2.
            Assert.Equal(4m, decimal.Parse(Convert.ToString(Valor(4, "sucursal = 1 AND descripcion = @p0", Tramo)), CultureInfo.InvariantCulture));
            Assert.NotNull(Valor(4, "sucursal = 2 AND descripcion = @p0", Tramo));
            // The bracket before it now ends where this one starts.
            var grid = Pantallas.Control<UltraGrid>(_form, "ugListaDeDatos");
            // The bracket starting at 4001 now ends at 7777 - 1 = 7776.
            Assert.Equal(7776m, grid.Rows.Single(f => Convert.ToDecimal(f.Cells["Desde"].Value) == 4001m).Cells["Hasta"].Value);

            Pantallas.Control<UltraButton>(_form, "ubtnRemover").PerformClick();
            Pantallas.Herramienta(_form, "btonGuardar");
            // After Remover and a save, the bracket is gone from the table and from the grid.
            Assert.Null(Valor(4, "sucursal = 1 AND descripcion = @p0", Tramo));
            Assert.DoesNotContain(grid.Rows, f => Convert.ToDecimal(f.Cells["Desde"].Value) == 7777m);
        }

        [Fact]
        public void UnTramoQuitadoYAgregadoDeNuevoSeGuardaEnLaSucursal()
        {
            Grupo("DERECHO DE EMISIÓN");
            var desde = Pantallas.Control<UltraNumericEditor>(_form, "txtDesde");
            var valor = Pantallas.Control<UltraNumericEditor>(_form, "uneValor");
            desde.Value = decimal.Parse(Tramo);
            valor.Value = 4m;
            Pantallas.Control<UltraButton>(_form, "ubtnAgregar").PerformClick();
            Pantallas.Control<UltraButton>(_form, "ubtnRemover").PerformClick();
            // The same bracket is added again with value 6 after being removed, and the save must
            // store this later value.
            desde.Value = decimal.Parse(Tramo);
            valor.Value = 6m;
            Pantallas.Control<UltraButton>(_form, "ubtnAgregar").PerformClick();
            Pantallas.Herramienta(_form, "btonGuardar");
            Assert.Equal(6m, Convert.ToDecimal(Valor(4, "sucursal = 1 AND descripcion = @p0", Tramo), CultureInfo.InvariantCulture));
        }

        [Fact]
        public void UnTipoDePagoConLaDescripcionDeUnaFormaDePagoNoLaCambia()
        {
            Grupo("TIPO DE PAGO");
            // The category CONTADO is added with value 9 in the TIPO DE PAGO group.
            Pantallas.Control<TextBox>(_form, "txtCategoria").Text = "CONTADO";
            Pantallas.Control<TextBox>(_form, "txtValor").Text = "9";
            Pantallas.Control<UltraButton>(_form, "ubtnAgregar").PerformClick();
            Pantallas.Herramienta(_form, "btonGuardar");
            // Table 7 keeps "C" for CONTADO, while the new value 9 goes only into table 8.
            Assert.Equal("C", Valor(7, "sucursal = 1 AND descripcion = 'CONTADO'"));
            Assert.Equal("9", Valor(8, "sucursal = 1 AND descripcion = 'CONTADO'"));
        }
    }
}
