/*
 * Saves an emitted policy in ramo 941 and opens the beneficiary-change form, which asks for the
 * policy while opening. It then picks a new beneficiary, writes the text6 condition and saves. The
 * test checks anexo 1's row and text and that the preview renders pages.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using MdlPolizas.Tests.Movimientos;
using MdlPolizasEmisionUI.Emision;
using Xunit;

namespace MdlPolizas.Tests.Emision.Otros
{
    /// <summary>Anexo de cambio de beneficiario (FrmAnexoCambioBenef) de una póliza emitida, en el ramo 941.</summary>
    public class CambioDeBeneficiarioTests : IDisposable
    {
        private const int Ramo = 941;

        public CambioDeBeneficiarioTests()
        {
            Anexos.Preparar(Ramo);
        }

        public void Dispose()
        {
            Anexos.Limpiar(Ramo);
        }

        [Fact]
        public void ElNuevoBeneficiarioYLasGarantiasSeGuardanEnUnAnexoTipo16QueSeVeEnLaVistaPrevia()
        {
            var p = Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 10000);
            var numero = p.AnexoPrincipal.Poliza;
            // Registered before Abrir because the policy search appears while the form opens.
            Respuestas.Al<Busqueda_Polizas>(b => Movimiento.Elegir(b, p));
            var form = (FrmAnexoCambioBenef)Pantallas.Abrir("Anexo de cambio de beneficiario");
            Assert.False(form.uebMain.Groups["Condiciones"].Items["texto1"].Visible);

            EmisionTests.ElegirEntidad(form, "btnListarBeneficiarios", "1790012345001");
            // Activating the item and pumping messages brings the texto6 editor up before its
            // RichTextBox is written.
            form.uebMain.Groups["Condiciones"].Items["texto6"].Active = true;
            Application.DoEvents();
            Pantallas.Descendiente<RichTextBox>(Pantallas.Control<Control>(form, "texto6")).Text = "Pago al nuevo beneficiario";

            Pantallas.Herramienta(form, "btonGuardar");

            Assert.Equal($"Se guardó la póliza {numero}, anexo 1.", Pantallas.Mensajes.Last());
            var anexo = Bd.Tabla("SELECT tipo_documento, codigo_beneficiario, status FROM SOL_SEGURO_POLIZAS WHERE ciaId = 'POR' AND sucursal = 1 " +
                                 "AND ramo = @p0 AND poliza = @p1 AND anexo = '1'", Ramo, numero).Rows[0];
            // Anexo 1 is saved with document type 16 and the chosen beneficiary, and stays
            // temporary (status T).
            Assert.Equal(new object[] { 16, 1002, "T" }, anexo.ItemArray);
            Assert.Contains("Pago al nuevo beneficiario", Convert.ToString(Bd.Escalar(
                "SELECT texto6 FROM SOL_SEGURO_POLIZAS_TEXTOS WHERE sucursal = 1 AND ramo = @p0 AND poliza = @p1 AND anexo = '1'", Ramo, numero)));
            var paginas = 0;
            // The preview form is closed inside the handler so the Vista Previa tool returns; each
            // PictureBox counts as a rendered page.
            Respuestas.Al<Form>(f => { paginas = Pantallas.Todos(f).OfType<PictureBox>().Count(); f.Close(); },
                f => f.Text.StartsWith("Vista previa"));
            Pantallas.Herramienta(form, "Vista Previa");
            Assert.True(paginas > 0);
        }
    }
}
