/*
 * These tests drive the vehicle catalogue forms the way a user would and check both the database
 * and the form's grid after each step. Each test opens a form by its caption and finds controls by
 * name through Pantallas, pressing toolbar tools by key. It reads stored values back through Bd
 * using the unique name from Unico. Modify and delete act on the grid's active row, so each test
 * sets ActiveRow before pressing those tools. Rows the forms depend on but do not create are
 * inserted directly, and the finally blocks close the form and delete what was seeded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace MdlPolizas.Tests.Parametros.VehiculosRamos
{
    /// <summary>The vehicle catalogues: add, modify and delete through the toolbar, and the refusals the forms show.</summary>
    public class VehiculosTests
    {
        /// <summary>
        /// Builds "VR" plus the first 8 hex digits of a new GUID in upper case, for example
        /// "VR3F2A9C1B", so each run works with a name that no earlier row is likely to share in a
        /// shared database.
        /// </summary>
        internal static string Unico()
        {
            return "VR" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
        }

        /// <summary>
        /// Both the cell and the wanted value go through Convert.ToString, so an id read from the
        /// database matches a grid cell holding another numeric type (42L and 42 both become "42");
        /// returns null when no row matches, which the "was removed" asserts rely on.
        /// </summary>
        internal static UltraGridRow Fila(UltraGrid grid, string columna, object valor)
        {
            return grid.Rows.FirstOrDefault(f => Equals(Convert.ToString(f.Cells[columna].Value), Convert.ToString(valor)));
        }

        /// <summary>
        /// The same add, rename, duplicate and delete flow runs on four single-field catalogues;
        /// the grid column and the table column differ in case per catalogue, so both are passed
        /// separately.
        /// </summary>
        [Theory]
        [InlineData("Tipos de vehículos", "ugTipos", "tipo", "SOL_SEGURO_REFVEHICULOS_TIPO", "tipo")]
        [InlineData("Carrocerías de vehículos", "ugCarrocerias", "CARROCERIA", "SOL_SEGURO_REFVEHICULOS_CARROCERIA", "carroceria")]
        [InlineData("Servicios de vehículos", "ugServicios", "SERVICIO", "SOL_SEGURO_REFVEHICULOS_SERVICIO", "servicio")]
        [InlineData("Colores de vehículos", "ugColores", "titulo", "SOL_SEGURO_REFVEHICULOS_COLORES", "titulo")]
        public void UnCatalogoAgregaModificaYElimina(string caption, string grilla, string columna, string tabla, string campo)
        {
            var nombre = Unico();
            // Opened before the try, so a failure to open leaves nothing for the finally to close.
            var form = Pantallas.Abrir(caption);
            try
            {
                var grid = Pantallas.Control<UltraGrid>(form, grilla);
                var titulo = Pantallas.Control<UltraTextEditor>(form, "uteTitulo");
                Pantallas.Herramienta(form, "btonNuevo");
                titulo.Value = nombre;
                Pantallas.Herramienta(form, "btonGuardar");
                // Table and column names come from InlineData and are concatenated; only the
                // looked-up value goes in as the @p0 parameter.
                var id = Bd.Escalar("SELECT id FROM " + tabla + " WHERE " + campo + " = @p0", nombre);
                Assert.NotNull(id);
                Assert.NotNull(Fila(grid, columna, nombre));

                // The id captured above lets the next query prove that the existing row was
                // updated in place rather than a second row added.
                grid.ActiveRow = Fila(grid, columna, nombre);
                Pantallas.Herramienta(form, "btonModificar");
                titulo.Value = nombre + "X";
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Equal(nombre + "X", Bd.Escalar("SELECT " + campo + " FROM " + tabla + " WHERE id = @p0", id));

                // A second one with the same name is refused and nothing is added.
                Pantallas.Herramienta(form, "btonNuevo");
                // The renamed value is reused as the new entry's name, so the duplicate check is
                // made against the current name, not the old one.
                titulo.Value = nombre + "X";
                Pantallas.Herramienta(form, "btonGuardar");
                // "registrad" matches both "registrado" and "registrada", so one check covers
                // catalogues whose messages differ in grammatical gender.
                Assert.Contains("registrad", Pantallas.Mensaje(form));
                Assert.Equal(1L, Convert.ToInt64(Bd.Escalar("SELECT COUNT(*) FROM " + tabla + " WHERE " + campo + " = @p0", nombre + "X")));
                // Cancelling with no row selected (as in an empty catalogue) leaves the form usable.
                grid.Selected.Rows.Clear();
                Pantallas.Herramienta(form, "btonLimpiar");

                // Looked up by the renamed value, because the original name no longer exists after
                // the modify step.
                grid.ActiveRow = Fila(grid, columna, nombre + "X");
                Pantallas.Herramienta(form, "btonEliminar");
                Assert.Null(Bd.Escalar("SELECT id FROM " + tabla + " WHERE id = @p0", id));
                Assert.Null(Fila(grid, columna, nombre + "X"));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void LasClasesGuardanSuTipoOcupantesYAsistencia()
        {
            var nombre = Unico();
            // A type row is seeded so the class combo has a known value; it reuses the unique
            // name, which is why the grid's nombreTipo cell is later expected to equal nombre.
            var tipo = Convert.ToInt32(Bd.Escalar("INSERT INTO SOL_SEGURO_REFVEHICULOS_TIPO (tipo) VALUES (@p0); SELECT LAST_INSERT_ID();", nombre));
            var form = Pantallas.Abrir("Clases de vehículos");
            try
            {
                var grid = Pantallas.Control<UltraGrid>(form, "ugClases");
                Pantallas.Herramienta(form, "btonNuevo");
                Pantallas.Control<UltraTextEditor>(form, "uteTitulo").Value = nombre;
                Pantallas.Control<UltraTextEditor>(form, "uteAbreviatura").Value = "AB";
                Pantallas.Control<UltraNumericEditor>(form, "uneOcupantes").Value = 5;
                Pantallas.Control<UltraCheckEditor>(form, "uceAsistencia").CheckedValue = true;
                Pantallas.Control<UltraCombo>(form, "ucTipo").Value = tipo;
                Pantallas.Herramienta(form, "btonGuardar");
                // Rows[0] throws if the save stored nothing, so a failed insert shows up here
                // before the field checks.
                var fila = Bd.Tabla("SELECT * FROM SOL_SEGURO_REFVEHICULOS_CLASE WHERE descripcion = @p0", nombre).Rows[0];
                Assert.Equal(tipo, Convert.ToInt32(fila["tipo"]));
                Assert.Equal(5, Convert.ToInt32(fila["ocupantes"]));
                Assert.True(Convert.ToBoolean(fila["asistencia"]));
                // The grid joins the type's name into nombreTipo; this checks the displayed text,
                // not just the stored id.
                Assert.Equal(nombre, Fila(grid, "descripcion", nombre).Cells["nombreTipo"].Value);

                grid.ActiveRow = Fila(grid, "descripcion", nombre);
                Pantallas.Herramienta(form, "btonModificar");
                Pantallas.Control<UltraNumericEditor>(form, "uneOcupantes").Value = 2;
                Pantallas.Herramienta(form, "btonGuardar");
                // The id from the row read after the first save confirms that the same class was
                // changed.
                Assert.Equal(2, Convert.ToInt32(Bd.Escalar("SELECT ocupantes FROM SOL_SEGURO_REFVEHICULOS_CLASE WHERE id = @p0", fila["id"])));

                grid.ActiveRow = Fila(grid, "descripcion", nombre);
                Pantallas.Herramienta(form, "btonEliminar");
                Assert.Null(Bd.Escalar("SELECT id FROM SOL_SEGURO_REFVEHICULOS_CLASE WHERE id = @p0", fila["id"]));
                Assert.Null(Fila(grid, "descripcion", nombre));
            }
            finally
            {
                form.Close();
                // The class is deleted before the type it points at; both deletes match on seeded
                // values, so they run even if the test's own delete step was reached.
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REFVEHICULOS_CLASE WHERE descripcion = @p0", nombre);
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REFVEHICULOS_TIPO WHERE id = @p0", tipo);
            }
        }

        [Fact]
        public void LasAsistenciasGuardanSecuenciaYEstado()
        {
            var nombre = Unico();
            var form = Pantallas.Abrir("Asistencias de vehículos");
            try
            {
                var grid = Pantallas.Control<UltraGrid>(form, "ugAsistencia");
                Pantallas.Herramienta(form, "btonNuevo");
                Pantallas.Control<UltraTextEditor>(form, "uteTitulo").Value = nombre;
                Pantallas.Control<UltraNumericEditor>(form, "uneSecuencia").Value = 3;
                Pantallas.Herramienta(form, "btonGuardar");
                // Estado is never set on the form before saving, so the query also checks that a
                // new assistance is stored as 'A'.
                var id = Bd.Escalar("SELECT id FROM SOL_SEGURO_REFVEHICULOS_ASISTENCIA WHERE nombre = @p0 AND secuencia = 3 AND estado = 'A'", nombre);
                Assert.NotNull(id);

                grid.ActiveRow = Fila(grid, "nombre", nombre);
                Pantallas.Herramienta(form, "btonModificar");
                Pantallas.Control<UltraOptionSet>(form, "uosEstado").Value = "I";
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Equal("I", Bd.Escalar("SELECT estado FROM SOL_SEGURO_REFVEHICULOS_ASISTENCIA WHERE id = @p0", id));
                // The grid shows the state's display name, so 'I' stored in the database must
                // appear as "Inactivo".
                Assert.Equal("Inactivo", Fila(grid, "nombre", nombre).Cells["NombreEstado"].Value);

                grid.ActiveRow = Fila(grid, "nombre", nombre);
                Pantallas.Herramienta(form, "btonEliminar");
                Assert.Null(Bd.Escalar("SELECT id FROM SOL_SEGURO_REFVEHICULOS_ASISTENCIA WHERE id = @p0", id));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void LasMarcasYSusModelos()
        {
            var marca = Unico();
            // A class and a body type are seeded with the unique name so the model's two combos
            // have known values.
            var clase = Convert.ToInt32(Bd.Escalar("INSERT INTO SOL_SEGURO_REFVEHICULOS_CLASE (descripcion) VALUES (@p0); SELECT LAST_INSERT_ID();", marca));
            var carroceria = Convert.ToInt32(Bd.Escalar("INSERT INTO SOL_SEGURO_REFVEHICULOS_CARROCERIA (carroceria) VALUES (@p0); SELECT LAST_INSERT_ID();", marca));
            var form = Pantallas.Abrir("Marcas y modelos de vehículos");
            try
            {
                // Tab 0 holds the brand grid ugMarca; tab 1 holds ugMarcas and ugModelos, and the
                // toolbar tools act on whichever tab is selected.
                var tabs = Pantallas.Control<UltraTabControl>(form, "ultraTabControl1");
                var ugMarca = Pantallas.Control<UltraGrid>(form, "ugMarca");
                var ugMarcas = Pantallas.Control<UltraGrid>(form, "ugMarcas");
                var ugModelos = Pantallas.Control<UltraGrid>(form, "ugModelos");
                Pantallas.Herramienta(form, "btonNuevo");
                Pantallas.Control<UltraTextEditor>(form, "uteTituloMarca").Value = marca;
                Pantallas.Herramienta(form, "btonGuardar");
                var id = Bd.Escalar("SELECT id FROM SOL_SEGURO_REFVEHICULOS_MARCA WHERE marca = @p0", marca);
                Assert.NotNull(Fila(ugMarca, "id", id));

                ugMarca.ActiveRow = Fila(ugMarca, "id", id);
                Pantallas.Herramienta(form, "btonModificar");
                Pantallas.Control<UltraTextEditor>(form, "uteTituloMarca").Value = marca + "X";
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Equal(marca + "X", Bd.Escalar("SELECT marca FROM SOL_SEGURO_REFVEHICULOS_MARCA WHERE id = @p0", id));

                Pantallas.Herramienta(form, "btonNuevo");
                Pantallas.Control<UltraTextEditor>(form, "uteTituloMarca").Value = marca + "X";
                Pantallas.Herramienta(form, "btonGuardar");
                // Unlike the single-field catalogues, the exact brand message is checked.
                Assert.Equal("La marca ya está registrada.", Pantallas.Mensaje(form));
                Pantallas.Herramienta(form, "btonLimpiar");

                tabs.SelectedTab = tabs.Tabs[1];
                // The new model is attached to the brand active in ugMarcas, which is why it is
                // later found by marcaId.
                ugMarcas.ActiveRow = Fila(ugMarcas, "id", id);
                Pantallas.Herramienta(form, "btonNuevo");
                Pantallas.Control<UltraTextEditor>(form, "uteTituloModelo").Value = "MODELO";
                Pantallas.Control<UltraComboEditor>(form, "uceClase").Value = clase;
                Pantallas.Control<UltraNumericEditor>(form, "uneTonelaje").Value = 2;
                Pantallas.Control<UltraComboEditor>(form, "uceCarroceria").Value = carroceria;
                Pantallas.Herramienta(form, "btonGuardar");
                var modelo = Bd.Tabla("SELECT * FROM SOL_SEGURO_REFVEHICULOS_MODELO WHERE marcaId = @p0", id).Rows[0];
                Assert.Equal("MODELO", modelo["modelo"]);
                Assert.Equal(clase, Convert.ToInt32(modelo["claseId"]));
                Assert.Equal(carroceria, Convert.ToInt32(modelo["carroceriaId"]));
                Assert.NotNull(Fila(ugModelos, "id", modelo["id"]));

                // A brand with models is not deleted.
                tabs.SelectedTab = tabs.Tabs[0];
                ugMarca.ActiveRow = Fila(ugMarca, "id", id);
                // Deleting a brand that still has models throws instead of showing a message;
                // ThrowsAny accepts any exception type.
                var error = Assert.ThrowsAny<Exception>(() => Pantallas.Herramienta(form, "btonEliminar"));
                Assert.Contains("no puede ser eliminado", error.Message);

                // The model must be deleted from tab 1 before the brand can be deleted from tab 0.
                tabs.SelectedTab = tabs.Tabs[1];
                ugMarcas.ActiveRow = Fila(ugMarcas, "id", id);
                ugModelos.ActiveRow = Fila(ugModelos, "id", modelo["id"]);
                Pantallas.Herramienta(form, "btonEliminar");
                Assert.Null(Bd.Escalar("SELECT id FROM SOL_SEGURO_REFVEHICULOS_MODELO WHERE id = @p0", modelo["id"]));
                Assert.Null(Fila(ugModelos, "id", modelo["id"]));

                tabs.SelectedTab = tabs.Tabs[0];
                ugMarca.ActiveRow = Fila(ugMarca, "id", id);
                Pantallas.Herramienta(form, "btonEliminar");
                Assert.Null(Bd.Escalar("SELECT id FROM SOL_SEGURO_REFVEHICULOS_MARCA WHERE id = @p0", id));
                Assert.Null(Fila(ugMarca, "id", id));
            }
            finally
            {
                form.Close();
                // LIKE with marca plus "%" covers both the original name and the renamed one;
                // models are removed through the join before their brands.
                Bd.Ejecutar("DELETE o FROM SOL_SEGURO_REFVEHICULOS_MODELO o JOIN SOL_SEGURO_REFVEHICULOS_MARCA m ON m.id = o.marcaId WHERE m.marca LIKE @p0", marca + "%");
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REFVEHICULOS_MARCA WHERE marca LIKE @p0", marca + "%");
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REFVEHICULOS_CLASE WHERE id = @p0", clase);
                // The seeded class and body type are removed last, after the models that reference
                // them.
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REFVEHICULOS_CARROCERIA WHERE id = @p0", carroceria);
            }
        }

        [Fact]
        public void UnModeloSeEliminaConSuMarcaSinElegir()
        {
            // Brand and model are inserted directly, so this test starts with a model already
            // listed under its brand.
            var marca = Unico();
            var id = Convert.ToInt32(Bd.Escalar("INSERT INTO SOL_SEGURO_REFVEHICULOS_MARCA (marca) VALUES (@p0); SELECT LAST_INSERT_ID();", marca));
            var modelo = Convert.ToInt32(Bd.Escalar("INSERT INTO SOL_SEGURO_REFVEHICULOS_MODELO (marcaId, modelo) VALUES (@p0, 'MODELO'); SELECT LAST_INSERT_ID();", id));
            var form = Pantallas.Abrir("Marcas y modelos de vehículos");
            try
            {
                var tabs = Pantallas.Control<UltraTabControl>(form, "ultraTabControl1");
                var ugMarcas = Pantallas.Control<UltraGrid>(form, "ugMarcas");
                var ugModelos = Pantallas.Control<UltraGrid>(form, "ugModelos");
                tabs.SelectedTab = tabs.Tabs[1];
                ugMarcas.ActiveRow = Fila(ugMarcas, "id", id);
                ugModelos.ActiveRow = Fila(ugModelos, "id", modelo);
                // As a Ctrl+click on the chosen brand does: its models stay listed.
                Fila(ugMarcas, "id", id).Selected = false;
                // The brand row is no longer selected but stays active, and the model grid still
                // lists its models; deleting must still remove the chosen model.
                Pantallas.Herramienta(form, "btonEliminar");

                // Pantallas.Errores must stay empty, showing that the delete with no selected
                // brand raised nothing.
                Assert.Empty(Pantallas.Errores);
                Assert.Null(Bd.Escalar("SELECT id FROM SOL_SEGURO_REFVEHICULOS_MODELO WHERE id = @p0", modelo));
                Assert.Null(Fila(ugModelos, "id", modelo));
            }
            finally
            {
                form.Close();
                // The model is deleted before its brand; both are matched by the seeded brand id.
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REFVEHICULOS_MODELO WHERE marcaId = @p0", id);
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REFVEHICULOS_MARCA WHERE id = @p0", id);
            }
        }
    }
}
