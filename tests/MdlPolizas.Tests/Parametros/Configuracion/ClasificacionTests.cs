/*
 * Tests the classification tree form and the form of coverage limits per ramo and classification.
 * Each test gets a block of ten codes starting at a random multiple of ten, and the tests share
 * ramo 9601 and the coverage code CONF9601. Dispose is also called by the constructor: it closes
 * the form and deletes all of these rows, so a test starts without rows left by an interrupted one
 * and ends the same way. The tree is worked through Accion, which selects a node, runs a panel
 * tool, types the values and confirms.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Xunit;
using Clasificacion = MdlPolizasEmisionUI.MenuParametros.Clasificacion.Clasificacion;

namespace MdlPolizas.Tests.Parametros.Configuracion
{
    /// <summary>Clasificación de pólizas (the tree, saved with the toolbar) and the coverage limits of each ramo and
    /// classification. Each test uses its own codes and ramo 9601, and deletes them at the end.</summary>
    public class ClasificacionTests : IDisposable
    {
        private const int Ramo = 9601;
        /// <summary>
        /// Next gives 100000 to 899998, so _a runs from 1000000 to 8999980 and ends in 0. For
        /// example, 123456 gives 1234560, and the test may use 1234560 to 1234569.
        /// </summary>
        private readonly int _a = new Random().Next(100000, 899999) * 10;
        private Form _form;

        public ClasificacionTests()
        {
            // xUnit makes a new instance for each test, so this cleans before the test as Dispose
            // cleans after it; _form is still null here.
            Dispose();
        }

        public void Dispose()
        {
            _form?.Close();
            // The value rows go first, then the ramo's coverage links, then the coverage and the
            // ramo they refer to.
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES WHERE ramo = @p0", Ramo);
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS_COBERTURAS WHERE ramoId = @p0", Ramo);
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_COBERTURAS WHERE codigo = 'CONF9601'");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_RAMOS WHERE id = @p0", Ramo);
            // MySQL sorts on padreId IS NULL, which is 0 for a child and 1 for a root, so children
            // are deleted before the classifications they point at.
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES WHERE id BETWEEN @p0 AND @p0 + 9 ORDER BY padreId IS NULL", _a);
        }

        private string Estado => Pantallas.Mensaje(_form);

        private UltraTree Arbol => Pantallas.Control<UltraTree>(_form, "Categorias");

        /// <summary>Selects the node of that code (null: the root), runs the tool of the panel, types the code and
        /// description given and confirms with OK.</summary>
        private void Accion(int? nodo, string herramienta, object codigo = null, string descripcion = null)
        {
            (nodo == null ? Arbol.Nodes[0] : Arbol.GetNodeByKey(nodo.ToString())).Selected = true;
            Pantallas.Herramienta(_form, herramienta);
            // codigo is an object, so a non-numeric text such as "1A" can be typed; null leaves
            // the editor as the tool left it.
            if (codigo != null)
                Pantallas.Control<UltraTextEditor>(_form, "Codigo").Value = codigo.ToString();
            if (descripcion != null)
                Pantallas.Control<UltraTextEditor>(_form, "Descripcion").Value = descripcion;
            Pantallas.Herramienta(_form, "btnOK");
        }

        private object Padre(int id)
        {
            // IFNULL turns a root's null padreId into 0, so the tests compare against 0 for the
            // top level.
            return Bd.Escalar("SELECT IFNULL(padreId, 0) FROM SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES WHERE id = @p0", id);
        }

        [Fact]
        public void UnaClasificacionSeAgregaBajoOtraYSeMueve()
        {
            _form = Pantallas.Abrir("Clasificación de pólizas");
            Accion(null, "NewChild", _a, "Vehículos");
            Accion(_a, "NewChild", _a + 1, "Livianos");
            Pantallas.Herramienta(_form, "btonGuardar");
            Assert.Equal(0, Convert.ToInt32(Padre(_a)));
            Assert.Equal(_a, Convert.ToInt32(Padre(_a + 1)));
            Assert.Equal("Livianos", Arbol.GetNodeByKey((_a + 1).ToString()).Text);

            // Dropping "Livianos" on the root makes it a top-level classification.
            ((Clasificacion)_form).MoveClasificacion("", (_a + 1).ToString());
            // The move is saved with Guardar like the additions, and both the table and the tree
            // must show the root as the parent.
            Pantallas.Herramienta(_form, "btonGuardar");
            Assert.Equal(0, Convert.ToInt32(Padre(_a + 1)));
            Assert.Same(Arbol.Nodes[0], Arbol.GetNodeByKey((_a + 1).ToString()).Parent);
        }

        [Fact]
        public void UnCodigoRepetidoONoNumericoYBorrarUnaConHijasSeRechazan()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES (id, padreId, descripcion) VALUES (@p0, NULL, 'Padre'), (@p0 + 1, @p0, 'Hija')", _a);
            _form = Pantallas.Abrir("Clasificación de pólizas");

            // _a + 1 already exists as the child inserted above, so adding it again is rejected;
            // Cancel closes the panel before the next action.
            Accion(null, "NewChild", _a + 1, "Otra");
            Assert.Equal("Código inválido. No se puede ingresar un código duplicado.", Estado);
            Pantallas.Herramienta(_form, "btnCancel");
            Accion(_a + 1, "Modify", "1A");
            Assert.Equal("Código inválido. El código debe ser una secuencia numérica.", Estado);
            Pantallas.Herramienta(_form, "btnCancel");

            // _a has the child _a + 1, so deleting it is refused and a Guardar afterwards repeats
            // the refusal; the count shows that both rows stay.
            Accion(_a, "Delete");
            Assert.Equal("No se puede eliminar si tiene sub niveles.", Estado);
            Pantallas.Herramienta(_form, "btonGuardar");
            Assert.Equal("No se puede eliminar si tiene sub niveles.", Estado);
            Assert.Equal(2L, Convert.ToInt64(Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES WHERE id BETWEEN @p0 AND @p0 + 1", _a)));
        }

        [Fact]
        public void ElLimiteDeUnaCoberturaSeAgregaModificaYQuitaPorRamoYClasificacion()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES (id, descripcion) VALUES (@p0, 'Clasificación de prueba')", _a);
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_RAMOS (id, titulo) VALUES (@p0, 'Ramo de límites')", Ramo);
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_COBERTURAS (codigo, titulo) VALUES ('CONF9601', 'Cobertura de límites')");
            var cobertura = Convert.ToInt32(Bd.Escalar("SELECT id FROM SOL_SEGURO_REF_COBERTURAS WHERE codigo = 'CONF9601'"));
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS_COBERTURAS (ciaId, sucursal, ramoId, id) VALUES ('POR', 1, @p0, @p1)", Ramo, cobertura);
            _form = Pantallas.Abrir("Límites de coberturas por clasificación");
            var lista = Pantallas.Control<UltraListView>(_form, "ulvRamosClasificacion");
            var grid = Pantallas.Control<UltraGrid>(_form, "ugCoberturas");
            var limite = Pantallas.Control<UltraNumericEditor>(_form, "uneLimite");
            Func<object> guardado = () => Bd.Escalar("SELECT limite FROM SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES WHERE ramo = @p0 AND clasificacion = @p1 AND cobertura = @p2", Ramo, _a, cobertura);

            // The list's items are keyed "ramo-classification", e.g. "9601-1234560", and Single
            // fails unless exactly one item matches.
            Enumerable.Range(0, lista.Items.Count).Select(i => lista.Items[i]).Single(i => i.Key == Ramo + "-" + _a).Selected = true;
            Application.DoEvents();
            Pantallas.Herramienta(_form, "btonModificar");
            Pantallas.Control<UltraButton>(_form, "ubtnCoberturas").PerformClick();
            // The newest open search window is the one the Coberturas button opened; setting its
            // active row picks the coverage before Aceptar.
            var busqueda = Application.OpenForms.OfType<Busqueda_Inteligente>().Last();
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.Single(f => Convert.ToInt32(f.Cells["id"].Value) == cobertura);
            busqueda.Controls.Find("btnAceptar", true).OfType<Button>().First().PerformClick();
            limite.Value = 5000m;
            Pantallas.Control<UltraButton>(_form, "ubtnAgregar").PerformClick();
            Pantallas.Herramienta(_form, "btonGuardar");
            // One limit row for the ramo, classification and coverage, and the grid shows the
            // coverage's title.
            Assert.Equal(5000m, guardado());
            Assert.Equal("Cobertura de límites", grid.Rows.Single().Cells["nombreCobertura"].Value);

            Pantallas.Herramienta(_form, "btonModificar");
            grid.Rows[0].Selected = true;
            limite.Value = 7500m;
            Pantallas.Control<UltraButton>(_form, "ubtnModificar").PerformClick();
            Pantallas.Herramienta(_form, "btonGuardar");
            Assert.Equal(7500m, guardado());

            Pantallas.Herramienta(_form, "btonModificar");
            grid.Rows[0].Selected = true;
            Pantallas.Control<UltraButton>(_form, "ubtnRemover").PerformClick();
            Pantallas.Herramienta(_form, "btonGuardar");
            // Null because ExecuteScalar finds no row once the limit is removed and saved.
            Assert.Null(guardado());
            Assert.Empty(grid.Rows);
        }
    }
}
