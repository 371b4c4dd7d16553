/*
 * Tests for the screens that assign catalogue items to a ramo of sucursal POR/1. Each test seeds
 * rows through Bd, opens a screen by its menu caption through Pantallas, and drives its grids,
 * list views and buttons the way a user would. It then saves with the toolbar or a button and
 * checks the tables through Bd. The helpers Elegir and Pulsar pump the message loop with
 * Application.DoEvents, so the screen's handlers have run before the next step reads a grid. xUnit
 * builds a new instance for every test, so the constructor's seeding and Dispose's cleanup run
 * around each one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace MdlPolizas.Tests.Parametros.Asignacion
{
    /// <summary>Asignación por ramo en la sucursal POR/1: ramos 9701 y 9702 y catálogos de id 97001/97002, creados y
    /// borrados por cada prueba.</summary>
    public class AsignacionRamosTests : IDisposable
    {
        /// <summary>
        /// Each name is spliced into both SOL_SEGURO_REF_&lt;name&gt; and
        /// SOL_SEGURO_RAMOS_&lt;name&gt;. A name added here is seeded and cleaned like the rest, so
        /// both of its tables need the columns used below (id, titulo, ciaId, sucursal, ramoId).
        /// </summary>
        private static readonly string[] Catalogos = { "ACCESORIOS", "CLAUSULAS", "COBERTURAS", "DEDUCIBLES", "GIROS_DE_NEGOCIOS", "OBJETOS", "OTROS_SERVICIOS" };

        public AsignacionRamosTests()
        {
            // Cleanup runs first, so rows left by an earlier run that never reached Dispose are
            // gone before the same ids are inserted again.
            Dispose();
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_RAMOS (id, titulo) VALUES (9701, 'Ramo asig A'), (9702, 'Ramo asig B')");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS (ciaId, sucursal, id) VALUES ('POR', 1, 9701), ('POR', 1, 9702)");
            foreach (var c in Catalogos)
            {
                // The titles follow the pattern "Asig uno <name>" / "Asig dos <name>", and the
                // tests assert on them; for example, 97002 in CLAUSULAS reads "Asig dos
                // CLAUSULAS".
                Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_" + c + " (id, titulo) VALUES (97001, 'Asig uno " + c + "'), (97002, 'Asig dos " + c + "')");
            }
            // This gives codigo 'AS97001' and 'AS97002'. The Coberturas grid shows them joined to
            // the title, as "AS97001-Asig uno COBERTURAS".
            Bd.Ejecutar("UPDATE SOL_SEGURO_REF_COBERTURAS SET codigo = CONCAT('AS', id) WHERE id IN (97001, 97002)");
            // Both ramos get a subramo with the same string id '97A', so that id only means
            // something together with its ramoId.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_SUBRAMOS (ramoId, id, titulo) VALUES (9701, '97A', 'Subramo asig A'), (9702, '97A', 'Subramo asig B')");
        }

        public void Dispose()
        {
            foreach (var c in Catalogos)
            {
                // Assignment rows are removed before the reference rows, the reverse of the
                // inserts. The filter is on id only, so rows assigned to ramo 4 by the Accesorios
                // tests are cleared too, even though ramo 4 is not created here.
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS_" + c + " WHERE id IN (97001, 97002)");
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_" + c + " WHERE id IN (97001, 97002)");
            }
            // Desglose rows and the SUBOBJETO generic row are only inserted by individual tests;
            // deleting them here covers tests that stop halfway.
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS_OBJETOS_DESGLOSE WHERE ramoId IN (9701, 9702)");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REFGENERICAS WHERE tipo = 'SUBOBJETO' AND id = 97001");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS_SUBRAMOS WHERE ramoId IN (9701, 9702)");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_SUBRAMOS WHERE ramoId IN (9701, 9702)");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS WHERE id IN (9701, 9702)");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_RAMOS WHERE id IN (9701, 9702)");
        }

        /// <summary>
        /// 97002 is seeded as assigned to 9701. The test checks that it appears only in the
        /// assigned grid, moves 97001 in with Agregar and saves, then moves it back out with Quitar
        /// and saves again. Two captions share the OBJETOS table: the plain screen and the one with
        /// desglose.
        /// </summary>
        [Theory]
        [InlineData("Cláusulas por ramo", "CLAUSULAS", "ugClausulasGeneral", "ugClausulasSucursal")]
        [InlineData("Deducibles por ramo", "DEDUCIBLES", "ugDeduciblesGeneral", "ugDeduciblesSucursal")]
        [InlineData("Objetos por ramo", "OBJETOS", "ugObjetosGeneral", "ugObjetosSucursal")]
        [InlineData("Objetos con o sin desglose", "OBJETOS", "ugObjetosGeneral", "ugObjetosSucursal")]
        public void AsignaYRetiraConLaBarra(string caption, string tabla, string libres, string asignados)
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS_" + tabla + " (ciaId, sucursal, ramoId, id) VALUES ('POR', 1, 9701, 97002)");
            var form = Abrir(caption);
            Elegir(form, "ugRamos", 9701);
            // The assigned grids in these screens name the title column "Titulo" with a capital T;
            // the subramo and coberturas grids use "titulo".
            Assert.Equal("Asig dos " + tabla, Fila(Grilla(form, asignados), 97002).Cells["Titulo"].Value);
            Assert.DoesNotContain(Grilla(form, libres).Rows, r => r.Cells["id"].Value.Equals(97002));
            Marcar(form, libres, 97001);
            Pulsar(form, "ubtnAgregar");
            Pantallas.Herramienta(form, "btonGuardar");
            // Asignado must return exactly 1, so one save must not insert the pair twice.
            Assert.Equal(1L, Asignado(tabla, 9701, 97001));

            Elegir(form, "ugRamos", 9701);
            Marcar(form, asignados, 97001);
            Pulsar(form, "ubtnQuitar");
            Pantallas.Herramienta(form, "btonGuardar");
            Assert.Equal(0L, Asignado(tabla, 9701, 97001));
            form.Close();
            // Errores is checked after Close, so a failure raised while closing also fails the
            // test.
            Assert.Empty(Pantallas.Errores);
        }

        /// <summary>
        /// Here Aceptar saves instead of the toolbar's btonGuardar. The form stays open after it,
        /// because the removal below uses the same form.
        /// </summary>
        [Fact]
        public void GirosDeNegocioSeGuardanConSuBoton()
        {
            var form = Pantallas.Abrir("Giros de negocio por ramo");
            Elegir(form, "ugRamos", 9702);
            Marcar(form, "ugGirosDeNegociosGeneral", 97002);
            Pulsar(form, "ubtnAgregar");
            Pulsar(form, "ubtnAceptar");
            Assert.Equal(1L, Asignado("GIROS_DE_NEGOCIOS", 9702, 97002));

            Marcar(form, "ugGirosDeNegociosSucursal", 97002);
            Pulsar(form, "ubtnQuitar");
            Pulsar(form, "ubtnAceptar");
            Assert.Equal(0L, Asignado("GIROS_DE_NEGOCIOS", 9702, 97002));
            form.Close();
        }

        [Fact]
        public void SubramosDelRamo()
        {
            var form = Pantallas.Abrir("Subramos por ramo");
            Elegir(form, "ugRamos", 9702);
            // Fila compares through ToString, so the string key "97A" matches the subramo grid's
            // string id.
            Assert.Equal("Subramo asig B", Fila(Grilla(form, "ugSubRamosGeneral"), "97A").Cells["titulo"].Value);
            Marcar(form, "ugSubRamosGeneral", "97A");
            Pulsar(form, "ubtnAgregar");
            Pantallas.Herramienta(form, "btonGuardar");
            Assert.Equal(1L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_RAMOS_SUBRAMOS WHERE ciaId = 'POR' AND sucursal = 1 AND ramoId = 9702 AND id = '97A'"));
            form.Close();
        }

        /// <summary>
        /// No ramo is chosen, yet the row lands under ramoId 4. Aceptar saves and closes this
        /// screen, so the valor edit needs a second opening.
        /// </summary>
        [Fact]
        public void AccesoriosDelRamoCuatroConSuValor()
        {
            var form = Pantallas.Abrir("Accesorios por ramo");
            Marcar(form, "ugAccesoriosGeneral", 97001);
            Pulsar(form, "ubtnAgregar");
            Pulsar(form, "ubtnAceptar");
            Assert.True(form.IsDisposed);
            Assert.Equal(1L, Asignado("ACCESORIOS", 4, 97001));

            form = Pantallas.Abrir("Accesorios por ramo");
            // The value is set straight on the cell, with no edit mode; the next test covers
            // typing into the cell editor.
            Fila(Grilla(form, "ugAccesoriosSucursal"), 97001).Cells["valor"].Value = 150m;
            Pulsar(form, "ubtnAceptar");
            Assert.Equal(150m, Bd.Escalar("SELECT valor FROM SOL_SEGURO_RAMOS_ACCESORIOS WHERE ciaId = 'POR' AND sucursal = 1 AND ramoId = 4 AND id = 97001"));
        }

        /// <summary>
        /// Seeded at 10. The test types 275 into the open cell editor and clicks Aceptar without
        /// leaving the row, so the save must commit the pending edit and store 275, not 10.
        /// </summary>
        [Fact]
        public void ElValorQueSeEscribeEnLaGrillaSeGuardaAlAceptar()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS_ACCESORIOS (ciaId, sucursal, ramoId, id, valor) VALUES ('POR', 1, 4, 97001, 10)");
            var form = Pantallas.Abrir("Accesorios por ramo");
            var grilla = Grilla(form, "ugAccesoriosSucursal");
            // The DataGridView inside the UltraGrid is reached to get its EditingControl, which
            // only exists while the cell is in edit mode.
            var vista = Pantallas.Descendiente<DataGridView>(grilla);
            vista.Select();
            // A double click on the valor cell edits it; the user types and presses Aceptar without leaving the row.
            grilla.ActiveCell = Fila(grilla, 97001).Cells["valor"];
            grilla.PerformAction(UltraGridAction.EnterEditMode);
            vista.EditingControl.Text = "275";
            var aceptar = Pantallas.Control<Button>(form, "ubtnAceptar");
            // Focus goes to the button first, as a mouse click would move it. Button.PerformClick
            // validates the active control before raising Click.
            aceptar.Select();
            Pulsar(form, "ubtnAceptar");
            Assert.Equal(275m, Bd.Escalar("SELECT valor FROM SOL_SEGURO_RAMOS_ACCESORIOS WHERE ciaId = 'POR' AND sucursal = 1 AND ramoId = 4 AND id = 97001"));
        }

        [Fact]
        public void ElPrimerClicEnUnRamoMuestraLoQueTieneAsignado()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS_CLAUSULAS (ciaId, sucursal, ramoId, id) VALUES ('POR', 1, 9701, 97002)");
            var form = Pantallas.Abrir("Cláusulas por ramo");
            var vista = Pantallas.Descendiente<DataGridView>(Grilla(form, "ugRamos"));
            // The cell is searched by its text "Ramo asig A" in every row and column, so the click
            // lands on ramo 9701 wherever the grid places it.
            var celda = vista.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(c => "Ramo asig A".Equals(c.Value));
            // Pantallas.Clic clicks the cell instead of setting ActiveRow as Elegir does, so the
            // first real click is what must load 9701's assigned clauses.
            Pantallas.Clic(vista, celda.ColumnIndex, celda.RowIndex);
            Assert.Empty(Pantallas.Errores);
            Assert.Equal("Asig dos CLAUSULAS", Fila(Grilla(form, "ugClausulasSucursal"), 97002).Cells["Titulo"].Value);
            form.Close();
        }

        /// <summary>
        /// This screen picks the ramo and the coverage from ListViews keyed by id text, not from
        /// grids. A newly added coverage is saved as not basic, adding to capital, and over 1000.
        /// </summary>
        [Fact]
        public void CoberturasPorRamoConSusMarcas()
        {
            var form = Pantallas.Abrir("Coberturas por ramo");
            Elegir(Pantallas.Control<ListView>(form, "ulvRamos"), "9701");
            Elegir(Pantallas.Control<ListView>(form, "ulvCoberturas"), "97001");
            Pulsar(form, "ubtnAgregar");
            Pantallas.Herramienta(form, "btonGuardar");
            var fila = Bd.Tabla("SELECT esBasica, sumaAcapital, esSobre1000 FROM SOL_SEGURO_RAMOS_COBERTURAS WHERE ciaId = 'POR' AND sucursal = 1 AND ramoId = 9701 AND id = 97001").Rows[0];
            // ItemArray follows the SELECT's column order: esBasica, sumaAcapital, esSobre1000.
            Assert.Equal(new object[] { false, true, true }, fila.ItemArray);

            var asignada = Fila(Grilla(form, "ugCoberturas"), 97001);
            Assert.Equal("AS97001-Asig uno COBERTURAS", asignada.Cells["titulo"].Value);
            asignada.Cells["esBasica"].Value = true;
            Pantallas.Herramienta(form, "btonGuardar");
            Assert.Equal(true, Bd.Escalar("SELECT esBasica FROM SOL_SEGURO_RAMOS_COBERTURAS WHERE ciaId = 'POR' AND sucursal = 1 AND ramoId = 9701 AND id = 97001"));

            // Here Quitar removes the selected row of ugCoberturas, which is marked through the
            // row's Selected flag and not through Marcar.
            Fila(Grilla(form, "ugCoberturas"), 97001).Selected = true;
            Pulsar(form, "ubtnQuitar");
            Pantallas.Herramienta(form, "btonGuardar");
            Assert.Equal(0L, Asignado("COBERTURAS", 9701, 97001));
            form.Close();
        }

        /// <summary>
        /// The id is a string so one theory covers the numeric catalogues ("97001") and the
        /// string-keyed subramos ("97A"). The item is removed from 9701 and added to 9702 with no
        /// save in between, so one save must persist both changes.
        /// </summary>
        [Theory]
        [InlineData("Cláusulas por ramo", "CLAUSULAS", "ugClausulasGeneral", "ugClausulasSucursal", "97001")]
        [InlineData("Objetos por ramo", "OBJETOS", "ugObjetosGeneral", "ugObjetosSucursal", "97001")]
        [InlineData("Subramos por ramo", "SUBRAMOS", "ugSubRamosGeneral", "ugSubRamosSucursal", "97A")]
        public void LoRetiradoDeUnRamoSePuedeAsignarAOtro(string caption, string tabla, string libres, string asignados, string id)
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS_" + tabla + " (ciaId, sucursal, ramoId, id) VALUES ('POR', 1, 9701, @p0)", id);
            var form = Pantallas.Abrir(caption);
            Elegir(form, "ugRamos", 9701);
            Marcar(form, asignados, id);
            Pulsar(form, "ubtnQuitar");
            Elegir(form, "ugRamos", 9702);
            Marcar(form, libres, id);
            Pulsar(form, "ubtnAgregar");
            Pantallas.Herramienta(form, "btonGuardar");
            Assert.Equal(0L, Asignado(tabla, 9701, id));
            Assert.Equal(1L, Asignado(tabla, 9702, id));
            form.Close();
        }

        /// <summary>
        /// Otros servicios names its grids Libres/EnRamo. A new assignment is saved with impuestos
        /// false. The option set applies to the marked assigned row, and the grid shows the flag as
        /// "SI".
        /// </summary>
        [Fact]
        public void OtrosServiciosConSusImpuestos()
        {
            var form = Pantallas.Abrir("Otros servicios por ramo");
            Elegir(form, "ugRamos", 9701);
            Marcar(form, "ugOtrosServiciosLibres", 97001);
            Pulsar(form, "ubtnAgregar");
            Pantallas.Herramienta(form, "btonGuardar");
            Assert.Equal(false, Bd.Escalar("SELECT impuestos FROM SOL_SEGURO_RAMOS_OTROS_SERVICIOS WHERE ciaId = 'POR' AND sucursal = 1 AND ramoId = 9701 AND id = 97001"));

            Elegir(form, "ugRamos", 9701);
            Marcar(form, "ugOtrosServiciosEnRamo", 97001);
            Pantallas.Control<UltraOptionSet>(form, "uosAplicaImpuestos").Value = true;
            Pantallas.Herramienta(form, "btonGuardar");
            Assert.Equal(true, Bd.Escalar("SELECT impuestos FROM SOL_SEGURO_RAMOS_OTROS_SERVICIOS WHERE ciaId = 'POR' AND sucursal = 1 AND ramoId = 9701 AND id = 97001"));
            // After saving, the grid must show the flag under the column "Aplica Impuestos".
            Assert.Equal("SI", Fila(Grilla(form, "ugOtrosServiciosEnRamo"), 97001).Cells["Aplica Impuestos"].Value);

            Marcar(form, "ugOtrosServiciosEnRamo", 97001);
            Pulsar(form, "ubtnQuitar");
            Pantallas.Herramienta(form, "btonGuardar");
            Assert.Equal(0L, Asignado("OTROS_SERVICIOS", 9701, 97001));
            form.Close();
        }

        [Fact]
        public void DesgloseDeUnObjetoDelRamo()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS_OBJETOS (ciaId, sucursal, ramoId, id) VALUES ('POR', 1, 9701, 97001)");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REFGENERICAS (tipo, id, descrip_Larga) VALUES ('SUBOBJETO', 97001, 'Subobjeto asig')");
            var form = Abrir("Objetos con o sin desglose");
            Elegir(form, "ugRamos", 9701);
            // The active row of the assigned objects grid is the object the desglose is added to;
            // with none active, the screen asks for one, as the last test shows.
            Elegir(form, "ugObjetosSucursal", 97001);
            Pantallas.Control<UltraComboEditor>(form, "uceDegloseRamo").Value = 97001;
            Pulsar(form, "ultraButtonAgregarDesglose");
            Pantallas.Herramienta(form, "btonGuardar");
            Assert.Equal(1L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_RAMOS_OBJETOS_DESGLOSE WHERE ciaId = 'POR' AND sucursal = 1 AND ramoId = 9701 AND idObjeto = 97001 AND idDesglose = 97001"));

            Pulsar(form, "ultraButtonAgregarDesglose");
            Assert.Contains("Este desglose ya se asignó al ramo.", Pantallas.Mensajes);
            // The desglose grid's rows are matched on idDesglose, not on the default id column.
            Marcar(form, "ugDesgloseRamo", 97001, "idDesglose");
            Pulsar(form, "ultraButtonQuitarDesglose");
            Pantallas.Herramienta(form, "btonGuardar");
            Assert.Equal(0L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_RAMOS_OBJETOS_DESGLOSE WHERE ramoId = 9701"));
            form.Close();
        }

        /// <summary>
        /// 97001 is seeded as basic. Setting either sumaAcapital or requerido to true is reverted
        /// to false, and each attempt adds its own message, in the order the cells were set.
        /// </summary>
        [Fact]
        public void UnaCoberturaBasicaNoSumaCapitalNiEsLimiteUnicoCombinado()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS_COBERTURAS (ciaId, sucursal, ramoId, id, esBasica) VALUES ('POR', 1, 9701, 97001, 1)");
            var form = Pantallas.Abrir("Coberturas por ramo");
            Elegir(Pantallas.Control<ListView>(form, "ulvRamos"), "9701");
            var fila = Fila(Grilla(form, "ugCoberturas"), 97001);
            fila.Cells["sumaAcapital"].Value = true;
            fila.Cells["requerido"].Value = true;
            Assert.Equal(new object[] { false, false }, new[] { fila.Cells["sumaAcapital"].Value, fila.Cells["requerido"].Value });
            Assert.Equal(new[] { "Las cobertura básica no suman capital.", "No se puede establecer como (Coberturas de límite único combinado) a una cobertura básica" }, Pantallas.Mensajes);
            form.Close();
        }

        [Fact]
        public void ControlBHaceBasicaUnaCoberturaQueYaNoSumaCapital()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS_COBERTURAS (ciaId, sucursal, ramoId, id, sumaAcapital) VALUES ('POR', 1, 9701, 97001, 1)");
            var form = Pantallas.Abrir("Coberturas por ramo");
            Elegir(Pantallas.Control<ListView>(form, "ulvRamos"), "9701");
            var grilla = Grilla(form, "ugCoberturas");
            // 97001 is made the active row before the key press, and the save afterwards shows
            // that row changed. OnKeyDown is protected, so it is invoked through reflection to
            // raise the key handling without a real keyboard.
            grilla.ActiveRow = Fila(grilla, 97001);
            // Ctrl+B pressed on the grid.
            typeof(DataGridView).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(KeyEventArgs) }, null)
                .Invoke(Pantallas.Descendiente<DataGridView>(grilla), new object[] { new KeyEventArgs(Keys.Control | Keys.B) });
            Pantallas.Herramienta(form, "btonGuardar");
            var fila = Bd.Tabla("SELECT esBasica, sumaAcapital FROM SOL_SEGURO_RAMOS_COBERTURAS WHERE ciaId = 'POR' AND sucursal = 1 AND ramoId = 9701 AND id = 97001").Rows[0];
            // The seed had sumaAcapital 1 and esBasica unset. After Ctrl+B and the save, the row
            // must read esBasica true and sumaAcapital false.
            Assert.Equal(new object[] { true, false }, fila.ItemArray);
            form.Close();
        }

        /// <summary>
        /// With the ramo deselected there is no chosen ramo, and the screen's handlers for that
        /// state must not record an error.
        /// </summary>
        [Theory]
        [InlineData("Giros de negocio por ramo")]
        [InlineData("Cláusulas por ramo")]
        [InlineData("Objetos con o sin desglose")]
        [InlineData("Subramos por ramo")]
        public void QuitarLaSeleccionDelRamoNoFalla(string caption)
        {
            var form = Abrir(caption);
            Elegir(form, "ugRamos", 9701);
            // As a Ctrl+click on the selected line does.
            Fila(Grilla(form, "ugRamos"), 9701).Selected = false;
            // The handlers queued by the selection change run here, before the check.
            Application.DoEvents();
            Assert.Empty(Pantallas.Errores);
            form.Close();
        }

        /// <summary>
        /// With no ramo chosen, Quitar still moves 97002 to the free grid, but Agregar refuses it
        /// with a message. 97002 must end up free and not assigned.
        /// </summary>
        [Theory]
        [InlineData("Giros de negocio por ramo", "GIROS_DE_NEGOCIOS", "ugGirosDeNegociosGeneral", "ugGirosDeNegociosSucursal")]
        [InlineData("Cláusulas por ramo", "CLAUSULAS", "ugClausulasGeneral", "ugClausulasSucursal")]
        [InlineData("Deducibles por ramo", "DEDUCIBLES", "ugDeduciblesGeneral", "ugDeduciblesSucursal")]
        [InlineData("Objetos por ramo", "OBJETOS", "ugObjetosGeneral", "ugObjetosSucursal")]
        [InlineData("Objetos con o sin desglose", "OBJETOS", "ugObjetosGeneral", "ugObjetosSucursal")]
        public void AgregarSinRamoElegidoLoPide(string caption, string tabla, string libres, string asignados)
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS_" + tabla + " (ciaId, sucursal, ramoId, id) VALUES ('POR', 1, 9701, 97002)");
            var form = Abrir(caption);
            Elegir(form, "ugRamos", 9701);
            // As a Ctrl+click on the selected line does; the lists keep the line's, and a removed one becomes free.
            Fila(Grilla(form, "ugRamos"), 9701).Selected = false;
            Application.DoEvents();
            Marcar(form, asignados, 97002);
            Pulsar(form, "ubtnQuitar");
            Marcar(form, libres, 97002);
            Pulsar(form, "ubtnAgregar");
            // The list must hold exactly this one message, so the Quitar before it showed none.
            Assert.Equal(new[] { "Debe seleccionar el ramo al que desea agregar." }, Pantallas.Mensajes);
            Assert.Contains(Grilla(form, libres).Rows, r => r.Cells["id"].Value.Equals(97002));
            Assert.DoesNotContain(Grilla(form, asignados).Rows, r => r.Cells["id"].Value.Equals(97002));
            Assert.Empty(Pantallas.Errores);
            form.Close();
        }

        [Fact]
        public void AgregarSubramoSinRamoElegidoLoPide()
        {
            var form = Abrir("Subramos por ramo");
            Elegir(form, "ugRamos", 9701);
            // As a Ctrl+click on the selected line does; the lists keep the line's.
            Fila(Grilla(form, "ugRamos"), 9701).Selected = false;
            Application.DoEvents();
            // '97A' is not assigned to 9701 in this test, so it starts in the free grid.
            Marcar(form, "ugSubRamosGeneral", "97A");
            Pulsar(form, "ubtnAgregar");
            Assert.Equal(new[] { "Debe seleccionar el ramo al que desea agregar." }, Pantallas.Mensajes);
            // The comparison starts from the string literal because subramo ids are strings, not
            // ints.
            Assert.Contains(Grilla(form, "ugSubRamosGeneral").Rows, r => "97A".Equals(r.Cells["id"].Value));
            // Nothing was assigned before or by the refused Agregar, so the assigned grid has no
            // rows.
            Assert.Empty(Grilla(form, "ugSubRamosSucursal").Rows);
            Assert.Empty(Pantallas.Errores);
            form.Close();
        }

        [Fact]
        public void AgregarOtroServicioSinRamoElegidoLoPide()
        {
            var form = Abrir("Otros servicios por ramo");
            Elegir(form, "ugRamos", 9701);
            // As a Ctrl+click on the selected line does.
            Fila(Grilla(form, "ugRamos"), 9701).Selected = false;
            Application.DoEvents();
            Marcar(form, "ugOtrosServiciosLibres", 97001);
            Pulsar(form, "ubtnAgregar");
            // This screen's message is read through Pantallas.Mensaje(form) and not through the
            // Mensajes list the other screens use.
            Assert.Equal("Debe seleccionar el ramo al que desea agregar.", Pantallas.Mensaje(form));
            Assert.Contains(Grilla(form, "ugOtrosServiciosLibres").Rows, r => r.Cells["id"].Value.Equals(97001));
            Assert.DoesNotContain(Grilla(form, "ugOtrosServiciosEnRamo").Rows, r => r.Cells["id"].Value.Equals(97001));
            Assert.Empty(Pantallas.Errores);
            form.Close();
        }

        [Fact]
        public void LimpiarDosVecesConElPrimerRamoSinObjetosDescartaLoPendiente()
        {
            // 9701 comes first: its only object is selected on opening, then removed and saved.
            Bd.Ejecutar("UPDATE SOL_SEGURO_REF_RAMOS SET titulo = 'AAA Ramo asig A' WHERE id = 9701");
            // 97001 is the only object of 9701, so after its removal and the save the ramo
            // selected on opening has no objects before the first Limpiar.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS_OBJETOS (ciaId, sucursal, ramoId, id) VALUES ('POR', 1, 9701, 97001)");
            var form = Abrir("Objetos con o sin desglose");
            Marcar(form, "ugObjetosSucursal", 97001);
            Pulsar(form, "ubtnQuitar");
            Pantallas.Herramienta(form, "btonGuardar");
            Pantallas.Herramienta(form, "btonLimpiar");

            Elegir(form, "ugRamos", 9702);
            Marcar(form, "ugObjetosGeneral", 97002);
            Pulsar(form, "ubtnAgregar");
            Pantallas.Herramienta(form, "btonLimpiar");
            Pantallas.Herramienta(form, "btonGuardar");
            // 0 means the second Limpiar dropped the pending addition of 97002 to 9702, so the
            // save that followed had nothing to write.
            Assert.Equal(0L, Asignado("OBJETOS", 9702, 97002));
            form.Close();
        }

        [Fact]
        public void AgregarDesgloseSinObjetoElegidoLoPide()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REFGENERICAS (tipo, id, descrip_Larga) VALUES ('SUBOBJETO', 97001, 'Subobjeto asig')");
            var form = Abrir("Objetos con o sin desglose");
            Elegir(form, "ugRamos", 9701);
            Pantallas.Control<UltraComboEditor>(form, "uceDegloseRamo").Value = 97001;
            Pulsar(form, "ultraButtonAgregarDesglose");
            Assert.Equal(new[] { "Escoja el objeto del ramo." }, Pantallas.Mensajes);
            // The refused add must leave the desglose grid empty.
            Assert.Equal(0, Grilla(form, "ugDesgloseRamo").Rows.Count);
            form.Close();
        }

        /// <summary>Opens the entry and expands its collapsed groups, as the user does to reach their grids.</summary>
        private static Form Abrir(string caption)
        {
            var form = Pantallas.Abrir(caption);
            // Grupos walks the whole control tree, so groups nested in other groups are expanded
            // too.
            foreach (var grupo in Grupos(form))
            {
                grupo.Expanded = true;
            }
            return form;
        }

        /// <summary>
        /// Depth-first: each child's nested groups come before the child itself. The result has
        /// every UltraExpandableGroupBox below raiz, but not raiz.
        /// </summary>
        private static IEnumerable<UltraExpandableGroupBox> Grupos(Control raiz)
        {
            return raiz.Controls.Cast<Control>().SelectMany(c => Grupos(c).Concat(c is UltraExpandableGroupBox g ? new[] { g } : new UltraExpandableGroupBox[0]));
        }

        private static UltraGrid Grilla(Form form, string nombre)
        {
            return Pantallas.Control<UltraGrid>(form, nombre);
        }

        /// <summary>
        /// Matching by ToString lets an int argument such as 97001 match a cell holding any numeric
        /// type with that text. First throws when no row matches, and a null id cell throws before
        /// any comparison.
        /// </summary>
        private static UltraGridRow Fila(UltraGrid grilla, object id)
        {
            return grilla.Rows.First(r => r.Cells["id"].Value.ToString() == id.ToString());
        }

        /// <summary>Activates the row of that id, as a click on it does.</summary>
        private static void Elegir(Form form, string grilla, object id)
        {
            var g = Grilla(form, grilla);
            // Activating the row is what loads the dependent grids; DoEvents lets those handlers
            // finish before the caller reads them.
            g.ActiveRow = Fila(g, id);
            Application.DoEvents();
        }

        /// <summary>Leaves only the item of that key selected, as a click on it does.</summary>
        private static void Elegir(ListView lista, string key)
        {
            // The key item is selected first, then every other selected item is cleared. ToList
            // copies SelectedItems, because clearing Selected changes that same collection.
            lista.Items.Cast<ListViewItem>().First(i => i.Name == key).Selected = true;
            foreach (var item in lista.SelectedItems.Cast<ListViewItem>().Where(i => i.Name != key).ToList())
            {
                item.Selected = false;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Marcar clears the grid's selection and selects one row. It neither changes the active
        /// row nor pumps messages, so it cannot switch the current ramo or object.
        /// </summary>
        private static void Marcar(Form form, string grilla, object id, string columna = "id")
        {
            var g = Grilla(form, grilla);
            g.Selected.Rows.Clear();
            g.Rows.First(r => r.Cells[columna].Value.ToString() == id.ToString()).Selected = true;
        }

        private static void Pulsar(Form form, string boton)
        {
            // PerformClick raises Click only when the button can be selected, so a hidden or
            // disabled button does nothing here.
            Pantallas.Control<Button>(form, boton).PerformClick();
            Application.DoEvents();
        }

        private static long Asignado(string tabla, int ramo, object id)
        {
            // The table name is spliced in, while ramo and id go as parameters. The count is
            // converted to long so the tests can compare it with 1L or 0L.
            return Convert.ToInt64(Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_RAMOS_" + tabla + " WHERE ciaId = 'POR' AND sucursal = 1 AND ramoId = @p0 AND id = @p1", ramo, id));
        }
    }
}
