using System.Data;

namespace MdlPolizasProcesos
{
    /// <summary>
    /// Póliza vista por sus observadores.
    /// </summary>
    public interface IPoliza
    {
        DatosAnexo AnexoPrincipal { get; }
        DataSet DatosDePoliza { get; }
    }

    /// <summary>
    /// Cómo se obtiene la tasa de terremoto de un objeto de incendio a partir de la tasa del paquete.
    /// </summary>
    public enum TipoTasaterremoto
    {
        PORCENTAJE, DIFERENCIA, TecnicoMultiplicador, PactadoMultiplicador
    }

    /// <summary>
    /// Devolución de primas; UcObjetosIncendio la importa con using static (no tiene miembros que llamen los controles).
    /// </summary>
    public static class PolizaDevolucion
    {
    }

    /// <summary>
    /// Tablas nuevas para los diálogos de póliza.
    /// </summary>
    public static class Tablas
    {
        /// <summary>
        /// Tabla vacía de coaseguradoras aceptadas (participación, comisiones) con las claves de la póliza.
        /// </summary>
        public static DataTable NuevaPolizaCoaseguros(string ciaId, long sucursal, int ramo, int poliza, string anexo)
        {
            var tabla = new DataTable("PolizaAseguros");
            tabla.Columns.Add("ciaId").DefaultValue = ciaId;
            tabla.Columns.Add("sucursal", typeof(long)).DefaultValue = sucursal;
            tabla.Columns.Add("ramo", typeof(int)).DefaultValue = ramo;
            tabla.Columns.Add("poliza", typeof(int)).DefaultValue = poliza;
            tabla.Columns.Add("anexo").DefaultValue = anexo;
            tabla.Columns.Add("codigo_compania", typeof(int));
            tabla.Columns.Add("razonSocial");
            tabla.Columns.Add("tipoContrato");
            tabla.Columns.Add("participacion", typeof(double));
            tabla.Columns.Add("comision_manejo", typeof(decimal));
            tabla.Columns.Add("comision_broker", typeof(decimal));
            return tabla;
        }
    }
}
