using System;

namespace Common_UI.Busqueda
{
    /// <summary>Pólizas que muestra Busqueda_Avanzada_Polizas (parámetro estados de SOL_SEGURO_POLIZAS_BUSQUEDA_C).</summary>
    public enum PolizaEstados
    {
        Todas,
        /// <summary>Emitidas: ni temporales ni liberadas.</summary>
        Emitidas,
        /// <summary>Emitidas y vigentes hoy.</summary>
        EnGestiónEnFechaDeVigencia
    }

    /// <summary>Estados de póliza que se buscan, como banderas: 1 temporal, 2 impaga, 4 pagada.</summary>
    [Flags]
    public enum BuscarEstadosDePoliza
    {
        /// <summary>Emitidas, impagas o pagadas.</summary>
        SOLO_ACTIVO = 6
    }
}
