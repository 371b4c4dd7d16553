using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.Emision;
using MdlPolizasEmisionUI.Emision.UIControles.Items;
using MdlPolizasProcesos;
using Xunit;

namespace MdlPolizas.Tests.Emision.Items
{
    /// <summary>
    /// La ubicación del item en el diálogo de items de incendio (ramo 1 de la semilla) de una póliza nueva, como la abre el
    /// inicio. No guarda la póliza.
    /// </summary>
    public class ObjetosTests : IDisposable
    {
        public void Dispose()
        {
            foreach (var forma in Application.OpenForms.Cast<Form>().Where(f => f is PolizaVista || f is ItemsIncendio).ToList())
                forma.Close();
            Respuestas.Limpiar();
        }

        // Elegidas Pichincha y Quito, al cambiar la provincia a Guayas la ciudad se vacía: el item no guarda Quito en Guayas.
        [Fact]
        public void AlCambiarLaProvinciaDeLaUbicacionSuCiudadSeVacia()
        {
            var vista = EmisionTests.AbrirNueva(1);
            var poliza = (Poliza)vista.Tag;
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            Pantallas.Herramienta(vista, "tsbAgregar");
            var dialogo = Application.OpenForms.OfType<ItemsIncendio>().Single();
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
            var vista = EmisionTests.AbrirNueva(1);
            var poliza = (Poliza)vista.Tag;
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            Pantallas.Herramienta(vista, "tsbAgregar");
            var dialogo = Application.OpenForms.OfType<ItemsIncendio>().Single();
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
    }
}
