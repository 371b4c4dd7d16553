/*
 * Tests applications to open policies: each saves a policy with Anexos, queues dialog answers with
 * Respuestas.Al, opens the "Aplicación a póliza abierta" screen with Pantallas.Abrir, and checks
 * the resulting anexo, the messages shown or the rows saved. The handlers are registered before
 * Pantallas.Abrir, because the search, document-type and expiry dialogs appear while the screen is
 * opening. Ramo 943 is rebuilt for every test by the constructor and cleared by Dispose. Tests
 * that use seed ramo 7 remove their own policy in a finally block, since Dispose only clears 943.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using MdlPolizasEmisionUI.Emision;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasEmisionUI.Emision.UIControles.Items;
using MdlPolizasProcesos;
using Xunit;

namespace MdlPolizas.Tests.Emision.Otros
{
    /// <summary>Aplicaciones a pólizas abiertas (Busqueda_Polizas_Aplicaciones) en el ramo de transporte 943 y en el ramo de
    /// transporte 7 de la semilla (las pólizas que se emiten se borran).</summary>
    public class AplicacionesTests : IDisposable
    {
        /// <summary>
        /// Shared by the constructor, Dispose and Abierta. The ramo 7 tests do not use it.
        /// </summary>
        private const int Ramo = 943;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a freshly prepared
        /// ramo 943.
        /// </summary>
        public AplicacionesTests()
        {
            Anexos.Preparar(Ramo);
            // This must run after Anexos.Preparar, because Preparar first calls Limpiar, which
            // deletes the ramo's characteristics.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_RAMOS_CARACTERISTICAS (ramo, caracteristica) VALUES (@p0, 42)", Ramo);
            // Anexos.Limpiar does not touch this reinsurance limit table, so Dispose deletes this
            // row on its own.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO (id_reaseguro_cedido, ejercicio, ramo, tipo_contratoFK, limite) " +
                        "VALUES (1, '2020', @p0, 51, 1000000)", Ramo);
        }

        /// <summary>
        /// Closes every form except the main one, deletes the ramo's approvals, characteristics and
        /// movements, and drops queued answers, then removes the limit row.
        /// </summary>
        public void Dispose()
        {
            Anexos.Limpiar(Ramo);
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO WHERE ramo = @p0", Ramo);
        }

        [Fact]
        public void LaAplicacionEsUnAnexoNuevoDeLaPolizaAbiertaElegida()
        {
            // An emitted AB policy, which is the kind the search offers.
            var abierta = Abierta(true);

            var vista = Aplicar(abierta);

            var aplicacion = ((Poliza)vista.Tag).AnexoPrincipal;
            // Type 2 is the addition that Aplicar picks in FrmTipoDocumento. Ramo and policy
            // number must match the chosen open policy.
            Assert.Equal(new object[] { Ramo, abierta.AnexoPrincipal.Poliza, "-1", 2 },
                new object[] { aplicacion.Ramo, aplicacion.Poliza, aplicacion.Anexo, aplicacion.TipoDocumento });
        }

        [Fact]
        public void NoSeOfrecenPolizasTemporalesNiLasQueNoSonAbiertas()
        {
            // Saved but not emitted, so it stays temporal.
            var temporal = Abierta(false);
            // Emitted but without subsection AB, so it is not open.
            var cerrada = Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 100000);
            // One dialog runs both searches and then closes without choosing. Each empty search
            // shows the message once, giving the two messages expected below.
            Respuestas.Al<Busqueda_Polizas_Aplicaciones>(b =>
            {
                Buscar(b, temporal);
                Buscar(b, cerrada);
                b.Close();
            });

            // With the search closed and nothing chosen, no screen opens.
            Assert.Null(Pantallas.Abrir("Aplicación a póliza abierta"));

            Assert.Equal(Enumerable.Repeat("No se encontraron pólizas para agregar aplicaciones", 2), Pantallas.Mensajes);
        }

        // La aplicación buscada filtra: la póliza abierta que aún no tiene la aplicación 1 no se ofrece.
        [Fact]
        public void LaPolizaSinLaAplicacionBuscadaNoSeOfrece()
        {
            var abierta = Abierta(true);
            Respuestas.Al<Busqueda_Polizas_Aplicaciones>(b =>
            {
                // Filters on application 1. The new policy only has anexo 0, so nothing matches.
                Pantallas.Control<UltraNumericEditor>(b, "uneAnexo").Value = 1;
                Buscar(b, abierta);
                b.Close();
            });

            Assert.Null(Pantallas.Abrir("Aplicación a póliza abierta"));

            Assert.Equal(new[] { "No se encontraron pólizas para agregar aplicaciones" }, Pantallas.Mensajes);
        }

        [Fact]
        public void UnaPolizaDeTransporteEmitidaComoAbiertaSeOfreceParaAplicaciones()
        {
            // Filled inside the initial-data dialog callback so the sectors it offers can be
            // checked after the screen has opened.
            object[] sectores = null;
            var vista = EmisionTests.AbrirNueva(7, d =>
            {
                sectores = d.uceSector.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DataValue).ToArray();
                d.uceSector.Value = "AB";
                d.uceModalidad.Value = "AB";
            });
            var p = (Poliza)vista.Tag;
            // The screen is only used to create the policy. Its item and object are then added
            // straight into the DataSet.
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
            // Both calculations run before saving, so the stored values include the object just
            // added.
            p.CalcularValoresItemObjetos();
            p.CalcularValorDePoliza();
            try
            {
                Movimientos.Movimiento.Guardar(p);
                var filas = 0;
                Respuestas.Al<Busqueda_Polizas_Aplicaciones>(b =>
                {
                    Buscar(b, p);
                    // Only ramo 7 rows are counted, because the search may also return other ramos
                    // for the same number.
                    filas = b.ugPolizas.Rows.Count(r => Convert.ToInt32(r.Cells["ramoId"].Value) == 7);
                    b.Close();
                });
                // The handler closes the dialog without choosing, so this call only drives the
                // search.
                Pantallas.Abrir("Aplicación a póliza abierta");

                Assert.Equal(new object[] { "AB", "ES", "PF" }, sectores);
                Assert.Equal("AB", p.AnexoPrincipal.SubseccionCodigo);
                Assert.Equal(1, filas);
            }
            finally
            {
                // Dispose only cleans ramo 943, so the ramo 7 policy is removed here even if an
                // assertion fails.
                Movimientos.Movimiento.Limpiar(7, p.AnexoPrincipal.Poliza);
            }
        }

        // La póliza abierta del ramo 7 guarda un transporte por item: el 1 a tasa 0,5 %, el 2 a 0,8 % (sublímite 50.000, límite anual
        // 500.000). Su aplicación lo lleva: el item 2 incrementado toma su propia tasa y acepta un embarque de 10.000 dentro de sus
        // límites, y se guarda con el transporte de ambos items, cada uno con su tasa.
        [Fact]
        public void LaAplicacionLlevaElTransporteDeLaPolizaAbiertaYSeGuarda()
        {
            // INSERT IGNORE keeps this from failing when seed ramo 7 already has these
            // characteristics.
            Bd.Ejecutar("INSERT IGNORE INTO SOL_SEGURO_REF_RAMOS_CARACTERISTICAS (ramo, caracteristica) VALUES (7, 10), (7, 12)");
            var abierta = Anexos.Guardar(7, DateTime.Today, DateTime.Today.AddYears(1), 100000, 0.5m, completar: p =>
            {
                p.AnexoPrincipal.DrAnexo["codigo_subseccion"] = "AB";
                p.DatosDePoliza.Tables["ItemObjetos"].Rows[0]["objetoId"] = 103;
                p.DatosDePoliza.Tables["ItemObjetos"].Rows[0]["primapactada"] = false;
                var item = p.DatosDePoliza.Tables["Items"].NewRow();
                item["secuencia"] = 2;
                p.DatosDePoliza.Tables["Items"].Rows.Add(item);
                var objeto = p.DatosDePoliza.Tables["ItemObjetos"].NewRow();
                // Item 2's object copies item 1's object, including objetoId 103 and primapactada
                // false, and then changes only its item and rate.
                objeto.ItemArray = p.DatosDePoliza.Tables["ItemObjetos"].Rows[0].ItemArray;
                objeto["secuenciaItem"] = 2;
                objeto["tasa"] = 0.8m;
                p.DatosDePoliza.Tables["ItemObjetos"].Rows.Add(objeto);
                // One transport row per item, with the same limits and each item's own rate.
                foreach (var (secuencia, tasa) in new[] { (1, 0.5m), (2, 0.8m) })
                {
                    var transporte = p.DatosDePoliza.Tables["PolizaTransporte"].NewRow();
                    transporte["secuencia"] = secuencia;
                    transporte["modalidad"] = "AB";
                    transporte["via"] = "1";
                    transporte["fechaEmbarque"] = DateTime.Today;
                    transporte["subLimite"] = 50000m;
                    transporte["limiteAnual"] = 500000m;
                    transporte["tasa"] = tasa;
                    p.DatosDePoliza.Tables["PolizaTransporte"].Rows.Add(transporte);
                }
            });
            try
            {
                var vista = Aplicar(abierta);
                vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
                Application.DoEvents();
                // Row 1 of the accumulated grid is item 2, the one at 0.8 %.
                var items = Pantallas.Control<UltraGrid>(vista, "ugItemsAcumulado");
                items.ActiveRow = items.Rows[1];
                items.Rows[1].Selected = true;
                Pantallas.Herramienta(vista, "tsbIncrementar");
                var dialogo = Application.OpenForms.OfType<ItemTransporte>().Single();
                var pestanas = Pantallas.Control<UltraTabControl>(dialogo, "utcItems");
                // The functional tab is shown first and DoEvents lets its controls load before the
                // objects tab is used.
                pestanas.SelectedTab = pestanas.Tabs["InformaciónFuncional"];
                Application.DoEvents();
                pestanas.SelectedTab = pestanas.Tabs["ItemObjetos"];
                // Read before any change, so it shows the rate the dialog takes from item 2: 0.8.
                var tasa = Pantallas.Control<UltraNumericEditor>(dialogo, "uneTasa").Value;
                Pantallas.Control<UltraComboEditor>(dialogo, "uceItems").Value = 103;
                Pantallas.Control<UltraNumericEditor>(dialogo, "uneMonto").Value = 10000m;
                // Read after the amount is set: 10,000 × 0.8 % = 80, as asserted below.
                var prima = Pantallas.Control<UltraNumericEditor>(dialogo, "unePrima").Value;
                Pantallas.Control<Button>(dialogo, "ubtnAgregar").PerformClick();
                Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
                Application.DoEvents();

                Pantallas.Herramienta(vista, "btonGuardar");

                Assert.Equal(new[] { 0.8m, 80m }, new[] { Convert.ToDecimal(tasa), Convert.ToDecimal(prima) });
                // The application is saved as anexo 1, after the open policy's anexo 0.
                Assert.Equal($"Se guardó la póliza {abierta.AnexoPrincipal.Poliza}, anexo 1.", Pantallas.Mensajes.Single());
                // Each row flattens to secuencia, subLimite, limiteAnual and tasa, so both items
                // appear in secuencia order.
                Assert.Equal(new[] { 1, 50000m, 500000m, 0.5m, 2, 50000m, 500000m, 0.8m }, Bd.Tabla("SELECT secuencia, subLimite, limiteAnual, tasa " +
                    "FROM SOL_SEGURO_POLIZAS_TRANSPORTE WHERE sucursal = 1 AND ramo = 7 AND poliza = @p0 AND anexo = '1' ORDER BY secuencia",
                    abierta.AnexoPrincipal.Poliza).Rows.Cast<System.Data.DataRow>().SelectMany(r => r.ItemArray.Select(Convert.ToDecimal)));
                Assert.Equal(0.8m, Convert.ToDecimal(Bd.Escalar("SELECT tasa FROM SOL_SEGURO_ITEMS_OBJETOS WHERE sucursal = 1 AND ramo = 7 " +
                                                                "AND poliza = @p0 AND anexo = '1' AND secuenciaItem = 2", abierta.AnexoPrincipal.Poliza)));
            }
            finally
            {
                // Removes the ramo 7 policy and its application whether or not the test passed.
                Movimientos.Movimiento.Limpiar(7, abierta.AnexoPrincipal.Poliza);
            }
        }

        // La aplicación (una adición) a la póliza abierta elegida, como la abre el inicio.
        private static PolizaVista Aplicar(Poliza abierta)
        {
            Respuestas.Al<Busqueda_Polizas_Aplicaciones>(b =>
            {
                Buscar(b, abierta);
                // Single requires exactly one row for the policy's ramo, since the same number may
                // exist in other ramos.
                b.ugPolizas.Rows.Single(r => Convert.ToInt32(r.Cells["ramoId"].Value) == abierta.AnexoPrincipal.Ramo).Selected = true;
                Pantallas.Pulsar(Pantallas.Control<Control>(b, "btnConsultar"));
            });
            Respuestas.Al<FrmTipoDocumento>(f =>
            {
                // Decimal 2 is the addition type.
                Pantallas.Control<UltraComboEditor>(f, "cmbTipoDoc").Value = 2m;
                Pantallas.Control<Button>(f, "ubtnAceptar").PerformClick();
            });
            Respuestas.Al<DlgVencimiento>(d => Pantallas.Control<Button>(d, "ubtnContinuar").PerformClick());
            return (PolizaVista)Pantallas.Abrir("Aplicación a póliza abierta");
        }

        // Una póliza de transporte de subsección AB (abierta).
        private static Poliza Abierta(bool emitida) =>
            Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 100000, emitido: emitida,
                completar: p => p.AnexoPrincipal.DrAnexo["codigo_subseccion"] = "AB");

        /// <summary>
        /// Searches by policy number only, leaving any other filter already set, such as uneAnexo,
        /// in place.
        /// </summary>
        private static void Buscar(Busqueda_Polizas_Aplicaciones busqueda, Poliza p)
        {
            Pantallas.Control<UltraNumericEditor>(busqueda, "unePoliza").Value = p.AnexoPrincipal.Poliza;
            Pantallas.Pulsar(Pantallas.Control<Control>(busqueda, "btnBuscar"));
        }
    }
}
