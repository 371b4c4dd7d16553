using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using MdlPolizas.Tests.Movimientos;
using MdlPolizasEmisionUI.Emision;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasEmisionUI.Emision.UIControles.Items;
using MdlPolizasProcesos;
using Xunit;

namespace MdlPolizas.Tests.Emision
{
    /// <summary>
    /// Las cifras que Poliza calcula tras los controles de una póliza nueva de incendio (el ramo 1 de la semilla, con tasas por
    /// mil): coberturas adicionales, días de vigencia cambiados y el plan de pagos tras el ajuste de impuestos o con cargos
    /// escritos en él. Borra la póliza que guarda.
    /// </summary>
    public class CalculosTests : IDisposable
    {
        private int _guardada;

        public void Dispose()
        {
            foreach (Form vista in Application.OpenForms.OfType<PolizaVista>().ToList())
                vista.Close();
            if (_guardada > 0)
                Movimiento.Limpiar(1, _guardada);
            Respuestas.Limpiar();
        }

        // ROBO (50.000 al 1,2 por mil) agregada en su panel: UcCoberturasAdicionales pone su prima en el item y la póliza la cuenta una vez.
        [Fact]
        public void LaPrimaDeUnaCoberturaAdicionalSeSumaUnaVezALaPolizaNueva()
        {
            var vista = EmisionTests.AbrirNueva(1, d => { });
            var poliza = (Poliza)vista.Tag;
            EmisionTests.Llenar(poliza, 10000, 1.5m, true);
            var neta = (decimal)poliza.AnexoPrincipal.PrimaNeta;
            vista.uebMain.Groups["Intervinientes"].Items["coberturasAdicionales"].Active = true;
            Application.DoEvents();
            var panel = Pantallas.Control<UserControl>(vista, "ucCoberturasAdicionales");
            Pantallas.Control<Infragistics.Win.UltraWinGrid.UltraCombo>(panel, "cmbCoberturaAdic").Value = 103;
            Pantallas.Control<RadioButton>(panel, "rbtnX1000").Checked = true;
            Pantallas.Control<UltraNumericEditor>(panel, "txtMonto").Value = 50000m;
            Pantallas.Control<UltraNumericEditor>(panel, "txtTasa").Value = 1.2m;

            Pantallas.Pulsar(Pantallas.Control<Control>(panel, "btnAgregar"));

            var prima = Convert.ToDecimal(poliza.DatosDePoliza.Tables["PolizaCoberturas"].Select("coberturaId = 103").Single()["prima"]);
            Assert.Equal(Math.Round(60m * poliza.AnexoPrincipal.Prorrateo, 2), prima);
            Assert.Equal(neta + prima, (decimal)poliza.AnexoPrincipal.PrimaNeta);
            // Recalculada con la misma vigencia, la tasa por mil de la cobertura sigue siéndolo.
            Respuestas.Al<DlgDatosInicialesDePoliza>(d => Pantallas.Control<Button>(d, "ubtnAceptar").PerformClick());
            Pantallas.Pulsar(Pantallas.Control<Control>(vista, "btnActualizar"));
            Assert.Equal(neta + prima, (decimal)((Poliza)vista.Tag).AnexoPrincipal.PrimaNeta);
        }

        // 100.000 al 2,5 por mil en el diálogo del item; a 200 días (el botón de la vigencia) la prima es 250 × 200 / 365, 136,99.
        [Fact]
        public void LosDiasCambiadosProrrateanLaPrimaPorMilDelObjeto()
        {
            var vista = EmisionTests.AbrirNueva(1, d => { });
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            Pantallas.Herramienta(vista, "tsbAgregar");
            var dialogo = Application.OpenForms.OfType<ItemsIncendio>().Single();
            var pestanas = Pantallas.Control<UltraTabControl>(dialogo, "utcItems");
            pestanas.SelectedTab = pestanas.Tabs["ItemObjetos"];
            Application.DoEvents();
            var objetos = Pantallas.Control<UserControl>(dialogo, "ucObjetoIncendio");
            Pantallas.Control<UltraComboEditor>(objetos, "uceItems").Value = 101;
            Pantallas.Control<UltraNumericEditor>(objetos, "txtTasaPaquete").Value = 2.5m;
            Pantallas.Control<Button>(objetos, "btnAplicarTasapaquete").PerformClick();
            Pantallas.Control<UltraNumericEditor>(objetos, "txtMontoAsegurado").Value = 100000m;
            Pantallas.Control<Button>(objetos, "ubtnAgregar").PerformClick();
            Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
            Application.DoEvents();
            Respuestas.Al<DlgDatosInicialesDePoliza>(d =>
            {
                d.uneDias.Value = 200;
                typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d.uneDias, new object[] { EventArgs.Empty });
                Pantallas.Control<Button>(d, "ubtnAceptar").PerformClick();
            });

            Pantallas.Pulsar(Pantallas.Control<Control>(vista, "btnActualizar"));

            var poliza = (Poliza)vista.Tag;
            Assert.Equal(200, poliza.AnexoPrincipal.VigenciaDias);
            Assert.Equal(136.99m, (decimal)poliza.AnexoPrincipal.PrimaNeta);
        }

        // Con la forma de pago ya abierta, el ajuste de impuestos (derechos 4, cargos de financiación 3) cambia el total: se guarda el
        // plan de ese total, y al abrir la forma de pago otra vez los cargos siguen en la póliza y el total a pagar es el guardado.
        [Fact]
        public void ElPlanDePagosGuardadoSigueAlTotalDelAjusteDeImpuestos()
        {
            var vista = EmisionTests.AbrirNueva(1, d => { });
            EmisionTests.Llenar((Poliza)vista.Tag, 10000, 1.5m, true);
            vista.uebMain.Groups["Valores"].Items["planPagos"].Active = true;
            Application.DoEvents();
            Respuestas.Al<DlgAjusteDeImpuestos>(d =>
            {
                Pantallas.Control<UltraNumericEditor>(d, "uneDCDerechosEmision").Value = 4m;
                Pantallas.Control<UltraNumericEditor>(d, "uneDCCargosFinanciacion").Value = 3m;
                Pantallas.Control<Button>(d, "ubtnAceptar").PerformClick();
            });
            Pantallas.Abrir("Ajuste de impuestos");
            Application.DoEvents();
            var ajustada = Application.OpenForms.OfType<PolizaVista>().Single();
            var poliza = (Poliza)ajustada.Tag;

            Pantallas.Herramienta(ajustada, "btonGuardar");

            _guardada = poliza.AnexoPrincipal.Poliza;
            var guardada = Bd.Tabla("SELECT p.cargos_financiacion, p.total, g.total FROM SOL_SEGURO_POLIZAS p JOIN SOL_SEGURO_PLAN_PAGOS g " +
                                    "ON g.id = p.planDePagosId WHERE p.sucursal = 1 AND p.ramo = 1 AND p.poliza = @p0", _guardada).Rows[0];
            Assert.Equal(new[] { 3m, guardada[1] }, new[] { guardada[0], guardada[2] });
            ajustada.uebMain.Groups["Valores"].Items["planPagos"].Active = true;
            Application.DoEvents();
            Assert.Equal(new object[] { 3m, guardada[1] },
                new[] { poliza.AnexoPrincipal.CargosFinanciacion, Pantallas.Control<UltraNumericEditor>(ajustada, "txtTotal").Value });
        }

        // Cargos de financiación de 5 escritos en la forma de pago en cuotas: son el financiamiento del plan, van en las cuotas, el
        // ajuste de impuestos los muestra y se guardan en la póliza, en su total y en el plan.
        [Fact]
        public void LosCargosEscritosEnElPlanDePagosVanEnLasCuotasYSeGuardan()
        {
            var vista = EmisionTests.AbrirNueva(1, d => { });
            var poliza = (Poliza)vista.Tag;
            EmisionTests.Llenar(poliza, 100000, 2m, true);
            vista.uebMain.Groups["Valores"].Items["planPagos"].Active = true;
            Application.DoEvents();
            Pantallas.Control<UltraComboEditor>(vista, "uceFormaDePago").Value = "FC";

            Pantallas.Control<UltraNumericEditor>(vista, "txtFinanciamiento").Text = "5";

            var cuotas = poliza.DatosDePoliza.Tables["PlanDePagosDescripcion"].Rows.Cast<DataRow>().Sum(c => Convert.ToDecimal(c["valor"]));
            Assert.Equal(poliza.AnexoPrincipal.TotalContado + 5m, cuotas);
            object cargos = null;
            Respuestas.Al<DlgAjusteDeImpuestos>(d =>
            {
                cargos = Pantallas.Control<UltraNumericEditor>(d, "uneDCCargosFinanciacion").Value;
                Pantallas.Control<Button>(d, "ubtnCancelar").PerformClick();
            });
            Pantallas.Abrir("Ajuste de impuestos");
            Assert.Equal(5m, Convert.ToDecimal(cargos));
            Pantallas.Herramienta(vista, "btonGuardar");
            _guardada = poliza.AnexoPrincipal.Poliza;
            var guardada = Bd.Tabla("SELECT p.cargos_financiacion, p.total - p.total_contado, g.financiamiento, g.total - p.total, " +
                                    "(SELECT SUM(valor) FROM SOL_SEGURO_PLAN_PAGOS_DETALLE d WHERE d.planDePagosId = g.id) - p.total " +
                                    "FROM SOL_SEGURO_POLIZAS p JOIN SOL_SEGURO_PLAN_PAGOS g ON g.id = p.planDePagosId " +
                                    "WHERE p.sucursal = 1 AND p.ramo = 1 AND p.poliza = @p0", _guardada).Rows[0];
            Assert.Equal(new object[] { 5m, 5m, 5m, 0m, 0m }, guardada.ItemArray);
        }
    }
}
