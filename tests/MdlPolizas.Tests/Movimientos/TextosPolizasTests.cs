/*
 * Exercises the policy texts screen in branch 936. Emitir issues a policy whose first text is an
 * RTF string. Editar opens the screen, selects one or two policies through the search dialog,
 * types into the second editor only when it accepts input, and saves. Textos reads both texts
 * back. The tests cover a normal save, a released policy whose texts are refused, and a policy
 * without texts selected after one that has them, whose first text must not carry over.
 */
using System;
using System.Windows.Forms;
using MdlPolizasEmisionUI.MenuMovimientos;
using MdlPolizasEmisionUI.UIControles;
using Xunit;

namespace MdlPolizas.Tests.Movimientos
{
    /// <summary>Textos de una póliza emitida; los de una liberada no se editan (ramo 936).</summary>
    public class TextosPolizasTests : IDisposable
    {
        private const int Ramo = 936;

        public TextosPolizasTests()
        {
            Movimiento.Preparar(Ramo);
        }

        public void Dispose()
        {
            Movimiento.Limpiar(Ramo);
        }

        [Fact]
        public void LosTextosEditadosSeGuardan()
        {
            var p = Emitir();

            var form = Editar(p, "Condiciones nuevas");

            Assert.Equal("Datos Guardados con Éxito", Pantallas.Mensajes[0]);
            var textos = Textos(p);
            Assert.Contains("Asegurado original", textos["texto1"].ToString());
            Assert.Contains("Condiciones nuevas", textos["texto2"].ToString());
            form.Close();
        }

        [Fact]
        public void LosTextosDeUnaPolizaLiberadaNoSeCargan()
        {
            var p = Emitir();
            // The update has no policy filter, so it marks every policy of the branch as released;
            // in this test that is only the one just issued.
            Bd.Ejecutar("UPDATE SOL_SEGURO_POLIZAS SET status = 'L', estado = 'L' WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0", Ramo);

            var form = Editar(p, "Condiciones nuevas");

            // The messages must appear in exactly this order and be the only ones shown.
            Assert.Equal(new[] { "La póliza ya se encuentra liberada", "No ha seleccionado ninguna póliza" }, Pantallas.Mensajes);
            // The texts row added by Emitir exists, but texto2 was never set and nothing was saved
            // over it, so it stays DBNull.
            Assert.Equal(DBNull.Value, Textos(p)["texto2"]);
            form.Close();
        }

        [Fact]
        public void UnaPolizaSinTextosNoGuardaLosDeLaAnterior()
        {
            var anterior = Emitir();
            // Issued without the completar callback, so it has no PolizaTextos row; Textos indexes
            // Rows[0], so the save on the screen must have created one.
            var p = Movimiento.Emitir(Ramo);

            var form = Editar(p, "Condiciones nuevas", anterior);

            var textos = Textos(p);
            Assert.DoesNotContain("Asegurado original", textos["texto1"].ToString());
            Assert.Contains("Condiciones nuevas", textos["texto2"].ToString());
            form.Close();
        }

        private static global::MdlPolizasProcesos.Poliza Emitir()
        {
            return Movimiento.Emitir(Ramo, completar: p =>
            {
                var textos = p.DatosDePoliza.Tables["PolizaTextos"];
                textos.Rows.Add(textos.NewRow());
                // The stored value is RTF, and the assertions look for its plain words Asegurado
                // original inside texto1.
                textos.Rows[0]["texto1"] = @"{\rtf1\ansi Asegurado original\par}";
            });
        }

        // anterior: a policy loaded first in the same window.
        private static Form Editar(global::MdlPolizasProcesos.Poliza p, string texto, global::MdlPolizasProcesos.Poliza anterior = null)
        {
            var form = (FrmTextosPolizas)Pantallas.Abrir("Textos de pólizas");
            // The earlier policy is selected first in the same window, so its texts are loaded
            // before p replaces them.
            if (anterior != null)
                Movimiento.BuscarPoliza(() => Pantallas.Control<Button>(form, "btnPoliza").PerformClick(), anterior);
            Movimiento.BuscarPoliza(() => Pantallas.Control<Button>(form, "btnPoliza").PerformClick(), p);
            var editor = Pantallas.Control<ucEditorTexto>(form, "ucEditorTexto2").richText;
            // Text is typed only when the editor is not read-only; Guardar is clicked either way.
            if (!editor.ReadOnly)
                editor.Text = texto;
            Pantallas.Herramienta(form, "btonGuardar");
            return form;
        }

        private static System.Data.DataRow Textos(global::MdlPolizasProcesos.Poliza p)
        {
            // The query has no annex filter and reads Rows[0], which throws when the policy has no
            // texts row.
            return Bd.Tabla("SELECT texto1, texto2 FROM SOL_SEGURO_POLIZAS_TEXTOS WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0 AND poliza = @p1",
                Ramo, p.AnexoPrincipal.Poliza).Rows[0];
        }
    }
}
