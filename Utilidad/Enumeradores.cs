/*
 * Holds the codes and states the system compares against. Many members are aliases that share one
 * number, so they compare equal. Only one of them can appear as a case label in a switch. Turning
 * such a number back into a name may give any of its aliases.
 */
namespace Utilidad
{
    /// <summary>
    /// The system's enumerations. Document types hold the SOL_SEGURO_REF_TIPODOCUMENTO_EMISION code
    /// they are compared with: 1 issue and 7 renewal (rows get estado "A"), 2 addition ("I"),
    /// 3 decrease ("R", or "E" when nothing is left), 4 and 8 decrease and cancellation ("E").
    /// </summary>
    public static class Enumeradores
    {
        public enum EstadosAcciones
        {
            /// <summary>
            /// Ninguno is 0, the default value of any EstadosAcciones variable; NINGUNO and Ninguna
            /// are that same value.
            /// </summary>
            Ninguno = 0, NINGUNO = Ninguno, Ninguna = Ninguno,
            /// <summary>
            /// A member with no value takes the previous member's number plus one, while aliases
            /// repeat a number without advancing it. So Nuevo is 1, Modificar 2, Editar 3,
            /// Consultar 4 and Actualizar 5.
            /// </summary>
            Nuevo, NUEVO = Nuevo, nuevo = Nuevo, Emision = Nuevo, Insertar = Nuevo,
            Modificar, MODIFICAR = Modificar,
            Editar, EDITAR = Editar, editar = Editar,
            Consultar, Consulta = Consultar,
            /// <summary>
            /// From Actualizar on, every name is a distinct number in the order written, so
            /// inserting a name here shifts the value of each later one.
            /// </summary>
            Actualizar, Administracion, Agregando, AgregandoItems, Agregar, Aumentar, AumentarConModificacion,
            Bloquear, Borrando, Buscar, CancelacionTotal, Cargar, CargarConModificacion, eCargarConModificacion,
            ConsultarInformacionGeneral, ConsultarInformacionOperaciones, Crear, Detallar, Edicion, Editando,
            Eliminacion, Eliminar, Guardar, Inactivar, Incrementar, Inicio, Insercion, Insert,
            Modificacion, Modificando, ModificarInformacionGeneral, ModificarInformacionOperaciones, Nada, Navegacion,
            Normal, Procesar, Renew, SUSPENDER, Sin_movimiento, Update, Vacio, Ver, VerGrid, Visualizar,
            iniciarvalores, pretarifado, sinDatos
        }

        public enum Acciones { Ninguna, Modificar }

        public enum EstadosBotones { Buscar, Limpiar, Modificar }

        public enum FormasDePago { Contado, Cuotas, Letras }

        public enum TipoAlerta { Cotizacion, EmisionLiberacion }

        public enum TablasPoliza { PolizaCobertura }

        /// <summary>
        /// The values are the signs themselves, so a cast gives a multiplier: (int)Signos.Negativo
        /// * 10 is -10.
        /// </summary>
        public enum Signos { Negativo = -1, Positivo = 1 }

        public enum GruposDeRamos
        {
            /// <summary>
            /// General is 0 and the count goes up from there: BS is 7, Fianzas and its three
            /// aliases are 8, Automovil and Auto are 9, and CON_COBRANZA and A are 10.
            /// </summary>
            General, Incendio, Transporte, Vida, Colectivos, Cumplimiento, Fidelidad, BS,
            Fianzas, FIANZAS = Fianzas, Fianza = Fianzas, SIN_COBRANZA = Fianzas,
            Automovil, Auto = Automovil,
            CON_COBRANZA, A = CON_COBRANZA
        }

        /// <summary>Line of business (ramo) codes.</summary>
        public enum Ramo { Vida = 6, Accidentes_Personales = 23, Multiriesgo_Hogar = 32, Generico_Terremoto = 33 }

        public enum TipoDocumentoPoliza
        {
            /// <summary>
            /// Two sets of names share the numbers 1, 2, 3, 4, 7 and 8. Emisión and Emision are
            /// both 1, so the accented and plain spellings compare equal.
            /// </summary>
            Emisión = 1, Cotizacion = 2, Traslado = 3, Exclusión = 4, SoloConsulta = 7, Rehabilitación = 8,
            Emision = 1, Anulacion = 2, Endoso = 3, Renovacion = 4, Credito = 7, Regularizacion = 8
        }

        public enum TiposDocumento
        {
            Emision = 1, Endoso = 2, Cancelacion = 3, Rehabilitacion = 4, CanceladoAnulado = 7, RehabilitacionDeAnulado = 8,
            PolizaNueva = 1, Cotizacion = 2, AnexoDeModificacion = 3, TrasladoDeVigencia = 4, Requisicion = 7, Facultativo = 8
        }

        public enum TiposDocumentos
        {
            DocumentoPolizaOriginal = 1, DocumentoAnexoOriginal = 2, DocumentoRehabilitacionOriginal = 3,
            DocumentoCancelacionOriginal = 4, DocumentoModificacionPlazo = 7, DocumentoRehabilitacionCancelada = 8,
            Nuevas = 1, Prorroga = 2, Emitidas = 3, Anuladas = 4, Suplidas = 5, Pendientes = 6, Renovacion = 7, Canceladas = 8
        }

        /// <summary>Constants, because callers compare them with the annex's int document type without a cast.</summary>
        public static class TipoDocumentos
        {
            /// <summary>
            /// These use the same numbers, 1, 2, 3, 4, 7 and 8, as the document enums above.
            /// </summary>
            public const int POLIZA = 1, ENDOSOLIVIANO = 2, RENOVACION = 3, SINIESTRO = 4, ENDOSO = 7, RENOVACIONAUTOMATICA = 8;
        }

        public enum TipoDocumento
        {
            Poliza = 1, POLIZA = 1, Cotizacion = 2, NOTA_DE_COBERTURA = 2, CancelacionParcial = 3, DEVOLUCION_PRIMA = 3,
            CancelacionFalsa = 4, REHABILITACION = 4, Anexo = 7, SOLICITUD_COTIZACION = 7, CancelacionTotal = 8, CERTIFICADO = 8
        }

        public enum TDocumentos { Anexo = 1, NotaCargo = 2, DuplicadoDeAnexo = 7 }

        public enum Documentos { Anexo = 2, CambioServicio = 3, AvisoCancelacion = 4, Emision = 7, Revocacion = 8 }

        public enum TipoDeAnexo
        {
            /// <summary>
            /// No member is 5, so Enum.IsDefined returns false for that number.
            /// </summary>
            Emision = 1, Incremento = 2, DecrementoPrimaReal = 3, DecrementoCongelado = 4, Modificacion = 6, Aviso = 7, Cancelacion = 8
        }

        public enum TipoModalidad { EmisionActivas = 1, CambioVigencia = 2, CambioMoneda = 3, EmisionPasivas = 7 }

        /// <summary>State of an electronic voucher at the SRI; each state has two names.</summary>
        public enum EstadosFactElect
        {
            /// <summary>
            /// RECIBIDA is 1, so the states run from 1 to 8 and the default value 0 names no state.
            /// </summary>
            RECIBIDA = 1, EnviadaRecibida = RECIBIDA,
            DEVUELTA, Devuelta = DEVUELTA,
            AUTORIZADO, Autorizada = AUTORIZADO,
            NoAUTORIZADO, NoAutorizada = NoAUTORIZADO,
            EN_PROCESAMIENTO, AutorizacionPendiente = EN_PROCESAMIENTO,
            INEXISTENTE, NoExisteProceso = INEXISTENTE,
            SERVICIO_NO_DISPONIBLE, NoDisponible = SERVICIO_NO_DISPONIBLE,
            SIN_RESPUESTA, Error = SIN_RESPUESTA
        }
    }
}
