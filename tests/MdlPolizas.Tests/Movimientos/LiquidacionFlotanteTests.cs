using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.MenuMovimientos.Dialogos;
using Xunit;

namespace MdlPolizas.Tests.Movimientos
{
    /// <summary>Anexo de liquidación de una póliza flotante (ramo 1, con la cláusula flotante del parámetro general 22).</summary>
    public class LiquidacionFlotanteTests : IDisposable
    {
        private const int Ramo = 1;
        private readonly bool _ramoNuevo;
        private readonly bool _parametroNuevo;
        private int _poliza;

        public LiquidacionFlotanteTests()
        {
            Movimiento.Comunes();
            _ramoNuevo = Bd.Ejecutar("INSERT IGNORE INTO SOL_SEGURO_RAMOS (ciaId, sucursal, id) VALUES ('POR', 1, 1)") > 0;
            Bd.Ejecutar("INSERT IGNORE INTO SOL_SEGURO_REF_RAMOS (id, titulo, grupo, tipo1) VALUES (1, 'TRANSPORTE', 'GE', 'GENERALES')");
            _parametroNuevo = Bd.Ejecutar("INSERT IGNORE INTO SOL_GEN_PARAMETROS (gen_empresa, gen_sucursal, gen_codigo, gen_descripcion, gen_contenido1, gen_contenido2) " +
                                          "VALUES ('POR', 1, 22, 'CLAUSULA FLOTANTE / OBJETO MERCADERIA', '9391', '1')") > 0;
        }

        public void Dispose()
        {
            if (_poliza > 0)
                Movimiento.Limpiar(Ramo, _poliza);
            if (_ramoNuevo)
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS WHERE ciaId = 'POR' AND sucursal = 1 AND id = 1");
            if (_parametroNuevo)
                Bd.Ejecutar("DELETE FROM SOL_GEN_PARAMETROS WHERE gen_empresa = 'POR' AND gen_sucursal = 1 AND gen_codigo = 22");
        }

        [Fact]
        public void LaLiquidacionDeclaraLaPrimaEnUnAnexoNuevo()
        {
            var clausula = Convert.ToInt32(Bd.Escalar("SELECT gen_contenido1 FROM SOL_GEN_PARAMETROS WHERE gen_empresa = 'POR' AND gen_codigo = 22 " +
                                                      "ORDER BY gen_sucursal = 1 DESC LIMIT 1"));
            _poliza = Movimiento.Emitir(Ramo, completar: p =>
            {
                var clausulas = p.DatosDePoliza.Tables["PolizaClausulas"];
                var fila = clausulas.NewRow();
                fila["clausulaId"] = clausula;
                clausulas.Rows.Add(fila);
            }).AnexoPrincipal.Poliza;

            Pantallas.EnVentana<FrmBusquedaFlotante>(() => Pantallas.Abrir("Liquidación de pólizas flotantes"), busqueda =>
            {
                Pantallas.Control<UltraNumericEditor>(busqueda, "txtPoliza").Value = _poliza;
                Pantallas.Control<Button>(busqueda, "btnBuscar").PerformClick();
                busqueda.ugResultado.ActiveRow = busqueda.ugResultado.Rows[0];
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
            var anexo = Bd.Tabla("SELECT p.tipo_documento, p.prima_neta, o.valorAsegurado FROM SOL_SEGURO_POLIZAS p JOIN SOL_SEGURO_ITEMS_OBJETOS o " +
                                 "ON o.ciaId = p.ciaId AND o.sucursal = p.sucursal AND o.ramo = p.ramo AND o.poliza = p.poliza AND o.anexo = p.anexo " +
                                 "WHERE p.ciaId = 'POR' AND p.sucursal = 1 AND p.ramo = 1 AND p.poliza = @p0 AND p.anexo = '1'", _poliza).Rows[0];
            Assert.Equal("7|250.00|50000", string.Join("|", anexo.ItemArray));
        }
    }
}
