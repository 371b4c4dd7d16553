/*
 * Lists the provinces of one country in a read-only grid that views a shared table through its
 * DefaultView, and shows the active row in the editors. The user adds or changes one province at a
 * time. Codigo.Tag holds the code of the loaded province and decides every step: null means
 * insert, anything else means update under that code. Update_View switches between viewing and
 * editing, and Guardar_Click sends one row through Transaction before telling subscribers.
 * Mensajes and Transaction are called without a null check, so the host must attach both before
 * any save or cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace MdlPolizasEmisionUI.MenuParametros.UbicacionGeografica
{
    /// <summary>
    /// Editor for the provinces of one country, as UcCanton is for the cantons of a province: the host calls Set_Datos
    /// and hears of each saved province through On_GuardarNuevo and On_GuardarModificado.
    /// </summary>
    internal class UcProvincia : UserControl
    {
        private readonly UltraGroupBox ultraGroupBox1 = new UltraGroupBox { Dock = DockStyle.Fill, Text = "Provincias" };
        private readonly UltraGrid ugDatos = new UltraGrid { Dock = DockStyle.Fill, Name = "ugDatos" };
        /// <summary>
        /// Province codes are at most four characters.
        /// </summary>
        private readonly UltraTextEditor Codigo = new UltraTextEditor { Name = "Codigo", Location = new Point(83, 3), Size = new Size(100, 21), MaxLength = 4 };
        private readonly UltraTextEditor Descripcion = new UltraTextEditor { Name = "Descripcion", Location = new Point(83, 28), Size = new Size(330, 21), MaxLength = 100 };
        /// <summary>
        /// "A" shows as Activo and "E" as Inactivo; the grid uses the same codes.
        /// </summary>
        private readonly UltraOptionSet Estado = new UltraOptionSet { Name = "Estado", Location = new Point(83, 55), Size = new Size(175, 21) };
        private readonly ToolStripButton Nuevo = new ToolStripButton("Nuevo Provincia", Properties.Resources.sheet_new) { Name = "Nuevo", DisplayStyle = ToolStripItemDisplayStyle.Image };
        private readonly ToolStripButton Modificar = new ToolStripButton("Modificar Provincia", Properties.Resources.edit) { Name = "Modificar", DisplayStyle = ToolStripItemDisplayStyle.Image };
        private readonly ToolStripButton Guardar = new ToolStripButton("Guardar Provincia", Properties.Resources.saveHS) { Name = "Guardar", DisplayStyle = ToolStripItemDisplayStyle.Image };
        private readonly ToolStripButton Cancelar = new ToolStripButton("Cancelar Acción", Properties.Resources.cancel) { Name = "Cancelar", DisplayStyle = ToolStripItemDisplayStyle.Image };

        public UcProvincia()
        {
            Estado.Items.AddRange(new[] { new ValueListItem("A", "Activo"), new ValueListItem("E", "Inactivo") });
            var panel1 = new Panel { Dock = DockStyle.Top, Height = 84, BorderStyle = BorderStyle.Fixed3D };
            panel1.Controls.AddRange(new Control[] { Codigo, Descripcion, Estado,
                new UltraLabel { Text = "Código:", Location = new Point(3, 3), Size = new Size(74, 21) },
                new UltraLabel { Text = "Descripción:", Location = new Point(3, 28), Size = new Size(74, 21) },
                new UltraLabel { Text = "Estado:", Location = new Point(3, 55), Size = new Size(74, 21) } });
            // The grid only selects rows; all editing goes through the fields above it.
            ugDatos.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            ugDatos.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ugDatos.InitializeLayout += ugDatos_InitializeLayout;
            ugDatos.InitializeRow += ugDatos_InitializeRow;
            ugDatos.AfterRowActivate += ugDatos_AfterRowActivate;
            ultraGroupBox1.Controls.Add(ugDatos);
            ultraGroupBox1.Controls.Add(panel1);
            Nuevo.Click += Nuevo_Click;
            Modificar.Click += Modificar_Click;
            Guardar.Click += Guardar_Click;
            Cancelar.Click += Cancelar_Click;
            Controls.Add(ultraGroupBox1);
            // Added after the group box, so the toolbar docks at the top and the group fills the
            // space below it.
            Controls.Add(new ToolStrip(new ToolStripItem[] { Nuevo, Modificar, Guardar, Cancelar }));
            Size = new Size(426, 437);
        }

        public string CodigoPais { get; private set; }

        public string NombrePais { get; private set; }

        public DataTable Provincias { get; set; }

        public event MensajeHandler Mensajes;

        public event TransactionHandler Transaction;

        public event EventHandler<NuevoProvinciaEventArgs> On_GuardarNuevo;

        public event EventHandler<ModificarProvinciaEventArgs> On_GuardarModificado;

        public void Set_Datos(string codigoPais, string nombrePais, DataTable provincias)
        {
            CodigoPais = codigoPais;
            NombrePais = nombrePais;
            Provincias = provincias;

            // Clearing Tag leaves Modificar inactive until a row is activated.
            Codigo.Tag = null;
            Codigo.Value = null;
            Descripcion.Value = null;
            Estado.Value = null;
            Update_View(UbicacionGeograficaEstados.Cancelar);
            // Strips the leading "PAISES\" from the tree path, so "PAISES\X" becomes "X".
            ultraGroupBox1.Text = nombrePais.Remove(0, "PAISES\\".Length);

            // DefaultView belongs to the table, so anything else bound to it sees this filter. The
            // filter also drops any hide-inactive clause until OcultarElementosInactivos runs
            // again.
            Provincias.DefaultView.RowFilter = "codigoPais='" + codigoPais + "'";
            ugDatos.DataSource = Provincias.DefaultView;
            // No row is active after loading, so the editors stay blank until one is chosen.
            ugDatos.ActiveRow = null;
        }

        private void Nuevo_Click(object sender, EventArgs e)
        {
            // A null Tag marks the save as an insert.
            Codigo.Tag = null;
            Codigo.Value = null;
            Descripcion.Value = null;
            Estado.Value = null;
            Update_View(UbicacionGeograficaEstados.Nuevo);
        }

        private void Modificar_Click(object sender, EventArgs e)
        {
            // Does nothing unless a province was loaded from the grid.
            if (Codigo.Tag != null)
                Update_View(UbicacionGeograficaEstados.Modificar);
        }

        /// <summary>
        /// Sends one row: the _A table adds the province, the _M table changes it, carrying its code as loaded in
        /// codigoAnterior so the code itself can change.
        /// </summary>
        private void Guardar_Click(object sender, EventArgs e)
        {
            Mensajes("");
            DataSet ds = new DataSet();
            // The table name picks the procedure: _A for an insert, _M for an update.
            DataTable dt = new DataTable(Codigo.Tag == null ? "SOL_SEGURO_REF_UBICGEOG_PROVINCIAS_A" : "SOL_SEGURO_REF_UBICGEOG_PROVINCIAS_M");
            dt.Columns.Add("codigoPais", typeof(string));
            if (Codigo.Tag != null)
                dt.Columns.Add("codigoAnterior", typeof(string));
            dt.Columns.Add("codigo", typeof(string));
            dt.Columns.Add("descripcion", typeof(string));
            dt.Columns.Add("estado", typeof(string));
            ds.Tables.Add(dt);

            DataRow dr = dt.NewRow();
            // For example, a province loaded as "01" and saved as "02" sends codigoAnterior "01"
            // and codigo "02".
            if (Codigo.Tag != null)
                dr["codigoAnterior"] = Codigo.Tag;
            dr["codigoPais"] = CodigoPais;
            dr["codigo"] = Codigo.Text;
            dr["descripcion"] = Descripcion.Text;
            // Null when no state is chosen.
            dr["estado"] = Estado.Value;
            dt.Rows.Add(dr);

            try
            {
                // Any failure from Transaction skips the events and leaves the control in edit
                // mode with the typed values, so the user can correct them and save again.
                Transaction(ds);
                // Subscribers hear of the change only after Transaction has returned.
                if (Codigo.Tag != null)
                    RaiseTheEvent(On_GuardarModificado, new ModificarProvinciaEventArgs(CodigoPais, Convert.ToString(Codigo.Tag), Codigo.Text, Descripcion.Text, Estado.Value as string));
                else
                    RaiseTheEvent(On_GuardarNuevo, new NuevoProvinciaEventArgs(CodigoPais, Codigo.Text, Descripcion.Text, Estado.Value as string));
                // The new code becomes the loaded one, so a later Modificar updates the province
                // under it; after an insert, Tag stays null.
                if (Codigo.Tag != null)
                    Codigo.Tag = Codigo.Text;
                Update_View(UbicacionGeograficaEstados.Guardar);
                Mensajes("Guardado con éxito.");
            }
            catch (Exception ex)
            {
                Mensajes("Error - Provincia: " + ex.Message);
            }
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            Mensajes("");
            // Reloads the editors from the active row, discarding typed changes; with no active
            // row, the editors keep their text but become read-only.
            ugDatos_AfterRowActivate(ugDatos, EventArgs.Empty);
            Update_View(UbicacionGeograficaEstados.Cancelar);
        }

        private void Update_View(UbicacionGeograficaEstados est)
        {
            // Nuevo and Modificar are the editing states; Guardar and Cancelar both return to
            // viewing.
            bool editando = est == UbicacionGeograficaEstados.Nuevo || est == UbicacionGeograficaEstados.Modificar;
            Nuevo.Enabled = !editando;
            Modificar.Enabled = !editando;
            Guardar.Enabled = editando;
            Cancelar.Enabled = editando;
            Codigo.ReadOnly = !editando;
            Descripcion.ReadOnly = !editando;
            Estado.Enabled = editando;
        }

        private void ugDatos_AfterRowActivate(object sender, EventArgs e)
        {
            // Activating a row ends any edit in progress without saving it.
            Update_View(UbicacionGeograficaEstados.Cancelar);
            if (ugDatos.ActiveRow == null)
                return;
            // The loaded code, kept for the update and for codigoAnterior.
            Codigo.Tag = ugDatos.ActiveRow.Cells["codigo"].Value;
            Codigo.Value = Codigo.Tag;
            Descripcion.Value = ugDatos.ActiveRow.Cells["descripcion"].Value;
            Estado.Value = ugDatos.ActiveRow.Cells["estado"].Value;
        }

        private void ugDatos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ColumnsCollection columns = e.Layout.Bands[0].Columns;
            columns["codigoPais"].Hidden = true;
            columns["estado"].Hidden = true;
            // The unbound column is added only once, even if the layout is initialized again.
            if (!columns.Exists("NombreEstado"))
                columns.Add("NombreEstado", "Estado");
            columns["codigo"].Width = 40;
            columns["NombreEstado"].Width = 80;
        }

        private void ugDatos_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only "A" shows as ACTIVO; any other value, null included, shows as INACTIVO.
            e.Row.Cells["NombreEstado"].Value = Convert.ToString(e.Row.Cells["estado"].Value) == "A" ? "ACTIVO" : "INACTIVO";
        }

        /// <summary>
        /// Each subscriber runs on its own, so one that throws neither stops the others nor turns the saved change
        /// into an error.
        /// </summary>
        private void RaiseTheEvent<T>(EventHandler<T> handler, T eventArgs)
        {
            if (handler == null)
                return;
            // Each subscriber is called separately, in list order.
            foreach (EventHandler<T> ev in handler.GetInvocationList())
            {
                try
                {
                    ev(this, eventArgs);
                }
                catch (Exception e)
                {
                    Console.Write(e.Message);
                }
            }
        }

        public void OcultarElementosInactivos_CheckedChanged(object sender, EventArgs e)
        {
            // The sender must be an UltraCheckEditor; its Checked value decides the filter.
            OcultarElementosInactivos(((UltraCheckEditor)sender).Checked);
        }

        public void OcultarElementosInactivos(bool OcultarElementosInactivos)
        {
            // Before Set_Datos runs there is no table to filter.
            if (Provincias == null)
                return;
            // For country "EC" with hiding on, the filter reads "codigoPais='EC' AND estado<>'E'".
            Provincias.DefaultView.RowFilter = "codigoPais='" + CodigoPais + "'" + (OcultarElementosInactivos ? " AND estado<>'E'" : "");
        }
    }

    /// <summary>
    /// Carries the values of a newly saved province; Estado may be null when no state was chosen.
    /// </summary>
    public class NuevoProvinciaEventArgs : EventArgs
    {
        public NuevoProvinciaEventArgs(string codigoPais, string codigo, string descripcion, string estado)
        {
            CodigoPais = codigoPais;
            Codigo = codigo;
            Descripcion = descripcion;
            Estado = estado;
        }

        public string CodigoPais { get; }
        public string Codigo { get; }
        public string Descripcion { get; }
        public string Estado { get; }
    }

    /// <summary>
    /// Derives from the insert arguments, so it carries the same values plus the code the province
    /// had before the change.
    /// </summary>
    public class ModificarProvinciaEventArgs : NuevoProvinciaEventArgs
    {
        public ModificarProvinciaEventArgs(string codigoPais, string codigoAnterior, string codigo, string descripcion, string estado)
            : base(codigoPais, codigo, descripcion, estado)
        {
            CodigoAnterior = codigoAnterior;
        }

        /// <summary>
        /// Equal to Codigo unless the code itself was changed.
        /// </summary>
        public string CodigoAnterior { get; }
    }
}
