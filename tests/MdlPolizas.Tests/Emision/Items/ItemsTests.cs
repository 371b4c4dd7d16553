/*
 * Drives the item dialogs of a new policy end to end against the database, then checks what each
 * one hands back to the policy. Most tests go through Nueva, Agregar and AgregarObjeto. Nueva
 * registers a test ramo with its objects and characteristics, builds an emission Poliza and shows
 * it in PolizaVista. Agregar activates the items page of that single PolizaVista and clicks its
 * Agregar tool. AgregarObjeto fills the object editors of whichever dialog opened and clicks its
 * Agregar button. Controls are reached by name through Pantallas, and shown messages collect in
 * Pantallas.Mensajes. Some tests use seeded ramos 1, 6 and 7 and delete what they save, while
 * Dispose removes every test ramo and closes every policy and item form.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Common_UI.Estilos;
using DocumentFormat.OpenXml.Packaging;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using MdlPolizasEmisionUI.Emision;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasEmisionUI.Emision.UIControles.Items;
using MdlPolizasProcesos;
using Xunit;
using static Utilidad.Enumeradores;
using C = MdlPolizasProcesos.Referencias.CaracteristicasDelRamo;
using Xl = DocumentFormat.OpenXml.Spreadsheet;

namespace MdlPolizas.Tests.Emision.Items
{
    /// <summary>
    /// Los items de una póliza nueva en PolizaVista (como la abre el inicio, en modo Nuevo): el botón Agregar de UcItems abre
    /// el diálogo del grupo del ramo y lo aceptado pasa a Poliza.DatosDePoliza con sus valores recalculados. Usa los ramos
    /// 951-955 de la sucursal 1 con los objetos 951-952 y borra al terminar lo que creó.
    /// </summary>
    public class ItemsTests : IDisposable
    {
        /// <summary>
        /// Object id used by default in AgregarObjeto and expected back in ItemObjetos; the
        /// constructor inserts it and Nueva links it to each test ramo.
        /// </summary>
        private const int Objeto = 951;
        /// <summary>
        /// Number of the policy saved by the vida test on seeded ramo 6. Dispose deletes ramo 6
        /// rows only when this is above zero, so other tests never touch ramo 6 data. xUnit builds
        /// a new instance per test, so the value lives only for that test's final Dispose.
        /// </summary>
        private int _polizaVida;

        public ItemsTests()
        {
            // Dispose runs first to clear forms and rows left by an earlier run that stopped
            // before its own cleanup; here _polizaVida is still 0, so only test ramos are removed.
            Dispose();
            // INSERT IGNORE skips rows whose key already exists, so the two shared objects can be
            // seeded without failing when they are already there.
            Bd.Ejecutar("INSERT IGNORE INTO SOL_SEGURO_REF_OBJETOS (id, titulo) VALUES (951, 'BIEN DE PRUEBA'), (952, 'OTRO BIEN DE PRUEBA')");
            // Tests assert Empty or Single on Mensajes, so the list must hold only this test's
            // messages.
            Pantallas.Mensajes.Clear();
            Pantallas.Respuesta = DialogResult.Yes;
        }

        /// <summary>
        /// Cleanup in two steps: close the forms first, so no dialog keeps working on rows being
        /// deleted, then delete the data bottom-up.
        /// </summary>
        public void Dispose()
        {
            // ToList takes a snapshot because closing a form removes it from
            // Application.OpenForms, which would otherwise change the collection being enumerated.
            // Forms in the namespace of ItemsGeneral are the item dialogs.
            foreach (var forma in Application.OpenForms.Cast<Form>().Where(f => f is PolizaVista || f.GetType().Namespace == typeof(ItemsGeneral).Namespace).ToList())
                forma.Close();
            // Each table name read here is concatenated into the DELETE, so every listed table
            // must have sucursal and ramo columns, and poliza for the vida delete.
            foreach (DataRow tabla in Bd.Tabla("SELECT tabla FROM SOL_SEGURO_POLIZAS_TABLAS").Rows)
            {
                // Removes every policy row of test ramos 951 to 955 in each listed table,
                // whichever test created it.
                Bd.Ejecutar("DELETE FROM " + tabla[0] + " WHERE sucursal = 1 AND ramo BETWEEN 951 AND 955");
                if (_polizaVida > 0)
                    Bd.Ejecutar("DELETE FROM " + tabla[0] + " WHERE sucursal = 1 AND ramo = 6 AND poliza = @p0", _polizaVida);
            }
            // The remaining deletes undo Nueva in reverse: consecutives and ramo links first, then
            // the ramo rows, then the two shared objects from the constructor.
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_POLIZAS_CONSECUTIVOS WHERE sucursal = 1 AND ramo BETWEEN 951 AND 955");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS_OBJETOS WHERE ramoId BETWEEN 951 AND 955");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_RAMOS_CARACTERISTICAS WHERE ramo BETWEEN 951 AND 955");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS WHERE id BETWEEN 951 AND 955");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_RAMOS WHERE id BETWEEN 951 AND 955");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_OBJETOS WHERE id IN (951, 952)");
        }

        // Un item de 10.000 en cada grupo, por un año: generales y transporte al 1,5 % (150); vida e incendio por mil, al 1,5 y
        // al 2 (15 y 20).
        [Theory]
        [InlineData(951, "N ", 150)]
        [InlineData(952, "VI", 15)]
        [InlineData(953, "TR", 150)]
        [InlineData(954, "IT", 20)]
        public void ElItemAceptadoEnElDialogoDelGrupoDaSuValorYPrimaAlItemYALaPoliza(int ramo, string grupo, decimal prima)
        {
            // Nueva shows PolizaVista, which Agregar needs to find as the single open policy view.
            var poliza = Nueva(ramo, grupo);
            var dialogo = Agregar(poliza);

            // The incendio dialog takes its rate as a package rate applied before the amount.
            // Example: 2 per mil on 10,000 gives 10000 × 2 / 1000 = 20. The other groups go
            // through AgregarObjeto, which sets the rate editor directly.
            if (grupo == "IT")
            {
                Pantallas.Control<UltraComboEditor>(dialogo, "uceItems").Value = Objeto;
                Pantallas.Control<UltraNumericEditor>(dialogo, "txtTasaPaquete").Value = 2m;
                Pantallas.Control<Button>(dialogo, "btnAplicarTasapaquete").PerformClick();
                Pantallas.Control<UltraNumericEditor>(dialogo, "txtMontoAsegurado").Value = 10000m;
                Pantallas.Control<Button>(dialogo, "ubtnAgregar").PerformClick();
            }
            else
                AgregarObjeto(dialogo, 10000m, 1.5m);
            Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
            // DoEvents lets the close triggered by Aceptar and any posted work finish before
            // IsDisposed and the policy tables are checked.
            Application.DoEvents();

            Assert.Empty(Pantallas.Mensajes);
            Assert.True(dialogo.IsDisposed);
            // Single proves the dialog added exactly one item row, not one per click.
            var item = poliza.DatosDePoliza.Tables["Items"].Rows.Cast<DataRow>().Single();
            // Values go through Convert.ToDecimal so the check compares amounts whatever numeric
            // type the columns hold; secuencia 1 is the first item.
            Assert.Equal(new object[] { 1, 10000m, prima }, new object[] { item["secuencia"], Convert.ToDecimal(item["valor"]), Convert.ToDecimal(item["prima"]) });
            Assert.Equal(Objeto, poliza.DatosDePoliza.Tables["ItemObjetos"].Rows.Cast<DataRow>().Single()["objetoId"]);
            // The anexo totals must equal the single item, showing that acceptance also refreshed
            // SumaAsegurada and PrimaNeta.
            Assert.Equal(new[] { 10000m, prima }, new[] { (decimal)poliza.AnexoPrincipal.SumaAsegurada, (decimal)poliza.AnexoPrincipal.PrimaNeta });
        }

        // Incendio (ramo 1, sembrado) desde el inicio: el edificio agregado en el diálogo del item, elegido otra vez (tras los
        // contenidos), se modifica de 100.000 a 200.000 al 2,5 por mil (prima 500).
        [Fact]
        public void EnUnaPolizaNuevaDeIncendioElObjetoDelItemSeModifica()
        {
            // AbrirNueva returns the policy view, and the Poliza travels in its Tag.
            var poliza = (Poliza)EmisionTests.AbrirNueva(1).Tag;
            var dialogo = Agregar(poliza);
            var pestanas = Pantallas.Control<UltraTabControl>(dialogo, "utcItems");
            // The ItemObjetos tab is selected before its editors are used, since the combo and
            // amount editors live on that page.
            pestanas.SelectedTab = pestanas.Tabs["ItemObjetos"];
            var objetos = Pantallas.Control<UltraComboEditor>(dialogo, "uceItems");
            // The package rate is applied before any object is chosen, so it is the rate in force
            // for the added building.
            Pantallas.Control<UltraNumericEditor>(dialogo, "txtTasaPaquete").Value = 2.5m;
            Pantallas.Control<Button>(dialogo, "btnAplicarTasapaquete").PerformClick();
            objetos.Value = 101;
            Pantallas.Control<UltraNumericEditor>(dialogo, "txtMontoAsegurado").Value = 100000m;
            Pantallas.Control<Button>(dialogo, "ubtnAgregar").PerformClick();

            // Choosing another object and then the building again makes the dialog reload the
            // stored building into the editors; ubtnModificar then updates that row instead of
            // adding a second one. Example: 200,000 at 2.5 per mil gives 200000 × 2.5 / 1000 =
            // 500.
            objetos.Value = 102;
            objetos.Value = 101;
            Pantallas.Control<UltraNumericEditor>(dialogo, "txtMontoAsegurado").Value = 200000m;
            Pantallas.Control<Button>(dialogo, "ubtnModificar").PerformClick();
            Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
            Application.DoEvents();

            Assert.Empty(Pantallas.Mensajes);
            // Single shows that modifying replaced the row rather than adding a new one.
            var objeto = poliza.DatosDePoliza.Tables["ItemObjetos"].Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 200000m, 500m }, new[] { Convert.ToDecimal(objeto["valorAsegurado"]), Convert.ToDecimal(objeto["prima"]) });
        }

        /// <summary>
        /// Aceptar with an empty item must show one message, leave the dialog open and add nothing
        /// to Items.
        /// </summary>
        [Fact]
        public void ItemsGeneralNoAceptaUnItemSinObjetosYNoLoPasaALaPoliza()
        {
            var poliza = Nueva(951, "N ");
            var dialogo = Agregar(poliza);

            Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
            Application.DoEvents();

            // Single requires exactly one message, so no second validation fired alongside this
            // one.
            Assert.Contains("No ha ingresado objetos en el ítem", Pantallas.Mensajes.Single());
            Assert.False(dialogo.IsDisposed);
            Assert.Empty(poliza.DatosDePoliza.Tables["Items"].Rows);
        }

        // Un objeto de valor asegurado 0 no se acepta: el mensaje se muestra y el item no pasa a la póliza.
        [Fact]
        public void ItemsGeneralNoAceptaUnObjetoSinValorAsegurado()
        {
            var poliza = Nueva(951, "N ");
            var dialogo = Agregar(poliza);
            // A zero amount still lets the object be added; the check only happens on Aceptar.
            AgregarObjeto(dialogo, 0m, 1.5m);

            Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
            Application.DoEvents();

            Assert.Contains("Los objetos no deben tener valor asegurado igual a cero (0).", Pantallas.Mensajes.Single());
            Assert.False(dialogo.IsDisposed);
            Assert.Empty(poliza.DatosDePoliza.Tables["Items"].Rows);
        }

        // En fianzas el item se ingresa en UcItemFianzas: 50.000 al 2 % dan una prima de 1.000.
        [Fact]
        public void EnFianzasElValorYLaTasaDeUcItemFianzasDanElItemYLaPrimaDeLaPoliza()
        {
            // The FI group gets no characteristics from Nueva, and its item is edited in a control
            // inside PolizaVista rather than in a dialog.
            var poliza = Nueva(955, "FI");
            var vista = Application.OpenForms.OfType<PolizaVista>().Single();
            // Activating the items entry of the Intervinientes group makes the view show its item
            // controls.
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            var fianzas = Pantallas.Control<UserControl>(vista, "ucItemFianzas1");

            foreach (var (editor, valor) in new[] { ("txtValorAsegurado", 50000m), ("txtTasa", 2m) })
            {
                var control = Pantallas.Control<UltraNumericEditor>(fianzas, editor);
                // Each editor must be writable before a value is typed, otherwise setting Value
                // would not reflect what a user could do.
                Assert.False(control.ReadOnly);
                control.Value = valor;
                // Without real focus changes no Leave event fires, so protected Control.OnLeave is
                // invoked through reflection after each value. Example: 50,000 at 2 % gives 50000
                // × 2 / 100 = 1,000.
                typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            }

            var item = poliza.DatosDePoliza.Tables["Items"].Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 50000m, 1000m }, new[] { Convert.ToDecimal(item["valor"]), Convert.ToDecimal(item["prima"]) });
            Assert.Equal(new[] { 50000m, 1000m }, new[] { (decimal)poliza.AnexoPrincipal.SumaAsegurada, (decimal)poliza.AnexoPrincipal.PrimaNeta });
        }

        // La hoja da la participación en %: el anexo la guarda como fracción y Poliza.xmlbeneficiarios lleva las filas leídas.
        [Fact]
        public void LaCargaDeBeneficiariosDesdeExcelReemplazaLosDelAnexo()
        {
            // mostrar false skips PolizaVista; the load dialog receives the Poliza directly.
            var poliza = Nueva(952, "VI", false);
            // A blank beneficiary row is added first, so the final check of exactly two rows shows
            // the load replaced the existing ones instead of appending.
            poliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].Rows.Add(poliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].NewRow());
            var archivo = Path.Combine(Path.GetTempPath(), "beneficiarios_items.xlsx");
            // The using block disposes the SpreadsheetDocument, which writes the package to disk
            // before the dialog reads the file.
            using (var documento = SpreadsheetDocument.Create(archivo, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
                var libro = documento.AddWorkbookPart();
                libro.Workbook = new Xl.Workbook();
                var hoja = libro.AddNewPart<WorksheetPart>();
                // Each inner array becomes one row of inline-string cells, so no shared-string
                // part is needed; the first row holds the column headers.
                hoja.Worksheet = new Xl.Worksheet(new Xl.SheetData(new[] { new[] { "apellidos", "nombres", "participacion" }, new[] { "PEREZ", "ANA", "60" }, new[] { "PEREZ", "LUIS", "40" } }
                    .Select(f => new Xl.Row(f.Select(v => new Xl.Cell { DataType = Xl.CellValues.InlineString, InlineString = new Xl.InlineString(new Xl.Text(v)) })))));
                // The sheet entry links the workbook to the worksheet part by its relationship id;
                // without it the workbook has no visible sheet.
                libro.Workbook.AppendChild(new Xl.Sheets(new Xl.Sheet { Id = libro.GetIdOfPart(hoja), SheetId = 1, Name = "Hoja1" }));
            }
            var dialogo = new FrmCargaArchivoExcel(poliza, "BENEFICIARIO");
            dialogo.Show();
            Pantallas.Control<TextBox>(dialogo, "txtArchivo").Text = archivo;

            Pantallas.Control<Button>(dialogo, "btnAceptar").PerformClick();
            // PerformClick runs the load synchronously, so the file is no longer needed and is
            // deleted before the assertions.
            File.Delete(archivo);

            Assert.Equal(DialogResult.OK, dialogo.DialogResult);
            // The sheet's 60 and 40 arrive as fractions: 60 / 100 = 0.6 and 40 / 100 = 0.4.
            // InvariantCulture fixes the decimal point so the expected strings hold under any
            // culture.
            Assert.Equal(new[] { "ANA 0.6", "LUIS 0.4" }, poliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].Rows.Cast<DataRow>()
                .Select(b => b["nombres"] + " " + Convert.ToDecimal(b["participacion"]).ToString(CultureInfo.InvariantCulture)));
            // The XML copy keeps the percentage as written in the sheet, not the fraction.
            Assert.Contains("participacion=\"60\"", poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["xmlbeneficiarios"].ToString());
        }

        // En un anexo de todo riesgo extendido (documento 11) la prima del objeto modificado es su valor asegurado acumulado por
        // la nueva tasa (%) y el prorrateo: 10.000 al 3 % por un año, 300.
        [Fact]
        public void ItemsTodoRiesgoExtRecalculaLaPrimaDelObjetoSobreSuValorAcumulado()
        {
            // The emission must be saved so the anexo can be started from its policy number.
            var emision = EmitidaConUnItem();
            var anexo = new Poliza(Pantallas.Principal.Conexion, 951, 11);
            anexo.Nuevo(emision.AnexoPrincipal.Poliza, new DateTime(2025, 1, 1), new DateTime(2026, 1, 1));
            // The consolidated data is assigned to the read-only accumulated policy, which is what
            // DatosAcumuladosDePoliza reads below.
            anexo.PolizaAcumuladaSoloLectura = anexo.ConsolidarAcumulado();
            // Item 1 exists only in the accumulated data, so its Items and ItemObjetos rows are
            // copied into the anexo's own data for the dialog to find and modify.
            foreach (var tabla in new[] { "Items", "ItemObjetos" })
                foreach (DataRow fila in anexo.DatosAcumuladosDePoliza.Tables[tabla].Rows)
                    anexo.DatosDePoliza.Tables[tabla].ImportRow(fila);
            // The dialog takes an owner form, so a plain form is shown as parent and closed once
            // the dialog is done.
            var padre = new Form();
            padre.Show();
            var dialogo = new ItemsTodoRiesgoExt(padre, anexo, 1);
            DataSet aceptado = null;
            // The dataset is captured inside the AceptarClick handler because the dialog may be
            // closed once Aceptar finishes.
            dialogo.AceptarClick += (s, e) => aceptado = dialogo.DsDatosTemporales;
            dialogo.Show();
            Application.DoEvents();

            Pantallas.Control<UltraComboEditor>(dialogo, "uceItems").Value = Objeto;
            // Only the rate changes, on the object already chosen, so the new prima comes from the
            // stored value. Example: 10,000 at 3 % over one year gives 10000 × 3 / 100 = 300.
            Pantallas.Control<UltraNumericEditor>(dialogo, "uneTasa1").Value = 3m;
            Pantallas.Control<Button>(dialogo, "ubtnModificar").PerformClick();
            Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
            padre.Close();

            var modificado = aceptado.Tables["ItemObjetos"].Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 3m, 300m }, new[] { Convert.ToDecimal(modificado["tasa"]), Convert.ToDecimal(modificado["prima"]) });
        }

        // En un incremento, el item de la emisión (10.000 al 1,5 %, prima 150) que solo está en el acumulado entra al anexo sin
        // los importes acumulados: con un objeto de 2.000 agregado, el diálogo entrega el item del anexo con valor y prima 0
        // (la póliza los calcula de los objetos del anexo), no con los 10.000 y 150 de la emisión.
        [Fact]
        public void ItemsGeneralNoPasaAlAnexoLosImportesDelItemAcumulado()
        {
            var emision = EmitidaConUnItem();
            // The anexo is an incremento built on the saved emission, with its dates set to one
            // year.
            var anexo = new Poliza(Pantallas.Principal.Conexion, 951, (int)TipoDeAnexo.Incremento);
            anexo.Nuevo(emision.AnexoPrincipal.Poliza, new DateTime(2025, 1, 1), new DateTime(2026, 1, 1));
            var padre = new Form();
            padre.Show();
            var dialogo = new ItemsGeneral(padre, anexo, 1, TipoAccion.Accion.Incrementar, (int)TipoDeAnexo.Incremento) { Estilo = EstadosAcciones.Nuevo };
            DataRow aceptado = null;
            // Single asserts the accepted dataset carries exactly one item row, which is then kept
            // for the checks.
            dialogo.AceptarClick += (s, e) => aceptado = dialogo.DsDatosTemporales.Tables["Items"].Rows.Cast<DataRow>().Single();
            dialogo.Show();
            Application.DoEvents();

            AgregarObjeto(dialogo, 2000m, 1.5m);
            Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
            padre.Close();

            Assert.Empty(Pantallas.Mensajes);
            // The accumulated item must keep the emission amounts, showing the dialog did not
            // write its figures back into the accumulated data.
            Assert.Equal(new[] { 10000m, 150m }, new[] { Convert.ToDecimal(anexo.DatosAcumuladosDePoliza.Tables["Items"].Rows[0]["valor"]),
                Convert.ToDecimal(anexo.DatosAcumuladosDePoliza.Tables["Items"].Rows[0]["prima"]) });
            Assert.Equal(new[] { 0m, 0m }, new[] { Convert.ToDecimal(aceptado["valor"]), Convert.ToDecimal(aceptado["prima"]) });
        }

        // El item 1 (un objeto de 10.000) lleva la cobertura adicional 104 por 1.000; al incrementarlo, sus datos iniciales la
        // traen por 5.000: el diálogo la suma al valor del item (15.000) y, cancelado, deja la de la póliza en 1.000.
        [Fact]
        public void ItemsGeneralNoPasaALaPolizaLaCoberturaDeLosDatosInicialesDeUnItemCancelado()
        {
            // The dialog type is passed as a generic argument with lambdas, because
            // CargarDatosIniciales and DsDatosTemporales belong to each dialog class, not to Form.
            CoberturaDeLosDatosInicialesDeUnItemCancelado<ItemsGeneral>(Nueva(951, "N "), (d, i) => d.CargarDatosIniciales(i, 1), d => d.DsDatosTemporales);
        }

        // Lo mismo en un ramo del grupo de vida, con ItemsVida.
        [Fact]
        public void ItemsVidaNoPasaALaPolizaLaCoberturaDeLosDatosInicialesDeUnItemCancelado()
        {
            CoberturaDeLosDatosInicialesDeUnItemCancelado<ItemsVida>(Nueva(952, "VI"), (d, i) => d.CargarDatosIniciales(i, 1), d => d.DsDatosTemporales);
        }

        /// <summary>
        /// Shared body of the two cancel tests: open item 1 with cover 104 at 1,000, load initial
        /// data carrying the same cover at 5,000, then cancel.
        /// </summary>
        private static void CoberturaDeLosDatosInicialesDeUnItemCancelado<T>(Poliza poliza, Action<T, DataSet> cargar, Func<T, DataSet> datos) where T : Form
        {
            var dialogo = IncrementarConCobertura<T>(poliza);
            // DataSet.Clone copies only the schema, so the initial data holds just the cover row
            // added next.
            var iniciales = poliza.DatosDePoliza.Clone();
            iniciales.Tables["ItemCoberturas"].Rows.Add(Cobertura(iniciales.Tables["ItemCoberturas"], poliza, 5000d));

            cargar(dialogo, iniciales);

            // The dialog adds the cover to the item value: 10,000 from the object plus 5,000 from
            // the cover = 15,000.
            Assert.Equal(15000m, Convert.ToDecimal(datos(dialogo).Tables["Items"].Rows[0]["valor"]));
            Pantallas.Control<Button>(dialogo, "ubtnCancelar").PerformClick();
            Application.DoEvents();
            // After cancelling, the policy must still hold its single cover at 1,000, not the
            // 5,000 from the initial data.
            Assert.Equal(1000d, Convert.ToDouble(poliza.DatosDePoliza.Tables["ItemCoberturas"].Rows.Cast<DataRow>().Single()["montoMaximo"]));
        }

        // Vida en grupo (ramo 6, sembrado) desde el inicio: en la pestaña Vida de los items se agregan tres items con ItemsVida,
        // los dos primeros con una de las coberturas básicas que siembra el ramo, el segundo se modifica (de 5.000
        // a 8.000) y el tercero se borra; la póliza se guarda con sus dos items, sus datos de vida y sus coberturas básicas.
        [Fact]
        public void EnVidaLosItemsSeAgreganModificanYBorranConItemsVidaYLaPolizaSeGuarda()
        {
            var vista = EmisionTests.AbrirNueva(6);
            var poliza = (Poliza)vista.Tag;
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            var vida = Pantallas.Control<UserControl>(vista, "ucItemVida1");
            // The grid lists the vida items and is checked and driven by row index later.
            var items = Pantallas.Control<UltraGrid>(vida, "ugItemsVida");

            // Three items are added, and a cover id of 0 marks the third, which gets no basic
            // cover and is deleted later.
            foreach (var (monto, cobertura) in new[] { (10000m, 104), (5000m, 105), (1000m, 0) })
            {
                Pantallas.Herramienta(vida, "tsbAgregarVida");
                // Aceptar closes each dialog before the next Agregar, so Single finds only the one
                // just opened.
                var dialogo = Application.OpenForms.OfType<ItemsVida>().Single();
                AgregarObjeto(dialogo, monto, 2m, 105);
                if (cobertura > 0)
                {
                    var pestanas = Pantallas.Control<UltraTabControl>(dialogo, "utcItems");
                    pestanas.SelectedTab = pestanas.Tabs["ItemCoberturasBasicas"];
                    Application.DoEvents();
                    var buscada = Pantallas.Control<UltraTextEditor>(dialogo, "txtCobertura");
                    // The cover id goes in the search editor's Tag and a text in Value, standing
                    // in for a search, before btnAgregar adds it.
                    buscada.Tag = cobertura;
                    buscada.Value = "COBERTURA";
                    Pantallas.Control<Button>(dialogo, "btnAgregar").PerformClick();
                }
                Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
                Application.DoEvents();
            }
            // Row 1 is the second item, the one to modify.
            items.ActiveRow = items.Rows[1];
            Pantallas.Herramienta(vida, "tsbModificarVida");
            var modificado = Application.OpenForms.OfType<ItemsVida>().Single();
            // Reselecting object 105 loads it into the editors, so ubtnModificar changes its
            // amount from 5,000 to 8,000 instead of adding another object.
            Pantallas.Control<UltraComboEditor>(modificado, "uceItems").Value = 105;
            Pantallas.Control<UltraNumericEditor>(modificado, "uneMonto").Value = 8000m;
            Pantallas.Control<Button>(modificado, "ubtnModificar").PerformClick();
            Pantallas.Control<Button>(modificado, "ubtnAceptar").PerformClick();
            Application.DoEvents();
            // Row 2 is the third item, the one without a cover, which is deleted.
            items.ActiveRow = items.Rows[2];
            Pantallas.Herramienta(vida, "tsbBorrarVida");
            var deducible = poliza.DatosDePoliza.Tables["PolizaDeducibles"].NewRow();
            deducible["deducibleId"] = 103;
            poliza.DatosDePoliza.Tables["PolizaDeducibles"].Rows.Add(deducible);

            // The grid keeps sequences 1 and 2 with the modified amount.
            Assert.Equal(new[] { "1 10000", "2 8000" }, items.Rows.Select(r => r.Cells["secuencia"].Value + " " + Convert.ToDecimal(r.Cells["valor"].Value).ToString("0")));
            Pantallas.Herramienta(vista, "btonGuardar");

            // Recorded so Dispose deletes this saved ramo 6 policy from every policy table.
            _polizaVida = poliza.AnexoPrincipal.Poliza;
            Assert.Equal($"Se guardó la póliza {_polizaVida}, anexo 0.", Pantallas.Mensajes.Last());
            // Joining vida data and basic covers on the item key yields one row per item, since
            // each of the two has one basic cover and one vida row.
            var guardados = Bd.Tabla("SELECT i.secuencia, i.valor, v.certificados, c.coberturaId FROM SOL_SEGURO_ITEMS i " +
                                     "JOIN SOL_SEGURO_ITEMS_VIDA v ON v.ramo = i.ramo AND v.poliza = i.poliza AND v.anexo = i.anexo AND v.secuenciaItem = i.secuencia " +
                                     "JOIN SOL_SEGURO_ITEMS_COBERTURAS c ON c.ramo = i.ramo AND c.poliza = i.poliza AND c.anexo = i.anexo AND c.secuenciaItem = i.secuencia AND c.esBasica = 1 " +
                                     "WHERE i.sucursal = 1 AND i.ramo = 6 AND i.poliza = @p0 ORDER BY i.secuencia", _polizaVida);
            // The expected rows give each item's sequence, value, certificate count and basic
            // cover id, joined with pipes.
            Assert.Equal(new[] { "1|10000|1|104", "2|8000|1|105" }, guardados.Rows.Cast<DataRow>().Select(f => string.Join("|", f.ItemArray)));
        }

        // Transporte (ramo 7, sembrado) desde el inicio: el embalado que el item toma de su lista en "Información funcional",
        // "CAJAS DE CARTÓN", se guarda entero, y el item de la póliza consultada lo muestra otra vez.
        [Fact]
        public void ElEmbaladoDelItemDeTransporteSeGuardaEnteroYSeVeAlConsultar()
        {
            var vista = EmisionTests.AbrirNueva("OD", 7, "ES");
            var poliza = (Poliza)vista.Tag;
            var dialogo = Agregar(poliza);
            var pestanas = Pantallas.Control<UltraTabControl>(dialogo, "utcItems");
            pestanas.SelectedTab = pestanas.Tabs["InformaciónFuncional"];
            Application.DoEvents();
            var embalado = Pantallas.Control<UltraComboEditor>(dialogo, "cmbEmbalado");
            // The list entry is found by its display text and its DataValue is set, so the test
            // does not depend on the stored key.
            embalado.Value = embalado.Items.Cast<ValueListItem>().Single(i => i.DisplayText == "CAJAS DE CARTÓN").DataValue;
            pestanas.SelectedTab = pestanas.Tabs["ItemObjetos"];
            // Example: 80,000 at 1.25 % gives 80000 × 1.25 / 100 = 1,000.
            AgregarObjeto(dialogo, 80000m, 1.25m, 103);
            Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
            Application.DoEvents();
            EmisionTests.Completar(vista, 101, 106);
            Pantallas.Herramienta(vista, "btonGuardar");
            var numero = poliza.AnexoPrincipal.Poliza;
            Assert.Equal($"Se guardó la póliza {numero}, anexo 0.", Pantallas.Mensajes.Last());

            // The callback runs in the policy search opened by Pantallas.Abrir below: it searches
            // the saved number and accepts the ramo 7, anexo 0 row, since the same number can
            // exist in other ramos.
            Respuestas.Al<Busqueda_Polizas>(b =>
            {
                Pantallas.Control<TextBox>(b, "txtPoliza").Text = numero.ToString();
                b.Buscar();
                b.sp_bus.ActiveRow = b.sp_bus.Rows.First(r => Convert.ToInt32(r.Cells["ramoId"].Value) == 7 && r.Cells["anexo"].Value.ToString() == "0");
                Pantallas.Control<Button>(b, "btnAceptar").PerformClick();
            });
            var consulta = (PolizaVista)Pantallas.Abrir("Consultar póliza");
            consulta.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            // Rows are read from the DataGridView found inside the UltraGrid through Descendiente,
            // and the click and double click go to that grid.
            var filas = Pantallas.Descendiente<DataGridView>(Pantallas.Control<UltraGrid>(consulta, "ugItemsAnexo"));
            // The first visible column is used so the click lands on a cell that is shown.
            var columna = filas.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
            Pantallas.Clic(filas, columna, 0);
            // OnCellDoubleClick is protected, so it is called through reflection to open the item
            // as a double click would.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(filas, new object[] { new DataGridViewCellEventArgs(columna, 0) });
            Application.DoEvents();
            var item = Application.OpenForms.OfType<ItemTransporte>().Single();
            pestanas = Pantallas.Control<UltraTabControl>(item, "utcItems");
            pestanas.SelectedTab = pestanas.Tabs["InformaciónFuncional"];
            Application.DoEvents();

            Assert.Equal("CAJAS DE CARTÓN", Pantallas.Control<UltraComboEditor>(item, "cmbEmbalado").Text);
            // Ramo 7 is seeded and not covered by Dispose, so the saved policy is removed here.
            poliza.Eliminar();
        }

        // Vida en grupo (ramo 6) con una prima mínima de 50: el objeto del item, de 10.000 al 2 por mil (prima 20) con "Aplicar Prima
        // Mínima", se agrega, se quita y se agrega otra vez: DistribucionValorAp queda con una sola diferencia, la de 30.
        [Fact]
        public void EnVidaLaPrimaMinimaDelItemDejaUnaSolaDiferencia()
        {
            // The current minimum premium is read first so the finally block can restore the
            // seeded ramo.
            var minima = Bd.Escalar("SELECT primaminima FROM SOL_SEGURO_RAMOS WHERE ciaId = 'POR' AND sucursal = 1 AND id = 6");
            Bd.Ejecutar("UPDATE SOL_SEGURO_RAMOS SET primaminima = 50 WHERE ciaId = 'POR' AND sucursal = 1 AND id = 6");
            try
            {
                var poliza = (Poliza)EmisionTests.AbrirNueva(6).Tag;
                var dialogo = Agregar(poliza);
                // The check is set before any object is added, so each addition applies the
                // minimum premium.
                Pantallas.Control<UltraCheckEditor>(dialogo, "utckAplicarPrima").Checked = true;
                AgregarObjeto(dialogo, 10000m, 2m, 105);
                Pantallas.Control<UltraComboEditor>(dialogo, "uceItems").Value = 105;
                // The object is removed through the vida objects control after selecting it, then
                // added again, to show the second addition does not leave a second difference.
                // Example: 10,000 at 2 per mil = 20, and 50 − 20 = 30.
                Pantallas.Control<Button>(Pantallas.Control<UserControl>(dialogo, "ucObjetosVida1"), "ubtnRemover").PerformClick();
                AgregarObjeto(dialogo, 10000m, 2m, 105);
                Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
                Application.DoEvents();

                Assert.Equal(new[] { 30m }, poliza.DatosDePoliza.Tables["DistribucionValorAp"].Rows.Cast<DataRow>().Select(d => Convert.ToDecimal(d["Valor"])));
            }
            finally
            {
                // Restores the seeded ramo 6 value even when an assertion fails.
                Bd.Ejecutar("UPDATE SOL_SEGURO_RAMOS SET primaminima = @p0 WHERE ciaId = 'POR' AND sucursal = 1 AND id = 6", minima);
            }
        }

        // Vida en grupo (ramo 6): cada item agregado con su cobertura básica, que queda con límite 0; al ver las coberturas básicas del
        // primero (10.000) y después las del segundo (5.000), cada cobertura toma el valor de su propio item.
        [Fact]
        public void EnVidaLaCoberturaBasicaDeCadaItemTomaElValorDeSuItem()
        {
            var vista = EmisionTests.AbrirNueva(6);
            var poliza = (Poliza)vista.Tag;
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            var vida = Pantallas.Control<UserControl>(vista, "ucItemVida1");
            // Both items carry object 105 at 2 per mil, and each gets its own basic cover while
            // the dialog is open.
            foreach (var (monto, cobertura) in new[] { (10000m, 104), (5000m, 105) })
            {
                Pantallas.Herramienta(vida, "tsbAgregarVida");
                var dialogo = Application.OpenForms.OfType<ItemsVida>().Single();
                AgregarObjeto(dialogo, monto, 2m, 105);
                // Showing the tab loads its control, so txtCobertura and btnAgregar exist before
                // they are used.
                VerCoberturasBasicas(dialogo);
                var buscada = Pantallas.Control<UltraTextEditor>(dialogo, "txtCobertura");
                buscada.Tag = cobertura;
                buscada.Value = "COBERTURA";
                Pantallas.Control<Button>(dialogo, "btnAgregar").PerformClick();
                Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
                Application.DoEvents();
            }

            var items = Pantallas.Control<UltraGrid>(vida, "ugItemsVida");
            // Each item is reopened and its basic covers are shown, then accepted, so each cover
            // shows the value it takes when its own item is open.
            foreach (var fila in new[] { 0, 1 })
            {
                items.ActiveRow = items.Rows[fila];
                Pantallas.Herramienta(vida, "tsbModificarVida");
                var dialogo = Application.OpenForms.OfType<ItemsVida>().Single();
                VerCoberturasBasicas(dialogo);
                Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
                Application.DoEvents();
            }

            // Each cover must carry its own item's value: 10,000 for item 1 and 5,000 for item 2,
            // not the last item shown.
            Assert.Equal(new[] { "1 104 10000", "2 105 5000" }, poliza.DatosDePoliza.Tables["ItemCoberturas"].Rows.Cast<DataRow>()
                .Select(c => c["secuenciaItem"] + " " + c["coberturaId"] + " " + Convert.ToDecimal(c["montoMaximo"]).ToString("0")));
        }

        // Transporte (ramo 7): el sub rubro de 50.000 que el objeto del item recibe en su diálogo de sub rubros sigue en la póliza
        // cuando el item se acepta.
        [Fact]
        public void LosSubRubrosDelObjetoDeTransportePasanALaPoliza()
        {
            var poliza = (Poliza)EmisionTests.AbrirNueva("OD", 7, "ES").Tag;
            var dialogo = Agregar(poliza);
            AgregarObjeto(dialogo, 80000m, 1.25m, 103);

            // EnVentana runs the click that opens SubCargarRubros, then the second action works
            // inside that window.
            Pantallas.EnVentana<SubCargarRubros>(() => Pantallas.Control<Button>(dialogo, "btnSubRubros").PerformClick(), rubros =>
            {
                Pantallas.Control<Button>(rubros, "btnAgregar").PerformClick();
                // Reads the window's _dt table after btnAgregar and fills its first row with the
                // sub item description and value.
                var fila = Pantallas.Campo<DataTable>(rubros, "_dt").Rows[0];
                fila["descripcion"] = "CAJAS DE REPUESTOS";
                fila["valor"] = 50000m;
                Pantallas.Herramienta(rubros, "btonGuardar");
            });
            Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
            Application.DoEvents();

            // The policy must keep the sub item under object 103 after the item is accepted.
            Assert.Equal(new[] { "103 CAJAS DE REPUESTOS 50000" }, poliza.DatosDePoliza.Tables["ItemObjetosSubRubros"].Rows.Cast<DataRow>()
                .Select(r => r["objetoId"] + " " + r["descripcion"] + " " + Convert.ToDecimal(r["valor"]).ToString("0")));
        }

        // Anexo de emisión de un año del ramo (con sus objetos y las características del grupo), abierto en PolizaVista.
        private static Poliza Nueva(int ramo, string grupo, bool mostrar = true)
        {
            // Characteristics depend on the group code. "N " and any other code not listed fall to
            // the default item-with-objects set, while FI gets none.
            var caracteristicas = grupo == "VI" ? new[] { C.ObjetoVida, C.RamoVida, C.Vida }
                : grupo == "TR" ? new[] { C.ObjetoTransporte, C.Transporte }
                : grupo == "IT" ? new[] { C.Incendio, C.ObjetoNormal, C.Ubicacion }
                : grupo == "FI" ? new C[0]
                : new[] { C.ItemObjeto, C.ObjetoNormal };
            // Registers the ramo with its group, then the ramo of sucursal 1, then links both
            // shared objects; Dispose removes these by the 951 to 955 range.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_RAMOS (id, titulo, grupo, tipo1) VALUES (@p0, 'RAMO DE ITEMS', @p1, 'GENERALES')", ramo, grupo);
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS (ciaId, sucursal, id) VALUES ('POR', 1, @p0)", ramo);
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS_OBJETOS (ciaId, sucursal, ramoId, id) VALUES ('POR', 1, @p0, 951), ('POR', 1, @p0, 952)", ramo);
            foreach (var caracteristica in caracteristicas)
                Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_RAMOS_CARACTERISTICAS (ramo, caracteristica) VALUES (@p0, @p1)", ramo, (int)caracteristica);
            // Modo Alta with the Emision anexo type builds a new emission rather than loading an
            // existing one.
            var poliza = new Poliza(Pantallas.Principal.Conexion, ramo, (int)TipoDeAnexo.Emision) { Modo = Modos.Alta };
            // Policy number 0 and a one-year period are used, and the one-year term is the period
            // behind the premiums in the comments.
            poliza.Nuevo(0, new DateTime(2025, 1, 1), new DateTime(2026, 1, 1));
            // Without the view, Agregar cannot be used; callers pass false when they work on the
            // Poliza directly.
            if (mostrar)
                new PolizaVista(poliza, EstadosAcciones.Nuevo).Show();
            Application.DoEvents();
            return poliza;
        }

        // Agregar de la barra de UcItems: abre el diálogo de items del grupo del ramo.
        private static Form Agregar(Poliza poliza)
        {
            // Single requires exactly one open PolizaVista, which is why Dispose closes every one.
            var vista = Application.OpenForms.OfType<PolizaVista>().Single();
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            Pantallas.Herramienta(vista, "tsbAgregar");
            // The item dialog is taken as the most recently opened form in the dialogs' namespace,
            // whatever dialog class the ramo's group opened.
            return Application.OpenForms.Cast<Form>().Last(f => f.GetType().Namespace == typeof(ItemsGeneral).Namespace);
        }

        // El item 1 aceptado en el diálogo con un objeto de 10.000 y vuelto a abrir con la cobertura 104 (ReabrirConCobertura).
        private static T IncrementarConCobertura<T>(Poliza poliza) where T : Form
        {
            // Adds item 1 with one object of 10,000 at 1.5 % and accepts it before reopening.
            var dialogo = Agregar(poliza);
            AgregarObjeto(dialogo, 10000m, 1.5m);
            Pantallas.Control<Button>(dialogo, "ubtnAceptar").PerformClick();
            Application.DoEvents();
            return ReabrirConCobertura<T>(Application.OpenForms.OfType<PolizaVista>().Single(), poliza);
        }

        // La cobertura adicional 104 por 1.000 puesta en el item 1 de la póliza y el item vuelto a abrir con Incrementar de UcItems.
        internal static T ReabrirConCobertura<T>(PolizaVista vista, Poliza poliza) where T : Form
        {
            var coberturas = poliza.DatosDePoliza.Tables["ItemCoberturas"];
            coberturas.Rows.Add(Cobertura(coberturas, poliza, 1000d));
            // AcceptChanges marks the cover as unchanged data of the policy before the dialog
            // opens, so the cancel test compares against a committed 1,000.
            coberturas.AcceptChanges();
            var items = Pantallas.Control<UltraGrid>(vista, "ugItemsAnexo");
            // The first row is made both active and selected before Incrementar is clicked.
            items.ActiveRow = items.Rows[0];
            items.Rows[0].Selected = true;
            Pantallas.Herramienta(vista, "tsbIncrementar");
            // Single means exactly one dialog of the requested type opened.
            return Application.OpenForms.OfType<T>().Single();
        }

        // Una póliza del ramo 951 emitida con un item de un objeto de 10.000 al 1,5 % (prima 150).
        private static Poliza EmitidaConUnItem()
        {
            // Built without a view; the item and object are written straight into the tables.
            var emision = Nueva(951, "N ", false);
            var item = emision.DatosDePoliza.Tables["Items"].NewRow();
            item["secuencia"] = 1;
            emision.DatosDePoliza.Tables["Items"].Rows.Add(item);
            var objeto = emision.DatosDePoliza.Tables["ItemObjetos"].NewRow();
            objeto["secuenciaItem"] = 1;
            objeto["objetoId"] = Objeto;
            objeto["valorAsegurado"] = 10000;
            objeto["tasa"] = 1.5m;
            // Both flags are set so the object counts in the item's value and premium.
            objeto["incluirValor"] = objeto["incluirPrima"] = true;
            emision.DatosDePoliza.Tables["ItemObjetos"].Rows.Add(objeto);
            // Values are calculated before saving, so the stored item carries the 10,000 and the
            // 150 from 10000 × 1.5 / 100.
            emision.CalcularValoresItemObjetos();
            emision.Guardar();
            return emision;
        }

        // La cobertura adicional 104 del item 1 por el monto dado, sin prima.
        internal static DataRow Cobertura(DataTable tabla, Poliza poliza, double monto)
        {
            // The key fields copy the policy's main anexo, so the row belongs to item 1 of that
            // policy.
            var fila = tabla.NewRow();
            fila["ciaId"] = poliza.AnexoPrincipal.CiaId;
            fila["sucursal"] = poliza.AnexoPrincipal.Sucursal;
            fila["ramo"] = poliza.AnexoPrincipal.Ramo;
            fila["poliza"] = poliza.AnexoPrincipal.Poliza;
            fila["anexo"] = poliza.AnexoPrincipal.Anexo;
            fila["secuenciaItem"] = 1;
            fila["coberturaId"] = 104;
            fila["montoMaximo"] = monto;
            fila["incluirMonto"] = true;
            fila["incluirPrima"] = true;
            // Marked as an additional cover with zero rate and prima, so only its amount feeds the
            // item value.
            fila["esBasica"] = false;
            fila["tasa"] = 0d;
            fila["prima"] = 0d;
            return fila;
        }

        // La pestaña de coberturas básicas del diálogo de vida, que carga su control al mostrarse.
        private static void VerCoberturasBasicas(Form dialogo)
        {
            var pestanas = Pantallas.Control<UltraTabControl>(dialogo, "utcItems");
            pestanas.SelectedTab = pestanas.Tabs["ItemCoberturasBasicas"];
            Application.DoEvents();
        }

        // Objeto, monto y tasa en el control de objetos del diálogo y su botón Agregar.
        private static void AgregarObjeto(Form dialogo, decimal monto, decimal tasa, int objeto = Objeto)
        {
            // Some dialogs name the rate editor uneTasa1 and others uneTasa; Find searches nested
            // controls, and Single fails when neither is present.
            var tasaEditor = dialogo.Controls.Find("uneTasa1", true).FirstOrDefault() ?? dialogo.Controls.Find("uneTasa", true).Single();
            // The object is chosen before the amount and rate are set, and Agregar is clicked last
            // with all three values in place.
            Pantallas.Control<UltraComboEditor>(dialogo, "uceItems").Value = objeto;
            Pantallas.Control<UltraNumericEditor>(dialogo, "uneMonto").Value = monto;
            ((UltraNumericEditor)tasaEditor).Value = tasa;
            Pantallas.Control<Button>(dialogo, "ubtnAgregar").PerformClick();
            // DoEvents lets the add finish before the caller's next step.
            Application.DoEvents();
        }
    }
}
