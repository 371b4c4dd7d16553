/*
 * Shows vehicle assistance records in a grid and lets the user add, edit or delete one through the
 * frm_Base toolbar flow. Data moves through two handlers taken from the connection information:
 * Traer_Filtrado returns a DataSet for a named query, and Transaction receives a DataSet whose
 * single table name (suffix _A for new, _M for modify, _E for delete) selects the operation.
 * Activating a grid row copies its values into the editors and keeps the row id in uteTitulo.Tag,
 * which the modify save and delete later read. Each met...FormaBase override toggles the grid and
 * editors, then calls AccionesBloqueo to set the toolbar buttons.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosAsistencia
{
    public partial class DlgVehiculosAsistencia : frm_Base
    {
        /// <summary>
        /// Last table fetched by GetAll and bound to the grid; replaced on each successful fetch.
        /// </summary>
        private DataTable _datos = null;

        public DlgVehiculosAsistencia(Common.ConnectionInformation connectionInformation)
        {
            InitializeComponent();

            // Both handlers are invoked later without a null check, so they must be set here
            // before Shown loads the grid.
            Traer_Filtrado = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;

            uteTitulo.ReadOnly = true;
            uneSecuencia.ReadOnly = true;
            uosEstado.Enabled = false;
        }

        private event Common.TransactionHandler Transaction;

        private event Common.Traer_FiltradoHandler Traer_Filtrado;

        /// <summary>
        /// First display puts the toolbar in its idle state and loads the grid.
        /// </summary>
        private void DlgVehiculosAsistencia_Shown(object sender, EventArgs e)
        {
            AccionesBloqueo(null, AccionEnum.FormaCancelar);
            UpdateListView();
        }

        private DataTable GetAll()
        {
            DataTable tabla = null;

            try
            {
                // Only the first table of the returned DataSet is used.
                var resultado = Traer_Filtrado("SOL_SEGURO_REFVEHICULOS_ASISTENCIA_C");

                tabla = resultado.Tables[0];

                // Detaching the table lets it stand alone as the grid source, since a DataTable
                // can belong to at most one DataSet.
                resultado.Tables.Remove(tabla);

                _datos = tabla;

                // Computed display column: estado 'A' shows Activo, and any other value, 'I'
                // included, shows Inactivo. ugAsistencia_InitializeLayout captions this column, so
                // it must exist before binding.
                _datos.Columns.Add("NombreEstado").Expression = "IIF(estado='A', 'Activo', 'Inactivo')";
            }
            catch (Exception ex)
            {
                // A timeout and any other failure are reported, and no table is returned, so the
                // grid shows no rows.
                if (ex.Message.Contains("Connection Timeout"))
                    mensaje("Connection Timeout.");
                else
                    mensaje(ex.Message);
                return null;
            }

            return _datos;
        }

        private void UpdateListView()
        {
            ugAsistencia.DataSource = GetAll();
        }

        /// <summary>
        /// New and modify share one button pattern; every other action, including FormaEliminar and
        /// IndiceForma, falls to the default pattern, and Indice leaves the buttons unchanged.
        /// </summary>
        public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                switch (accionBlo)
                {
                    case AccionEnum.FormaNueva:
                    case AccionEnum.FormaModificar:
                        BloquearBotones(true, false, false, true, true, true, true, true);
                        break;
                    case AccionEnum.Indice:
                        break;
                    case AccionEnum.FormaCancelar:
                    case AccionEnum.FormaLimpiar:
                    case AccionEnum.FormaGuardar:
                    case AccionEnum.Ninguna:
                    case AccionEnum.FormaBuscar:
                    case AccionEnum.ImprimirForma:
                    default:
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
        /// The grid is disabled so the activated row, and with it uteTitulo.Tag, cannot change
        /// while a record is being entered.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            ugAsistencia.Enabled = false;

            uteTitulo.ReadOnly = false;
            uteTitulo.Value = "";

            uneSecuencia.ReadOnly = false;
            uneSecuencia.Value = 0;

            uosEstado.Enabled = true;
            uosEstado.Value = "A";

            AccionesBloqueo(null, AccionEnum.FormaNueva);
        }

        public override void metGuardarFormaBase()
        {
            mensaje("");

            // The only validation is a non-empty name; secuencia and estado are taken as they are.
            if (String.IsNullOrEmpty(uteTitulo.Text))
            {
                mensaje("Debe ingresar el título del Deducible.");
            }
            else
            {
                // When AccionVar is neither new nor modify, no transaction is sent, but the grid
                // is still reloaded and the editors locked below.
                if (AccionVar == AccionEnum.FormaNueva || AccionVar == AccionEnum.FormaModificar)
                {
                    DataSet data = new DataSet();

                    DataTable tabla = null;

                    if (AccionVar == AccionEnum.FormaNueva)
                    {
                        // A new record sends only nombre and secuencia; estado is not part of this
                        // table.
                        tabla = new DataTable("SOL_SEGURO_REFVEHICULOS_ASISTENCIA_A");
                        tabla.Columns.Add("nombre", typeof(string));
                        tabla.Columns.Add("secuencia", typeof(int));
                    }
                    else
                    {
                        tabla = new DataTable("SOL_SEGURO_REFVEHICULOS_ASISTENCIA_M");
                        tabla.Columns.Add("id", typeof(int));
                        tabla.Columns.Add("nombre", typeof(string));
                        tabla.Columns.Add("estado", typeof(string));
                        tabla.Columns.Add("secuencia", typeof(int));
                    }

                    data.Tables.Add(tabla);

                    DataRow fila = tabla.NewRow();
                    fila["nombre"] = uteTitulo.Text;
                    fila["secuencia"] = uneSecuencia.Value;

                    if (AccionVar == AccionEnum.FormaModificar)
                    {
                        fila["estado"] = uosEstado.Value;
                        // The id comes from the Tag set in ugAsistencia_AfterRowActivate, i.e. the
                        // row last activated before modify began.
                        fila["id"] = uteTitulo.Tag;
                    }

                    tabla.Rows.Add(fila);

                    try
                    {
                        // The returned DataSet replaces data but is not read afterwards.
                        data = Transaction(data);

                        mensaje("Se han guardado los cambios.");
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("Deducible duplicada"))
                            mensaje("Deducible duplicada.");
                        else if (ex.Message.Contains("El nombre de la asistencia ya está registrado"))
                            mensaje("El nombre de la asistencia ya está registrado.");
                        else
                            mensaje(ex.Message);

                        // Returning here skips the reload and relock, so the editors stay open for
                        // the user to correct the input.
                        return;
                    }
                }

                UpdateListView();

                ugAsistencia.Enabled = true;

                uteTitulo.ReadOnly = true;
                uneSecuencia.ReadOnly = true;
                uosEstado.Enabled = false;

                AccionesBloqueo(null, AccionEnum.FormaGuardar);
            }
        }

        public override void metModificarFormaBase()
        {
            // Modify starts only with exactly one selected row; otherwise nothing changes. The
            // editors keep the values copied from that row.
            if (ugAsistencia.Selected.Rows.Count == 1)
            {
                ugAsistencia.Enabled = false;

                uteTitulo.ReadOnly = false;

                uneSecuencia.ReadOnly = false;

                uosEstado.Enabled = true;

                AccionesBloqueo(null, AccionEnum.FormaModificar);
            }
        }

        public override void metEliminarFormaBase()
        {
            // The delete is sent only in delete mode with a stored id; the reload and relock below
            // run either way. Errors from Transaction are not caught in this method.
            if (AccionVar == AccionEnum.FormaEliminar && uteTitulo.Tag != null)
            {
                DataSet data = new DataSet();

                DataTable tabla = new DataTable("SOL_SEGURO_REFVEHICULOS_ASISTENCIA_E");
                tabla.Columns.Add("id", typeof(int));

                data.Tables.Add(tabla);

                DataRow fila = tabla.NewRow();
                fila["id"] = uteTitulo.Tag;

                tabla.Rows.Add(fila);

                Transaction(data);
            }

            UpdateListView();

            ugAsistencia.Enabled = true;

            uteTitulo.ReadOnly = true;
            uneSecuencia.ReadOnly = true;
            uosEstado.Enabled = false;

            AccionesBloqueo(null, AccionEnum.FormaEliminar);
        }

        /// <summary>
        /// Reloads and relocks without clearing the editor values.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            mensaje("");

            UpdateListView();
            ugAsistencia.Enabled = true;

            uteTitulo.ReadOnly = true;
            uneSecuencia.ReadOnly = true;
            uosEstado.Enabled = false;

            AccionesBloqueo(null, AccionEnum.FormaLimpiar);
        }

        public override void metBuscarFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.FormaBuscar);
        }

        public override void metImprimirFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.ImprimirForma);
        }

        public override void metIndiceFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.IndiceForma);
        }

        /// <summary>
        /// Column keys must match the fetched table plus NombreEstado; a missing key throws here.
        /// </summary>
        private void ugAsistencia_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            ColumnsCollection columns = band.Columns;

            // Two header lines give headers room for wrapped captions.
            band.ColHeaderLines = 2;

            columns["id"].Hidden = true;
            columns["estado"].Hidden = true;

            columns["nombre"].Header.Caption = "Nombre";
            columns["secuencia"].Header.Caption = "Secuencia";
            columns["NombreEstado"].Header.Caption = "Estado";
        }

        /// <summary>
        /// Copies the activated row into the editors and stores its id in uteTitulo.Tag for later
        /// modify or delete.
        /// </summary>
        private void ugAsistencia_AfterRowActivate(object sender, EventArgs e)
        {
            if (ugAsistencia.ActiveRow != null)
            {
                ugAsistencia.ActiveRow.Selected = true;
                uteTitulo.Value = ugAsistencia.ActiveRow.Cells["nombre"].Value;
                uneSecuencia.Value = ugAsistencia.ActiveRow.Cells["secuencia"].Value;
                uosEstado.Value = ugAsistencia.ActiveRow.Cells["estado"].Value;
                // With single row selection, Selected.Rows[0] is the row just selected above.
                uteTitulo.Tag = ugAsistencia.Selected.Rows[0].Cells["id"].Value;
            }

            // Clearing the active row means a later click on the same row activates it again and
            // refreshes the editors.
            ugAsistencia.ActiveRow = null;
        }

        private void uneSecuencia_AfterEnterEditMode(object sender, EventArgs e)
        {
            // Selecting all text on entering edit lets typed digits replace the current number
            // instead of being appended.
            uneSecuencia.SelectAll();
        }
    }
}
