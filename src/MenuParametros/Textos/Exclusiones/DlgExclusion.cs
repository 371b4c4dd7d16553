/*
 * Dialog for one exclusion's title and its links. OnLoad copies the title and fills each list from
 * its catalogue, checking the entries linked to ExclusionId. btnAceptar_Click requires a title,
 * rebuilds the three link tables from the checked entries, raises AceptarClick and closes. The
 * properties must be set before the dialog is shown, and the new values are already in place when
 * AceptarClick is raised.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Exclusiones
{
    /// <summary>
    /// Edits one exclusion: its title and the objects, coverages and clauses it applies to. The caller hands in its
    /// link tables and catalogues; on Aceptar the link tables are replaced by new ones holding only this exclusion's
    /// checked links (as added rows) and AceptarClick is raised. A link table handed in as null stays null.
    /// </summary>
    public class DlgExclusion : Form
    {
        /// <summary>
        /// Typed text is forced to upper case and limited to 250 characters.
        /// </summary>
        private readonly TextBox txtExclusion = new TextBox { Name = "txtExclusion", Dock = DockStyle.Top, CharacterCasing = CharacterCasing.Upper, MaxLength = 250 };
        private readonly CheckedListBox clbObjetos = Lista("clbObjetos");
        private readonly CheckedListBox clbCoberturas = Lista("clbCoberturas");
        private readonly CheckedListBox clbClausulas = Lista("clbClausulas");

        public DlgExclusion(Form owner)
        {
            Owner = owner;
            Text = "Exclusión";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(760, 420);
            var listas = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3 };
            // Three equal percentage columns, one for each list.
            for (int i = 0; i < 3; i++)
            {
                listas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            }
            listas.Controls.Add(Grupo("Objetos", clbObjetos), 0, 0);
            listas.Controls.Add(Grupo("Coberturas", clbCoberturas), 1, 0);
            listas.Controls.Add(Grupo("Cláusulas", clbClausulas), 2, 0);
            var botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var btnCancelar = new Button { Name = "btnCancelar", Text = "Cancelar" };
            var btnAceptar = new Button { Name = "btnAceptar", Text = "Aceptar" };
            btnCancelar.Click += (s, e) => Close();
            btnAceptar.Click += btnAceptar_Click;
            // With right-to-left flow, Cancelar, added first, ends up at the right.
            botones.Controls.Add(btnCancelar);
            botones.Controls.Add(btnAceptar);
            // The lists are added first, so as the fill control they take what the title box and
            // the buttons leave.
            Controls.Add(listas);
            Controls.Add(Grupo("Título", txtExclusion, 42));
            Controls.Add(botones);
        }

        public event EventHandler AceptarClick;

        /// <summary>The exclusion's id; null for a new one.</summary>
        public object ExclusionId { get; set; }
        /// <summary>
        /// The exclusion's title; it is shown on load and replaced by the trimmed text on Aceptar.
        /// </summary>
        public object Exclusion { get; set; }
        /// <summary>
        /// Each link table needs an exclusionId column and the matching id column: objetoId,
        /// coberturaId or clausulaId.
        /// </summary>
        public DataTable ExclusionesObjetos { get; set; }
        public DataTable ExclusionesCoberturas { get; set; }
        public DataTable ExclusionesClausulas { get; set; }
        /// <summary>
        /// Catalogue rows need an id column and a titulo column, which the lists display.
        /// </summary>
        public DataTable Objetos { get; set; }
        public DataTable Coberturas { get; set; }
        public DataTable Clausulas { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            txtExclusion.Text = Convert.ToString(Exclusion);
            Llenar(clbObjetos, Objetos, ExclusionesObjetos, "objetoId");
            Llenar(clbCoberturas, Coberturas, ExclusionesCoberturas, "coberturaId");
            Llenar(clbClausulas, Clausulas, ExclusionesClausulas, "clausulaId");
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only title keeps the dialog open and leaves every property
            // unchanged.
            if (txtExclusion.Text.Trim().Length == 0)
            {
                MessageBox.Show("Debe ingresar el título de la exclusión.");
                return;
            }
            Exclusion = txtExclusion.Text.Trim();
            ExclusionesObjetos = Marcados(clbObjetos, ExclusionesObjetos, "objetoId");
            ExclusionesCoberturas = Marcados(clbCoberturas, ExclusionesCoberturas, "coberturaId");
            ExclusionesClausulas = Marcados(clbClausulas, ExclusionesClausulas, "clausulaId");
            AceptarClick?.Invoke(this, EventArgs.Empty);
            Close();
        }

        /// <summary>Lists the catalogue's titles, checking those linked to this exclusion.</summary>
        private void Llenar(CheckedListBox lista, DataTable catalogo, DataTable enlaces, string columna)
        {
            // A missing catalogue or link table leaves the list disabled and empty; Marcados then
            // returns null for a null link table.
            lista.Enabled = catalogo != null && enlaces != null;
            if (!lista.Enabled)
            {
                return;
            }
            foreach (DataRowView fila in new DataView(catalogo))
            {
                // For a new exclusion nothing is checked. Otherwise, with ExclusionId 7 and
                // catalogue id 12, the filter reads "exclusionId=7 AND objetoId=12".
                bool marcado = ExclusionId != null && enlaces.Select("exclusionId=" + ExclusionId + " AND " + columna + "=" + fila["id"]).Length > 0;
                // The row view itself is the item, so Marcados can read its id back.
                lista.Items.Add(fila, marcado);
            }
        }

        private DataTable Marcados(CheckedListBox lista, DataTable enlaces, string columna)
        {
            if (enlaces == null)
            {
                return null;
            }
            // Clone copies only the columns, so the result holds just the rows added here, all in
            // the Added state.
            DataTable marcados = enlaces.Clone();
            foreach (DataRowView fila in lista.CheckedItems)
            {
                DataRow enlace = marcados.NewRow();
                // A new exclusion has no id yet, so its links carry DBNull.
                enlace["exclusionId"] = Common.Common.NullToDBNull(ExclusionId);
                enlace[columna] = fila["id"];
                marcados.Rows.Add(enlace);
            }
            return marcados;
        }

        private static CheckedListBox Lista(string nombre)
        {
            // CheckOnClick toggles an entry with one click; IntegralHeight off lets the list fill
            // its group exactly.
            return new CheckedListBox { Name = nombre, Dock = DockStyle.Fill, CheckOnClick = true, DisplayMember = "titulo", IntegralHeight = false };
        }

        private static GroupBox Grupo(string texto, Control control, int alto = 0)
        {
            // An alto of 0 fills the remaining space; any other value docks the group to the top
            // at that height.
            var grupo = new GroupBox { Text = texto, Dock = alto == 0 ? DockStyle.Fill : DockStyle.Top, Height = alto };
            grupo.Controls.Add(control);
            return grupo;
        }
    }
}
