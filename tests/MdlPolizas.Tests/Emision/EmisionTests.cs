/*
 * Runs end-to-end emission flows through the application's start screens: new policies, save and
 * reopen, endorsements, preview, and PolizaVista refusing incomplete policies. It also holds
 * helpers reused by other test classes and the Respuestas class that answers modal dialogs. The
 * constructor first runs Dispose to clear leftovers, then seeds the reference rows of branch 930.
 * Dispose closes open policy views and deletes every branch-930 row from each table listed in
 * SOL_SEGURO_POLIZAS_TABLAS, plus the branch-6 policy when one was saved. Each flow registers its
 * Respuestas answers before the Pantallas call that opens the dialogs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using MdlPolizasEmisionUI.Emision;
using MdlPolizasEmisionUI.Emision.Contragarantias;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasEmisionUI.Emision.UIControles.Items;
using MdlPolizasProcesos;
using Xunit;

namespace MdlPolizas.Tests.Emision
{
    /// <summary>
    /// Emisión desde el inicio: póliza nueva en PolizaVista, guardada, reabierta, endosada y vista previa, y las negativas de
    /// PolizaVista al guardar. Usa el ramo 930 en la sucursal 1 (con los parámetros de su semilla) y borra al terminar lo que creó.
    /// </summary>
    public class EmisionTests : IDisposable
    {
        private const int Ramo = 930;
        /// <summary>
        /// Number of the branch-6 policy saved by the life test; while it is zero, Dispose deletes
        /// no branch-6 rows.
        /// </summary>
        private int _polizaVida;

        public EmisionTests()
        {
            // Cleans first, so rows left by an earlier aborted run do not collide with the inserts
            // below.
            Dispose();
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_RAMOS (id, titulo, grupo, tipo1) VALUES (930, 'RAMO DE EMISIÓN', 'GE', 'GENERALES')");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS (ciaId, sucursal, id) VALUES ('POR', 1, 930)");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS_COBERTURAS (ciaId, sucursal, ramoId, id, esBasica, requerido) VALUES ('POR', 1, 930, 107, 1, 1)");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS_OBJETOS (ciaId, sucursal, ramoId, id) VALUES ('POR', 1, 930, 106)");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS_DEDUCIBLES (ciaId, sucursal, ramoId, id) VALUES ('POR', 1, 930, 103)");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO (id_reaseguro_cedido, ejercicio, ramo, tipo_contratoFK, limite) VALUES (1, '2020', 930, 51, 1000000)");
        }

        public void Dispose()
        {
            foreach (Form vista in Application.OpenForms.OfType<PolizaVista>().ToList())
                vista.Close();
            // The list of policy tables is read from the database, and each name is concatenated
            // into its DELETE.
            foreach (DataRow tabla in Bd.Tabla("SELECT tabla FROM SOL_SEGURO_POLIZAS_TABLAS").Rows)
            {
                Bd.Ejecutar("DELETE FROM " + tabla[0] + " WHERE sucursal = 1 AND ramo = 930");
                // Only the single life policy is removed from branch 6, by number, since that
                // branch is seeded and shared.
                if (_polizaVida > 0)
                    Bd.Ejecutar("DELETE FROM " + tabla[0] + " WHERE sucursal = 1 AND ramo = 6 AND poliza = @p0", _polizaVida);
            }
            // Dependent rows go first and the branch itself last, in reverse order of the
            // constructor's inserts.
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_POLIZAS_CONSECUTIVOS WHERE sucursal = 1 AND ramo = 930");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO WHERE ramo = 930");
            foreach (var tabla in new[] { "SOL_SEGURO_RAMOS_COBERTURAS", "SOL_SEGURO_RAMOS_OBJETOS", "SOL_SEGURO_RAMOS_DEDUCIBLES" })
                Bd.Ejecutar("DELETE FROM " + tabla + " WHERE ramoId = 930");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS WHERE id = 930");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_RAMOS WHERE id = 930");
            Respuestas.Limpiar();
        }

        [Fact]
        public void UnaPolizaNuevaSeGuardaSeReabreConLasMismasCifrasYSeVeEnLaVistaPrevia()
        {
            // A rate of 1.5 on 10,000 gives the net premium of 150 checked below.
            var vista = AbrirNueva("OD");
            var poliza = (Poliza)vista.Tag;
            Llenar(poliza, 10000, 1.5m, true);
            vista.uebMain.Groups["Valores"].Items["planPagos"].Active = true;
            Application.DoEvents();
            Pantallas.Control<UltraComboEditor>(vista, "uceFormaDePago").Value = "FC";
            // Three installments with payment form FC, so Cifras also compares a non-trivial
            // payment plan.
            Escribir(Pantallas.Control<NumericUpDown>(vista, "txtNoCuotas"), 3m);

            Pantallas.Herramienta(vista, "btonGuardar");

            var numero = poliza.AnexoPrincipal.Poliza;
            Assert.Equal($"Se guardó la póliza {numero}, anexo 0.", Pantallas.Mensajes.Last());
            Assert.Equal(150m, Bd.Escalar("SELECT prima_neta FROM SOL_SEGURO_POLIZAS WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = 930 AND poliza = @p0 AND anexo = '0'", numero));
            // The answer must exist before "Consultar póliza" opens its search.
            Respuestas.Al<Busqueda_Polizas>(b => Elegir(b, numero, "0"));
            var consulta = (PolizaVista)Pantallas.Abrir("Consultar póliza");
            // Cifras joins amounts, payment form, item count and installments, so equal strings
            // mean the reopened policy kept the same figures.
            Assert.Equal(Cifras(poliza), Cifras((Poliza)consulta.Tag));

            var paginas = 0;
            // The preview form is recognised by its title; its PictureBox descendants are counted
            // and it is closed so the flow can go on.
            Respuestas.Al<Form>(f => { paginas = Controles(f).OfType<PictureBox>().Count(); f.Close(); }, f => f.Text.StartsWith("Vista previa"));
            Pantallas.Herramienta(consulta, "Vista Previa");
            Assert.True(paginas > 0);

            Pantallas.Herramienta(consulta, "btonEliminar");
            Application.DoEvents();
            // After deleting, no rows of the branch remain and the view has closed.
            Assert.Equal(0L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_POLIZAS WHERE sucursal = 1 AND ramo = 930"));
            Assert.True(consulta.IsDisposed);
        }

        // El TOTAL del diálogo es el de la póliza: prima 150, SIB 5,25, SSC 0,75, derecho 5 y el IVA del 15 % de 161, 24,15.
        [Fact]
        public void ElAjusteDeImpuestosPasaElDerechoDeEmisionALaPolizaAbiertaYRecalculaElIva()
        {
            var vista = AbrirNueva("OD");
            Llenar((Poliza)vista.Tag, 10000, 1.5m, true);
            object total = null;
            Respuestas.Al<DlgAjusteDeImpuestos>(d =>
            {
                Pantallas.Control<UltraNumericEditor>(d, "uneDCDerechosEmision").Value = 5m;
                total = Pantallas.Control<UltraNumericEditor>(d, "uneDCPrimaTotal").Value;
                Pantallas.Control<Button>(d, "ubtnAceptar").PerformClick();
            });

            Pantallas.Abrir("Ajuste de impuestos");
            Application.DoEvents();

            // The original view is disposed by the adjustment (checked below), so the figures are
            // read from the one open PolizaVista.
            var a = ((Poliza)Application.OpenForms.OfType<PolizaVista>().Single().Tag).AnexoPrincipal;
            Assert.Equal(5m, a.DerechoDeEmision);
            Assert.Equal(24.15m, a.Iva);
            // 150 + 5.25 + 0.75 + 5 + 24.15 = 185.15.
            Assert.Equal(185.15m, Convert.ToDecimal(total));
            Assert.Equal(185.15m, a.Total);
            Assert.True(vista.IsDisposed);
        }

        [Theory]
        [InlineData("sin cobertura básica", "La póliza no posee ninguna cobertura básica...Corregir para continuar")]
        [InlineData("sin prima", "No puede haber prima con valor cero.")]
        [InlineData("coaseguro sin participación", "Debe de ingresar el % de participacion para SEGUROS ORIENTE S.A.")]
        [InlineData("facultativo sin participantes", "Debe de ingresar los participantes del Facultativo")]
        public void PolizaVistaNoGuardaUnaPolizaIncompleta(string caso, string mensaje)
        {
            // Only the coinsurance case answers DlgInformacionDeReaseguro, closing it.
            var coaseguro = caso.StartsWith("coaseguro");
            if (coaseguro)
                Respuestas.Al<DlgInformacionDeReaseguro>(d => d.Close());
            var vista = AbrirNueva(coaseguro ? "CC" : "OD");
            var poliza = (Poliza)vista.Tag;
            // "sin prima" uses a rate of 0 and "sin cobertura básica" marks the coverage as
            // additional; the other cases get a complete policy.
            Llenar(poliza, 10000, caso == "sin prima" ? 0 : 1.5m, caso != "sin cobertura básica");
            if (coaseguro)
                poliza.DatosDePoliza.Tables["PolizaAseguros"].Rows.Add("POR", 1, Ramo, 0, "0", 2, "SEGUROS ORIENTE S.A.", "CC");
            if (caso.StartsWith("facultativo"))
                poliza.DatosDePoliza.Tables["FacultativoPendiente"].Rows.Add("POR", 1, Ramo, 0, "0", "PEN");

            Pantallas.Herramienta(vista, "btonGuardar");

            Assert.Contains(mensaje, Pantallas.Mensajes);
            // The refusal must leave nothing saved in the branch.
            Assert.Equal(0L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_POLIZAS WHERE sucursal = 1 AND ramo = 930"));
        }

        [Fact]
        public void EnCoaseguroAceptadoLaCedenteYSuParticipacionSeGuardanConLaPolizaYSusEndosos()
        {
            // Fills the cedent's policy, annex, 40 % participation and both commissions, and
            // accepts.
            Respuestas.Al<DlgInformacionDeReaseguro>(d =>
            {
                d.ubtnListarCedentes.PerformClick();
                d.utePoliza.Text = "C-778";
                d.uteAnexo.Text = "0";
                d.uneParticipacion.Value = 40;
                d.uneComisionManejo.Value = 5;
                d.uneComisionBroker.Value = 2;
                Pantallas.Control<Button>(d, "btnAceptar").PerformClick();
            });
            Respuestas.Al<Busqueda_Inteligente>(b =>
            {
                b.sp_bus.ActiveRow = b.sp_bus.Rows.First(r => r.Cells["Razon Social"].Value.ToString() == "ASEGURADORA DEL SUR S.A.");
                Pantallas.Control<Button>(b, "btnAceptar").PerformClick();
            }, b => b.Procedimiento == "SOL_SEGURO_COASEGURADORA_CI");
            var vista = AbrirNueva("CA");
            var poliza = (Poliza)vista.Tag;
            // Opening an accepted coinsurance must not raise any message.
            Assert.Empty(Pantallas.Mensajes);
            Llenar(poliza, 10000, 1.5m, true);
            vista.uebMain.Groups["Valores"].Items["valores"].Active = true;
            Application.DoEvents();

            Pantallas.Herramienta(vista, "btonGuardar");

            // Prima 150: la parte del 40 % es 60, con comisiones de manejo (5 %) de 3 y de broker (2 %) de 1,20.
            Assert.Empty(Pantallas.Errores);
            var cedente = Bd.Tabla("SELECT codigo_compania, tipoContrato, polizaCedente, participacion, valor_comision_manejo, valor_comision_broker " +
                                   "FROM SOL_SEGURO_POLIZAS_COASEGURO WHERE sucursal = 1 AND ramo = 930 AND poliza = @p0", poliza.AnexoPrincipal.Poliza).Rows[0];
            Assert.Equal(new object[] { 1, "CA", "C-778", 40d, 3m, 1.2m }, cedente.ItemArray);

            // Una adición de la póliza sigue con su cedente y se guarda.
            var endoso = Endosar(poliza.AnexoPrincipal.Poliza, 2m, 182);
            // The endorsement's item uses sequence 2 so it does not clash with the emission's item
            // 1.
            Llenar((Poliza)endoso.Tag, 5000, 1m, true, 2);
            Pantallas.Herramienta(endoso, "btonGuardar");
            // Annex 1 keeps the same cedent as the emission.
            Assert.Equal(1L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_POLIZAS_COASEGURO WHERE sucursal = 1 AND ramo = 930 AND poliza = @p0 " +
                                        "AND anexo = '1' AND codigo_compania = 1", poliza.AnexoPrincipal.Poliza));
        }

        // Los 182 días elegidos en DlgVencimiento son los del anexo, y su prima la de 182 días: 10.000 al 1 % por 182/365, 49,86.
        [Fact]
        public void UnaAdicionSeGuardaComoElAnexoSiguienteConSusDiasYSeSumaAlAcumulado()
        {
            var numero = Emitida();

            var vista = Endosar(numero, 2m, 182);
            var adicion = (Poliza)vista.Tag;
            // The addition carries the emission's 10,000 in its accumulated data before anything
            // is added.
            Assert.Equal(10000d, Convert.ToDouble(adicion.DatosAcumuladosDePoliza.Tables["Items"].Rows[0]["valor"]));
            Llenar(adicion, 10000, 1m, true, 2);
            Pantallas.Herramienta(vista, "btonGuardar");

            Assert.Equal($"Se guardó la póliza {numero}, anexo 1.", Pantallas.Mensajes.Last());
            var anexo = Bd.Tabla("SELECT tipo_documento, suma_asegurada, vigencia_hasta, vigencia_dias, prima_neta FROM SOL_SEGURO_POLIZAS " +
                                 "WHERE sucursal = 1 AND ramo = 930 AND poliza = @p0 AND anexo = '1'", numero).Rows[0];
            Assert.Equal(2, Convert.ToInt32(anexo["tipo_documento"]));
            Assert.Equal(new object[] { 10000m, 182, 49.86m }, new[] { anexo["suma_asegurada"], anexo["vigencia_dias"], anexo["prima_neta"] });
            // The end date is today plus the 182 days chosen in the dialog.
            Assert.Equal(DateTime.Today.AddDays(182), Convert.ToDateTime(anexo["vigencia_hasta"]).Date);
            var acumulado = Pantallas.Principal.Conexion.TraerFiltrado("SOL_SEGURO_POLIZAS_ACUMULADO", "POR", 1L, Ramo, numero, null);
            // Emission 10,000 + addition 10,000 gives 20,000.
            Assert.Equal(20000m, Convert.ToDecimal(acumulado.Tables[0].Rows[0]["suma_asegurada"]));
        }

        [Fact]
        public void EnUnaAdicionElItemAgregadoEnItemsGeneralSeGuardaConElAnexo()
        {
            var numero = Emitida();
            var vista = Endosar(numero, 2m);
            // ItemsGeneral takes its rate in the editor "uneTasa1".
            AgregarItem<ItemsGeneral>(vista, 106, 5000m, "uneTasa1", 1.5m);

            Pantallas.Herramienta(vista, "btonGuardar");

            Assert.Equal($"Se guardó la póliza {numero}, anexo 1.", Pantallas.Mensajes.Last());
            // The added item gets sequence 2, after the emission's item 1.
            Assert.Equal(new object[] { 2, 5000d }, Bd.Tabla("SELECT secuencia, valor FROM SOL_SEGURO_ITEMS WHERE sucursal = 1 AND ramo = 930 AND poliza = @p0 AND anexo = '1'", numero).Rows[0].ItemArray);
        }

        // Sin "Vigente hasta" ni "Días" en los datos iniciales la póliza nueva es de 365 días, y su item tiene prima: 5.000 al 1,5 %, 75.
        [Fact]
        public void UnaPolizaNuevaSinVigenteHastaNiDiasEsDe365Dias()
        {
            var vista = AbrirNueva(Ramo, d =>
            {
                // Both the end date and the day count are cleared, so the dialog must fall back to
                // 365 days.
                Pantallas.Control<UltraDateTimeEditor>(d, "udteVigenteHasta").Value = null;
                Escribir(Pantallas.Control<UltraNumericEditor>(d, "uneDias"), null);
            });
            var poliza = (Poliza)vista.Tag;
            var desde = poliza.AnexoPrincipal.VigenciaDesde.Value;
            Assert.Equal(365, poliza.AnexoPrincipal.VigenciaDias);
            // Start plus 365 days at 11:59:59, one second before midday of that date.
            Assert.Equal(desde.AddDays(365).Date.AddHours(12).AddSeconds(-1), poliza.AnexoPrincipal.VigenciaHasta);
            AgregarItem<ItemsGeneral>(vista, 106, 5000m, "uneTasa1", 1.5m);
            // Deductible 103 and coverage 107 are the ones seeded for branch 930.
            Completar(vista, 103, 107);

            Pantallas.Herramienta(vista, "btonGuardar");

            var numero = poliza.AnexoPrincipal.Poliza;
            Assert.Equal($"Se guardó la póliza {numero}, anexo 0.", Pantallas.Mensajes.Last());
            Assert.Equal(new object[] { 365, 75m }, Bd.Tabla("SELECT vigencia_dias, prima_neta FROM SOL_SEGURO_POLIZAS WHERE sucursal = 1 AND ramo = 930 " +
                                                               "AND poliza = @p0 AND anexo = '0'", numero).Rows[0].ItemArray);
        }

        // El item de transporte de una póliza específica (ES) del ramo 7 (80.000 de mercadería al 1,25 %) aceptado en su diálogo deja una fila de transporte.
        [Fact]
        public void UnaPolizaDeTransporteSeGuardaConSuItemYSuTransporte()
        {
            // Contract type OD, branch 7, sector ES.
            var vista = AbrirNueva("OD", 7, "ES");
            var poliza = (Poliza)vista.Tag;
            AgregarItem<ItemTransporte>(vista, 103, 80000m, "uneTasa", 1.25m);
            Completar(vista, 101, 106);

            Pantallas.Herramienta(vista, "btonGuardar");

            var numero = poliza.AnexoPrincipal.Poliza;
            Assert.Equal($"Se guardó la póliza {numero}, anexo 0.", Pantallas.Mensajes.Last());
            Assert.Equal(1L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_POLIZAS_TRANSPORTE WHERE sucursal = 1 AND ramo = 7 AND poliza = @p0", numero));
            // Deleted here because Dispose only removes branch-930 rows.
            poliza.Eliminar();
        }

        // La fianza nueva (ramo 21, sembrado) toma en UcItemFianzas su contrato, que se guarda con ella y da la descripción del item.
        [Fact]
        public void UnaFianzaNuevaGuardaSuContrato()
        {
            var vista = AbrirNueva("OD", 21);
            var poliza = (Poliza)vista.Tag;
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            var fianzas = Pantallas.Control<UserControl>(vista, "ucItemFianzas1");
            Pantallas.Control<UltraTextEditor>(fianzas, "txtContrato").Value = "CONTRATO DE OBRA 45";
            Escribir(Pantallas.Control<UltraNumericEditor>(fianzas, "txtValorAsegurado"), 50000m);
            Escribir(Pantallas.Control<UltraNumericEditor>(fianzas, "txtTasa"), 2m);
            // Set directly on the annex, with no screen involved.
            poliza.AnexoPrincipal.AfianzadoCodigo = 1001;
            Completar(vista, 103, 108);

            Pantallas.Herramienta(vista, "btonGuardar");

            var numero = poliza.AnexoPrincipal.Poliza;
            Assert.Equal($"Se guardó la póliza {numero}, anexo 0.", Pantallas.Mensajes.Last());
            Assert.Equal("CONTRATO DE OBRA 45", Bd.Escalar("SELECT Contrato FROM SOL_SEGURO_POLIZAS_FIANZAS WHERE sucursal = 1 AND ramo = 21 AND poliza = @p0", numero));
            Assert.Equal("CONTRATO DE OBRA 45", Bd.Escalar("SELECT TRIM(descripcion) FROM SOL_SEGURO_ITEMS WHERE sucursal = 1 AND ramo = 21 AND poliza = @p0", numero));
            // Consultada, la fianza muestra su contrato.
            Respuestas.Al<Busqueda_Polizas>(b => Elegir(b, numero, "0", 21));
            var consulta = (PolizaVista)Pantallas.Abrir("Consultar póliza");
            consulta.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            Assert.Equal("CONTRATO DE OBRA 45", Pantallas.Control<UltraTextEditor>(Pantallas.Control<UserControl>(consulta, "ucItemFianzas1"), "txtContrato").Text);
            Assert.Empty(Pantallas.Errores);
            // Branch 21 is not cleaned by Dispose, so the policy is deleted here.
            poliza.Eliminar();
        }

        // Con una cobertura básica agregada en su panel, el de coberturas adicionales se abre y lista las del ramo.
        [Fact]
        public void CoberturasAdicionalesSeAbreConUnaCoberturaBasicaEnLaPoliza()
        {
            var vista = AbrirNueva("OD");
            AgregarBasica(vista, 107);

            vista.uebMain.Groups["Intervinientes"].Items["coberturasAdicionales"].Active = true;
            Application.DoEvents();

            Assert.Empty(Pantallas.Mensajes);
            Assert.Empty(Pantallas.Errores);
            // Exactly one basic coverage row, so opening the additional coverages did not add or
            // drop basic ones.
            Assert.Single(((Poliza)vista.Tag).DatosDePoliza.Tables["PolizaCoberturas"].Select("esBasica = true"));
        }

        // La fianza guardada (ramo 21, con la característica de contragarantías) lista en su panel la contragarantía que tiene; al
        // modificarla, el panel agrega otra del afianzado, que se guarda con la póliza.
        [Fact]
        public void ElPanelDeContragarantiasDeUnaFianzaListaYAgregaLasDelAfianzado()
        {
            // INSERT IGNORE lets a rerun pass when the characteristic already exists.
            Bd.Ejecutar("INSERT IGNORE INTO SOL_SEGURO_REF_RAMOS_CARACTERISTICAS (ramo, caracteristica) VALUES (21, 9)");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS (codEntidad, tipo, valor, entidadDescripcion) VALUES " +
                        "(1001, 3, 10000, 'PAGARE 21'), (1001, 3, 5000, 'LETRA 21')");
            // Relies on the two rows just inserted having the last two codes: codigo is the first
            // one (PAGARE) and codigo + 1 the second (LETRA).
            var codigo = Convert.ToInt32(Bd.Escalar("SELECT MAX(codigo) FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS")) - 1;
            var fianza = new Poliza(Pantallas.Principal.Conexion, 21, 1);
            fianza.Nuevo(0, DateTime.Today, DateTime.Today.AddYears(1));
            fianza.ReestructurarPoliza(DateTime.Today, DateTime.Today.AddYears(1), null, 1, "", "", "", "OD", 365);
            Llenar(fianza, 10000, 1m, true);
            fianza.AnexoPrincipal.AfianzadoCodigo = 1001;
            // The existing guarantee has a partial value of 2,000.
            fianza.DatosDePoliza.Tables["PolizaContragarantias"].Rows.Add("POR", 1, 21, 0, "0", 1, 1001, 3, codigo, "PAGARE 21", 10000, 2000);
            fianza.Guardar();
            var numero = fianza.AnexoPrincipal.Poliza;
            Respuestas.Al<Busqueda_Polizas>(b => Elegir(b, numero, "0", 21));
            var consulta = (PolizaVista)Pantallas.Abrir("Consultar póliza");
            Pantallas.Herramienta(consulta, "btonModificar");
            // Modificar opens a new editable view; Single also checks that only one view is open.
            var vista = Application.OpenForms.OfType<PolizaVista>().Single();
            vista.uebMain.Groups["Intervinientes"].Items["contragarantiasReales"].Active = true;
            Application.DoEvents();
            var panel = Pantallas.Control<UserControl>(vista, "ucContragarantias");
            // The panel lists the one guarantee already saved.
            Assert.Equal(1, Pantallas.Descendiente<Infragistics.Win.UltraWinGrid.UltraGrid>(panel).Rows.Count);

            // The list dialog selects the row codigo + 1 and accepts, which opens the amount
            // dialog; there 3,000 is entered and accepted.
            Pantallas.EnVentana<DlgListadoDeContragarantias>(() => Pantallas.Herramienta(panel, "tsbAgregar"), lista =>
                Pantallas.EnVentana<DlgContragarantiaMontoMaximo>(() =>
                {
                    var filas = Pantallas.Descendiente<DataGridView>(lista);
                    filas.CurrentCell = filas.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["codigo"].Equals(codigo + 1)).Cells[0];
                    Pantallas.Control<Button>(lista, "ubtnAceptar").PerformClick();
                }, monto =>
                {
                    Pantallas.Control<UltraNumericEditor>(monto, "uneMonto").Value = 3000m;
                    Pantallas.Control<Button>(monto, "ubtnAceptar").PerformClick();
                }));
            Pantallas.Herramienta(vista, "btonGuardar");

            // Ordered by sequence: the saved 2,000 first, then the added 3,000.
            Assert.Equal(new[] { "2000.00", "3000.00" }, Bd.Tabla("SELECT valorParcial FROM SOL_SEGURO_POLIZAS_CONTRAGARANTIAS WHERE ramo = 21 AND poliza = @p0 " +
                                                                 "ORDER BY secuencia", numero).Rows.Cast<DataRow>().Select(f => f[0].ToString()));
            fianza.Eliminar();
            // Removes both seeded guarantees, from codigo upward.
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS WHERE codEntidad = 1001 AND codigo >= @p0", codigo);
        }

        // En la vigencia de una adición, "Vigente hasta" borrado se rechaza con el mensaje del rango.
        [Fact]
        public void EnUnaAdicionSinVigenteHastaLaVigenciaSeRechaza()
        {
            var numero = Emitida();
            Respuestas.Al<Busqueda_Polizas>(b => Elegir(b, numero, "0"));
            Respuestas.Al<FrmTipoDocumento>(f =>
            {
                Pantallas.Control<UltraComboEditor>(f, "cmbTipoDoc").Value = 2m;
                Pantallas.Control<Button>(f, "ubtnAceptar").PerformClick();
            });

            Pantallas.EnVentana<DlgVencimiento>(() => Pantallas.Abrir("Endoso de póliza"), d =>
            {
                Pantallas.Control<UltraDateTimeEditor>(d, "udteVigenteHasta").Value = null;
                Pantallas.Control<Button>(d, "ubtnContinuar").PerformClick();
                d.Close();
            });

            // The range message must be the only message shown.
            Assert.Equal(new[] { "El rango de vigencia es inválido." }, Pantallas.Mensajes);
            Assert.Empty(Pantallas.Errores);
        }

        // En una adición, la cobertura básica elegida en su panel se agrega, se quita y, agregada otra vez, se ve en la grilla.
        [Fact]
        public void EnUnaAdicionLaCoberturaBasicaQuitadaYAgregadaOtraVezSeVeEnElPanel()
        {
            var vista = Endosar(Emitida(), 2m);
            AgregarBasica(vista, 107);
            var panel = Pantallas.Control<UserControl>(vista, "ucCoberturas");
            // Removing the only coverage must leave the table empty before it is added again.
            Pantallas.Pulsar(Pantallas.Control<Control>(panel, "btnRemover"));
            Assert.Empty(((Poliza)vista.Tag).DatosDePoliza.Tables["PolizaCoberturas"].Rows);

            AgregarBasica(vista, 107);

            Assert.Empty(Pantallas.Errores);
            // After the second add, both the grid and the table hold one row, neither empty nor
            // duplicated.
            Assert.Single(Pantallas.Descendiente<Infragistics.Win.UltraWinGrid.UltraGrid>(panel).Rows);
            Assert.Single(((Poliza)vista.Tag).DatosDePoliza.Tables["PolizaCoberturas"].Rows);
        }

        // Elegido el asegurado (1001, que llena también solicitante y beneficiario), otro solicitante (1002) elegido después no
        // reemplaza al asegurado ni al beneficiario que muestra la pantalla.
        [Fact]
        public void ElSolicitanteElegidoDespuesDelAseguradoNoLoReemplaza()
        {
            var vista = AbrirNueva("OD");
            var panel = Pantallas.Control<UserControl>(vista, "ucIntervinientes");

            ElegirEntidad(panel, "btnListarAsegurados", "1712345678");
            ElegirEntidad(panel, "btnListarSolicitantes", "1790012345001");

            var a = ((Poliza)vista.Tag).AnexoPrincipal;
            // The order is solicitant, insured, beneficiary.
            Assert.Equal(new int?[] { 1002, 1001, 1001 }, new[] { a.SolicitanteCodigo, a.AseguradoCodigo, a.BeneficiarioCodigo });
            Assert.Empty(Pantallas.Errores);
        }

        // Vida en grupo (ramo 6, sembrado): la póliza emitida con su asegurado (1001, elegido en Intervinientes); en su anexo de
        // cambio de beneficiario solo se elige el beneficiario nuevo (1002), cuya fila apunta al asegurado de la póliza.
        [Fact]
        public void EnElCambioDeBeneficiarioDeUnaPolizaDeVidaElBeneficiarioApuntaAlAseguradoDeLaPoliza()
        {
            var vista = AbrirNueva(6);
            var poliza = (Poliza)vista.Tag;
            ElegirEntidad(Pantallas.Control<UserControl>(vista, "ucIntervinientes"), "btnListarAsegurados", "1712345678");
            Llenar(poliza, 10000, 1.5m, true);
            Pantallas.Herramienta(vista, "btonGuardar");
            // Stored so Dispose removes this branch-6 policy.
            _polizaVida = poliza.AnexoPrincipal.Poliza;
            Respuestas.Al<Busqueda_Polizas>(b => Elegir(b, _polizaVida, "0", 6));
            var anexo = (FrmAnexoCambioBenef)Pantallas.Abrir("Anexo de cambio de beneficiario");

            ElegirEntidad(anexo, "btnListarBeneficiarios", "1790012345001");
            Pantallas.Herramienta(anexo, "btonGuardar");

            Assert.Equal($"Se guardó la póliza {_polizaVida}, anexo 1.", Pantallas.Mensajes.Last());
            // The beneficiary row pairs the insured's identification with that of the new
            // beneficiary.
            Assert.Equal(new object[] { "1712345678", "1790012345001" }, Bd.Tabla("SELECT idAsegurado, idBeneficiario FROM SOL_SEGURO_ITEMS_VIDA_BENEFICIARIOS " +
                                                                            "WHERE sucursal = 1 AND ramo = 6 AND poliza = @p0 AND anexo = '1'", _polizaVida).Rows[0].ItemArray);
        }

        // Items > Agregar: el diálogo T toma el objeto con su monto y su tasa (en el editor de ese nombre), lo agrega y se acepta.
        internal static void AgregarItem<T>(PolizaVista vista, int objeto, decimal monto, string tasa, decimal valor) where T : Form
        {
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            Pantallas.Herramienta(vista, "tsbAgregar");
            // Single fails unless exactly one dialog of type T opened after Agregar.
            var item = Application.OpenForms.OfType<T>().Single();
            Pantallas.Control<UltraComboEditor>(item, "uceItems").Value = objeto;
            Pantallas.Control<UltraNumericEditor>(item, "uneMonto").Value = monto;
            Pantallas.Control<UltraNumericEditor>(item, tasa).Value = valor;
            // Agregar adds the object to the dialog; Aceptar then closes it and passes it to the
            // policy.
            Pantallas.Control<Button>(item, "ubtnAgregar").PerformClick();
            Pantallas.Control<Button>(item, "ubtnAceptar").PerformClick();
            Application.DoEvents();
        }

        // Lo que falta a una póliza nueva para guardarse: solicitante y asegurado (el cliente 1001), un deducible y una cobertura básica.
        internal static void Completar(PolizaVista vista, int deducibleId, int cobertura)
        {
            var poliza = (Poliza)vista.Tag;
            // The same code serves as solicitant and insured.
            poliza.AnexoPrincipal.SolicitanteCodigo = poliza.AnexoPrincipal.AseguradoCodigo = 1001;
            var deducible = poliza.DatosDePoliza.Tables["PolizaDeducibles"].NewRow();
            deducible["deducibleId"] = deducibleId;
            poliza.DatosDePoliza.Tables["PolizaDeducibles"].Rows.Add(deducible);
            AgregarBasica(vista, cobertura);
        }

        // En el panel de intervinientes, el botón abre la consulta de entidades, donde se busca la identificación y se acepta.
        internal static void ElegirEntidad(Control panel, string boton, string identificacion)
        {
            Pantallas.Pulsar(Pantallas.Control<Control>(panel, boton));
            // Last takes the entity search most recently opened.
            var consulta = Application.OpenForms.OfType<global::Common_UI.ConsultarEntidades>().Last();
            Pantallas.Control<TextBox>(consulta, "txtBuscar").Text = identificacion;
            // The form's AcceptButton runs the search, then the first result row is made active
            // and accepted.
            Pantallas.Pulsar((Control)consulta.AcceptButton);
            consulta.sp_bus.ActiveRow = consulta.sp_bus.Rows[0];
            Pantallas.Pulsar(Pantallas.Control<Control>(consulta, "btnAceptar"));
        }

        // La cobertura en el panel de coberturas básicas, como la deja su búsqueda, y su botón Agregar.
        private static void AgregarBasica(PolizaVista vista, int cobertura)
        {
            vista.uebMain.Groups["Intervinientes"].Items["coberturasBasicas"].Active = true;
            Application.DoEvents();
            var panel = Pantallas.Control<UserControl>(vista, "ucCoberturas");
            var editor = Pantallas.Control<UltraTextEditor>(panel, "txtCobertura");
            // The id goes in Tag and the text in Value, as the coverage search would leave them,
            // before the panel's Agregar is pressed.
            editor.Tag = cobertura;
            editor.Value = "COBERTURA " + cobertura;
            Pantallas.Pulsar(Pantallas.Control<Control>(panel, "btnAgregar"));
        }

        // Una emisión de 10.000 guardada, vigente desde hace 10 días por un año; da su número.
        private static int Emitida()
        {
            var emision = new Poliza(Pantallas.Principal.Conexion, Ramo, 1);
            // Ten days back to 355 days ahead gives 365 days.
            emision.Nuevo(0, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(355));
            emision.ReestructurarPoliza(emision.AnexoPrincipal.VigenciaDesde.Value, emision.AnexoPrincipal.VigenciaHasta, 365, 1, "", "", "", "OD", 365);
            Llenar(emision, 10000, 1.5m, true);
            // Saved directly through Poliza, with no screen involved, so tests can start from an
            // existing emission.
            emision.Guardar();
            return emision.AnexoPrincipal.Poliza;
        }

        // El endoso (2 adición, 3 disminución) de la póliza, abierto como en el inicio, por los días dados o hasta el fin de la póliza.
        private static PolizaVista Endosar(int numero, decimal tipo, int? dias = null)
        {
            // The three answers follow the dialogs in order: policy search, document type, then
            // expiry.
            Respuestas.Al<Busqueda_Polizas>(b => Elegir(b, numero, "0"));
            Respuestas.Al<FrmTipoDocumento>(f =>
            {
                Pantallas.Control<UltraComboEditor>(f, "cmbTipoDoc").Value = tipo;
                Pantallas.Control<Button>(f, "ubtnAceptar").PerformClick();
            });
            Respuestas.Al<DlgVencimiento>(d =>
            {
                // With no days given, the expiry dialog is accepted as it comes.
                if (dias != null)
                    Escribir(Pantallas.Control<UltraNumericEditor>(d, "uneDias"), dias);
                Pantallas.Control<Button>(d, "ubtnContinuar").PerformClick();
            });
            return (PolizaVista)Pantallas.Abrir("Endoso de póliza");
        }

        // La póliza nueva del ramo (930 si no se da) como la abre el inicio: ramo, vigencia de un año y el tipo de contrato dado.
        internal static PolizaVista AbrirNueva(string tipoContrato, int ramo = Ramo, string sector = null)
        {
            return AbrirNueva(ramo, d =>
            {
                // Sets the contract type, and the sector only when one is given.
                d.uosTipoContrato.Value = tipoContrato;
                if (sector != null)
                    d.uceSector.Value = sector;
            });
        }

        // "Nueva póliza" del ramo en la sucursal 1, por un año, con lo que datos hace en los datos iniciales.
        internal static PolizaVista AbrirNueva(int ramo, Action<DlgDatosInicialesDePoliza> datos = null)
        {
            // The start form is matched by its title, since it is answered as a plain Form.
            Respuestas.Al<Form>(f =>
            {
                Pantallas.Control<ComboBox>(f, "cmbRamo").SelectedValue = ramo;
                Pantallas.Control<Button>(f, "btnAceptar").PerformClick();
            }, f => f.Text == "Nueva póliza");
            Respuestas.Al<DlgVencimiento>(d =>
            {
                Pantallas.Control<UltraDateTimeEditor>(d, "udteVigenteHasta").Value = DateTime.Today.AddYears(1);
                Pantallas.Control<Button>(d, "ubtnContinuar").PerformClick();
            });
            Respuestas.Al<DlgDatosInicialesDePoliza>(d =>
            {
                // The caller's changes are made before Aceptar, so they reach the policy that
                // opens.
                datos?.Invoke(d);
                Pantallas.Control<Button>(d, "ubtnAceptar").PerformClick();
            });
            return (PolizaVista)Pantallas.Abrir("Nueva póliza");
        }

        // Lo que dejan los controles de la póliza: el cliente como solicitante y asegurado, un item con un objeto de ese valor y
        // tasa, su cobertura básica (o una adicional) y un deducible.
        internal static void Llenar(Poliza poliza, double valor, decimal tasa, bool basica, int secuencia = 1)
        {
            var a = poliza.AnexoPrincipal;
            // The same code serves as solicitant and insured.
            a.SolicitanteCodigo = a.AseguradoCodigo = 1001;
            var datos = poliza.DatosDePoliza;
            var item = datos.Tables["Items"].NewRow();
            item["secuencia"] = secuencia;
            item["descripcion"] = "LOCAL COMERCIAL";
            datos.Tables["Items"].Rows.Add(item);
            var objeto = datos.Tables["ItemObjetos"].NewRow();
            objeto["secuenciaItem"] = secuencia;
            objeto["objetoId"] = 106;
            objeto["valorAsegurado"] = valor;
            objeto["tasa"] = tasa;
            objeto["incluirValor"] = objeto["incluirPrima"] = true;
            datos.Tables["ItemObjetos"].Rows.Add(objeto);
            var cobertura = datos.Tables["ItemCoberturas"].NewRow();
            cobertura["secuenciaItem"] = secuencia;
            cobertura["coberturaId"] = 107;
            cobertura["descripcion"] = "RESPONSABILIDAD CIVIL GENERAL";
            // When basica is false the coverage is additional, which lets callers build a policy
            // with no basic coverage.
            cobertura["esBasica"] = basica;
            cobertura["montoMaximo"] = valor;
            cobertura["prima"] = 0;
            datos.Tables["ItemCoberturas"].Rows.Add(cobertura);
            // A deductible is added only when none exists, so repeated calls or endorsements that
            // already carry one get no duplicate.
            if (datos.Tables["PolizaDeducibles"].Rows.Count == 0)
            {
                var deducible = datos.Tables["PolizaDeducibles"].NewRow();
                deducible["deducibleId"] = 103;
                datos.Tables["PolizaDeducibles"].Rows.Add(deducible);
            }
            // Item-object values first, then the policy totals from them; 10,000 at 1.5 gives a
            // premium of 150.
            poliza.CalcularValoresItemObjetos();
            poliza.CalcularValorDePoliza();
        }

        // El valor en el editor y su salida, como al escribirlo.
        internal static void Escribir(Control editor, object valor)
        {
            // Reflection sets Value on any editor type that has one; a control without it fails
            // here with a null reference.
            editor.GetType().GetProperty("Value").SetValue(editor, valor);
            // OnLeave is non-public on Control, so it is invoked by reflection to run the leave
            // handlers as a real exit would.
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { EventArgs.Empty });
        }

        private static void Elegir(Busqueda_Polizas busqueda, int numero, string anexo, int ramo = Ramo)
        {
            Pantallas.Control<TextBox>(busqueda, "txtPoliza").Text = numero.ToString();
            busqueda.Buscar();
            // The row is chosen by branch and annex, since a number search can list several
            // branches and annexes.
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.First(r => Convert.ToInt32(r.Cells["ramoId"].Value) == ramo && r.Cells["anexo"].Value.ToString() == anexo);
            Pantallas.Control<Button>(busqueda, "btnAceptar").PerformClick();
        }

        private static string Cifras(Poliza poliza)
        {
            var a = poliza.AnexoPrincipal;
            // Installments are formatted to two decimals so the string comparison does not depend
            // on each value's own scale.
            var cuotas = poliza.DatosDePoliza.Tables["PlanDePagosDescripcion"].Rows.Cast<DataRow>().Select(c => Convert.ToDecimal(c["valor"]).ToString("0.00"));
            var importes = new[] { (decimal)a.SumaAsegurada, (decimal)a.PrimaNeta, a.SuperIntendenciaBancos, a.SeguroSocialCampesino, a.DerechoDeEmision,
                a.Iva, a.TotalContado, a.Total };
            return string.Join("|", importes.Select(i => i.ToString("0.00"))) + "|" + a.FormaPago + "|" + poliza.DatosDePoliza.Tables["Items"].Rows.Count
                   + "|" + string.Join(";", cuotas);
        }

        /// <summary>
        /// Flattens the control tree depth first, each control followed by its descendants.
        /// </summary>
        private static IEnumerable<Control> Controles(Control raiz) => raiz.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controles(c)));
    }

    /// <summary>Responde los formularios modales que abre un flujo: al aparecer uno del tipo (y condición) dado, le aplica la acción.</summary>
    internal static class Respuestas
    {
        /// <summary>
        /// ThreadStatic gives each test thread its own state. The Forms timer only ticks while that
        /// thread pumps messages, such as in DoEvents or a modal loop.
        /// </summary>
        [ThreadStatic] private static List<Func<Form, bool>> _pendientes;
        [ThreadStatic] private static HashSet<Form> _atendidos;
        [ThreadStatic] private static Timer _revisor;

        public static void Al<T>(Action<T> accion, Func<T, bool> condicion = null) where T : Form
        {
            // Built on the thread's first Al call; the timer then checks open forms every 100 ms.
            if (_revisor == null)
            {
                _pendientes = new List<Func<Form, bool>>();
                _atendidos = new HashSet<Form>();
                _revisor = new Timer { Interval = 100 };
                _revisor.Tick += (s, e) => Revisar();
                _revisor.Start();
            }
            // Los formularios ya abiertos (los que dejaron otras pruebas) no son los que se esperan.
            _atendidos.UnionWith(Application.OpenForms.Cast<Form>());
            // The predicate both tests and acts. On a match it posts the action to the form with
            // BeginInvoke, so the action runs after Revisar returns rather than inside its loop.
            _pendientes.Add(f =>
            {
                if (!(f is T forma) || (condicion != null && !condicion(forma))) return false;
                f.BeginInvoke(accion, forma);
                return true;
            });
        }

        public static void Limpiar()
        {
            // Only the lists are cleared; the timer keeps running for the next registrations.
            _pendientes?.Clear();
            _atendidos?.Clear();
        }

        private static void Revisar()
        {
            // The snapshot allows forms to open or close during the loop; only visible forms not
            // already answered or already open at registration are considered.
            foreach (var forma in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !_atendidos.Contains(f)).ToList())
            {
                // The first registered handler that matches wins, so several answers for one type
                // are used in registration order.
                var pendiente = _pendientes.FirstOrDefault(p => p(forma));
                if (pendiente == null) continue;
                // Each answer serves one form, and a form is answered once.
                _pendientes.Remove(pendiente);
                _atendidos.Add(forma);
            }
        }
    }
}
