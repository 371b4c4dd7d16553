/*
 * Checks that marking a document as received on the document control screen is saved to the
 * database. xUnit builds a new instance for each test, so the constructor creates branch 955
 * before every test and Dispose removes it, with all its policy data, through Otro.Limpiar.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using MdlPolizasEmisionUI.Documentos;
using Xunit;

namespace MdlPolizas.Tests.Otros
{
    /// <summary>Los documentos recibidos de una póliza vigente (ramo 955).</summary>
    public class DocumentosTests : IDisposable
    {
        public DocumentosTests()
        {
            // Ramo calls Limpiar before inserting, so rows left by an aborted earlier run do not
            // break this one.
            Otro.Ramo(955, "N ");
        }

        public void Dispose()
        {
            Otro.Limpiar(955);
        }

        [Fact]
        public void ElDocumentoRecibidoDeLaPolizaSeGuarda()
        {
            Otro.Poliza(955, 3, "0");

            var form = (ControlDeDocumentos)Pantallas.Abrir("Control de documentos");
            Pantallas.Herramienta(form, "btonBuscar");
            var busqueda = Application.OpenForms.OfType<Busqueda_Avanzada_Polizas>().Last();
            Pantallas.Control<TextBox>(busqueda, "txtPoliza").Text = "3";
            busqueda.Buscar();
            // Elegir compares ramoId as text and picks the first matching row, so policy 3 of this
            // branch is chosen even if other branches also have a policy 3.
            Otro.Elegir(busqueda, "ramoId", 955);
            var documentos = (DataTable)Pantallas.Control<DataGridView>(form, "dgvDocumentos").DataSource;
            var documento = documentos.Select("documentoId = 1").Single();
            documento["recibido"] = true;
            documento["observaciones"] = "ORIGINAL";
            Pantallas.Herramienta(form, "btonGuardar");
            form.Close();

            // CONCAT turns the received flag into 1, so the expected text is the flag and the
            // observation joined by one space.
            Assert.Equal("1 ORIGINAL", Bd.Escalar("SELECT CONCAT(recibido, ' ', observaciones) FROM SOL_SEGURO_POLIZAS_DOCUMENTOS " +
                                                  "WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = 955 AND poliza = 3 AND anexo = '0' AND documentoId = 1"));
        }
    }
}
