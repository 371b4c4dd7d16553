/*
 * Opens new policies from scratch through EmisionTests.AbrirNueva. For the bond branch 21 it picks
 * a sector in the initial-data dialog and checks what the view then offers; for fire branch 1 it
 * opens the item dialog. Dispose closes every policy view and item dialog and clears the queued
 * dialog answers in Respuestas.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using MdlPolizasEmisionUI.Emision;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasEmisionUI.Emision.UIControles.Items;
using MdlPolizasProcesos;
using Xunit;

namespace MdlPolizas.Tests.Emision.Controles
{
    /// <summary>
    /// Pólizas nuevas, desde el inicio, de los ramos de la semilla: fianzas (21) con su sector y sus contragarantías, e incendio
    /// (1) cuyo item lleva la ubicación. Nada se guarda.
    /// </summary>
    public class RamosSembradosTests : IDisposable
    {
        public void Dispose()
        {
            // ToList takes a snapshot, because closing a form removes it from
            // Application.OpenForms while the loop is running.
            foreach (var forma in Application.OpenForms.Cast<Form>().Where(f => f is PolizaVista || f.GetType().Namespace == typeof(ItemsIncendio).Namespace).ToList())
                forma.Close();
            Respuestas.Limpiar();
        }

        [Fact]
        public void LaFianzaTomaElSectorElegidoYMuestraSusContragarantias()
        {
            object[] sectores = null;
            // The callback runs on the initial-data dialog, so the sector list is read before "PU"
            // is chosen.
            var vista = EmisionTests.AbrirNueva(21, d =>
            {
                sectores = d.uceSector.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DataValue).ToArray();
                d.uceSector.Value = "PU";
            });

            // Exactly two sectors are expected, in this order.
            Assert.Equal(new object[] { "PR", "PU" }, sectores);
            Assert.Equal("PU", ((Poliza)vista.Tag).AnexoPrincipal.SubseccionCodigo);
            Assert.True(vista.uebMain.Groups["Intervinientes"].Items["contragarantiasReales"].Visible);
        }

        [Fact]
        public void ElItemDeIncendioOfreceSuUbicacion()
        {
            var vista = EmisionTests.AbrirNueva(1, d => { });
            // The items panel is activated and the message queue pumped so that tsbAgregar exists
            // and opens the ItemsIncendio dialog.
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            Pantallas.Herramienta(vista, "tsbAgregar");
            var dialogo = Application.OpenForms.OfType<ItemsIncendio>().Single();

            Assert.True(Pantallas.Control<UltraTabControl>(dialogo, "utcItems").Tabs["ItemUbicacion"].Visible);
        }
    }
}
