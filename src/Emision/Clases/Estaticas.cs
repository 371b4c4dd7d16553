using System;

namespace MdlPolizasEmisionUI.Emision.Clases
{
    public class Estaticas
    {
        /// <summary>
        /// Document types DlgVencimiento tells apart: Emision is type 1 of SOL_SEGURO_REF_TIPODOCUMENTO_EMISION; quotes and
        /// receipts are not issued here, so their values match no document type.
        /// </summary>
        public enum Documentos { Emision = 1, Cotizacion = -2, Recibo = -1 }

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
