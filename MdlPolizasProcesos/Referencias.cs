/*
 * Loads the reference tables of a ramo in a sucursal with one call to
 * SOL_SEGURO_POLIZAS_REFERENCIAS_C and keeps them as DataTables, id-to-text dictionaries and
 * integer parameters. It then answers name lookups from those tables, and sends every other query
 * through the same TraerFiltrado handler. The constructor reads the result sets by position,
 * thirteen tables indexed 0 to 12, so the procedure must return them in that order. Ramo wraps the
 * first row of the ramo table and its characteristics, and maps its grupo code to a group of
 * ramos. A null or unknown id makes a lookup return an empty string rather than throw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common;

namespace MdlPolizasProcesos
{
    /// <summary>
    /// Tablas de referencia de un ramo en una sucursal (SOL_SEGURO_POLIZAS_REFERENCIAS_C) y las consultas de nombres
    /// y validaciones que usan los controles de emisión.
    /// </summary>
    public class Referencias
    {
        /// <summary>
        /// Características de un ramo; el valor es el id de SOL_SEGURO_REF_CARACTERISTICAS.
        /// </summary>
        public enum CaracteristicasDelRamo
        {
            /// <summary>
            /// Members after Automovil take consecutive values, so Beneficiarios is 2 and
            /// CalculoDePrima 3. Adding a member anywhere but at the end would shift every later
            /// value away from its id.
            /// </summary>
            Automovil = 1, Beneficiarios, CalculoDePrima, CamposDetalleRobo, Coberturas, CoberturasBasicas, CoberturasIlimitadas,
            ColectivoCompleto, Contragarantias, DatosDelTransporte, DetalleDeItem, DetalleTransporte, GeneraInspecciones,
            GeneraObjetos, GeneraUbicaciones, Incendio, IncendioPolizaIndividual, ItemAutomovil, ItemDetalleBeneficiarios,
            ItemEspecial, ItemObjeto, ItemUnidadDeCredito, ItemUnidadDeRiesgo, LISTA_ASEGURADO, LISTA_BENEFICIARIO,
            MultipleAsegurados, NoEspecificaObjetosAseguradosAnexos, ObjetoDesglose, ObjetoNormal, ObjetoTransporte, ObjetoVida,
            RamoHogar, RamoVida, Robo, SinClausulas, SinCoberturasAdicionales, SinCoberturasBasicas, SinDeducibles, SinItems,
            SoportaVida, Techo, Transporte, Ubicacion, Vehicular, Vida, VidaYAccidentesPersonalesFamiliar
        }

        public class TablasReferencias
        {
            /// <summary>
            /// Tablas que arman los diálogos de items en DatosParcialesDePoliza.
            /// </summary>
            public enum TablasGeneradas
            {
                Items, ItemObjetos, ItemObjetosSubRubros, ItemUbicaciones
            }
        }

        /// <summary>
        /// Listas de SOL_SEGURO_REFGENERICAS por tipo (id, descrip_Larga).
        /// </summary>
        public class Genericas
        {
            /// <summary>
            /// Each dictionary maps an id to its descrip_Larga. The constructor fills them from
            /// table 11 according to the row's tipo, and a repeated id keeps the text of the last
            /// row.
            /// </summary>
            public Dictionary<int, string> TipoTransporte { get; } = new Dictionary<int, string>();
            public Dictionary<int, string> Ocupacion { get; } = new Dictionary<int, string>();
            public Dictionary<int, string> NaturalezaDelNegocio { get; } = new Dictionary<int, string>();
            public Dictionary<int, string> CategoriaRiesgo { get; } = new Dictionary<int, string>();
            public Dictionary<int, string> Embalado { get; } = new Dictionary<int, string>();
            public Dictionary<int, string> TipoTrabajo { get; } = new Dictionary<int, string>();
        }

        /// <summary>
        /// These two tables are read only by BuscarNombreDeExclusion and
        /// BuscarNombreDeGiroDelNegocio, unlike the other tables, which are exposed as properties.
        /// </summary>
        private DataTable _dtExclusiones;
        private DataTable _dtGiros;

        /// <summary>
        /// Every query of this class, including SubLimitesDeCobertura, goes through this event.
        /// With more than one handler subscribed, the DataSet returned is the last handler's, as
        /// with any multicast delegate that returns a value.
        /// </summary>
        public event Traer_FiltradoHandler TraerFiltrado;

        /// <summary>
        /// Creates an instance with no handler and no tables. Queries through Consultar throw
        /// InvalidOperationException until TraerFiltrado is subscribed. BuscarComisionesDeBroker
        /// needs DtRamo, which stays null, and Ramo stays null as well.
        /// </summary>
        public Referencias()
        {
        }

        public Referencias(string ciaId, long sucursal, int ramo, Traer_FiltradoHandler traerFiltrado)
        {
            // The handler is subscribed before the first query, because Consultar throws while the
            // event is empty.
            TraerFiltrado += traerFiltrado;
            // The parameters go in the order ciaId, sucursal, ramo. Indexing throws if the DataSet
            // has fewer than the thirteen tables read below.
            var ds = Consultar("SOL_SEGURO_POLIZAS_REFERENCIAS_C", ciaId, sucursal, ramo);
            DtRamo = ds.Tables[0];
            // An empty first table means the ramo is not enabled in the sucursal. Throwing here
            // means Ramo is never built without a row.
            if (DtRamo.Rows.Count == 0)
                throw new ApplicationException("El ramo " + ramo + " no está habilitado en la sucursal " + sucursal + ".");
            var fila = DtRamo.Rows[0];
            Ramo = new Ramo(Convert.ToInt32(fila["id"]), Convert.ToString(fila["titulo"]), Convert.ToString(fila["grupo"]),
                Convert.ToString(fila["tipo1"]),
                ds.Tables[1].Rows.Cast<DataRow>().ToDictionary(c => (CaracteristicasDelRamo)Convert.ToInt32(c["caracteristica"]), c => Convert.ToInt32(c["caracteristica"])));
            DtSubRamos = ds.Tables[2];
            DtTiposDeNegocios = ds.Tables[3];
            DtObjetos = ds.Tables[4];
            DtCoberturasBasicas = ds.Tables[5];
            DtDeducibles = ds.Tables[6];
            DtClausulas = ds.Tables[7];
            _dtExclusiones = ds.Tables[8];
            _dtGiros = ds.Tables[9];
            DtProvincias = ds.Tables[10];
            // Table 11 holds generic references of several types in one list, and each row is
            // routed by its tipo column.
            var genericas = ds.Tables[11];
            // Clone copies only the columns, so ObjTipoRiesgo starts empty and ends up holding
            // only the TIPO_RIESGO rows imported in the loop.
            ObjTipoRiesgo = genericas.Clone();
            foreach (DataRow g in genericas.Rows)
            {
                var lista = Lista(g["tipo"].ToString());
                // Lista returns null for any tipo it does not map, including TIPO_RIESGO, so those
                // rows only feed ObjTipoRiesgo or are skipped. A later row with the same id
                // overwrites the earlier text.
                if (lista != null) lista[Convert.ToInt32(g["id"])] = Convert.ToString(g["descrip_Larga"]);
                if (g["tipo"].ToString() == "TIPO_RIESGO") ObjTipoRiesgo.ImportRow(g);
            }
            // Parámetros generales 7, 20, 21 y 22 (CONTENIDO1 / CONTENIDO2).
            var parametros = ds.Tables[12];
            // Example: a row with codigo 7 and CONTENIDO1 "3" gives CoberturaIncendio 3. If the
            // row is missing or its content is not an integer, the value is 0.
            CoberturaIncendio = Entero(parametros, 7, "CONTENIDO1");
            CoberturaTerremoto = Entero(parametros, 7, "CONTENIDO2");
            PrimaDeposito = Entero(parametros, 20, "CONTENIDO1");
            PrimaMinima = Entero(parametros, 21, "CONTENIDO1");
            ClausulaFlotante = Entero(parametros, 22, "CONTENIDO1");
            ObjetoMercaderia = Entero(parametros, 22, "CONTENIDO2");
        }

        /// <summary>
        /// These values are set only by the parameterized constructor and stay null or 0 with the
        /// parameterless one.
        /// </summary>
        public Ramo Ramo { get; }
        public DataTable DtRamo { get; }
        public DataTable DtSubRamos { get; }
        public DataTable DtTiposDeNegocios { get; }
        public DataTable DtObjetos { get; }
        public DataTable DtCoberturasBasicas { get; }
        public DataTable DtDeducibles { get; }
        public DataTable DtClausulas { get; }
        public DataTable DtProvincias { get; }
        public DataTable ObjTipoRiesgo { get; }
        /// <summary>
        /// The dictionaries are created empty with every instance, so lookups against them return
        /// "" until the constructor fills them.
        /// </summary>
        public Genericas ReferenciasGenericas { get; } = new Genericas();
        public bool ClienteExoneradoImpuesto { get; set; }
        public int CoberturaIncendio { get; }
        public int CoberturaTerremoto { get; }
        public decimal PrimaDeposito { get; }
        public decimal PrimaMinima { get; }
        public int ClausulaFlotante { get; }
        public int ObjetoMercaderia { get; }

        /// <summary>
        /// Unlike the other lookups, the caller supplies the table, which may be an assignment
        /// table whose name column is titulo. The result is typed object but always comes from
        /// Nombre as a string.
        /// </summary>
        public object BuscarNombreDeCobertura(object coberturaId, DataTable coberturas) => Nombre(coberturas, "id", coberturaId);

        public string BuscarNombreDeDeducible(object deducibleId) => Nombre(DtDeducibles, "id", deducibleId);

        public string BuscarNombreDeClausula(object clausulaId) => Nombre(DtClausulas, "id", clausulaId);

        public string BuscarNombreDeExclusion(object exclusionId) => Nombre(_dtExclusiones, "id", exclusionId);

        public string ObtenerNombreObjeto(int objetoId) => Nombre(DtObjetos, "id", objetoId);

        /// <summary>
        /// The giro is matched as text against the id column, so "12" finds a row whose id is the
        /// number 12.
        /// </summary>
        public string BuscarNombreDeGiroDelNegocio(string giro) => Nombre(_dtGiros, "id", giro);

        /// <summary>
        /// The via must parse as an integer that is a key in TipoTransporte, otherwise the result
        /// is "". For example, "3" with key 3 gives its descrip_Larga, and "A" gives "".
        /// </summary>
        public string BuscarNombreDeVidaDeTransporte(string via) =>
            int.TryParse(via, out var id) && ReferenciasGenericas.TipoTransporte.TryGetValue(id, out var nombre) ? nombre : "";

        /// <summary>
        /// Nombre de la entidad (razón social, o apellidos y nombres) con el código dado; "" si no existe.
        /// </summary>
        public string BuscarNombreDeEntidad(int codigo)
        {
            // The database is queried on each call, with no caching, and only the nombre of the
            // first row is used.
            var dt = Consultar("SOL_SEGURO_POLIZAS_ENTIDAD_C", codigo).Tables[0];
            return dt.Rows.Count == 0 ? "" : Convert.ToString(dt.Rows[0]["nombre"]);
        }

        /// <summary>
        /// A null broker returns "" without querying.
        /// </summary>
        public string BuscarNombreDeBroker(int? broker) => broker.HasValue ? BuscarNombreDeEntidad(broker.Value) : "";

        /// <summary>
        /// Comisiones configuradas del broker para el ramo (comisionIncendio, comisionTerremoto, comisionNormalPriv,
        /// comisionNormalPub); null si no tiene.
        /// </summary>
        public DataRow[] BuscarComisionesDeBroker(int broker)
        {
            // The company, sucursal and ramo keys come from the loaded ramo row, so this needs an
            // instance built by the parameterized constructor.
            var fila = DtRamo.Rows[0];
            var dt = Consultar("SOL_SEGURO_POLIZAS_BROKER_COMISIONES_C", fila["ciaId"], fila["sucursal"], fila["id"], broker).Tables[0];
            // The method returns null, not an empty array, when the broker has no configured row.
            // Otherwise the unfiltered Select returns all the rows.
            return dt.Rows.Count == 0 ? null : dt.Select();
        }

        public DataTable DtReferenciasClasificacionEntidades(int tipoEntidad, string clasificacion, string campo, string codigo) =>
            Consultar("SOL_ENTIDAD_CLASIFICACION_C", tipoEntidad, clasificacion, campo, codigo).Tables[0];

        /// <summary>
        /// This runs through ConsultasDAL with the same handler instead of Consultar, so
        /// Consultar's empty-handler check is not made here.
        /// </summary>
        public DataTable SubLimitesDeCobertura(object ciaId, object sucursal, object ramo, int cobertura) =>
            new ConsultasDAL(TraerFiltrado).SubLimitesDeCobertura(ciaId, sucursal, ramo, cobertura);

        public DataTable DtProvinciaCiudades(string pais, int provincia) => Ubicaciones(pais, provincia, null);

        public DataTable DtCiudadParroquias(string pais, int provincia, int ciudad) => Ubicaciones(pais, provincia, ciudad);

        /// <summary>
        /// Sectors use tipo "S" with the same procedure that Ubicaciones uses for cities and
        /// parroquias.
        /// </summary>
        public DataTable DtCiudadSectores(string pais, int provincia, int ciudad) =>
            Consultar("SOL_SEGURO_POLIZAS_UBICACION_C", "S", pais, provincia, ciudad).Tables[0];

        /// <summary>
        /// Hay un contrato de reaseguro cedido vigente en todo el periodo que cubre el ramo.
        /// </summary>
        public bool ValidarContratoExistenteParaPoliza(string ciaId, int ramo, DateTime desde, DateTime hasta) =>
            Convert.ToInt32(Consultar("SOL_SEGURO_POLIZAS_CONTRATO_VIGENTE_C", ciaId, ramo, desde, hasta).Tables[0].Rows[0][0]) > 0;

        /// <summary>
        /// Deuda vencida del cliente: [0] total, [1] del cliente, [2] de su grupo empresarial.
        /// </summary>
        public decimal[] ValidarDeudaCliente(string ciaId, long sucursal, int ramo, int poliza, string anexo, int idDocumento,
            string usuario, int codigoSolicitante)
        {
            // Only the first row of the first table is read, so the procedure must return a row. A
            // DBNull in deudaCliente or deudaGrupo makes Convert.ToDecimal throw.
            var fila = Consultar("SOL_SEGURO_POLIZAS_DEUDA_CLIENTE_C", ciaId, codigoSolicitante).Tables[0].Rows[0];
            var cliente = Convert.ToDecimal(fila["deudaCliente"]);
            var grupo = Convert.ToDecimal(fila["deudaGrupo"]);
            // Example: deudaCliente 100 and deudaGrupo 50 give {150, 100, 50}.
            return new[] { cliente + grupo, cliente, grupo };
        }

        /// <summary>
        /// With a ciudad the procedure gets tipo "P", the parroquias of that city. Without one it
        /// gets tipo "C", the cities of the province. The ciudad argument is passed even when it is
        /// null.
        /// </summary>
        private DataTable Ubicaciones(string pais, int provincia, int? ciudad) =>
            Consultar("SOL_SEGURO_POLIZAS_UBICACION_C", ciudad.HasValue ? "P" : "C", pais, provincia, ciudad).Tables[0];

        /// <summary>
        /// This is the single path for the class's own queries. A missing handler raises
        /// InvalidOperationException with a clear message instead of a NullReferenceException.
        /// </summary>
        private DataSet Consultar(string procedimiento, params object[] parametros)
        {
            if (TraerFiltrado == null) throw new InvalidOperationException("Referencias sin conexión (TraerFiltrado).");
            return TraerFiltrado(procedimiento, parametros);
        }

        private Dictionary<int, string> Lista(string tipo)
        {
            // The tipo text of table 11 is compared exactly and case-sensitively. Unknown types
            // get null.
            switch (tipo)
            {
                case "TIPO_TRANSPORTE": return ReferenciasGenericas.TipoTransporte;
                case "OCUPACION": return ReferenciasGenericas.Ocupacion;
                case "NATURALEZA_NEGOCIO": return ReferenciasGenericas.NaturalezaDelNegocio;
                case "CATEGORIA_RIESGO": return ReferenciasGenericas.CategoriaRiesgo;
                case "EMBALADO": return ReferenciasGenericas.Embalado;
                case "TIPO_TRABAJO": return ReferenciasGenericas.TipoTrabajo;
                default: return null;
            }
        }

        // El nombre de la fila está en descripcion o, en las tablas de asignación por ramo (SOL_SEGURO_RAMOS_COBERTURAS_C), en titulo.
        private static string Nombre(DataTable tabla, string columna, object id)
        {
            // A null or DBNull id, or a null table, gives "" without searching.
            if (id == null || id == DBNull.Value || tabla == null) return "";
            // Both sides are compared as strings, so an int 5 matches a column holding 5 or "5".
            // The first matching row wins.
            var fila = tabla.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToString(r[columna]) == Convert.ToString(id));
            // The name comes from descripcion when the table has that column, otherwise from
            // titulo. No match gives "".
            return fila == null ? "" : Convert.ToString(fila[tabla.Columns.Contains("descripcion") ? "descripcion" : "titulo"]);
        }

        private static int Entero(DataTable parametros, int codigo, string contenido)
        {
            // The filter is on the codigo column, and when several rows share a codigo only the
            // first is read.
            var fila = parametros.Select("codigo = " + codigo).FirstOrDefault();
            // Convert.ToString turns DBNull into "", which fails TryParse, so an empty content
            // yields 0 just like a missing row.
            return fila != null && int.TryParse(Convert.ToString(fila[contenido]), out var valor) ? valor : 0;
        }
    }

    /// <summary>
    /// Datos del ramo: id, título, grupo (SOL_SEGURO_REF_RAMOS.grupo) y sus características.
    /// </summary>
    public class Ramo
    {
        /// <summary>
        /// The characteristics dictionary is stored as passed, not copied, so it is shared with the
        /// caller.
        /// </summary>
        public Ramo(int id, string descripcion, string grupo, string tipo1, Dictionary<Referencias.CaracteristicasDelRamo, int> caracteristicas)
        {
            Id = id;
            Descripcion = descripcion;
            Grupo = grupo;
            Tipo1 = tipo1;
            CaracteristicasDelRamo = caracteristicas;
        }

        public int Id { get; }
        public string Descripcion { get; }
        public string Grupo { get; }
        public string Tipo1 { get; }
        public Dictionary<Referencias.CaracteristicasDelRamo, int> CaracteristicasDelRamo { get; }

        /// <summary>
        /// Grupo del ramo según su código (IT incendio y terremoto, FI fianzas, VI vida) y, como los distingue el módulo, el
        /// ramo 16 fidelidad, la característica Transporte transporte y la característica Automovil vehículos; cualquier
        /// otro (PR, "N ", TE) es General.
        /// </summary>
        public Utilidad.Enumeradores.GruposDeRamos GrupoDeRamo
        {
            get
            {
                // Group codes are checked first, so a grupo of IT, FI or VI wins over the ramo id
                // and the characteristics.
                switch (Grupo)
                {
                    case "IT": return Utilidad.Enumeradores.GruposDeRamos.Incendio;
                    case "FI": return Utilidad.Enumeradores.GruposDeRamos.Fianzas;
                    case "VI": return Utilidad.Enumeradores.GruposDeRamos.Vida;
                }
                // After the group codes, the checks run in order: ramo 16, then Transporte, then
                // Automovil. A ramo with both the Transporte and Automovil characteristics is
                // Transporte, and grupo PR with id 16 is Fidelidad.
                if (Id == 16) return Utilidad.Enumeradores.GruposDeRamos.Fidelidad;
                if (CaracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.Transporte)) return Utilidad.Enumeradores.GruposDeRamos.Transporte;
                if (CaracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.Automovil)) return Utilidad.Enumeradores.GruposDeRamos.Automovil;
                return Utilidad.Enumeradores.GruposDeRamos.General;
            }
        }
    }
}
