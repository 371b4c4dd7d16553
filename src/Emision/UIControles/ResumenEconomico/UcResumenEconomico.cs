/*
 * A Windows Forms control that shows a policy's economic summary: insured sum, net premium, tax
 * rates and amounts, fees, other services, taxable bases, VAT and total, all read from
 * PolizaDatos.AnexoPrincipal. Amounts are shown as magnitudes, each multiplied by the annex's
 * Signo and passed through Math.Abs. Editing the emission right or other services writes the value
 * back to the policy, recalculates VAT and asks the parent PolizaVista to refresh. PolizaDatos
 * must be set before Load, because Load fills the fields at once, and Estilo decides which fields
 * the user may edit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using MdlPolizasProcesos;
using Utilidad;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;



namespace MdlPolizasEmisionUI.Emision.UIControles.ResumenEconomico
{
    internal class UcResumenEconomico : UserControl
    {
        public UcResumenEconomico()
        {
            InitializeComponent();
        }


        #region Variables y Propiedades

        // referencia a la poliza vista, hace falta para actualizar la poliza
        private PolizaVista _polizaVista;
        private Utilidad.Enumeradores.EstadosAcciones _estilo;
        /// <summary>
        /// Setting Estilo applies the edit state to the controls at once through CambiarEstilo.
        /// </summary>
        public Utilidad.Enumeradores.EstadosAcciones Estilo
        {
            get { return _estilo; }
            set { _estilo = value; CambiarEstilo(); }
        }

        #endregion
        #region Propiedades

        public Referencias Referencias { get; set; }
        public Parametros ParametrosGenerales { get; set; }
        public Poliza PolizaDatos { get; set; }

        #endregion
        #region Metodos

        /// <summary>
        /// Only the iniciarvalores and pretarifado states allow editing the emission right and
        /// other services and enable the emission-right button; every other state locks them.
        /// OtrosServicios runs last so that it can lock the other-services editor again.
        /// </summary>
        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case Utilidad.Enumeradores.EstadosAcciones.iniciarvalores:
                case Utilidad.Enumeradores.EstadosAcciones.pretarifado:
                    uneDCDerechosEmision.ReadOnly = false;
                    uneDCOtrosServicios.ReadOnly = false;
                    ubtnDerechosEmision.Enabled = true;
                    break;
                default:
                    uneDCDerechosEmision.ReadOnly = true;
                    uneDCOtrosServicios.ReadOnly = true;
                    ubtnDerechosEmision.Enabled = false;
                    break;
            }
            OtrosServicios();
        }

        /// <summary>
        /// When the policy's OtrosServicios table has rows, the amount comes from that itemized
        /// list, so the list button is shown and direct editing is locked. A null PolizaDatos or an
        /// empty table leaves both controls unchanged.
        /// </summary>
        private void OtrosServicios()
        {
            if (PolizaDatos != null)
            {
                if (PolizaDatos.DatosDePoliza.Tables["OtrosServicios"].Rows.Count > 0)
                {
                    ubtnOtrosServicios.Visible = true;
                    uneDCOtrosServicios.ReadOnly = true;
                }
            }
        }

        #endregion

        #region Eventos

        private void UcValores_Load(object sender, EventArgs e)
        {
            // In the designer PolizaDatos is not set, so the filling below is skipped there.
            if (DesignMode) return;
            // This is null when the host form is not a PolizaVista, but the edit handlers call it,
            // so the control expects to sit on one.
            _polizaVista = ParentForm as PolizaVista;
            OtrosServicios();
            Mostrar_Informacion_Impuestos();
        }
        //Metodo para mostrar los valores contables de la poliza
        public void Mostrar_Informacion_Impuestos()
        {
            // Handlers are removed so that the assignments below don't run Impuestos_ValueChanged
            // and write values back. Removing a handler that was never added does nothing, so
            // after the finally block each of the eight editors has exactly one subscription, even
            // if a read throws.
            try
            {
                //Desactivar Eventos
                uneDCTasaIva.ValueChanged -= Impuestos_ValueChanged;
                uneDCDerechosEmision.ValueChanged -= Impuestos_ValueChanged;
                uneDCTasaSegSocCamp.ValueChanged -= Impuestos_ValueChanged;
                uneDCSegSocCamp.ValueChanged -= Impuestos_ValueChanged;
                uneDCTasaSuperBancos.ValueChanged -= Impuestos_ValueChanged;
                uneDCSuperBancos.ValueChanged -= Impuestos_ValueChanged;
                uneDCCargosFinanciacion.ValueChanged -= Impuestos_ValueChanged;
                uneDCOtrosServicios.ValueChanged -= Impuestos_ValueChanged;
                uneDCSumaAsegurada.Value = Math.Abs(PolizaDatos.AnexoPrincipal.SumaAsegurada);
                uneDCPrimaNeta.Value = Math.Abs(PolizaDatos.AnexoPrincipal.PrimaNeta);
                uneDCTasaIva.Value = PolizaDatos.AnexoPrincipal.TasaIva;
                uneDCBaseImpIVA.Value = PolizaDatos.AnexoPrincipal.TasaIva;
                unDCBaseImp0.Value = 0;
                uneDCTasaSuperBancos.Value = PolizaDatos.AnexoPrincipal.TasaSib;
                uneDCTasaSegSocCamp.Value = PolizaDatos.AnexoPrincipal.TasaSsc;
                // Example: SuperIntendenciaBancos 12.5 with Signo -1 gives -12.5, which is shown
                // as 12.5.
                uneDCSuperBancos.Value = Math.Abs(PolizaDatos.AnexoPrincipal.SuperIntendenciaBancos * PolizaDatos.AnexoPrincipal.Signo);
                uneDCSegSocCamp.Value = Math.Abs(PolizaDatos.AnexoPrincipal.SeguroSocialCampesino * PolizaDatos.AnexoPrincipal.Signo);
                // The cast lets Signo multiply the decimal emission right.
                uneDCDerechosEmision.Value = Math.Abs(PolizaDatos.AnexoPrincipal.DerechoDeEmision * (decimal)PolizaDatos.AnexoPrincipal.Signo);
                // Signo multiplies the sum of other services and their VAT before Math.Abs.
                uneDCOtrosServicios.Value = Math.Abs((PolizaDatos.AnexoPrincipal.OtrosServicios + PolizaDatos.AnexoPrincipal.OtrosServiciosIva) * PolizaDatos.AnexoPrincipal.Signo);
                uneDCCargosFinanciacion.Value = Math.Abs(PolizaDatos.AnexoPrincipal.CargosFinanciacion * PolizaDatos.AnexoPrincipal.Signo);
                uneDCValorGrabado.Value = Math.Abs(PolizaDatos.AnexoPrincipal.BaseImponibleIva * PolizaDatos.AnexoPrincipal.Signo);
                uneSubTotal1.Value = Math.Abs(PolizaDatos.AnexoPrincipal.BaseImponible * PolizaDatos.AnexoPrincipal.Signo);
                uneDCIva.Value = Math.Abs(PolizaDatos.AnexoPrincipal.Iva * PolizaDatos.AnexoPrincipal.Signo);
                uneSubTotal2.Value = Math.Abs(PolizaDatos.AnexoPrincipal.TotalContado * PolizaDatos.AnexoPrincipal.Signo);
                uneDCPrimaTotal.Value = Math.Abs(PolizaDatos.AnexoPrincipal.Total * PolizaDatos.AnexoPrincipal.Signo);
            }
            finally
            {
                //Activar Eventos
                uneDCTasaIva.ValueChanged += Impuestos_ValueChanged;
                uneDCDerechosEmision.ValueChanged += Impuestos_ValueChanged;
                uneDCTasaSegSocCamp.ValueChanged += Impuestos_ValueChanged;
                uneDCSegSocCamp.ValueChanged += Impuestos_ValueChanged;
                uneDCTasaSuperBancos.ValueChanged += Impuestos_ValueChanged;
                uneDCSuperBancos.ValueChanged += Impuestos_ValueChanged;
                uneDCCargosFinanciacion.ValueChanged += Impuestos_ValueChanged;
                uneDCOtrosServicios.ValueChanged += Impuestos_ValueChanged;
            }
        }

        /// <summary>
        /// Only the emission-right and other-services editors are handled, matched by control Name.
        /// Changes from the other subscribed editors match no case and are ignored.
        /// </summary>
        void Impuestos_ValueChanged(object sender, EventArgs e)
        {
            // The sender must be an UltraNumericEditor, since its Name picks the case.
            var uc = sender as UltraNumericEditor;

            switch (uc.Name)
            {
                case "uneDCDerechosEmision":
                    PolizaDatos.AnexoPrincipal.DerechoDeEmision = Convert.ToDecimal(uneDCDerechosEmision.Value);
                    // VAT is recalculated before the parent form and this control refresh, so they
                    // show the new totals.
                    PolizaDatos.CalcularIva();
                    _polizaVista.UpdateDerechoEmision(PolizaDatos.AnexoPrincipal.DerechoDeEmision);
                    // Redisplay is safe here because Mostrar_Informacion_Impuestos detaches this
                    // handler while it writes.
                    Mostrar_Informacion_Impuestos();
                    break;
                case "uneDCOtrosServicios":
                    // This branch stores the value as a double and refreshes only through the
                    // parent form.
                    PolizaDatos.AnexoPrincipal.OtrosServicios = Convert.ToDouble(uneDCOtrosServicios.Value);
                    PolizaDatos.CalcularIva();
                    _polizaVista.UpdatePoliza();
                    break;
            }
        }

        private void ubtnDerechosEmision_Click(object sender, EventArgs e)
        {
            // Document type 8 uses the absolute net premium. For example, a PrimaNeta of -200
            // becomes 200 for type 8 and stays -200 for other types.
            decimal primaNeta = PolizaDatos.AnexoPrincipal.TipoDocumento == 8 ? Math.Abs(Convert.ToDecimal(PolizaDatos.AnexoPrincipal.PrimaNeta)) : Convert.ToDecimal(PolizaDatos.AnexoPrincipal.PrimaNeta);
            // Assigning Value raises ValueChanged, so the handler stores the new emission right
            // and refreshes the totals.
            uneDCDerechosEmision.Value = PolizaDatos.CalcularDerechoDeEmision(primaNeta);
        }

        private void ubtnOtrosServicios_Click(object sender, EventArgs e)
        {
            // The window gets the same policy and edit state, and is shown without blocking. It
            // joins the MDI parent of the host form when there is one.
            var os = new OtrosServicios(ParentForm, PolizaDatos) { Estilo = Estilo };
            if (ParentForm != null) os.MdiParent = ParentForm.MdiParent;
            // Each click opens a new window with its own subscription.
            os.AceptarClick += os_AceptarClick;
            os.Show();
            
        }

        private void os_AceptarClick(object sender, EventArgs e)
        {
            OtrosServicios ucotros = sender as OtrosServicios;

            // The sums are written straight into the annex data row: the net amount and the VAT
            // part go to separate columns, which the display later adds together.
            PolizaDatos.AnexoPrincipal.DrAnexo["otros_servicios"] = ucotros.SumaOtrosServiciosSinImpuestos;
            PolizaDatos.AnexoPrincipal.DrAnexo["otros_servicios_IVA"] = ucotros.SumaOtrosServiciosImpuestos;
            PolizaDatos.CalcularIva();
            // This handler does not redisplay locally; the refresh comes through the parent form.
            _polizaVista.UpdatePoliza();
        }

        #endregion

        #region Diseñador

        private System.ComponentModel.IContainer components = null;

        private UltraGroupBox ultraGroupBox9;
        private UltraButton ubtnDerechosEmision;
        private UltraLabel ultraLabel87;
        private UltraLabel ultraLabel1;
        private UltraNumericEditor uneDCBaseImpIVA;
        private UltraNumericEditor unDCBaseImp0;
        private UltraNumericEditor uneDCTasaIva;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraNumericEditor uneDCDerechosEmision;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private UltraNumericEditor uneDCTasaSegSocCamp;
        private UltraLabel ultraLabel7;
        private UltraNumericEditor uneDCSegSocCamp;
        private UltraLabel ultraLabel45;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel6;
        private UltraNumericEditor uneDCSumaAsegurada;
        private UltraNumericEditor uneDCTasaSuperBancos;
        private UltraNumericEditor uneDCPrimaNeta;
        private UltraNumericEditor uneDCSuperBancos;
        private UltraNumericEditor uneDCCargosFinanciacion;
        private UltraNumericEditor uneDCOtrosServicios;
        private UltraNumericEditor uneDCValorGrabado;
        private UltraNumericEditor uneDCPrimaTotal;
        private UltraNumericEditor uneSubTotal1;
        private UltraNumericEditor uneSubTotal2;
        private UltraNumericEditor uneDCIva;
        private UltraButton ubtnOtrosServicios;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds the group of labels and editors. Most editors are read-only, while the
        /// emission-right and other-services editors start out editable. The method wires Load,
        /// both button clicks and ValueChanged for three editors, and the other-services list
        /// button starts hidden.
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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.ultraGroupBox9 = new UltraGroupBox();
            this.ubtnOtrosServicios = new UltraButton();
            this.ubtnDerechosEmision = new UltraButton();
            this.ultraLabel87 = new UltraLabel();
            this.ultraLabel1 = new UltraLabel();
            this.uneDCBaseImpIVA = new UltraNumericEditor();
            this.unDCBaseImp0 = new UltraNumericEditor();
            this.uneDCTasaIva = new UltraNumericEditor();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel3 = new UltraLabel();
            this.uneDCDerechosEmision = new UltraNumericEditor();
            this.ultraLabel4 = new UltraLabel();
            this.ultraLabel5 = new UltraLabel();
            this.uneDCTasaSegSocCamp = new UltraNumericEditor();
            this.ultraLabel7 = new UltraLabel();
            this.uneDCSegSocCamp = new UltraNumericEditor();
            this.ultraLabel45 = new UltraLabel();
            this.ultraLabel8 = new UltraLabel();
            this.ultraLabel9 = new UltraLabel();
            this.ultraLabel10 = new UltraLabel();
            this.ultraLabel6 = new UltraLabel();
            this.uneDCSumaAsegurada = new UltraNumericEditor();
            this.uneDCTasaSuperBancos = new UltraNumericEditor();
            this.uneDCPrimaNeta = new UltraNumericEditor();
            this.uneDCSuperBancos = new UltraNumericEditor();
            this.uneDCCargosFinanciacion = new UltraNumericEditor();
            this.uneDCOtrosServicios = new UltraNumericEditor();
            this.uneDCValorGrabado = new UltraNumericEditor();
            this.uneDCPrimaTotal = new UltraNumericEditor();
            this.uneSubTotal1 = new UltraNumericEditor();
            this.uneSubTotal2 = new UltraNumericEditor();
            this.uneDCIva = new UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCBaseImpIVA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unDCBaseImp0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCTasaIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCDerechosEmision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCTasaSegSocCamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCSegSocCamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCSumaAsegurada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCTasaSuperBancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCPrimaNeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCSuperBancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCCargosFinanciacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCOtrosServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCValorGrabado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCPrimaTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSubTotal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSubTotal2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCIva)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox9
            // 
            appearance1.BackColor = SystemColors.ActiveBorder;
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBox9.Appearance = appearance1;
            appearance2.BorderColor = Color.Black;
            this.ultraGroupBox9.ContentAreaAppearance = appearance2;
            this.ultraGroupBox9.Controls.Add(this.ubtnOtrosServicios);
            this.ultraGroupBox9.Controls.Add(this.ubtnDerechosEmision);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel87);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox9.Controls.Add(this.uneDCBaseImpIVA);
            this.ultraGroupBox9.Controls.Add(this.unDCBaseImp0);
            this.ultraGroupBox9.Controls.Add(this.uneDCTasaIva);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox9.Controls.Add(this.uneDCDerechosEmision);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox9.Controls.Add(this.uneDCTasaSegSocCamp);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox9.Controls.Add(this.uneDCSegSocCamp);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel45);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox9.Controls.Add(this.uneDCSumaAsegurada);
            this.ultraGroupBox9.Controls.Add(this.uneDCTasaSuperBancos);
            this.ultraGroupBox9.Controls.Add(this.uneDCPrimaNeta);
            this.ultraGroupBox9.Controls.Add(this.uneDCSuperBancos);
            this.ultraGroupBox9.Controls.Add(this.uneDCCargosFinanciacion);
            this.ultraGroupBox9.Controls.Add(this.uneDCOtrosServicios);
            this.ultraGroupBox9.Controls.Add(this.uneDCValorGrabado);
            this.ultraGroupBox9.Controls.Add(this.uneDCPrimaTotal);
            this.ultraGroupBox9.Controls.Add(this.uneSubTotal1);
            this.ultraGroupBox9.Controls.Add(this.uneSubTotal2);
            this.ultraGroupBox9.Controls.Add(this.uneDCIva);
            this.ultraGroupBox9.Dock = DockStyle.Fill;
            this.ultraGroupBox9.Location = new Point(0, 0);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new Size(535, 303);
            this.ultraGroupBox9.TabIndex = 26;
            this.ultraGroupBox9.Text = "Valores";
            // 
            // ubtnOtrosServicios
            // 
            appearance3.ForeColor = SystemColors.ControlText;
            this.ubtnOtrosServicios.Appearance = appearance3;
            this.ubtnOtrosServicios.Location = new Point(348, 139);
            this.ubtnOtrosServicios.Name = "ubtnOtrosServicios";
            this.ubtnOtrosServicios.Size = new Size(108, 21);
            this.ubtnOtrosServicios.TabIndex = 61;
            this.ubtnOtrosServicios.Text = "<-- Listar Servicios";
            this.ubtnOtrosServicios.Visible = false;
            this.ubtnOtrosServicios.Click += new EventHandler(this.ubtnOtrosServicios_Click);
            // 
            // ubtnDerechosEmision
            // 
            appearance4.ForeColor = SystemColors.ControlText;
            this.ubtnDerechosEmision.Appearance = appearance4;
            this.ubtnDerechosEmision.Location = new Point(348, 116);
            this.ubtnDerechosEmision.Name = "ubtnDerechosEmision";
            this.ubtnDerechosEmision.Size = new Size(108, 21);
            this.ubtnDerechosEmision.TabIndex = 61;
            this.ubtnDerechosEmision.Text = "<-- Valor Derecho";
            this.ubtnDerechosEmision.Click += new EventHandler(this.ubtnDerechosEmision_Click);
            // 
            // ultraLabel87
            // 
            appearance5.FontData.Name = "Tahoma";
            appearance5.ForeColor = SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel87.Appearance = appearance5;
            this.ultraLabel87.Location = new Point(6, 19);
            this.ultraLabel87.Name = "ultraLabel87";
            this.ultraLabel87.RightToLeft = RightToLeft.No;
            this.ultraLabel87.Size = new Size(149, 22);
            this.ultraLabel87.TabIndex = 22;
            this.ultraLabel87.Text = "Suma Asegurada";
            // 
            // ultraLabel1
            // 
            appearance6.FontData.Name = "Tahoma";
            appearance6.ForeColor = SystemColors.ControlText;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new Point(6, 46);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = RightToLeft.No;
            this.ultraLabel1.Size = new Size(149, 22);
            this.ultraLabel1.TabIndex = 22;
            this.ultraLabel1.Text = "Prima Neta";
            // 
            // uneDCBaseImpIVA
            // 
            this.uneDCBaseImpIVA.Location = new Point(159, 189);
            this.uneDCBaseImpIVA.MaskClipMode = MaskMode.Raw;
            this.uneDCBaseImpIVA.MaskInput = "n,nnn.nn %";
            this.uneDCBaseImpIVA.Name = "uneDCBaseImpIVA";
            this.uneDCBaseImpIVA.NumericType = NumericType.Decimal;
            this.uneDCBaseImpIVA.PromptChar = ' ';
            this.uneDCBaseImpIVA.ReadOnly = true;
            this.uneDCBaseImpIVA.Size = new Size(72, 21);
            this.uneDCBaseImpIVA.TabIndex = 69;
            this.uneDCBaseImpIVA.TabStop = false;
            // 
            // unDCBaseImp0
            // 
            this.unDCBaseImp0.Location = new Point(159, 213);
            this.unDCBaseImp0.MaskClipMode = MaskMode.Raw;
            this.unDCBaseImp0.MaskInput = "n,nnn.nn %";
            this.unDCBaseImp0.Name = "unDCBaseImp0";
            this.unDCBaseImp0.NumericType = NumericType.Decimal;
            this.unDCBaseImp0.PromptChar = ' ';
            this.unDCBaseImp0.ReadOnly = true;
            this.unDCBaseImp0.Size = new Size(72, 21);
            this.unDCBaseImp0.TabIndex = 69;
            this.unDCBaseImp0.TabStop = false;
            // 
            // uneDCTasaIva
            // 
            this.uneDCTasaIva.Location = new Point(159, 237);
            this.uneDCTasaIva.MaskClipMode = MaskMode.Raw;
            this.uneDCTasaIva.MaskInput = "n,nnn.nn %";
            this.uneDCTasaIva.Name = "uneDCTasaIva";
            this.uneDCTasaIva.NumericType = NumericType.Decimal;
            this.uneDCTasaIva.PromptChar = ' ';
            this.uneDCTasaIva.ReadOnly = true;
            this.uneDCTasaIva.Size = new Size(72, 21);
            this.uneDCTasaIva.TabIndex = 69;
            // 
            // ultraLabel2
            // 
            appearance7.FontData.Name = "Tahoma";
            appearance7.ForeColor = SystemColors.ControlText;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Location = new Point(6, 69);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.RightToLeft = RightToLeft.No;
            this.ultraLabel2.Size = new Size(149, 22);
            this.ultraLabel2.TabIndex = 22;
            this.ultraLabel2.Text = "Superintendencia de Bancos";
            // 
            // ultraLabel3
            // 
            appearance8.FontData.Name = "Tahoma";
            appearance8.ForeColor = SystemColors.ControlText;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Location = new Point(6, 92);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.RightToLeft = RightToLeft.No;
            this.ultraLabel3.Size = new Size(149, 22);
            this.ultraLabel3.TabIndex = 22;
            this.ultraLabel3.Text = "Seguro Social Campesino";
            // 
            // uneDCDerechosEmision
            // 
            this.uneDCDerechosEmision.FormatString = "";
            this.uneDCDerechosEmision.Location = new Point(237, 116);
            this.uneDCDerechosEmision.MaskClipMode = MaskMode.Raw;
            this.uneDCDerechosEmision.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCDerechosEmision.Name = "uneDCDerechosEmision";
            this.uneDCDerechosEmision.NumericType = NumericType.Decimal;
            this.uneDCDerechosEmision.PromptChar = ' ';
            this.uneDCDerechosEmision.Size = new Size(105, 21);
            this.uneDCDerechosEmision.TabIndex = 62;
            this.uneDCDerechosEmision.ValueChanged += new EventHandler(this.Impuestos_ValueChanged);
            // 
            // ultraLabel4
            // 
            appearance9.FontData.Name = "Tahoma";
            appearance9.ForeColor = SystemColors.ControlText;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.Location = new Point(6, 115);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.RightToLeft = RightToLeft.No;
            this.ultraLabel4.Size = new Size(149, 22);
            this.ultraLabel4.TabIndex = 22;
            this.ultraLabel4.Text = "Derechos de Emisión";
            // 
            // ultraLabel5
            // 
            appearance10.FontData.Name = "Tahoma";
            appearance10.ForeColor = SystemColors.ControlText;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance10;
            this.ultraLabel5.Location = new Point(6, 161);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.RightToLeft = RightToLeft.No;
            this.ultraLabel5.Size = new Size(149, 22);
            this.ultraLabel5.TabIndex = 22;
            this.ultraLabel5.Text = "Cargos por Financiación";
            // 
            // uneDCTasaSegSocCamp
            // 
            this.uneDCTasaSegSocCamp.Location = new Point(161, 93);
            this.uneDCTasaSegSocCamp.MaskClipMode = MaskMode.Raw;
            this.uneDCTasaSegSocCamp.MaskInput = "n,nnn.nn %";
            this.uneDCTasaSegSocCamp.Name = "uneDCTasaSegSocCamp";
            this.uneDCTasaSegSocCamp.NumericType = NumericType.Decimal;
            this.uneDCTasaSegSocCamp.PromptChar = ' ';
            this.uneDCTasaSegSocCamp.ReadOnly = true;
            this.uneDCTasaSegSocCamp.Size = new Size(72, 21);
            this.uneDCTasaSegSocCamp.TabIndex = 59;
            // 
            // ultraLabel7
            // 
            appearance11.FontData.Name = "Tahoma";
            appearance11.ForeColor = SystemColors.ControlText;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance11;
            this.ultraLabel7.Location = new Point(6, 188);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.RightToLeft = RightToLeft.No;
            this.ultraLabel7.Size = new Size(149, 22);
            this.ultraLabel7.TabIndex = 22;
            this.ultraLabel7.Text = "Base Imponible";
            // 
            // uneDCSegSocCamp
            // 
            this.uneDCSegSocCamp.FormatString = "";
            this.uneDCSegSocCamp.Location = new Point(237, 93);
            this.uneDCSegSocCamp.MaskClipMode = MaskMode.Raw;
            this.uneDCSegSocCamp.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCSegSocCamp.Name = "uneDCSegSocCamp";
            this.uneDCSegSocCamp.NumericType = NumericType.Decimal;
            this.uneDCSegSocCamp.PromptChar = ' ';
            this.uneDCSegSocCamp.ReadOnly = true;
            this.uneDCSegSocCamp.Size = new Size(105, 21);
            this.uneDCSegSocCamp.TabIndex = 60;
            // 
            // ultraLabel45
            // 
            appearance12.FontData.Name = "Tahoma";
            appearance12.ForeColor = SystemColors.ControlText;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel45.Appearance = appearance12;
            this.ultraLabel45.Location = new Point(6, 212);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.RightToLeft = RightToLeft.No;
            this.ultraLabel45.Size = new Size(149, 22);
            this.ultraLabel45.TabIndex = 22;
            this.ultraLabel45.Text = "Base Imponible";
            // 
            // ultraLabel8
            // 
            appearance13.FontData.Name = "Tahoma";
            appearance13.ForeColor = SystemColors.ControlText;
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance13;
            this.ultraLabel8.Location = new Point(348, 19);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.RightToLeft = RightToLeft.No;
            this.ultraLabel8.Size = new Size(65, 22);
            this.ultraLabel8.TabIndex = 22;
            this.ultraLabel8.Text = "Sub Total";
            this.ultraLabel8.Visible = false;
            // 
            // ultraLabel9
            // 
            appearance14.FontData.Name = "Tahoma";
            appearance14.ForeColor = SystemColors.ControlText;
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance14;
            this.ultraLabel9.Location = new Point(6, 236);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.RightToLeft = RightToLeft.No;
            this.ultraLabel9.Size = new Size(149, 22);
            this.ultraLabel9.TabIndex = 22;
            this.ultraLabel9.Text = "IVA";
            // 
            // ultraLabel10
            // 
            appearance15.FontData.Name = "Tahoma";
            appearance15.ForeColor = SystemColors.ControlText;
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance15;
            this.ultraLabel10.Location = new Point(6, 262);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.RightToLeft = RightToLeft.No;
            this.ultraLabel10.Size = new Size(149, 22);
            this.ultraLabel10.TabIndex = 22;
            this.ultraLabel10.Text = "TOTAL";
            // 
            // ultraLabel6
            // 
            appearance16.FontData.Name = "Tahoma";
            appearance16.ForeColor = SystemColors.ControlText;
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance16;
            this.ultraLabel6.Location = new Point(6, 138);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.RightToLeft = RightToLeft.No;
            this.ultraLabel6.Size = new Size(149, 22);
            this.ultraLabel6.TabIndex = 22;
            this.ultraLabel6.Text = "Otros Servicios";
            // 
            // uneDCSumaAsegurada
            // 
            this.uneDCSumaAsegurada.FormatString = "";
            this.uneDCSumaAsegurada.Location = new Point(237, 20);
            this.uneDCSumaAsegurada.MaskClipMode = MaskMode.Raw;
            this.uneDCSumaAsegurada.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCSumaAsegurada.MinValue = new decimal(new int[] { 1410065407, 2, 0, int.MinValue });
            this.uneDCSumaAsegurada.Name = "uneDCSumaAsegurada";
            this.uneDCSumaAsegurada.NumericType = NumericType.Decimal;
            this.uneDCSumaAsegurada.PromptChar = ' ';
            this.uneDCSumaAsegurada.ReadOnly = true;
            this.uneDCSumaAsegurada.Size = new Size(105, 21);
            this.uneDCSumaAsegurada.TabIndex = 55;
            this.uneDCSumaAsegurada.TabStop = false;
            // 
            // uneDCTasaSuperBancos
            // 
            this.uneDCTasaSuperBancos.Location = new Point(161, 70);
            this.uneDCTasaSuperBancos.MaskClipMode = MaskMode.Raw;
            this.uneDCTasaSuperBancos.MaskInput = "n,nnn.nn %";
            this.uneDCTasaSuperBancos.Name = "uneDCTasaSuperBancos";
            this.uneDCTasaSuperBancos.NumericType = NumericType.Decimal;
            this.uneDCTasaSuperBancos.PromptChar = ' ';
            this.uneDCTasaSuperBancos.ReadOnly = true;
            this.uneDCTasaSuperBancos.Size = new Size(72, 21);
            this.uneDCTasaSuperBancos.TabIndex = 57;
            // 
            // uneDCPrimaNeta
            // 
            this.uneDCPrimaNeta.FormatString = "";
            this.uneDCPrimaNeta.Location = new Point(237, 47);
            this.uneDCPrimaNeta.MaskClipMode = MaskMode.Raw;
            this.uneDCPrimaNeta.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCPrimaNeta.MinValue = new decimal(new int[] { 1410065407, 2, 0, int.MinValue });
            this.uneDCPrimaNeta.Name = "uneDCPrimaNeta";
            this.uneDCPrimaNeta.NumericType = NumericType.Decimal;
            this.uneDCPrimaNeta.PromptChar = ' ';
            this.uneDCPrimaNeta.ReadOnly = true;
            this.uneDCPrimaNeta.Size = new Size(105, 21);
            this.uneDCPrimaNeta.TabIndex = 56;
            this.uneDCPrimaNeta.TabStop = false;
            // 
            // uneDCSuperBancos
            // 
            this.uneDCSuperBancos.FormatString = "";
            this.uneDCSuperBancos.Location = new Point(237, 70);
            this.uneDCSuperBancos.MaskClipMode = MaskMode.Raw;
            this.uneDCSuperBancos.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCSuperBancos.Name = "uneDCSuperBancos";
            this.uneDCSuperBancos.NumericType = NumericType.Decimal;
            this.uneDCSuperBancos.PromptChar = ' ';
            this.uneDCSuperBancos.ReadOnly = true;
            this.uneDCSuperBancos.Size = new Size(105, 21);
            this.uneDCSuperBancos.TabIndex = 58;
            // 
            // uneDCCargosFinanciacion
            // 
            this.uneDCCargosFinanciacion.FormatString = "";
            this.uneDCCargosFinanciacion.Location = new Point(237, 162);
            this.uneDCCargosFinanciacion.MaskClipMode = MaskMode.Raw;
            this.uneDCCargosFinanciacion.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCCargosFinanciacion.Name = "uneDCCargosFinanciacion";
            this.uneDCCargosFinanciacion.NumericType = NumericType.Decimal;
            this.uneDCCargosFinanciacion.PromptChar = ' ';
            this.uneDCCargosFinanciacion.ReadOnly = true;
            this.uneDCCargosFinanciacion.Size = new Size(105, 21);
            this.uneDCCargosFinanciacion.TabIndex = 66;
            this.uneDCCargosFinanciacion.TabStop = false;
            this.uneDCCargosFinanciacion.ValueChanged += new EventHandler(this.Impuestos_ValueChanged);
            // 
            // uneDCOtrosServicios
            // 
            this.uneDCOtrosServicios.FormatString = "";
            this.uneDCOtrosServicios.Location = new Point(237, 139);
            this.uneDCOtrosServicios.MaskClipMode = MaskMode.Raw;
            this.uneDCOtrosServicios.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCOtrosServicios.Name = "uneDCOtrosServicios";
            this.uneDCOtrosServicios.NumericType = NumericType.Decimal;
            this.uneDCOtrosServicios.PromptChar = ' ';
            this.uneDCOtrosServicios.Size = new Size(105, 21);
            this.uneDCOtrosServicios.TabIndex = 64;
            this.uneDCOtrosServicios.ValueChanged += new EventHandler(this.Impuestos_ValueChanged);
            // 
            // uneDCValorGrabado
            // 
            this.uneDCValorGrabado.FormatString = "";
            this.uneDCValorGrabado.Location = new Point(237, 189);
            this.uneDCValorGrabado.MaskClipMode = MaskMode.Raw;
            this.uneDCValorGrabado.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCValorGrabado.Name = "uneDCValorGrabado";
            this.uneDCValorGrabado.NumericType = NumericType.Decimal;
            this.uneDCValorGrabado.PromptChar = ' ';
            this.uneDCValorGrabado.ReadOnly = true;
            this.uneDCValorGrabado.Size = new Size(105, 21);
            this.uneDCValorGrabado.TabIndex = 66;
            this.uneDCValorGrabado.TabStop = false;
            // 
            // uneDCPrimaTotal
            // 
            this.uneDCPrimaTotal.FormatString = "";
            this.uneDCPrimaTotal.Location = new Point(237, 264);
            this.uneDCPrimaTotal.MaskClipMode = MaskMode.Raw;
            this.uneDCPrimaTotal.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCPrimaTotal.Name = "uneDCPrimaTotal";
            this.uneDCPrimaTotal.NumericType = NumericType.Decimal;
            this.uneDCPrimaTotal.PromptChar = ' ';
            this.uneDCPrimaTotal.ReadOnly = true;
            this.uneDCPrimaTotal.Size = new Size(105, 21);
            this.uneDCPrimaTotal.TabIndex = 71;
            this.uneDCPrimaTotal.TabStop = false;
            // 
            // uneSubTotal1
            // 
            this.uneSubTotal1.FormatString = "";
            this.uneSubTotal1.Location = new Point(237, 213);
            this.uneSubTotal1.MaskClipMode = MaskMode.Raw;
            this.uneSubTotal1.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneSubTotal1.Name = "uneSubTotal1";
            this.uneSubTotal1.NumericType = NumericType.Decimal;
            this.uneSubTotal1.PromptChar = ' ';
            this.uneSubTotal1.ReadOnly = true;
            this.uneSubTotal1.Size = new Size(105, 21);
            this.uneSubTotal1.TabIndex = 68;
            this.uneSubTotal1.TabStop = false;
            // 
            // uneSubTotal2
            // 
            this.uneSubTotal2.FormatString = "";
            this.uneSubTotal2.Location = new Point(419, 20);
            this.uneSubTotal2.MaskClipMode = MaskMode.Raw;
            this.uneSubTotal2.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneSubTotal2.Name = "uneSubTotal2";
            this.uneSubTotal2.NumericType = NumericType.Decimal;
            this.uneSubTotal2.PromptChar = ' ';
            this.uneSubTotal2.ReadOnly = true;
            this.uneSubTotal2.Size = new Size(105, 21);
            this.uneSubTotal2.TabIndex = 67;
            this.uneSubTotal2.TabStop = false;
            this.uneSubTotal2.Visible = false;
            // 
            // uneDCIva
            // 
            this.uneDCIva.FormatString = "";
            this.uneDCIva.Location = new Point(237, 237);
            this.uneDCIva.MaskClipMode = MaskMode.Raw;
            this.uneDCIva.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCIva.Name = "uneDCIva";
            this.uneDCIva.NumericType = NumericType.Decimal;
            this.uneDCIva.PromptChar = ' ';
            this.uneDCIva.ReadOnly = true;
            this.uneDCIva.Size = new Size(105, 21);
            this.uneDCIva.TabIndex = 70;
            this.uneDCIva.TabStop = false;
            // 
            // UcValores
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox9);
            this.Name = "UcValores";
            this.Size = new Size(535, 303);
            this.Load += new EventHandler(this.UcValores_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            this.ultraGroupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCBaseImpIVA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unDCBaseImp0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCTasaIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCDerechosEmision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCTasaSegSocCamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCSegSocCamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCSumaAsegurada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCTasaSuperBancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCPrimaNeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCSuperBancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCCargosFinanciacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCOtrosServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCValorGrabado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCPrimaTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSubTotal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSubTotal2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCIva)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
