/*
 * A WinForms user control for entering an insured person's accident details: name, surname, ID
 * number, birth date, profession, type of work and a catastrophic limit. On Load it fills the two
 * combos from the lookup tables of the Poliza the owner assigns to _poliza. Any edit to a field
 * shows both the ulEtiquetaDetalle label and the change-notice label, and Validarcajas lets the
 * owner check required fields before using the values.
 */
using System;
using System.Windows.Forms;
using MdlPolizasProcesos;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.DetalleDelItem
{
    public partial class UcSubDetalleAccidente : UserControl
    {
        /// <summary>
        /// Must be set by the owner before the control loads, because the Load handler reads its
        /// lookup tables.
        /// </summary>
        public Poliza _poliza;

        public UcSubDetalleAccidente()
        {
            // The control names are read only after InitializeComponent has created the editors
            // and given them their names.
            InitializeComponent();
            NameApellido = ((Control)uteApellido).Name;
            NameNombre = ((Control)uteNombres).Name;
            NameCedula = ((Control)uteCedula).Name;
        }

        public string NameApellido { get; }

        public string NameNombre { get; }

        public string NameCedula { get; }

        private void UcSubDetalleAviacion_Load(object sender, EventArgs e)
        {
            // Clearing first keeps the list free of duplicates if Load runs again; each key
            // becomes the item's value and the table entry becomes its display text.
            uceprofesion.Items.Clear();
            foreach (var key in _poliza.Referencias.ReferenciasGenericas.Ocupacion.Keys)
                uceprofesion.Items.Add(key, _poliza.Referencias.ReferenciasGenericas.Ocupacion[key]);

            ucetipotrabajo.Items.Clear();
            foreach (var key in _poliza.Referencias.ReferenciasGenericas.TipoTrabajo.Keys)
                ucetipotrabajo.Items.Add(key, _poliza.Referencias.ReferenciasGenericas.TipoTrabajo[key]);
        }

        /// <summary>
        /// Checks in order surname, first names, birth date and profession, and throws a plain
        /// Exception carrying the text for the first empty one; the ID number, type of work and
        /// limit are not checked.
        /// </summary>
        public void Validarcajas()
        {
            try
            {
                if (string.IsNullOrEmpty(((Control)uteApellido).Text)) throw new Exception("Ingrese el apellido.");
                if (string.IsNullOrEmpty(((Control)uteNombres).Text)) throw new Exception("Ingrese el nombre.");

                if (string.IsNullOrEmpty(((Control)udtfechanacimiento).Text)) throw new Exception("Ingrese el apellido.");
                if (string.IsNullOrEmpty(((Control)uceprofesion).Text)) throw new Exception("Escoja el tipo de tripulante.");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Each handler dereferences ulEtiquetaDetalle, which InitializeComponent never creates, so
        /// the owner has to assign it before any value changes.
        /// </summary>
        private void uteApellido_ValueChanged(object sender, EventArgs e)
        {
            ((Control)ulEtiquetaDetalle).Visible = true;
            ((Control)ultraLabelMensajedesglose).Visible = true;
        }

        private void uteNombres_ValueChanged(object sender, EventArgs e)
        {
            ((Control)ulEtiquetaDetalle).Visible = true;
            ((Control)ultraLabelMensajedesglose).Visible = true;
        }

        private void udtfechanacimiento_ValueChanged(object sender, EventArgs e)
        {
            ((Control)ulEtiquetaDetalle).Visible = true;
            ((Control)ultraLabelMensajedesglose).Visible = true;
        }

        private void uteCedula_ValueChanged(object sender, EventArgs e)
        {
            ((Control)ulEtiquetaDetalle).Visible = true;
            ((Control)ultraLabelMensajedesglose).Visible = true;
        }

        private void uceprofesion_ValueChanged(object sender, EventArgs e)
        {
            // Typing text that matches no item, or clearing the combo, leaves SelectedIndex at -1,
            // so no change notice is shown for that edit.
            if (uceprofesion.SelectedIndex < 0) return;

            ((Control)ulEtiquetaDetalle).Visible = true;
            ((Control)ultraLabelMensajedesglose).Visible = true;
        }

        private void ucetipotrabajo_ValueChanged(object sender, EventArgs e)
        {
            if (ucetipotrabajo.SelectedIndex < 0) return;
            ((Control)ulEtiquetaDetalle).Visible = true;
            ((Control)ultraLabelMensajedesglose).Visible = true;
        }

        private void uneLimitecatastrofico_ValueChanged(object sender, EventArgs e)
        {
            ((Control)ulEtiquetaDetalle).Visible = true;
            ((Control)ultraLabelMensajedesglose).Visible = true;
        }
    }
}
