/*
 * Holds one policy annex in memory as a set of named DataTables, next to the accumulated view of
 * the policy's earlier annexes and the ramo's reference data. The constructor loads an empty
 * schema through SOL_SEGURO_POLIZAS_ANEXO_C, and Nombrar names its tables and records each one's
 * database table. Nuevo, Cargar or NuevoAnexoLiquidacionFlotante then fill the Poliza header row
 * and call Iniciar, which binds AnexoPrincipal to that row; Copiar, PonerClaves, TablaDeClaves and
 * Json all read the annex keys from it. Guardar and Eliminar send key tables and JSON rows through
 * a single Transaction call. Amounts stay unsigned in memory and get the annex sign only when
 * serialized.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Common;
using Common_UI.Estilos;
using MdlPolizasProcesos.Patrones.Observer;
using ModeloDeDatos;
using Utilidad;

namespace MdlPolizasProcesos
{
    /// <summary>
    /// Un anexo de póliza con sus tablas (DatosDePoliza), el acumulado de los anexos anteriores, las referencias de su
    /// ramo y los cálculos que comparten los controles de emisión. Se carga, guarda y elimina con los procedimientos
    /// SOL_SEGURO_POLIZAS_ANEXO_C, SOL_SEGURO_POLIZAS_ACUMULADO, SOL_SEGURO_POLIZAS_TABLA_A/_NUMERAR y SOL_SEGURO_POLIZAS_E.
    /// </summary>
    public partial class Poliza : IPoliza, ICloneable
    {
        // Columnas de importes: en memoria van sin signo, en la base con el signo del anexo y el acumulado las suma.
        internal static readonly string[] Importes =
        {
            "valor", "valorAsegurado", "montoMaximo", "montoMaximo1", "prima", "prima1", "prima_cobertura_clausula", "monto",
            "disminucion", "suma_asegurada", "prima_neta", "prima_incendio", "prima_terremoto", "derecho_de_emision",
            "cargos_financiacion", "superintendencia_bancos", "seguro_social_campesino", "otros_servicios", "otros_servicios_IVA",
            "base_imponible", "base_imponible_iva", "iva", "total_contado", "total", "comision1", "comision2"
        };

        /// <summary>
        /// Key columns of an annex. Json overwrites these columns in every row with
        /// AnexoPrincipal's values, so a row's own key values are never written to the database.
        /// </summary>
        private static readonly string[] Claves = { "ciaId", "sucursal", "ramo", "poliza", "anexo" };

        /// <summary>
        /// Controls registered by Attach. Notify calls them in the order they were attached.
        /// </summary>
        private readonly List<IObserver> _observadores = new List<IObserver>();
        /// <summary>
        /// In-memory table name to database table name, rebuilt by every Nombrar call. Guardar
        /// saves only the tables that have an entry here.
        /// </summary>
        private readonly Dictionary<string, string> _tablasBd = new Dictionary<string, string>();
        /// <summary>
        /// Result names in order: name i is result i+1 of SOL_SEGURO_POLIZAS_ANEXO_C (after the
        /// list table) and result i of SOL_SEGURO_POLIZAS_ACUMULADO.
        /// </summary>
        private readonly List<string> _nombres = new List<string>();
        private readonly string _ciaId;
        private readonly long _sucursal;
        private readonly int _ramo;
        private readonly int _tipoDocumento;
        /// <summary>
        /// Snapshot of the accumulated set taken by Iniciar each time an annex starts. Clone gives
        /// the copy its own snapshot.
        /// </summary>
        private DataSet _acumuladoBase;
        private scEntities _context;

        /// <summary>
        /// Prepara una póliza vacía del ramo (tablas sin filas, referencias y parámetros). Luego Nuevo, Cargar o
        /// NuevoAnexoLiquidacionFlotante le dan su anexo.
        /// </summary>
        public Poliza(string ciaId, long sucursal, int ramo, SeguroAcceso seguroAcceso, Traer_FiltradoHandler traerFiltrado,
            TransactionHandler transaction, int tipoDocumento)
        {
            _ciaId = ciaId;
            _sucursal = sucursal;
            _ramo = ramo;
            _tipoDocumento = tipoDocumento;
            SeguroAcceso = seguroAcceso;
            Traer_Filtrado = traerFiltrado;
            Transaction = transaction;
            Referencias = new Referencias(ciaId, sucursal, ramo, traerFiltrado);
            ParametrosGenerales = new Parametros(ciaId, sucursal, traerFiltrado, Referencias);
            // Poliza -1 and anexo "-1" ask only for the structure. This first Nombrar call also
            // fills _tablasBd and _nombres, which Acumulado and Guardar depend on.
            DatosDePoliza = Nombrar(traerFiltrado("SOL_SEGURO_POLIZAS_ANEXO_C", ciaId, sucursal, ramo, -1, "-1"), true);
            // DataSet.Clone and Copy do not carry event handlers, so every new DatosDePoliza
            // instance must get the handler again; Cargar and Clone do so.
            UnaFilaPorSecuencia(DatosDePoliza);
            // The three companion sets start as empty structural clones, so any table name that is
            // valid in DatosDePoliza can be looked up in them.
            DatosAcumuladosDePoliza = DatosDePoliza.Clone();
            _acumuladoBase = DatosDePoliza.Clone();
            DatosParcialesDePoliza = DatosDePoliza.Clone();
            DatosDeCoberturaBasicaRamo = new DataSet();
            // Basic coverages reuse the ItemCoberturas schema, so the code that reads item
            // coverages can read them too. They are marked as basic and count toward both amount
            // and premium.
            var basicas = DatosDePoliza.Tables["ItemCoberturas"].Clone();
            basicas.TableName = "ItemCoberturasBasicas";
            foreach (DataRow cobertura in Referencias.DtCoberturasBasicas.Rows)
            {
                var fila = basicas.NewRow();
                fila["coberturaId"] = cobertura["id"];
                fila["descripcion"] = cobertura["descripcion"];
                fila["esBasica"] = true;
                fila["requerido"] = cobertura["requerido"];
                fila["incluirMonto"] = true;
                fila["incluirPrima"] = true;
                basicas.Rows.Add(fila);
            }
            DatosDeCoberturaBasicaRamo.Tables.Add(basicas);
        }

        public Poliza(ConnectionInformation connectionInformation, int ramo, int tipoDocumento)
            : this(connectionInformation.SeguroAcceso.CodigoEmpresa, connectionInformation.SeguroAcceso.CodigoSucursal, ramo,
                connectionInformation.SeguroAcceso, connectionInformation.TraerFiltrado, connectionInformation.Transaction, tipoDocumento)
        {
            // Only this overload sets ConnectionInformation. With the other constructor it stays
            // null.
            ConnectionInformation = connectionInformation;
        }

        public DatosAnexo AnexoPrincipal { get; private set; }
        public DataSet DatosDePoliza { get; private set; }
        public DataSet DatosAcumuladosDePoliza { get; private set; }
        public DataSet DatosParcialesDePoliza { get; private set; }
        public DataSet DatosDeCoberturaBasicaRamo { get; }
        public Referencias Referencias { get; }
        public Parametros ParametrosGenerales { get; }
        public SeguroAcceso SeguroAcceso { get; }
        public ConnectionInformation ConnectionInformation { get; }
        public Traer_FiltradoHandler Traer_Filtrado { get; }
        public TransactionHandler Transaction { get; }
        public Modos Modo { get; set; }
        public Enumeradores.Acciones Accion { get; set; }
        public decimal PrimaMinima { get; set; }
        /// <summary>
        /// Default deposit premium. Iniciar replaces it, together with PrimaMinima, only when the
        /// annex carries the floating clause.
        /// </summary>
        public decimal PrimaEnDeposito { get; set; } = 100;
        public bool EsPrimaMinima { get; set; }
        public List<SOL_SEGURO_POLIZAS> ListaPolizaAcumulada { get; set; }
        public SOL_SEGURO_POLIZAS PolizaAcumulada { get; set; }
        public SOL_SEGURO_POLIZAS PolizaAcumuladaSoloLectura { get; set; }

        /// <summary>
        /// The data context is created on first use from the global connection settings and then
        /// reused. Clone shares it with the copy.
        /// </summary>
        public scEntities Context => _context ?? (_context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion));

        /// <summary>
        /// Crea el anexo: póliza nueva (poliza 0, anexo "0") o un anexo nuevo ("-1") de la póliza indicada, que toma su
        /// cabecera del acumulado. El número definitivo se asigna al guardar.
        /// </summary>
        public void Nuevo(int poliza, DateTime vigenciaDesde, DateTime vigenciaHasta)
        {
            // For an endorsement the accumulated view covers every saved annex (anexo null, no
            // exclusion). A new policy starts from an empty clone, so NuevaFila finds no header to
            // copy.
            DatosAcumuladosDePoliza = poliza > 0 ? Acumulado(poliza, null, false) : DatosDePoliza.Clone();
            var fila = NuevaFila(poliza, vigenciaDesde, vigenciaHasta, _tipoDocumento);
            // Iniciar must run before Copiar, because PonerClaves reads the keys from
            // AnexoPrincipal.DrAnexo.
            Iniciar(fila);
            // Un endoso sigue con las compañías del coaseguro de la póliza (la cedente del aceptado, las del cedido) y con su
            // transporte (límites, tasa y vía de la póliza abierta a la que se aplica) y con el contrato de la fianza.
            if (poliza > 0)
            {
                // This raw result is not renamed, and its table 0 is the name list. That is why
                // each table is found at its name's index plus one.
                var emision = Traer_Filtrado("SOL_SEGURO_POLIZAS_ANEXO_C", _ciaId, _sucursal, _ramo, poliza, "0");
                foreach (var tabla in new[] { "PolizaAseguros", "PolizaTransporte", "PolizaFianzas" })
                    foreach (DataRow origen in emision.Tables[_nombres.IndexOf(tabla) + 1].Rows)
                        Copiar(origen, tabla);
            }
            CalcularValorDePoliza();
        }

        /// <summary>
        /// Carga un anexo guardado con todas sus tablas y el acumulado de los anexos anteriores.
        /// </summary>
        public void Cargar(int poliza, string anexo)
        {
            // Reloading renames the tables and rebuilds _tablasBd and _nombres from this annex's
            // result.
            DatosDePoliza = Nombrar(Traer_Filtrado("SOL_SEGURO_POLIZAS_ANEXO_C", _ciaId, _sucursal, _ramo, poliza, anexo), true);
            if (DatosDePoliza.Tables["Poliza"].Rows.Count == 0)
                throw new ApplicationException("No existe el documento indicado.");
            UnaFilaPorSecuencia(DatosDePoliza);
            // Stored amounts carry the annex sign. Taking the absolute value gives the unsigned
            // form the calculations expect; for example, a cancellation's -1500 becomes 1500.
            foreach (DataTable tabla in DatosDePoliza.Tables)
                foreach (DataRow fila in tabla.Rows)
                    foreach (var columna in Importes.Where(tabla.Columns.Contains))
                        if (fila[columna] != DBNull.Value)
                            fila[columna] = Math.Abs(Convert.ToDecimal(fila[columna]));
            DatosParcialesDePoliza = DatosDePoliza.Clone();
            // Unlike Nuevo, this passes the annex and sets the exclude flag.
            DatosAcumuladosDePoliza = Acumulado(poliza, anexo, true);
            // Accepting after the sign stripping leaves every row Unchanged, so the conversion
            // does not count as an edit.
            DatosDePoliza.AcceptChanges();
            // Iniciar snapshots DatosAcumuladosDePoliza, so it must run after the accumulated set
            // is loaded.
            Iniciar(DatosDePoliza.Tables["Poliza"].Rows[0]);
        }

        /// <summary>
        /// Guarda el anexo en una sola llamada a Transaction: borra lo guardado, inserta cada tabla (importes con el
        /// signo del anexo) y numera la póliza y el anexo nuevos, con el plan de pagos al que apunta (al contado si no se
        /// le dio otro), recalculado sobre el total que se guarda. Deja los números asignados en DatosDePoliza.
        /// </summary>
        public void Guardar()
        {
            // The payment plan is recalculated first, so the serialized amounts and plan match the
            // total being saved.
            CalcularFinanciacionYPlanDePagos();
            var ds = new DataSet();
            // The delete key table goes first, so the transaction clears what was stored before
            // the tables are inserted again. For this reason deleted rows need no separate
            // handling.
            ds.Tables.Add(TablaDeClaves("SOL_SEGURO_POLIZAS_E"));
            var tablas = new DataTable("SOL_SEGURO_POLIZAS_TABLA_A");
            tablas.Columns.Add("tabla");
            tablas.Columns.Add("datos");
            tablas.Columns.Add("usuario");
            foreach (DataTable tabla in DatosDePoliza.Tables)
            {
                // Rows marked Deleted are left out. After the delete step, leaving a row out is
                // enough to remove it.
                var filas = tabla.Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted).ToList();
                // Tables with no database mapping or with no live rows are skipped, and nothing is
                // sent for them.
                if (!_tablasBd.ContainsKey(tabla.TableName) || filas.Count == 0) continue;
                // Las filas sin numerar (secuencia nula o negativa, salvo en Items) toman la siguiente secuencia.
                if (tabla.Columns.Contains("secuencia") && tabla.TableName != "Items")
                    foreach (var fila in filas.Where(f => Secuencia(f) <= 0))
                        fila["secuencia"] = Math.Max(0, filas.Select(Secuencia).Max()) + 1;
                // The user column is null when SeguroAcceso is null.
                tablas.Rows.Add(_tablasBd[tabla.TableName], Json(tabla), SeguroAcceso?.Usuario);
            }
            ds.Tables.Add(tablas);
            var numerar = TablaDeClaves("SOL_SEGURO_POLIZAS_NUMERAR");
            numerar.Columns.Add("subseccion");
            // The numbering request also carries the annex's subsection code.
            numerar.Rows[0]["subseccion"] = AnexoPrincipal.SubseccionCodigo;
            ds.Tables.Add(numerar);
            var resultado = Transaction(ds);
            // The assigned numbers are read from the first row of the last result table.
            var numeros = resultado.Tables[resultado.Tables.Count - 1].Rows[0];
            // The assigned policy, annex and payment-plan numbers are written back into every live
            // row, so the in-memory annex matches the stored one and Guardar can run again.
            foreach (DataTable tabla in DatosDePoliza.Tables)
                foreach (DataRow fila in tabla.Rows)
                {
                    if (fila.RowState == DataRowState.Deleted) continue;
                    if (tabla.Columns.Contains("poliza")) fila["poliza"] = numeros["poliza"];
                    if (tabla.Columns.Contains("anexo")) fila["anexo"] = numeros["anexo"];
                    if (tabla.TableName == "PlanDePagos") fila["id"] = numeros["planDePagosId"];
                    if (tabla.TableName == "PlanDePagosDescripcion") fila["planDePagosId"] = numeros["planDePagosId"];
                }
            // The header row gets the plan id explicitly, because the PlanDePagos branches only
            // touch rows of their own tables.
            AnexoPrincipal.DrAnexo["planDePagosId"] = numeros["planDePagosId"];
            DatosDePoliza.AcceptChanges();
        }

        /// <summary>
        /// Elimina de la base el anexo y todas sus tablas.
        /// </summary>
        public void Eliminar()
        {
            // The keys come from AnexoPrincipal, so an annex must have been started or loaded
            // first; otherwise DrAnexo cannot be read.
            var ds = new DataSet();
            ds.Tables.Add(TablaDeClaves("SOL_SEGURO_POLIZAS_E"));
            Transaction(ds);
        }

        /// <summary>
        /// Anexo de liquidación de una póliza flotante: parte del acumulado recibido y declara, en el item indicado,
        /// la prima de la liquidación a la tasa dada para el periodo.
        /// </summary>
        public void NuevoAnexoLiquidacionFlotante(DateTime vigenciaDesde, DateTime vigenciaHasta, int vigenciaDias, DataSet acumulado,
            decimal prima, int secuencia, decimal tasa)
        {
            // The caller's DataSet is changed in place: any table it lacks is added as an empty
            // clone, so later lookups by name succeed.
            foreach (DataTable tabla in DatosDePoliza.Tables)
                if (!acumulado.Tables.Contains(tabla.TableName))
                    acumulado.Tables.Add(tabla.Clone());
            // The caller's instance becomes the accumulated set without being copied, so later
            // changes to either one are seen by both.
            DatosAcumuladosDePoliza = acumulado;
            var cabecera = acumulado.Tables["Poliza"].Rows[0];
            // When no document type was given, the liquidation is created as an Aviso.
            var tipo = _tipoDocumento > 0 ? _tipoDocumento : (int)Enumeradores.TipoDeAnexo.Aviso;
            // NuevaFila copies the header from this accumulated set, because it was just assigned.
            var fila = NuevaFila(Convert.ToInt32(cabecera["poliza"]), vigenciaDesde, vigenciaHasta, tipo);
            fila["vigencia_dias"] = vigenciaDias;
            Iniciar(fila);
            // Only the item with the given sequence is copied, taking the new annex's keys and
            // unsigned amounts.
            foreach (var origen in acumulado.Tables["Items"].Select("secuencia = " + secuencia))
                Copiar(origen, "Items");
            // ToList forces Copiar to run exactly once for each object before the loop changes the
            // copies.
            var objetos = acumulado.Tables["ItemObjetos"].Select("secuenciaItem = " + secuencia).Select(o => Copiar(o, "ItemObjetos")).ToList();
            // The premium is declared on the merchandise object if there is one, otherwise on the
            // first object. With no objects, nothing is declared.
            var declarado = objetos.FirstOrDefault(o => Convert.ToInt32(o["objetoId"]) == Referencias.ObjetoMercaderia) ?? objetos.FirstOrDefault();
            foreach (var objeto in objetos)
            {
                objeto["tasa"] = tasa;
                objeto["prima"] = objeto == declarado ? prima : 0;
                // This inverts the object premium formula used in ReestructurarPoliza without
                // prorrating. A zero rate leaves the insured value at 0 and avoids a division by
                // zero.
                objeto["valorAsegurado"] = objeto == declarado && tasa != 0 ? Math.Round(prima * BaseDeTasaDeObjetos / tasa, 2) : 0;
                objeto["prima1"] = 0;
                // Flagging the premium as agreed keeps ReestructurarPoliza from recomputing it.
                objeto["primapactada"] = true;
            }
            CalcularValorDeItem(secuencia);
            CalcularValorDePoliza();
        }

        /// <summary>
        /// Cambia vigencia, negocio, sector, transporte y tipo de contrato del anexo y recalcula las primas con el
        /// nuevo prorrateo (días de vigencia sobre los días del año).
        /// </summary>
        public void ReestructurarPoliza(DateTime desde, DateTime? hasta, int? dias, int negocio, string sector, string viaDeTransporte,
            string modalidad, string tipoDeContrato, int diasAnio)
        {
            var fila = AnexoPrincipal.DrAnexo;
            // An explicit day count wins. Otherwise days are counted between the dates, and with
            // neither hasta nor dias the count is 0.
            var diasVigencia = dias ?? Dias(desde, hasta ?? desde);
            fila["vigencia_desde"] = desde;
            // When hasta is missing, it is derived as desde plus the day count.
            fila["vigencia_hasta"] = hasta ?? desde.AddDays(diasVigencia);
            fila["vigencia_dias"] = diasVigencia;
            // A year length of 0 or less falls back to 365. For example, 182 days over 365 gives
            // 0.49863014 after rounding to 8 places.
            fila["prorrateo"] = Math.Round((decimal)diasVigencia / (diasAnio > 0 ? diasAnio : 365), 8);
            fila["tipo_negocio"] = negocio;
            // Null arguments are stored as DBNull. All transport rows below receive the same route
            // and modality.
            fila["codigo_subseccion"] = (object)sector ?? DBNull.Value;
            fila["tipoContrato"] = (object)tipoDeContrato ?? DBNull.Value;
            foreach (DataRow transporte in DatosDePoliza.Tables["PolizaTransporte"].Rows)
            {
                transporte["via"] = (object)viaDeTransporte ?? DBNull.Value;
                transporte["modalidad"] = (object)modalidad ?? DBNull.Value;
            }
            // Read after the row has been updated with the new term.
            var prorrateo = AnexoPrincipal.Prorrateo;
            foreach (var nombre in new[] { "ItemObjetos", "ItemCoberturas", "PolizaCoberturas", "PolizaClausulas", "PolizaExclusiones" })
                foreach (var r in Filas(nombre).Where(r => !Si(r, "primapactada", false)))
                {
                    var monto = Imp(r, nombre == "ItemObjetos" ? "valorAsegurado" : "montoMaximo");
                    // Objects divide by BaseDeTasaDeObjetos. Other rows divide by 1000 when
                    // sobre100 is true and by 100 otherwise. For example, a maximum of 10000 at
                    // rate 1.5 with prorrateo 0.5 gives 75, or 7.5 per thousand.
                    var divisor = nombre == "ItemObjetos" ? BaseDeTasaDeObjetos
                        : r.Table.Columns.Contains("sobre100") && r["sobre100"] is bool sobre100 && sobre100 ? 1000m : 100m;
                    r["prima"] = Math.Round(monto * Dec(r, "tasa") / divisor * prorrateo, 2);
                    // The second premium is computed only in tables that have a second rate.
                    if (r.Table.Columns.Contains("tasa1")) r["prima1"] = Math.Round(monto * Dec(r, "tasa1") / divisor * prorrateo, 2);
                }
            // Items are recalculated before the policy totals, which depend on them.
            CalcularValorDeItem();
            CalcularValorDePoliza();
        }

        public void Attach(IObserver observador)
        {
            _observadores.Add(observador);
        }

        /// <summary>
        /// Avisa a los controles suscritos de que la póliza cambió.
        /// </summary>
        public void Notify()
        {
            // Observers are iterated over a snapshot list, so one that attaches during Update does
            // not break the enumeration.
            foreach (var observador in _observadores.ToList())
                observador.Update(this);
        }

        public object Clone()
        {
            // MemberwiseClone copies references, so the copy shares the observer list, the
            // table-name maps, Referencias, ParametrosGenerales and Context with the original.
            // Only the data sets and AnexoPrincipal are replaced below.
            var copia = (Poliza)MemberwiseClone();
            copia.DatosDePoliza = DatosDePoliza.Copy();
            // Copy does not bring the transport handler along, so it is attached to the copy's
            // set.
            UnaFilaPorSecuencia(copia.DatosDePoliza);
            copia.DatosAcumuladosDePoliza = DatosAcumuladosDePoliza.Copy();
            copia.DatosParcialesDePoliza = DatosParcialesDePoliza.Copy();
            copia._acumuladoBase = _acumuladoBase.Copy();
            // The copy's annex must wrap the copy's own header row; otherwise edits through it
            // would change the original.
            copia.AnexoPrincipal = new DatosAnexo(copia.DatosDePoliza.Tables["Poliza"].Rows[0])
            {
                ClausulaFlotante = AnexoPrincipal.ClausulaFlotante, ObjetoMercaderia = AnexoPrincipal.ObjetoMercaderia,
                CoberturaIncendio = AnexoPrincipal.CoberturaIncendio, CoberturaTerremoto = AnexoPrincipal.CoberturaTerremoto,
                Limite = AnexoPrincipal.Limite
            };
            return copia;
        }

        /// <summary>
        /// Nombre de la entidad (cliente, asegurado, broker) con el código dado.
        /// </summary>
        public string GetEntidad(int codigo) => Referencias.BuscarNombreDeEntidad(codigo);

        /// <summary>
        /// Registra el comercial (vendedor) del anexo; la póliza guarda uno solo.
        /// </summary>
        public void AgregarComercial(int comercial)
        {
            var tabla = DatosDePoliza.Tables["PolizaComerciales"];
            // Clear removes the rows outright, not as Deleted, so the annex keeps exactly one
            // salesperson row.
            tabla.Rows.Clear();
            var fila = tabla.NewRow();
            PonerClaves(fila);
            fila["comercial"] = comercial;
            tabla.Rows.Add(fila);
        }

        /// <summary>
        /// Todos los anexos guardados de la póliza.
        /// </summary>
        public List<SOL_SEGURO_POLIZAS> ConsultaPolizaAcumulada()
        {
            var ciaId = AnexoPrincipal.CiaId;
            var sucursal = AnexoPrincipal.Sucursal;
            var ramo = AnexoPrincipal.Ramo;
            var poliza = AnexoPrincipal.Poliza;
            // Returns every saved annex row with the same company, branch, ramo and policy number,
            // queried through the lazily created Context.
            return Context.SOL_SEGURO_POLIZAS.Where(p => p.ciaId == ciaId && p.sucursal == sucursal && p.ramo == ramo && p.poliza == poliza).ToList();
        }

        /// <summary>
        /// La póliza acumulada como entidad, con sus items, objetos y subrubros (de DatosAcumuladosDePoliza).
        /// </summary>
        public SOL_SEGURO_POLIZAS ConsolidarAcumulado()
        {
            var a = AnexoPrincipal;
            // The entity carries the current annex's keys, while its items and objects come from
            // the accumulated tables.
            var acumulada = new SOL_SEGURO_POLIZAS { ciaId = a.CiaId, sucursal = a.Sucursal, ramo = a.Ramo, poliza = a.Poliza, anexo = a.Anexo };
            var objetos = DatosAcumuladosDePoliza.Tables["ItemObjetos"];
            var subRubros = DatosAcumuladosDePoliza.Tables["ItemObjetosSubRubros"];
            foreach (var item in Emision.ConvierteTablaAObjeto(DatosAcumuladosDePoliza))
            {
                // Objects are matched to items by secuenciaItem. A null insured value stays null
                // instead of becoming 0.
                foreach (DataRow o in objetos.Select("secuenciaItem = " + item.secuencia))
                {
                    var objeto = new SOL_SEGURO_ITEMS_OBJETOS
                    {
                        secuenciaItem = item.secuencia, objetoId = Convert.ToInt32(o["objetoId"]),
                        valorAsegurado = o["valorAsegurado"] == DBNull.Value ? (double?)null : Convert.ToDouble(o["valorAsegurado"])
                    };
                    // Subrubros are matched by both the item sequence and the object id, so
                    // objects under other items are not mixed in.
                    foreach (DataRow r in subRubros.Select("secuenciaItem = " + item.secuencia + " AND objetoId = " + objeto.objetoId))
                        objeto.SOL_SEGURO_ITEMS_OBJETOS_SUBRUBROS.Add(new SOL_SEGURO_ITEMS_OBJETOS_SUBRUBROS
                        {
                            secuenciaItem = item.secuencia, objetoId = objeto.objetoId, secuencia = Convert.ToInt32(r["secuencia"]),
                            descripcion = Convert.ToString(r["descripcion"]), valor = r["valor"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(r["valor"])
                        });
                    item.SOL_SEGURO_ITEMS_OBJETOS.Add(objeto);
                }
                acumulada.SOL_SEGURO_ITEMS.Add(item);
            }
            return acumulada;
        }

        private DataRow NuevaFila(int poliza, DateTime vigenciaDesde, DateTime vigenciaHasta, int tipoDocumento)
        {
            var tabla = DatosDePoliza.Tables["Poliza"];
            // The header table always holds one row, the annex being created.
            tabla.Rows.Clear();
            var fila = tabla.NewRow();
            // Header values are taken from the first accumulated row, skipping audit columns and
            // amounts; amounts are zeroed further below.
            var cabecera = DatosAcumuladosDePoliza.Tables["Poliza"].Rows.Cast<DataRow>().FirstOrDefault();
            if (cabecera != null)
                foreach (DataColumn columna in tabla.Columns)
                    if (Copiable(columna.ColumnName) && !Importes.Contains(columna.ColumnName) && cabecera.Table.Columns.Contains(columna.ColumnName))
                        fila[columna] = cabecera[columna.ColumnName];
            var dias = Dias(vigenciaDesde, vigenciaHasta);
            // Cancellations and both decrement types get signo -1, which Json applies to every
            // amount when saving.
            var negativo = tipoDocumento == (int)Enumeradores.TipoDeAnexo.Cancelacion
                           || tipoDocumento == (int)Enumeradores.TipoDeAnexo.DecrementoCongelado
                           || tipoDocumento == (int)Enumeradores.TipoDeAnexo.DecrementoPrimaReal;
            fila["ciaId"] = _ciaId;
            fila["sucursal"] = _sucursal;
            fila["ramo"] = _ramo;
            fila["poliza"] = poliza;
            // "-1" marks a new annex of an existing policy and "0" the first annex of a new
            // policy. Guardar replaces both with the numbers returned by the database.
            fila["anexo"] = poliza > 0 ? "-1" : "0";
            // With no accumulated header, the reference annex is null.
            fila["anexo_referencia"] = cabecera?["anexo"] ?? DBNull.Value;
            fila["codigo_poliza"] = DBNull.Value;
            fila["numero_documento_comercial"] = DBNull.Value;
            fila["tipo_documento"] = tipoDocumento;
            fila["signo"] = negativo ? -1 : 1;
            fila["fecha_emision"] = DateTime.Today;
            fila["vigencia_desde"] = vigenciaDesde;
            fila["vigencia_hasta"] = vigenciaHasta;
            fila["vigencia_dias"] = dias;
            // The term is prorated over 365 days here. For example, 365 days gives 1 and 73 days
            // gives 0.2.
            fila["prorrateo"] = Math.Round(dias / 365m, 8);
            fila["tasa_sib"] = ParametrosGenerales.TasaSib;
            fila["tasa_ssc"] = ParametrosGenerales.TasaSsc;
            fila["tasa_iva"] = ParametrosGenerales.TasaIva;
            // A new annex starts as a cash payment with no payment plan (id 0).
            fila["forma_pago"] = "C";
            fila["planDePagosId"] = 0;
            fila["status"] = "T";
            fila["estado"] = "I";
            fila["estado_autorizacion"] = "PEN";
            foreach (var columna in Importes.Where(tabla.Columns.Contains))
                fila[columna] = 0;
            tabla.Rows.Add(fila);
            return fila;
        }

        private void Iniciar(DataRow fila)
        {
            // The snapshot is a Copy, so later edits to DatosAcumuladosDePoliza do not reach it.
            _acumuladoBase = DatosAcumuladosDePoliza.Copy();
            AnexoPrincipal = new DatosAnexo(fila)
            {
                ClausulaFlotante = Referencias.ClausulaFlotante, ObjetoMercaderia = Referencias.ObjetoMercaderia,
                CoberturaIncendio = Referencias.CoberturaIncendio, CoberturaTerremoto = Referencias.CoberturaTerremoto
            };
            // Only when the annex already carries the floating clause do the deposit and minimum
            // premiums come from the references. Otherwise the current values are kept.
            if (Filas("PolizaClausulas").Any(c => Convert.ToInt32(c["clausulaId"]) == Referencias.ClausulaFlotante))
            {
                PrimaEnDeposito = Referencias.PrimaDeposito;
                PrimaMinima = Referencias.PrimaMinima;
            }
        }

        private DataSet Acumulado(int poliza, string anexo, bool excluirAnexo)
        {
            var ds = Traer_Filtrado("SOL_SEGURO_POLIZAS_ACUMULADO", _ciaId, _sucursal, _ramo, poliza, anexo, excluirAnexo);
                        // This procedure returns no name list, so result i takes name i from the
                        // last Nombrar call. A result beyond the known names would fail on the
                        // index.
                        for (var i = 0; i < ds.Tables.Count; i++)
                ds.Tables[i].TableName = _nombres[i];
            // Tables the procedure did not return are added empty, so lookups by name never fail.
            foreach (DataTable tabla in DatosDePoliza.Tables)
                if (!ds.Tables.Contains(tabla.TableName))
                    ds.Tables.Add(tabla.Clone());
            // Loaded rows are marked Unchanged.
            ds.AcceptChanges();
            return ds;
        }

        // El primer resultado de SOL_SEGURO_POLIZAS_ANEXO_C lista el nombre y la tabla de cada resultado siguiente.
        private DataSet Nombrar(DataSet ds, bool quitarLista)
        {
            // Result 0 holds one row per following result, with its nombre and tabla columns.
            var lista = ds.Tables[0];
            _tablasBd.Clear();
            _nombres.Clear();
            for (var i = 0; i < lista.Rows.Count; i++)
            {
                ds.Tables[i + 1].TableName = lista.Rows[i]["nombre"].ToString();
                _nombres.Add(lista.Rows[i]["nombre"].ToString());
                _tablasBd[_nombres[i]] = lista.Rows[i]["tabla"].ToString();
                // Una fila nueva incluye su monto y su prima (de 0 si no la tiene), como la leen los cálculos.
                var tabla = ds.Tables[i + 1];
                // Defaults apply to rows added later, not to the rows already loaded.
                foreach (var columna in new[] { "incluirMonto", "incluirPrima" }.Where(tabla.Columns.Contains))
                    tabla.Columns[columna].DefaultValue = true;
                if (tabla.Columns.Contains("incluirPrima") && tabla.Columns.Contains("prima"))
                    tabla.Columns["prima"].DefaultValue = 0m;
                // Un objeto sin prima mínima aplicada lo dice (UcItemFianzas lo lee con bool.Parse).
                if (tabla.Columns.Contains("esPrimaMinima"))
                    tabla.Columns["esPrimaMinima"].DefaultValue = false;
            }
            // Without removal, the list stays at index 0 and shifts the other tables by one.
            if (quitarLista) ds.Tables.Remove(lista);
            return ds;
        }

        private DataTable TablaDeClaves(string procedimiento)
        {
            var tabla = new DataTable(procedimiento);
            foreach (var clave in Claves)
                tabla.Columns.Add(clave, AnexoPrincipal.DrAnexo.Table.Columns[clave].DataType);
            var fila = tabla.NewRow();
            PonerClaves(fila);
            tabla.Rows.Add(fila);
            return tabla;
        }

        private void PonerClaves(DataRow fila)
        {
            foreach (var clave in Claves)
                fila[clave] = AnexoPrincipal.DrAnexo[clave];
        }

        private DataRow Copiar(DataRow origen, string tabla)
        {
            var destino = DatosDePoliza.Tables[tabla];
            var fila = destino.NewRow();
            // Audit columns and columns the source lacks are left at their defaults. The keys are
            // then overwritten with the current annex's keys.
            foreach (DataColumn columna in destino.Columns)
                if (Copiable(columna.ColumnName) && origen.Table.Columns.Contains(columna.ColumnName))
                    fila[columna] = origen[columna.ColumnName];
            PonerClaves(fila);
            // Amounts are stored unsigned, whatever the sign of the source annex.
            foreach (var columna in Importes.Where(destino.Columns.Contains))
                if (fila[columna] != DBNull.Value)
                    fila[columna] = Math.Abs(Convert.ToDecimal(fila[columna]));
            destino.Rows.Add(fila);
            return fila;
        }

        // El transporte del anexo es una fila por secuencia, como en su tabla: la que entra (los items de transporte mezclan e
        // importan la suya, y el inicio ya creó una) reemplaza a la que tenía su secuencia.
        private static void UnaFilaPorSecuencia(DataSet ds)
        {
            var tabla = ds.Tables["PolizaTransporte"];
            tabla.RowChanged += (s, e) =>
            {
                // Only adds and changes that carry a sequence trigger replacement. A row with a
                // null sequence never displaces another row.
                if ((e.Action != DataRowAction.Add && e.Action != DataRowAction.Change) || e.Row["secuencia"] == DBNull.Value) return;
                // For example, if a row with sequence 2 exists and another with sequence 2 is
                // added, the older row is removed and the new one stays. Removed rows are not kept
                // as Deleted, so Guardar never sees them.
                foreach (var otra in tabla.Rows.Cast<DataRow>().Where(f => f != e.Row && f.RowState != DataRowState.Deleted && Secuencia(f) == Secuencia(e.Row)).ToList())
                    tabla.Rows.Remove(otra);
            };
        }

        // Los días de vigencia como los muestra DlgVencimiento: de fecha a fecha, sin las horas de inicio y fin (12:00 a
        // 11:59:59, o 00:00 a 23:59:59 en vida).
        private static int Dias(DateTime desde, DateTime hasta) => (hasta.Date - desde.Date).Days;

        /// <summary>
        /// A null sequence counts as 0, which Guardar treats as unnumbered.
        /// </summary>
        private static int Secuencia(DataRow fila) => fila["secuencia"] == DBNull.Value ? 0 : Convert.ToInt32(fila["secuencia"]);

        // Las columnas de auditoría no pasan de un anexo a otro.
        private static bool Copiable(string columna) => !columna.EndsWith("_INSERTA") && !columna.EndsWith("_MODIFICA");

        // Filas de la tabla como JSON para SOL_SEGURO_POLIZAS_TABLA_A, con las claves del anexo y los importes con signo.
        private string Json(DataTable tabla)
        {
            var texto = new StringBuilder("[");
            foreach (var fila in tabla.Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted))
            {
                // A comma goes before every object except the first; the opening bracket alone has
                // length 1.
                if (texto.Length > 1) texto.Append(',');
                texto.Append('{');
                foreach (DataColumn columna in tabla.Columns)
                {
                    // Key columns always take the annex's current keys, including the numbers
                    // assigned by the last save.
                    var valor = Claves.Contains(columna.ColumnName) ? AnexoPrincipal.DrAnexo[columna.ColumnName] : fila[columna];
                    if (valor != DBNull.Value && Importes.Contains(columna.ColumnName))
                        valor = Math.Abs(Convert.ToDecimal(valor)) * AnexoPrincipal.Signo;
                    texto.Append('"').Append(columna.ColumnName).Append("\":").Append(ValorJson(valor)).Append(',');
                }
                // Replaces the trailing comma after the last column with the closing brace.
                texto[texto.Length - 1] = '}';
            }
            return texto.Append(']').ToString();
        }

        private static string ValorJson(object valor)
        {
            switch (valor)
            {
                case DBNull _:
                case null:
                    return "null";
                case bool logico:
                    // Booleans are written as 1 and 0, not as true and false.
                    return logico ? "1" : "0";
                case DateTime fecha:
                    // Dates use a fixed invariant pattern, so the text does not depend on the
                    // machine's culture.
                    return "\"" + fecha.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "\"";
                case string _:
                case char _:
                    var texto = new StringBuilder("\"");
                    foreach (var c in valor.ToString())
                        texto.Append(c == '"' || c == '\\' ? "\\" + c : c < ' ' ? "\\u" + ((int)c).ToString("x4") : c.ToString());
                    return texto.Append('"').ToString();
                default:
                    // Numbers are formatted with the invariant culture, so decimals always use a
                    // dot.
                    return Convert.ToString(valor, CultureInfo.InvariantCulture);
            }
        }
    }
}
