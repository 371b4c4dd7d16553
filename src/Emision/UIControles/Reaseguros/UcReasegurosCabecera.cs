/*
 * Shows a policy's insured sum and premium, the part of each distributed by a participation
 * factor, and the pending remainder, in read-only editors.
 */
using System;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.Emision.UIControles.Reaseguros
{
    public partial class UcReasegurosCabecera : UserControl
    {
        public UcReasegurosCabecera()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With porcParticipacion 0.3 and valorAseg 1000, distributed is 300 and pending 700.
        /// </summary>
        public void mostrarValores(double valorAseg, double prima, double porcParticipacion) {
            txtVaPoliza.Value = valorAseg;
            txtPrimaPoliza.Value = prima;

            double vaDist = Math.Round(valorAseg * porcParticipacion,2);
            double primaDist = Math.Round(prima * porcParticipacion, 2);
            // Pending subtracts the rounded distributed amount, so both add back to the policy
            // total unless clamped.
            double vaPend = valorAseg - vaDist;
            double primaPend = prima - primaDist;

            // Zero or negative amounts are shown as zero.
            txtVaDist.Value = vaDist > 0 ? vaDist : 0;
            txtPrimaDist.Value = primaDist > 0 ? primaDist : 0;
            txtVaPendiente.Value = vaPend > 0 ? vaPend : 0;
            txtPrimaPendiente.Value = primaPend > 0 ? primaPend : 0;
        }
    }
}
