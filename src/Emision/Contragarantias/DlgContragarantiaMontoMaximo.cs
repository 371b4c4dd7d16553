/*
 * Asks for an amount that must lie within the numeric editor's range, and closes with OK only when
 * the amount fits. Setting MontoMaximo before showing the dialog narrows that range and presets
 * the editor to the cap.
 */
using System;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.Emision.Contragarantias
{
    public partial class DlgContragarantiaMontoMaximo : System.Windows.Forms.Form
    {
        public DlgContragarantiaMontoMaximo()
        {
            InitializeComponent();
            montoMaximo = Decimal.MaxValue;
            uneMonto.MaxValue = this.montoMaximo;
            uneMonto.Value = uneMonto.MinValue;
        }

        public Decimal MontoMaximo
        {
            get
            {
                return this.montoMaximo;
            }
            set
            {
                this.montoMaximo = value;
                // A cap below the current minimum (0.01 by default) lowers the minimum to the cap,
                // so a cap of 0 gives a range of 0 to 0.
                if (this.montoMaximo < Convert.ToDecimal(uneMonto.MinValue))
                    uneMonto.MinValue = this.montoMaximo;
                uneMonto.MaxValue = this.montoMaximo;
                uneMonto.Value = this.montoMaximo;
            }
        }

        public Decimal Monto { get; set; }

        private void ubtnAceptar_Click(Object sender, EventArgs e)
        {
            // Monto is set before the range check, so it keeps an out-of-range value even while
            // the dialog stays open.
            this.Monto = Convert.ToDecimal(uneMonto.Value);
            Decimal min = Convert.ToDecimal(uneMonto.MinValue);
            Decimal max = Convert.ToDecimal(uneMonto.MaxValue);
            if (this.Monto < min)
            {
                MessageBox.Show("El monto debe ser mayor o igual a " + min.ToString());
                return;
            }
            else if (this.Monto > max)
            {
                MessageBox.Show("El monto debe ser menor o igual a " + max.ToString());
                return;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
