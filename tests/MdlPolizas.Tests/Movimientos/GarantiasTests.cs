/*
 * Runs the guarantee screens for the test client: adding a personal guarantee with a guarantor and
 * a document, releasing a real guarantee, and changing a trust guarantee's value. Garantia inserts
 * guarantees straight into SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS, and Asignada can link one to an
 * emitted ramo 939 policy. They are then handled through the grid buttons of frmGarantias, which
 * Abrir opens for the client. Quitar clears the client's guarantees, details, files, entries and
 * guarantors both before and after each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common_UI;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.MenuMovimientos.Garantias;
using Xunit;

namespace MdlPolizas.Tests.Movimientos
{
    /// <summary>Contragarantías del cliente de las pruebas: alta con garante y documento, liberación y fideicomiso (ramo 939).</summary>
    public class GarantiasTests : IDisposable
    {
        private const int Ramo = 939;

        public GarantiasTests()
        {
            // Clearing before Preparar as well keeps rows from an earlier run from changing the
            // Rows[0] and MAX(codigo) lookups the tests depend on.
            Quitar();
            Movimiento.Preparar(Ramo);
            // This is the client's only guarantor, and its razonSocial is what the first test
            // expects in the garantes column.
            Bd.Ejecutar("INSERT INTO SOL_FACTORING_GARANTES (Entidad, Apellidos, Nombres, Identificacion, razonSocial) VALUES (@p0, 'PEREZ', 'ANA', '1700000009', 'ANA PEREZ')",
                Movimiento.Cliente);
        }

        public void Dispose()
        {
            Quitar();
            Movimiento.Limpiar(Ramo);
        }

        // Las contragarantías y garantes del cliente, con sus documentos y asientos.
        private static void Quitar()
        {
            var garantias = "SELECT codigo FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS WHERE codEntidad = @p0";
            // Files and entries are keyed by guarantee code, so they are deleted while the
            // guarantee rows still exist to list those codes.
            foreach (System.Data.DataRow g in Bd.Tabla(garantias, Movimiento.Cliente).Rows)
            {
                // Guarantee files sit in Archivos_EMI under type GAR, with the guarantee code in
                // the poliza column.
                Movimiento.ArchivoDigital("DELETE FROM Archivos_EMI WHERE tipo = 'GAR' AND poliza = @p0", g[0].ToString());
                Bd.Ejecutar("DELETE FROM SOL_CON_ASIENTOS WHERE ASI_DOCUMENTO = CONCAT('GAR-', @p0)", g[0]);
            }
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET WHERE codEntidad = @p0", Movimiento.Cliente);
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS WHERE codEntidad = @p0", Movimiento.Cliente);
            Bd.Ejecutar("DELETE FROM SOL_FACTORING_GARANTES WHERE Entidad = @p0", Movimiento.Cliente);
        }

        [Fact]
        public void UnaGarantiaPersonalNuevaSeGuardaConSuGaranteYSuDocumento()
        {
            var pagare = Path.Combine(Path.GetTempPath(), "letra939.pdf");
            File.WriteAllText(pagare, "letra");
            var form = Abrir("Garantías personales");

            Pantallas.EnVentana<FrmGarantiaDetalle>(() => Pantallas.Control<Button>(form, "btnNuevo").PerformClick(), detalle =>
            {
                Pantallas.Control<ComboBox>(detalle, "cmbTipo").SelectedValue = 17;
                Pantallas.Control<TextBox>(detalle, "txtDescripcion").Text = "LETRA DE CAMBIO 939";
                Pantallas.Control<NumericUpDown>(detalle, "numValor").Value = 3000;
                // Index 0 picks the guarantor the constructor inserted.
                Pantallas.Control<ComboBox>(detalle, "cmbGarante").SelectedIndex = 0;
                Movimiento.ElegirArchivo(() => Pantallas.Control<Button>(detalle, "btnAgregar").PerformClick(), pagare);
                Pantallas.Control<Button>(detalle, "btnGuardar").PerformClick();
            });

            var garantia = Bd.Tabla("SELECT codigo, tipo, valor, garantes, estado FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS WHERE codEntidad = @p0", Movimiento.Cliente).Rows[0];
            // Skip(1) drops the generated codigo, leaving type, value, guarantor name and state A.
            Assert.Equal("17|3000.00|ANA PEREZ|A", string.Join("|", garantia.ItemArray.Skip(1)));
            // The document is stored under the new guarantee code by file name, without its
            // extension.
            Assert.Equal("letra939", Movimiento.ArchivoDigital("SELECT nombre FROM Archivos_EMI WHERE tipo = 'GAR' AND poliza = @p0", garantia["codigo"].ToString()));
            Assert.Equal("LETRA DE CAMBIO 939", Pantallas.Control<UltraGrid>(form, "ugContragarantias").Rows[0].Cells["entidadDescripcion"].Value);
            form.Close();
        }

        [Fact]
        public void EliminarUnaGarantiaRealLaLiberaConSuAsiento()
        {
            var codigo = Garantia(1, 8000);
            var form = Abrir("Garantías reales");

            // The delete cell button releases the guarantee rather than removing it. The state
            // becomes L, and an entry keyed GAR- plus the code debits the full 8000.
            Boton(form, "btnEliminar");

            Assert.Equal("Se realizo la liberación de la contragarantía", Pantallas.Mensajes.Last());
            Assert.Equal("L", Bd.Escalar("SELECT estado FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS WHERE codigo = @p0", codigo));
            Assert.Equal(8000m, Bd.Escalar("SELECT SUM(d.DET_DEBE) FROM SOL_CON_ASIENTOS a JOIN SOL_CON_ASIENTOS_DETALLE d ON d.ASI_COD = a.ASI_COD " +
                                           "WHERE a.ASI_DOCUMENTO = CONCAT('GAR-', @p0)", codigo));
            form.Close();
        }

        [Fact]
        public void ElFideicomisoAsignadoRegistraSuNuevoValor()
        {
            // The guarantee is linked to a policy first; the unlinked row in the next test shows
            // the value change being refused without one.
            var codigo = Asignada(Garantia(16, 5000));
            var form = Abrir("Garantías reales");

            Fideicomiso(form, 4000, "Avance de obra");

            Assert.Equal("Datos Guardados con Éxito", Pantallas.Mensajes.Last());
            // The detail row records the change: 4000 - 5000 gives monto -1000, ultimoSaldo
            // becomes the new 4000, and the guarantee's valor is updated to 4000.
            Assert.Equal("-1000.00|4000.00|Avance de obra", string.Join("|", Bd.Tabla("SELECT monto, ultimoSaldo, observaciones FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET " +
                                                                                     "WHERE codigo = @p0", codigo).Rows[0].ItemArray));
            Assert.Equal(4000m, Bd.Escalar("SELECT valor FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS WHERE codigo = @p0", codigo));
            form.Close();
        }

        [Fact]
        public void ElFideicomisoNoSubeDelUltimoSaldoNiSeModificaSinPoliza()
        {
            var codigo = Asignada(Garantia(16, 5000));
            // This earlier detail row leaves ultimoSaldo at 4500, so the new value 4800 is above
            // it and must be refused.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET (codEntidad, codGarantia, codigo, observaciones, monto, ultimoSaldo) " +
                        "VALUES (@p0, 16, @p1, 'Primer avance', -500, 4500)", Movimiento.Cliente, codigo);
            // A second, unlinked guarantee, clicked later as grid row 1.
            Garantia(16, 2000);
            var form = Abrir("Garantías reales");

            Fideicomiso(form, 4800, "Revalorización");
            Assert.Equal("El nuevo valor ingresado supera al Ultimo Saldo, corregir antes de continuar", Pantallas.Mensajes.Last());
            Boton(form, "btnModificar", 1);
            Assert.StartsWith("Para modificar el valor del Fideicomiso", Pantallas.Mensajes.Last());

            // Only the seeded detail row remains, so neither the refused value nor the second
            // click wrote one.
            Assert.Equal(1L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET WHERE codEntidad = @p0", Movimiento.Cliente));
            form.Close();
        }

        // Abre la pantalla y elige al cliente de las pruebas.
        private static frmGarantias Abrir(string caption)
        {
            var form = (frmGarantias)Pantallas.Abrir(caption);
            Pantallas.EnVentana<ConsultarEntidades>(() => Pantallas.Herramienta(form, "btonBuscar"), consulta =>
            {
                // This is the test client's identification. AcceptButton runs the search, and the
                // first result row is taken.
                Pantallas.Control<TextBox>(consulta, "txtBuscar").Text = "1799999930001";
                consulta.AcceptButton.PerformClick();
                consulta.sp_bus.ActiveRow = consulta.sp_bus.Rows[0];
                Pantallas.Control<Button>(consulta, "btnAceptar").PerformClick();
            });
            return form;
        }

        // Clic en el botón de la columna dada de la fila (en el orden de la grilla).
        private static void Boton(frmGarantias form, string columna, int fila = 0)
        {
            var grilla = Pantallas.Control<UltraGrid>(form, "ugContragarantias");
            // The row is made active and its cell is also passed to the grid's cell-button
            // handler, which is called directly by name.
            grilla.ActiveRow = grilla.Rows[fila];
            Movimiento.Llamar(form, "ugContragarantias_ClickCellButton", grilla, new CellEventArgs(grilla.Rows[fila].Cells[columna]));
        }

        private static void Fideicomiso(frmGarantias form, decimal valor, string observacion)
        {
            Pantallas.EnVentana<FrmFideicomiso>(() => Boton(form, "btnModificar"), fideicomiso =>
            {
                Pantallas.Herramienta(fideicomiso, "btonNuevo");
                var detalle = Pantallas.Campo<GridView>(fideicomiso, "gvDetalle");
                // The new row added by btonNuevo is expected last, so RowCount - 1 addresses it.
                detalle.SetRowCellValue(detalle.RowCount - 1, "monto", valor);
                detalle.SetRowCellValue(detalle.RowCount - 1, "observaciones", observacion);
                Pantallas.Herramienta(fideicomiso, "btonGuardar");
                // A successful save can leave the window already disposed, while a refused one
                // stays open and is closed here.
                if (!fideicomiso.IsDisposed)
                    fideicomiso.Close();
            });
        }

        private static int Garantia(int tipo, decimal valor)
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS (codEntidad, tipo, valor, entidadDescripcion, sucursal) VALUES (@p0, @p1, @p2, 'GARANTIA 939', 1)",
                Movimiento.Cliente, tipo, valor);
            // The client's highest code is taken as the one just inserted. That holds only while
            // codes grow and nothing else inserts for this client.
            return Convert.ToInt32(Bd.Escalar("SELECT MAX(codigo) FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS WHERE codEntidad = @p0", Movimiento.Cliente));
        }

        // La asigna a una póliza emitida.
        private static int Asignada(int codigo)
        {
            var p = Movimiento.Emitir(Ramo);
            // Copies the guarantee's entity, type, code and value into a link with annex 0,
            // sequence 1 and state R on a new policy of the ramo.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_POLIZAS_CONTRAGARANTIAS (ciaId, sucursal, ramo, poliza, anexo, secuencia, codigoEntidad, codigoGarantia, codigo, " +
                        "valorParcial, estadoContragarantia) SELECT 'POR', 1, @p0, @p1, '0', 1, codEntidad, tipo, codigo, valor, 'R' " +
                        "FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS WHERE codigo = @p2", Ramo, p.AnexoPrincipal.Poliza, codigo);
            return codigo;
        }
    }
}
