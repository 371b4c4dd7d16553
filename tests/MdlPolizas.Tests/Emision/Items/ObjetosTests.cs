using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.Emision;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasEmisionUI.Emision.UIControles.Items;
using MdlPolizasProcesos;
using Xunit;

namespace MdlPolizas.Tests.Emision.Items
{
    /// <summary>
    /// La ubicación del item en el diálogo de items de incendio (ramo 1 de la semilla) de una póliza nueva, como la abre el
    /// inicio, y el panel de items de un endoso de fianza (ramo 21). Borra la fianza que emite.
    /// </summary>
    public class ObjetosTests : IDisposable
    {
        private Poliza _fianza;

        public void Dispose()
        {
            foreach (var forma in Application.OpenForms.Cast<Form>().Where(f => f is PolizaVista || f is ItemsIncendio).ToList())
                forma.Close();
            Respuestas.Limpiar();
            _fianza?.Eliminar();
        }

        // Elegidas Pichincha y Quito, al cambiar la provincia a Guayas la ciudad se vacía: el item no guarda Quito en Guayas.
        [Fact]
        public void AlCambiarLaProvinciaDeLaUbicacionSuCiudadSeVacia()
        {
            var dialogo = AgregarItem(out var vista);
            var poliza = (Poliza)vista.Tag;
            var provincia = Pantallas.Control<UltraComboEditor>(dialogo, "uceProvincia");
            provincia.Value = "17";
            Pantallas.Control<UltraComboEditor>(dialogo, "uceCiudad").Value = "1701";
            provincia.Value = "09";

            Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
            Application.DoEvents();

            var ubicacion = poliza.DatosDePoliza.Tables["ItemUbicaciones"].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 9, DBNull.Value }, new[] { ubicacion["provincia"], ubicacion["ciudad"] });
        }

        // La calle del item aceptado, cambiada al volver a abrirlo y cancelada: la ubicación de la póliza sigue con la aceptada.
        [Fact]
        public void LaUbicacionCambiadaEnUnItemCanceladoNoPasaALaPoliza()
        {
            var dialogo = AgregarItem(out var vista);
            var poliza = (Poliza)vista.Tag;
            Pantallas.Control<Control>(dialogo, "txtUbicacion").Text = "AV AMAZONAS";
            Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
            Application.DoEvents();
            var items = Pantallas.Control<UltraGrid>(vista, "ugItemsAnexo");
            items.ActiveRow = items.Rows[0];
            items.Rows[0].Selected = true;
            Pantallas.Herramienta(vista, "tsbIncrementar");
            dialogo = Application.OpenForms.OfType<ItemsIncendio>().Single();

            Pantallas.Control<Control>(dialogo, "txtUbicacion").Text = "CALLE CAMBIADA";
            Pantallas.Control<Button>(dialogo, "ubtnCancelar").PerformClick();
            Application.DoEvents();

            Assert.Equal("AV AMAZONAS", poliza.DatosDePoliza.Tables["ItemUbicaciones"].Rows.Cast<DataRow>().Single()["interseccionPrincipal"]);
        }

        // El item aceptado lleva en la póliza la cobertura 104 por 1.000; al incrementarlo, sus datos iniciales la traen por 5.000 y,
        // cancelado, la de la póliza sigue en 1.000.
        [Fact]
        public void LaCoberturaDeLosDatosInicialesDeUnItemCanceladoNoPasaALaPoliza()
        {
            var dialogo = AgregarItem(out var vista);
            var poliza = (Poliza)vista.Tag;
            Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
            Application.DoEvents();
            dialogo = ItemsTests.ReabrirConCobertura<ItemsIncendio>(vista, poliza);
            var iniciales = poliza.DatosDePoliza.Clone();
            iniciales.Tables["ItemCoberturas"].Rows.Add(ItemsTests.Cobertura(iniciales.Tables["ItemCoberturas"], poliza, 5000d));

            dialogo.CargarDatosIniciales(iniciales, 1);

            Pantallas.Control<Button>(dialogo, "ubtnCancelar").PerformClick();
            Application.DoEvents();
            Assert.Equal(1000d, Convert.ToDouble(poliza.DatosDePoliza.Tables["ItemCoberturas"].Rows.Cast<DataRow>().Single()["montoMaximo"]));
        }

        // Una póliza nueva de incendio (ramo 1), abierta como en el inicio, con el diálogo de su primer item abierto.
        private static ItemsIncendio AgregarItem(out PolizaVista vista)
        {
            vista = EmisionTests.AbrirNueva(1);
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            Pantallas.Herramienta(vista, "tsbAgregar");
            return Application.OpenForms.OfType<ItemsIncendio>().Single();
        }

        // En una disminución de la fianza (sin objetos propios aún) el panel de items se carga y muestra el acumulado.
        [Fact]
        public void ElPanelDeItemsDeUnaDisminucionDeFianzaSeCargaConSuAcumulado()
        {
            var fianzas = EndosarFianza(3);

            Assert.Empty(Pantallas.Errores);
            Assert.Equal(10000m, Convert.ToDecimal(Pantallas.Control<UltraNumericEditor>(fianzas, "txtValorAseguradoAcum").Value));
        }

        // En una adición de la fianza emitida sin la fila de su contrato, el contrato escrito pasa a PolizaFianzas.
        [Fact]
        public void ElContratoDeUnaAdicionDeFianzaSinContratoPasaAPolizaFianzas()
        {
            var fianzas = EndosarFianza(2);

            Pantallas.Control<UltraTextEditor>(fianzas, "txtContrato").Value = "CONTRATO 7";

            var poliza = (Poliza)Application.OpenForms.OfType<PolizaVista>().Single().Tag;
            Assert.Equal("CONTRATO 7", poliza.DatosDePoliza.Tables["PolizaFianzas"].Rows.Cast<DataRow>().Single()["Contrato"]);
        }

        // Una fianza de 10.000 (ramo 21) guardada sin la fila de su contrato y su endoso del tipo dado (2 adición, 3 disminución),
        // abierto como en el inicio, con su panel de items a la vista.
        private UserControl EndosarFianza(decimal tipo)
        {
            _fianza = new Poliza(Pantallas.Principal.Conexion, 21, 1);
            _fianza.Nuevo(0, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(355));
            _fianza.ReestructurarPoliza(_fianza.AnexoPrincipal.VigenciaDesde.Value, _fianza.AnexoPrincipal.VigenciaHasta, 365, 1, "PR", "", "", "OD", 365);
            EmisionTests.Llenar(_fianza, 10000, 1.5m, true);
            _fianza.Guardar();
            Respuestas.Al<Busqueda_Polizas>(b =>
            {
                Pantallas.Control<TextBox>(b, "txtPoliza").Text = _fianza.AnexoPrincipal.Poliza.ToString();
                b.Buscar();
                b.sp_bus.ActiveRow = b.sp_bus.Rows.First(r => Convert.ToInt32(r.Cells["ramoId"].Value) == 21);
                Pantallas.Control<Button>(b, "btnAceptar").PerformClick();
            });
            Respuestas.Al<FrmTipoDocumento>(f =>
            {
                Pantallas.Control<UltraComboEditor>(f, "cmbTipoDoc").Value = tipo;
                Pantallas.Control<Button>(f, "ubtnAceptar").PerformClick();
            });
            Respuestas.Al<DlgVencimiento>(d => Pantallas.Control<Button>(d, "ubtnContinuar").PerformClick());
            var vista = (PolizaVista)Pantallas.Abrir("Endoso de póliza");
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            return Pantallas.Control<UserControl>(vista, "ucItemFianzas1");
        }
    }
}
