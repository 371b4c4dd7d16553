/*
 * The form finds one policy or annex that can be invoiced and issues an invoice or credit note for
 * it. Load fills the ramo combo through the cached RamosDataTable lookup. Buscar checks ramo,
 * policy and annex, runs the search procedure and binds the result to the grid. A double-click,
 * Enter in the grid or the Consultar button then runs ubtnConsultar_Click, which posts the
 * document and builds, signs, sends and checks the electronic version. All data comes through the
 * TraerFiltrado delegate given to the constructor, and FormParent stays disabled while the form is
 * open.
 */
#region USING
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Common;
using ModeloDeDatos;
using Utilidad;
using Common_UI.Busqueda;
#endregion

namespace MdlPolizasEmisionUI.MenuMovimientos
{
    public partial class Busqueda_Polizas_Sin_Facturar : Form
    {
        /// <summary>
        /// Cache behind RamosDataTable: filled on the first read and returned from then on, so the
        /// ramo lookup runs at most once per form instance.
        /// </summary>
        private DataTable _dtRamos;

        #region VARIABLES

        /// <summary>
        /// Company and branch ids, passed as the first two arguments of every TraerFiltrado call in
        /// this class.
        /// </summary>
        public string CiaId { get; set; }
        public long Sucursal { get; set; }

        /// <summary>
        /// When set, it is disabled in Load and enabled again in FormClosing, which makes this form
        /// behave modally over it.
        /// </summary>
        public Form FormParent { get; set; }

        public bool CloseWithOk { get; set; }

        public int TipoDocumento { get; set; }

        /// <summary>
        /// Its integer value is the last argument of the search procedure in Buscar; the
        /// constructor sets it to SOLO_ACTIVO.
        /// </summary>
        public BuscarEstadosDePoliza BuscarEstadosDePoliza { get; set; }

        /// <summary>
        /// Data gateway for the form: each call passes a procedure name and its arguments and gets
        /// a DataSet back.
        /// </summary>
        public event Traer_FiltradoHandler TraerFiltrado;

        public delegate void ExportarHandler(DataTable message);

        #endregion

        #region CONSTRUCTORES
        /// <summary>
        /// Defaults are set before InitializeComponent and the ids after it. The given handler
        /// becomes the only subscriber of TraerFiltrado, so it must not be null: invoking an event
        /// with no subscribers throws NullReferenceException on the first lookup.
        /// </summary>
        public Busqueda_Polizas_Sin_Facturar(string ciaId, long sucursal, Traer_FiltradoHandler traerFiltrado)
        {
            BuscarEstadosDePoliza = BuscarEstadosDePoliza.SOLO_ACTIVO;
            CloseWithOk = true;

            InitializeComponent();

            CiaId = ciaId;
            Sucursal = sucursal;

            TraerFiltrado += traerFiltrado;
        }
        #endregion

        #region CONTROLES DEL FORMULARIO

        /// <summary>
        /// The lookup runs inside the try, so a data error shows a message and the form still opens
        /// with an empty combo; in that case FormParent is not disabled, because that line comes
        /// after the failing call.
        /// </summary>
        private void Busqueda_Polizas_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeBusqueda_Polizas();
                if (FormParent != null) FormParent.Enabled = false;

                // This date appears in the confirmation text and is sent to the posting procedure;
                // the designer makes the editor disabled and read-only, so the user cannot change
                // it.
                dtpFechaFac.Value = DateTime.Now;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region  FUNCIONES Y PROCEDIMIENTOS

        private void InitializeBusqueda_Polizas()
        {
            gvPoliza.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;

            // Reading RamosDataTable here runs the lookup on first use; the "titulo" and "id"
            // members below must match column names in the returned table.
            cmbRamo.DataSource = RamosDataTable;

            cmbRamo.DisplayMember = "titulo";
            cmbRamo.ValueMember = "id";
        }

        private DataTable RamosDataTable
        {
            get
            {
                if (_dtRamos != null)
                    return _dtRamos;
                // The fourth argument "A" is passed as it stands; only the first table of the
                // result is used.
                DataSet _ds = TraerFiltrado("SOL_SEGURO_RAMOS_DETALLE_C", CiaId, Sucursal, "A");
                DataTable _dtSeguro = _ds.Tables[0];
                // Detaches the first table from the returned DataSet; the rest of the set is
                // discarded.
                _ds.Tables.Remove(_dtSeguro);
                _dtSeguro.TableName = "Ramos";
                // ToTable on the sorted view copies the rows in titulo order, so a lookup
                // returning C, A, B fills the combo as A, B, C.
                _dtSeguro.DefaultView.Sort = "titulo";
                _dtRamos = _dtSeguro.DefaultView.ToTable();

                return _dtRamos;
            }
        }

        private void Buscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Public, and also called from Enter_KeyPress. Fields are checked in the order ramo,
        /// policy, annex; the first empty one gets focus and the method returns. Because those
        /// returns sit inside the try, the finally still restores the cursor.
        /// </summary>
        public void Buscar()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                object ramo = cmbRamo.Value;
                // No ramo is chosen when the combo value is null or DBNull; the search needs the
                // id.
                if (ramo is DBNull || ramo == null)
                {
                    MessageBox.Show("Debe seleccionar un ramo válido.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbRamo.Focus();
                    cmbRamo.Select();
                    return;
                }
                if (txtPoliza.Value == null || string.IsNullOrEmpty(txtPoliza.Value.ToString()))
                {
                    MessageBox.Show("Debe ingresar el número de póliza.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtPoliza.Focus();
                    txtPoliza.Select();
                    return;
                }
                if (string.IsNullOrEmpty(txtAnexo.Text))
                {
                    MessageBox.Show("Debe ingresar el anexo.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtAnexo.Focus();
                    txtAnexo.Select();
                    return;
                }


                // These unboxing casts only succeed when the combo's id column and the numeric
                // editor hold Int32 values; any other boxed type throws InvalidCastException.
                var ramoId = (int)cmbRamo.Value;
                var polizaId = (int)txtPoliza.Value;
                object anexo = string.IsNullOrEmpty(txtAnexo.Text) ? null : txtAnexo.Text;
                // Argument order for the search: company, branch, ramo, policy, annex text, and
                // the status filter as an int.
                object[] values = new object[] { CiaId, Sucursal, ramoId, polizaId, anexo, (int)BuscarEstadosDePoliza };
                var ds = TraerFiltrado("SOL_SEGURO_POLIZAS_FACTURAR_BUSCAR", values);

                var dt = ds.Tables[0];
                // An empty result still reaches the binding below, so the grid is cleared of
                // earlier results after the message.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("No se produjeron resultados para su busqueda", "Administrador",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                gvPoliza.DataSource = dt;
                gvPoliza.Focus();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A double-click on a row does the same as the Consultar button.
        /// </summary>
        private void gvPoliza_DoubleClickRow(object sender,DoubleClickRowEventArgs e)
        {
            ubtnConsultar_Click(sender, e);
        }

        /// <summary>
        /// Issues the document for the selected row. It refuses rows that already have a commercial
        /// document and asks for confirmation. It calls the posting procedure and reads the voucher
        /// table from its result. It creates and signs the XML, sends it, and for a received
        /// document asks for authorization. Finally it shows a summary and closes the form.
        /// </summary>
        private void ubtnConsultar_Click(object sender, EventArgs e)
        {
            // Work starts only from a selected row; ultraGrid1_AfterRowActivate selects the active
            // row, so keyboard movement keeps a selection.
            if (gvPoliza.Selected.Rows.Count == 0)
            {
                MessageBox.Show("No ha seleccionado una Póliza o Anexo a consultar.",
                                "Información",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        // ListObject is a DataRowView because Buscar binds the grid to a
                        // DataTable; the row must have the columns read below.
                        DataRow _drvPolizaExtId = (gvPoliza.Selected.Rows[0].ListObject as DataRowView).Row;

                        // A non-empty "Documento Comercial" value means a document was already
                        // issued, so the method stops before anything is written. A DBNull value
                        // gives an empty string and counts as not issued.
                        if (!string.IsNullOrEmpty(_drvPolizaExtId["Documento Comercial"].ToString()))
                        {
                            MessageBox.Show("El registro seleccionado ya posee un numero de factura/nota de credito", "Administrador",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        const string msgTxt = "Con este procedimiento se emitirá un documento con Fecha {0}\nEstá seguro que desea continuar?";

                        // The date is formatted with the default DateTime format of the current
                        // culture.
                        var msg = string.Format(msgTxt, dtpFechaFac.Value);

                        var r = MessageBox.Show(
                            msg,
                            @"Facturación",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning);

                        if (r == DialogResult.No) return;

                        try
                        {
                            // Posting arguments: company, branch, ramo, policy, annex as text, the
                            // letter "R", and the date from the form, all taken from the selected
                            // row and the editors.
                            var values = new[] { CiaId, Sucursal, _drvPolizaExtId["ramoId"], _drvPolizaExtId["poliza"], _drvPolizaExtId["anexo"].ToString(), "R", dtpFechaFac.Value };
                            var _ds = TraerFiltrado("SOL_SEGURO_ASIENTO_POLIZA", values);
                            if (_ds.Tables.Count > 0)
                            {
                                // Each returned table is sorted by its columns. A table with none
                                // of numero_comprobante, codigo_poliza or codigo is a message
                                // table: a non-empty first cell is shown as a warning and stops
                                // the process. A table with codigo_poliza or codigo but no
                                // numero_comprobante is skipped. A table with numero_comprobante
                                // carries the voucher.
                                foreach (DataTable _dt in _ds.Tables)
                                {
                                    if (!_dt.Columns.Contains("numero_comprobante") &&
                                        !_dt.Columns.Contains("codigo_poliza") &&
                                        !_dt.Columns.Contains("codigo"))
                                    {
                                        if (_dt.Rows.Count > 0)
                                        {
                                            var resul = _dt.Rows[0][0].ToString();
                                            if (!string.IsNullOrEmpty(resul))
                                            {
                                                MessageBox.Show(resul, @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                return;
                                            }
                                            continue;
                                        }
                                        continue;

                                    }

                                    if (!_dt.Columns.Contains("numero_comprobante")) continue;

                                    // Only the first row is read, so the voucher table needs at
                                    // least one row plus the tipo_comprobante, fecha_factura and
                                    // three asiento columns.
                                    var fact = _dt.Rows[0]["numero_comprobante"].ToString();
                                    var tipocomp = _dt.Rows[0]["tipo_comprobante"].ToString();
                                    // Only "F" counts as an invoice; any other value, empty
                                    // included, is treated as a credit note.
                                    var tipo = tipocomp == "F" ? "FACTURA" : "NOTA DE CREDITO";
                                    var fecha = _dt.Rows[0]["fecha_factura"].ToString();
                                    var astprod = _dt.Rows[0]["asiento_produccion"].ToString();
                                    var astbrok = _dt.Rows[0]["asiento_broker"].ToString();
                                    var astreas = _dt.Rows[0]["asiento_reaseguro"].ToString();

                                    // The summary is built now but shown only after the electronic
                                    // step; empty broker and reinsurance entries are left out.
                                    var txt = "Se ha realizado la " + tipo + " con éxito." +
                                                  "\nNumero: " + fact + "\nFecha: " + fecha + "\nAsiento Prod: " + astprod;

                                    if (!string.IsNullOrEmpty(astbrok))
                                        txt += "\nAsiento Brok: " + astbrok;

                                    if (!string.IsNullOrEmpty(astreas))
                                        txt += "\nAsiento Reas: " + astreas;

                                    #region REALIZAR FACTURA
                                    // The context name joins two global strings. First throws when
                                    // no invoice has this number, and the catch below shows that
                                    // message.
                                    var bDatos = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
                                    var facturass = bDatos.SOL_SEGURO_FACTURAS.First(c => c.numero == fact);
                                    if (facturass != null)
                                    {
                                        var ObjArchivo = new EFact.GeneraArchivo();
                                        var objDatosFactura = new EFact.EnvioWS.EnviarWS();
                                        var objFirma = new EFact.FirmaXml.FirmarXml();

                                        // Reads the parameter row with code 1 and branch 1;
                                        // DOCE_CONTENIDO1 must be an integer string, or int.Parse
                                        // throws FormatException.
                                        var arrayParametros = bDatos.SOL_DOCELECTRONICOS_PARAMETROS.First(c => c.DOCE_CODIGO == 1 && c.DOCE_SUCURSAL == 1);
                                        var dbAmbiente = int.Parse(arrayParametros.DOCE_CONTENIDO1); //Obtenemos el ambiente de trabajo
                                        string _strNombreArchivo;
                                        // The builder returns the file name without an extension:
                                        // signing adds ".xml", and the send and authorization
                                        // calls get the bare name.
                                        if (tipocomp == "F")
                                        {
                                            //## FACTURAS
                                            _strNombreArchivo = ObjArchivo.CreacionXmlFacturaPoliza(CiaId, (int)Sucursal, fact);
                                        }
                                        else
                                        {
                                            //## NOTAS DE CREDITO
                                            _strNombreArchivo = ObjArchivo.CreacionNotaCreditoPolizaXml(CiaId, (int)Sucursal, fact);
                                        }
                                        // The file is signed before it is sent, so the send calls
                                        // below read the signed XML.
                                        objFirma.InsertarFirma(_strNombreArchivo + ".xml", "ASEGURADORA EJEMPLO");

                                        #region WebServiceSRI
                                        Enumeradores.EstadosFactElect estado;
                                        if (tipocomp == "F")
                                        {
                                            //##FACTURAS
                                            estado = objDatosFactura.RecepcionComprobantesFacturaPolizas("ASEGURADORA EJEMPLO", (int)Sucursal, fact, _strNombreArchivo, dbAmbiente);
                                        }
                                        else
                                        {
                                            //##NOTAS DE CREDITO
                                            estado = objDatosFactura.RecepcionComprobantesNotaCreditoPoliza("ASEGURADORA EJEMPLO", (int)Sucursal, fact, _strNombreArchivo, dbAmbiente);
                                        }
                                        // Only RECIBIDA goes on to the authorization query; the
                                        // three listed failures show a warning, and any other
                                        // status shows nothing here. In every case execution
                                        // continues to the summary message and Close below.
                                        switch (estado)
                                        {
                                            case Enumeradores.EstadosFactElect.DEVUELTA:
                                                MessageBox.Show("El documento fue devuelto por el SRI", "Administrador",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                break;
                                            case Enumeradores.EstadosFactElect.SERVICIO_NO_DISPONIBLE:
                                                MessageBox.Show("El SRI no se encuentra disponible en este momento", "Administrador",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                break;
                                            case Enumeradores.EstadosFactElect.SIN_RESPUESTA:
                                                MessageBox.Show("El sistema a generado un error durante el proceso", "Administrador",
                                                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                break;
                                            case Enumeradores.EstadosFactElect.RECIBIDA:
                                                // Waits a fixed five seconds on the UI thread before
                                                // querying authorization, so the form does not
                                                // respond during that time.
                                                System.Threading.Thread.Sleep(5000);
                                                Enumeradores.EstadosFactElect estadoMensaje;
                                                if (tipocomp == "F")
                                                {
                                                    //##FACTURAS
                                                    estadoMensaje = objDatosFactura.RecepcionAutorizacionFacturaPolizas((int)Sucursal, fact, _strNombreArchivo, dbAmbiente);
                                                }
                                                else
                                                {
                                                    //##NOTAS DE CREDITO
                                                    estadoMensaje = objDatosFactura.RecepcionAutorizacionNotaCreditoPoliza((int)Sucursal, fact, _strNombreArchivo, dbAmbiente);
                                                }

                                                string strMensaje = "";
                                                bool doclect = false;
                                                // doclect becomes true only for AUTORIZADO. Each
                                                // other listed status shows its text as a warning,
                                                // and a status not listed shows an empty warning.
                                                switch (estadoMensaje)
                                                {
                                                    case Enumeradores.EstadosFactElect.SERVICIO_NO_DISPONIBLE:
                                                        strMensaje = "El SRI no se encuentra disponible en este momento";
                                                        break;
                                                    case Enumeradores.EstadosFactElect.EN_PROCESAMIENTO:
                                                        strMensaje =
                                                            "El documento todavia no ha sido autorizado por el SRI,\nintentar en unos minutos desde la opción\nAutoriza Doc Pendientes";
                                                        break;
                                                    case Enumeradores.EstadosFactElect.INEXISTENTE:
                                                        strMensaje = "El documento indicado no existe en el SRI";
                                                        break;
                                                    case Enumeradores.EstadosFactElect.NoAUTORIZADO:
                                                        strMensaje = "El documento no fue autorizado\n" + objDatosFactura.mensajes;
                                                        break;
                                                    case Enumeradores.EstadosFactElect.SIN_RESPUESTA:
                                                        strMensaje = "Se ha generado un error en el sistema\n" + objDatosFactura.mensajes;
                                                        break;
                                                    case Enumeradores.EstadosFactElect.AUTORIZADO:
                                                        strMensaje = "El documento se encuentra autorizado por el SRI";
                                                        doclect = true;
                                                        break;
                                                }
                                                if (!doclect)
                                                {
                                                    MessageBox.Show(strMensaje, "Administrador",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                }
                                                else
                                                {
                                                    MessageBox.Show(strMensaje, "Administrador",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    // After this Close, execution still reaches the
                                                    // summary message and the second Close below.
                                                    Close();
                                                }
                                                break;
                                        }
                                        #endregion
                                    }
                                    #endregion
                                    // The summary is shown once the voucher table is handled,
                                    // whatever the electronic status was; closing the form fires
                                    // FormClosing, which enables the parent again.
                                    MessageBox.Show(txt, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    Close();
                                }
                            }
                            else
                                MessageBox.Show("No se ha podido realizar la Factura/Nota de Crédito.");
                        }
                        catch (Exception ex)
                        {
                            // This inner catch covers posting and the electronic steps and shows
                            // the error with a warning icon.
                            MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    catch (Exception ex)
                    {
                        // This outer catch covers reading the selected row and building the
                        // confirmation text.
                        MessageBox.Show(ex.Message);
                    }
                }
                finally
                {
                    // Runs on every path, the early returns included, so the wait cursor never
                    // stays on.
                    Cursor = Cursors.Default;
                }


            }

        }

        /// <summary>
        /// Every caption is trimmed and then set in sentence case, so "FECHA_EMISION" becomes
        /// "Fecha_emision" and the single letter "x" becomes "X". The specific captions set
        /// afterwards replace these, and the indexers assume the search result has each named
        /// column.
        /// </summary>
        private void gvPoliza_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = sender as UltraGrid;

            var columns = grid.DisplayLayout.Bands[0].Columns;
            foreach (UltraGridColumn c in columns)
            {
                var capt = c.Header.Caption.Trim();
                if (capt.Length > 1)
                {
                    capt = capt.ToLower();
                    capt = Char.ToUpper(capt[0]) + capt.Substring(1);
                }
                else
                    capt = capt.ToUpper();

                c.Header.Caption = capt;
            }

            columns["sucursalId"].Hidden = true;
            columns["ramoId"].Hidden = true;
            columns["tipo_documento"].Hidden = true;

            // "000000" pads to six digits, so policy 42 shows as 000042.
            columns["poliza"].Format = "000000";
            columns["anexo"].Format = "000000";

            columns["sucursal_descripcion"].Header.Caption = "Sucursal";
            columns["ramo_descripcion"].Header.Caption = "Ramo";
            columns["fecha_emision"].Header.Caption = "Emisión";
            columns["vigencia_desde"].Header.Caption = "Desde";
            columns["vigencia_hasta"].Header.Caption = "Hasta";

            columns["poliza"].CellAppearance.TextHAlign = HAlign.Right;
            columns["anexo"].CellAppearance.TextHAlign = HAlign.Right;
        }

        /// <summary>
        /// Enter in the grid issues the document for the selected row, just as the Consultar button
        /// does.
        /// </summary>
        private void ultraGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                ubtnConsultar_Click(sender, EventArgs.Empty);
        }
        #endregion

        /// <summary>
        /// With no results yet, focus starts on the ramo combo; otherwise it goes to the grid.
        /// </summary>
        private void Busqueda_Avanzada_Polizas_Shown(object sender, EventArgs e)
        {
            if (gvPoliza.Rows.Count == 0)
                cmbRamo.Focus();
            else
                gvPoliza.Focus();
        }

        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            // Keeps the selection equal to the active row, which ubtnConsultar_Click reads through
            // Selected.Rows.
            gvPoliza.ActiveRow.Selected = true;
        }

        /// <summary>
        /// Enter in the ramo combo moves to the policy field and runs the search only when that
        /// field already holds a value.
        /// </summary>
        private void Enter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;

            txtPoliza.Focus();
            txtPoliza.SelectAll();

            if (Common.Common.DBNullToNull(txtPoliza.Value) != null)
                Buscar();
        }

        private void Busqueda_Polizas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reverses the disabling done in Load, whether the form closes after issuing a
            // document or through the user.
            if (FormParent != null) FormParent.Enabled = true;
        }

        private void txtPoliza_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter or Tab in the policy field moves focus to the annex field and selects its
            // text.
            if (e.KeyChar == (char)Keys.Enter || e.KeyChar == (char)Keys.Tab)
            {
                txtAnexo.Focus();
                txtAnexo.SelectAll();
            }
        }
    }
}
