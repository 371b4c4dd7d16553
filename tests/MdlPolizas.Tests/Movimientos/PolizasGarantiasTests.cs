/*
 * Assigns a counter-guarantee to an issued policy in branch 930 through the screen. The
 * constructor prepares the branch and clears the test client's counter-guarantees. The test issues
 * a policy, inserts one guarantee of type 3 valued 10,000 and reads back its generated code. It
 * then starts a new record, sets branch and policy and confirms the policy search. Next it picks
 * that guarantee in the list dialog and enters 4,000 in the nested amount dialog before saving.
 * The saved row must carry the client, type 3, 4000.00 and state R.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using MdlPolizasEmisionUI.Emision.Contragarantias;
using MdlPolizasEmisionUI.MenuMovimientos.Garantias;
using Xunit;

namespace MdlPolizas.Tests.Movimientos
{
    /// <summary>Asignación de una contragarantía del afianzado a su póliza emitida (ramo 930).</summary>
    public class PolizasGarantiasTests : IDisposable
    {
        private const int Ramo = 930;

        public PolizasGarantiasTests()
        {
            Movimiento.Preparar(Ramo);
            // Clearing before the test, and not only in Dispose, lets the code lookup in the test
            // see only the row the test inserts.
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS WHERE codEntidad = @p0", Movimiento.Cliente);
        }

        public void Dispose()
        {
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS WHERE codEntidad = @p0", Movimiento.Cliente);
            Movimiento.Limpiar(Ramo);
        }

        [Fact]
        public void LaContragarantiaElegidaQuedaAsignadaALaPolizaPorElMontoDado()
        {
            var p = Movimiento.Emitir(Ramo);
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS (codEntidad, tipo, valor, entidadDescripcion) VALUES (@p0, 3, 10000, 'PAGARE 930')",
                Movimiento.Cliente);
            // The code is generated by the database, so it is read back by entity; Escalar returns
            // the first value, which is correct here because the client has just this one
            // guarantee.
            var codigo = Convert.ToInt32(Bd.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS WHERE codEntidad = @p0", Movimiento.Cliente));

            var form = (FrmPolizasGarantias)Pantallas.Abrir("Contragarantías de pólizas");
            Pantallas.Herramienta(form, "btonNuevo");
            // Branch and policy are set before the search, so the search dialog opened next is
            // expected to list this policy first.
            Pantallas.Control<ComboBox>(form, "comboBoxRamos").SelectedValue = Ramo;
            Pantallas.Control<UltraNumericEditor>(form, "txtPoliza").Value = p.AnexoPrincipal.Poliza;
            Pantallas.EnVentana<SegurosBusqueda>(() => Pantallas.Control<Button>(form, "btnBuscarPolizas").PerformClick(), busqueda =>
            {
                // Takes the first result row, relying on the branch and policy entered above to
                // narrow the search to this policy.
                busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows[0];
                Pantallas.Control<Button>(busqueda, "btnAceptar").PerformClick();
            });
            // Nested EnVentana calls: tsbAgregar opens the list dialog, and inside its handler the
            // list's Aceptar, after the row with the new code is made current, opens the amount
            // dialog.
            Pantallas.EnVentana<DlgListadoDeContragarantias>(() => Pantallas.Herramienta(form, "tsbAgregar"), lista =>
                Pantallas.EnVentana<DlgContragarantiaMontoMaximo>(() =>
                {
                    var filas = Pantallas.Descendiente<DataGridView>(lista);
                    filas.CurrentCell = filas.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["codigo"].Equals(codigo)).Cells[0];
                    Pantallas.Control<Button>(lista, "ubtnAceptar").PerformClick();
                }, monto =>
                {
                    // 4,000 is below the guarantee's 10,000 value and is the valorParcial expected
                    // in the saved row.
                    Pantallas.Control<UltraNumericEditor>(monto, "uneMonto").Value = 4000m;
                    Pantallas.Control<Button>(monto, "ubtnAceptar").PerformClick();
                }));
            Pantallas.Herramienta(form, "btonGuardar");
            form.Close();

            Assert.Equal("Datos Guardados con Éxito", Pantallas.Mensajes.Last());
            var asignada = Bd.Tabla("SELECT codigoEntidad, codigoGarantia, valorParcial, estadoContragarantia FROM SOL_SEGURO_POLIZAS_CONTRAGARANTIAS " +
                                    "WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0 AND poliza = @p1 AND codigo = @p2", Ramo, p.AnexoPrincipal.Poliza, codigo);
            // ItemArray is joined with "|", so the amount must read back as 4000.00, with the two
            // decimals the stored value carries.
            Assert.Equal(Movimiento.Cliente + "|3|4000.00|R", string.Join("|", asignada.Rows[0].ItemArray));
        }
    }
}
