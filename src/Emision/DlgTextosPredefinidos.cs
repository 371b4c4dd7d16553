/*
 * Shows the predefined texts fetched through the supplied query delegate. On accept it replaces
 * the editor's RTF with the chosen text's content, and the dialog closes with OK whether or not
 * anything was written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using MdlPolizasEmisionUI.UIControles;

namespace MdlPolizasEmisionUI.Emision
{
    /// <summary>
    /// Lists the predefined texts and puts the chosen one into the editor that opened the dialog.
    /// </summary>
    public class DlgTextosPredefinidos : Form
    {
        private readonly UcTextEditor2 _editor;
        private readonly ListBox lstTextos = new ListBox { Name = "lstTextos", Dock = DockStyle.Fill, DisplayMember = "titulo" };
        private readonly Button btnAceptar = new Button { Name = "btnAceptar", Text = "Aceptar", Dock = DockStyle.Bottom };

        public DlgTextosPredefinidos(UcTextEditor2 editor, Traer_FiltradoHandler traerFiltrado)
        {
            _editor = editor;
            Text = "Textos Predefinidos";
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(lstTextos);
            Controls.Add(btnAceptar);
            AcceptButton = btnAceptar;
            // The list binds to the default view of the first result table, so each item is a
            // DataRowView whose titulo column is shown.
            lstTextos.DataSource = traerFiltrado("SOL_SEGURO_REF_TEXTOS_PREDEFINIDOS_C").Tables[0].DefaultView;
            btnAceptar.Click += Aceptar;
            lstTextos.DoubleClick += Aceptar;
        }

        private void Aceptar(object sender, EventArgs e)
        {
            var texto = lstTextos.SelectedItem as DataRowView;
            // With nothing selected, or with a read-only editor, the text is left untouched, yet
            // the result is still OK.
            if (texto != null && !_editor.ReadOnly)
            {
                _editor.Rtf = texto["contenido"].ToString();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
