/*
 * Edits the sectors that belong to one country, province and canton. Set_Datos stores the parent
 * codes and the shared table, filters the table's default view and binds the grid to it.
 * Activating a row copies it into the editors and keeps its code in Codigo.Tag. A null Tag makes
 * Guardar_Click build an insert table, and a set Tag makes it build a modify table. That DataSet
 * is handed to the Transaction subscriber, and on success On_GuardarNuevo or On_GuardarModificado
 * is raised. Update_View switches the toolbar and editors between viewing and editing, and
 * Mensajes and Transaction are invoked directly, so both need subscribers before any toolbar
 * button is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;

namespace MdlPolizasEmisionUI.MenuParametros.UbicacionGeografica
{
    /// <summary>
    /// Descripción breve de UcSector.
    /// </summary>
    internal partial class UcSector : UserControl
    {
        #region Constructor

        public UcSector()
        {
            // Llamada necesaria para el Diseñador.
            InitializeComponent();
        }

        #endregion

        #region Fields

        /// <summary>
        /// Set only by Set_Datos. Used in the grid row filters and copied into every saved row and
        /// event argument.
        /// </summary>
        public string CodigoPais { get; private set; }

        public string CodigoProvincia { get; private set; }

        /// <summary>
        /// Holds the canton code, which the row filters compare against the table's codigoCiudad
        /// column.
        /// </summary>
        public string CodigoCanton { get; set; }
        /// <summary>
        /// Set_Datos strips the first seven characters ("PAISES\\") from this name for the group
        /// box title, so a shorter value makes Remove throw ArgumentOutOfRangeException.
        /// </summary>
        public string NombrePais { get; private set; }

        /// <summary>
        /// The grid binds to this table's DefaultView, so the filters set here change that view for
        /// any other code that reads it.
        /// </summary>
        public DataTable Sectores { get; set; }

        #endregion

        #region Public Events

        //Eventos del Formulario
        public event MensajeHandler Mensajes;
        /// <summary>
        /// Receives a one-table DataSet whose table name tells the handler whether to insert or
        /// modify. An exception thrown by the handler is caught in Guardar_Click and shown through
        /// Mensajes.
        /// </summary>
        public event TransactionHandler Transaction;

        #endregion

        #region Public Methods

        /// <summary>
        /// Call this whenever the parent canton changes; it resets the editors and leaves the
        /// control in viewing mode with no row selected.
        /// </summary>
        public void Set_Datos(string codigoPais, string codigoProvincia, string codigoCanton, string nombrePais, DataTable sectores)
        {
            CodigoPais = codigoPais;
            CodigoProvincia = codigoProvincia;
            CodigoCanton = codigoCanton;
            NombrePais = nombrePais;
            Sectores = sectores;

            // A null Tag means no sector is loaded, so Modificar_Click does nothing until a grid
            // row is activated.
            Codigo.Tag = null;
            Codigo.Value = null;
            Descripcion.Value = null;
            Estado.Value = null;
            Update_View(UbicacionGeograficaEstados.Cancelar);
            // For example, "PAISES\\X" becomes "X".
            ultraGroupBox1.Text = nombrePais.Remove(0, "PAISES\\".Length);

            Sectores.DefaultView.RowFilter = "codigoPais='" + codigoPais + "' AND codigoProvincia='" + codigoProvincia + "' AND codigoCiudad='" + codigoCanton + "'";

            ugDatos.DataSource = Sectores.DefaultView;
            // Clears the active row after binding so the editors stay empty instead of showing the
            // first row.
            ugDatos.ActiveRow = null;
        }

        #endregion

        #region Private Methods

        private void Nuevo_Click(object sender, EventArgs e)
        {
            // Clearing Tag is what makes the next Guardar_Click take the insert path.
            Codigo.Tag = null;
            Codigo.Value = null;
            Descripcion.Value = null;
            Estado.Value = null;

            Update_View(UbicacionGeograficaEstados.Nuevo);
        }

        private void Modificar_Click(object sender, EventArgs e)
        {
            // Editing is only allowed after a row has been activated and its code stored in Tag.
            if (Codigo.Tag != null)
                Update_View(UbicacionGeograficaEstados.Modificar);
        }

        private void Guardar_Click(object sender, EventArgs e)
        {
            // Clears any previous message before the save starts.
            Mensajes("");

            DataSet dstCambios = new DataSet();
            DataTable tblCambios = null;

            // Configuro la Transacción.
            if (Codigo.Tag == null)
            {
                // The _A table carries only the parent keys. The _M table in the else branch also
                // has codigoAnterior, so the saved row can be found even when its code is changed.
                tblCambios = new DataTable("SOL_SEGURO_REF_UBICGEOG_SECTOR_A");
                tblCambios.Columns.Add("codigoPais", typeof(string));
                tblCambios.Columns.Add("codigoProvincia", typeof(string));
                tblCambios.Columns.Add("codigoCanton", typeof(string));
            }
            else
            {
                tblCambios = new DataTable("SOL_SEGURO_REF_UBICGEOG_SECTOR_M");
                tblCambios.Columns.Add("codigoPais", typeof(string));
                tblCambios.Columns.Add("codigoProvincia", typeof(string));
                tblCambios.Columns.Add("codigoCanton", typeof(string));
                tblCambios.Columns.Add("codigoAnterior", typeof(string));
            }
            // These three value columns are added to both table variants.
            tblCambios.Columns.Add("codigo", typeof(string));
            tblCambios.Columns.Add("descripcion", typeof(string));
            tblCambios.Columns.Add("estado", typeof(string));

            dstCambios.Tables.Add(tblCambios);

            DataRow nuevoRegistro = tblCambios.NewRow();

            // Tag still holds the code loaded from the grid, not the edited text, so it identifies
            // the original record.
            if (Codigo.Tag != null)
                nuevoRegistro["codigoAnterior"] = Codigo.Tag;

            nuevoRegistro["codigoPais"] = CodigoPais;
            nuevoRegistro["codigoProvincia"] = CodigoProvincia;
            nuevoRegistro["codigoCanton"] = CodigoCanton;
            nuevoRegistro["codigo"] = Codigo.Text;
            nuevoRegistro["descripcion"] = Descripcion.Text;
            nuevoRegistro["estado"] = Estado.Value;

            tblCambios.Rows.Add(nuevoRegistro);

            // Ejecuto la Transacción.
            try
            {
                // If this call throws, no save event is raised, the view stays in editing mode,
                // and the catch block reports the error.
                dstCambios = Transaction(dstCambios);
                // Tag is passed as the previous code and Codigo.Text as the new one. For example,
                // a row loaded as "01" and renamed to "02" is raised as "01" to "02".
                if (Codigo.Tag != null)
                    RaiseTheEvent(new ModificarSectorEventArgs(CodigoPais, CodigoProvincia, CodigoCanton, Convert.ToString(Codigo.Tag), Codigo.Text, Descripcion.Text, Estado.Value as string));
                else
                    RaiseTheEvent(new NuevoSectorEventArgs(CodigoPais, CodigoProvincia, CodigoCanton, Codigo.Text, Descripcion.Text, Estado.Value as string));

                // After an update, Tag is refreshed to the saved code so a later edit uses it as
                // the key.
                if (Codigo.Tag != null)
                    Codigo.Tag = Codigo.Text;
                // Returns to viewing mode only after a successful transaction.
                Update_View(UbicacionGeograficaEstados.Guardar);
                Mensajes("Guardado con éxito.");
            }
            catch (Exception ex)
            {
                // Shows the exception text behind a fixed prefix.
                Mensajes("Error - Cantón: " + ex.Message);
            }
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            Mensajes("");

            // Reloads the editors from the active row by calling the grid handler directly. With
            // no active row, Tag and the typed values stay as they are.
            ugDatos_AfterRowActivate(ugDatos, EventArgs.Empty);
            Update_View(UbicacionGeograficaEstados.Cancelar);
        }

        // Actualiza el estado de los controles en función de la actividad realizada.
        private void Update_View(UbicacionGeograficaEstados est)
        {
            // Nuevo and Modificar enter editing mode, which enables Guardar and Cancelar and
            // unlocks the editors. Cancelar and Guardar reverse both.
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
                    Estado.Enabled = true;
                    break;

                case UbicacionGeograficaEstados.Cancelar:
                case UbicacionGeograficaEstados.Guardar:
                    Nuevo.Enabled = true;
                    Modificar.Enabled = true;

                    Guardar.Enabled = false;
                    Cancelar.Enabled = false;

                    Codigo.ReadOnly = true;
                    Descripcion.ReadOnly = true;
                    Estado.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Every row activation also forces viewing mode, so any edit in progress is discarded.
        /// </summary>
        private void ugDatos_AfterRowActivate(object sender, EventArgs e)
        {
            // Actualiza vista.
            Update_View(UbicacionGeograficaEstados.Cancelar);

            if (ugDatos.ActiveRow != null)
            {
                // The grid's codigo value becomes the key used later for Modificar and for
                // codigoAnterior.
                Codigo.Tag = ugDatos.ActiveRow.Cells["codigo"].Value;
                Codigo.Value = Codigo.Tag;
                Descripcion.Value = ugDatos.ActiveRow.Cells["descripcion"].Value;



                Estado.Value = ugDatos.ActiveRow.Cells["estado"].Value;
            }
        }

        private void ugDatos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // A new calc manager is assigned every time the layout is initialized.
            e.Layout.Grid.CalcManager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(Container);

            UltraGridBand bandGrid0 = e.Layout.Bands[0];
            ColumnsCollection col = bandGrid0.Columns;

            // The bound table must have these columns, because the column indexer is used without
            // an existence check.
            col["codigoPais"].Hidden = true;
            col["codigoProvincia"].Hidden = true;
            col["codigoCiudad"].Hidden = true;

            col["estado"].Hidden = true;


            // NombreEstado is an unbound display column. The Exists check keeps it from being
            // added twice when the layout is initialized again.
            if (!col.Exists("NombreEstado"))
                col.Add("NombreEstado", "Estado");

            col["codigo"].Width = 40;

            col["NombreEstado"].Width = 80;

            // Places code, description and status text in that order among the visible columns.
            col["codigo"].Header.VisiblePosition = 1;
            col["descripcion"].Header.VisiblePosition = 2;


            col["NombreEstado"].Header.VisiblePosition = 3;
        }

        private void ugDatos_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only "A" shows as ACTIVO; "E", null and any other value show as INACTIVO.
            if (Convert.ToString(e.Row.Cells["estado"].Value) == "A")
                e.Row.Cells["NombreEstado"].Value = "ACTIVO";
            else
                e.Row.Cells["NombreEstado"].Value = "INACTIVO";
        }

        #endregion

        #region Public Event Handlers - Manual Implementation

        public event EventHandler<NuevoSectorEventArgs> On_GuardarNuevo;

        public event EventHandler<ModificarSectorEventArgs> On_GuardarModificado;

        /// <summary>
        /// Each subscriber is called separately, so an exception in one is written to the console
        /// and the rest still run.
        /// </summary>
        public void RaiseTheEvent(NuevoSectorEventArgs eventArgs)
        {
            var handler = On_GuardarNuevo;
            if (handler != null)
            {
                var invocationList = handler.GetInvocationList();
                foreach (var item in invocationList)
                {
                    var handlerCasted = (EventHandler<NuevoSectorEventArgs>)item;
                    try
                    {
                        handlerCasted(this, eventArgs);
                    }
                    catch (Exception ex)
                    {
                        Console.Write(ex.Message);
                    }

                }
            }
        }

        /// <summary>
        /// Same isolation as the insert overload, for the modify event.
        /// </summary>
        public void RaiseTheEvent(ModificarSectorEventArgs eventArgs)
        {
            var handler = On_GuardarModificado;
            if (handler != null)
            {
                var invocationList = handler.GetInvocationList();
                foreach (var item in invocationList)
                {
                    var handlerCasted = (EventHandler<ModificarSectorEventArgs>)item;
                    try
                    {
                        handlerCasted(this, eventArgs);
                    }
                    catch (Exception ex)
                    {
                        Console.Write(ex.Message);
                    }

                }
            }
        }

        #endregion

        #region Hide Inactive Elements

        /// <summary>
        /// The sender must be an UltraCheckEditor; any other sender leaves the cast null and
        /// reading Checked throws.
        /// </summary>
        public void OcultarElementosInactivos_CheckedChanged(object sender, EventArgs e)
        {
            var chkOcultarElementosInactivos = sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor;
            OcultarElementosInactivos(chkOcultarElementosInactivos.Checked);
        }

        /// <summary>
        /// Does nothing before Set_Datos has supplied a table. Otherwise it rebuilds the Set_Datos
        /// filter and, when hiding is requested, adds estado&lt;&gt;'E'.
        /// </summary>
        public void OcultarElementosInactivos(bool OcultarElementosInactivos)
        {
            if (Sectores == null) return;
            if (OcultarElementosInactivos)
                Sectores.DefaultView.RowFilter = "codigoPais='" + CodigoPais + "' AND codigoProvincia='" + CodigoProvincia + "' AND codigoCiudad='" + CodigoCanton + "' AND estado<>'E'";
            else
                Sectores.DefaultView.RowFilter = "codigoPais='" + CodigoPais + "' AND codigoProvincia='" + CodigoProvincia + "' AND codigoCiudad='" + CodigoCanton + "'";
        }

        #endregion

    }

    /// <summary>
    /// Read-only snapshot of an inserted sector, raised through On_GuardarNuevo after a successful
    /// transaction.
    /// </summary>
    public class NuevoSectorEventArgs : EventArgs
    {
        #region fields

        public string CodigoPais { get; } = string.Empty;

        public string CodigoProvincia { get; } = string.Empty;

        public string CodigoCanton { get; } = string.Empty;

        public string Codigo { get; } = string.Empty;

        public string Descripcion { get; } = string.Empty;

        public string Estado { get; } = string.Empty;

        #endregion

        public NuevoSectorEventArgs(string codigoPais, string codigoProvincia, string codigoCanton, string codigo, string descripcion, string estado)
        {
            CodigoPais = codigoPais;
            CodigoProvincia = codigoProvincia;
            CodigoCanton = codigoCanton;
            Codigo = codigo;
            Descripcion = descripcion;
            Estado = estado;
        }
    }

    /// <summary>
    /// Read-only snapshot of a modified sector. CodigoAnterior keeps the code the row had before it
    /// was edited.
    /// </summary>
    public class ModificarSectorEventArgs : EventArgs
    {
        #region fields

        public string CodigoPais { get; } = string.Empty;

        public string CodigoProvincia { get; } = string.Empty;

        public string CodigoCanton { get; } = string.Empty;

        public string CodigoAnterior { get; } = string.Empty;

        public string Codigo { get; } = string.Empty;

        public string Descripcion { get; } = string.Empty;

        public string Estado { get; } = string.Empty;

        #endregion

        public ModificarSectorEventArgs(string codigoPais, string codigoProvincia, string codigoCanton, string codigoAnterior, string codigo, string descripcion, string estado)
        {
            CodigoPais = codigoPais;
            CodigoProvincia = codigoProvincia;
            CodigoCanton = codigoCanton;
            CodigoAnterior = codigoAnterior;
            Codigo = codigo;
            Descripcion = descripcion;
            Estado = estado;
        }
    }
}
