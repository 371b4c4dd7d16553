/*
 * Carries a Poliza as event data in a public field set by the constructor.
 */
using System;
using MdlPolizasProcesos;

namespace MdlPolizasEmisionUI.MenuMovimientos.Dialogos
{
    public class PolizaEventArgs : EventArgs
    {
        public Poliza Poliza;
        public PolizaEventArgs(Poliza poliza)
        {
            Poliza = poliza;
        }
    }
}
