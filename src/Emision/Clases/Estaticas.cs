using System;

namespace MdlPolizasEmisionUI.Emision.Clases
{
    public class Estaticas
    {
        public DateTime FechaDesde { get; set; }

        public Estaticas() { }

        /// <summary>
        /// The ref argument is overwritten with FechaDesde, which is still default(DateTime)
        /// because no initializer has run yet.
        /// </summary>
        public Estaticas(ref DateTime fecha)
        {
            fecha = FechaDesde;
        }
    }
}
