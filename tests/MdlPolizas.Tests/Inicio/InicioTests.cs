/*
 * Opens the screen behind one menu caption and checks that it is the expected dialog, that it is
 * visible and that it sits inside the main window.
 */
using MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosColoresDe;
using Xunit;

namespace MdlPolizas.Tests.Inicio
{
    public class InicioTests
    {
        [Fact]
        public void UnaEntradaDelMenuMuestraSuFormulario()
        {
            var form = Pantallas.Abrir("Colores de vehículos");

            Assert.IsType<DlgVehiculosColoresDe>(form);
            Assert.True(form.Visible);
            Assert.Same(Pantallas.Principal, form.MdiParent);
            form.Close();
        }
    }
}
