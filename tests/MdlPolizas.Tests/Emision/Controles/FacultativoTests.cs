/*
 * Tests the reinsurance panels of a new branch-9 policy by driving the emission screen. Each test
 * opens the policy with EmisionTests.AbrirNueva and seeds item and distribution rows straight into
 * the policy's DataSet. It then activates the "cuotaParte" entry of the "Negocio" group and works
 * the controls through Pantallas. Any modal dialog is answered by a Respuestas handler registered
 * before the click that opens it. The assertions check both the in-memory tables and the values
 * the screen shows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using MdlPolizas.Tests.Otros;
using MdlPolizasEmisionUI.Emision;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasProcesos;
using Xunit;

namespace MdlPolizas.Tests.Emision.Controles
{
    /// <summary>
    /// Cuota parte y facultativo de una póliza nueva del ramo agrícola 9 de la semilla, abierta desde el inicio: el botón de UcCuotaParte
    /// muestra UcFacultativo, donde se agrega la reaseguradora y se ven los parámetros (DlgParametrosFacultativo).
    /// </summary>
    public class FacultativoTests : IDisposable
    {
        public void Dispose()
        {
            // ToList takes a snapshot first, because closing a form removes it from
            // Application.OpenForms while the loop runs.
            foreach (Form vista in Application.OpenForms.OfType<PolizaVista>().ToList())
                vista.Close();
            // Drops answers that were never used, so a leftover handler cannot catch a dialog of
            // the next test.
            Respuestas.Limpiar();
        }

        [Fact]
        public void ElFacultativoDeUnaPolizaAgricolaRepartePorParticipacion()
        {
            var vista = EmisionTests.AbrirNueva(9);
            var poliza = (Poliza)vista.Tag;
            var r = poliza.Referencias;
            var datos = poliza.DatosDePoliza;
            // One item of 20,000 at a rate of 2, using the first object of the reference table, so
            // the facultative share has a base to split.
            ConUnItem(poliza, "MAÍZ, 20 HA", r.DtObjetos.Rows[0]["id"], 20000d);

            vista.uebMain.Groups["Negocio"].Items["cuotaParte"].Active = true;
            // Lets pending window messages be processed after the panel switch, before the panel's
            // controls are looked up.
            Application.DoEvents();
            Pantallas.Pulsar(Pantallas.Control<Control>(vista, "btnFac"));
            // The toolbar is picked by its content, the one holding "tsbAgregar", among all
            // descendants of the facultative panel.
            var barra = Pantallas.Todos(vista.ucFacultativo).OfType<ToolStrip>().First(t => t.Items.ContainsKey("tsbAgregar"));
            // The search window opened by Agregar is answered by Otro.Elegir with column
            // idReaseguradora and value 1.
            Pantallas.EnVentana<SegurosBusqueda>(() => barra.Items["tsbAgregar"].PerformClick(), b => Otro.Elegir(b, "idReaseguradora", 1));
            // Single fails the test unless adding left exactly one participant row.
            var participante = datos.Tables["PolizaFacultativo"].Rows.Cast<DataRow>().Single();
            vista.ucFacultativo.gvParticipantes.SetRowCellValue(0, "participacion", 40);
            decimal participacion = 0;
            // Registered before the Parametros click, because Respuestas only serves forms that
            // open after Al is called; the handler keeps the rate the dialog shows and closes it.
            Respuestas.Al<DlgParametrosFacultativo>(d =>
            {
                participacion = Convert.ToDecimal(d.txtTasaPrima.Value);
                d.Close();
            });
            barra.Items["tsbParametros"].PerformClick();

            Assert.Empty(Pantallas.Errores);
            Assert.Equal(new object[] { 112, 108, 101 }, new[] { r.DtCoberturasBasicas.Rows[0]["id"], r.DtObjetos.Rows[0]["id"], r.DtDeducibles.Rows[0]["id"] });
            Assert.True(r.ValidarContratoExistenteParaPoliza("POR", 9, DateTime.Today, DateTime.Today.AddYears(1)));
            Assert.Equal("FIN", datos.Tables["FacultativoPendiente"].Rows.Cast<DataRow>().Single()["estado"]);
            // 40 % of the 20,000 insured gives the participant's 8,000.
            Assert.Equal(new object[] { "REASEGURADORA INTERNACIONAL S.A.", 8000m, 40m },
                new object[] { participante["razonSocial"], Convert.ToDecimal(participante["valor_participacion_suma"]), participacion });
        }

        // La distribución guarda la cuota parte en fracción (Cargar la muestra por 100): el 25 % escrito queda en 0,25.
        [Fact]
        public void ElPorcentajeAplicadoQuedaEnLaDistribucionComoFraccion()
        {
            var vista = EmisionTests.AbrirNueva(9);
            var poliza = (Poliza)vista.Tag;
            var cuotaParte = CuotaParte(poliza);

            vista.uebMain.Groups["Negocio"].Items["cuotaParte"].Active = true;
            Application.DoEvents();
            // Escribir sets the value and raises the editor's leave, as typing 25 and tabbing out
            // would.
            EmisionTests.Escribir(Pantallas.Control<UltraNumericEditor>(Pantallas.Campo<Control>(vista, "ucCuotaParte"), "txtPorcAplicado"), 25);

            Assert.Empty(Pantallas.Errores);
            // Compared to six decimals; the seeded row started at 0.2, so 0.25 can only come from
            // the written 25 %.
            Assert.Equal(0.25, Convert.ToDouble(cuotaParte["porcentaje"]), 6);
        }

        // Con una suma de 20.000.000 (sobre el límite del contrato, los campos se pueden escribir), el 25 % escrito muestra su monto,
        // 5.000.000, y al salir también del monto sin cambiarlo la distribución sigue en 0,25.
        [Fact]
        public void ElMontoDelPorcentajeEscritoSeVeYAlSalirDeEseMontoLaDistribucionNoCambia()
        {
            var vista = EmisionTests.AbrirNueva(9);
            var poliza = (Poliza)vista.Tag;
            ConUnItem(poliza, "MAÍZ, 2.000 HA", 108, 20000000d);
            var cuotaParte = CuotaParte(poliza);

            vista.uebMain.Groups["Negocio"].Items["cuotaParte"].Active = true;
            Application.DoEvents();
            var panel = Pantallas.Campo<Control>(vista, "ucCuotaParte");
            var monto = Pantallas.Control<UltraNumericEditor>(panel, "txtValorAplicado");
            EmisionTests.Escribir(Pantallas.Control<UltraNumericEditor>(panel, "txtPorcAplicado"), 25);
            var mostrado = Convert.ToDecimal(monto.Value);
            // Writes back the same value so the amount editor's leave runs with nothing changed;
            // the distribution must stay at 0.25.
            EmisionTests.Escribir(monto, monto.Value);

            Assert.Empty(Pantallas.Errores);
            // 25 % of 20,000,000 gives 5,000,000.
            Assert.Equal(5000000m, mostrado);
            Assert.Equal(0.25, Convert.ToDouble(cuotaParte["porcentaje"]), 6);
        }

        // Un item de un objeto del valor dado al 2 %, con los valores de la póliza calculados.
        private static void ConUnItem(Poliza poliza, string descripcion, object objetoId, double valor)
        {
            var datos = poliza.DatosDePoliza;
            datos.Tables["Items"].Rows.Add(Fila(datos, "Items", "secuencia", 1, "descripcion", descripcion));
            datos.Tables["ItemObjetos"].Rows.Add(Fila(datos, "ItemObjetos", "secuenciaItem", 1, "objetoId", objetoId, "valorAsegurado", valor,
                "tasa", 2m, "incluirValor", true, "incluirPrima", true));
            // Item-object values are computed first and the policy value from them, so this order
            // matters.
            poliza.CalcularValoresItemObjetos();
            poliza.CalcularValorDePoliza();
        }

        // La fila de cuota parte (contrato 53) de la distribución de la póliza, al 20 %.
        private static DataRow CuotaParte(Poliza poliza)
        {
            var a = poliza.AnexoPrincipal;
            // The key columns come from the main annex so the row belongs to this policy.
            var cuotaParte = Fila(poliza.DatosDePoliza, "DistribucionReaseguros", "ciaId", a.CiaId, "sucursal", a.Sucursal, "ramo", a.Ramo,
                "poliza", a.Poliza, "anexo", a.Anexo, "tipoContrato", 53, "porcentaje", 0.2);
            poliza.DatosDePoliza.Tables["DistribucionReaseguros"].Rows.Add(cuotaParte);
            return cuotaParte;
        }

        /// <summary>
        /// The values alternate column name and value, so the array needs an even count: with an
        /// odd count valores[i + 1] throws, and a name that is not a string throws on the cast. The
        /// row is only created; the caller adds it to the table.
        /// </summary>
        private static DataRow Fila(DataSet datos, string tabla, params object[] valores)
        {
            var fila = datos.Tables[tabla].NewRow();
            for (var i = 0; i < valores.Length; i += 2)
                fila[(string)valores[i]] = valores[i + 1];
            return fila;
        }
    }
}
