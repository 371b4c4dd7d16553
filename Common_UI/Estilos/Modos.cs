namespace Common_UI.Estilos
{
    /// <summary>
    /// Modo de trabajo de una pantalla o de la póliza que muestra.
    /// </summary>
    public enum Modos
    {
        Normal,
        Consulta,
        Consultar,
        Consultas,
        Leer,
        Alta,
        Agregar,
        Aumentar,
        Modificar,
        Emision,
        Endosos,
        OrdenesTrabajo,
        PantallaPrincipal,
        bcmShow,
        bcmNew,
        bcmEdit
    }
}
