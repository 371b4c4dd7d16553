/*
 * Emits a floating policy of ramo 1 with the floating clause added. It then walks through the
 * floating liquidation search, the liquidation form and the declaration dialog on the way, and
 * checks the new annex 1 in the database. Ramo 1 comes from the seed data, so the constructor only
 * calls Comunes and Dispose cleans just the emitted policy.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.MenuMovimientos.Dialogos;
using Xunit;

namespace MdlPolizas.Tests.Movimientos
{
    /// <summary>Anexo de liquidación de una póliza flotante del ramo 1 de la semilla, con la cláusula flotante que nombra el
    /// parámetro general 22 elegida entre las cláusulas del ramo.</summary>
    public class LiquidacionFlotanteTests : IDisposable
    {
        private const int Ramo = 1;
        /// <summary>
        /// Stays 0 until emission succeeds, so Dispose cleans nothing when the test fails before
        /// that.
        /// </summary>
        private int _poliza;

        public LiquidacionFlotanteTests()
        {
            Movimiento.Comunes();
        }

        public void Dispose()
        {
            if (_poliza > 0)
                Movimiento.Limpiar(Ramo, _poliza);
        }

        [Fact]
        public void LaLiquidacionDeclaraLaPrimaEnUnAnexoNuevo()
        {
            _poliza = Movimiento.Emitir(Ramo, completar: p =>
            {
                // Single requires exactly one clause in the ramo's clause table with the id that
                // ClausulaFlotante names.
                var flotante = p.Referencias.DtClausulas.Select("id = " + p.Referencias.ClausulaFlotante).Single();
                var clausulas = p.DatosDePoliza.Tables["PolizaClausulas"];
                // A new PolizaClausulas row copies that clause's id and description into the
                // policy data.
                var fila = clausulas.NewRow();
                fila["clausulaId"] = flotante["id"];
                fila["descripcion"] = flotante["descripcion"];
                clausulas.Rows.Add(fila);
            }).AnexoPrincipal.Poliza;

            Pantallas.EnVentana<FrmBusquedaFlotante>(() => Pantallas.Abrir("Liquidación de pólizas flotantes"), busqueda =>
            {
                Pantallas.Control<UltraNumericEditor>(busqueda, "txtPoliza").Value = _poliza;
                Pantallas.Control<Button>(busqueda, "btnBuscar").PerformClick();
                // The first result row is made active for the consult button.
                busqueda.ugResultado.ActiveRow = busqueda.ugResultado.Rows[0];
                // The inner call handles the liquidation form that consult opens. The outer call
                // handles the window named FrmDeclaracionFlotante that appears on the way, and its
                // prima of 250 is what the liquidation form then shows.
                Pantallas.EnVentana<Form>(() => Pantallas.EnVentana<frmAnexoLiqFlotante>(() => Pantallas.Control<Button>(busqueda, "btnConsultar").PerformClick(),
                    liquidacion =>
                    {
                        Assert.Equal(250m, Convert.ToDecimal(Pantallas.Control<UltraNumericEditor>(liquidacion, "txtPrima").Value));
                        Pantallas.Herramienta(liquidacion, "btonGuardar");
                    }), declaracion =>
                {
                    Pantallas.Control<NumericUpDown>(declaracion, "numTasa").Value = 0.5m;
                    Pantallas.Control<NumericUpDown>(declaracion, "numPrima").Value = 250;
                    Pantallas.Control<Button>(declaracion, "btnAceptar").PerformClick();
                }, "FrmDeclaracionFlotante");
            });

            Assert.Equal("Datos Guardados con Éxito", Pantallas.Mensajes[0]);
            // Joins the new annex 1 with its insured object to read the document type, net premium
            // and insured value.
            var anexo = Bd.Tabla("SELECT p.tipo_documento, p.prima_neta, o.valorAsegurado FROM SOL_SEGURO_POLIZAS p JOIN SOL_SEGURO_ITEMS_OBJETOS o " +
                                 "ON o.ciaId = p.ciaId AND o.sucursal = p.sucursal AND o.ramo = p.ramo AND o.poliza = p.poliza AND o.anexo = p.anexo " +
                                 "WHERE p.ciaId = 'POR' AND p.sucursal = 1 AND p.ramo = 1 AND p.poliza = @p0 AND p.anexo = '1'", _poliza).Rows[0];
            // En incendio la tasa es por mil: 250 al 0,5 ‰ declaran 500.000.
            Assert.Equal("7|250.00|500000", string.Join("|", anexo.ItemArray));
        }
    }
}
