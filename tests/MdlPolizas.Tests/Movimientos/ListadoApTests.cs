/*
 * Drives the accident-policy insured listing screen end to end. The constructor makes sure branch
 * 6 and its reference row exist, and remembers whether it added the branch itself. The test issues
 * a policy with two placeholder insured rows, writes a workbook, picks that policy in the search
 * dialog, loads the workbook and saves. It then reads the stored insured rows in sequence order
 * and expects the workbook's rows in their place. Dispose removes the issued policy, and removes
 * the branch row only if this instance inserted it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using MdlPolizasEmisionUI.MenuMovimientos;
using UserControls;
using Xunit;
using Control = System.Windows.Forms.Control;

namespace MdlPolizas.Tests.Movimientos
{
    /// <summary>Listado de asegurados de una póliza de accidentes personales (ramo 6) actualizado desde un .xlsx.</summary>
    public class ListadoApTests : IDisposable
    {
        private const int Ramo = 6;
        /// <summary>
        /// True only when the INSERT IGNORE actually added the branch row (affected count above
        /// zero), so Dispose deletes a branch this instance created and leaves a pre-existing one
        /// in place.
        /// </summary>
        private readonly bool _ramoNuevo;
        /// <summary>
        /// Stays 0 until a policy is issued; Dispose skips the policy cleanup while it is 0, for
        /// example when Emitir throws.
        /// </summary>
        private int _poliza;

        public ListadoApTests()
        {
            Movimiento.Comunes();
            _ramoNuevo = Bd.Ejecutar("INSERT IGNORE INTO SOL_SEGURO_RAMOS (ciaId, sucursal, id) VALUES ('POR', 1, 6)") > 0;
            Bd.Ejecutar("INSERT IGNORE INTO SOL_SEGURO_REF_RAMOS (id, titulo, grupo, tipo1) VALUES (6, 'ACCIDENTES PERSONALES', 'VI', 'GENERALES')");
        }

        public void Dispose()
        {
            // With a policy number, Limpiar deletes only that policy's rows and returns before it
            // touches the consecutives and the branch rows.
            if (_poliza > 0)
                Movimiento.Limpiar(Ramo, _poliza);
            if (_ramoNuevo)
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS WHERE ciaId = 'POR' AND sucursal = 1 AND id = 6");
        }

        [Fact]
        public void ElExcelReemplazaLosDatosDeLosAseguradosEnSuOrden()
        {
            var p = Movimiento.Emitir(Ramo, completar: poliza =>
            {
                var asegurados = poliza.DatosDePoliza.Tables["ItemVidaAsegurado"];
                // Two placeholders, sequences 1 and 2 under item 1, named ANTERIOR 1 and ANTERIOR
                // 2; if the workbook rows were added after them instead of replacing them, rows 0
                // and 1 read back would still be these.
                foreach (var i in new[] { 1, 2 })
                {
                    var fila = asegurados.NewRow();
                    fila["secuencia"] = i;
                    fila["secuenciaItem"] = 1;
                    fila["apellidosAsegurado"] = "ANTERIOR " + i;
                    asegurados.Rows.Add(fila);
                }
            });
            _poliza = p.AnexoPrincipal.Poliza;
            var excel = Path.Combine(Path.GetTempPath(), "asegurados_ap.xlsx");
            // The first array is the header row; the other two are data rows, with birth dates
            // written as yyyy-MM-dd text.
            Excel(excel, new[] { "IDENTIFICACION", "APELLIDOS", "NOMBRES", "FECHA NACIMIENTO", "CARGO" },
                new[] { "1700000001", "PEREZ", "ANA", "1980-05-15", "GERENTE" }, new[] { "1700000002", "LOPEZ", "LUIS", "1990-01-31", "CHOFER" });

            var form = (FrmActualizaListadosAp)Pantallas.Abrir("Listado de asegurados de accidentes personales");
            // EnVentana clicks btnPoliza and handles the search dialog that click opens; the grid
            // row bound to the issued policy becomes current before Aceptar is clicked.
            Pantallas.EnVentana<FrmBuscador>(() => Pantallas.Control<Button>(form, "btnPoliza").PerformClick(), buscador =>
            {
                var filas = Pantallas.Descendiente<DataGridView>(buscador);
                // Equals compares the boxed column value with a boxed int, so the row matches only
                // when the bound value is an int equal to _poliza; First throws if no row matches.
                filas.CurrentCell = filas.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["poliza"].Equals(_poliza)).Cells[0];
                Pantallas.Control<Button>(buscador, "btnAceptar").PerformClick();
            });
            // Answers the open-file dialog shown by btnExcel with the temporary workbook path.
            Movimiento.ElegirArchivo(() => Pantallas.Control<Button>(form, "btnExcel").PerformClick(), excel);
            Pantallas.Herramienta(form, "btonGuardar");
            form.Close();

            // Only the last message shown is checked, so earlier messages from the search or the
            // load do not affect the result.
            Assert.Equal("Datos guardados con Éxito", Pantallas.Mensajes.Last());
            var asegurados = Bd.Tabla("SELECT secuencia, idAsegurado, apellidosAsegurado, nombresAsegurado, fechaNacimiento, cargo FROM SOL_SEGURO_ITEMS_VIDA_ASEGURADOS " +
                                      "WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = 6 AND poliza = @p0 AND anexo = '0' ORDER BY secuencia", _poliza);
            // Texto joins the columns with "|", so row 0 must be sequence 1 holding the first
            // workbook row, and row 1 the second.
            Assert.Equal("1|1700000001|PEREZ|ANA|1980-05-15|GERENTE", Texto(asegurados.Rows[0]));
            Assert.Equal("2|1700000002|LOPEZ|LUIS|1990-01-31|CHOFER", Texto(asegurados.Rows[1]));
        }

        private static string Texto(DataRow fila)
        {
            // Dates are formatted as yyyy-MM-dd so fechaNacimiento compares without depending on
            // culture; every other value uses ToString, which turns DBNull into an empty field.
            return string.Join("|", fila.ItemArray.Select(v => v is DateTime d ? d.ToString("yyyy-MM-dd") : v.ToString()));
        }

        // Un libro de una hoja con las filas dadas como texto.
        private static void Excel(string ruta, params string[][] filas)
        {
            using (var documento = SpreadsheetDocument.Create(ruta, SpreadsheetDocumentType.Workbook))
            {
                var libro = documento.AddWorkbookPart();
                libro.Workbook = new Workbook();
                var hoja = libro.AddNewPart<WorksheetPart>();
                // Each string becomes an inline-string cell, so the workbook needs no
                // shared-string table; each array in filas becomes one row, in order.
                hoja.Worksheet = new Worksheet(new SheetData(filas.Select(f => new Row(f.Select(v =>
                    new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(v)) })))));
                // The sheet entry links the workbook to the worksheet part by its relationship id;
                // without it the workbook lists no sheet.
                libro.Workbook.AppendChild(new Sheets(new Sheet { Id = libro.GetIdOfPart(hoja), SheetId = 1, Name = "Asegurados" }));
            }
        }
    }
}
