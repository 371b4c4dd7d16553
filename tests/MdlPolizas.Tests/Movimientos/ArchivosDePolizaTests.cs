/*
 * Exercises the policy attachments screen and the policy analysis screen. Their files are read and
 * written through Movimiento.ArchivoDigital in Archivos_EMI rather than through Bd. The
 * constructor registers one required document description and writes a small temporary file. The
 * tests load a policy, pick that document's grid row or the attachments tab, add or remove a file
 * and save, then read Archivos_EMI back. Dispose removes the description before cleaning the ramo.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using MdlPolizasEmisionUI.MenuMovimientos;
using Xunit;

namespace MdlPolizas.Tests.Movimientos
{
    /// <summary>Documentos requeridos y archivos de análisis de una póliza, en archivo_digital (ramo 937).</summary>
    public class ArchivosDePolizaTests : IDisposable
    {
        private const int Ramo = 937;
        private const string Documento = "SOLICITUD FIRMADA 937";
        private readonly string _archivo = Path.Combine(Path.GetTempPath(), "solicitud937.pdf");

        public ArchivosDePolizaTests()
        {
            Movimiento.Preparar(Ramo);
            // The tests later find the grid row whose cell equals this exact text, so it must stay
            // equal to Documento.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_DOC_ADJUNTOS (grupo, tipo, descripcion) VALUES ('GEN', 'EMI', @p0)", Documento);
            File.WriteAllText(_archivo, "firmada");
        }

        public void Dispose()
        {
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_DOC_ADJUNTOS WHERE descripcion = @p0", Documento);
            Movimiento.Limpiar(Ramo);
        }

        [Fact]
        public void ElDocumentoRequeridoSeGuardaConSuArchivo()
        {
            var p = Movimiento.Emitir(Ramo);
            var form = (FrmAdjuntosPolizas)Pantallas.Abrir("Documentos adjuntos de pólizas");
            Pantallas.Herramienta(form, "btonNuevo");
            Movimiento.BuscarPoliza(() => Pantallas.Control<Button>(form, "btnBuscar").PerformClick(), p);
            // The DevExpress grid control holds a WinForms DataGridView, which the test reaches as
            // a descendant control so it can work with rows directly.
            var grilla = Pantallas.Descendiente<DataGridView>(Pantallas.Control<GridControl>(form, "gcDocumentos"));
            var fila = grilla.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Documento.Equals(c.Value)));
            // WinForms only accepts a visible cell as CurrentCell, so the first visible cell of
            // the document's row is used to make that row current before the handler runs.
            grilla.CurrentCell = fila.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // The add handler is invoked directly by name with null sender and arguments.
            // ElegirArchivo supplies _archivo as the chosen file.
            Movimiento.ElegirArchivo(() => Movimiento.Llamar(form, "btnAgregar_ButtonClick", null, null), _archivo);
            Pantallas.Herramienta(form, "btonGuardar");
            form.Close();

            Assert.Equal("Datos Guardados con éxito", Pantallas.Mensajes[1]);
            // Joining extension and content checks both in one value: the .pdf name gives "pdf"
            // and the written text gives "firmada".
            var guardado = Movimiento.ArchivoDigital("SELECT CONCAT(extension, ':', CAST(archivo AS CHAR)) FROM Archivos_EMI WHERE tipo = 'EMI' AND poliza = @p0 AND nombre = @p1",
                Movimiento.Valor(p, "codigo_poliza"), Documento);
            Assert.Equal("pdf:firmada", guardado);
        }

        [Fact]
        public void ElArchivoEliminadoSeBorraAlGuardar()
        {
            var p = Movimiento.Emitir(Ramo);
            var codigo = Movimiento.Valor(p, "codigo_poliza");
            Movimiento.ArchivoDigital("INSERT INTO Archivos_EMI (cia, suc, tipo, poliza, nombre, extension, archivo) VALUES ('POR', 1, 'EMI', @p0, @p1, 'pdf', 'firmada')",
                codigo, Documento);
            var form = (FrmAdjuntosPolizas)Pantallas.Abrir("Documentos adjuntos de pólizas");
            Pantallas.Herramienta(form, "btonNuevo");
            Movimiento.BuscarPoliza(() => Pantallas.Control<Button>(form, "btnBuscar").PerformClick(), p);
            var grilla = Pantallas.Descendiente<DataGridView>(Pantallas.Control<GridControl>(form, "gcDocumentos"));
            var fila = grilla.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Documento.Equals(c.Value)));
            grilla.CurrentCell = fila.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // The message is read with Last instead of a fixed index. The count covers every file
            // row of the policy, not only this document.
            Movimiento.Llamar(form, "btnEliminar_ButtonClick", null, null);
            Pantallas.Herramienta(form, "btonGuardar");
            form.Close();

            Assert.Equal("Datos Guardados con éxito", Pantallas.Mensajes.Last());
            Assert.Equal(0L, Movimiento.ArchivoDigital("SELECT COUNT(*) FROM Archivos_EMI WHERE poliza = @p0", codigo));
        }

        [Fact]
        public void LosArchivosDeAnalisisReemplazanLosGuardados()
        {
            var p = Movimiento.Emitir(Ramo);
            var codigo = Movimiento.Valor(p, "codigo_poliza");
            Movimiento.ArchivoDigital("INSERT INTO Archivos_EMI (cia, suc, tipo, poliza, nombre, extension, archivo) VALUES ('POR', 1, 'ANA', @p0, @p1, 'txt', 'texto')",
                codigo, "informe anterior");
            var form = (FrmAnalisisPolizas)Pantallas.Abrir("Análisis de pólizas");
            Pantallas.Herramienta(form, "btonNuevo");
            Movimiento.BuscarPoliza(() => Pantallas.Control<Button>(form, "btnBuscar").PerformClick(), p);
            // Loading this freshly emitted policy first raises the unpaid-policy question, before
            // the attachments tab is used.
            Assert.Equal("La póliza seleccionada se encuentra impaga, desea continuar?", Pantallas.Mensajes[0]);
            Movimiento.Pestana(form, "tpAdjuntos");
            Movimiento.ElegirArchivo(() => Pantallas.Control<Button>(form, "btnAgregar").PerformClick(), _archivo);
            Pantallas.Herramienta(form, "btonGuardar");
            form.Close();

            // Both names come back sorted, so the earlier ANA row is kept beside the new one,
            // which is stored by file name without its extension.
            Assert.Equal("informe anterior,solicitud937", Movimiento.ArchivoDigital(
                "SELECT GROUP_CONCAT(nombre ORDER BY nombre) FROM Archivos_EMI WHERE tipo = 'ANA' AND poliza = @p0", codigo));
        }
    }
}
