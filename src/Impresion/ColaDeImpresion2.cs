/*
 * Lists pending print records in a grid and lets the user print or remove the selected ones,
 * talking to the data layer only through the Traer_Filtrado and Transaction delegates passed to
 * the constructor. The constructor loads the ramo and sucursal lookup tables first and then the
 * pending list, so row initialization can show descriptions beside the codes. Printing and
 * deleting follow the same path: remove the selected grid rows, gather the key columns of the rows
 * now marked Deleted in the bound table, send them as one named table through Transaction, and
 * reload the list. After each toolbar action, AccionesBloqueo resets the buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.Impresion
{
    /// <summary>
    /// Documentos emitidos que faltan por imprimir
    /// </summary>
    public partial class ColaDeImpresion2 : frm_Base
    {
        /// <summary>
        /// Bound to the grid; rows deleted through the grid stay in this table in Deleted state
        /// until the next reload replaces it, which is how the removed keys are collected.
        /// </summary>
        private DataTable _listadoDeImpresiones;
        /// <summary>
        /// Lookup tables read by InitializeRow through Compute to turn ramo and sucursal codes into
        /// descriptions.
        /// </summary>
        private DataTable _ramos;
        private DataTable _sucursales;
        private readonly string _codigoEmpresa;

        /// <summary>
        /// Documentos emitidos que faltan por imprimir
        /// </summary>
        public ColaDeImpresion2(string codigoEmpresa, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction)
        {
            InitializeComponent();
            Traer_Filtrado = traerFiltrado;
            Transaction = transaction;
            _codigoEmpresa = codigoEmpresa;

            // Must run before ImpresionesPendientes, because binding the grid raises
            // InitializeRow, which reads _ramos and _sucursales.
            CargarDatos();

            ImpresionesPendientes();

            this.AccionesBloqueo(null, AccionEnum.Cancelar);
        }

        public event Traer_FiltradoHandler Traer_Filtrado;
        public event TransactionHandler Transaction;

        private void CargarDatos()
        {
            var dsRamos = Traer_Filtrado("SOL_SEGURO_REF_RAMOS_C", new object[] { null });
            _ramos = dsRamos.Tables[0];
            // Detaches the table from the DataSet the call returned, so it is kept on its own.
            dsRamos.Tables.Remove(_ramos);

            // Unlike the ramo query, this one is filtered by the company code given to the
            // constructor.
            var dsSucursales = Traer_Filtrado("SEGURI_METODOTRABAJO_C", _codigoEmpresa);
            _sucursales = dsSucursales.Tables[0];
            dsSucursales.Tables.Remove(_sucursales);
        }

        /// <summary>
        /// Impresiones pendientes
        /// </summary>
        private void ImpresionesPendientes()
        {
            var imprimir = Traer_Filtrado("SOL_SEGURO_POLIZAS_IMPRESIONES_C", new object[] { null });
            this._listadoDeImpresiones = imprimir.Tables[0];
            imprimir.Tables.Remove(_listadoDeImpresiones);

            // Setting the data source rebinds the grid and raises InitializeLayout and then
            // InitializeRow for each row.
            this.ugListaDeDocumentos.DataSource = _listadoDeImpresiones;
        }

        private void ugListaDeDocumentos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            var columnasReglas = band.Columns;
            band.ColHeaderLines = 1;
            // The code columns are hidden, not removed, because InitializeRow and printing still
            // read them.
            columnasReglas["ramo"].Hidden = true;
            columnasReglas["estado"].Hidden = true;
            columnasReglas["sucursal"].Hidden = true;
            columnasReglas["secuencia"].Hidden = true;
            // Checked before adding because InitializeLayout runs again on every rebind, and these
            // unbound columns may already exist.
            if (!columnasReglas.Exists("RamoDesc")) columnasReglas.Add(("RamoDesc"), "Ramo").DataType = typeof(string);
            if (!columnasReglas.Exists("SucursalDesc")) columnasReglas.Add(("SucursalDesc"), "Sucursal").DataType = typeof(string);
            columnasReglas["usuario"].Header.Caption = "Usuario";
            columnasReglas["ciaId"].Header.Caption = "CIA";
            columnasReglas["poliza"].Header.Caption = "Poliza";
            columnasReglas["anexo"].Header.Caption = "Anexo";
            columnasReglas["usuario"].Header.VisiblePosition = 0;
            columnasReglas["SucursalDesc"].Header.VisiblePosition = 2;
            columnasReglas["RamoDesc"].Header.VisiblePosition = 3;

        }

        private void ugListaDeDocumentos_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Builds a filter from the row's code, so a ramo cell of 12 gives "id=12" and
            // max(titulo) yields that ramo's title; with no match Compute returns DBNull and the
            // cell is shown empty.
            e.Row.Cells["RamoDesc"].Value = _ramos.Compute("max(titulo)", "id=" + e.Row.Cells["ramo"].Value);
            e.Row.Cells["SucursalDesc"].Value = _sucursales.Compute("max(seguri_descripcion)", "seguri_codigo=" + e.Row.Cells["sucursal"].Value);
        }

        private void ugListaDeDocumentos_AfterRowActivate(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both arguments are ignored, so every action ends with the same eight flags passed to
        /// BloquearBotones.
        /// </summary>
        public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                this.BloquearBotones(true, true, true, false, true, false, false, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void metNuevoFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Nuevo);
        }

        public override void metModificarFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Modificar);
        }

        public override void metGuardarFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Guardar);
        }

        public override void metEliminarFormaBase()
        {
            // The confirmation appears only when rows are selected; AccionesBloqueo runs whether
            // or not anything was deleted.
            if (this.ugListaDeDocumentos.Selected.Rows.Count > 0)
                if (DialogResult.Yes == MessageBox.Show("¿Esta seguro de querer eliminar los registros seleccionados?", "Eliminar", MessageBoxButtons.YesNo))
                {
                    // The designer sets AllowDelete to False, so it is turned on just for this
                    // call and off again; the false argument stops the grid from showing its own
                    // prompt.
                    ugListaDeDocumentos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
                    ugListaDeDocumentos.DeleteSelectedRows(false);
                    ugListaDeDocumentos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;

                    // Because the table was freshly loaded, only the rows just removed are in
                    // Deleted state; ToTable with distinct set keeps one row per key combination.
                    var find = new DataView(_listadoDeImpresiones, "", "", DataViewRowState.Deleted);
                    var TablaOriginal = find.ToTable("SOL_SEGURO_POLIZAS_IMPRESIONES_E", true, new[] { "ciaId", "sucursal", "ramo", "poliza", "anexo", "secuencia" });

                    DataSet _ds = new DataSet();
                    _ds.Tables.Add(TablaOriginal);
                    // The table name tells the Transaction handler which operation to run;
                    // printing uses a different name for the same key columns.
                    this.Transaction(_ds);
                    ImpresionesPendientes();
                }

            this.AccionesBloqueo(null, AccionEnum.Eliminar);
        }

        public override void metLimpiarFormaBase()
        {
            ImpresionesPendientes();

            this.AccionesBloqueo(null, AccionEnum.Limpiar);
        }

        public override void metBuscarFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Buscar);
        }

        public override void metImprimirFormaBase()
        {
            mensaje("");

            try
            {
                // With nothing selected, the active row is selected so that a single highlighted
                // record can still be printed.
                if (ugListaDeDocumentos.Selected.Rows.Count == 0) if (ugListaDeDocumentos.ActiveRow != null) ugListaDeDocumentos.ActiveRow.Selected = true;

                if (ugListaDeDocumentos.Selected.Rows.Count > 0)
                    if (DialogResult.Yes == MessageBox.Show("¿Quiere imprimir los registros seleccionados?", "Eliminar", MessageBoxButtons.YesNo))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Counted before the rows are removed, for the message shown after
                        // printing.
                        int cantImpresiones = ugListaDeDocumentos.Selected.Rows.Count;

                        var impresion = new MdlPolizasReportes.Impresion.Clases.ImpresionPolizas(Traer_Filtrado, Transaction) { CopiasDePoliza = MdlPolizasReportes.Impresion.Clases.CopiasDePoliza.Todas };
                        // Each row becomes a CodigoPoliza from company, sucursal, ramo, poliza and
                        // anexo; secuencia is used only when the printed rows are sent through
                        // Transaction.
                        foreach (UltraGridRow row in ugListaDeDocumentos.Selected.Rows)
                            impresion.Polizas.Add(new CodigoPoliza(Convert.ToString(row.Cells["ciaId"].Value), Convert.ToInt64(row.Cells["sucursal"].Value),
                                Convert.ToInt32(row.Cells["ramo"].Value), Convert.ToInt32(row.Cells["poliza"].Value), row.Cells["anexo"].Value.ToString()));


                        // If the print dialog is cancelled, nothing is printed and the rows stay
                        // in the grid.
                        if (DialogResult.OK == printDialog1.ShowDialog())
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            impresion.PrinterSettings = printDialog1.PrinterSettings;
                            impresion.Imprimir();

                            // Printed rows are removed just as in metEliminarFormaBase, so
                            // Transaction receives their keys under the printing table name.
                            this.ugListaDeDocumentos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
                            this.ugListaDeDocumentos.DeleteSelectedRows(false);
                            this.ugListaDeDocumentos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;

                            var find = new DataView(_listadoDeImpresiones, "", "", DataViewRowState.Deleted);
                            var TablaOriginal = find.ToTable("SOL_SEGURO_POLIZAS_IMPRESIONES_MI", true, new[] { "ciaId", "sucursal", "ramo", "poliza", "anexo", "secuencia" });

                            DataSet _ds = new DataSet();
                            _ds.Tables.Add(TablaOriginal);
                            this.Transaction(_ds);

                            ImpresionesPendientes();

                            mensaje($"Se han impreso ({cantImpresiones}) documentos.");

                            this.AccionesBloqueo(null, AccionEnum.Imprimir);
                        }
                    }
            }
            finally
            {
                // Restores the cursor on every exit, including a declined prompt, a cancelled
                // dialog or an exception.
                Cursor.Current = Cursors.Default;
            }
        }

        public override void metIndiceFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Indice);
        }
    }
}
