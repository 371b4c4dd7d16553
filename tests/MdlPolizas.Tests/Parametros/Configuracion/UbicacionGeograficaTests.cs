/*
 * Drives the geographic-location screen, whose tree and tabs edit five levels: country, province,
 * canton, parish and sector, each in its own SOL_SEGURO_REF_UBICGEOG_ table. Every row carries
 * codigoPais and, below the country, the codes of the higher levels it belongs to. Tree node keys
 * join those codes with hyphens, such as T123-01-02 for canton 02 of province 01. Seleccionar
 * clicks a node to bring up its level's tab, Guardar fills in and saves one entry through a
 * level's editor control, and Contar and Estado then check the database and the status message.
 * Dispose closes the form and removes the test's random country from every table.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace MdlPolizas.Tests.Parametros.Configuracion
{
    /// <summary>Ubicación geográfica: each level is added in its tab and shows in the tree; a code change reaches the levels
    /// below; a repeated code is refused. Each test uses its own country code and deletes it at the end.</summary>
    public class UbicacionGeograficaTests : IDisposable
    {
        /// <summary>
        /// Random.Next(100, 999) excludes 999, so codes run from T100 to T998; xUnit makes a new
        /// instance per test, so each test draws its own country.
        /// </summary>
        private readonly string _pais = "T" + new Random().Next(100, 999);
        /// <summary>
        /// Each test sets this when it opens the screen; it stays null until then, and Dispose
        /// allows for that.
        /// </summary>
        private Form _form;

        public void Dispose()
        {
            _form?.Close();
            // The lower levels are removed by codigoPais alone, which catches every row the test
            // wrote however deep it went, before the country row itself is deleted.
            foreach (var tabla in new[] { "PROVINCIAS", "CANTON", "PARROQUIA", "SECTOR" })
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_UBICGEOG_" + tabla + " WHERE codigoPais = @p0", _pais);
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_UBICGEOG_PAIS WHERE codigo = @p0", _pais);
        }

        /// <summary>
        /// The tree is looked up on each use rather than kept, so it always reads from the current
        /// _form.
        /// </summary>
        private UltraTree Arbol => Pantallas.Control<UltraTree>(_form, "InformacionRegional");

        /// <summary>
        /// This is the status message the screen shows after an action, such as the save
        /// confirmation or an error.
        /// </summary>
        private string Estado => Pantallas.Mensaje(_form);

        /// <summary>Opens the parent of the node of that key and clicks the node, as the user does: the tab of its level shows.</summary>
        private void Seleccionar(string clave)
        {
            // Keys are the codes from the country down, joined by hyphens, so the key names one
            // node exactly.
            var nodo = Arbol.GetNodeByKey(clave);
            nodo.Parent.Expanded = true;
            nodo.Selected = true;
            // Lets the selection's pending events run, so the tab for the node's level is showing
            // when it is checked.
            Application.DoEvents();
            Assert.True(Pantallas.Control<UltraTabControl>(_form, "utcUbicacionGeografica").SelectedTab.TabPage.Visible);
        }

        /// <summary>Adds (codigoAnterior null) or changes one entry through the editor of that name.</summary>
        private void Guardar(string editor, string codigoAnterior, string codigo, string descripcion, string estado = "A")
        {
            var uc = Pantallas.Control<UserControl>(_form, editor);
            if (codigoAnterior != null)
            {
                var grid = Pantallas.Control<UltraGrid>(uc, "ugDatos");
                // Making the row with the old code active is what Modificar then edits; First
                // throws if no row has that code, so the grid must already list it.
                grid.ActiveRow = grid.Rows.First(f => Convert.ToString(f.Cells["codigo"].Value) == codigoAnterior);
            }
            // A null old code means a new entry; any other value means a change.
            Pantallas.Herramienta(uc, codigoAnterior == null ? "Nuevo" : "Modificar");
            Pantallas.Control<UltraTextEditor>(uc, "Codigo").Value = codigo;
            Pantallas.Control<UltraTextEditor>(uc, "Descripcion").Value = descripcion;
            // The default estado is A; the tests pass E for an entry that the grid then hides as
            // inactive.
            Pantallas.Control<UltraOptionSet>(uc, "Estado").Value = estado;
            Pantallas.Herramienta(uc, "Guardar");
        }

        private static long Contar(string tabla, string condicion, params object[] valores)
        {
            // The table suffix and the condition are pasted into the SQL text, while the values go
            // as @p0, @p1 parameters in the order given.
            return Convert.ToInt64(Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_REF_UBICGEOG_" + tabla + " WHERE " + condicion, valores));
        }

        [Fact]
        public void CadaNivelSeAgregaEnSuPestanaYApareceEnElArbol()
        {
            // The root "PAISES" is selected on opening: the "Paises" tab lists the countries.
            _form = Pantallas.Abrir("Ubicación geográfica");
            // The country is added while the root is selected, which is the state the screen opens
            // in.
            Guardar("ucPais1", null, _pais, "País de prueba");
            Assert.Equal("Guardado con éxito.", Estado);
            Assert.Equal(1, Contar("PAIS", "codigo = @p0 AND descripcion = 'País de prueba' AND estado = 'A'", _pais));

            Seleccionar(_pais);
            Guardar("ucProvincia1", null, "01", "Provincia de prueba");
            // Each Seleccionar moves one level down, so the next editor saves under the node just
            // created: province 01, then canton 02 within it.
            Seleccionar(_pais + "-01");
            Guardar("ucCanton1", null, "02", "Cantón de prueba");
            Seleccionar(_pais + "-01-02");
            Guardar("ucParroquias1", null, "03", "Parroquia de prueba");
            // The sector is added right after the parish, with the canton still selected, and its
            // row carries the canton's codes rather than the parish's.
            Guardar("ucSector1", null, "04", "Sector de prueba", "E");

            Assert.Equal(1, Contar("PROVINCIAS", "codigoPais = @p0 AND codigo = '01' AND descripcion = 'Provincia de prueba'", _pais));
            Assert.Equal(1, Contar("CANTON", "codigoPais = @p0 AND codigoProvincia = '01' AND codigo = '02'", _pais));
            Assert.Equal(1, Contar("PARROQUIA", "codigoPais = @p0 AND codigoProvincia = '01' AND codigoCanton = '02' AND codigo = '03'", _pais));
            Assert.Equal(1, Contar("SECTOR", "codigoPais = @p0 AND codigoCanton = '02' AND codigo = '04' AND estado = 'E'", _pais));
            Assert.Equal("Parroquia de prueba", Arbol.GetNodeByKey(_pais + "-01-02-03").Text);
            var parroquias = Pantallas.Control<UltraGrid>(Pantallas.Control<UserControl>(_form, "ucParroquias1"), "ugDatos");
            // The list editor ucParroquias1 shows only the new parish 03 under this canton.
            Assert.Equal(new[] { "03" }, parroquias.Rows.Select(f => Convert.ToString(f.Cells["codigo"].Value)));
            // The inactive sector is hidden while the option "Ocultar elementos inactivos" is checked.
            Assert.Empty(Pantallas.Control<UltraGrid>(Pantallas.Control<UserControl>(_form, "ucSector1"), "ugDatos").Rows);

            // The parish node shows its own values in the "Parroquia" tab.
            Seleccionar(_pais + "-01-02-03");
            // ucParroquia1, in the singular, is the single-entry editor of the parish tab,
            // distinct from the list ucParroquias1.
            Assert.Equal("03", Pantallas.Control<UltraTextEditor>(Pantallas.Control<UserControl>(_form, "ucParroquia1"), "Codigo").Text);
        }

        [Fact]
        public void UnCodigoCambiadoLlegaALosNivelesDeAbajoYUnoRepetidoSeRechaza()
        {
            // Seeds a country with provinces 01 and 02 and a canton under 01, so the code change
            // has a child to carry along.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_UBICGEOG_PAIS (codigo, descripcion) VALUES (@p0, 'País de prueba')", _pais);
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_UBICGEOG_PROVINCIAS (codigoPais, codigo, descripcion) VALUES (@p0, '01', 'Uno'), (@p0, '02', 'Dos')", _pais);
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_UBICGEOG_CANTON (codigoPais, codigoProvincia, codigo, descripcion) VALUES (@p0, '01', '01', 'Cantón')", _pais);
            _form = Pantallas.Abrir("Ubicación geográfica");
            Seleccionar(_pais);
            // Renaming province 01 to 05 also moves its canton to codigoProvincia 05, and the tree
            // gets a node keyed with -05.
            Guardar("ucProvincia1", "01", "05", "Uno");
            Assert.Equal(1, Contar("CANTON", "codigoPais = @p0 AND codigoProvincia = '05'", _pais));
            Assert.NotNull(Arbol.GetNodeByKey(_pais + "-05"));

            // Adding a new province with the existing code 02 is refused: the status starts with
            // the error text and the old Dos row is left untouched.
            Guardar("ucProvincia1", null, "02", "Repetida");
            Assert.StartsWith("Error - Provincia:", Estado);
            Assert.Equal(1, Contar("PROVINCIAS", "codigoPais = @p0 AND codigo = '02' AND descripcion = 'Dos'", _pais));
        }

        [Fact]
        public void UnSectorCambiadoDosVecesSeGuardaYSeVeConSuCodigoNuevo()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_UBICGEOG_PAIS (codigo, descripcion) VALUES (@p0, 'País de prueba')", _pais);
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_UBICGEOG_PROVINCIAS (codigoPais, codigo, descripcion) VALUES (@p0, '01', 'Uno')", _pais);
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_UBICGEOG_CANTON (codigoPais, codigoProvincia, codigo, descripcion) VALUES (@p0, '01', '02', 'Cantón')", _pais);
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_UBICGEOG_SECTOR (codigoPais, codigoProvincia, codigoCanton, codigo, descripcion) VALUES (@p0, '01', '02', '04', 'Sector')", _pais);
            _form = Pantallas.Abrir("Ubicación geográfica");
            // This walks down to canton 02, whose tab lists its sectors.
            Seleccionar(_pais);
            Seleccionar(_pais + "-01");
            Seleccionar(_pais + "-01-02");
            Guardar("ucSector1", "04", "05", "Sector");
            var sectores = Pantallas.Control<UltraGrid>(Pantallas.Control<UserControl>(_form, "ucSector1"), "ugDatos");
            // The grid shows the new code right after the first save.
            Assert.Equal(new[] { "05" }, sectores.Rows.Select(f => Convert.ToString(f.Cells["codigo"].Value)));

            // The second change looks the row up by its new code 05, so it only works if the grid
            // was refreshed after the first save.
            Guardar("ucSector1", "05", "06", "Sector");
            Assert.Equal("Guardado con éxito.", Estado);
            Assert.Equal(1, Contar("SECTOR", "codigoPais = @p0 AND codigo = '06'", _pais));
            // The same grid object now shows 06, and the table holds exactly one sector 06 for
            // this country.
            Assert.Equal(new[] { "06" }, sectores.Rows.Select(f => Convert.ToString(f.Cells["codigo"].Value)));
        }
    }
}
