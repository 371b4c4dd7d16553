namespace MdlPolizasProcesos.Patrones.Observer
{
    /// <summary>
    /// Control que Poliza.Notify avisa cuando la póliza cambia (se suscribe con Poliza.Attach).
    /// </summary>
    public interface IObserver
    {
        void Update(Poliza poliza);
    }
}
