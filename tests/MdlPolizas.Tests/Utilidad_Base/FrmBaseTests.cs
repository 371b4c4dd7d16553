/*
 * Tests the base maintenance form through a small subclass that records in Visto when its Nuevo
 * and Guardar hooks and AccionesBloqueo run. Herramienta finds a toolbar item by its caption
 * across the toolbar dock areas. Habilitadas lists the captions of the enabled tools in a fixed
 * order, so a whole toolbar state is compared as one string. The tests click tools, call
 * AccionesBloqueo with each state, and call BloquearBotones to see which editors and tools end up
 * enabled.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Utilidad_Base;
using Xunit;

namespace MdlPolizas.Tests.Utilidad_Base
{
    /// <summary>frm_Base: the toolbar reaches the form's hooks with AccionVar set, and the states of AccionesBloqueo.</summary>
    public class FrmBaseTests
    {
        /// <summary>A maintenance form as the jobs write them: one editor, and hooks that note what they saw.</summary>
        private class Forma : frm_Base
        {
            /// <summary>
            /// An editor and a plain button in the fill panel show how AccionesBloqueo treats
            /// editors compared with other controls.
            /// </summary>
            public readonly UltraTextEditor Editor = new UltraTextEditor();
            public readonly Button Boton = new Button();
            public string Visto = "";

            public Forma()
            {
                frm_Base_Fill_Panel.Controls.Add(Editor);
                frm_Base_Fill_Panel.Controls.Add(Boton);
            }

            /// <summary>
            /// The hook notes whether AccionVar is already Nuevo when it runs, then calls
            /// AccionesBloqueo with null controls, which dispatches to the override below.
            /// </summary>
            public override void metNuevoFormaBase() { Visto += "Nuevo:" + (AccionVar == AccionEnum.Nuevo) + ";"; AccionesBloqueo(null, AccionEnum.Nuevo); }
            public override void metGuardarFormaBase() { Visto += "Guardar:" + (AccionVar == AccionEnum.Nuevo) + ";"; }

            public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
            {
                // The call is recorded before it is handed on, so the test can see when the base
                // class reaches it.
                Visto += "Bloqueo;";
                base.AccionesBloqueo(controls, accionBlo);
            }
        }

        private static ToolStripItem Herramienta(Form forma, string texto)
        {
            // First throws if no tool has that caption.
            return forma.Controls.OfType<UltraToolbarsDockArea>().SelectMany(a => a.Controls.OfType<ToolStrip>())
                .SelectMany(b => b.Items.Cast<ToolStripItem>()).First(i => i.Text == texto);
        }

        private static string Habilitadas(Form forma)
        {
            // The captions keep this order in the result, so the expected strings name the enabled
            // tools in the same order.
            return string.Join(" ", new[] { "Nuevo", "Modificar", "Guardar", "Eliminar", "Limpiar", "Imprimir", "Buscar", "Índice" }
                .Where(t => Herramienta(forma, t).Enabled));
        }

        [Fact]
        public void ElClicEnNuevoYGuardarLlegaALaFormaConAccionVar()
        {
            using (var forma = new Forma())
            {
                forma.Show();
                Herramienta(forma, "Nuevo").PerformClick();
                Herramienta(forma, "Guardar").PerformClick();

                // AccionesBloqueo(null, …) reaches the form's override; Guardar still sees the Nuevo in course.
                Assert.Equal("Nuevo:True;Bloqueo;Guardar:True;", forma.Visto);
            }
        }

        [Fact]
        public void AccionesBloqueoAbreLosEditoresYGuardarSoloAlEditar()
        {
            using (var forma = new Forma())
            {
                forma.AccionesBloqueo(forma.Controls, frm_Base.AccionEnum.Inicio);
                // Inicio disables the editor but leaves the plain button enabled, and among the
                // tools it turns off only Guardar.
                Assert.False(forma.Editor.Enabled);
                Assert.True(forma.Boton.Enabled);
                Assert.Equal("Nuevo Modificar Eliminar Limpiar Imprimir Buscar Índice", Habilitadas(forma));

                forma.AccionesBloqueo(forma.Controls, frm_Base.AccionEnum.Nuevo);
                Assert.True(forma.Editor.Enabled);
                // Nuevo enables the editor and adds Guardar to the enabled tools.
                Assert.Equal("Nuevo Modificar Guardar Eliminar Limpiar Imprimir Buscar Índice", Habilitadas(forma));

                // Guardar and Limpiar change nothing: FrmTextosPolizas and frmConsecutivoPolizas edit after them.
                forma.AccionesBloqueo(forma.Controls, frm_Base.AccionEnum.Guardar);
                Assert.True(forma.Editor.Enabled);
                Assert.True(Herramienta(forma, "Guardar").Enabled);

                forma.AccionesBloqueo(forma.Controls, frm_Base.AccionEnum.Buscar);
                forma.AccionesBloqueo(forma.Controls, frm_Base.AccionEnum.MODIFICAR);
                // After Buscar, MODIFICAR leaves the editor and Guardar enabled.
                Assert.True(forma.Editor.Enabled);
                Assert.True(Herramienta(forma, "Guardar").Enabled);
            }
        }

        [Fact]
        public void BloquearBotonesBloqueaConTrueEnElOrdenDeLasFormas()
        {
            using (var forma = new Forma())
            {
                // The browsing state of the catalogue forms (DlgVehiculosColoresDe and 14 more) and their editing state.
                forma.BloquearBotones(false, true, false, true, false, false, true, false);
                // True disables a tool: the true arguments here are the second, fourth and
                // seventh, and the disabled tools are Guardar, Imprimir and Buscar.
                Assert.Equal("Nuevo Modificar Eliminar Limpiar Índice", Habilitadas(forma));
                forma.BloquearBotones(true, false, false, true, true, true, true, true);
                // Only the second and third arguments are false, and only Guardar and Limpiar stay
                // enabled.
                Assert.Equal("Guardar Limpiar", Habilitadas(forma));
            }
        }
    }
}
