/*
 * Lets a user pick an insurance policy through an advanced search dialog, shows its header data
 * read-only, and edits up to seven rich texts stored for it. Loading the form calls
 * metNuevoFormaBase, which creates the entity context that SetPoliza later queries, so the context
 * exists before any search can run. The search dialog's Exportar event calls SetPoliza with the
 * chosen row. SetPoliza fills the header, picks which tabs to show and their captions, then calls
 * CargarTextos. Saving packs the policy key and each editor's RTF into a one-row DataSet for the
 * injected transaction delegate, then calls metNuevoFormaBase again.
 */
using System;
using System.Data;
using System.Linq;

using System.Windows.Forms;
using Common;
using System.IO;
using System.Text;
using Common_UI.Busqueda;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTab;
using ModeloDeDatos;
using Utilidad;
using static Utilidad.Enumeradores;
using UserControls.UI_Abstracts;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuMovimientos
{
    public class FrmTextosPolizas : frm_Base
    {
        /// <summary>
        /// Supplies the company and the Metodo value that btnPoliza_Click passes to the search
        /// dialog as its filters.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Handed unchanged to the search dialog, which uses it to fetch the candidate policies.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Receives the DataSet built by metGuardarFormaBase; its returned DataSet is not read
        /// afterwards.
        /// </summary>
        private readonly TransactionHandler _transaction;

        /// <summary>
        /// Recreated by every call to metNuevoFormaBase; SetPoliza reads the selected policy and
        /// its related records through it.
        /// </summary>
        private scEntities _context;

        /// <summary>
        /// Stays null until a search returns a policy found in _context; metGuardarFormaBase
        /// refuses to save while it is null, and CargarTextos reads it without a null check.
        /// </summary>
        private SOL_SEGURO_POLIZAS _poliza;

        private Infragistics.Win.Misc.UltraGroupBox ugbDatosGenerales;
        private DevExpress.XtraEditors.SimpleButton btnPoliza;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpVigHasta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpVigDesde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFechaEmi;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTipoDoc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRamo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAnexo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPoliza;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private XtraTabControl tabControl;
        private XtraTabPage tpTexto1;
        private XtraTabPage tpTexto2;
        private XtraTabPage tpTexto3;
        private XtraTabPage tpTexto4;
        private XtraTabPage tpTexto5;
        private XtraTabPage tpTexto6;
        private XtraTabPage tpTexto7;
        private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucEditorTexto1;
        private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucEditorTexto2;
        private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucEditorTexto3;
        private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucEditorTexto4;
        private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucEditorTexto5;
        private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucEditorTexto6;
        private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucEditorTexto7;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the dependencies; the data context is created later, when Load runs
        /// metNuevoFormaBase.
        /// </summary>
        public FrmTextosPolizas(Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction, Acceso acceso)
        {
            InitializeComponent();
            _traerFiltrado = traerFiltrado;
            _acceso = acceso;
            _transaction = transaction;
        }

        #region Métodos

        /// <summary>
        /// Loads the seven stored texts into the editors, ready to be edited. Each text is turned into
        /// UTF-8 bytes and read as a document. A null or empty text becomes an empty stream, so
        /// that editor is cleared. If the policy has no texts record, every editor is cleared the
        /// same way and the method returns.
        /// </summary>
        private void CargarTextos()
        {
            // Navigation to the policy's texts record; it is null when the policy has none, which
            // the branch below handles.
            var textos = _poliza.SOL_SEGURO_POLIZAS_TEXTOS;
            if (textos == null)
            {
                foreach (var editor in new[] { ucEditorTexto1, ucEditorTexto2, ucEditorTexto3, ucEditorTexto4,
                                               ucEditorTexto5, ucEditorTexto6, ucEditorTexto7 })
                {
                    editor.Estilo = EstadosAcciones.Modificar;
                    editor.richText.LoadDocument(new MemoryStream(new byte[0]));
                }
                return;
            }

            // The stored string is whatever metGuardarFormaBase took from RtfText, so these bytes
            // are the saved RTF document; the null-or-empty check keeps GetBytes from receiving
            // null.
            var byteArray = Encoding.UTF8.GetBytes(string.IsNullOrEmpty(textos.texto1) ? "" : textos.texto1);
            var stream = new MemoryStream(byteArray);
            ucEditorTexto1.Estilo = EstadosAcciones.Modificar;
            ucEditorTexto1.richText.LoadDocument(stream);

            byteArray = Encoding.UTF8.GetBytes(string.IsNullOrEmpty(textos.texto2) ? "" : textos.texto2);
            stream = new MemoryStream(byteArray);
            ucEditorTexto2.Estilo = EstadosAcciones.Modificar;
            ucEditorTexto2.richText.LoadDocument(stream);

            byteArray = Encoding.UTF8.GetBytes(string.IsNullOrEmpty(textos.texto3) ? "" : textos.texto3);
            stream = new MemoryStream(byteArray);
            ucEditorTexto3.Estilo = EstadosAcciones.Modificar;
            ucEditorTexto3.richText.LoadDocument(stream);

            byteArray = Encoding.UTF8.GetBytes(string.IsNullOrEmpty(textos.texto4) ? "" : textos.texto4);
            stream = new MemoryStream(byteArray);
            ucEditorTexto4.Estilo = EstadosAcciones.Modificar;
            ucEditorTexto4.richText.LoadDocument(stream);

            byteArray = Encoding.UTF8.GetBytes(string.IsNullOrEmpty(textos.texto5) ? "" : textos.texto5);
            stream = new MemoryStream(byteArray);
            ucEditorTexto5.Estilo = EstadosAcciones.Modificar;
            ucEditorTexto5.richText.LoadDocument(stream);

            byteArray = Encoding.UTF8.GetBytes(string.IsNullOrEmpty(textos.texto6) ? "" : textos.texto6);
            stream = new MemoryStream(byteArray);
            ucEditorTexto6.Estilo = EstadosAcciones.Modificar;
            ucEditorTexto6.richText.LoadDocument(stream);

            byteArray = Encoding.UTF8.GetBytes(string.IsNullOrEmpty(textos.texto7) ? "" : textos.texto7);
            stream = new MemoryStream(byteArray);
            ucEditorTexto7.Estilo = EstadosAcciones.Modificar;
            ucEditorTexto7.richText.LoadDocument(stream);
        }

        /// <summary>
        /// Exportar handler for the search dialog; only the first row of dt is read, and an empty
        /// table just shows a warning.
        /// </summary>
        private void SetPoliza(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                // A policy with status "L" is rejected here before anything is loaded, so the
                // header, tabs and _poliza keep the values of any earlier selection.
                if (dt.Rows[0]["status"].ToString() == "L")
                {
                    MessageBox.Show("La póliza ya se encuentra liberada", "Administrador", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
                // The cells are parsed from their string form, so a DBNull cell becomes "" and
                // int.Parse or long.Parse throws FormatException.
                var iPoliza = int.Parse(dt.Rows[0]["poliza"].ToString());
                var ramo = int.Parse(dt.Rows[0]["ramoId"].ToString());
                var sucursal = long.Parse(dt.Rows[0]["sucursalId"].ToString());
                var anexo = dt.Rows[0]["anexo"].ToString();

                // The policy is matched on the key of branch office, line, number and annex; when
                // none matches, the method returns quietly and the form keeps its earlier
                // contents.
                _poliza = _context.SOL_SEGURO_POLIZAS.FirstOrDefault(
                    a => a.sucursal == sucursal && a.ramo == ramo && a.poliza == iPoliza && a.anexo == anexo);

                if (_poliza == null) return;
                txtPoliza.Text = _poliza.poliza.ToString();
                txtAnexo.Text = _poliza.anexo;
                txtRamo.Text = _poliza.SOL_SEGURO_REF_RAMOS.titulo;
                // The dates round-trip through ToString and DateTime.Parse, so both steps use the
                // current culture.
                dtpFechaEmi.Value = DateTime.Parse(_poliza.fecha_emision.ToString());
                dtpVigDesde.Value = DateTime.Parse(_poliza.vigencia_desde.ToString());
                // The end of validity is nullable; null clears the editor, and the cast to object
                // lets both branches of the conditional share one type.
                dtpVigHasta.Value = !_poliza.vigencia_hasta.HasValue
                    ? null
                    : (object)DateTime.Parse(_poliza.vigencia_hasta.ToString());
                txtTipoDoc.Text = _poliza.SOL_SEGURO_REF_TIPODOCUMENTO_EMISION.titulo;

                // All tabs are hidden first so a policy of another group does not leave pages
                // visible from the previous selection.
                foreach (XtraTabPage page in tabControl.TabPages)
                    page.PageVisible = false;

                // Group "FI" shows only the first three tabs with their own captions; editors 4 to
                // 7 still get loaded by CargarTextos and saved, though hidden.
                if (_poliza.SOL_SEGURO_REF_RAMOS.grupo == "FI")
                {
                    tpTexto1.PageVisible = true;
                    tpTexto2.PageVisible = true;
                    tpTexto3.PageVisible = true;

                    tpTexto1.Text = "Objeto del Contrato";
                    tpTexto2.Text = "Observaciones Orden de Operación";
                    tpTexto3.Text = "Motivo de Endoso";
                }
                else
                {
                    foreach (XtraTabPage page in tabControl.TabPages)
                        page.PageVisible = true;

                    tpTexto1.Text = "Asegurado-Descripción";
                    tpTexto2.Text = "Condiciones de Riesgo";
                    tpTexto3.Text = "Aclaración de Coberturas";
                    tpTexto4.Text = "Espec. de cond. Adicionales";
                    tpTexto5.Text = "Condiciones Adicionales";
                    tpTexto6.Text = "Garantías";
                    tpTexto7.Text = "Exclusiones";

                }
                // Runs after the tab captions are set, using the _poliza just assigned.
                CargarTextos();
            }
            else
            {
                MessageBox.Show("Seleccione un registro valido", "Advertencia...", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Botones
        /// <summary>
        /// Runs on Load and after every save, so each save is followed by a fresh context built
        /// from the global connection settings; it does not clear _poliza or the editors.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
            AccionesBloqueo(Controls, AccionEnum.Guardar);
        }
        /// <summary>
        /// Writes all seven texts of the selected policy in one row; with no policy selected it
        /// only warns.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            if (_poliza == null)
            {
                MessageBox.Show("No ha seleccionado ninguna póliza", "Administrador", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // The table name and column names are what the transaction delegate receives; the key
            // columns are copied from _poliza.
            var dtPolizaTextos = new DataTable("SOL_SEGURO_POLIZA_TEXTOS_M");
            dtPolizaTextos.Columns.Add("ciaId", typeof(string));
            dtPolizaTextos.Columns.Add("sucursal", typeof(long));
            dtPolizaTextos.Columns.Add("ramo", typeof(int));
            dtPolizaTextos.Columns.Add("poliza", typeof(int));
            dtPolizaTextos.Columns.Add("anexo", typeof(string));
            dtPolizaTextos.Columns.Add("riesgoAsegurado", typeof(string));
            dtPolizaTextos.Columns.Add("texto1", typeof(string));
            dtPolizaTextos.Columns.Add("texto2", typeof(string));
            dtPolizaTextos.Columns.Add("texto3", typeof(string));
            dtPolizaTextos.Columns.Add("texto4", typeof(string));
            dtPolizaTextos.Columns.Add("texto5", typeof(string));
            dtPolizaTextos.Columns.Add("texto6", typeof(string));
            dtPolizaTextos.Columns.Add("texto7", typeof(string));

            var dr = dtPolizaTextos.NewRow();
            dr["ciaId"] = _poliza.ciaId;
            dr["sucursal"] = _poliza.sucursal;
            dr["ramo"] = _poliza.ramo;
            dr["poliza"] = _poliza.poliza;
            dr["anexo"] = _poliza.anexo;
            // The insured-risk column is always sent empty from this form.
            dr["riesgoAsegurado"] = DBNull.Value;
            // Each editor's RtfText is sent, including editors on tabs hidden for the "FI" group,
            // so CargarTextos can later load the same RTF back.
            dr["texto1"] = ucEditorTexto1.richText.RtfText;
            dr["texto2"] = ucEditorTexto2.richText.RtfText;
            dr["texto3"] = ucEditorTexto3.richText.RtfText;
            dr["texto4"] = ucEditorTexto4.richText.RtfText;
            dr["texto5"] = ucEditorTexto5.richText.RtfText;
            dr["texto6"] = ucEditorTexto6.richText.RtfText;
            dr["texto7"] = ucEditorTexto7.richText.RtfText;
            dtPolizaTextos.Rows.Add(dr);

            var dt = new DataSet();
            dt.Tables.Add(dtPolizaTextos);

            // An exception from the delegate leaves this method before the success message and the
            // context reset.
            DataSet ds = _transaction(dt);
            MessageBox.Show("Datos Guardados con Éxito", "Administrador", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            // Swaps in a new context; the selected policy and the edited texts stay on screen, so
            // saving again sends the same key.
            metNuevoFormaBase();
        }
        #endregion

        /// <summary>
        /// Opens the policy search filtered by company and by Metodo converted to Int16, which
        /// throws if Metodo is not a number in -32768 to 32767.
        /// </summary>
        private void btnPoliza_Click(object sender, EventArgs e)
        {
            var BusquedaAvanzadaForm = new Busqueda_Avanzada_Polizas(_traerFiltrado) {CiaId = _acceso.Empresa.ToString(),
                                                                                     Sucursal = Convert.ToInt16(_acceso.Metodo.ToString())};
            // Subscribed before ShowDialog so that a selection made inside the modal dialog
            // reaches SetPoliza.
            BusquedaAvanzadaForm.Exportar += SetPoliza;
            BusquedaAvanzadaForm.ShowDialog();
        }

        /// <summary>
        /// Creates the first data context before the user can search or save.
        /// </summary>
        private void FrmTextosPolizas_Load(object sender, EventArgs e)
        {
            metNuevoFormaBase();
        }

        /// <summary>
        /// Disposes the designer's component container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: header fields read-only in a top group box, seven tabs with headers on
        /// the left filling the rest, each holding one editor that starts in the Nuevo state until
        /// CargarTextos switches it.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ugbDatosGenerales = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnPoliza = new DevExpress.XtraEditors.SimpleButton();
            this.dtpVigHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpVigDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpFechaEmi = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtTipoDoc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtRamo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAnexo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPoliza = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpTexto1 = new DevExpress.XtraTab.XtraTabPage();
            this.tpTexto2 = new DevExpress.XtraTab.XtraTabPage();
            this.tpTexto3 = new DevExpress.XtraTab.XtraTabPage();
            this.tpTexto4 = new DevExpress.XtraTab.XtraTabPage();
            this.tpTexto5 = new DevExpress.XtraTab.XtraTabPage();
            this.tpTexto6 = new DevExpress.XtraTab.XtraTabPage();
            this.tpTexto7 = new DevExpress.XtraTab.XtraTabPage();
            this.ucEditorTexto1 = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
            this.ucEditorTexto2 = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
            this.ucEditorTexto3 = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
            this.ucEditorTexto4 = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
            this.ucEditorTexto5 = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
            this.ucEditorTexto6 = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
            this.ucEditorTexto7 = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosGenerales)).BeginInit();
            this.ugbDatosGenerales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tpTexto1.SuspendLayout();
            this.tpTexto2.SuspendLayout();
            this.tpTexto3.SuspendLayout();
            this.tpTexto4.SuspendLayout();
            this.tpTexto5.SuspendLayout();
            this.tpTexto6.SuspendLayout();
            this.tpTexto7.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 453);
            this.stb_mensages.Size = new System.Drawing.Size(997, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 426);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(997, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 426);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(997, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 426);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(997, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.tabControl);
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbDatosGenerales);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(997, 426);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbDatosGenerales, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.tabControl, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ugbDatosGenerales
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.ugbDatosGenerales.ContentAreaAppearance = appearance1;
            this.ugbDatosGenerales.Controls.Add(this.btnPoliza);
            this.ugbDatosGenerales.Controls.Add(this.dtpVigHasta);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel6);
            this.ugbDatosGenerales.Controls.Add(this.dtpVigDesde);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel5);
            this.ugbDatosGenerales.Controls.Add(this.dtpFechaEmi);
            this.ugbDatosGenerales.Controls.Add(this.txtTipoDoc);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel2);
            this.ugbDatosGenerales.Controls.Add(this.txtRamo);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel1);
            this.ugbDatosGenerales.Controls.Add(this.txtAnexo);
            this.ugbDatosGenerales.Controls.Add(this.txtPoliza);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel25);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel4);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel34);
            this.ugbDatosGenerales.Dock = System.Windows.Forms.DockStyle.Top;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.ugbDatosGenerales.HeaderAppearance = appearance2;
            this.ugbDatosGenerales.Location = new System.Drawing.Point(0, 0);
            this.ugbDatosGenerales.Name = "ugbDatosGenerales";
            this.ugbDatosGenerales.Size = new System.Drawing.Size(997, 97);
            this.ugbDatosGenerales.TabIndex = 2;
            this.ugbDatosGenerales.Text = "Datos de Póliza";
            // 
            // btnPoliza
            // 
            this.btnPoliza.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.FindHS;
            this.btnPoliza.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPoliza.Location = new System.Drawing.Point(167, 16);
            this.btnPoliza.Name = "btnPoliza";
            this.btnPoliza.Size = new System.Drawing.Size(36, 23);
            this.btnPoliza.TabIndex = 124;
            this.btnPoliza.Click += new System.EventHandler(this.btnPoliza_Click);
            // 
            // dtpVigHasta
            // 
            this.dtpVigHasta.Location = new System.Drawing.Point(611, 65);
            this.dtpVigHasta.Name = "dtpVigHasta";
            this.dtpVigHasta.ReadOnly = true;
            this.dtpVigHasta.Size = new System.Drawing.Size(87, 22);
            this.dtpVigHasta.TabIndex = 123;
            // 
            // ultraLabel6
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Location = new System.Drawing.Point(535, 67);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel6.TabIndex = 122;
            this.ultraLabel6.Text = "Vig. Hasta:";
            // 
            // dtpVigDesde
            // 
            this.dtpVigDesde.Location = new System.Drawing.Point(611, 41);
            this.dtpVigDesde.Name = "dtpVigDesde";
            this.dtpVigDesde.ReadOnly = true;
            this.dtpVigDesde.Size = new System.Drawing.Size(87, 22);
            this.dtpVigDesde.TabIndex = 121;
            // 
            // ultraLabel5
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance4;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(535, 43);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel5.TabIndex = 120;
            this.ultraLabel5.Text = "Vig. Desde:";
            // 
            // dtpFechaEmi
            // 
            this.dtpFechaEmi.Location = new System.Drawing.Point(442, 17);
            this.dtpFechaEmi.Name = "dtpFechaEmi";
            this.dtpFechaEmi.ReadOnly = true;
            this.dtpFechaEmi.Size = new System.Drawing.Size(87, 22);
            this.dtpFechaEmi.TabIndex = 119;
            // 
            // txtTipoDoc
            // 
            this.txtTipoDoc.Location = new System.Drawing.Point(88, 65);
            this.txtTipoDoc.Name = "txtTipoDoc";
            this.txtTipoDoc.ReadOnly = true;
            this.txtTipoDoc.Size = new System.Drawing.Size(441, 22);
            this.txtTipoDoc.TabIndex = 118;
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 65);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel2.TabIndex = 117;
            this.ultraLabel2.Text = "Tip. Doc.";
            // 
            // txtRamo
            // 
            this.txtRamo.Location = new System.Drawing.Point(88, 41);
            this.txtRamo.Name = "txtRamo";
            this.txtRamo.ReadOnly = true;
            this.txtRamo.Size = new System.Drawing.Size(441, 22);
            this.txtRamo.TabIndex = 116;
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel1.TabIndex = 115;
            this.ultraLabel1.Text = "Ramo";
            // 
            // txtAnexo
            // 
            this.txtAnexo.Location = new System.Drawing.Point(285, 17);
            this.txtAnexo.Name = "txtAnexo";
            this.txtAnexo.ReadOnly = true;
            this.txtAnexo.Size = new System.Drawing.Size(78, 22);
            this.txtAnexo.TabIndex = 114;
            // 
            // txtPoliza
            // 
            this.txtPoliza.Location = new System.Drawing.Point(88, 17);
            this.txtPoliza.Name = "txtPoliza";
            this.txtPoliza.ReadOnly = true;
            this.txtPoliza.Size = new System.Drawing.Size(78, 22);
            this.txtPoliza.TabIndex = 113;
            // 
            // ultraLabel25
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance7;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel25.Location = new System.Drawing.Point(12, 19);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel25.TabIndex = 98;
            this.ultraLabel25.Text = "No. Póliza";
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(366, 19);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel4.TabIndex = 97;
            this.ultraLabel4.Text = "Fec. Emi.:";
            // 
            // ultraLabel34
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel34.Appearance = appearance9;
            this.ultraLabel34.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel34.Location = new System.Drawing.Point(209, 19);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel34.TabIndex = 110;
            this.ultraLabel34.Text = "Anexo";
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.tabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabControl.Location = new System.Drawing.Point(0, 97);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tpTexto1;
            this.tabControl.Size = new System.Drawing.Size(997, 329);
            this.tabControl.TabIndex = 3;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTexto1,
            this.tpTexto2,
            this.tpTexto3,
            this.tpTexto4,
            this.tpTexto5,
            this.tpTexto6,
            this.tpTexto7});
            // 
            // tpTexto1
            // 
            this.tpTexto1.Controls.Add(this.ucEditorTexto1);
            this.tpTexto1.Name = "tpTexto1";
            this.tpTexto1.Size = new System.Drawing.Size(712, 299);
            this.tpTexto1.Text = "xtraTabPage1";
            // 
            // tpTexto2
            // 
            this.tpTexto2.Controls.Add(this.ucEditorTexto2);
            this.tpTexto2.Name = "tpTexto2";
            this.tpTexto2.Size = new System.Drawing.Size(712, 299);
            this.tpTexto2.Text = "xtraTabPage2";
            // 
            // tpTexto3
            // 
            this.tpTexto3.Controls.Add(this.ucEditorTexto3);
            this.tpTexto3.Name = "tpTexto3";
            this.tpTexto3.Size = new System.Drawing.Size(712, 299);
            this.tpTexto3.Text = "xtraTabPage3";
            // 
            // tpTexto4
            // 
            this.tpTexto4.Controls.Add(this.ucEditorTexto4);
            this.tpTexto4.Name = "tpTexto4";
            this.tpTexto4.Size = new System.Drawing.Size(712, 299);
            this.tpTexto4.Text = "xtraTabPage4";
            // 
            // tpTexto5
            // 
            this.tpTexto5.Controls.Add(this.ucEditorTexto5);
            this.tpTexto5.Name = "tpTexto5";
            this.tpTexto5.Size = new System.Drawing.Size(712, 299);
            this.tpTexto5.Text = "xtraTabPage5";
            // 
            // tpTexto6
            // 
            this.tpTexto6.Controls.Add(this.ucEditorTexto6);
            this.tpTexto6.Name = "tpTexto6";
            this.tpTexto6.Size = new System.Drawing.Size(712, 299);
            this.tpTexto6.Text = "xtraTabPage6";
            // 
            // tpTexto7
            // 
            this.tpTexto7.Controls.Add(this.ucEditorTexto7);
            this.tpTexto7.Name = "tpTexto7";
            this.tpTexto7.Size = new System.Drawing.Size(909, 323);
            this.tpTexto7.Text = "xtraTabPage7";
            // 
            // ucEditorTexto1
            // 
            this.ucEditorTexto1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEditorTexto1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Nuevo;
            this.ucEditorTexto1.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
            this.ucEditorTexto1.Location = new System.Drawing.Point(0, 0);
            this.ucEditorTexto1.Name = "ucEditorTexto1";
            this.ucEditorTexto1.Size = new System.Drawing.Size(712, 299);
            this.ucEditorTexto1.TabIndex = 0;
            // 
            // ucEditorTexto2
            // 
            this.ucEditorTexto2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEditorTexto2.Estilo = Utilidad.Enumeradores.EstadosAcciones.Nuevo;
            this.ucEditorTexto2.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
            this.ucEditorTexto2.Location = new System.Drawing.Point(0, 0);
            this.ucEditorTexto2.Name = "ucEditorTexto2";
            this.ucEditorTexto2.Size = new System.Drawing.Size(712, 299);
            this.ucEditorTexto2.TabIndex = 0;
            // 
            // ucEditorTexto3
            // 
            this.ucEditorTexto3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEditorTexto3.Estilo = Utilidad.Enumeradores.EstadosAcciones.Nuevo;
            this.ucEditorTexto3.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
            this.ucEditorTexto3.Location = new System.Drawing.Point(0, 0);
            this.ucEditorTexto3.Name = "ucEditorTexto3";
            this.ucEditorTexto3.Size = new System.Drawing.Size(712, 299);
            this.ucEditorTexto3.TabIndex = 0;
            // 
            // ucEditorTexto4
            // 
            this.ucEditorTexto4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEditorTexto4.Estilo = Utilidad.Enumeradores.EstadosAcciones.Nuevo;
            this.ucEditorTexto4.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
            this.ucEditorTexto4.Location = new System.Drawing.Point(0, 0);
            this.ucEditorTexto4.Name = "ucEditorTexto4";
            this.ucEditorTexto4.Size = new System.Drawing.Size(712, 299);
            this.ucEditorTexto4.TabIndex = 0;
            // 
            // ucEditorTexto5
            // 
            this.ucEditorTexto5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEditorTexto5.Estilo = Utilidad.Enumeradores.EstadosAcciones.Nuevo;
            this.ucEditorTexto5.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
            this.ucEditorTexto5.Location = new System.Drawing.Point(0, 0);
            this.ucEditorTexto5.Name = "ucEditorTexto5";
            this.ucEditorTexto5.Size = new System.Drawing.Size(712, 299);
            this.ucEditorTexto5.TabIndex = 0;
            // 
            // ucEditorTexto6
            // 
            this.ucEditorTexto6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEditorTexto6.Estilo = Utilidad.Enumeradores.EstadosAcciones.Nuevo;
            this.ucEditorTexto6.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
            this.ucEditorTexto6.Location = new System.Drawing.Point(0, 0);
            this.ucEditorTexto6.Name = "ucEditorTexto6";
            this.ucEditorTexto6.Size = new System.Drawing.Size(712, 299);
            this.ucEditorTexto6.TabIndex = 0;
            // 
            // ucEditorTexto7
            // 
            this.ucEditorTexto7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEditorTexto7.Estilo = Utilidad.Enumeradores.EstadosAcciones.Nuevo;
            this.ucEditorTexto7.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
            this.ucEditorTexto7.Location = new System.Drawing.Point(0, 0);
            this.ucEditorTexto7.Name = "ucEditorTexto7";
            this.ucEditorTexto7.Size = new System.Drawing.Size(909, 323);
            this.ucEditorTexto7.TabIndex = 0;
            // 
            // FrmTextosPolizas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 474);
            this.Name = "FrmTextosPolizas";
            this.Text = "FrmTextosPolizas";
            this.Load += new System.EventHandler(this.FrmTextosPolizas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosGenerales)).EndInit();
            this.ugbDatosGenerales.ResumeLayout(false);
            this.ugbDatosGenerales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tpTexto1.ResumeLayout(false);
            this.tpTexto2.ResumeLayout(false);
            this.tpTexto3.ResumeLayout(false);
            this.tpTexto4.ResumeLayout(false);
            this.tpTexto5.ResumeLayout(false);
            this.tpTexto6.ResumeLayout(false);
            this.tpTexto7.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
