/*
 * A user control that lists the cantons of one country and province in a grid and lets the user
 * add or edit one at a time. Set_Datos must be called first: it stores the country and province
 * codes and the shared table, and binds the grid to that table's filtered default view. Activating
 * a grid row copies it into the editors, and Codigo.Tag then holds that row's code; a null Tag
 * means the next save is a new record. Guardar_Click packs the editors into a one-row DataSet,
 * hands it to the Transaction handler and, on success, raises On_GuardarNuevo or
 * On_GuardarModificado. Status text goes out through Mensajes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinCalcManager;

namespace MdlPolizasEmisionUI.MenuParametros.UbicacionGeografica
{
    internal partial class UcCanton : UserControl
    {
        public UcCanton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only by Set_Datos; used in every row filter and written into each saved row.
        /// </summary>
        public string CodigoPais { get; private set; }

        public string CodigoProvincia { get; private set; }

        public string NombrePais { get; private set; }

        /// <summary>
        /// Receives status text; Guardar_Click and Cancelar_Click send an empty string first to
        /// clear the previous message.
        /// </summary>
        public event MensajeHandler Mensajes;

        /// <summary>
        /// Takes the one-row DataSet built by Guardar_Click and returns a DataSet; an exception
        /// thrown here is shown through Mensajes and leaves the control in edit mode.
        /// </summary>
        public event TransactionHandler Transaction;

        public void Set_Datos(string codigoPais, string codigoProvincia, string nombrePais, DataTable cantones)
        {
            CodigoPais = codigoPais;
            CodigoProvincia = codigoProvincia;
            NombrePais = nombrePais;
            Cantones = cantones;

            // Clearing Tag puts the control in new-record mode until a grid row is activated.
            Codigo.Tag = null;
            Codigo.Value = null;
            Descripcion.Value = null;
            this.Estado.Value = null;
            Update_View(UbicacionGeograficaEstados.Cancelar);
            // Drops as many leading characters as "PAISES\" has, so "PAISES\X" is shown as "X".
            this.ultraGroupBox1.Text = nombrePais.Remove(0, "PAISES\\".Length);

            // Limits the shared table's default view to this province; OcultarElementosInactivos
            // rewrites this same filter, and this line removes any estado clause it had added.
            Cantones.DefaultView.RowFilter = "codigoPais='" + codigoPais + "' AND codigoProvincia='" + codigoProvincia + "'";
            ugDatos.DataSource = Cantones.DefaultView;
            // No row starts active, so Codigo.Tag stays null until the user picks one.
            ugDatos.ActiveRow = null;
        }

        public DataTable Cantones { get; set; }

        private void Nuevo_Click(object sender, EventArgs e)
        {
            Codigo.Tag = null;
            Codigo.Value = null;
            Descripcion.Value = null;
            this.Estado.Value = null;
            Update_View(UbicacionGeograficaEstados.Nuevo);
        }

        private void Modificar_Click(object sender, EventArgs e)
        {
            // Edit mode needs a row loaded from the grid; with a null Tag the click does nothing,
            // which is also the case right after a new record is saved.
            if (Codigo.Tag != null)
                Update_View(UbicacionGeograficaEstados.Modificar);
        }

        private void Guardar_Click(object sender, EventArgs e)
        {
            Mensajes("");

            DataSet MyDataSet = new DataSet();
            DataTable MyDataTable = null;

            // The table name tells the Transaction handler whether to insert (_A) or update (_M);
            // only the update table has codigoAnterior, the code the record had when it was
            // loaded.
            if (Codigo.Tag == null)
            {
                // Agregar nuevo registro
                MyDataTable = new DataTable("SOL_SEGURO_REF_UBICGEOG_CANTON_A");
                MyDataTable.Columns.Add("codigoPais", typeof(string));
                MyDataTable.Columns.Add("codigoProvincia", typeof(string));
            }
            else
            {
                // Modificar datos
                MyDataTable = new DataTable("SOL_SEGURO_REF_UBICGEOG_CANTON_M");
                MyDataTable.Columns.Add("codigoPais", typeof(string));
                MyDataTable.Columns.Add("codigoProvincia", typeof(string));
                MyDataTable.Columns.Add("codigoAnterior", typeof(string));
            }
            MyDataTable.Columns.Add("codigo", typeof(string));
            MyDataTable.Columns.Add("descripcion", typeof(string));
            MyDataTable.Columns.Add("estado", typeof(string));

            MyDataSet.Tables.Add(MyDataTable);

            DataRow dr = MyDataTable.NewRow();

            if (Codigo.Tag != null)
                dr["codigoAnterior"] = Codigo.Tag;

            dr["codigoPais"] = CodigoPais;
            dr["codigoProvincia"] = CodigoProvincia;
            dr["codigo"] = this.Codigo.Text;
            dr["descripcion"] = this.Descripcion.Text;
            // Holds "A" or "E" from the option set, or null if no option is chosen.
            dr["estado"] = this.Estado.Value;

            MyDataTable.Rows.Add(dr);

            try
            {
                // The events are raised only after the handler returns without throwing; a failure
                // skips them and the switch back to browse mode.
                MyDataSet = Transaction(MyDataSet);

                if (Codigo.Tag != null)
                    RaiseTheEvent(new ModificarCantonEventArgs(CodigoPais, CodigoProvincia, Convert.ToString(Codigo.Tag), Codigo.Text, Descripcion.Text, this.Estado.Value as string));
                else
                    RaiseTheEvent(new NuevoCantonEventArgs(CodigoPais, CodigoProvincia, Codigo.Text, Descripcion.Text, this.Estado.Value as string));
                // After an update the new code is what the next save must match, e.g. changing 01
                // to 02 and saving again sends codigoAnterior 02. After an insert Tag stays null.
                if (Codigo.Tag != null)
                    Codigo.Tag = Codigo.Text;
                Update_View(UbicacionGeograficaEstados.Guardar);
                Mensajes("Guardado con éxito.");
            }
            catch (Exception ex)
            {
                Mensajes("Error - Cantón: " + ex.Message);
            }
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            Mensajes("");
            // Reloading the editors from the active row discards unsaved edits; with no active row
            // the typed values stay but become read-only.
            ugDatos_AfterRowActivate(this.ugDatos, EventArgs.Empty);
            Update_View(UbicacionGeograficaEstados.Cancelar);
        }

        /// <summary>
        /// Nuevo and Modificar lead to edit mode, where only Guardar and Cancelar are enabled and
        /// the editors are writable; Guardar and Cancelar lead back to browse mode, the reverse.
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
                    Estado.Enabled = true;
                    break;
                case UbicacionGeograficaEstados.Guardar:
                case UbicacionGeograficaEstados.Cancelar:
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

        private void ugDatos_AfterRowActivate(object sender, EventArgs e)
        {
            // Any row change leaves edit mode, so edits in progress are dropped.
            Update_View(UbicacionGeograficaEstados.Cancelar);

            if (ugDatos.ActiveRow != null)
            { 
                // Tag keeps the code as loaded, which Guardar_Click later sends as codigoAnterior
                // even if the user has changed the text.
                Codigo.Tag = ugDatos.ActiveRow.Cells["codigo"].Value;
                Codigo.Value = Codigo.Tag;
                Descripcion.Value = ugDatos.ActiveRow.Cells["descripcion"].Value;
                Estado.Value = ugDatos.ActiveRow.Cells["estado"].Value;
            }
        }

        private void ugDatos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Grid.CalcManager = new UltraCalcManager(this.Container);

            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columns = band.Columns;

            // Country, province and the raw state code stay in the data but are hidden; the
            // readable NombreEstado column stands in for estado.
            columns["codigoPais"].Hidden = true;
            columns["codigoProvincia"].Hidden = true;
            columns["estado"].Hidden = true;

            // InitializeLayout can run again when the data source is reset, so the unbound column
            // is added only once.
            if (!columns.Exists("NombreEstado"))
                columns.Add("NombreEstado", "Estado");

            columns["codigo"].Width = 40;
            columns["NombreEstado"].Width = 80;

            columns["codigo"].Header.VisiblePosition = 1;
            columns["descripcion"].Header.VisiblePosition = 2;
            columns["NombreEstado"].Header.VisiblePosition = 3;
        }

        private void ugDatos_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only "A" reads as ACTIVO; "E", null or any other value shows INACTIVO.
            if (Convert.ToString(e.Row.Cells["estado"].Value) == "A")
                e.Row.Cells["NombreEstado"].Value = "ACTIVO";
            else
                e.Row.Cells["NombreEstado"].Value = "INACTIVO";
        }

        public event EventHandler<NuevoCantonEventArgs> On_GuardarNuevo;

        public event EventHandler<ModificarCantonEventArgs> On_GuardarModificado;

        public void RaiseTheEvent(NuevoCantonEventArgs eventArgs)
        {
            // Working on a local copy keeps the subscriber list fixed while it is invoked.
            EventHandler<NuevoCantonEventArgs> handler = On_GuardarNuevo;

            // Event will be null if there are no subscribers
            if (handler != null)
            {
                // Each subscriber is called on its own so one that throws does not stop the rest;
                // its exception is written to the console and not passed back to Guardar_Click.
                foreach (EventHandler<NuevoCantonEventArgs> ev in handler.GetInvocationList())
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
        }

        public void RaiseTheEvent(ModificarCantonEventArgs eventArgs)
        {
            // Same pattern as the new-record overload: each subscriber runs in its own try, and
            // failures go only to the console.
            EventHandler<ModificarCantonEventArgs> handler = On_GuardarModificado;

            // Event will be null if there are no subscribers
            if (handler != null)
            {
                foreach (EventHandler<ModificarCantonEventArgs> ev in handler.GetInvocationList())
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
        }

        public void OcultarElementosInactivos_CheckedChanged(object sender, EventArgs e)
        {
            // Expects to be wired to an UltraCheckEditor's CheckedChanged; the box state decides
            // whether inactive cantons are hidden.
            var checkbox = sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor;
            this.OcultarElementosInactivos(checkbox.Checked);
        }

        public void OcultarElementosInactivos(bool OcultarElementosInactivos)
        {
            // Before Set_Datos there is no table to filter.
            if (this.Cantones == null)
            {
                return;
            }

            if (OcultarElementosInactivos)
            {
                // Adds estado<>'E' to the province filter; because the grid is bound to this same
                // view, it refreshes at once.
                Cantones.DefaultView.RowFilter = "codigoPais='" + CodigoPais + "' AND codigoProvincia='" + CodigoProvincia + "' AND estado<>'E'";
            }
            else
            {
                Cantones.DefaultView.RowFilter = "codigoPais='" + CodigoPais + "' AND codigoProvincia='" + CodigoProvincia + "'";
            }
        }
    }
}
