using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using MdlPolizas.Tests.Otros;
using MdlPolizasEmisionUI.Emision;
using MdlPolizasProcesos;
using Xunit;

namespace MdlPolizas.Tests.Emision.Controles
{
    /// <summary>La cuota parte (UcCuotaParte) de una póliza nueva del ramo agrícola 9 de la semilla, abierta desde el inicio.</summary>
    public class ReasegurosTests : IDisposable
    {
        public void Dispose()
        {
            foreach (Form vista in Application.OpenForms.OfType<PolizaVista>().ToList())
                vista.Close();
            Respuestas.Limpiar();
        }

        // La distribución guarda la cuota parte en fracción (Cargar la muestra por 100): el 25 % escrito queda en 0,25.
        [Fact]
        public void ElPorcentajeAplicadoQuedaEnLaDistribucionComoFraccion()
        {
            var vista = EmisionTests.AbrirNueva(9);
            var poliza = (Poliza)vista.Tag;
            var a = poliza.AnexoPrincipal;
            var distribucion = poliza.DatosDePoliza.Tables["DistribucionReaseguros"];
            var cuotaParte = distribucion.NewRow();
            cuotaParte["ciaId"] = a.CiaId;
            cuotaParte["sucursal"] = a.Sucursal;
            cuotaParte["ramo"] = a.Ramo;
            cuotaParte["poliza"] = a.Poliza;
            cuotaParte["anexo"] = a.Anexo;
            cuotaParte["tipoContrato"] = 53;
            cuotaParte["porcentaje"] = 0.2;
            distribucion.Rows.Add(cuotaParte);

            vista.uebMain.Groups["Negocio"].Items["cuotaParte"].Active = true;
            Application.DoEvents();
            var editor = Pantallas.Control<UltraNumericEditor>(Pantallas.Campo<Control>(vista, "ucCuotaParte"), "txtPorcAplicado");
            editor.Value = 25;
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { EventArgs.Empty });

            Assert.Empty(Pantallas.Errores);
            Assert.Equal(0.25, Convert.ToDouble(cuotaParte["porcentaje"]), 6);
        }
    }
}
