/*
 * Policy search fixed to the CiaId and Sucursal given at construction, which are set before OnLoad
 * loads the ramos. While the window is open, FormParent (when set) is disabled, and it is enabled
 * again once the window closes.
 */
using System;
using System.Windows.Forms;
using Common;

namespace Common_UI.Busqueda
{
    /// <summary>Búsqueda de pólizas de una compañía y sucursal; FormParent queda deshabilitado mientras está abierta.</summary>
    public class Busqueda_Polizas : Busqueda_Avanzada_Polizas
    {
        public Busqueda_Polizas(string ciaId, long sucursal, Traer_FiltradoHandler traerFiltrado) : base(traerFiltrado)
        {
            CiaId = ciaId;
            Sucursal = sucursal;
        }

        public Form FormParent { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormParent != null)
                FormParent.Enabled = false;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (FormParent != null)
                FormParent.Enabled = true;
            base.OnFormClosed(e);
        }
    }
}
