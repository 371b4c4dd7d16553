using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using MdlPolizasEmisionUI.Emision;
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

        public EmisionTests()
        {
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
            foreach (DataRow tabla in Bd.Tabla("SELECT tabla FROM SOL_SEGURO_POLIZAS_TABLAS").Rows)
                Bd.Ejecutar("DELETE FROM " + tabla[0] + " WHERE sucursal = 1 AND ramo = 930");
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
            var vista = AbrirNueva("OD");
            var poliza = (Poliza)vista.Tag;
            Llenar(poliza, 10000, 1.5m, true);
            vista.uebMain.Groups["Valores"].Items["planPagos"].Active = true;
            Application.DoEvents();
            Pantallas.Control<UltraComboEditor>(vista, "uceFormaDePago").Value = "FC";
            var cuotas = Pantallas.Control<NumericUpDown>(vista, "txtNoCuotas");
            cuotas.Value = 3;
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cuotas, new object[] { EventArgs.Empty });

            Pantallas.Herramienta(vista, "btonGuardar");

            var numero = poliza.AnexoPrincipal.Poliza;
            Assert.Equal($"Se guardó la póliza {numero}, anexo 0.", Pantallas.Mensajes.Last());
            Assert.Equal(150m, Bd.Escalar("SELECT prima_neta FROM SOL_SEGURO_POLIZAS WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = 930 AND poliza = @p0 AND anexo = '0'", numero));
            Respuestas.Al<Busqueda_Polizas>(b => Elegir(b, numero, "0"));
            var consulta = (PolizaVista)Pantallas.Abrir("Consultar póliza");
            Assert.Equal(Cifras(poliza), Cifras((Poliza)consulta.Tag));

            var paginas = 0;
            Respuestas.Al<Form>(f => { paginas = Controles(f).OfType<PictureBox>().Count(); f.Close(); }, f => f.Text.StartsWith("Vista previa"));
            Pantallas.Herramienta(consulta, "Vista Previa");
            Assert.True(paginas > 0);

            Pantallas.Herramienta(consulta, "btonEliminar");
            Application.DoEvents();
            Assert.Equal(0L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_POLIZAS WHERE sucursal = 1 AND ramo = 930"));
            Assert.True(consulta.IsDisposed);
        }

        [Fact]
        public void ElAjusteDeImpuestosPasaElDerechoDeEmisionALaPolizaAbiertaYRecalculaElIva()
        {
            var vista = AbrirNueva("OD");
            Llenar((Poliza)vista.Tag, 10000, 1.5m, true);
            Respuestas.Al<DlgAjusteDeImpuestos>(d =>
            {
                Pantallas.Control<UltraNumericEditor>(d, "uneDCDerechosEmision").Value = 5m;
                Pantallas.Control<Button>(d, "ubtnAceptar").PerformClick();
            });

            Pantallas.Abrir("Ajuste de impuestos");
            Application.DoEvents();

            var a = ((Poliza)Application.OpenForms.OfType<PolizaVista>().Single().Tag).AnexoPrincipal;
            Assert.Equal(5m, a.DerechoDeEmision);
            Assert.Equal(Math.Round((a.SuperIntendenciaBancos + a.SeguroSocialCampesino + 5m) * (decimal)a.TasaIva / 100, 2), a.Iva);
            Assert.True(vista.IsDisposed);
        }

        [Theory]
        [InlineData("sin cobertura básica", "La póliza no posee ninguna cobertura básica...Corregir para continuar")]
        [InlineData("sin prima", "No puede haber prima con valor cero.")]
        [InlineData("coaseguro sin participación", "Debe de ingresar el % de participacion para SEGUROS ORIENTE S.A.")]
        [InlineData("facultativo sin participantes", "Debe de ingresar los participantes del Facultativo")]
        public void PolizaVistaNoGuardaUnaPolizaIncompleta(string caso, string mensaje)
        {
            var coaseguro = caso.StartsWith("coaseguro");
            if (coaseguro)
                Respuestas.Al<DlgInformacionDeReaseguro>(d => d.Close());
            var vista = AbrirNueva(coaseguro ? "CC" : "OD");
            var poliza = (Poliza)vista.Tag;
            Llenar(poliza, 10000, caso == "sin prima" ? 0 : 1.5m, caso != "sin cobertura básica");
            if (coaseguro)
                poliza.DatosDePoliza.Tables["PolizaAseguros"].Rows.Add("POR", 1, Ramo, 0, "0", 2, "SEGUROS ORIENTE S.A.", "CC");
            if (caso.StartsWith("facultativo"))
                poliza.DatosDePoliza.Tables["FacultativoPendiente"].Rows.Add("POR", 1, Ramo, 0, "0", "PEN");

            Pantallas.Herramienta(vista, "btonGuardar");

            Assert.Contains(mensaje, Pantallas.Mensajes);
            Assert.Equal(0L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_POLIZAS WHERE sucursal = 1 AND ramo = 930"));
        }

        [Fact]
        public void EnCoaseguroAceptadoLaCedenteYSuParticipacionSeGuardanConLaPoliza()
        {
            Respuestas.Al<DlgInformacionDeReaseguro>(d =>
            {
                d.ubtnListarCedentes.PerformClick();
                d.utePoliza.Text = "C-778";
                d.uteAnexo.Text = "0";
                d.uneParticipacion.Value = 40;
                d.uneComisionManejo.Value = 5;
                Pantallas.Control<Button>(d, "btnAceptar").PerformClick();
            });
            Respuestas.Al<Busqueda_Inteligente>(b =>
            {
                b.sp_bus.ActiveRow = b.sp_bus.Rows.First(r => r.Cells["Razon Social"].Value.ToString() == "ASEGURADORA DEL SUR S.A.");
                Pantallas.Control<Button>(b, "btnAceptar").PerformClick();
            }, b => b.Procedimiento == "SOL_SEGURO_COASEGURADORA_CI");
            var vista = AbrirNueva("CA");
            var poliza = (Poliza)vista.Tag;
            Llenar(poliza, 10000, 1.5m, true);

            Pantallas.Herramienta(vista, "btonGuardar");

            var cedente = Bd.Tabla("SELECT codigo_compania, tipoContrato, polizaCedente, participacion FROM SOL_SEGURO_POLIZAS_COASEGURO " +
                                   "WHERE sucursal = 1 AND ramo = 930 AND poliza = @p0", poliza.AnexoPrincipal.Poliza).Rows[0];
            Assert.Equal(new object[] { 1, "CA", "C-778", 40d }, cedente.ItemArray);
        }

        [Fact]
        public void UnaAdicionSeGuardaComoElAnexoSiguienteYSeSumaAlAcumulado()
        {
            var numero = Emitida();

            var vista = Endosar(numero, 2m);
            var adicion = (Poliza)vista.Tag;
            Assert.Equal(10000d, Convert.ToDouble(adicion.DatosAcumuladosDePoliza.Tables["Items"].Rows[0]["valor"]));
            Llenar(adicion, 5000, 1.5m, true, 2);
            Pantallas.Herramienta(vista, "btonGuardar");

            Assert.Equal($"Se guardó la póliza {numero}, anexo 1.", Pantallas.Mensajes.Last());
            var anexo = Bd.Tabla("SELECT tipo_documento, suma_asegurada, vigencia_hasta FROM SOL_SEGURO_POLIZAS WHERE sucursal = 1 AND ramo = 930 AND poliza = @p0 AND anexo = '1'", numero).Rows[0];
            Assert.Equal(2, Convert.ToInt32(anexo["tipo_documento"]));
            Assert.Equal(5000m, anexo["suma_asegurada"]);
            Assert.Equal(DateTime.Today.AddDays(355), Convert.ToDateTime(anexo["vigencia_hasta"]).Date);
            var acumulado = Pantallas.Principal.Conexion.TraerFiltrado("SOL_SEGURO_POLIZAS_ACUMULADO", "POR", 1L, Ramo, numero, null);
            Assert.Equal(15000m, Convert.ToDecimal(acumulado.Tables[0].Rows[0]["suma_asegurada"]));
        }

        [Fact]
        public void EnUnaAdicionElItemAgregadoEnItemsGeneralSeGuardaConElAnexo()
        {
            var numero = Emitida();
            var vista = Endosar(numero, 2m);
            vista.uebMain.Groups["Intervinientes"].Items["items"].Active = true;
            Application.DoEvents();
            Pantallas.Herramienta(vista, "tsbAgregar");
            var item = Application.OpenForms.OfType<ItemsGeneral>().Single();
            Pantallas.Control<UltraComboEditor>(item, "uceItems").Value = 106;
            Pantallas.Control<UltraNumericEditor>(item, "uneMonto").Value = 5000m;
            Pantallas.Control<UltraNumericEditor>(item, "uneTasa1").Value = 1.5m;
            Pantallas.Control<Button>(item, "ubtnAgregar").PerformClick();
            Pantallas.Control<Button>(item, "ubtnAceptar").PerformClick();
            Application.DoEvents();

            Pantallas.Herramienta(vista, "btonGuardar");

            Assert.Equal($"Se guardó la póliza {numero}, anexo 1.", Pantallas.Mensajes.Last());
            Assert.Equal(new object[] { 2, 5000d }, Bd.Tabla("SELECT secuencia, valor FROM SOL_SEGURO_ITEMS WHERE sucursal = 1 AND ramo = 930 AND poliza = @p0 AND anexo = '1'", numero).Rows[0].ItemArray);
        }

        // Una emisión de 10.000 guardada, vigente desde hace 10 días por un año; da su número.
        private static int Emitida()
        {
            var emision = new Poliza(Pantallas.Principal.Conexion, Ramo, 1);
            emision.Nuevo(0, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(355));
            emision.ReestructurarPoliza(emision.AnexoPrincipal.VigenciaDesde.Value, emision.AnexoPrincipal.VigenciaHasta, 365, 1, "", "", "", "OD", 365);
            Llenar(emision, 10000, 1.5m, true);
            emision.Guardar();
            return emision.AnexoPrincipal.Poliza;
        }

        // El endoso (2 adición, 3 disminución) de la póliza, abierto como en el inicio.
        private static PolizaVista Endosar(int numero, decimal tipo)
        {
            Respuestas.Al<Busqueda_Polizas>(b => Elegir(b, numero, "0"));
            Respuestas.Al<FrmTipoDocumento>(f =>
            {
                Pantallas.Control<UltraComboEditor>(f, "cmbTipoDoc").Value = tipo;
                Pantallas.Control<Button>(f, "ubtnAceptar").PerformClick();
            });
            Respuestas.Al<DlgVencimiento>(d => Pantallas.Control<Button>(d, "ubtnContinuar").PerformClick());
            return (PolizaVista)Pantallas.Abrir("Endoso de póliza");
        }

        // La póliza nueva del ramo 930 como la abre el inicio: ramo, vigencia de un año y el tipo de contrato dado.
        private static PolizaVista AbrirNueva(string tipoContrato)
        {
            Respuestas.Al<Form>(f =>
            {
                Pantallas.Control<ComboBox>(f, "cmbRamo").SelectedValue = Ramo;
                Pantallas.Control<Button>(f, "btnAceptar").PerformClick();
            }, f => f.Text == "Nueva póliza");
            Respuestas.Al<DlgVencimiento>(d =>
            {
                Pantallas.Control<UltraDateTimeEditor>(d, "udteVigenteHasta").Value = DateTime.Today.AddYears(1);
                Pantallas.Control<Button>(d, "ubtnContinuar").PerformClick();
            });
            Respuestas.Al<DlgDatosInicialesDePoliza>(d =>
            {
                d.uosTipoContrato.Value = tipoContrato;
                Pantallas.Control<Button>(d, "ubtnAceptar").PerformClick();
            });
            return (PolizaVista)Pantallas.Abrir("Nueva póliza");
        }

        // Lo que dejan los controles de la póliza: el cliente como solicitante y asegurado, un item con un objeto de ese valor y
        // tasa, su cobertura básica (o una adicional) y un deducible.
        private static void Llenar(Poliza poliza, double valor, decimal tasa, bool basica, int secuencia = 1)
        {
            var a = poliza.AnexoPrincipal;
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
            cobertura["esBasica"] = basica;
            cobertura["montoMaximo"] = valor;
            cobertura["prima"] = 0;
            datos.Tables["ItemCoberturas"].Rows.Add(cobertura);
            if (datos.Tables["PolizaDeducibles"].Rows.Count == 0)
            {
                var deducible = datos.Tables["PolizaDeducibles"].NewRow();
                deducible["deducibleId"] = 103;
                datos.Tables["PolizaDeducibles"].Rows.Add(deducible);
            }
            poliza.CalcularValoresItemObjetos();
            poliza.CalcularValorDePoliza();
        }

        private static void Elegir(Busqueda_Polizas busqueda, int numero, string anexo)
        {
            Pantallas.Control<TextBox>(busqueda, "txtPoliza").Text = numero.ToString();
            busqueda.Buscar();
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.First(r => Convert.ToInt32(r.Cells["ramoId"].Value) == Ramo && r.Cells["anexo"].Value.ToString() == anexo);
            Pantallas.Control<Button>(busqueda, "btnAceptar").PerformClick();
        }

        private static string Cifras(Poliza poliza)
        {
            var a = poliza.AnexoPrincipal;
            var cuotas = poliza.DatosDePoliza.Tables["PlanDePagosDescripcion"].Rows.Cast<DataRow>().Select(c => Convert.ToDecimal(c["valor"]).ToString("0.00"));
            var importes = new[] { (decimal)a.SumaAsegurada, (decimal)a.PrimaNeta, a.SuperIntendenciaBancos, a.SeguroSocialCampesino, a.DerechoDeEmision,
                a.Iva, a.TotalContado, a.Total };
            return string.Join("|", importes.Select(i => i.ToString("0.00"))) + "|" + a.FormaPago + "|" + poliza.DatosDePoliza.Tables["Items"].Rows.Count
                   + "|" + string.Join(";", cuotas);
        }

        private static IEnumerable<Control> Controles(Control raiz) => raiz.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controles(c)));
    }

    /// <summary>Responde los formularios modales que abre un flujo: al aparecer uno del tipo (y condición) dado, le aplica la acción.</summary>
    internal static class Respuestas
    {
        [ThreadStatic] private static List<Func<Form, bool>> _pendientes;
        [ThreadStatic] private static HashSet<Form> _atendidos;
        [ThreadStatic] private static Timer _revisor;

        public static void Al<T>(Action<T> accion, Func<T, bool> condicion = null) where T : Form
        {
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
            _pendientes.Add(f =>
            {
                if (!(f is T forma) || (condicion != null && !condicion(forma))) return false;
                f.BeginInvoke(accion, forma);
                return true;
            });
        }

        public static void Limpiar()
        {
            _pendientes?.Clear();
            _atendidos?.Clear();
        }

        private static void Revisar()
        {
            foreach (var forma in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !_atendidos.Contains(f)).ToList())
            {
                var pendiente = _pendientes.FirstOrDefault(p => p(forma));
                if (pendiente == null) continue;
                _pendientes.Remove(pendiente);
                _atendidos.Add(forma);
            }
        }
    }
}
