/*
 * Lets the user pick an endorsement type from a combo box and hands the choice back through two
 * public fields. Accept checks that the combo holds a value that parses as an integer, then stores
 * it and sets Selecciono before closing. Cancel clears both fields. IdTipoDoc is meaningful only
 * when Selecciono is true.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    public partial class FrmTipoDocumento : Form
    {
        public FrmTipoDocumento()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the parsed combo value after accept, and 0 after cancel.
        /// </summary>
        public int IdTipoDoc;
        public bool Selecciono;
        private void FrmTipoDocumento_Load(object sender, EventArgs e)
        {
            
        }

        private void ubtnAceptar_Click(object sender, EventArgs e)
        {
            if (cmbTipoDoc.Value==null)
            {
                MessageBox.Show("Debe de seleccionar un documento","Administrador", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }
            // The list items carry decimal values 2 (Adición) and 3 (Disminución), so ToString
            // gives "2" or "3". Free-typed text that matches no item is rejected with the same
            // message.
            int idTipoDoc;
            if (!int.TryParse(cmbTipoDoc.Value.ToString(), out idTipoDoc))
            {
                MessageBox.Show("Debe de seleccionar un documento","Administrador", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }
            // Both fields are set before Close, so they are already filled when the dialog
            // returns.
            IdTipoDoc = idTipoDoc; 
            Selecciono = true;
            Close();
        }

        private void ubtnCancelar_Click(object sender, EventArgs e)
        {
            // Resetting here keeps a value from an earlier accept on the same instance from being
            // reported.
            Selecciono = false;
            IdTipoDoc = 0;
            Close();
        }
    }
}
