/*
 * A WinForms dialog builds a liquidation endorsement for a floating policy and shows its computed
 * amounts read-only. The caller sets the public fields and then shows the form. Load calls
 * CargarPoliza, which gets the accumulated policy data through Acumulado, creates the Poliza and
 * its new endorsement, then fills seven editors. Saving recalculates reinsurance, accepts the
 * DataSet changes, raises GuardarClick with the policy and closes with Guardo set. Any failure
 * shows a warning, sets Guardo false and closes.
 */
using System;
using System.Data;
using System.Linq;
using Common;
using MdlPolizasEmisionUI.MenuPreElaboracion;
using MdlPolizasProcesos;
using ModeloDeDatos;
using Common_UI.Estilos;
using System.ComponentModel;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.MenuMovimientos.Dialogos
{
    public class frmAnexoLiqFlotante : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Built from two global strings joined together; used only to look up the branch group
        /// inside Acumulado.
        /// </summary>
        readonly scEntities _context = new scEntities(Utilidad.VariablesGlobales.BaseEntities + Utilidad.VariablesGlobales.ModoConexion);
        private Poliza _mPoliza;
        /// <summary>
        /// Never reassigned, so every Poliza this form creates gets Modo set to Modos.Leer.
        /// </summary>
        readonly Modos _modo = Modos.Leer;

        /// <summary>
        /// The fields from here down are inputs that must be set before Load, except Error and
        /// Guardo, which the caller reads after the form closes.
        /// </summary>
        public string Anexo;
        public string CiaId;
        public ConnectionInformation Cn;
        public string Error;
        public bool Guardo;
        public int Poliza;
        public decimal Prima;
        public int Ramo;
        public int Secuencia;
        public long Sucursal;
        public decimal Tasa;
        public DateTime VigenciaDesde;
        public int VigenciaDias;
        public DateTime VigenciaHasta;

        /// <summary>
        /// Hides five of the base toolbar's buttons, so the dialog offers none of new, modify,
        /// search, print or delete.
        /// </summary>
        public frmAnexoLiqFlotante()
        {
            InitializeComponent();

            VerBtonNuevo = false;
            VerBtonModificar = false;
            VerBtonBuscar = false;
            VerBtonImprimir = false;
            VerBtonEliminar = false;
        }

        /// <summary>
        /// The only way the built policy leaves this form; it is raised from metGuardarFormaBase
        /// with a PolizaEventArgs wrapping _mPoliza.
        /// </summary>
        public event PolizaHandler GuardarClick;

        /// <summary>
        /// Names the result tables by position, so it needs at least 22 tables in this order. The
        /// group lookup and the bond query read the Ramo, CiaId and Sucursal fields rather than the
        /// matching parameters, so those fields must be set.
        /// </summary>
        public DataSet Acumulado(string ciaIds, long sucursales, int ramos, int idpoliza, string anexos)
        {
            try
            {
                var dsAcumulado = Cn.TraerFiltrado("SOL_SEGURO_POLIZAS_ACUMULADO", ciaIds, sucursales, ramos, idpoliza, anexos);
                dsAcumulado.Tables[0].TableName = "Poliza";
                dsAcumulado.Tables[1].TableName = "Items";
                dsAcumulado.Tables[2].TableName = "ItemVehiculos";
                dsAcumulado.Tables[3].TableName = "ItemUbicaciones";
                dsAcumulado.Tables[4].TableName = "ItemObjetos";
                dsAcumulado.Tables[5].TableName = "ItemAccesorios";
                dsAcumulado.Tables[6].TableName = "ItemCoberturas";
                dsAcumulado.Tables[7].TableName = "ItemDeducibles";
                dsAcumulado.Tables[8].TableName = "PolizaCoberturas";
                dsAcumulado.Tables[9].TableName = "PolizaClausulas";
                dsAcumulado.Tables[10].TableName = "PolizaDeducibles";
                dsAcumulado.Tables[11].TableName = "PolizaBroker";
                dsAcumulado.Tables[12].TableName = "PolizaTextos";
                dsAcumulado.Tables[13].TableName = "PolizaContragarantias";
                dsAcumulado.Tables[14].TableName = "PolizaTransporte";
                dsAcumulado.Tables[15].TableName = "PolizaExclusiones";
                dsAcumulado.Tables[16].TableName = "ItemObjetosSubRubros";
                dsAcumulado.Tables[17].TableName = "PolizaSubLimitesDeCoberturas";
                dsAcumulado.Tables[18].TableName = "ItemsSubLimitesDeCoberturas";
                dsAcumulado.Tables[19].TableName = "ItemVidaAsegurado";
                dsAcumulado.Tables[20].TableName = "ItemVidaBeneficiario";
                dsAcumulado.Tables[21].TableName = "ItemTransportes";
                // A 23rd table is optional and is named only when the procedure returns it.
                if (dsAcumulado.Tables.Count == 23) dsAcumulado.Tables[22].TableName = "ItemVida";

                var ramo = _context.SOL_SEGURO_REF_RAMOS.FirstOrDefault(r => r.id == Ramo);
                if (ramo != null && ramo.grupo == "FI")
                {
                    var dsFianza = Cn.TraerFiltrado("SOL_SEG_POL_ACC_FIANZAS_C", CiaId, Sucursal, ramos, idpoliza, anexos);
                    dsFianza.Tables[0].TableName = "PolizaFianzas";
                    // Merge adds the PolizaFianzas table to the same DataSet that is returned, but
                    // only for branches in group "FI".
                    dsAcumulado.Merge(dsFianza);
                }


                return dsAcumulado;
            }
            catch (Exception ex)
            {
                // A message containing that text is rethrown with a fixed message and the original
                // as inner exception. Any other exception propagates unchanged through the bare
                // throw.
                if (ex.Message.Contains("No existe el documento indicado")) throw new Exception("No existe el documento indicado.", ex);
                throw;
            }
        }

        /// <summary>
        /// Builds the policy from the public fields, which the caller must set before the form
        /// loads. It applies the reference defaults and, if catastrophic cession limits exist for the branch,
        /// sets the reinsurance code, year and summed limit before consolidating the accumulated
        /// data.
        /// </summary>
        public void CargarPoliza()
        {
            // Cn must be non-null here, because its access object, query delegate and transaction
            // are all passed to the new Poliza.
            _mPoliza = new Poliza(
                CiaId,
                Sucursal,
                Ramo,
                Cn.SeguroAcceso,
                Cn.TraerFiltrado,
                Cn.Transaction,
                0) { Modo = _modo };

            var dsAcumulado = Acumulado(CiaId, Sucursal, Ramo, Poliza, Anexo);
            // The endorsement is created from the caller's validity window, premium, sequence and
            // rate over the accumulated data. The reference defaults below are applied only after
            // this.
            _mPoliza.NuevoAnexoLiquidacionFlotante(VigenciaDesde, VigenciaHasta, VigenciaDias, dsAcumulado, Prima, Secuencia, Tasa);

            _mPoliza.PrimaMinima = _mPoliza.Referencias.PrimaMinima;
            _mPoliza.PrimaEnDeposito = _mPoliza.Referencias.PrimaDeposito;
            _mPoliza.AnexoPrincipal.CoberturaIncendio = _mPoliza.Referencias.CoberturaIncendio;
            _mPoliza.AnexoPrincipal.CoberturaTerremoto = _mPoliza.Referencias.CoberturaTerremoto;
            _mPoliza.AnexoPrincipal.ClausulaFlotante = _mPoliza.Referencias.ClausulaFlotante;
            _mPoliza.AnexoPrincipal.ObjetoMercaderia = _mPoliza.Referencias.ObjetoMercaderia;

            // The element order matches the procedure's parameters: company, branch, policy,
            // branch code, issue date and subsection code.
            object[] filtro =
            {
                _mPoliza.AnexoPrincipal.CiaId,
                _mPoliza.AnexoPrincipal.Sucursal,
                _mPoliza.AnexoPrincipal.Poliza,
                _mPoliza.AnexoPrincipal.Ramo,
                _mPoliza.AnexoPrincipal.FechaEmision,
                _mPoliza.AnexoPrincipal.SubseccionCodigo
            };
            var dsDatos = _mPoliza.Traer_Filtrado("SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO_C", filtro);
            if (dsDatos.Tables[0].Select("tipo_contratoFK = 53").Length > 0)
            {
                var dtDatos = dsDatos.Tables[0];
                var drPoliza = _mPoliza.DatosDePoliza.Tables["Poliza"].Rows[0];
                var drCatastrales = dtDatos.Select("tipo_contratoFK = 53");
                // Only rows with tipo_contratoFK = 53 (catastrophic limits) are used here.
                drPoliza["reaseguro_codigo"] = int.Parse(drCatastrales[0]["id_reaseguro_cedido"].ToString());
                drPoliza["reaseguro_ejercicio"] = drCatastrales[0]["ejercicio"].ToString();

                // Field<double> needs the limite column to hold doubles; a DBNull value throws.
                var acumuladoCatastrales = drCatastrales.AsEnumerable().Sum(d => d.Field<double>("limite"));
                _mPoliza.AnexoPrincipal.ReaseguroCodigo = int.Parse(drCatastrales[0]["id_reaseguro_cedido"].ToString());
                _mPoliza.AnexoPrincipal.ReaseguroEjercicio = drCatastrales[0]["ejercicio"] as string;
                // Passes through a string to narrow the summed double to float, so 3500 becomes
                // 3500f.
                _mPoliza.AnexoPrincipal.Limite = float.Parse(acumuladoCatastrales.ToString());
            }

            // ConsolidarAcumulado is called twice, so the read-only and working properties each
            // get the result of a separate call.
            _mPoliza.ListaPolizaAcumulada = _mPoliza.ConsultaPolizaAcumulada();
            _mPoliza.PolizaAcumuladaSoloLectura = _mPoliza.ConsolidarAcumulado();
            _mPoliza.PolizaAcumulada = _mPoliza.ConsolidarAcumulado();
        }

        /// <summary>
        /// Any exception from loading ends with the splash hidden, a warning shown, Guardo set
        /// false and the form closed before it is used.
        /// </summary>
        private void frmAnexoLiqFlotante_Load(object sender, EventArgs e)
        {
            try
            {
                MostrarSplash(this);
                CargarPoliza();

                if (_mPoliza == null)
                {
                    // Error carries the reason back to the caller, who finds the form already
                    // closed.
                    Error = "No se pudo cargar el endoso";
                    Close();
                    return;
                }

                txtPrima.Value = _mPoliza.AnexoPrincipal.PrimaNeta;
                txtSib.Value = _mPoliza.AnexoPrincipal.SuperIntendenciaBancos;
                txtSsc.Value = _mPoliza.AnexoPrincipal.SeguroSocialCampesino;
                // A negative Signo shows zero issuance right. For example, Signo -1 with a right
                // of 5 displays 0.
                txtDerecho.Value = _mPoliza.AnexoPrincipal.Signo < 0 ? 0 : _mPoliza.AnexoPrincipal.DerechoDeEmision;
                txtBaseImponible.Value = _mPoliza.AnexoPrincipal.BaseImponibleIva;
                txtIva.Value = _mPoliza.AnexoPrincipal.Iva;
                txtTotal.Value = _mPoliza.AnexoPrincipal.TotalContado;
            }
            catch (Exception exc)
            {
                OcultarSplash();
                MessageBox.Show(exc.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Guardo = false;
                Close();
                return;
            }
            OcultarSplash();
        }

        /// <summary>
        /// Overrides the base form's save action. The policy is only handed on through the event;
        /// this method writes nothing itself.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                MostrarSplash(this);

                if (_mPoliza == null)
                {
                    Error = "No se pudo cargar el endoso";
                    Close();
                    return;
                }

                // VigenciaDias passes through a string and a double before being cast to int. For
                // example, 30 days becomes 30.
                var vigencia = double.Parse(_mPoliza.AnexoPrincipal.VigenciaDias.ToString());
                _mPoliza.CalcularTablaReaseguros((int)vigencia);
                // Marks every row unchanged before the handler receives the policy, so the handler
                // sees no pending row states.
                _mPoliza.DatosDePoliza.AcceptChanges();

                // With no subscriber, nothing receives the policy, yet Guardo is still set true
                // below.
                GuardarClick?.Invoke(this, new PolizaEventArgs(_mPoliza));

                OcultarSplash();
                Guardo = true;
                // The form closes before the success message appears, so the message box shows
                // after the dialog is gone.
                Close();
                MessageBox.Show("Datos Guardados con Éxito", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception exc)
            {
                OcultarSplash();
                MessageBox.Show(exc.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Guardo = false;
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: seven read-only decimal editors with minimum value 0, each beside a
        /// label, inside a group box that fills the base panel. It also wires the Load handler.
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
            this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtIva = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBaseImponible = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDerecho = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSsc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSib = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosGenerales)).BeginInit();
            this.ugbDatosGenerales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseImponible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDerecho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSsc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSib)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrima)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 245);
            this.stb_mensages.Size = new System.Drawing.Size(429, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 218);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(429, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 218);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(429, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 218);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(429, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbDatosGenerales);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(429, 218);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbDatosGenerales, 0);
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
            this.ugbDatosGenerales.Controls.Add(this.txtTotal);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel4);
            this.ugbDatosGenerales.Controls.Add(this.txtIva);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel2);
            this.ugbDatosGenerales.Controls.Add(this.txtBaseImponible);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel1);
            this.ugbDatosGenerales.Controls.Add(this.txtDerecho);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel8);
            this.ugbDatosGenerales.Controls.Add(this.txtSsc);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel7);
            this.ugbDatosGenerales.Controls.Add(this.txtSib);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel3);
            this.ugbDatosGenerales.Controls.Add(this.txtPrima);
            this.ugbDatosGenerales.Controls.Add(this.ultraLabel25);
            this.ugbDatosGenerales.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.ugbDatosGenerales.HeaderAppearance = appearance2;
            this.ugbDatosGenerales.Location = new System.Drawing.Point(0, 0);
            this.ugbDatosGenerales.Name = "ugbDatosGenerales";
            this.ugbDatosGenerales.Size = new System.Drawing.Size(429, 218);
            this.ugbDatosGenerales.TabIndex = 2;
            this.ugbDatosGenerales.Text = "Datos de Endoso de Liquidación";
            // 
            // txtTotal
            // 
            this.txtTotal.FormatString = "";
            this.txtTotal.Location = new System.Drawing.Point(156, 172);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(1);
            this.txtTotal.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtTotal.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtTotal.MinValue = 0;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Nullable = true;
            this.txtTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtTotal.PromptChar = ' ';
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(103, 22);
            this.txtTotal.TabIndex = 141;
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(26, 174);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(116, 19);
            this.ultraLabel4.TabIndex = 140;
            this.ultraLabel4.Text = "Total";
            // 
            // txtIva
            // 
            this.txtIva.FormatString = "";
            this.txtIva.Location = new System.Drawing.Point(156, 148);
            this.txtIva.Margin = new System.Windows.Forms.Padding(1);
            this.txtIva.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtIva.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtIva.MinValue = 0;
            this.txtIva.Name = "txtIva";
            this.txtIva.Nullable = true;
            this.txtIva.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtIva.PromptChar = ' ';
            this.txtIva.ReadOnly = true;
            this.txtIva.Size = new System.Drawing.Size(103, 22);
            this.txtIva.TabIndex = 139;
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(26, 150);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(116, 19);
            this.ultraLabel2.TabIndex = 138;
            this.ultraLabel2.Text = "IVA";
            // 
            // txtBaseImponible
            // 
            this.txtBaseImponible.FormatString = "";
            this.txtBaseImponible.Location = new System.Drawing.Point(156, 124);
            this.txtBaseImponible.Margin = new System.Windows.Forms.Padding(1);
            this.txtBaseImponible.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtBaseImponible.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtBaseImponible.MinValue = 0;
            this.txtBaseImponible.Name = "txtBaseImponible";
            this.txtBaseImponible.Nullable = true;
            this.txtBaseImponible.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtBaseImponible.PromptChar = ' ';
            this.txtBaseImponible.ReadOnly = true;
            this.txtBaseImponible.Size = new System.Drawing.Size(103, 22);
            this.txtBaseImponible.TabIndex = 137;
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(26, 126);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(116, 19);
            this.ultraLabel1.TabIndex = 136;
            this.ultraLabel1.Text = "Base Imponible";
            // 
            // txtDerecho
            // 
            this.txtDerecho.FormatString = "";
            this.txtDerecho.Location = new System.Drawing.Point(156, 100);
            this.txtDerecho.Margin = new System.Windows.Forms.Padding(1);
            this.txtDerecho.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtDerecho.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtDerecho.MinValue = 0;
            this.txtDerecho.Name = "txtDerecho";
            this.txtDerecho.Nullable = true;
            this.txtDerecho.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtDerecho.PromptChar = ' ';
            this.txtDerecho.ReadOnly = true;
            this.txtDerecho.Size = new System.Drawing.Size(103, 22);
            this.txtDerecho.TabIndex = 135;
            // 
            // ultraLabel8
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance6;
            this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel8.Location = new System.Drawing.Point(26, 102);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(116, 19);
            this.ultraLabel8.TabIndex = 134;
            this.ultraLabel8.Text = "Derecho de Emisión";
            // 
            // txtSsc
            // 
            this.txtSsc.FormatString = "";
            this.txtSsc.Location = new System.Drawing.Point(156, 76);
            this.txtSsc.Margin = new System.Windows.Forms.Padding(1);
            this.txtSsc.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtSsc.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtSsc.MinValue = 0;
            this.txtSsc.Name = "txtSsc";
            this.txtSsc.Nullable = true;
            this.txtSsc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtSsc.PromptChar = ' ';
            this.txtSsc.ReadOnly = true;
            this.txtSsc.Size = new System.Drawing.Size(103, 22);
            this.txtSsc.TabIndex = 133;
            // 
            // ultraLabel7
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance7;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel7.Location = new System.Drawing.Point(26, 78);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(116, 19);
            this.ultraLabel7.TabIndex = 132;
            this.ultraLabel7.Text = "S.S.C.";
            // 
            // txtSib
            // 
            this.txtSib.FormatString = "";
            this.txtSib.Location = new System.Drawing.Point(156, 52);
            this.txtSib.Margin = new System.Windows.Forms.Padding(1);
            this.txtSib.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtSib.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtSib.MinValue = 0;
            this.txtSib.Name = "txtSib";
            this.txtSib.Nullable = true;
            this.txtSib.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtSib.PromptChar = ' ';
            this.txtSib.ReadOnly = true;
            this.txtSib.Size = new System.Drawing.Size(103, 22);
            this.txtSib.TabIndex = 131;
            // 
            // ultraLabel3
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(26, 54);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(116, 19);
            this.ultraLabel3.TabIndex = 130;
            this.ultraLabel3.Text = "S.I.B.";
            // 
            // txtPrima
            // 
            this.txtPrima.FormatString = "";
            this.txtPrima.Location = new System.Drawing.Point(156, 28);
            this.txtPrima.Margin = new System.Windows.Forms.Padding(1);
            this.txtPrima.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrima.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtPrima.MinValue = 0;
            this.txtPrima.Name = "txtPrima";
            this.txtPrima.Nullable = true;
            this.txtPrima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrima.PromptChar = ' ';
            this.txtPrima.ReadOnly = true;
            this.txtPrima.Size = new System.Drawing.Size(103, 22);
            this.txtPrima.TabIndex = 129;
            this.txtPrima.TabStop = false;
            // 
            // ultraLabel25
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance9;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel25.Location = new System.Drawing.Point(26, 30);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(116, 19);
            this.ultraLabel25.TabIndex = 98;
            this.ultraLabel25.Text = "Prima";
            // 
            // frmAnexoLiqFlotante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 266);
            this.Name = "frmAnexoLiqFlotante";
            this.Text = "frmAnexoLiqFlotante";
            this.Load += new System.EventHandler(this.frmAnexoLiqFlotante_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosGenerales)).EndInit();
            this.ugbDatosGenerales.ResumeLayout(false);
            this.ugbDatosGenerales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseImponible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDerecho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSsc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSib)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrima)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// The editors only display amounts copied from AnexoPrincipal in the Load handler; the
        /// user cannot edit them.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ugbDatosGenerales;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtIva;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtBaseImponible;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDerecho;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtSsc;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtSib;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrima;
        private IContainer components = null;
    }
}
