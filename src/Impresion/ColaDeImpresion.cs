/*
 * Shows a queue of policies waiting to be printed, lets the user add entries to it or delete them,
 * and prints the selected ones. On construction the form loads the sucursal and ramo lookups into
 * two combos and the queue into a grid, all through the injected Traer_Filtrado delegate. Grid
 * rows show descriptions looked up in those two tables. Printing asks for section and copy
 * options, a confirmation and a printer, then hands the chosen rows to a background thread. That
 * thread marshals each print back onto the UI thread, removes the printed entry and reports it
 * through Transaction. Deletions are also sent through Transaction as a table of the deleted rows'
 * keys, and the queue is then reloaded.
 */
using DevExpress.XtraPrinting;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.Impresion
{
    public class ColaDeImpresion : Utilidad_Base.frm_Base
    {
        #region Variables
        /// <summary>
        /// Queue table bound to the grid; each call to ImpresionesPendientes replaces it. imprimir
        /// clones its schema, and metEliminarFormaBase reads its deleted rows.
        /// </summary>
        private DataTable _listadoDeImpresiones;
        /// <summary>
        /// Ramo lookup (id, titulo), used both to fill plRamo and to resolve the RamoDesc column
        /// for each grid row.
        /// </summary>
        private DataTable _ramos;
        /// <summary>
        /// Sucursal lookup (seguri_codigo, seguri_descripcion), used both to fill plSucursal and to
        /// resolve the SucursalDesc column for each grid row.
        /// </summary>
        private DataTable _sucursales;
        readonly string _codigoEmpresa;
        #endregion

        /// <summary>
        /// The connection object must supply both delegates and SeguroAcceso.CodigoEmpresa before
        /// any data is loaded.
        /// </summary>
        public ColaDeImpresion(Common.ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            Traer_Filtrado = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;
            _codigoEmpresa = connectionInformation.SeguroAcceso.CodigoEmpresa;

            // These loads call Traer_Filtrado at once, so the two delegate assignments above must
            // come first.
            CargarDatos();
            ImpresionesPendientes();
            AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Documento);
        }

        #region Eventos
        /// <summary>
        /// Called with a procedure-like name and its arguments, and returns a DataSet whose first
        /// table is the result.
        /// </summary>
        public event Common.Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Receives a DataSet whose table name and rows describe a change: _MI after a print, _E
        /// after a delete.
        /// </summary>
        public event Common.TransactionHandler Transaction;
        #endregion

        #region Métodos
        void CargarDatos()
        {
            DataSet ds = null;
            ds = Traer_Filtrado("SEGURI_METODOTRABAJO_C", _codigoEmpresa);
            // A DataTable can belong to only one DataSet, so it is removed from ds to stand alone
            // once ds is dropped.
            _sucursales = ds.Tables[0]; ds.Tables.Remove(_sucursales);
            // Each combo item's value is the code and its text is the description, so
            // plSucursal.Value later gives the code sent to the _A procedure.
            foreach (DataRow dr in _sucursales.Rows)
                plSucursal.Items.Add(dr["seguri_codigo"], Convert.ToString(dr["seguri_descripcion"]));

            // Wrapping null in an array passes a single null argument.
            ds = Traer_Filtrado("SOL_SEGURO_REF_RAMOS_C", new object[] { null });
            _ramos = ds.Tables[0]; ds.Tables.Remove(_ramos);
            foreach (DataRow dr in _ramos.Rows)
                plRamo.Items.Add(dr["id"], Convert.ToString(dr["titulo"]));
        }
        void ImpresionesPendientes()
        {
            DataSet ds = Traer_Filtrado("SOL_SEGURO_POLIZAS_IMPRESIONES_C", new object[] { null });
            _listadoDeImpresiones = ds.Tables[0]; ds.Tables.Remove(_listadoDeImpresiones);

            // Binding raises InitializeLayout and then InitializeRow for each row, and these fill
            // the description columns.
            ugListaDeDocumentos.DataSource = _listadoDeImpresiones;
        }
        private void ugListaDeDocumentos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columns = band.Columns;

            band.ColHeaderLines = 1;

            // The code columns are hidden but kept, because InitializeRow, imprimir and the delete
            // export still read them.
            columns["ramo"].Hidden = true;
            columns["estado"].Hidden = true;
            columns["sucursal"].Hidden = true;
            columns["secuencia"].Hidden = true;

            // The Exists checks stop the unbound columns from being added twice when layout
            // initialization runs again.
            if (!columns.Exists("RamoDesc")) columns.Add("RamoDesc", "Ramo").DataType = typeof(string);
            if (!columns.Exists("SucursalDesc")) columns.Add("SucursalDesc", "Sucursal").DataType = typeof(string);
            columns["usuario"].Header.Caption = "Usuario";
            columns["ciaId"].Header.Caption = "CIA";
            columns["poliza"].Header.Caption = "Poliza";
            columns["anexo"].Header.Caption = "Anexo";
            columns["usuario"].Header.VisiblePosition = 0;
            columns["SucursalDesc"].Header.VisiblePosition = 2;
            columns["RamoDesc"].Header.VisiblePosition = 3;
        }
        private void ugListaDeDocumentos_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // For example, ramo 5 gives the filter "id=5", and max(titulo) returns that row's
            // title, or DBNull when no row matches.
            e.Row.Cells["RamoDesc"].Value = _ramos.Compute("max(titulo)", "id=" + e.Row.Cells["ramo"].Value?.ToString());
            e.Row.Cells["SucursalDesc"].Value = _sucursales.Compute("max(seguri_descripcion)", "seguri_codigo=" + e.Row.Cells["sucursal"].Value?.ToString());
        }
        private void ugListaDeDocumentos_AfterRowActivate(object sender, EventArgs e)
        {
            // Activating a row also selects it, because printing and deleting act on
            // Selected.Rows.
            ugListaDeDocumentos.ActiveRow.Selected = true;
        }
        /// <summary>
        /// Runs on the UI thread, called directly or through Invoke from Print. It prints one
        /// policy, drops its grid row and reports the print.
        /// </summary>
        private void imprimir(SecuenciaImpresion si, PrinterSettings ps, MdlPolizasReportes.Impresion.Clases.SeccionesDePoliza sec, MdlPolizasReportes.Impresion.Clases.CopiasDePoliza cpol)
        {
            Common.CodigoPoliza cp = si.CodigoPoliza;
            MdlPolizasReportes.Impresion.Clases.ImpresionPolizas ip = new MdlPolizasReportes.Impresion.Clases.ImpresionPolizas(Traer_Filtrado, Transaction) { Seccion = sec, CopiasDePoliza = cpol, PrinterSettings = ps };
            // The list is cleared so that this ImpresionPolizas instance handles exactly this one
            // policy.
            ip.Polizas.Clear();
            ip.Polizas.Add(cp);
            ip.VistaPrevia(false);

            DataTable dt = ugListaDeDocumentos.DataSource as DataTable;
            // For example, CiaId "01", sucursal 2, ramo 5, poliza 100, anexo 0 and secuencia 3
            // give "ciaId='01' AND sucursal=2 AND ramo=5 AND poliza=100 AND anexo=0 AND
            // secuencia=3". Only ciaId is quoted as text.
            DataRow[] rws = dt.Select("ciaId='" + cp.CiaId + "' AND sucursal=" + cp.Sucursal + " AND ramo=" + cp.Ramo + " AND poliza=" + cp.Poliza + " AND anexo=" + cp.Anexo + " AND secuencia=" + si.Secuencia);
            // Only the first match is removed, and nothing happens when no row matches.
            if (rws.Length > 0) rws[0].Delete();

            DataSet ds = new DataSet();
            // Clone copies only the schema. The values below are positional, so the queue table's
            // first six columns must be ciaId, sucursal, ramo, poliza, anexo and secuencia, in
            // that order.
            dt = _listadoDeImpresiones.Clone(); dt.TableName = "SOL_SEGURO_POLIZAS_IMPRESIONES_MI";
            dt.Rows.Add(new object[] { cp.CiaId, cp.Sucursal, cp.Ramo, cp.Poliza, cp.Anexo, si.Secuencia });
            ds.Tables.Add(dt);
            Transaction(ds);

            string msg = "Se ha impreso la póliza: sucursal=" + cp.Sucursal + " ramo=" + cp.Ramo + " poliza=" + cp.Poliza + " anexo=" + cp.Anexo;
            mensaje(msg);
        }

        /// <summary>
        /// These signatures let the worker thread in Print call the matching methods through
        /// Invoke.
        /// </summary>
        private delegate void ImpresionesPendientesDelegate();
        private delegate void imprimirDelegate(SecuenciaImpresion si, PrinterSettings ps, MdlPolizasReportes.Impresion.Clases.SeccionesDePoliza sec, MdlPolizasReportes.Impresion.Clases.CopiasDePoliza cpol);
        private delegate void mensajeDelegate(string msg);
        /// <summary>
        /// Pairs a policy code with its secuencia in the queue, so each printed entry can be found
        /// and reported exactly.
        /// </summary>
        public class SecuenciaImpresion
        {
            public SecuenciaImpresion(Common.CodigoPoliza codigoPoliza, int secuencia)
            {
                CodigoPoliza = codigoPoliza;
                Secuencia = secuencia;
            }
            public Common.CodigoPoliza CodigoPoliza { get; set; }
            public int Secuencia { get; set; }
        }
        /// <summary>
        /// Bundles the policy list with the section and copy choices, because
        /// ParameterizedThreadStart passes only one object.
        /// </summary>
        public class PrintParameters
        {
            public PrintParameters(List<SecuenciaImpresion> polizas, MdlPolizasReportes.Impresion.Clases.SeccionesDePoliza seccionesDePoliza, MdlPolizasReportes.Impresion.Clases.CopiasDePoliza copiasDePoliza)
            {
                Polizas = polizas;
                SeccionesDePoliza = seccionesDePoliza;
                CopiasDePoliza = copiasDePoliza;
            }
            public List<SecuenciaImpresion> Polizas { get; set; }
            public MdlPolizasReportes.Impresion.Clases.SeccionesDePoliza SeccionesDePoliza { get; set; }
            public MdlPolizasReportes.Impresion.Clases.CopiasDePoliza CopiasDePoliza { get; set; }
        }
        /// <summary>
        /// Runs on the background thread started by metImprimirFormaBase. If the argument is not a
        /// PrintParameters, the resulting exception reaches the outer catch and is shown as a
        /// message.
        /// </summary>
        private void Print(object oPrintParameters)
        {
            try
            {
                PrintParameters parms = oPrintParameters as PrintParameters;
                foreach (SecuenciaImpresion cp in parms.Polizas)
                {
                    // Invoke blocks the worker until imprimir finishes on the UI thread, so
                    // policies print one at a time in list order.
                    if (InvokeRequired) Invoke(new imprimirDelegate(imprimir), cp, printDialog1.PrinterSettings, parms.SeccionesDePoliza, parms.CopiasDePoliza);
                    else imprimir(cp, printDialog1.PrinterSettings, parms.SeccionesDePoliza, parms.CopiasDePoliza);
                    // Pauses one second after each policy, including the last, so three policies
                    // take at least three seconds.
                    System.Threading.Thread.Sleep(1000);
                }
                // Each final step has its own swallowed catch, so a failed reload does not prevent
                // the count message.
                try { if (InvokeRequired) Invoke(new ImpresionesPendientesDelegate(ImpresionesPendientes)); else ImpresionesPendientes(); } catch { }
                try { if (InvokeRequired) Invoke(new mensajeDelegate(mensaje), "Se han impreso (" + parms.Polizas.Count + ") documentos."); else mensaje("Se ha(n) impreso (" + parms.Polizas.Count + ") documento(s)."); } catch { }
            }
            catch (Exception ex)
            {
                // An exception from any imprimir stops the remaining policies. Entries already
                // printed were already removed and reported, and the queue is not reloaded on this
                // path.
                Console.WriteLine(ex.Message);
                try { if (InvokeRequired) Invoke(new mensajeDelegate(this.mensaje), ex.Message); else this.mensaje(ex.Message); } catch { }
            }
        }
        #endregion

        #region Controles
        /// <summary>
        /// Gathers every missing-field message first and shows them together, so the user sees all
        /// gaps at once.
        /// </summary>
        private void ubtnAgregar_Click(object sender, EventArgs e)
        {
            string msg = "";
            if (plSucursal.Value == null) msg += "Debe seleccionar una sucursal.\n";
            if (plRamo.Value == null) msg += "Debe seleccionar un ramo.\n";
            if (plPoliza.Value == null) msg += "Debe ingresar el número de póliza.\n";
            if (plAnexo.Value == null) msg += "Debe ingresar el número de anexo.\n";
            if (msg != "") { mensaje(msg); return; }

            // Arguments go in the order company, sucursal code, ramo id, póliza, anexo.
            DataSet ds = Traer_Filtrado("SOL_SEGURO_POLIZAS_IMPRESIONES_A", _codigoEmpresa, plSucursal.Value, plRamo.Value, plPoliza.Value, plAnexo.Value);
            if (ds.Tables.Count > 0)
            {
                // A single-column result is treated as a text message rather than a queue row.
                if (ds.Tables[0].Columns.Count == 1)//Es un mensaje tipo "la póliza no se encuentra"
                {
                    mensaje(Convert.ToString(ds.Tables[0].Rows[0][0]));
                }
                else
                {
                    // The imported row appears in the bound grid. The second result table's first
                    // cell supplies the label shown in the message.
                    _listadoDeImpresiones.ImportRow(ds.Tables[0].Rows[0]);
                    msg = "Póliza [" + Convert.ToString(ds.Tables[1].Rows[0][0]) + "] ha sido agregada para impresión.";
                    mensaje(msg);
                }
            }
        }
        private void ugListaDeDocumentos_KeyUp(object sender, KeyEventArgs e)
        {
            // Clearing both the selection and the active row means a later print finds nothing to
            // fall back on.
            if (e.KeyData == Keys.Escape)
            {
                ugListaDeDocumentos.Selected.Rows.Clear();
                ugListaDeDocumentos.ActiveRow = null;
            }
        }
        #endregion

        #region Botones BaseForm
        public override void AccionesBloqueo(System.Windows.Forms.Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                // Every case only breaks, so the same BloquearBotones call below runs whatever
                // action is passed.
                switch (accionBlo)
                {
                    case AccionEnum.Nuevo:
                        break;
                    case AccionEnum.Modificar:
                        break;
                    case AccionEnum.Grabar:
                        break;
                    case AccionEnum.Cancelar:
                        break;
                    case AccionEnum.Eliminar:
                        break;
                    case AccionEnum.Expresiones:
                        break;
                    case AccionEnum.Documento:
                        break;
                    case AccionEnum.Imprimir:
                        break;
                    default:
                        break;
                }

                BloquearBotones(true, true, true, false, true, false, false, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public override void metNuevoFormaBase()
        {
            AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Nuevo);
        }
        public override void metModificarFormaBase()
        {
            AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Modificar);
        }
        public override void metGuardarFormaBase()
        {
            AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Grabar);
        }
        /// <summary>
        /// The deletion, its export and the reload happen only when rows are selected and the user
        /// answers Yes. The button state is reset in every case.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            if (ugListaDeDocumentos.Selected.Rows.Count > 0)
                if (DialogResult.Yes == MessageBox.Show("¿Esta seguro de querer eliminar los registros seleccionados?", "Eliminar", MessageBoxButtons.YesNo))
                {
                    // The grid normally forbids deletion, so it is allowed only for this call and
                    // then turned off again.
                    ugListaDeDocumentos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
                    // False suppresses the grid's own prompt, since the MessageBox above already
                    // asked.
                    ugListaDeDocumentos.DeleteSelectedRows(false);
                    ugListaDeDocumentos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
                    // The Deleted row-state view exposes the original values of deleted rows.
                    // ToTable with distinct true keeps one row per six-column key.
                    DataView dv = new DataView(_listadoDeImpresiones, "", "", DataViewRowState.Deleted);
                    DataTable dt = dv.ToTable("SOL_SEGURO_POLIZAS_IMPRESIONES_E", true, new string[] { "ciaId", "sucursal", "ramo", "poliza", "anexo", "secuencia" });
                    DataSet ds = new DataSet();
                    ds.Tables.Add(dt);
                    Transaction(ds);
                    // Reloading replaces the table, so these deleted rows are not exported again.
                    ImpresionesPendientes();
                }
            AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Eliminar);
        }
        /// <summary>
        /// Replaces the local queue with a fresh load, dropping any local deletions or imports
        /// still held in the table.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            ImpresionesPendientes();
            AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Cancelar);
        }
        public override void metBuscarFormaBase()
        {
            AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Expresiones);
        }
        /// <summary>
        /// Collects the print options and rows on the UI thread, then leaves the actual printing to
        /// Print on a worker thread.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            mensaje("");
            try
            {
                MdlPolizasReportes.Impresion.Dialogos.Impresion_Seccion_CopiaDe fsc = new MdlPolizasReportes.Impresion.Dialogos.Impresion_Seccion_CopiaDe();
                DialogResult dr = fsc.ShowDialog();
                // On cancel the finally block still restores the cursor.
                if (dr == DialogResult.Cancel) return;
                // With nothing selected, the active row is used instead, if there is one.
                if (ugListaDeDocumentos.Selected.Rows.Count == 0)
                    if (ugListaDeDocumentos.ActiveRow != null) ugListaDeDocumentos.ActiveRow.Selected = true;

                if (ugListaDeDocumentos.Selected.Rows.Count > 0)
                {
                    string msg = "";
                    if (ugListaDeDocumentos.Selected.Rows.Count == 1) msg = "Hay un registro seleccionado.\n¿Desea Imprimirlo?";
                    else msg = "Hay (" + ugListaDeDocumentos.Selected.Rows.Count + ") registros seleccionados.\n¿Desea Imprimirlos?";
                    if (DialogResult.Yes == MessageBox.Show(msg, "Imprimir", MessageBoxButtons.YesNo))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        int count = ugListaDeDocumentos.Selected.Rows.Count;
                        List<SecuenciaImpresion> lpols = new List<SecuenciaImpresion>();
                        // Each row is copied into a SecuenciaImpresion now, because the worker
                        // must not read grid cells.
                        foreach (UltraGridRow urow in ugListaDeDocumentos.Selected.Rows)
                            lpols.Add(new SecuenciaImpresion(new Common.CodigoPoliza(Convert.ToString(urow.Cells["ciaId"].Value), Convert.ToInt64(urow.Cells["sucursal"].Value), Convert.ToInt32(urow.Cells["ramo"].Value), Convert.ToInt32(urow.Cells["poliza"].Value), (urow.Cells["anexo"].Value).ToString(), 0), Convert.ToInt32(urow.Cells["secuencia"].Value)));

                        // The list is built before the printer dialog, and printing starts only on
                        // OK.
                        if (DialogResult.OK == printDialog1.ShowDialog())
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // As a background thread it does not keep the process alive. The
                            // finally block restores the cursor right after Start, not after
                            // printing ends.
                            System.Threading.Thread hilo = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.Print)) { IsBackground = true };
                            hilo.Start(new PrintParameters(lpols, fsc.SeccionesDePoliza, fsc.CopiasDePoliza));
                        }
                    }
                }
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        public override void metIndiceFormaBase()
        {
            AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Indice);
        }
        #endregion

        #region Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bound to _listadoDeImpresiones by ImpresionesPendientes. Its selection drives both
        /// printing and deletion.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugListaDeDocumentos;
        /// <summary>
        /// Its PrinterSettings, chosen in metImprimirFormaBase, are read by Print for every policy.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor plRamo;
        /// <summary>
        /// plAnexo and plPoliza are numeric editors whose Value is null when empty, which is what
        /// ubtnAgregar_Click checks.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor plAnexo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor plSucursal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor plPoliza;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton ubtnAgregar;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            this.ugListaDeDocumentos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.plRamo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.plAnexo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.plSucursal = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.plPoliza = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugListaDeDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plPoliza)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.HideToolbars = true;
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 387);
            this.stb_mensages.Size = new System.Drawing.Size(624, 19);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 387);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(624, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 387);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(624, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 387);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(624, 0);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugListaDeDocumentos);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(624, 387);
            // 
            // ugListaDeDocumentos
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugListaDeDocumentos.DisplayLayout.Appearance = appearance1;
            this.ugListaDeDocumentos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugListaDeDocumentos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugListaDeDocumentos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ugListaDeDocumentos.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugListaDeDocumentos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.ugListaDeDocumentos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugListaDeDocumentos.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ugListaDeDocumentos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugListaDeDocumentos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugListaDeDocumentos.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugListaDeDocumentos.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ugListaDeDocumentos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugListaDeDocumentos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugListaDeDocumentos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugListaDeDocumentos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugListaDeDocumentos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ugListaDeDocumentos.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugListaDeDocumentos.DisplayLayout.Override.CellAppearance = appearance30;
            this.ugListaDeDocumentos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugListaDeDocumentos.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.ugListaDeDocumentos.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            appearance34.TextHAlignAsString = "Left";
            this.ugListaDeDocumentos.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ugListaDeDocumentos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugListaDeDocumentos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            this.ugListaDeDocumentos.DisplayLayout.Override.RowAppearance = appearance44;
            this.ugListaDeDocumentos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugListaDeDocumentos.DisplayLayout.Override.TemplateAddRowAppearance = appearance45;
            this.ugListaDeDocumentos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugListaDeDocumentos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugListaDeDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugListaDeDocumentos.Location = new System.Drawing.Point(0, 122);
            this.ugListaDeDocumentos.Name = "ugListaDeDocumentos";
            this.ugListaDeDocumentos.Size = new System.Drawing.Size(624, 265);
            this.ugListaDeDocumentos.TabIndex = 0;
            this.ugListaDeDocumentos.TabStop = false;
            this.ugListaDeDocumentos.Text = "ultraGrid1";
            this.ugListaDeDocumentos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugListaDeDocumentos_InitializeLayout);
            this.ugListaDeDocumentos.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugListaDeDocumentos_InitializeRow);
            this.ugListaDeDocumentos.AfterRowActivate += new System.EventHandler(this.ugListaDeDocumentos_AfterRowActivate);
            this.ugListaDeDocumentos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ugListaDeDocumentos_KeyUp);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ubtnAgregar);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.plRamo);
            this.ultraGroupBox2.Controls.Add(this.plAnexo);
            this.ultraGroupBox2.Controls.Add(this.plSucursal);
            this.ultraGroupBox2.Controls.Add(this.plPoliza);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel30);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(624, 122);
            this.ultraGroupBox2.TabIndex = 0;
            this.ultraGroupBox2.Text = "Póliza";
            // 
            // ubtnAgregar
            // 
            this.ubtnAgregar.Location = new System.Drawing.Point(379, 19);
            this.ubtnAgregar.Name = "ubtnAgregar";
            this.ubtnAgregar.Size = new System.Drawing.Size(95, 21);
            this.ubtnAgregar.TabIndex = 5;
            this.ubtnAgregar.Text = "Agregar Póliza";
            this.ubtnAgregar.Click += new System.EventHandler(this.ubtnAgregar_Click);
            // 
            // ultraLabel3
            // 
            appearance47.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance47.TextHAlignAsString = "Right";
            appearance47.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance47;
            this.ultraLabel3.Location = new System.Drawing.Point(11, 18);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(48, 21);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Sucursal";
            // 
            // plRamo
            // 
            this.plRamo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.plRamo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.plRamo.Location = new System.Drawing.Point(65, 43);
            this.plRamo.Name = "plRamo";
            this.plRamo.Size = new System.Drawing.Size(308, 22);
            this.plRamo.TabIndex = 2;
            // 
            // plAnexo
            // 
            this.plAnexo.Location = new System.Drawing.Point(65, 93);
            this.plAnexo.MaskInput = "-nnnnnnn";
            this.plAnexo.Name = "plAnexo";
            this.plAnexo.Size = new System.Drawing.Size(100, 22);
            this.plAnexo.TabIndex = 4;
            // 
            // plSucursal
            // 
            this.plSucursal.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.plSucursal.Location = new System.Drawing.Point(65, 18);
            this.plSucursal.Name = "plSucursal";
            this.plSucursal.Size = new System.Drawing.Size(308, 22);
            this.plSucursal.TabIndex = 1;
            // 
            // plPoliza
            // 
            this.plPoliza.Location = new System.Drawing.Point(65, 68);
            this.plPoliza.MaskInput = "-nnnnnnn";
            this.plPoliza.Name = "plPoliza";
            this.plPoliza.Size = new System.Drawing.Size(100, 22);
            this.plPoliza.TabIndex = 3;
            // 
            // ultraLabel30
            // 
            appearance49.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance49.TextHAlignAsString = "Right";
            appearance49.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance49;
            this.ultraLabel30.Location = new System.Drawing.Point(11, 43);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(48, 21);
            this.ultraLabel30.TabIndex = 7;
            this.ultraLabel30.Text = "Ramo";
            // 
            // ultraLabel2
            // 
            appearance48.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance48.TextHAlignAsString = "Right";
            appearance48.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance48;
            this.ultraLabel2.Location = new System.Drawing.Point(11, 93);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 21);
            this.ultraLabel2.TabIndex = 7;
            this.ultraLabel2.Text = "Anexo";
            // 
            // ultraLabel1
            // 
            appearance46.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance46.TextHAlignAsString = "Right";
            appearance46.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance46;
            this.ultraLabel1.Location = new System.Drawing.Point(11, 66);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(48, 21);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Póliza";
            // 
            // ColaDeImpresion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(624, 406);
            this.MinimumSize = new System.Drawing.Size(500, 379);
            this.Name = "ColaDeImpresion";
            this.Text = "Cola de impresión";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugListaDeDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plPoliza)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
