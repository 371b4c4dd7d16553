using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using MdlPolizasEmisionUI.Emision;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasProcesos;
using Xunit;

namespace MdlPolizas.Tests.Emision.Otros
{
    /// <summary>Aplicaciones a pólizas abiertas (Busqueda_Polizas_Aplicaciones) en el ramo de transporte 943 y en el ramo de
    /// transporte 7 de la semilla (la póliza que se emite se borra).</summary>
    public class AplicacionesTests : IDisposable
    {
        private const int Ramo = 943;

        public AplicacionesTests()
        {
            Anexos.Preparar(Ramo);
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_RAMOS_CARACTERISTICAS (ramo, caracteristica) VALUES (@p0, 42)", Ramo);
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO (id_reaseguro_cedido, ejercicio, ramo, tipo_contratoFK, limite) " +
                        "VALUES (1, '2020', @p0, 51, 1000000)", Ramo);
        }

        public void Dispose()
        {
            Anexos.Limpiar(Ramo);
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO WHERE ramo = @p0", Ramo);
        }

        [Fact]
        public void LaAplicacionEsUnAnexoNuevoDeLaPolizaAbiertaElegida()
        {
            var abierta = Abierta(true);
            Respuestas.Al<Busqueda_Polizas_Aplicaciones>(b =>
            {
                Buscar(b, abierta);
                b.ugPolizas.Rows.Single().Selected = true;
                Pantallas.Pulsar(Pantallas.Control<Control>(b, "btnConsultar"));
            });
            Respuestas.Al<FrmTipoDocumento>(f =>
            {
                Pantallas.Control<UltraComboEditor>(f, "cmbTipoDoc").Value = 2m;
                Pantallas.Control<Button>(f, "ubtnAceptar").PerformClick();
            });
            Respuestas.Al<DlgVencimiento>(d => Pantallas.Control<Button>(d, "ubtnContinuar").PerformClick());

            var vista = (PolizaVista)Pantallas.Abrir("Aplicación a póliza abierta");

            var aplicacion = ((Poliza)vista.Tag).AnexoPrincipal;
            Assert.Equal(new object[] { Ramo, abierta.AnexoPrincipal.Poliza, "-1", 2 },
                new object[] { aplicacion.Ramo, aplicacion.Poliza, aplicacion.Anexo, aplicacion.TipoDocumento });
        }

        [Fact]
        public void NoSeOfrecenPolizasTemporalesNiLasQueNoSonAbiertas()
        {
            var temporal = Abierta(false);
            var cerrada = Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 100000);
            Respuestas.Al<Busqueda_Polizas_Aplicaciones>(b =>
            {
                Buscar(b, temporal);
                Buscar(b, cerrada);
                b.Close();
            });

            Assert.Null(Pantallas.Abrir("Aplicación a póliza abierta"));

            Assert.Equal(Enumerable.Repeat("No se encontraron pólizas para agregar aplicaciones", 2), Pantallas.Mensajes);
        }

        [Fact]
        public void UnaPolizaDeTransporteEmitidaComoAbiertaSeOfreceParaAplicaciones()
        {
            object[] sectores = null;
            var vista = EmisionTests.AbrirNueva(7, d =>
            {
                sectores = d.uceSector.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DataValue).ToArray();
                d.uceSector.Value = "AB";
                d.uceModalidad.Value = "AB";
            });
            var p = (Poliza)vista.Tag;
            vista.Close();
            var item = p.DatosDePoliza.Tables["Items"].NewRow();
            item["secuencia"] = 1;
            item["descripcion"] = "IMPORTACIONES DEL AÑO";
            p.DatosDePoliza.Tables["Items"].Rows.Add(item);
            var objeto = p.DatosDePoliza.Tables["ItemObjetos"].NewRow();
            objeto["secuenciaItem"] = 1;
            objeto["objetoId"] = 103;
            objeto["valorAsegurado"] = 100000d;
            objeto["tasa"] = 0.5m;
            objeto["incluirValor"] = objeto["incluirPrima"] = true;
            p.DatosDePoliza.Tables["ItemObjetos"].Rows.Add(objeto);
            p.AnexoPrincipal.SolicitanteCodigo = p.AnexoPrincipal.AseguradoCodigo = Anexos.Cliente;
            p.CalcularValoresItemObjetos();
            p.CalcularValorDePoliza();
            try
            {
                Movimientos.Movimiento.Guardar(p);
                var filas = 0;
                Respuestas.Al<Busqueda_Polizas_Aplicaciones>(b =>
                {
                    Buscar(b, p);
                    filas = b.ugPolizas.Rows.Count(r => Convert.ToInt32(r.Cells["ramoId"].Value) == 7);
                    b.Close();
                });
                Pantallas.Abrir("Aplicación a póliza abierta");

                Assert.Equal(new object[] { "AB", "ES", "PF" }, sectores);
                Assert.Equal("AB", p.AnexoPrincipal.SubseccionCodigo);
                Assert.Equal(1, filas);
            }
            finally
            {
                Movimientos.Movimiento.Limpiar(7, p.AnexoPrincipal.Poliza);
            }
        }

        // Una póliza de transporte de subsección AB (abierta).
        private static Poliza Abierta(bool emitida) =>
            Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 100000, emitido: emitida,
                completar: p => p.AnexoPrincipal.DrAnexo["codigo_subseccion"] = "AB");

        private static void Buscar(Busqueda_Polizas_Aplicaciones busqueda, Poliza p)
        {
            Pantallas.Control<UltraNumericEditor>(busqueda, "unePoliza").Value = p.AnexoPrincipal.Poliza;
            Pantallas.Pulsar(Pantallas.Control<Control>(busqueda, "btnBuscar"));
        }
    }
}
