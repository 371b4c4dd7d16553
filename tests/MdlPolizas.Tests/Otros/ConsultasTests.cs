/*
 * Checks the inquiry screens against rows inserted directly. The constructor calls Otro.Ramo for
 * branches 951 to 954, and Dispose clears those branches and the branch 7 policy 95401. The
 * invoice tests type a number and read the branch, policy, annex and invoice shown, or the
 * messages for a blank, an unknown or a policy-less invoice. The accumulation tests insert
 * policies, items and broker rows, set the cut-off date in several ways and pick an entity in the
 * search dialog. They read the grid's first DataSet table filtered by branch. Invocar reaches
 * non-public handlers so that mouse and keyboard input can be reproduced.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.Consultas;
using Xunit;

namespace MdlPolizas.Tests.Otros
{
    /// <summary>La póliza de una factura (ramo 951) y los cúmulos de fianzas (952), de incendio (953) y por asegurado (954 y el
    /// ramo de transporte 7 de la semilla, póliza 95401).</summary>
    public class ConsultasTests : IDisposable
    {
        public ConsultasTests()
        {
            Otro.Ramo(951, "N ");
            Otro.Ramo(952, "FI");
            Otro.Ramo(953, "IT");
            Otro.Ramo(954, "TE");
        }

        public void Dispose()
        {
            foreach (var ramo in new[] { 951, 952, 953, 954 })
                Otro.Limpiar(ramo);
            // Branch 7 is outside the loop, so the policy inserted by the transport tests is
            // removed here by its full key.
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_POLIZAS WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = 7 AND poliza = 95401");
        }

        [Fact]
        public void LaFacturaMuestraSuPoliza()
        {
            // After branch, policy and annex come column and value pairs; here the invoice number
            // and type F.
            Otro.Poliza(951, 7, "1", "numero_documento_comercial", "951-001-000000007", "tipo_documento_comercial", "F");

            var form = (PolizaPorFactura)Pantallas.Abrir("Póliza por factura");
            Pantallas.Control<UltraTextEditor>(form, "uteFactura").Value = "951-001-000000007";
            Pantallas.Herramienta(form, "btonBuscar");
            var poliza = new[]
            {
                Pantallas.Control<UltraComboEditor>(form, "plSucursal").Value, Pantallas.Control<UltraComboEditor>(form, "plRamo").Value,
                Pantallas.Control<UltraNumericEditor>(form, "plPoliza").Value, Pantallas.Control<UltraNumericEditor>(form, "plAnexo").Value,
                Pantallas.Control<UltraTextEditor>(form, "plFactura").Value
            };
            form.Close();

            Assert.Empty(Pantallas.Mensajes);
            // The branch office comes back as a long (1L) while branch, policy and annex are ints,
            // and object-array equality needs those exact types.
            Assert.Equal(new object[] { 1L, 951, 7, 1, "951-001-000000007" }, poliza);
        }

        [Fact]
        public void SinFacturaOConFacturaAjenaNoHayPoliza()
        {
            // Policy 8 stores invoice …009, while the invoice row …008 inserted below names policy
            // 8, annex 0; the third search finds that invoice but must report that it has no
            // policy.
            Otro.Poliza(951, 8, "0", "numero_documento_comercial", "951-001-000000009");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_FACTURAS (numero, tipo_comprobante, fecha_factura, ciaId, sucursal, ramo, poliza, anexo) " +
                        "VALUES ('951-001-000000008', 'F', CURDATE(), 'POR', 1, 951, 8, '0')");

            var form = (PolizaPorFactura)Pantallas.Abrir("Póliza por factura");
            var factura = Pantallas.Control<UltraTextEditor>(form, "uteFactura");
            // Three searches, in order: empty field, unknown number, then …008; each adds one of
            // the expected messages.
            Pantallas.Herramienta(form, "btonBuscar");
            factura.Value = "951-999-999999999";
            Pantallas.Herramienta(form, "btonBuscar");
            factura.Value = "951-001-000000008";
            Pantallas.Herramienta(form, "btonBuscar");
            form.Close();

            Assert.Equal(new[] { "Debe ingresar el numero de factura.", "No se encontró la factura indicada.", "No se encontró una póliza para la factura indicada." },
                Pantallas.Mensajes);
        }

        [Fact]
        public void ElCumuloDeFianzasSumaLosAnexosVigentesDelAfianzado()
        {
            // Annex 0 (10,000) and annex 1 (5,000) of policy 1 add up to the expected 15,000.
            // Policy 2 of the same bonded party ended a year ago, and policy 3 is bonded to 1001,
            // so neither may add a row.
            Otro.Poliza(952, 1, "0", "codigo_afianzado", 1002, "codigo_asegurado", 1001, "suma_asegurada", 10000m);
            Otro.Poliza(952, 1, "1", "codigo_afianzado", 1002, "codigo_asegurado", 1001, "suma_asegurada", 5000m, "tipo_documento", 2);
            Otro.Poliza(952, 2, "0", "codigo_afianzado", 1002, "vigencia_desde", DateTime.Today.AddYears(-2), "vigencia_hasta", DateTime.Today.AddYears(-1));
            Otro.Poliza(952, 3, "0", "codigo_afianzado", 1001);

            var form = Pantallas.Abrir("Cúmulos de fianzas");
            Pantallas.Control<UltraDateTimeEditor>(form, "udteFechaCorte").Value = DateTime.Today;
            // The dialog is the one opened by ubtnListarAsegurados; Otro.Elegir is passed column
            // codigo and entity 1002.
            Pantallas.EnVentana<SegurosBusqueda>(() => Pantallas.Control<UltraButton>(form, "ubtnListarAsegurados").PerformClick(),
                b => Otro.Elegir(b, "codigo", 1002));
            Pantallas.Control<UltraButton>(form, "ubtnConsultar").PerformClick();
            // Filtering by branch keeps rows from other branches in the shared database out of the
            // Single check.
            var filas = ((DataSet)Pantallas.Control<UltraGrid>(form, "ugInformation").DataSource).Tables[0].Select("ramo = 952");
            form.Close();

            var fila = Assert.Single(filas);
            // The names and MATRIZ come from entity and branch-office rows this file does not
            // insert.
            Assert.Equal(new object[] { 952, 1, 15000m, "COMERCIAL ANDINA S.A.", "PÉREZ GÓMEZ JUAN CARLOS", "MATRIZ" },
                new[] { fila["ramo"], fila["poliza"], fila["valorAsegurado"], fila["afianzado"], fila["asegurado"], fila["seguri_descripcion"] });
        }

        [Fact]
        public void SinFechaDeCorteNoSeConsultaElCumulo()
        {
            var form = Pantallas.Abrir("Cúmulos de fianzas");
            Pantallas.Control<UltraButton>(form, "ubtnConsultar").PerformClick();
            // DoEvents processes the messages still pending from the click before the form closes
            // and the message list is checked.
            Application.DoEvents();
            form.Close();

            Assert.Equal("Es necesario ingresar la fecha de corte.", Assert.Single(Pantallas.Mensajes));
        }

        [Fact]
        public void ElCumuloDeIncendioSumaLosEdificiosDePichincha()
        {
            // Item 1 holds object 101 (80,000) and 102 (5,000) in province 17; item 2 holds 101
            // (20,000) in province 9. The single expected row carries 80,000, so only item 1's
            // object 101 may count under amparo E and location P.
            Otro.Poliza(953, 1, "0");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_ITEMS_OBJETOS (ciaId, sucursal, ramo, poliza, anexo, secuenciaItem, objetoId, valorAsegurado) VALUES " +
                        "('POR', 1, 953, 1, '0', 1, 101, 80000), ('POR', 1, 953, 1, '0', 1, 102, 5000), ('POR', 1, 953, 1, '0', 2, 101, 20000)");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_ITEMS_UBICACIONES (ciaId, sucursal, ramo, poliza, anexo, secuenciaItem, provincia, ciudad) VALUES " +
                        "('POR', 1, 953, 1, '0', 1, 17, 1701), ('POR', 1, 953, 1, '0', 2, 9, 901)");

            var form = Pantallas.Abrir("Cúmulos de incendio y terremoto");
            Pantallas.Control<UltraDateTimeEditor>(form, "udteFechaCorte").Value = DateTime.Today;
            Pantallas.Control<UltraComboEditor>(form, "uceAmparo").Value = "E";
            Pantallas.Control<UltraComboEditor>(form, "uceLocacionGeografica").Value = "P";
            Pantallas.Control<UltraButton>(form, "ubtnConsultar").PerformClick();
            var filas = ((DataSet)Pantallas.Control<UltraGrid>(form, "ugInformation").DataSource).Tables[0].Select("ramo = 953");
            form.Close();

            Assert.Equal(80000d, Convert.ToDouble(Assert.Single(filas)["valorAsegurado"]));
        }

        [Fact]
        public void ElCumuloPorAseguradoDelBrokerMuestraAseguradoYBeneficiario()
        {
            Otro.Poliza(954, 4, "0", "codigo_asegurado", 1001, "codigo_beneficiario", 1002, "suma_asegurada", 30000m);
            // Policy 5 has no broker row, so it must not add a second row for broker 1003.
            Otro.Poliza(954, 5, "0");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_POLIZAS_BROKER (ciaId, sucursal, ramo, poliza, anexo, broker) VALUES ('POR', 1, 954, 4, '0', 1003)");

            // La fecha de corte se toma del calendario que despliega su botón: un clic en el día de hoy.
            var form = Pantallas.Abrir("Cúmulos por asegurado");
            var fecha = Pantallas.Control<UltraDateTimeEditor>(form, "udteFechaCorte");
            // A mouse-down 5 pixels in from the right edge hits the drop-down button and shows the
            // calendar; raising OnDateSelected on its calendario field then picks today.
            Invocar(fecha, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, fecha.ClientSize.Width - 5, 5, 0));
            Invocar(Pantallas.Campo<MonthCalendar>(fecha, "calendario"), "OnDateSelected", new DateRangeEventArgs(DateTime.Today, DateTime.Today));
            Pantallas.EnVentana<SegurosBusqueda>(() => Pantallas.Control<UltraButton>(form, "ultraButton1").PerformClick(),
                b => Otro.Elegir(b, "codigoEntidad", 1003));
            Pantallas.Control<UltraButton>(form, "ubtnConsultar").PerformClick();
            var filas = ((DataSet)Pantallas.Control<UltraGrid>(form, "ugInformation").DataSource).Tables[0].Select("ramo = 954");
            form.Close();

            var fila = Assert.Single(filas);
            // The afianzado column shows entity 1001, the insured, and the asegurado column shows
            // 1002, the beneficiary.
            Assert.Equal(new object[] { 30000m, "PÉREZ GÓMEZ JUAN CARLOS", "COMERCIAL ANDINA S.A." }, new[] { fila["valorAsegurado"], fila["afianzado"], fila["asegurado"] });
        }

        // Los ramos de la semilla llevan los grupos de la pantalla: el de transporte está en la lista, marcado, que el botón Ramo
        // despliega, y su póliza suma. La fecha de corte se escribe con el teclado en el editor vacío.
        [Fact]
        public void ElCumuloPorAseguradoSumaSuPolizaDeTransporte()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_POLIZAS (ciaId, sucursal, ramo, poliza, anexo, tipo_documento, vigencia_desde, vigencia_hasta, " +
                        "codigo_asegurado, suma_asegurada, status) VALUES ('POR', 1, 7, 95401, '0', 1, CURDATE(), CURDATE() + INTERVAL 1 YEAR, 1002, 45000, 'E')");

            var form = Pantallas.Abrir("Cúmulos por asegurado");
            var ramos = Pantallas.Control<UltraGrid>(form, "ugRamos");
            Pantallas.Control<UltraDropDownButton>(form, "ultraDropDownButton1").PerformClick();
            // The branches grid is expected at Point.Empty once the drop-down has been opened.
            Assert.Equal(System.Drawing.Point.Empty, ramos.Location);
            var fecha = Pantallas.Control<UltraDateTimeEditor>(form, "udteFechaCorte");
            // Today's date in the current culture's short format is sent one character at a time,
            // so a d/M/yyyy culture sends digits and slashes as keystrokes.
            foreach (var tecla in DateTime.Today.ToString("d"))
                Invocar(fecha, "OnKeyPress", new KeyPressEventArgs(tecla));
            Pantallas.EnVentana<SegurosBusqueda>(() => Pantallas.Control<UltraButton>(form, "ubtnListarAsegurados").PerformClick(),
                b => Otro.Elegir(b, "codigo", 1002));
            Pantallas.Control<UltraButton>(form, "ubtnConsultar").PerformClick();
            var filas = ((DataSet)Pantallas.Control<UltraGrid>(form, "ugInformation").DataSource).Tables[0].Select("ramo = 7");
            form.Close();

            // Errores must stay empty, so an exception raised by the screen while typing or
            // querying fails the test even if the sum is right.
            Assert.Empty(Pantallas.Errores);
            Assert.Equal(45000m, Assert.Single(filas)["valorAsegurado"]);
        }

        // Un clic en la casilla del ramo de transporte, en la lista del botón Ramo, lo desmarca: su póliza deja el cúmulo.
        [Fact]
        public void UnRamoDesmarcadoDejaElCumuloPorAsegurado()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_POLIZAS (ciaId, sucursal, ramo, poliza, anexo, tipo_documento, vigencia_desde, vigencia_hasta, " +
                        "codigo_asegurado, suma_asegurada, status) VALUES ('POR', 1, 7, 95401, '0', 1, CURDATE(), CURDATE() + INTERVAL 1 YEAR, 1002, 45000, 'E')");

            var form = Pantallas.Abrir("Cúmulos por asegurado");
            Pantallas.Control<UltraDateTimeEditor>(form, "udteFechaCorte").Value = DateTime.Today;
            var consultar = Pantallas.Control<UltraButton>(form, "ubtnConsultar");
            var informacion = Pantallas.Control<UltraGrid>(form, "ugInformation");
            consultar.PerformClick();
            // One row is expected here, from policy 95401 while the transport branch is still
            // marked.
            var antes = ((DataSet)informacion.DataSource).Tables[0].Select("ramo = 7").Length;
            var vista = Pantallas.Descendiente<DataGridView>(Pantallas.Control<UltraGrid>(form, "ugRamos"));
            Pantallas.Control<UltraDropDownButton>(form, "ultraDropDownButton1").PerformClick();
            Application.DoEvents();
            // Single throws unless exactly one row is described as TRANSPORTE.
            var transporte = vista.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["descripcion"].Value, "TRANSPORTE")).Index;
            // A click on that row's Marcado cell unmarks it, as the comment above the test
            // describes.
            Pantallas.Clic(vista, vista.Columns["Marcado"].Index, transporte);
            consultar.PerformClick();
            var despues = ((DataSet)informacion.DataSource).Tables[0].Select("ramo = 7").Length;
            form.Close();

            Assert.Empty(Pantallas.Errores);
            // 1 row before unmarking and 0 after, from the same query and the same grid.
            Assert.Equal(new[] { 1, 0 }, new[] { antes, despues });
        }

        /// <summary>Raises on the control what the user's mouse or keyboard raises (OnMouseDown, OnKeyPress, ...).</summary>
        private static void Invocar(Control control, string metodo, EventArgs e)
        {
            // The non-public instance method is looked up by the exact runtime type of e, so a
            // handler that takes a base type is not matched. GetMethod then returns null and the
            // call throws a NullReferenceException.
            control.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
            Application.DoEvents();
        }
    }
}
