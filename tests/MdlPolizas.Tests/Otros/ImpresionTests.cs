/*
 * Tests the print queue screen for branch 956. One test adds a policy, prints it and checks that
 * it leaves the list. The other checks that incomplete or unknown keys are rejected and that one
 * queued row can be deleted. Cola reads the queue rows as poliza:secuencia:estado, so the whole
 * state is compared in one string. Printing finishes after the click returns, so the test polls
 * with Otro.Esperar and dismisses extra windows with Otro.Aceptando.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.Impresion;
using Xunit;

namespace MdlPolizas.Tests.Otros
{
    /// <summary>La cola de impresión de anexos emitidos (ramo 956).</summary>
    public class ImpresionTests : IDisposable
    {
        private const string Cola = "SELECT GROUP_CONCAT(CONCAT(poliza, ':', secuencia, ':', estado) ORDER BY poliza, secuencia) FROM SOL_SEGURO_POLIZAS_IMPRESIONES " +
                                    "WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = 956";

        public ImpresionTests()
        {
            Otro.Ramo(956, "N ");
        }

        public void Dispose()
        {
            Otro.Limpiar(956);
        }

        [Fact]
        public void LaPolizaAgregadaSeImprimeYQuedaImpresa()
        {
            Otro.Poliza(956, 1, "0");
            // The file name uses codigo_poliza POR-1-956-1-0 and page 001; deleting it first means
            // the Exists check proves this run wrote it.
            var pagina = Path.Combine(ConfigurationManager.AppSettings["CarpetaImpresion"], "Poliza POR-1-956-1-0 001.png");
            File.Delete(pagina);

            var form = (ColaDeImpresion)Pantallas.Abrir("Cola de impresión");
            Poner(form, 1L, 956, 1, 0);
            Pantallas.Control<UltraButton>(form, "ubtnAgregar").PerformClick();
            var agregada = Pantallas.Mensaje(form);
            var grilla = Pantallas.Control<UltraGrid>(form, "ugListaDeDocumentos");
            // Single fails unless exactly one listed row belongs to branch 956, since rows of
            // other branches may also be queued.
            grilla.ActiveRow = grilla.Rows.Single(r => Convert.ToInt32(r.Cells["ramo"].Value) == 956);
            // While printing, a timer checks every 100 ms for visible windows of these two type
            // names and accepts them, or closes them if they have no accept button.
            Otro.Aceptando(() => Pantallas.Herramienta(form, "btonImprimir"), "Impresion_Seccion_CopiaDe", "DialogForm");
            // Waits up to 30 seconds for the queue row to reach 1:1:I, then for the completion
            // message.
            Otro.Esperar(() => Convert.ToString(Bd.Escalar(Cola)) == "1:1:I");
            Otro.Esperar(() => Pantallas.Mensaje(form).StartsWith("Se ha"));
            // Counted after printing; the printed policy is expected to be gone from the list.
            var quedan = grilla.Rows.Count(r => Convert.ToInt32(r.Cells["ramo"].Value) == 956);
            form.Close();

            Assert.Equal("Póliza [POR-1-956-1-0] ha sido agregada para impresión.", agregada);
            Assert.True(File.Exists(pagina));
            Assert.Equal(0, quedan);
        }

        [Fact]
        public void LaColaPideLaPolizaCompletaYEliminaLaElegida()
        {
            Otro.Poliza(956, 2, "0");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_POLIZAS_IMPRESIONES (ciaId, sucursal, ramo, poliza, anexo, secuencia, estado, DATE_INSERTA) VALUES " +
                        "('POR', 1, 956, 2, '0', 1, 'A', NOW()), ('POR', 1, 956, 2, '0', 2, 'A', NOW())");

            var form = (ColaDeImpresion)Pantallas.Abrir("Cola de impresión");
            var agregar = Pantallas.Control<UltraButton>(form, "ubtnAgregar");
            // With all keys empty, the office and branch messages come together in one text.
            agregar.PerformClick();
            var incompleta = Pantallas.Mensaje(form);
            // Policy 99 has no row, so this add is refused.
            Poner(form, 1L, 956, 99, 0);
            agregar.PerformClick();
            var inexistente = Pantallas.Mensaje(form);
            var grilla = Pantallas.Control<UltraGrid>(form, "ugListaDeDocumentos");
            // Of the two seeded rows of policy 2, secuencia 1 is deleted, leaving only 2:2:A in
            // the queue.
            grilla.ActiveRow = grilla.Rows.Single(r => Convert.ToInt32(r.Cells["ramo"].Value) == 956 && Convert.ToInt32(r.Cells["secuencia"].Value) == 1);
            Pantallas.Herramienta(form, "btonEliminar");
            form.Close();

            Assert.Equal("Debe seleccionar una sucursal.\nDebe seleccionar un ramo.\n", incompleta);
            Assert.Equal("La póliza no se encuentra registrada.", inexistente);
            Assert.Equal("2:2:A", Bd.Escalar(Cola));
        }

        private static void Poner(ColaDeImpresion form, long sucursal, int ramo, int poliza, int anexo)
        {
            Pantallas.Control<UltraComboEditor>(form, "plSucursal").Value = sucursal;
            Pantallas.Control<UltraComboEditor>(form, "plRamo").Value = ramo;
            Pantallas.Control<UltraNumericEditor>(form, "plPoliza").Value = poliza;
            Pantallas.Control<UltraNumericEditor>(form, "plAnexo").Value = anexo;
        }
    }
}
