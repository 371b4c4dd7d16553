/*
 * Changes the emission date of an invoiced ramo 935 policy through its screen. The new date must
 * reach both the policy row and its accounting entries. A warning about the entries precedes the
 * success message.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using MdlPolizasEmisionUI.MenuMovimientos;
using Xunit;

namespace MdlPolizas.Tests.Movimientos
{
    /// <summary>Cambio de la fecha de emisión de una póliza facturada (ramo 935).</summary>
    public class CambioFechaTests : IDisposable
    {
        private const int Ramo = 935;

        public CambioFechaTests()
        {
            Movimiento.Preparar(Ramo);
        }

        public void Dispose()
        {
            Movimiento.Limpiar(Ramo);
        }

        [Fact]
        public void LaNuevaFechaPasaALaPolizaYASusAsientos()
        {
            var p = Movimiento.Emitir(Ramo);
            // The last assertion reads SOL_CON_ASIENTOS rows keyed by the policy code, which only
            // exist once the policy has been invoiced.
            Movimiento.Facturar(p);
            var fecha = DateTime.Today.AddDays(-3);

            var form = (frmCambioFecha)Pantallas.Abrir("Cambio de fecha de emisión");
            Pantallas.Herramienta(form, "btonNuevo");
            Movimiento.BuscarPoliza(() => Pantallas.Control<Button>(form, "btnPoliza").PerformClick(), p);
            Pantallas.Control<UltraDateTimeEditor>(form, "dtpFechaEmi").Value = fecha;
            Pantallas.Herramienta(form, "btonGuardar");
            form.Close();

            Assert.Contains("se actualizarán los asientos contables", Pantallas.Mensajes[0]);
            Assert.Equal("Se ha procedido al cambio de fecha de póliza", Pantallas.Mensajes[1]);
            Assert.Equal(fecha, Movimiento.Valor(p, "fecha_emision"));
            // MAX equals the new date when at least one entry carries it and none is later.
            Assert.Equal(fecha, Bd.Escalar("SELECT MAX(ASI_FECHA) FROM SOL_CON_ASIENTOS WHERE ASI_DOCUMENTO = @p0", Movimiento.Valor(p, "codigo_poliza")));
        }
    }
}
