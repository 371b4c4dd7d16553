using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using MdlPolizasEmisionUI.Emision;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasEmisionUI.Emision.UIControles.Items;
using MdlPolizasProcesos;
using Xunit;

namespace MdlPolizas.Tests.Emision.Items
{
    /// <summary>
    /// Items de transporte del ramo 7 de la semilla en una póliza nueva, como la abre el inicio. Borra la póliza que guarda.
    /// </summary>
    public class TransporteTests : IDisposable
    {
        public void Dispose()
        {
            foreach (var forma in Application.OpenForms.Cast<Form>().Where(f => f is PolizaVista || f is ItemTransporte).ToList())
                forma.Close();
            Respuestas.Limpiar();
        }

        // En una póliza ABIERTA (AB) cada item da en "Información funcional" su sublímite, su límite anual y su vía, que se guardan.
        [Fact]
        public void LosItemsDeUnaPolizaAbiertaGuardanSusLimitesYSuVia()
        {
            var vista = EmisionTests.AbrirNueva("OD", 7, "AB");
            var poliza = (Poliza)vista.Tag;
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            Agregar(vista, 40000m, 50000m, 500000m, "AÉREO");
            Agregar(vista, 20000m, 30000m, 300000m, "TERRESTRE");
            EmisionTests.Completar(vista, 101, 106);

            Pantallas.Herramienta(vista, "btonGuardar");

            var numero = poliza.AnexoPrincipal.Poliza;
            Assert.Equal($"Se guardó la póliza {numero}, anexo 0.", Pantallas.Mensajes.Last());
            Assert.Equal(new[] { "1 50000.00 500000.00 2", "2 30000.00 300000.00 3" },
                Bd.Tabla("SELECT CONCAT_WS(' ', secuencia, subLimite, limiteAnual, via) FROM SOL_SEGURO_POLIZAS_TRANSPORTE " +
                         "WHERE sucursal = 1 AND ramo = 7 AND poliza = @p0 ORDER BY secuencia", numero).Rows.Cast<System.Data.DataRow>().Select(f => f[0].ToString()));
            poliza.Eliminar();
        }

        // En una póliza ABIERTA un item con el sublímite vacío (el editor queda en null) no se acepta: se pide el sublímite y el límite anual.
        [Fact]
        public void UnItemDeUnaPolizaAbiertaSinSublimitePideSusLimites()
        {
            var vista = EmisionTests.AbrirNueva("OD", 7, "AB");
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            var item = Funcional(vista);
            Pantallas.Control<UltraNumericEditor>(item, "uneSublimite").Value = "";
            Pantallas.Control<UltraNumericEditor>(item, "uneLimiteAnual").Value = 500000m;

            Pantallas.Control<Button>(item, "ubtnAceptar").PerformClick();
            Application.DoEvents();

            Assert.Equal("\nDebe de ingresar los campos SubLímite y Límite Anual para la póliza", Pantallas.Mensajes.Last());
            Assert.False(item.IsDisposed);
        }

        // Una póliza específica (ES) de seis meses: su mercadería de 10.000 al 1 %, elegida otra vez al reabrir el item, muestra su
        // tasa (la prima prorrateada no la recalcula) y modificada a 20.000 queda al 1 % con su prima prorrateada.
        [Fact]
        public void ElObjetoModificadoEnUnaPolizaProrrateadaConservaSuTasa()
        {
            Respuestas.Al<Form>(f =>
            {
                Pantallas.Control<ComboBox>(f, "cmbRamo").SelectedValue = 7;
                Pantallas.Control<Button>(f, "btnAceptar").PerformClick();
            }, f => f.Text == "Nueva póliza");
            Respuestas.Al<DlgVencimiento>(d =>
            {
                Pantallas.Control<UltraDateTimeEditor>(d, "udteVigenteHasta").Value = DateTime.Today.AddMonths(6);
                Pantallas.Control<Button>(d, "ubtnContinuar").PerformClick();
            });
            Respuestas.Al<DlgDatosInicialesDePoliza>(d =>
            {
                d.uosTipoContrato.Value = "OD";
                d.uceSector.Value = "ES";
                Pantallas.Control<Button>(d, "ubtnAceptar").PerformClick();
            });
            var vista = (PolizaVista)Pantallas.Abrir("Nueva póliza");
            var poliza = (Poliza)vista.Tag;
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            foreach (var (herramienta, monto, boton) in new[] { ("tsbAgregar", 10000m, "ubtnAgregar"), ("tsbIncrementar", 20000m, "ubtnModificar") })
            {
                var items = Pantallas.Control<UltraGrid>(vista, "ugItemsAnexo");
                if (items.Rows.Count > 0)
                {
                    items.ActiveRow = items.Rows[0];
                    items.Rows[0].Selected = true;
                }
                Pantallas.Herramienta(vista, herramienta);
                var item = Application.OpenForms.OfType<ItemTransporte>().Single();
                var pestanas = Pantallas.Control<UltraTabControl>(item, "utcItems");
                pestanas.SelectedTab = pestanas.Tabs["ItemObjetos"];
                Pantallas.Control<UltraComboEditor>(item, "uceItems").Value = 103;
                if (boton == "ubtnAgregar")
                    Pantallas.Control<UltraNumericEditor>(item, "uneTasa").Value = 1m;
                Pantallas.Control<UltraNumericEditor>(item, "uneMonto").Value = monto;
                Pantallas.Control<Button>(item, boton).PerformClick();
                Pantallas.Control<Button>(item, "ubtnAceptar").PerformClick();
                Application.DoEvents();
            }

            Assert.True(poliza.AnexoPrincipal.Prorrateo < 1m);
            var objeto = poliza.DatosDePoliza.Tables["ItemObjetos"].Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 1m, Math.Round(20000m * 0.01m * poliza.AnexoPrincipal.Prorrateo, 2) },
                new[] { Convert.ToDecimal(objeto["tasa"]), Convert.ToDecimal(objeto["prima"]) });
        }

        // El item 1 (80.000 de mercadería) lleva la cobertura 104 por 1.000; al incrementarlo, sus datos iniciales la traen por 5.000:
        // el diálogo la suma al valor del item (85.000) y, cancelado, deja la de la póliza en 1.000.
        [Fact]
        public void LaCoberturaDeLosDatosInicialesDeUnItemCanceladoNoPasaALaPoliza()
        {
            var vista = EmisionTests.AbrirNueva("OD", 7, "ES");
            var poliza = (Poliza)vista.Tag;
            EmisionTests.AgregarItem<ItemTransporte>(vista, 103, 80000m, "uneTasa", 1m);
            var item = ItemsTests.ReabrirConCobertura<ItemTransporte>(vista, poliza);
            var iniciales = poliza.DatosDePoliza.Clone();
            iniciales.Tables["ItemCoberturas"].Rows.Add(ItemsTests.Cobertura(iniciales.Tables["ItemCoberturas"], poliza, 5000d));

            item.CargarDatosIniciales(iniciales, 1);

            Assert.Equal(85000m, Convert.ToDecimal(item.DsDatosTemporales.Tables["Items"].Rows[0]["valor"]));
            Pantallas.Control<Button>(item, "ubtnCancelar").PerformClick();
            Application.DoEvents();
            Assert.Equal(1000d, Convert.ToDouble(poliza.DatosDePoliza.Tables["ItemCoberturas"].Rows.Cast<DataRow>().Single()["montoMaximo"]));
        }

        // Un item: en la pestaña "Información funcional" sus límites y la vía elegida en su lista; luego su mercadería al 1 %.
        private static void Agregar(PolizaVista vista, decimal monto, decimal subLimite, decimal limiteAnual, string via)
        {
            var item = Funcional(vista);
            Pantallas.Control<UltraNumericEditor>(item, "uneSublimite").Value = subLimite;
            Pantallas.Control<UltraNumericEditor>(item, "uneLimiteAnual").Value = limiteAnual;
            var vias = Pantallas.Control<UltraComboEditor>(item, "uceItemsTipoTransporte");
            vias.Value = vias.Items.Cast<ValueListItem>().Single(i => i.DisplayText == via).DataValue;
            var pestanas = Pantallas.Control<UltraTabControl>(item, "utcItems");
            pestanas.SelectedTab = pestanas.Tabs["ItemObjetos"];
            Pantallas.Control<UltraComboEditor>(item, "uceItems").Value = 103;
            Pantallas.Control<UltraNumericEditor>(item, "uneMonto").Value = monto;
            Pantallas.Control<UltraNumericEditor>(item, "uneTasa").Value = 1m;
            Pantallas.Control<Button>(item, "ubtnAgregar").PerformClick();
            Pantallas.Control<Button>(item, "ubtnAceptar").PerformClick();
            Application.DoEvents();
            Assert.True(item.IsDisposed);
        }

        // Items > Agregar: el diálogo del item en su pestaña "Información funcional", que carga sus controles al mostrarse.
        private static ItemTransporte Funcional(PolizaVista vista)
        {
            Pantallas.Herramienta(vista, "tsbAgregar");
            var item = Application.OpenForms.OfType<ItemTransporte>().Single();
            var pestanas = Pantallas.Control<UltraTabControl>(item, "utcItems");
            Assert.True(pestanas.Tabs["InformaciónFuncional"].Visible);
            pestanas.SelectedTab = pestanas.Tabs["InformaciónFuncional"];
            Application.DoEvents();
            return item;
        }
    }
}
