/*
 * Windows Forms screen for maintaining vehicle classes. It lists the classes in a grid, copies the
 * activated row into the editors, and handles the base form's toolbar hooks to create, modify or
 * delete one class at a time. Rows are read through Traer_Filtrado by query name. Each change is
 * sent to Transaction as a one-row DataSet, and the name of its table marks the operation.
 * uteTitulo.Tag holds the id of the chosen class. _tipos is the type lookup that fills the grid's
 * type-name column, so the types must be loaded before the classes are bound.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosClasesDe
{
    public partial class DlgClasesDeVehiculos : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Class table last loaded by GetAll and bound to the grid. If a later load fails, the
        /// previous table is kept and returned again.
        /// </summary>
        DataTable _datos;
        /// <summary>
        /// Vehicle type table loaded by GetTipos. It feeds the Tipo combo and is also the lookup
        /// ugClases_InitializeRow uses to turn a type id into its name.
        /// </summary>
        DataTable _tipos;

        /// <summary>
        /// The order matters: CargarTipos fills _tipos before UpdateListView binds the classes,
        /// because binding raises InitializeRow for each row and that handler reads _tipos.
        /// </summary>
        public DlgClasesDeVehiculos(
                Common.ConnectionInformation connectionInformation
                )
        {

            InitializeComponent();
            // The connection's delegates are assigned directly, so every read and every change
            // goes through what connectionInformation supplies.
            Traer_Filtrado = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;
            ReadOnly();
            AccionesBloqueo(null, AccionEnum.Inicio);
            CargarTipos();
            UpdateListView();
        }
        /// <summary>
        /// Takes a DataSet whose single table is named after the operation (_A, _M or _E) and
        /// returns a DataSet. The delete path reads that reply.
        /// </summary>
        public event Common.TransactionHandler Transaction;
        event Common.Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Puts the editors back in view-only mode. The check box is disabled because it is not
        /// made read-only like the other editors.
        /// </summary>
        void ReadOnly()
        {
            uteTitulo.ReadOnly = true;
            uteAbreviatura.ReadOnly = true;
            uneOcupantes.ReadOnly = true;
            uceAsistencia.Enabled = false;
            ucTipo.ReadOnly = true;
        }
        /// <summary>
        /// The first table is removed from its DataSet so it stands alone when bound, since a
        /// DataTable belongs to at most one DataSet. On failure the error goes to mensaje, and the
        /// earlier _tipos is returned, which is null on the first call.
        /// </summary>
        DataTable GetTipos()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet ds = this.Traer_Filtrado("SOL_SEGURO_REFVEHICULOS_TIPO_C");
                _tipos = ds.Tables[0];
                ds.Tables.Remove(_tipos);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("Connection Timeout"))
                    mensaje("Connection Timeout.");
                else
                    mensaje(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return _tipos;
        }
        /// <summary>
        /// Same pattern as GetTipos, for the class list stored in _datos.
        /// </summary>
        DataTable GetAll()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet ds = this.Traer_Filtrado("SOL_SEGURO_REFVEHICULOS_CLASE_C");
                _datos = ds.Tables[0];
                ds.Tables.Remove(_datos);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("Connection Timeout"))
                    mensaje("Connection Timeout.");
                else
                    mensaje(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return _datos;
        }

        /// <summary>
        /// The combo displays the "tipo" text, but its Value is the "id". That id is what a save
        /// writes into the row's "tipo" column.
        /// </summary>
        void CargarTipos()
        {
            ucTipo.DataSource = GetTipos();
            ucTipo.DisplayMember = "tipo";
            ucTipo.ValueMember = "id";
        }

        void UpdateListView()
        {
            ugClases.DataSource = GetAll();
        }
        /// <summary>
        /// Nuevo and Modificar share one button layout, and Cancelar leaves the buttons untouched.
        /// Every other action, Inicio included, falls to the default layout.
        /// </summary>
        public override void AccionesBloqueo(ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                switch (accionBlo)
                {
                    //Nuevo, Modificar
                    case AccionEnum.Nuevo:
                    case AccionEnum.Modificar:
                        BloquearBotones(true, false, false, true, true, true, true, true);
                        break;
                    case AccionEnum.Cancelar:
                        break;
                    default:
                        //Inicio,BloquearReg,Guardar,Eliminar,Limpiar,Buscar,Reporte,Cancelar
                        BloquearBotones(false, true, false, true, false, false, true, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Disabling the grid stops a click from overwriting the editors while a new class is
        /// typed. The editors are emptied so values from the last selection are not saved as the
        /// new class.
        /// </summary>
        public override void metNuevoFormaBase()
        {

            ugClases.Enabled = false;
            uteTitulo.ReadOnly = false;
            uteAbreviatura.ReadOnly = false;
            uneOcupantes.ReadOnly = false;
            uceAsistencia.Enabled = true;
            ucTipo.ReadOnly = false;
            uteTitulo.Value = null;
            uteAbreviatura.Value = null;
            uneOcupantes.Value = null;
            uceAsistencia.CheckedValue = null;
            ucTipo.Value = null;
            AccionesBloqueo(null, AccionEnum.Nuevo);
        }
        public override void metGuardarFormaBase()
        {
            this.mensaje("");
            if (string.IsNullOrEmpty(uteTitulo.Text))
            {
                MessageBox.Show("Debe ingresar el título del Deducible.");
            }
            else
            {
                // The save only proceeds while the base form's AccionVar is Nuevo or Modificar.
                // Any other state returns without a message.
                if (
                    (AccionVar == AccionEnum.Nuevo) ||
                    (AccionVar == AccionEnum.Modificar)
                    )
                {
                    // Preparar Dataset
                    System.Data.DataSet ds = new System.Data.DataSet();

                    // The table name is the only difference between an insert (_A) and a
                    // modification (_M). Both carry the same six columns.
                    DataTable dt;
                    if (AccionVar == AccionEnum.Nuevo)
                        dt = new DataTable("SOL_SEGURO_REFVEHICULOS_CLASE_A");
                    else
                        dt = new DataTable("SOL_SEGURO_REFVEHICULOS_CLASE_M");
                    dt.Columns.Add("id", typeof(int));
                    dt.Columns.Add("tipo", typeof(string));
                    dt.Columns.Add("descripcion", typeof(string));
                    dt.Columns.Add("ocupantes", typeof(Int16));
                    dt.Columns.Add("asistencia", typeof(bool));
                    dt.Columns.Add("abreviatura", typeof(string));

                    ds.Tables.Add(dt);
                    DataRow dr = dt.NewRow();
                    dr["descripcion"] = uteTitulo.Text;
                    dr["abreviatura"] = uteAbreviatura.Text;
                    // The occupants editor and the assistance check box are hidden in the
                    // designer. These values are therefore whatever the activated row or the
                    // emptied editors left there.
                    dr["ocupantes"] = Common.Common.NullToDBNull(uneOcupantes.Value);
                    dr["asistencia"] = Common.Common.NullToDBNull(uceAsistencia.CheckedValue);
                    dr["tipo"] = Common.Common.NullToDBNull(ucTipo.Value);

                    // The id is only set when modifying, so for a new class it stays DBNull.
                    // uteTitulo.Tag may hold either a grid cell (from AfterSelectChange) or the
                    // raw id (from AfterRowActivate), so both forms are accepted.
                    if (AccionVar == AccionEnum.Modificar)
                        dr["id"] = uteTitulo.Tag is UltraGridCell ? ((UltraGridCell)uteTitulo.Tag).Value : uteTitulo.Tag;
                    dt.Rows.Add(dr);

                    //Enviar para guardar;
                    try
                    {
                        // The list is reloaded and the editors locked only if Transaction returns
                        // without throwing. If it throws, the form stays in edit mode with the
                        // typed values.
                        ds = Transaction(ds);
                        UpdateListView();
                        ugClases.Enabled = true;
                        ReadOnly();
                        AccionesBloqueo(null, AccionEnum.Guardar);
                    }
                    catch (Exception ex)
                    {
                        // Two known server messages are shown as fixed text found with Contains.
                        // Any other error text is shown as received.
                        if (ex.Message.Contains("Deducible duplicada"))
                            this.mensaje("Deducible duplicada");
                        else
                            if (ex.Message.Contains("El nombre de la clase de vehículo ya está registrado"))
                            this.mensaje("El nombre de la clase de vehículo ya está registrado.");
                        else
                            this.mensaje(ex.Message);
                    }
                }
                else
                    return;
            }
        }

        public override void metModificarFormaBase()
        {
            // Editing needs exactly one selected row. Otherwise nothing changes and the buttons
            // keep their state.
            if (ugClases.Selected.Rows.Count == 1)
            {
                ugClases.Enabled = false;
                uteTitulo.ReadOnly = false;
                uteAbreviatura.ReadOnly = false;
                uneOcupantes.ReadOnly = false;
                uceAsistencia.Enabled = true;
                ucTipo.ReadOnly = false;
                AccionesBloqueo(null, AccionEnum.Modificar);
            }
        }

        public override void metEliminarFormaBase()
        {
            // uteTitulo.Tag is only set when a row is chosen, so without a chosen class nothing
            // happens.
            if (this.uteTitulo.Tag != null)
            {
                // The delete is only sent in the Eliminar state. The steps below, which relock the
                // editors and reload the list, run whenever a class is chosen.
                if (AccionVar == AccionEnum.Eliminar)
                {
                    // Preparar Dataset
                    DataSet ds = new DataSet();
                    DataTable dt = new DataTable("SOL_SEGURO_REFVEHICULOS_CLASE_E");
                    dt.Columns.Add("id", typeof(Int32));
                    ds.Tables.Add(dt);
                    DataRow dr = dt.NewRow();
                    UltraGridCell idCell = uteTitulo.Tag as UltraGridCell;
                    dr["id"] = idCell != null ? idCell.Value : uteTitulo.Tag;
                    dt.Rows.Add(dr);
                    ds = Transaction(ds);
                    // When the reply's first table has no rows, the matching row is removed from
                    // the bound table. For example, id 7 gives the filter "id=7", and
                    // AcceptChanges then drops the deleted row.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        DataRow[] rows = (ugClases.DataSource as DataTable).Select("id=" + dr["id"]?.ToString());
                        if (rows.Length > 0)
                        {
                            rows[0].Delete();
                            (ugClases.DataSource as DataTable).AcceptChanges();
                        }
                    }
                }
                // The list is reloaded in every case, so the grid is rebuilt even when no local
                // row matched.
                UpdateListView();
                ugClases.Enabled = true;
                uteTitulo.ReadOnly = true;
                uteAbreviatura.ReadOnly = true;
                uneOcupantes.ReadOnly = true;
                uceAsistencia.Enabled = false;
                ucTipo.ReadOnly = true;
                AccionesBloqueo(null, AccionEnum.Eliminar);
            }
        }

        /// <summary>
        /// Only unlocks the grid and relocks the editors. The editors keep their last values.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            ugClases.Enabled = true;
            ReadOnly();
            AccionesBloqueo(null, AccionEnum.Limpiar);
        }

        /// <summary>
        /// Buscar, Imprimir and Indice only reach the default branch of AccionesBloqueo, which
        /// resets the buttons.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Buscar);

        }

        public override void metImprimirFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Imprimir);
        }

        public override void metIndiceFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Indice);
        }

        private void ugClases_AfterRowActivate(object sender, EventArgs e)
        {
            if (ugClases.ActiveRow != null)
            {
                // With SelectTypeRow Single, selecting the activated row makes it the only
                // selection, so Selected.Rows[0] below is that same row. Tag gets the raw id
                // value.
                ugClases.ActiveRow.Selected = true;
                uteTitulo.Tag = ugClases.ActiveRow.Cells["id"].Value;
                uteTitulo.Value = ugClases.Selected.Rows[0].Cells["descripcion"].Value;
                uteAbreviatura.Value = ugClases.Selected.Rows[0].Cells["abreviatura"].Value;
                uneOcupantes.Value = ugClases.Selected.Rows[0].Cells["ocupantes"].Value;
                uceAsistencia.CheckedValue = ugClases.Selected.Rows[0].Cells["asistencia"].Value;
                ucTipo.Value = ugClases.Selected.Rows[0].Cells["tipo"].Value;

            }
            // Clearing the active row means the next click, even on the same row, raises
            // AfterRowActivate again and refills the editors.
            ugClases.ActiveRow = null;
        }

        /// <summary>
        /// Unlike AfterRowActivate, this handler stores the whole id cell in Tag and does not touch
        /// the type combo.
        /// </summary>
        private void ugClases_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (ugClases.Selected.Rows.Count > 0)
            {
                uteTitulo.Value = ugClases.Selected.Rows[0].Cells["descripcion"].Text;
                uteAbreviatura.Value = ugClases.Selected.Rows[0].Cells["abreviatura"].Value;
                uneOcupantes.Value = ugClases.Selected.Rows[0].Cells["ocupantes"].Value;
                uceAsistencia.CheckedValue = ugClases.Selected.Rows[0].Cells["asistencia"].Value;
                uteTitulo.Tag = ugClases.Selected.Rows[0].Cells["id"];
            }
        }

        /// <summary>
        /// nombreTipo is an unbound column filled by InitializeRow, and the Exists check keeps a
        /// repeated layout pass from adding it twice. All columns are hidden first, so only the
        /// three shown below appear.
        /// </summary>
        private void ugClases_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            ColumnsCollection columns = band.Columns;
            if (!columns.Exists("nombreTipo"))
                columns.Add("nombreTipo", "Tipo").DataType = typeof(string);

            foreach (UltraGridColumn col in columns)
            {
                col.Hidden = true;
            }
            columns["nombreTipo"].Hidden = false;
            columns["abreviatura"].Hidden = false;
            columns["descripcion"].Hidden = false;
            columns["nombreTipo"].Header.Caption = "Tipo";
            columns["abreviatura"].Header.Caption = "Abreviatura";
            columns["descripcion"].Header.Caption = "Título";
            columns["abreviatura"].Header.VisiblePosition = 1;
            columns["descripcion"].Header.VisiblePosition = 2;
            columns["abreviatura"].MinWidth = 80;
            columns["abreviatura"].MaxWidth = 100;
            columns["abreviatura"].Width = 80;
        }

        private void ugClases_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows whose type is DBNull are skipped and their name stays empty. Compute with Max
            // turns the matching _tipos rows into one value. For example, type 3 gives the filter
            // "id=3" and returns that type's "tipo" text, or DBNull if no type has that id.
            if (!(e.Row.Cells["tipo"].Value is DBNull))
            {
                object res = _tipos.Compute("Max(tipo)", "id=" + e.Row.Cells["tipo"].Value?.ToString());

                e.Row.Cells["nombreTipo"].Value = res;
            }
        }

        private void ucTipo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            ColumnsCollection columns = band.Columns;

        }
    }
}
