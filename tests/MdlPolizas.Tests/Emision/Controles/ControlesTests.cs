/*
 * Exercises the policy-issuing user controls against a live database. The constructor seeds
 * references and general parameters for sucursal 920. Each test then builds a one-object policy
 * with PolizaConPrima or opens the new-policy screen, hosts a control through Alojar and drives
 * its named children. It asserts on grid rows, the policy's DataSet tables, Pantallas.Mensajes or
 * saved rows. Dispose runs before the seeding and again after each test, so rows an interrupted
 * run left never block the inserts, and it closes the window held in _ventana.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Common_UI;
using Common_UI.Busqueda;
using Common_UI.Estilos;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasProcesos;
using Utilidad;
using Xunit;

namespace MdlPolizas.Tests.Emision.Controles
{
    /// <summary>
    /// Los controles de emisión sobre un anexo nuevo del ramo 920 en la sucursal 920 de sc_test (con sus parámetros e
    /// impuestos), alojados en una ventana hija de la principal. Cada prueba borra al terminar lo que creó.
    /// </summary>
    public class ControlesTests : IDisposable
    {
        /// <summary>
        /// Same number as the sucursal in every seed and cleanup query, so all data a test creates
        /// is reachable by the deletes in Dispose.
        /// </summary>
        private const int Ramo = 920;
        /// <summary>
        /// Bound to company POR and sucursal 920, the keys the seeded parameter and branch rows
        /// carry; every policy built here uses it.
        /// </summary>
        private readonly ConnectionInformation _ci = new ConnectionInformation(Bd.Cadena,
            new SeguroAcceso { CodigoEmpresa = "POR", CodigoSucursal = 920, Usuario = "prueba" });
        /// <summary>
        /// Holds only the most recently hosted window: hosting again replaces the reference without
        /// closing the previous one, which is why the broker test closes it before rehosting.
        /// </summary>
        private Form _ventana;

        /// <summary>
        /// xUnit creates one instance per test, so this seeding and the later Dispose bracket every
        /// single test.
        /// </summary>
        public ControlesTests()
        {
            // Clears leftovers first; the parameter insert below is a plain INSERT and would
            // collide with rows an aborted run left behind.
            Dispose();
            // INSERT IGNORE tolerates rows that already exist. The document-type row is never
            // deleted by Dispose, so it survives across runs and IGNORE keeps a second insert from
            // failing.
            Bd.Ejecutar("INSERT IGNORE INTO SOL_SEGURO_REF_RAMOS (id, titulo, grupo, tipo1) VALUES (920, 'Ramo de controles', 'N ', 'GENERALES')");
            Bd.Ejecutar("INSERT IGNORE INTO SOL_SEGURO_RAMOS (ciaId, sucursal, id) VALUES ('POR', 920, 920)");
            Bd.Ejecutar("INSERT IGNORE INTO SOL_SEGURO_REF_TIPODOCUMENTO_EMISION (id, titulo) VALUES (1, 'Emisión')");
            // Expected figures in the tests come from these values: on a prima of 300, SIB at 3.5
            // gives 10.5, SSC at 0.5 gives 1.5 and IVA at 15 gives 45. The C and FC rows are the
            // payment forms the plan control offers.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_PARAMETROS_GENERALES (ciaId, sucursal, tablaCodigo, id, codigo, descripcion, valor) VALUES " +
                        "('POR', 920, 2, 1, 'IVA', 'IVA', '15'), ('POR', 920, 2, 2, 'SIB', 'SIB', '3.5'), ('POR', 920, 2, 3, 'SSC', 'SSC', '0.5'), " +
                        "('POR', 920, 4, 1, 'D1', '0', '3'), ('POR', 920, 17, 1, 'F1', '1', '4'), ('POR', 920, 17, 2, 'F6', '6', '6'), " +
                        "('POR', 920, 6, 1, 'M', 'Mensual', '1'), ('POR', 920, 7, 1, 'C', 'Contado', 'C'), ('POR', 920, 7, 2, 'FC', 'Cuotas', 'FC')");
        }

        /// <summary>
        /// Also called from the constructor, when no window exists yet, hence the null-conditional
        /// close.
        /// </summary>
        public void Dispose()
        {
            _ventana?.Close();
            // Payments are found only through their movement's document code, so they must be
            // deleted before the movements; otherwise the join matches nothing and the payment
            // rows stay.
            Bd.Ejecutar("DELETE g FROM SOL_CXC_PAGOS g JOIN SOL_CXC_MOV m ON m.MOV_ID = g.MOV_ID WHERE m.MOV_CODDOCGEN LIKE 'POR-920-%'");
            // Also removes the receipt movement the receivables test inserts under the fixed code
            // RC-920.
            Bd.Ejecutar("DELETE FROM SOL_CXC_MOV WHERE MOV_CODDOCGEN LIKE 'POR-920-%' OR MOV_CODDOCGEN = 'RC-920'");
            // Every listed table is cleared by sucursal = 920, which includes the parameters
            // seeded by the constructor and by individual tests.
            foreach (var tabla in new[] { "SOL_SEGURO_POLIZAS_COASEGURO", "SOL_SEGURO_PLAN_PAGOS_DETALLE", "SOL_SEGURO_PLAN_PAGOS", "SOL_SEGURO_ITEMS_OBJETOS", "SOL_SEGURO_ITEMS",
                         "SOL_SEGURO_POLIZAS", "SOL_SEGURO_POLIZAS_CONSECUTIVOS", "SOL_SEGURO_PARAMETROS_GENERALES", "SOL_SEGURO_RAMOS" })
                Bd.Ejecutar("DELETE FROM " + tabla + " WHERE sucursal = 920");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_RAMOS_CARACTERISTICAS WHERE ramo = 920");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_RAMOS WHERE id = 920");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_BROKERS_COMISIONES WHERE sucursal = 920");
            // These rows carry no sucursal, so they are matched by the agent name and the
            // identification prefix 0920 that the Entidad calls use.
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDAD_AGENTES_BROKERS WHERE nombreAgente = 'VENDEDOR DE PRUEBA 920'");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDAD_LISTA_NEGRA_PEP WHERE numId LIKE '0920%'");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDAD WHERE numeroDeIdentificacion LIKE '0920%'");
        }

        [Fact]
        public void ElPlanEnCuotasMuestraLaCuotaInicialYLasCuotasConElFinanciamientoDeSusMeses()
        {
            // Prima 1.000 (10.000 al 10 %), contado 1.199,45. En cuotas, sin cuota inicial: los impuestos (199,45) al inicio
            // y 1.000 financiados; 3 cuotas son 3 meses, al 4 %: 40 de financiamiento, cuotas de 346,67, 346,67 y 346,66.
            var poliza = PolizaConPrima(10000, 10);
            // Editar style lets the payment controls be changed.
            var plan = Alojar("PlanDePagos.UcPlanDePagos", ("PolizaDatos", poliza), ("Estilo", Enumeradores.EstadosAcciones.Editar));

            // Switching to FC (cuotas) before setting the count; Dejar then fires Leave on the
            // count editor so the plan is rebuilt with three instalments.
            Pantallas.Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(plan, "uceFormaDePago").Value = "FC";
            var cuotas = Pantallas.Campo<NumericUpDown>(plan, "txtNoCuotas");
            cuotas.Value = 3;
            Dejar(cuotas);

            var grilla = Pantallas.Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(plan, "ugPPPagosDetalle");
            // First row is the up-front payment, then one row per instalment.
            Assert.Equal(new[] { "Pago Inicial", "Cuota # 1", "Cuota # 2", "Cuota # 3" }, grilla.Rows.Select(r => r.Cells["cnt"].Value));
            // Worked: 1000 financed plus 40 is 1040; divided by 3 it is 346.666…, so two
            // instalments round to 346.67 and the last takes the remainder, 346.66, keeping the
            // sum at 1040.
            Assert.Equal(new[] { 199.45m, 346.67m, 346.67m, 346.66m },
                grilla.Rows.Select(r => Convert.ToDecimal(r.Cells["valor"].Value)));
            Assert.Equal(40m, poliza.AnexoPrincipal.CargosFinanciacion);
            Assert.Equal("FC", poliza.AnexoPrincipal.FormaPago);
        }

        [Fact]
        public void ElTipoDePagoElegidoQuedaEnElPlan()
        {
            // Payment-type rows exist only for this test; Dispose removes them with the other
            // parameters of sucursal 920.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_PARAMETROS_GENERALES (ciaId, sucursal, tablaCodigo, id, codigo, descripcion, valor) VALUES " +
                        "('POR', 920, 8, 1, 'EF', 'Efectivo', '1'), ('POR', 920, 8, 2, 'TC', 'Tarjeta', '2')");
            var poliza = PolizaConPrima(10000, 10);
            var plan = Alojar("PlanDePagos.UcPlanDePagos", ("PolizaDatos", poliza), ("Estilo", Enumeradores.EstadosAcciones.Editar));

            var tipo = Pantallas.Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(plan, "cmbTipoPago");
            // Index 1 is the second seeded row, whose valor is '2'.
            tipo.SelectedIndex = 1;
            Dejar(tipo);

            // The chosen valor reaches the plan row as the string "2", not a number.
            Assert.Equal("2", poliza.DatosDePoliza.Tables["PlanDePagos"].Rows[0]["tipo"]);
        }

        [Theory]
        [InlineData(45, 1)]
        [InlineData(1095, 24)]
        public void UnaPolizaDeVigenciaFueraDelRangoDeCuotasPasaACuotasConElLimiteMasCercano(int dias, int cuotas)
        {
            // Vigencia of 45 days expects 1 instalment and 1095 days expects 24, per the
            // InlineData pairs above.
            var poliza = Pantallas.PolizaConUnObjeto(_ci, Ramo, 1, 0, DateTime.Today, DateTime.Today.AddDays(dias), 10000, 10,
                p => p.AnexoPrincipal.DrAnexo["tipo_negocio"] = 1);
            var plan = Alojar("PlanDePagos.UcPlanDePagos", ("PolizaDatos", poliza), ("Estilo", Enumeradores.EstadosAcciones.Editar));

            // Only the payment form is set here; no Dejar call is made before the count is read.
            Pantallas.Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(plan, "uceFormaDePago").Value = "FC";

            // Both the visible counter and the plan row must hold the adjusted count.
            Assert.Equal(cuotas, Pantallas.Campo<NumericUpDown>(plan, "txtNoCuotas").Value);
            Assert.Equal(cuotas, poliza.DatosDePoliza.Tables["PlanDePagos"].Rows[0]["numeroPagos"]);
        }

        [Fact]
        public void LasCuentasPorCobrarMuestranCadaCuotaConSuSaldoYLosPagosQueSeLeAplicaron()
        {
            var emitida = PolizaConPrima(10000, 10);
            // Saving first gives the policy a codigo_poliza, which links the receivables movement
            // to it.
            emitida.Guardar();
            var codigo = (string)Bd.Escalar("SELECT codigo_poliza FROM SOL_SEGURO_POLIZAS WHERE sucursal = 920 AND poliza = @p0",
                emitida.AnexoPrincipal.Poliza);
            Bd.Ejecutar("INSERT INTO SOL_CXC_MOV (MOV_CODDOCGEN) VALUES (@p0)", codigo);
            // Receipt movement whose MOV_ID later appears in the payment description.
            Bd.Ejecutar("INSERT INTO SOL_CXC_MOV (MOV_CODDOCGEN, MOV_TIPO, MOV_FECHA) VALUES ('RC-920', 'RC', '2026-02-10')");
            var documento = Bd.Escalar("SELECT MOV_ID FROM SOL_CXC_MOV WHERE MOV_CODDOCGEN = @p0", codigo);
            var recibo = Bd.Escalar("SELECT MOV_ID FROM SOL_CXC_MOV WHERE MOV_CODDOCGEN = 'RC-920'");
            // Two instalments on the policy's movement: sequence 0 for 500 and sequence 1 for
            // 549.45.
            Bd.Ejecutar("INSERT INTO SOL_CXC_MOV_AUXILIARES (MOV_ID, MOV_DOC_SEC, MOV_VENCE, MOV_VALOR) VALUES " +
                        "(@p0, 0, '2026-01-01', 500), (@p0, 1, '2026-02-01', 549.45)", documento);
            // The 300 payment is applied only to sequence 1.
            Bd.Ejecutar("INSERT INTO SOL_CXC_PAGOS (MOV_ID, MOV_ID_RECIBO, PAG_DOC_SEC, PAG_VALOR) VALUES (@p0, @p1, 1, 300)", documento, recibo);
            // A fresh Poliza loaded from the database, so the control sees the saved state rather
            // than the in-memory one.
            var poliza = new Poliza(_ci, Ramo, 1);
            poliza.Cargar(emitida.AnexoPrincipal.Poliza, "0");

            var cuentas = Alojar("UcCuentasPorCobrar", ("Poliza", poliza));

            var cuotas = Pantallas.Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(cuentas, "ugCuentasPorCobrar").Rows;
            // Worked: sequence 1 is 549.45 − 300 = 249.45; sequence 0 keeps its 500 and has no
            // child payment rows.
            Assert.Equal(new[] { 500m, 249.45m }, cuotas.Select(c => Convert.ToDecimal(c.Cells["saldo"].Value)));
            Assert.Empty(cuotas[0].ChildBands[0].Rows);
            var pago = cuotas[1].ChildBands[0].Rows.Single();
            // The description is built from the receipt's MOV_ID.
            Assert.Equal("RC # " + recibo, pago.Cells["descripcion"].Value);
            Assert.Equal(300m, Convert.ToDecimal(pago.Cells["monto"].Value));
        }

        [Fact]
        public void UnaPersonaDeUnaListaDeVigilanciaNoQuedaComoAseguradoSiElUsuarioNoContinua()
        {
            // Listada por su identificación en la tabla de listas, y por su nombre en la lista consolidada (XML) de muestra.
            Entidad("0920000000101", "MORA", "VACA", "LUIS ALBERTO");
            Entidad("0920000000102", "QUINTERO", "BALSECA", "OMAR ELIAS");
            // Only the first entity is in the list table.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDAD_LISTA_NEGRA_PEP (numId, nombres, Lista, Motivo) " +
                        "VALUES ('0920000000101', 'MORA VACA LUIS ALBERTO', 'PEP', 'Funcionario público')");
            var poliza = PolizaConPrima(10000, 10);
            poliza.Modo = Modos.Alta;
            var intervinientes = Alojar("Intervinientes.UcIntervinientes", ("Poliza", poliza));
            // Set after Alojar because Alojar resets Respuesta to Yes; No makes the user decline
            // every warning.
            Pantallas.Respuesta = DialogResult.No;

            // Each pass opens the entity search, types the identification, accepts and picks the
            // first result.
            foreach (var identificacion in new[] { "0920000000101", "0920000000102" })
            {
                Pantallas.Pulsar(Pantallas.Campo<Control>(intervinientes, "btnListarAsegurados"));
                // Last() takes the search window opened by this pass.
                var consulta = Application.OpenForms.OfType<ConsultarEntidades>().Last();
                consulta.Controls.Find("txtBuscar", true)[0].Text = identificacion;
                Pantallas.Pulsar((Control)consulta.AcceptButton);
                Elegir(consulta, 0);
            }

            const string registrada = "La entidad ingresada se encuentra registrada en :\n";
            // One warning per entity, in the order searched: the first by the list table, the
            // second by the XML list.
            Assert.Equal(new[] { registrada + "Lista PEP\nMotivo : Funcionario público\n¿Desea continuar con el ingreso?",
                registrada + "Lista Manual (XML) Individuos\n¿Desea continuar con el ingreso?" }, Pantallas.Mensajes);
            // Declining both warnings leaves no insured on the policy and the text box empty.
            Assert.Null(poliza.AnexoPrincipal.AseguradoCodigo);
            Assert.Equal("", Pantallas.Campo<Control>(intervinientes, "txtAsegurado").Text);
        }

        [Fact]
        public void ElBrokerElegidoLlevaSuComisionDelRamoSobreLaPrimaNeta()
        {
            var broker = Entidad("0920000000201", null, null, null, "CORREDORA DE PRUEBA 920");
            // 12 percent commission for this broker on ramo 920.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_BROKERS_COMISIONES (ciaId, sucursal, broker, ramo, comisionNormalPriv) " +
                        "VALUES ('POR', 920, @p0, 920, 12)", broker);
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDAD_AGENTES_BROKERS (broker, agente, nombreAgente) " +
                        "VALUES (@p0, 7, 'VENDEDOR DE PRUEBA 920')", broker);
            var poliza = PolizaConPrima(10000, 10);
            var panel = Alojar("Brokers.UcBroker", ("Poliza", poliza));

            Pantallas.Pulsar(Pantallas.Campo<Control>(panel, "btnBroker"));
            var busqueda = Application.OpenForms.OfType<Busqueda_Inteligente>().Last();
            // The search offers only the seeded broker.
            Assert.Equal(new object[] { "CORREDORA DE PRUEBA 920" }, busqueda.sp_bus.Rows.Select(r => r.Cells["razonSocial"].Value));
            Elegir(busqueda, 0);

            var fila = poliza.DatosDePoliza.Tables["PolizaBroker"].Rows.Cast<DataRow>().Single();
            Assert.Equal(broker, Convert.ToInt32(fila["broker"]));
            Assert.Equal(12m, Convert.ToDecimal(fila["porcentajeTasa1"]));
            // Worked: 12 percent of the net prima 1000 is 120, stored in the row and shown as the
            // total.
            Assert.Equal(120m, Convert.ToDecimal(fila["comision1"]));
            Assert.Equal(120m, Convert.ToDecimal(Pantallas.Campo<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(panel, "txtTotalNormal").Value));

            // Al volver a abrir la póliza se ofrecen los vendedores del broker y el elegido queda en la póliza.
            _ventana.Close();
            // A new UcBroker over the same policy after closing the first window; its agent list
            // comes from the broker's agents.
            var agentes = Pantallas.Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(Alojar("Brokers.UcBroker", ("Poliza", poliza)), "uceAgente");
            Assert.Equal(new[] { "Sin Vendedor", "VENDEDOR DE PRUEBA 920" }, agentes.Items.Select(i => i.DisplayText));
            agentes.Value = 7;
            // fila is the same DataRow fetched earlier, so the value set through the combo shows
            // up there.
            Assert.Equal(7, Convert.ToInt32(fila["agente"]));
        }

        [Fact]
        public void CadaCoaseguradoraTomaSuParteDeSumaPrimaEImpuestosYElTotalCedidoDebeSerMenorAlCien()
        {
            var poliza = PolizaConPrima(10000, 10);
            // CC contract type, so the coinsurance panel applies.
            poliza.AnexoPrincipal.DrAnexo["tipoContrato"] = "CC";
            var coaseguros = poliza.DatosDePoliza.Tables["PolizaAseguros"];
            foreach (var (codigo, nombre) in new[] { (1, "ASEGURADORA UNO"), (2, "ASEGURADORA DOS") })
            {
                var c = coaseguros.NewRow();
                c["codigo_compania"] = codigo;
                c["razonSocial"] = nombre;
                // Both insurers start at zero participation.
                c["participacion"] = 0;
                coaseguros.Rows.Add(c);
            }
            // Row 51 starts at the whole share (1); the panel redistributes it as participations
            // change.
            var retencion = poliza.DatosDePoliza.Tables["DistribucionReaseguros"].NewRow();
            retencion["tipoContrato"] = 51;
            retencion["porcentaje"] = 1d;
            poliza.DatosDePoliza.Tables["DistribucionReaseguros"].Rows.Add(retencion);
            var panel = Alojar("Reaseguros.UcCoaseguroCedido", ("Poliza", poliza));
            var grilla = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "gvCoaseguros");

            // 30 then 70: the total reaches 100, which is not below 100, so the second value is
            // rejected.
            grilla.SetRowCellValue(0, "participacion", 30);
            grilla.SetRowCellValue(1, "participacion", 70);

            var uno = coaseguros.Rows[0];
            // Worked at 30 percent: suma 3000, prima 300, SIB 10.5, SSC 1.5 and IVA 45.
            Assert.Equal(new[] { 3000m, 300m, 10.5m, 1.5m, 45m },
                new[] { "valor_asegurado", "valor_prima", "valor_sib", "valor_ssc", "valor_iva" }.Select(v => Convert.ToDecimal(uno[v])));
            var distribucion = poliza.DatosDePoliza.Tables["DistribucionReaseguros"].Rows.Cast<DataRow>()
                .ToDictionary(d => Convert.ToInt32(d["tipoContrato"]), d => Convert.ToDouble(d["porcentaje"]));
            // Row 51 falls from 1 to 0.7 and a row 55 holds the ceded 0.3.
            Assert.Equal(0.3, distribucion[55], 6);
            Assert.Equal(0.7, distribucion[51], 6);
            // Leader keeps 100 − 30 = 70, since only the first insurer's 30 was accepted.
            Assert.Equal(70d, Convert.ToDouble(Pantallas.Campo<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(panel, "txtParticipacionLider").Value));
            Assert.Equal(new[] { "La suma de porcentajes de Coaseguradoras participantes debe de ser menor al 100%" },
                Pantallas.Mensajes);
            // The rejected participation goes back to 0.
            Assert.Equal(0d, Convert.ToDouble(coaseguros.Rows[1]["participacion"]));
        }

        [Fact]
        public void LosItemsDeUnaEmisionSeListanEnLaPestanaDelAnexo()
        {
            // En una emisión la pestaña del acumulado, la primera, se oculta al cargar: la del anexo queda a la vista.
            var items = Alojar("Items.UcItems", ("Poliza", PolizaConPrima(10000, 10)));
            // Items grid of the anexo tab.
            var anexo = Pantallas.Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(items, "ugItemsAnexo");
            Assert.True(anexo.Visible);
            Assert.Equal(new object[] { 1 }, anexo.Rows.Select(r => r.Cells["secuencia"].Value));
        }

        [Fact]
        public void UnaCoaseguradoraElegidaAlEmitirEnCoaseguroCedidoSeGuardaConLaPoliza()
        {
            // Handlers for each dialog the new-policy flow opens; the first is matched by its
            // title.
            Respuestas.Al<Form>(f =>
            {
                Pantallas.Control<NumericUpDown>(f, "nudSucursal").Value = 920;
                Pantallas.Control<ComboBox>(f, "cmbRamo").SelectedValue = Ramo;
                Pantallas.Control<Button>(f, "btnAceptar").PerformClick();
            }, f => f.Text == "Nueva póliza");
            Respuestas.Al<DlgVencimiento>(d =>
            {
                Pantallas.Control<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(d, "udteVigenteHasta").Value = DateTime.Today.AddYears(1);
                Pantallas.Control<Button>(d, "ubtnContinuar").PerformClick();
            });
            Respuestas.Al<DlgDatosInicialesDePoliza>(d =>
            {
                d.uosTipoContrato.Value = "CC";
                Pantallas.Control<Button>(d, "ubtnAceptar").PerformClick();
            });
            // La coaseguradora se elige con el botón de la fila de agregar; luego se escribe su participación y se acepta.
            Respuestas.Al<DlgInformacionDeReaseguro>(d =>
            {
                var vista = Pantallas.Descendiente<DataGridView>(d.uwgSecurity);
                var boton = vista.Columns["razonSocial"].Index;
                // OnCellContentClick is protected, so it is invoked by reflection on the
                // razonSocial cell of the last row (the add row); the search window that opens is
                // answered by choosing its first row.
                Pantallas.EnVentana<Busqueda_Inteligente>(() => typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(vista, new object[] { new DataGridViewCellEventArgs(boton, vista.RowCount - 1) }), b => Elegir(b, 0));
                vista.Select();
                // Moves to the participation cell of the row just filled and opens its editor so
                // the typed text goes into it.
                d.uwgSecurity.ActiveCell = d.uwgSecurity.ActiveRow.Cells["participacion"];
                d.uwgSecurity.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                vista.EditingControl.Text = "30";
                var aceptar = Pantallas.Control<Button>(d, "btnAceptar");
                // Selecting the button first takes focus off the edited cell before the click.
                aceptar.Select();
                aceptar.PerformClick();
            });
            // The opened form's Tag carries the Poliza built by the dialogs above.
            var poliza = (Poliza)Pantallas.Abrir("Nueva póliza").Tag;

            poliza.AnexoPrincipal.SolicitanteCodigo = poliza.AnexoPrincipal.AseguradoCodigo = 1001;
            poliza.Guardar();
            // Read back from the database to check that the coinsurer was persisted, not just held
            // in memory.
            var fila = Bd.Tabla("SELECT codigo_compania, razonSocial, tipoContrato, participacion FROM SOL_SEGURO_POLIZAS_COASEGURO " +
                                "WHERE sucursal = 920 AND poliza = @p0", poliza.AnexoPrincipal.Poliza).Rows.Cast<DataRow>().Single();
            // Expects insurer code 1 with CC contract type and 30 participation.
            Assert.Equal(new object[] { 1, "ASEGURADORA DEL SUR S.A.", "CC", 30d },
                new[] { Convert.ToInt32(fila[0]), fila[1], fila[2], Convert.ToDouble(fila[3]) });
        }

        [Fact]
        public void ElEditorDeUnTextoLoMuestraYDejaLoEditadoEnLaPolizaYEnBlancoComoNulo()
        {
            var poliza = PolizaConPrima(10000, 10);
            var textos = poliza.DatosDePoliza.Tables["PolizaTextos"];
            // A texts row must exist before the editor binds to texto6.
            textos.Rows.Add(textos.NewRow());
            textos.Rows[0]["texto6"] = @"{\rtf1\ansi Beneficiario anterior\par}";
            var editor = new MdlPolizasEmisionUI.UIControles.ucEditorTextoV2
            {
                MPoliza = poliza, Estilo = Enumeradores.EstadosAcciones.Modificar, Name = "texto6"
            };
            Alojar(editor);
            // The editor wraps an inner ucEditorTexto whose rich text box holds the document.
            var documento = ((MdlPolizasEmisionUI.UIControles.ucEditorTexto)editor.Controls[0]).richText;

            // The RTF stored in the row is shown as plain text.
            Assert.Equal("Beneficiario anterior", documento.Text.Trim());
            documento.Text = "Beneficiario: Maria Torres";
            Assert.Contains("Maria Torres", (string)textos.Rows[0]["texto6"]);
            // Edits are written back to the row in RTF, not as plain text.
            Assert.StartsWith(@"{\rtf", (string)textos.Rows[0]["texto6"]);
            documento.Text = " ";
            // Whitespace-only text is stored as DBNull rather than an empty RTF.
            Assert.Equal(DBNull.Value, textos.Rows[0]["texto6"]);
        }

        [Fact]
        public void ElDetalleDeTransporteSinFechaDeEmbarqueAbreConLaFechaVacia()
        {
            // La fila de transporte que el inicio crea para el item no tiene fecha de embarque.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_RAMOS_CARACTERISTICAS (ramo, caracteristica) VALUES (920, @p0)",
                (int)Referencias.CaracteristicasDelRamo.DatosDelTransporte);
            var poliza = PolizaConPrima(10000, 10);
            var transporte = poliza.DatosDePoliza.Tables["PolizaTransporte"];
            // Row for item sequence 1 with no embarkation date set.
            transporte.Rows.Add(transporte.NewRow());
            transporte.Rows[0]["secuencia"] = 1;

            // DrItem is the policy's first item, the one sequence 1 refers to.
            var detalle = Alojar("Items.DetalleDelItem.UcDetalleTransporte", ("Poliza", poliza), ("DrItem", poliza.DatosDePoliza.Tables["Items"].Rows[0]));

            // Opening the detail must raise no message and leave the date editor empty.
            Assert.Empty(Pantallas.Mensajes);
            Assert.Null(Pantallas.Campo<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(detalle, "udteFechaEmbarque").Value);
        }

        // ROBO agregada en el panel de coberturas adicionales de una póliza nueva de incendio se ve en la grilla del anexo, con su
        // nombre (el de SOL_SEGURO_RAMOS_COBERTURAS_C, en titulo).
        [Fact]
        public void UnaCoberturaAdicionalAgregadaSeVeEnLaGrillaDelPanel()
        {
            var panel = PanelDeCoberturasAdicionales();
            // Coverage 103 with monto 10000 and tasa 1 before pressing Agregar.
            Pantallas.Control<Infragistics.Win.UltraWinGrid.UltraCombo>(panel, "cmbCoberturaAdic").Value = 103;
            Pantallas.Control<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(panel, "txtMonto").Value = 10000m;
            Pantallas.Control<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(panel, "txtTasa").Value = 1m;

            Pantallas.Pulsar(Pantallas.Control<Control>(panel, "btnAgregar"));

            var grilla = Pantallas.Control<Infragistics.Win.UltraWinGrid.UltraGrid>(panel, "ugCoberturasAnexo");
            var vista = Pantallas.Descendiente<DataGridView>(grilla);
            Assert.Equal(1, vista.RowCount);
            Assert.Equal("ROBO Y/O ASALTO", grilla.Rows[0].Cells["Cobertura"].Value);
            // Un primer clic en la fila la lleva a los editores para modificarla.
            Pantallas.Clic(vista, vista.Columns["Cobertura"].Index, 0);
            Assert.Equal(10000m, Pantallas.Control<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(panel, "txtMonto").Value);
        }

        // Los botones Agregar, Modificar y Remover del panel caben en su recuadro, también con la fuente que escala los controles.
        [Fact]
        public void LosBotonesDelPanelDeCoberturasAdicionalesCabenEnSuRecuadro()
        {
            var panel = PanelDeCoberturasAdicionales();

            // Button bounds are compared with the frame's client rectangle.
            var recuadro = Pantallas.Control<Control>(panel, "ugbInformacion").ClientRectangle;
            foreach (var boton in new[] { "btnAgregar", "btnModificar", "btnRemover" })
                Assert.True(recuadro.Contains(Pantallas.Control<Control>(panel, boton).Bounds), boton);
        }

        // El panel de coberturas adicionales de una póliza nueva de incendio (ramo 1), como lo abre el inicio.
        private UserControl PanelDeCoberturasAdicionales()
        {
            // New incendio policy (ramo 1) opened as the start screen does; kept in _ventana so
            // Dispose closes it.
            var vista = EmisionTests.AbrirNueva(1);
            _ventana = vista;
            vista.uebMain.Groups["Intervinientes"].Items["coberturasAdicionales"].Active = true;
            // Lets the group activation load the panel before it is looked up.
            Application.DoEvents();
            return Pantallas.Control<UserControl>(vista, "ucCoberturasAdicionales");
        }

        // Entidad (persona o empresa) con la identificación dada; devuelve su código.
        private static int Entidad(string identificacion, string apellidoPaterno, string apellidoMaterno, string nombres,
            string razonSocial = null)
        {
            // Identification type 1 for every entity; a company passes null name parts and a
            // razonSocial.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDAD (tipoDeIdentificacion, numeroDeIdentificacion, apellidoPaterno, apellidoMaterno, " +
                        "nombres, razonSocial) " +
                        "VALUES (1, @p0, @p1, @p2, @p3, @p4)", identificacion, apellidoPaterno, apellidoMaterno, nombres, razonSocial);
            // Returns the code assigned to the row, looked up by its identification.
            return Convert.ToInt32(Bd.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDAD WHERE numeroDeIdentificacion = @p0", identificacion));
        }

        // Anexo nuevo de un año con un item y un objeto del valor y la tasa dados, ya calculado.
        private Poliza PolizaConPrima(double valor, decimal tasa)
        {
            // One object of the given value and tasa over 365 days, with tipo_negocio set to 1.
            return Pantallas.PolizaConUnObjeto(_ci, Ramo, 1, 0, DateTime.Today, DateTime.Today.AddDays(365), valor, tasa,
                p => p.AnexoPrincipal.DrAnexo["tipo_negocio"] = 1);
        }

        // Crea el control de emisión (MdlPolizasEmisionUI.Emision.UIControles.<tipo>), le da sus propiedades y lo
        // muestra en una ventana hija de la principal, donde corre su Load.
        private Control Alojar(string tipo, params (string Nombre, object Valor)[] propiedades)
        {
            _ = Pantallas.Principal; // fija la conexión de EF antes de crear el control
            var ensamblado = typeof(MdlPolizasEmisionUI.UIControles.ucEditorTexto).Assembly;
            // throwOnError true makes a misspelled type name fail immediately.
            var control = (Control)Activator.CreateInstance(ensamblado.GetType("MdlPolizasEmisionUI.Emision.UIControles." + tipo, true));
            foreach (var p in propiedades)
            {
                // Properties are tried first, then public fields; if neither exists GetField
                // returns null and the call throws NullReferenceException.
                var propiedad = control.GetType().GetProperty(p.Nombre);
                if (propiedad != null) propiedad.SetValue(control, p.Valor);
                else control.GetType().GetField(p.Nombre).SetValue(control, p.Valor);
            }
            return Alojar(control);
        }

        private Control Alojar(Control control)
        {
            // Each host starts with no recorded messages and a Yes answer by default.
            Pantallas.Mensajes.Clear();
            Pantallas.Respuesta = DialogResult.Yes;
            // Child of the main MDI window, as the application hosts these controls.
            _ventana = new Form { MdiParent = Pantallas.Principal, Text = "Controles" };
            control.Dock = DockStyle.Fill;
            _ventana.Controls.Add(control);
            _ventana.Show();
            // Lets the form finish showing so the control's Load runs before the test reads it.
            Application.DoEvents();
            return control;
        }

        // En la ventana de búsqueda abierta, el usuario elige la fila dada y acepta.
        private static void Elegir(BusquedaBase busqueda, int fila)
        {
            // Selects the row, then presses the window's accept button, found anywhere among its
            // child controls.
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows[fila];
            Pantallas.Pulsar(busqueda.Controls.Find("btnAceptar", true)[0]);
        }

        // El usuario sale del editor (su evento Leave).
        private static void Dejar(Control editor)
        {
            // OnLeave is protected, so reflection raises Leave as if focus had moved away;
            // DoEvents then handles the messages that follow.
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }
    }
}
