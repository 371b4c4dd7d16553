/*
 * A modal dialog with a comment box that holds up to 500 characters. Only the Guardar button sets
 * Guardar to true. Cancelar, Escape and the close box all leave it false.
 */
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    /// <summary>
    /// Comentario con que se aprueba una póliza en Busqueda_Polizas_Autorizacion. Guardar dice si el usuario lo guardó (si
    /// cerró o canceló, no se aprueba).
    /// </summary>
    public class DlgComentariosAprobacion : Form
    {
        private readonly TextBox txtComentarios = new TextBox { Name = "txtComentarios", Multiline = true, MaxLength = 500, Left = 12, Top = 30, Width = 376, Height = 90 };

        public DlgComentariosAprobacion()
        {
            Text = "Comentarios de la aprobación";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(400, 165);
            var btnGuardar = new Button { Text = "Guardar", Name = "btnGuardar", Left = 232, Top = 130 };
            // Because DialogResult is set on the button, a click closes the modal dialog with
            // Cancel and needs no handler.
            var btnCancelar = new Button { Text = "Cancelar", Name = "btnCancelar", Left = 313, Top = 130, DialogResult = DialogResult.Cancel };
            btnGuardar.Click += (s, e) =>
            {
                Guardar = true;
                // Assigning DialogResult closes the modal dialog. Guardar is set first, so it is
                // already true when ShowDialog returns.
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { new Label { Text = "Comentarios:", Left = 12, Top = 12, AutoSize = true }, txtComentarios, btnGuardar, btnCancelar });
            CancelButton = btnCancelar;
        }

        /// <summary>
        /// Read this after the dialog closes. Outer spaces are dropped, so a comment made only of
        /// spaces reads as empty.
        /// </summary>
        public string Comentarios => txtComentarios.Text.Trim();

        public bool Guardar { get; private set; }
    }
}
