/*
 * A user control that lists countries from a DataTable in a grid and edits one country at a time
 * in the code, description and status editors. Set_Datos must run first, since the handlers read
 * Paises. Activating a row copies its values into the editors and keeps the stored code in
 * Codigo.Tag. That tag decides whether saving builds an insert table or a modification table that
 * also carries the previous code. The DataSet goes to the Transaction event for the database work;
 * afterwards On_GuardarNuevo or On_GuardarModificado is raised and Mensajes reports the outcome,
 * while Update_View switches the buttons and editors between browsing and editing.
 */
namespace MdlPolizasEmisionUI.MenuParametros.UbicacionGeografica
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;

    internal partial class UcPais : UserControl
    {
        public UcPais()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays null until Set_Datos is called.
        /// </summary>
        public DataTable Paises { get; private set; } = null;

        public event Common.MensajeHandler Mensajes = null;
        /// <summary>
        /// Este evento se produce cuando se desea realizar transacciones a la base de datos.
        /// </summary>
        public event Common.TransactionHandler Transaction;

        /// <summary>
        /// Clears the editors and Codigo.Tag so that no earlier row is taken as the one being
        /// modified. It then removes any row filter and binds the grid to DefaultView, so filters
        /// set later show up in the grid.
        /// </summary>
        public void Set_Datos(DataTable paises)
        {
            Paises = paises;
            Codigo.Tag = null;
            Codigo.Value = null;
            Descripcion.Value = null;
            Estado.Value = null;
            Update_View(UbicacionGeograficaEstados.Cancelar);

            Paises.DefaultView.RowFilter = "";
            ugDatos.DataSource = Paises.DefaultView;
            ugDatos.ActiveRow = null;
        }

        /// <summary>
        /// Clearing Codigo.Tag makes the next save an insert.
        /// </summary>
        private void NuevoPais_Click(object sender, EventArgs e)
        {
            Codigo.Tag = null;
            Codigo.Value = null;
            Descripcion.Value = null;
            Estado.Value = null;
            this.Update_View(UbicacionGeograficaEstados.Nuevo);
        }

        /// <summary>
        /// Edit mode is entered only when a row has been loaded into the editors.
        /// </summary>
        private void ModificarPais_Click(object sender, EventArgs e)
        {
            if (Codigo.Tag != null)
                this.Update_View(UbicacionGeograficaEstados.Modificar);
        }

        /// <summary>
        /// The table name picks the operation: the "_A" table for a new country, the "_M" table
        /// when Codigo.Tag holds a loaded code.
        /// </summary>
        private void GuardarPais_Click(object sender, EventArgs e)
        {
            Mensajes("");
            DataSet dts = new DataSet();
            DataTable dt = null;

            if (Codigo.Tag == null)
            {
                dt = new DataTable("SOL_SEGURO_REF_UBICGEOG_PAIS_A");
            }
            else
            {
                dt = new DataTable("SOL_SEGURO_REF_UBICGEOG_PAIS_M");
                // codigoAnterior carries the stored code, so the code itself can be changed in a
                // modification.
                dt.Columns.Add("codigoAnterior", typeof(string));
            }

            dt.Columns.Add("codigo", typeof(string));
            dt.Columns.Add("descripcion", typeof(string));
            dt.Columns.Add("estado", typeof(string));

            dts.Tables.Add(dt);

            DataRow dr = dt.NewRow();
            if (Codigo.Tag != null)
                dr["codigoAnterior"] = Codigo.Tag;
            dr["codigo"] = Codigo.Text;
            dr["descripcion"] = Descripcion.Text;
            // The option set gives "A" or "E", or null if neither item is chosen.
            dr["estado"] = Estado.Value;
            dt.Rows.Add(dr);

            try
            {
                // If a Transaction handler throws, the catch reports the message, no save event is
                // raised and the editors stay in edit mode.
                dts = Transaction(dts);

                if (Codigo.Tag != null)
                    RaiseTheEvent(new ModificarPaisEventArgs(Convert.ToString(Codigo.Tag), Codigo.Text, Descripcion.Text, Estado.Value as string));
                else
                    RaiseTheEvent(new NuevoPaisEventArgs(Codigo.Text, Descripcion.Text, Estado.Value as string));

                // After a modification the tag takes the new code, so a later modification sends
                // it as the previous code. After an insert the tag stays null.
                if (Codigo.Tag != null)
                    Codigo.Tag = Codigo.Text;
                Update_View(UbicacionGeograficaEstados.Guardar);
                Mensajes("Guardado con éxito.");
            }
            catch (Exception er)
            {
                Mensajes("Error - País: " + er.Message);
            }
        }

        /// <summary>
        /// Reloads the active row's values into the editors, which discards any typed changes. With
        /// no active row the editors keep their current content.
        /// </summary>
        private void Cancelar_Click(object sender, EventArgs e)
        {
            Mensajes("");
            ugDatos_AfterRowActivate(this.ugDatos, EventArgs.Empty);
            Update_View(UbicacionGeograficaEstados.Cancelar);
        }

        /// <summary>
        /// Nuevo and Modificar share the editing state; Cancelar and Guardar share the read-only
        /// browsing state.
        /// </summary>
        private void Update_View(UbicacionGeograficaEstados est)
        {
            switch (est)
            {
                case UbicacionGeograficaEstados.Nuevo:
                case UbicacionGeograficaEstados.Modificar:
                    Nuevo.Enabled = false;
                    Modificar.Enabled = false;
                    Guardar.Enabled = true;
                    Cancelar.Enabled = true;
                    Codigo.ReadOnly = false;
                    Descripcion.ReadOnly = false;
                    this.Estado.Enabled = true;
                    break;
                case UbicacionGeograficaEstados.Cancelar:
                case UbicacionGeograficaEstados.Guardar:
                    Nuevo.Enabled = true;
                    Modificar.Enabled = true;
                    Guardar.Enabled = false;
                    Cancelar.Enabled = false;
                    Codigo.ReadOnly = true;
                    Descripcion.ReadOnly = true;
                    this.Estado.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Called by the grid and by Cancelar_Click. Codigo.Tag keeps the code as stored, apart
        /// from any later edits to the text.
        /// </summary>
        private void ugDatos_AfterRowActivate(object sender, EventArgs e)
        {
            this.Update_View(UbicacionGeograficaEstados.Cancelar);
            if (ugDatos.ActiveRow == null)
                return;
            Codigo.Tag = ugDatos.ActiveRow.Cells["codigo"].Value;
            Codigo.Value = Codigo.Tag;
            Descripcion.Value = ugDatos.ActiveRow.Cells["descripcion"].Value;
            Estado.Value = ugDatos.ActiveRow.Cells["estado"].Value;
        }

        /// <summary>
        /// The "estado" column is hidden and shown instead as an unbound "NombreEstado" column. The
        /// Exists check stops it from being added twice when the layout is initialized again.
        /// </summary>
        private void ugDatos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Grid.CalcManager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.Container);

            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection cols = band.Columns;

            cols["estado"].Hidden = true;

            if (!cols.Exists("NombreEstado"))
                cols.Add("NombreEstado", "Estado");
        }

        /// <summary>
        /// Any value other than "A", including null or DBNull, is shown as "INACTIVO".
        /// </summary>
        private void ugDatos_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (Convert.ToString(e.Row.Cells["estado"].Value) == "A")
                e.Row.Cells["NombreEstado"].Value = "ACTIVO";
            else
                e.Row.Cells["NombreEstado"].Value = "INACTIVO";
        }

        public event EventHandler<NuevoPaisEventArgs> On_GuardarNuevo;

        public event EventHandler<ModificarPaisEventArgs> On_GuardarModificado;

        /// <summary>
        /// Dispatches the specified event using the provided event data.
        /// </summary>
        /// <param name="eventArgs">The <see cref="NuevoPaisEventArgs"/> instance containing the event data.</param>
        public void RaiseTheEvent(NuevoPaisEventArgs eventArgs)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler<NuevoPaisEventArgs> theEvent = On_GuardarNuevo;
            // Each subscriber is called on its own, so one that throws does not stop the rest. Its
            // message is written to the console.
            if (theEvent != null)
            {
                foreach (EventHandler<NuevoPaisEventArgs> singleCast in theEvent.GetInvocationList())
                {
                    try
                    {
                        singleCast(this, eventArgs);
                    }
                    catch (Exception e)
                    {
                        Console.Write(e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches the specified event using the provided event data.
        /// </summary>
        /// <param name="eventArgs">The <see cref="ModificarPaisEventArgs"/> instance containing the event data.</param>
        public void RaiseTheEvent(ModificarPaisEventArgs eventArgs)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler<ModificarPaisEventArgs> theEvent = On_GuardarModificado;
            // Works the same way for the modification event.
            if (theEvent != null)
            {
                foreach (EventHandler<ModificarPaisEventArgs> singleCast in theEvent.GetInvocationList())
                {
                    try
                    {
                        singleCast(this, eventArgs);
                    }
                    catch (Exception e)
                    {
                        Console.Write(e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Handles a check editor's change event and passes on its Checked state.
        /// </summary>
        public void OcultarElementosInactivos_CheckedChanged(object sender, EventArgs e)
        {
            UltraCheckEditor checkEditor = sender as UltraCheckEditor;
            OcultarElementosInactivos(checkEditor.Checked);
        }

        /// <summary>
        /// The filter hides rows whose estado is "E". Because the grid is bound to DefaultView, it
        /// updates at once.
        /// </summary>
        public void OcultarElementosInactivos(bool OcultarElementosInactivos)
        {
            if (OcultarElementosInactivos)
                Paises.DefaultView.RowFilter = "estado<>'E'";
            else
                Paises.DefaultView.RowFilter = "";
        }
    }

    /// <summary>
    /// Data for a saved new country, taken from the editors after the transaction.
    /// </summary>
    public class NuevoPaisEventArgs : EventArgs
    {
        public string Codigo { get; } = string.Empty;
        public string Descripcion { get; } = string.Empty;
        public string Estado { get; } = string.Empty;

        public NuevoPaisEventArgs(string codigo, string descripcion, string estado)
        {
            this.Codigo = codigo;
            this.Descripcion = descripcion;
            this.Estado = estado;
        }
    }

    /// <summary>
    /// CodigoAnterior holds the code as it was before the edit, so handlers can find the old entry.
    /// </summary>
    public class ModificarPaisEventArgs : EventArgs
    {
        public string CodigoAnterior { get; } = string.Empty;
        public string Codigo { get; } = string.Empty;
        public string Descripcion { get; } = string.Empty;
        public string Estado { get; } = string.Empty;

        public ModificarPaisEventArgs(string codigoAnterior, string codigo, string descripcion, string estado)
        {
            this.CodigoAnterior = codigoAnterior;
            this.Codigo = codigo;
            this.Descripcion = descripcion;
            this.Estado = estado;
        }
    }
}
