// Stands in for the SRI's (tax authority's) e-document reception and authorisation web services: runs ServicioSri.
using System;
using System.Threading;

namespace Sri
{
    public static class Program
    {
        /// <summary>
        /// Sri.exe [dirección]: atiende en la dirección dada (por omisión la de los parámetros sembrados en db/85).
        /// </summary>
        public static void Main(string[] args)
        {
            var direccion = args.Length > 0 ? args[0] : "http://localhost:8095/";
            new ServicioSri(direccion).Start();
            Console.WriteLine("Servicio SRI en " + direccion);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
