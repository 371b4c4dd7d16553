/*
 * Modal dialog that asks for two enum choices: the policy section and whose copies are printed.
 * Each choice is a read-only drop-down holding every value of its enum, starting on Todas, and the
 * two properties cast the selections back to their enum types.
 */
using System;
using System.Windows.Forms;
using MdlPolizasReportes.Impresion.Clases;

namespace MdlPolizasReportes.Impresion.Dialogos
{
    /// <summary>
    /// Pide la sección de la póliza que se imprime y de quién son las copias.
    /// </summary>
    public class Impresion_Seccion_CopiaDe : Form
    {
        /// <summary>
        /// Field initializers run before the constructor body, which is why Lista is static; tops
        /// 12 and 52 line each list up with its label at 15 and 55.
        /// </summary>
        private readonly ComboBox _seccion = Lista(SeccionesDePoliza.Todas, 12);
        private readonly ComboBox _copia = Lista(CopiasDePoliza.Todas, 52);

        public Impresion_Seccion_CopiaDe()
        {
            Text = "Imprimir";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 125);
            // A button with a DialogResult closes the modal dialog with that result, with no click
            // handler.
            var aceptar = new Button { Text = "Aceptar", DialogResult = DialogResult.OK, Left = 120, Top = 90 };
            var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 205, Top = 90 };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Sección", Left = 10, Top = 15, Width = 70 }, _seccion,
                new Label { Text = "Copia de", Left = 10, Top = 55, Width = 70 }, _copia, aceptar, cancelar
            });
            AcceptButton = aceptar;
            CancelButton = cancelar;
        }

        /// <summary>
        /// DropDownList allows only listed items, so the cast gets back a value of the enum.
        /// </summary>
        public SeccionesDePoliza SeccionesDePoliza => (SeccionesDePoliza)_seccion.SelectedItem;

        public CopiasDePoliza CopiasDePoliza => (CopiasDePoliza)_copia.SelectedItem;

        /// <summary>
        /// Adds each value Enum.GetValues gives for the type of inicial, then selects inicial
        /// itself.
        /// </summary>
        private static ComboBox Lista(Enum inicial, int top)
        {
            var lista = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 85, Top = top, Width = 200 };
            foreach (var valor in Enum.GetValues(inicial.GetType()))
                lista.Items.Add(valor);
            lista.SelectedItem = inicial;
            return lista;
        }
    }
}
