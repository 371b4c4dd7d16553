/*
 * Tests the sublimits-of-coverage form on a ramo the test creates (9951, company "POR", branch 1,
 * with one coverage). It adds, changes and removes one sublimit, whose rows are read back through
 * a join. Grid changes are made with the form's buttons and reach the database only on the
 * toolbar's Guardar, so each step saves before it checks. The finally block deletes everything the
 * test inserted, starting with the rows that point at the ramo or the coverage.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace MdlPolizas.Tests.Parametros.Catalogos
{
    /// <summary>Sublímites de coberturas: the sublimits of a ramo's coverage, edited in the grid and saved together.</summary>
    public class SublimitesTests
    {
        /// <summary>
        /// Gives the saved default proportion of the test sublimit, or null once no such row
        /// exists, since ExecuteScalar returns null for an empty result.
        /// </summary>
        private const string Consulta = "SELECT r.proporcionDefault FROM SOL_SEGURO_RAMOS_SUBLIMITES_DE_COBERTURAS r " +
            "JOIN SOL_SEGURO_REF_SUBLIMITES_DE_COBERTURAS s ON s.id = r.id WHERE r.ciaId = 'POR' AND r.sucursal = 1 AND r.ramo = 9951 AND s.titulo = 'TST CAT SUBLIMITE'";

        /// <summary>
        /// The DevExpress buttons under the grid are clicked directly, and DoEvents then runs what
        /// the click posted.
        /// </summary>
        private static void Boton(Form form, string nombre)
        {
            Pantallas.Control<SimpleButton>(form, nombre).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void NuevoModificarYEliminar()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_RAMOS (id, titulo) VALUES (9951, 'TST CAT RAMO')");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS (ciaId, sucursal, id) VALUES ('POR', 1, 9951)");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_COBERTURAS (codigo, titulo) VALUES ('TSTCAT', 'TST CAT COBERTURA')");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS_COBERTURAS (ciaId, sucursal, ramoId, id) SELECT 'POR', 1, 9951, id FROM SOL_SEGURO_REF_COBERTURAS WHERE codigo = 'TSTCAT'");
            var form = Pantallas.Abrir("Sublímites de coberturas");
            try
            {
                // DoEvents runs the combo's change handling before Modificar is clicked.
                Pantallas.Control<UltraComboEditor>(form, "uceRamo").Value = 9951;
                Application.DoEvents();
                Pantallas.Herramienta(form, "btonModificar");
                // The title is not yet in the combo and is typed as text, so the save must create
                // the reference sublimit too, or the join in Consulta finds nothing.
                Pantallas.Control<UltraComboEditor>(form, "uceSubLimite").Text = "TST CAT SUBLIMITE";
                Pantallas.Control<UltraNumericEditor>(form, "uneDefault").Value = 25m;
                Boton(form, "btnNuevo");
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Equal(25m, Bd.Escalar(Consulta));
                Assert.Contains(Pantallas.Control<UltraGrid>(form, "ugSubLimitesDeCobertura").Rows, r => Convert.ToString(r.Cells["titulo"].Value) == "TST CAT SUBLIMITE");

                var subLimite = Pantallas.Control<UltraComboEditor>(form, "uceSubLimite");
                // After the save the combo lists the new sublimit, and its DataValue id is what
                // selects it for the next edits.
                object id = subLimite.Items.First(i => i.DisplayText == "TST CAT SUBLIMITE").DataValue;
                Pantallas.Herramienta(form, "btonModificar");
                subLimite.Value = id;
                Pantallas.Control<UltraNumericEditor>(form, "uneDefault").Value = 30m;
                Boton(form, "btnModificar");
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Equal(30m, Bd.Escalar(Consulta));

                Pantallas.Herramienta(form, "btonModificar");
                subLimite.Value = id;
                Boton(form, "btnEliminar");
                Pantallas.Herramienta(form, "btonGuardar");
                // Null: after Eliminar and Guardar, the ramo has no row for that sublimit.
                Assert.Null(Bd.Escalar(Consulta));
                Assert.Equal("Guardado con éxito.", Pantallas.Mensaje(form));
            }
            finally
            {
                form.Close();
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS_SUBLIMITES_DE_COBERTURAS WHERE ramo = 9951");
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_SUBLIMITES_DE_COBERTURAS WHERE titulo LIKE 'TST CAT %'");
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS_COBERTURAS WHERE ramoId = 9951");
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_COBERTURAS WHERE codigo = 'TSTCAT'");
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS WHERE id = 9951");
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_RAMOS WHERE id = 9951");
            }
        }
    }
}
