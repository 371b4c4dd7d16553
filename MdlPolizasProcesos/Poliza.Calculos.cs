using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ModeloDeDatos;
using Utilidad;

namespace MdlPolizasProcesos
{
    /// <summary>
    /// Cálculos del anexo sobre sus tablas: valores de items, valor de la póliza, impuestos, IVA, financiamiento y plan de
    /// pagos, comisiones, coaseguro, reaseguro y acumulados. Los importes se toman sin signo (el signo lo pone el guardado).
    /// </summary>
    public partial class Poliza
    {
        // Claves de fila de las tablas que se acumulan (sin las claves del anexo).
        private static readonly Dictionary<string, string[]> ClavesDeFila = new Dictionary<string, string[]>
        {
            { "Items", new[] { "secuencia" } },
            { "ItemObjetos", new[] { "secuenciaItem", "objetoId" } },
            { "ItemObjetosSubRubros", new[] { "secuenciaItem", "objetoId", "secuencia" } },
            { "ItemCoberturas", new[] { "secuenciaItem", "coberturaId" } },
            { "ItemDeducibles", new[] { "secuenciaItem", "deducibleId" } },
            { "PolizaCoberturas", new[] { "coberturaId" } },
            { "PolizaClausulas", new[] { "clausulaId" } },
            { "PolizaDeducibles", new[] { "deducibleId" } },
            { "PolizaExclusiones", new[] { "exclusionId" } }
        };

        // El financiamiento que el último cálculo dejó en el plan (y en qué fila): otro en esa fila lo escribió el usuario.
        private DataRow _planCalculado;
        private decimal _financiamientoCalculado;

        /// <summary>
        /// Recalcula todos los items del anexo.
        /// </summary>
        public void CalcularValorDeItem()
        {
            foreach (var item in Filas("Items"))
                ValoresDelItem(item);
            PonerPrimaDeCoberturas();
        }

        /// <summary>
        /// Valores del item: valor = objetos y accesorios incluidos más coberturas adicionales incluidas; prima = objetos,
        /// accesorios y coberturas básicas; prima1 (terremoto) = objetos; prima_cobertura_clausula = coberturas adicionales
        /// (y, en el item de mayor valor, las de la póliza).
        /// </summary>
        public void CalcularValorDeItem(int secuencia)
        {
            var item = Filas("Items").FirstOrDefault(r => Convert.ToInt32(r["secuencia"]) == secuencia);
            if (item == null) return;
            ValoresDelItem(item);
            PonerPrimaDeCoberturas();
        }

        private void ValoresDelItem(DataRow item)
        {
            var delItem = "secuenciaItem = " + item["secuencia"];
            var objetos = Filas("ItemObjetos", delItem).Concat(Filas("ItemAccesorios", delItem)).ToList();
            var coberturas = Filas("ItemCoberturas", delItem).ToList();
            var adicionales = coberturas.Where(c => !Si(c, "esBasica")).ToList();
            item["valor"] = objetos.Sum(o => Incluido(o, "incluirValor", "valorAsegurado")) + adicionales.Sum(c => Incluido(c, "incluirMonto", "montoMaximo"));
            item["prima"] = objetos.Sum(o => Incluido(o, "incluirPrima", "prima")) + coberturas.Where(c => Si(c, "esBasica")).Sum(c => Incluido(c, "incluirPrima", "prima"));
            item["prima1"] = objetos.Sum(o => Incluido(o, "incluirPrima1", "prima1"));
        }

        /// <summary>
        /// Primas de los objetos (valor asegurado × tasa × prorrateo, la tasa por mil o por ciento como la toma el diálogo de
        /// items del grupo) salvo las pactadas; con la cláusula flotante la mercadería paga solo el porcentaje de prima en
        /// depósito.
        /// </summary>
        public void CalcularValoresItemObjetos()
        {
            var flotante = Filas("PolizaClausulas").Any(c => Convert.ToInt32(c["clausulaId"]) == AnexoPrincipal.ClausulaFlotante);
            foreach (var objeto in Filas("ItemObjetos").Where(o => !Si(o, "primapactada", false)))
            {
                var deposito = flotante && Convert.ToInt32(objeto["objetoId"]) == AnexoPrincipal.ObjetoMercaderia ? PrimaEnDeposito / 100 : 1;
                objeto["prima"] = Math.Round(Imp(objeto, "valorAsegurado") * Dec(objeto, "tasa") / BaseDeTasaDeObjetos * AnexoPrincipal.Prorrateo * deposito, 2);
            }
            CalcularValorDeItem();
        }

        /// <summary>
        /// Valor del anexo: suma asegurada (items y coberturas, cláusulas y exclusiones de póliza incluidas), prima de
        /// incendio (items), de terremoto (items) y de coberturas y cláusulas (la de las coberturas de póliza, como la pone
        /// UcCoberturasAdicionales, en el item de mayor valor; en la póliza solo si el anexo no tiene items); prima neta con la
        /// prima mínima fijada. Luego impuestos e IVA.
        /// </summary>
        public void CalcularValorDePoliza()
        {
            PonerPrimaDeCoberturas();
            var items = Filas("Items").ToList();
            var clausulas = Filas("PolizaClausulas").Concat(Filas("PolizaExclusiones")).ToList();
            var dePoliza = Filas("PolizaCoberturas").Where(c => !Si(c, "esBasica", false)).Concat(clausulas).ToList();
            var incendio = items.Sum(i => Imp(i, "prima"));
            var terremoto = items.Sum(i => Imp(i, "prima1"));
            var coberturas = items.Sum(i => Imp(i, "prima_cobertura_clausula")) + (items.Count == 0 ? PrimaDeCoberturasDePoliza() : 0)
                             + clausulas.Sum(c => Incluido(c, "incluirPrima", "prima"));
            var neta = incendio + terremoto + coberturas;
            if (PrimaMinima > 0 && neta > 0 && neta < PrimaMinima)
            {
                incendio += PrimaMinima - neta;
                neta = PrimaMinima;
            }
            var fila = AnexoPrincipal.DrAnexo;
            fila["suma_asegurada"] = items.Sum(i => Imp(i, "valor")) + dePoliza.Sum(c => Incluido(c, "incluirMonto", "montoMaximo"));
            fila["prima_incendio"] = incendio;
            fila["prima_terremoto"] = terremoto;
            fila["prima_cobertura_clausula"] = coberturas;
            fila["prima_neta"] = neta;
            CalcularImpuestos();
        }

        /// <summary>
        /// Contribuciones sobre la prima neta (Superintendencia de Bancos y Seguro Social Campesino, tasas % del anexo) y
        /// derecho de emisión (ninguno en anexos de signo negativo). Luego el IVA.
        /// </summary>
        public void CalcularImpuestos()
        {
            var fila = AnexoPrincipal.DrAnexo;
            var prima = (decimal)AnexoPrincipal.PrimaNeta;
            fila["superintendencia_bancos"] = Math.Round(prima * (decimal)AnexoPrincipal.TasaSib / 100, 2);
            fila["seguro_social_campesino"] = Math.Round(prima * (decimal)AnexoPrincipal.TasaSsc / 100, 2);
            fila["derecho_de_emision"] = AnexoPrincipal.Signo < 0 ? 0 : CalcularDerechoDeEmision(prima);
            CalcularIva();
        }

        public decimal CalcularDerechoDeEmision(decimal primaNeta) => ParametrosGenerales.DerechoDeEmision(Math.Abs(primaNeta));

        /// <summary>
        /// IVA sobre prima, contribuciones, derecho de emisión y servicios gravados (nada si el cliente está exonerado), como
        /// lo cuentan el resumen económico y el ajuste de impuestos. Base imponible = prima + contribuciones + derecho + otros
        /// servicios; total contado = base + IVA; total = contado + cargos de financiación.
        /// </summary>
        public void CalcularIva()
        {
            var a = AnexoPrincipal;
            var cargos = a.SuperIntendenciaBancos + a.SeguroSocialCampesino + a.DerechoDeEmision;
            var gravado = Referencias.ClienteExoneradoImpuesto ? 0 : Math.Round((decimal)a.PrimaNeta + cargos + (decimal)a.OtrosServiciosIva, 2);
            var baseImponible = Math.Round((decimal)a.PrimaNeta + cargos + (decimal)a.OtrosServicios + (decimal)a.OtrosServiciosIva, 2);
            var iva = Math.Round(gravado * (decimal)a.TasaIva / 100, 2);
            var fila = a.DrAnexo;
            fila["base_imponible_iva"] = gravado;
            fila["base_imponible"] = baseImponible;
            fila["iva"] = iva;
            fila["total_contado"] = baseImponible + iva;
            fila["total"] = baseImponible + iva + a.CargosFinanciacion;
        }

        /// <summary>
        /// Asegura el plan de pagos del anexo (contado si no hay) y recalcula financiamiento y cuotas.
        /// </summary>
        public void CalcularFinanciacionYPlanDePagos()
        {
            var plan = DatosDePoliza.Tables["PlanDePagos"];
            if (plan.Rows.Count == 0)
            {
                var nueva = plan.NewRow();
                PonerClaves(nueva);
                nueva["id"] = AnexoPrincipal.PlanDePagosId;
                plan.Rows.Add(nueva);
            }
            var fila = Plan().DrPlanDePagos;
            var contado = string.IsNullOrEmpty(AnexoPrincipal.FormaPago) || AnexoPrincipal.FormaPago == "C";
            Defecto(fila, "forma", contado ? "C" : AnexoPrincipal.FormaPago);
            Defecto(fila, "frecuencia", 1);
            Defecto(fila, "diasPrimerPago", 0);
            Defecto(fila, "numeroPagos", 1);
            Defecto(fila, "tasaCuotaInicial", contado ? 100 : 0);
            Defecto(fila, "tasaFinanciamiento", 0);
            Defecto(fila, "fechaInicial", AnexoPrincipal.FechaEmision ?? DateTime.Today);
            CalcularFinanciamiento(false);
        }

        /// <summary>
        /// Plan de pagos: la cuota inicial es el % del total contado (más los impuestos y derechos si se incluyen) o,
        /// con cuotas iguales, la ya fijada; el resto se financia a la tasa del plan y se reparte en cuotas cada
        /// "frecuencia" meses desde la fecha inicial. Los cargos de financiación escritos en el anexo fuera del plan (Ajuste
        /// de impuestos) o en el plan (su financiamiento, distinto del que dejó el último cálculo) quedan como financiamiento
        /// del plan (al contado, en su única cuota; financiado, con la tasa que dan). Devuelve la cuota inicial.
        /// </summary>
        public decimal CalcularFinanciamiento(bool cuotasIguales, bool incluyeImpuestos = true)
        {
            var plan = Plan();
            if (plan == null) return 0;
            var a = AnexoPrincipal;
            var contado = a.TotalContado;
            var impuestos = incluyeImpuestos ? a.SuperIntendenciaBancos + a.SeguroSocialCampesino + a.DerechoDeEmision + a.Iva : 0;
            var alContado = plan.Forma.Trim() == "C";
            var pagos = alContado ? 0 : Math.Max(plan.NumeroPagos, 1);
            var inicial = alContado ? contado
                : cuotasIguales ? plan.CuotaInicial
                : Math.Round((contado - impuestos) * (decimal)plan.TasaCuotaInicial / 100, 2) + impuestos;
            var financiado = contado - inicial;
            var ajustados = a.CargosFinanciacion != plan.Financiamiento
                            || (plan.DrPlanDePagos == _planCalculado && plan.Financiamiento != _financiamientoCalculado);
            if (ajustados && !alContado && financiado != 0)
                plan.TasaFinanciamiento = (double)(a.CargosFinanciacion * 100 / financiado);
            var financiamiento = alContado || ajustados ? a.CargosFinanciacion : Math.Round(financiado * (decimal)plan.TasaFinanciamiento / 100, 2);
            plan.CuotaInicial = inicial;
            plan.Financiamiento = _financiamientoCalculado = financiamiento;
            _planCalculado = plan.DrPlanDePagos;
            plan.DrPlanDePagos["primaNeta"] = a.PrimaNeta;
            plan.DrPlanDePagos["totalContado"] = contado;
            plan.DrPlanDePagos["total"] = contado + financiamiento;
            a.CargosFinanciacion = financiamiento;
            a.DrAnexo["total"] = contado + financiamiento;
            a.DrAnexo["planDePagosId"] = plan.DrPlanDePagos["id"];
            a.FormaPago = plan.Forma;

            var cuotas = DatosDePoliza.Tables["PlanDePagosDescripcion"];
            cuotas.Rows.Clear();
            var fechaInicial = plan.FechaInicial ?? DateTime.Today;
            Cuota(cuotas, plan, 0, a.FechaEmision ?? DateTime.Today, alContado ? inicial + financiamiento : inicial, inicial);
            for (var i = 1; i <= pagos; i++)
            {
                var ultima = i == pagos;
                var valor = ultima ? financiado + financiamiento - Math.Round((financiado + financiamiento) / pagos, 2) * (pagos - 1)
                    : Math.Round((financiado + financiamiento) / pagos, 2);
                var sinFinanciamiento = ultima ? financiado - Math.Round(financiado / pagos, 2) * (pagos - 1) : Math.Round(financiado / pagos, 2);
                Cuota(cuotas, plan, i, fechaInicial.AddMonths((i - 1) * plan.Frecuencia), valor, sinFinanciamiento);
            }
            return inicial;
        }

        /// <summary>
        /// Ninguna cuota vence después del fin de la vigencia.
        /// </summary>
        public bool ValidarFechaDePagos()
        {
            var hasta = AnexoPrincipal.VigenciaHasta;
            return hasta == null || DatosDePoliza.Tables["PlanDePagosDescripcion"].Rows.Cast<DataRow>()
                       .All(c => c.RowState == DataRowState.Deleted || c["fecha"] == DBNull.Value || Convert.ToDateTime(c["fecha"]) <= hasta.Value);
        }

        /// <summary>
        /// Tasas de comisión del broker del anexo: las configuradas (porcentajeTasa1 / porcentajeTasa2), nada sin broker.
        /// </summary>
        public void CalcularValorDeComisionDePoliza()
        {
            foreach (var broker in Filas("PolizaBroker"))
            {
                var conBroker = Convert.ToInt32(broker["broker"]) != 0;
                broker["tasa1"] = conBroker ? Dec(broker, "porcentajeTasa1") : 0;
                broker["tasa2"] = conBroker ? Dec(broker, "porcentajeTasa2") : 0;
            }
        }

        /// <summary>
        /// Comisiones del broker: en incendio, tasa1 sobre prima de incendio más coberturas y tasa2 sobre la de terremoto;
        /// en los demás grupos, tasa1 sobre la prima neta.
        /// </summary>
        public void CalcularValorDeComisionDeBroker()
        {
            var a = AnexoPrincipal;
            var incendio = Referencias.Ramo.GrupoDeRamo == Enumeradores.GruposDeRamos.Incendio;
            var base1 = incendio ? a.PrimaIncendio + a.PrimaCoberturaClausula : (decimal)a.PrimaNeta;
            var base2 = incendio ? a.PrimaTerremoto : 0;
            foreach (var broker in Filas("PolizaBroker"))
            {
                broker["comision1"] = Math.Round(base1 * Dec(broker, "tasa1") / 100, 2);
                broker["comision2"] = Math.Round(base2 * Dec(broker, "tasa2") / 100, 2);
            }
        }

        /// <summary>
        /// Valores de cada coaseguradora según su participación (%): suma, prima, contribuciones e IVA de su prima y
        /// comisiones de manejo y de broker.
        /// </summary>
        public void CalcularTablaCoaseguros()
        {
            var a = AnexoPrincipal;
            foreach (var c in Filas("PolizaAseguros"))
            {
                var parte = Dec(c, "participacion") / 100;
                var prima = Math.Round((decimal)a.PrimaNeta * parte, 2);
                c["valor_asegurado"] = Math.Round((decimal)a.SumaAsegurada * parte, 2);
                c["valor_prima"] = prima;
                c["valor_sib"] = Math.Round(prima * (decimal)a.TasaSib / 100, 2);
                c["valor_ssc"] = Math.Round(prima * (decimal)a.TasaSsc / 100, 2);
                c["valor_derecho_emision"] = 0;
                c["valor_iva"] = Math.Round(prima * (decimal)a.TasaIva / 100, 2);
                c["valor_comision_manejo"] = Math.Round(prima * Dec(c, "comision_manejo") / 100, 2);
                c["valor_comision_broker"] = Math.Round(prima * Dec(c, "comision_broker") / 100, 2);
            }
        }

        /// <summary>
        /// Una fila de reaseguro por contrato de la distribución (porcentaje en fracción): parte de la suma asegurada y
        /// de las primas, prorrateadas a los días dados sobre los días del anexo.
        /// </summary>
        public void CalcularTablaReaseguros(int dias)
        {
            var a = AnexoPrincipal;
            var factor = a.VigenciaDias > 0 && dias > 0 ? (decimal)dias / a.VigenciaDias.Value : 1;
            var reaseguros = DatosDePoliza.Tables["Reaseguros"];
            foreach (var r in Filas("Reaseguros").Where(r => Dec(r, "id_facultativo") == 0).ToList())
                reaseguros.Rows.Remove(r);
            var secuencia = Filas("Reaseguros").Select(r => Convert.ToInt32(r["secuencia"])).DefaultIfEmpty(0).Max();
            foreach (var d in Filas("DistribucionReaseguros"))
            {
                var parte = Dec(d, "porcentaje");
                var r = reaseguros.NewRow();
                PonerClaves(r);
                r["secuencia"] = ++secuencia;
                r["tipoContrato"] = d["tipoContrato"];
                r["id_facultativo"] = 0;
                r["id_reaseguro_cedido"] = a.ReaseguroCodigo;
                r["ejercicio_reaseguro"] = (object)a.ReaseguroEjercicio ?? DBNull.Value;
                r["participacion"] = parte * 100;
                r["valor_participacion_suma"] = Math.Round((decimal)a.SumaAsegurada * parte, 2);
                r["prima_neta"] = a.PrimaNeta;
                r["valor_prima_neta"] = Math.Round((decimal)a.PrimaNeta * parte * factor, 2);
                r["prima_incendio"] = a.PrimaIncendio;
                r["valor_prima_incendio"] = Math.Round(a.PrimaIncendio * parte * factor, 2);
                r["prima_terremoto"] = a.PrimaTerremoto;
                r["valor_prima_terremoto"] = Math.Round(a.PrimaTerremoto * parte * factor, 2);
                r["total"] = r["valor_prima_neta"];
                reaseguros.Rows.Add(r);
            }
        }

        /// <summary>
        /// Porcentaje (0-100) de la suma ya distribuido en contratos distintos del dado y de la retención (51).
        /// </summary>
        public double PorcentajeDistribuir(string tipoContrato) =>
            Filas("DistribucionReaseguros").Where(d => d["tipoContrato"].ToString() != tipoContrato && d["tipoContrato"].ToString() != "51")
                .Sum(d => Convert.ToDouble(Dec(d, "porcentaje"))) * 100;

        /// <summary>
        /// Cúmulo del cliente en otras pólizas vigentes del ramo y límite del contrato de reaseguro:
        /// { acumulado, límite }, o null si no hay contrato.
        /// </summary>
        public object[] VerificaLimitesReaseguros()
        {
            var a = AnexoPrincipal;
            var cliente = Referencias.Ramo.GrupoDeRamo == Enumeradores.GruposDeRamos.Fianzas ? a.AfianzadoCodigo : a.AseguradoCodigo;
            var dt = Traer_Filtrado("SOL_SEGURO_POLIZAS_CUMULO_C", a.CiaId, a.Sucursal, a.Ramo, a.Poliza, cliente, a.VigenciaDesde ?? DateTime.Today).Tables[0];
            return dt.Rows.Count == 0 || dt.Rows[0]["limite"] == DBNull.Value ? null : new[] { dt.Rows[0]["acumulado"], dt.Rows[0]["limite"] };
        }

        /// <summary>
        /// Un item de un negocio agrícola (ramo 9) con valor puede colocarse en facultativo: queda pendiente y se avisa.
        /// </summary>
        public void ValidarUsoFacultativo(ref bool esNegocioAgro, int secuencia)
        {
            var item = Filas("Items").FirstOrDefault(r => Convert.ToInt32(r["secuencia"]) == secuencia);
            esNegocioAgro = AnexoPrincipal.Ramo == 9 && item != null && Imp(item, "valor") > 0;
            if (!esNegocioAgro || DatosDePoliza.Tables["FacultativoPendiente"].Rows.Count > 0) return;
            var pendiente = DatosDePoliza.Tables["FacultativoPendiente"].NewRow();
            PonerClaves(pendiente);
            pendiente["estado"] = "PEN";
            DatosDePoliza.Tables["FacultativoPendiente"].Rows.Add(pendiente);
        }

        /// <summary>
        /// Una cobertura de límite único combinado solo puede quedar con el monto dado si los demás items del anexo y
        /// del acumulado la tienen con ese mismo monto.
        /// </summary>
        public bool ValidarCoberturalimiteunico(string secuencia, string coberturaId, decimal monto)
        {
            var otros = Filas("Items").Select(i => i["secuencia"].ToString()).Where(s => s != secuencia).Distinct();
            var coberturas = Filas("ItemCoberturas").Concat(DatosAcumuladosDePoliza.Tables["ItemCoberturas"].Rows.Cast<DataRow>())
                .Where(c => c.RowState != DataRowState.Deleted && c["coberturaId"].ToString() == coberturaId).ToList();
            return otros.All(s => coberturas.Any(c => c["secuenciaItem"].ToString() == s && Imp(c, "montoMaximo") == Math.Abs(monto)));
        }

        public void CalcularAcumuladoItems() => Acumular("Items");

        public DataTable CalcularAcumuladoItems(DataTable items) => Acumulado("Items", items);

        public void CalcularAcumuladoItemObjetos() => Acumular("ItemObjetos");

        public DataTable CalcularAcumuladoItemObjetos(DataTable objetos) => Acumulado("ItemObjetos", objetos);

        public DataTable CalcularAcumuladoItemCoberturas(DataTable coberturas) => Acumulado("ItemCoberturas", coberturas);

        public DataTable CalcularAcumuladoItemDeducibles(DataTable deducibles) => Acumulado("ItemDeducibles", deducibles);

        public void CalcularAcumuladoCoberturas() => Acumular("PolizaCoberturas", "ItemCoberturas");

        public void CalcularAcumuladoClausulas() => Acumular("PolizaClausulas");

        public void CalcularAcumuladoDeducibles() => Acumular("PolizaDeducibles", "ItemDeducibles");

        public void CalcularAcumuladoexclusiones() => Acumular("PolizaExclusiones");

        public void CalcularAcumuladoAllItem() => Acumular("Items", "ItemObjetos", "ItemObjetosSubRubros", "ItemCoberturas", "ItemDeducibles");

        /// <summary>
        /// Acumula un item del anexo (la entidad que arma Utilidad.Emision) sobre el acumulado.
        /// </summary>
        public void CalcularAcumuladoItemsV2(SOL_SEGURO_ITEMS item)
        {
            var filtro = "secuencia = " + item.secuencia;
            var tabla = DatosAcumuladosDePoliza.Tables["Items"];
            foreach (var fila in tabla.Select(filtro)) tabla.Rows.Remove(fila);
            foreach (var fila in Acumulado("Items", DatosDePoliza.Tables["Items"]).Select(filtro)) tabla.ImportRow(fila);
            tabla.AcceptChanges();
        }

        // El acumulado de los anexos anteriores con las filas del anexo sumadas (importes × signo) o añadidas.
        private DataTable Acumulado(string nombre, DataTable anexo)
        {
            var resultado = _acumuladoBase.Tables[nombre].Copy();
            // Sin filas del anexo (las del item que ItemsGeneral agrega en un endoso aún no existen), el de los anteriores.
            if (anexo == null) return resultado;
            var claves = ClavesDeFila[nombre];
            foreach (var fila in anexo.Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted))
            {
                var acumulada = resultado.Rows.Cast<DataRow>().FirstOrDefault(r => claves.All(c => r[c].ToString() == fila[c].ToString()));
                var nueva = acumulada == null;
                if (nueva) acumulada = resultado.Rows.Add();
                foreach (DataColumn columna in resultado.Columns)
                {
                    if (!anexo.Columns.Contains(columna.ColumnName)) continue;
                    var valor = fila[columna.ColumnName];
                    if (Importes.Contains(columna.ColumnName))
                        acumulada[columna] = (nueva || acumulada[columna] == DBNull.Value ? 0 : Convert.ToDecimal(acumulada[columna]))
                                             + (valor == DBNull.Value ? 0 : Math.Abs(Convert.ToDecimal(valor))) * AnexoPrincipal.Signo;
                    else if (valor != DBNull.Value)
                        acumulada[columna] = valor;
                }
            }
            resultado.AcceptChanges();
            return resultado;
        }

        private void Acumular(params string[] nombres)
        {
            foreach (var nombre in nombres)
            {
                var resultado = Acumulado(nombre, DatosDePoliza.Tables[nombre]);
                var tabla = DatosAcumuladosDePoliza.Tables[nombre];
                tabla.Rows.Clear();
                foreach (DataRow fila in resultado.Rows) tabla.ImportRow(fila);
                tabla.AcceptChanges();
            }
        }

        private PlanDePagos Plan()
        {
            var filas = Filas("PlanDePagos").ToList();
            var fila = filas.FirstOrDefault(p => Convert.ToInt64(p["id"]) == AnexoPrincipal.PlanDePagosId) ?? filas.FirstOrDefault();
            return fila == null ? null : new PlanDePagos(fila);
        }

        private void Cuota(DataTable cuotas, PlanDePagos plan, int id, DateTime fecha, decimal valor, decimal sinFinanciamiento)
        {
            var cuota = cuotas.NewRow();
            PonerClaves(cuota);
            cuota["planDePagosId"] = plan.DrPlanDePagos["id"];
            cuota["id"] = id;
            cuota["fecha"] = fecha;
            cuota["valor"] = valor;
            cuota["valorSinFinanciamiento"] = sinFinanciamiento;
            cuotas.Rows.Add(cuota);
        }

        // Las tasas de los objetos, como las toma el diálogo de items del grupo: por mil en incendio (UcObjetosIncendio) y
        // vida (UcObjetosVida), por ciento en los demás.
        private decimal BaseDeTasaDeObjetos =>
            Referencias.Ramo.GrupoDeRamo == Enumeradores.GruposDeRamos.Incendio || Referencias.Ramo.GrupoDeRamo == Enumeradores.GruposDeRamos.Vida ? 1000m : 100m;

        // La prima de las coberturas de póliza que suman prima, como la totaliza UcCoberturasAdicionales.
        private decimal PrimaDeCoberturasDePoliza() => Filas("PolizaCoberturas").Sum(c => Incluido(c, "incluirPrima", "prima"));

        // prima_cobertura_clausula de cada item: sus coberturas adicionales y, en el de mayor valor (el primero si empatan),
        // la prima de las coberturas de póliza, donde la pone UcCoberturasAdicionales; así se cuenta una sola vez.
        private void PonerPrimaDeCoberturas()
        {
            var items = Filas("Items").ToList();
            var mayor = items.OrderByDescending(i => Imp(i, "valor")).FirstOrDefault();
            foreach (var item in items)
                item["prima_cobertura_clausula"] = Filas("ItemCoberturas", "secuenciaItem = " + item["secuencia"]).Where(c => !Si(c, "esBasica"))
                                                       .Sum(c => Incluido(c, "incluirPrima", "prima")) + (item == mayor ? PrimaDeCoberturasDePoliza() : 0);
        }

        private IEnumerable<DataRow> Filas(string tabla, string filtro = null) =>
            DatosDePoliza.Tables[tabla].Select(filtro).Where(r => r.RowState != DataRowState.Deleted);

        private static void Defecto(DataRow fila, string columna, object valor)
        {
            if (fila[columna] == DBNull.Value) fila[columna] = valor;
        }

        private static bool Si(DataRow fila, string columna, bool siNulo = true) =>
            !fila.Table.Columns.Contains(columna) || fila[columna] == DBNull.Value ? siNulo : Convert.ToBoolean(fila[columna]);

        private static decimal Dec(DataRow fila, string columna) =>
            !fila.Table.Columns.Contains(columna) || fila[columna] == DBNull.Value ? 0 : Convert.ToDecimal(fila[columna]);

        private static decimal Imp(DataRow fila, string columna) => Math.Abs(Dec(fila, columna));

        private static decimal Incluido(DataRow fila, string incluir, string importe) => Si(fila, incluir) ? Imp(fila, importe) : 0;
    }
}
