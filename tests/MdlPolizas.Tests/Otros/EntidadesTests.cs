/*
 * Drives two client screens from end to end, the collateral list of one client and the quick
 * client creation form, and checks both the messages shown and the rows saved. Every test uses
 * identifications starting with 0999999957. The constructor calls Dispose first to clear leftovers
 * and then inserts client 0999999957001. Dispose removes that client's collateral before the
 * clients themselves. Dialogs run inside Pantallas.EnVentana, and Editar opens a
 * DlgContragarantia, fills it and accepts it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.Entidad;
using Xunit;

namespace MdlPolizas.Tests.Otros
{
    /// <summary>Las contragarantías de un cliente y la creación rápida de clientes (identificaciones 0999999957…).</summary>
    public class EntidadesTests : IDisposable
    {
        /// <summary>
        /// Lists the client's collateral ordered by codigo as description:tipo:valor:estado, joined
        /// by commas, so one assertion compares the whole state; it gives DBNull when the client
        /// has no rows.
        /// </summary>
        private const string Contragarantias = "SELECT GROUP_CONCAT(CONCAT(g.entidadDescripcion, ':', g.tipo, ':', g.valor, ':', g.estado) ORDER BY g.codigo) " +
                                               "FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS g JOIN SOL_SEGURO_ENTIDAD e ON e.codigo = g.codEntidad " +
                                               "WHERE e.numeroDeIdentificacion = '0999999957001'";

        public EntidadesTests()
        {
            // Clearing first lets the fresh insert of 0999999957001 succeed after a run that did
            // not reach Dispose.
            Dispose();
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDAD (numeroDeIdentificacion, razonSocial) VALUES ('0999999957001', 'GARANTIAS DE PRUEBA S.A.')");
        }

        public void Dispose()
        {
            // Collateral is found through the join on the client's codigo, so it must be deleted
            // while the clients still exist; the other order would leave it unreachable by this
            // query.
            Bd.Ejecutar("DELETE g FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS g JOIN SOL_SEGURO_ENTIDAD e ON e.codigo = g.codEntidad WHERE e.numeroDeIdentificacion LIKE '0999999957%'");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDAD WHERE numeroDeIdentificacion LIKE '0999999957%'");
        }

        [Fact]
        public void LasContragarantiasDelClienteSeAgreganCambianYEliminan()
        {
            // The insert above sets no codigo, so the key is read back and passed as @p0 to both
            // collateral rows.
            var cliente = Bd.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDAD WHERE numeroDeIdentificacion = '0999999957001'");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS (codEntidad, tipo, valor, entidadDescripcion, inicio, fechaVcmtoCDP, estado) VALUES " +
                        "(@p0, 1, 50000, 'HIPOTECA CASA', CURDATE(), CURDATE() + INTERVAL 5 YEAR, 'A'), " +
                        "(@p0, 2, 8000, 'PRENDA VEHICULO', CURDATE(), CURDATE() + INTERVAL 1 YEAR, 'A')", cliente);

            var form = (Contragarantías)Pantallas.Abrir("Contragarantías de clientes");
            // The list button opens the search window, and Elegir accepts the row whose codigo
            // matches the client read above.
            Pantallas.EnVentana<SegurosBusqueda>(() => Pantallas.Control<UltraButton>(form, "ubtnListarEntidades").PerformClick(),
                b => Otro.Elegir(b, "codigo", cliente));
            var entidad = Pantallas.Control<UltraTextEditor>(form, "uteEntidad").Text;
            var grilla = Pantallas.Control<DataGridView>(form, "dgvContragarantias");
            // Adds a third collateral of type 3 worth 2500, which the final query expects last,
            // with estado A.
            Editar(form, "tsbAgregar", d =>
            {
                Pantallas.Control<UltraCombo>(d, "ucContragarantiaTipo").Value = 3;
                Pantallas.Control<UltraTextEditor>(d, "uteDetalle").Value = "PAGARE 001";
                Pantallas.Control<UltraNumericEditor>(d, "uneValorContragarantia").Value = 2500m;
                Pantallas.Control<UltraDateTimeEditor>(d, "udteFechaRegistro").Value = DateTime.Today;
                Pantallas.Control<UltraDateTimeEditor>(d, "udteFechaVencimiento").Value = DateTime.Today.AddYears(1);
            });
            // Row 0 is HIPOTECA CASA, and its value goes from 50000 to 60000.
            grilla.CurrentCell = grilla.Rows[0].Cells["detalle"];
            Editar(form, "tsbModificar", d => Pantallas.Control<UltraNumericEditor>(d, "uneValorContragarantia").Value = 60000m);
            // Row 1, PRENDA VEHICULO, is deleted; the query still finds it, with estado E, while
            // the grid keeps only the other two rows, as asserted below.
            grilla.CurrentCell = grilla.Rows[1].Cells["detalle"];
            Pantallas.Herramienta(form, "tsbEliminar");
            Pantallas.Control<UltraButton>(form, "ubtnGuardar").PerformClick();
            // Counted before Close, while the form's grid is still available.
            var filas = grilla.Rows.Count;
            form.Close();

            Assert.Empty(Pantallas.Mensajes);
            // The entity box shows the identification followed by the company name; StartsWith
            // allows extra text after it.
            Assert.StartsWith("0999999957001 GARANTIAS DE PRUEBA S.A.", entidad);
            Assert.Equal("HIPOTECA CASA:1:60000.00:A,PRENDA VEHICULO:2:8000.00:E,PAGARE 001:3:2500.00:A", Bd.Escalar(Contragarantias));
            Assert.Equal(2, filas);
        }

        [Fact]
        public void SinTipoOSinCambiosNoSeGuarda()
        {
            var cliente = Bd.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDAD WHERE numeroDeIdentificacion = '0999999957001'");

            var form = (Contragarantías)Pantallas.Abrir("Contragarantías de clientes");
            Pantallas.EnVentana<SegurosBusqueda>(() => Pantallas.Control<UltraButton>(form, "ubtnListarEntidades").PerformClick(),
                b => Otro.Elegir(b, "codigo", cliente));
            Pantallas.EnVentana<DlgContragarantia>(() => Pantallas.Herramienta(form, "tsbAgregar"), d =>
            {
                // Accept with no type must bring up the type message; DoEvents lets it be handled
                // before Cancel closes the dialog without adding anything.
                Pantallas.Control<UltraButton>(d, "ubtnAceptar").PerformClick();
                Application.DoEvents();
                Pantallas.Control<UltraButton>(d, "ubtnCancelar").PerformClick();
            });
            // Nothing was added, so saving brings up the second expected message, and the query
            // still returns DBNull.
            Pantallas.Control<UltraButton>(form, "ubtnGuardar").PerformClick();
            form.Close();

            Assert.Equal(new[] { "Debe elegir el Tipo de garantía.", "No se han realizado cambios en la información de las garantías." }, Pantallas.Mensajes);
            Assert.Equal(DBNull.Value, Bd.Escalar(Contragarantias));
        }

        // Sin DisplayMember, la lista de tipos despliega las columnas de cada tipo, como la del control real (no solo su código).
        [Fact]
        public void LaListaDeTiposDeGarantiaMuestraSusNombres()
        {
            var cliente = Bd.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDAD WHERE numeroDeIdentificacion = '0999999957001'");

            var form = (Contragarantías)Pantallas.Abrir("Contragarantías de clientes");
            Pantallas.EnVentana<SegurosBusqueda>(() => Pantallas.Control<UltraButton>(form, "ubtnListarEntidades").PerformClick(),
                b => Otro.Elegir(b, "codigo", cliente));
            string[] tipos = null;
            Pantallas.EnVentana<DlgContragarantia>(() => Pantallas.Herramienta(form, "tsbAgregar"), d =>
            {
                // Reads the combo's display strings; the expected entry holds more than the code,
                // so a list that shows only codes fails.
                tipos = Pantallas.Control<UltraCombo>(d, "ucContragarantiaTipo").Textbox.Items.Cast<string>().ToArray();
                Pantallas.Control<UltraButton>(d, "ubtnCancelar").PerformClick();
            });
            form.Close();

            Assert.Contains("1  REA  HIPOTECA", tipos);
        }

        [Fact]
        public void ElClienteNuevoQuedaRegistrado()
        {
            var form = (CreacionRapidaDeEntidades)Pantallas.Abrir("Creación rápida de clientes");
            // The ten-digit 0999999957 differs from the seeded identification, so it counts as
            // new, and Dispose's LIKE pattern still removes it.
            Cliente(form, "0999999957");
            Pantallas.Herramienta(form, "btonGuardar");
            var mensaje = Pantallas.Mensaje(form);
            form.Close();

            Assert.Equal("El registro ha sido guardado con éxito.", mensaje);
            // form.Codigo must be the key of the saved row, and the query also checks the surname,
            // province 17, city 1701 and tipoDeIdentificacion 1.
            Assert.Equal(form.Codigo, Bd.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDAD WHERE numeroDeIdentificacion = '0999999957' " +
                                                  "AND apellidoPaterno = 'MORA' AND provincia = 17 AND ciudad = 1701 AND tipoDeIdentificacion = 1"));
        }

        [Fact]
        public void ElClienteRepetidoOIncompletoNoSeRegistra()
        {
            var form = (CreacionRapidaDeEntidades)Pantallas.Abrir("Creación rápida de clientes");
            // The seeded identification triggers the duplicate message; after btonNuevo the second
            // save is expected to list every missing required field.
            Cliente(form, "0999999957001");
            Pantallas.Herramienta(form, "btonGuardar");
            var repetido = Pantallas.Mensaje(form);
            Pantallas.Herramienta(form, "btonNuevo");
            Pantallas.Herramienta(form, "btonGuardar");
            var incompleto = Pantallas.Mensaje(form);
            form.Close();

            Assert.Equal("La identificación de la entidad ya se encuentra registrada.", repetido);
            Assert.StartsWith("Debe ingresar el número de identificación.\nDebe ingresar el apellido paterno.\nDebe ingresar el apellido materno.\n" +
                              "Debe ingresar el(los) nombre(s).\nDebe ingresar la provincia.\n", incompleto);
        }

        // Otra provincia vacía la ciudad: QUITO no se guarda con GUAYAS.
        [Fact]
        public void LaCiudadDeOtraProvinciaNoSeGuarda()
        {
            var form = (CreacionRapidaDeEntidades)Pantallas.Abrir("Creación rápida de clientes");
            Cliente(form, "0999999957");
            // Province 9 replaces 17 after city 1701 was chosen; the expected message shows the
            // city was cleared, so no row is inserted.
            Pantallas.Control<UltraComboEditor>(form, "uceProvincia").Value = 9;
            Pantallas.Herramienta(form, "btonGuardar");
            var mensaje = Pantallas.Mensaje(form);
            form.Close();

            Assert.Equal("Debe ingresar la ciudad.", mensaje);
            Assert.Equal(0L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_ENTIDAD WHERE numeroDeIdentificacion = '0999999957'"));
        }

        /// <summary>
        /// Opens the dialog through the given toolbar tool, lets the caller fill it and accepts it;
        /// used for both adding and modifying.
        /// </summary>
        private static void Editar(Form form, string herramienta, Action<DlgContragarantia> llenar)
        {
            Pantallas.EnVentana<DlgContragarantia>(() => Pantallas.Herramienta(form, herramienta), d =>
            {
                llenar(d);
                Pantallas.Control<UltraButton>(d, "ubtnAceptar").PerformClick();
            });
        }

        /// <summary>
        /// Fills every field the save requires. Province is set before city, because changing the
        /// province empties the city.
        /// </summary>
        private static void Cliente(CreacionRapidaDeEntidades form, string identificacion)
        {
            Pantallas.Control<UltraTextEditor>(form, "uteNumeroDeIdentificacion").Text = identificacion;
            Pantallas.Control<UltraTextEditor>(form, "uteApellidoPaterno").Text = "MORA";
            Pantallas.Control<UltraTextEditor>(form, "uteApellidoMaterno").Text = "VITERI";
            Pantallas.Control<UltraTextEditor>(form, "uteNombres").Text = "ANA LUCÍA";
            Pantallas.Control<UltraComboEditor>(form, "uceProvincia").Value = 17;
            Pantallas.Control<UltraComboEditor>(form, "uceCiudad").Value = 1701;
            Pantallas.Control<UltraTextEditor>(form, "uteCallePrincipal").Text = "AV. AMAZONAS";
        }
    }
}
