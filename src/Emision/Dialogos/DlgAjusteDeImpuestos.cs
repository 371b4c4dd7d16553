/*
 * Dialog that recomputes a policy's tax breakdown each time one of its editable amounts changes.
 * The caller sets the three rates through Tasa_sib, Tasa_ssc and Tasa_iva, then enters amounts.
 * Each ValueChanged handler stores its amount in a property and calls CalcularTotal, which
 * rebuilds the two taxable bases, the IVA and the total, and shows them in read-only editors.
 * Rates must be set before the net premium, because Sib and Ssc are computed only when the net
 * premium changes. After OK, callers read the results from the public properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MdlPolizasProcesos;
using MdlPolizasEmisionUI.Emision.UIControles;

namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    public class DlgAjusteDeImpuestos : Form
    {
        /// <summary>
        /// Only handed on to the OtrosServicios window; no calculation here reads it.
        /// </summary>
        private readonly Poliza poliza;
        /// <summary>
        /// Rates are percentages: a value of 12 means 12%, so every use divides by 100.
        /// </summary>
        private decimal tasa_iva;
        private decimal tasa_sib;
        private decimal tasa_ssc;

        private Panel panel1;
        private Infragistics.Win.Misc.UltraButton ubtnAceptar;
        private Infragistics.Win.Misc.UltraButton ubtnCancelar;
        private GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDCBaseImpIVA;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unDCBaseImp0;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDCTasaIva;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDCDerechosEmision;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDCTasaSegSocCamp;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDCSegSocCamp;
        private Infragistics.Win.Misc.UltraLabel ultraLabel45;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDCTasaSuperBancos;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDCPrimaNeta;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDCSuperBancos;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDCCargosFinanciacion;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDCOtrosServicios;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDCValorIvaGrabado;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDCPrimaTotal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSubTotal1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDCIva;
        private Infragistics.Win.Misc.UltraButton ubtnOtrosServicios;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so the editors exist before the Tasa setters write to
        /// them.
        /// </summary>
        public DlgAjusteDeImpuestos(Poliza poliza)
        {
            this.InitializeComponent();
            this.poliza = poliza;
        }

        /// <summary>
        /// Every step is rounded to two decimals with Math.Round's default to-even mode. Example:
        /// Prima_neta 100, Sib 3.50, Ssc 0.50, Derechos_emision 1, Cargos_financiamiento 2, other
        /// amounts 0, tasa_iva 12. Then Base_imponible_0 = 2.00, Base_imponible_iva = 105.00, Iva =
        /// 12.60 and Total = 119.60.
        /// </summary>
        private void CalcularTotal()
        {
            Base_imponible_0 = Math.Round(Otros_servicios + Cargos_financiamiento, 2);
            // Otros_servicios_IVA is only assigned by the services window callback, so it stays 0
            // when the amount is typed in directly.
            Base_imponible_iva = Math.Round(Prima_neta + Sib + Ssc + Derechos_emision + Otros_servicios_IVA, 2);
            Iva = Math.Round(tasa_iva * Base_imponible_iva / 100, 2);
            Total = Math.Round(Base_imponible_0 + Base_imponible_iva + Iva, 2);

            uneSubTotal1.Value = Base_imponible_0;
            uneDCValorIvaGrabado.Value = Base_imponible_iva;
            uneDCIva.Value = Iva;
            uneDCPrimaTotal.Value = Total;
        }

        private void uneDCPrimaNeta_ValueChanged(object sender, EventArgs e)
        {
            // An empty editor is replaced by 0 instead of recalculating. The recalculation then
            // happens on the change that this assignment raises.
            if (uneDCPrimaNeta.Value is DBNull| uneDCPrimaNeta.Value == null)
            {
                uneDCPrimaNeta.Value = 0;
            }
            else
            {
                Prima_neta = Convert.ToDecimal(uneDCPrimaNeta.Value);
                // Sib and Ssc are derived here and nowhere else. Changing a rate afterwards leaves
                // them stale until the net premium changes again.
                Sib = Math.Round(tasa_sib * Prima_neta / 100, 2);
                Ssc = Math.Round(tasa_ssc * Prima_neta / 100, 2);

                uneDCSuperBancos.Value = Sib;
                uneDCSegSocCamp.Value = Ssc;

                CalcularTotal();
            }
        }

        private void uneDCDerechosEmision_ValueChanged(object sender, EventArgs e)
        {
            if (uneDCDerechosEmision.Value is DBNull | uneDCDerechosEmision.Value == null)
            {
                uneDCDerechosEmision.Value = 0;
            }
            else
            {
                Derechos_emision = Convert.ToDecimal(uneDCDerechosEmision.Value);
                CalcularTotal();
            }
        }

        private void uneDCOtrosServicios_ValueChanged(object sender, EventArgs e)
        {
            if (uneDCOtrosServicios.Value is DBNull | uneDCOtrosServicios.Value == null)
            {
                uneDCOtrosServicios.Value = 0;
            }
            else
            {
                Otros_servicios = Convert.ToDecimal(uneDCOtrosServicios.Value);
                CalcularTotal();
            }
        }

        private void uneDCCargosFinanciacion_ValueChanged(object sender, EventArgs e)
        {
            if (uneDCCargosFinanciacion.Value is DBNull | uneDCCargosFinanciacion.Value == null)
            {
                uneDCCargosFinanciacion.Value = 0;
            }
            else
            {
                Cargos_financiamiento = Convert.ToDecimal(uneDCCargosFinanciacion.Value);
                CalcularTotal();
            }
        }

        /// <summary>
        /// Opens the services list without blocking, as a child of the parent form's MDI parent.
        /// Its totals come back through otrosServicios_AceptarClick. The button starts hidden.
        /// </summary>
        private void ubtnOtrosServicios_Click(object sender, EventArgs e)
        {
            OtrosServicios formulario = new OtrosServicios(this, poliza);
            formulario.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
            formulario.MdiParent = ParentForm.MdiParent;
            formulario.AceptarClick += new EventHandler(otrosServicios_AceptarClick);
            formulario.Show();
        }

        public decimal Tasa_sib
        {
            get { return tasa_sib; }
            set { tasa_sib = value; uneDCTasaSuperBancos.Value = tasa_sib; }
        }

        public decimal Tasa_ssc
        {
            get { return tasa_ssc; }
            set { tasa_ssc = value; uneDCTasaSegSocCamp.Value = tasa_ssc; }
        }

        public decimal Tasa_iva
        {
            get { return tasa_iva; }
            // The IVA rate is shown in two editors.
            set { tasa_iva = value; uneDCTasaIva.Value = tasa_iva; uneDCBaseImpIVA.Value = tasa_iva; }
        }

        /// <summary>
        /// Setting these input properties directly neither updates the editors nor recomputes the
        /// results; only the handlers do both.
        /// </summary>
        public decimal Prima_neta { get; set; }

        public decimal Sib { get; private set; }

        public decimal Ssc { get; private set; }

        public decimal Derechos_emision { get; set; }

        public decimal Otros_servicios { get; set; }

        public decimal Otros_servicios_IVA { get; set; }

        public decimal Cargos_financiamiento { get; set; }

        /// <summary>
        /// Results stay 0 until CalcularTotal has run at least once.
        /// </summary>
        public decimal Base_imponible_0 { get; private set; }

        public decimal Base_imponible_iva { get; private set; }

        public decimal Iva { get; private set; }

        public decimal Total { get; private set; }

        /// <summary>
        /// The editor shows the combined amount, but the two parts are kept apart. The untaxed part
        /// goes to Base_imponible_0 and the taxed part to Base_imponible_iva. The handler is
        /// detached during the write. Otherwise it would store the combined sum in Otros_servicios
        /// and count the taxed part in both bases.
        /// </summary>
        private void otrosServicios_AceptarClick(object sender, EventArgs e)
        {
            OtrosServicios formulario = sender as OtrosServicios;
            Otros_servicios = Convert.ToDecimal(formulario.SumaOtrosServiciosSinImpuestos);
            Otros_servicios_IVA = Convert.ToDecimal(formulario.SumaOtrosServiciosImpuestos);
            uneDCOtrosServicios.ValueChanged -= new EventHandler(uneDCOtrosServicios_ValueChanged);
            uneDCOtrosServicios.Value = Otros_servicios + Otros_servicios_IVA;
            uneDCOtrosServicios.ValueChanged += new EventHandler(uneDCOtrosServicios_ValueChanged);
            CalcularTotal();
        }

        /// <summary>
        /// Setting DialogResult closes a modally shown dialog. The designer also gives both buttons
        /// a DialogResult, so either path yields the same result.
        /// </summary>
        private void ubtnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void ubtnAceptar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only created by the designer when needed, so it may be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ubtnAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancelar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ubtnOtrosServicios = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uneDCBaseImpIVA = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unDCBaseImp0 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneDCTasaIva = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uneDCDerechosEmision = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.uneDCTasaSegSocCamp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.uneDCSegSocCamp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.uneDCTasaSuperBancos = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneDCPrimaNeta = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneDCSuperBancos = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneDCCargosFinanciacion = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneDCOtrosServicios = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneDCValorIvaGrabado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneDCPrimaTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneSubTotal1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneDCIva = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCBaseImpIVA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unDCBaseImp0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCTasaIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCDerechosEmision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCTasaSegSocCamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCSegSocCamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCTasaSuperBancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCPrimaNeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCSuperBancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCCargosFinanciacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCOtrosServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCValorIvaGrabado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCPrimaTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSubTotal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCIva)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ubtnAceptar);
            this.panel1.Controls.Add(this.ubtnCancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 274);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(487, 41);
            this.panel1.TabIndex = 5;
            // 
            // ubtnAceptar
            // 
            this.ubtnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnAceptar.Location = new System.Drawing.Point(321, 6);
            this.ubtnAceptar.Name = "ubtnAceptar";
            this.ubtnAceptar.Size = new System.Drawing.Size(75, 23);
            this.ubtnAceptar.TabIndex = 1;
            this.ubtnAceptar.Text = "Aceptar";
            this.ubtnAceptar.Click += new System.EventHandler(this.ubtnAceptar_Click);
            // 
            // ubtnCancelar
            // 
            this.ubtnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancelar.Location = new System.Drawing.Point(402, 6);
            this.ubtnCancelar.Name = "ubtnCancelar";
            this.ubtnCancelar.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancelar.TabIndex = 2;
            this.ubtnCancelar.Text = "Cancelar";
            this.ubtnCancelar.Click += new System.EventHandler(this.ubtnCancelar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ubtnOtrosServicios);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.uneDCBaseImpIVA);
            this.groupBox1.Controls.Add(this.unDCBaseImp0);
            this.groupBox1.Controls.Add(this.uneDCTasaIva);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.uneDCDerechosEmision);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.uneDCTasaSegSocCamp);
            this.groupBox1.Controls.Add(this.ultraLabel7);
            this.groupBox1.Controls.Add(this.uneDCSegSocCamp);
            this.groupBox1.Controls.Add(this.ultraLabel45);
            this.groupBox1.Controls.Add(this.ultraLabel9);
            this.groupBox1.Controls.Add(this.ultraLabel10);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.uneDCTasaSuperBancos);
            this.groupBox1.Controls.Add(this.uneDCPrimaNeta);
            this.groupBox1.Controls.Add(this.uneDCSuperBancos);
            this.groupBox1.Controls.Add(this.uneDCCargosFinanciacion);
            this.groupBox1.Controls.Add(this.uneDCOtrosServicios);
            this.groupBox1.Controls.Add(this.uneDCValorIvaGrabado);
            this.groupBox1.Controls.Add(this.uneDCPrimaTotal);
            this.groupBox1.Controls.Add(this.uneSubTotal1);
            this.groupBox1.Controls.Add(this.uneDCIva);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(487, 274);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ajuste de Impuestos";
            // 
            // ubtnOtrosServicios
            // 
            appearance40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnOtrosServicios.Appearance = appearance40;
            this.ubtnOtrosServicios.Location = new System.Drawing.Point(354, 114);
            this.ubtnOtrosServicios.Name = "ubtnOtrosServicios";
            this.ubtnOtrosServicios.Size = new System.Drawing.Size(124, 21);
            this.ubtnOtrosServicios.TabIndex = 97;
            this.ubtnOtrosServicios.Text = "<-- Listar Servicios";
            this.ubtnOtrosServicios.Visible = false;
            this.ubtnOtrosServicios.Click += new System.EventHandler(this.ubtnOtrosServicios_Click);
            // 
            // ultraLabel1
            // 
            appearance66.FontData.Name = "Tahoma";
            appearance66.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance66.TextHAlignAsString = "Right";
            appearance66.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance66;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel1.Size = new System.Drawing.Size(149, 22);
            this.ultraLabel1.TabIndex = 81;
            this.ultraLabel1.Text = "Prima Neta";
            // 
            // uneDCBaseImpIVA
            // 
            this.uneDCBaseImpIVA.Location = new System.Drawing.Point(165, 163);
            this.uneDCBaseImpIVA.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneDCBaseImpIVA.MaskInput = "n,nnn.nn %";
            this.uneDCBaseImpIVA.Name = "uneDCBaseImpIVA";
            this.uneDCBaseImpIVA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDCBaseImpIVA.PromptChar = ' ';
            this.uneDCBaseImpIVA.ReadOnly = true;
            this.uneDCBaseImpIVA.Size = new System.Drawing.Size(72, 22);
            this.uneDCBaseImpIVA.TabIndex = 92;
            this.uneDCBaseImpIVA.TabStop = false;
            // 
            // unDCBaseImp0
            // 
            this.unDCBaseImp0.Location = new System.Drawing.Point(165, 187);
            this.unDCBaseImp0.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.unDCBaseImp0.MaskInput = "n,nnn.nn %";
            this.unDCBaseImp0.Name = "unDCBaseImp0";
            this.unDCBaseImp0.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.unDCBaseImp0.PromptChar = ' ';
            this.unDCBaseImp0.ReadOnly = true;
            this.unDCBaseImp0.Size = new System.Drawing.Size(72, 22);
            this.unDCBaseImp0.TabIndex = 93;
            this.unDCBaseImp0.TabStop = false;
            // 
            // uneDCTasaIva
            // 
            this.uneDCTasaIva.Location = new System.Drawing.Point(165, 211);
            this.uneDCTasaIva.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneDCTasaIva.MaskInput = "n,nnn.nn %";
            this.uneDCTasaIva.Name = "uneDCTasaIva";
            this.uneDCTasaIva.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDCTasaIva.PromptChar = ' ';
            this.uneDCTasaIva.ReadOnly = true;
            this.uneDCTasaIva.Size = new System.Drawing.Size(72, 22);
            this.uneDCTasaIva.TabIndex = 94;
            // 
            // ultraLabel2
            // 
            appearance39.FontData.Name = "Tahoma";
            appearance39.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance39.TextHAlignAsString = "Right";
            appearance39.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance39;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel2.Size = new System.Drawing.Size(149, 22);
            this.ultraLabel2.TabIndex = 79;
            this.ultraLabel2.Text = "Superintendencia de Bancos";
            // 
            // ultraLabel3
            // 
            appearance5.FontData.Name = "Tahoma";
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 66);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel3.Size = new System.Drawing.Size(149, 22);
            this.ultraLabel3.TabIndex = 80;
            this.ultraLabel3.Text = "Seguro Social Campesino";
            // 
            // uneDCDerechosEmision
            // 
            this.uneDCDerechosEmision.FormatString = "";
            this.uneDCDerechosEmision.Location = new System.Drawing.Point(243, 90);
            this.uneDCDerechosEmision.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneDCDerechosEmision.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCDerechosEmision.Name = "uneDCDerechosEmision";
            this.uneDCDerechosEmision.Nullable = true;
            this.uneDCDerechosEmision.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDCDerechosEmision.PromptChar = ' ';
            this.uneDCDerechosEmision.Size = new System.Drawing.Size(105, 22);
            this.uneDCDerechosEmision.TabIndex = 87;
            this.uneDCDerechosEmision.ValueChanged += new System.EventHandler(this.uneDCDerechosEmision_ValueChanged);
            // 
            // ultraLabel4
            // 
            appearance50.FontData.Name = "Tahoma";
            appearance50.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance50.TextHAlignAsString = "Right";
            appearance50.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance50;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 89);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel4.Size = new System.Drawing.Size(149, 22);
            this.ultraLabel4.TabIndex = 74;
            this.ultraLabel4.Text = "Derechos de Emisión";
            // 
            // ultraLabel5
            // 
            appearance55.FontData.Name = "Tahoma";
            appearance55.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance55.TextHAlignAsString = "Right";
            appearance55.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance55;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 135);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel5.Size = new System.Drawing.Size(149, 22);
            this.ultraLabel5.TabIndex = 73;
            this.ultraLabel5.Text = "Cargos por Financiación";
            // 
            // uneDCTasaSegSocCamp
            // 
            this.uneDCTasaSegSocCamp.Location = new System.Drawing.Point(167, 67);
            this.uneDCTasaSegSocCamp.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneDCTasaSegSocCamp.MaskInput = "n,nnn.nn %";
            this.uneDCTasaSegSocCamp.Name = "uneDCTasaSegSocCamp";
            this.uneDCTasaSegSocCamp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDCTasaSegSocCamp.PromptChar = ' ';
            this.uneDCTasaSegSocCamp.ReadOnly = true;
            this.uneDCTasaSegSocCamp.Size = new System.Drawing.Size(72, 22);
            this.uneDCTasaSegSocCamp.TabIndex = 85;
            // 
            // ultraLabel7
            // 
            appearance47.FontData.Name = "Tahoma";
            appearance47.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance47.TextHAlignAsString = "Right";
            appearance47.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance47;
            this.ultraLabel7.Location = new System.Drawing.Point(12, 162);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel7.Size = new System.Drawing.Size(149, 22);
            this.ultraLabel7.TabIndex = 72;
            this.ultraLabel7.Text = "Base Imponible";
            // 
            // uneDCSegSocCamp
            // 
            this.uneDCSegSocCamp.FormatString = "";
            this.uneDCSegSocCamp.Location = new System.Drawing.Point(243, 67);
            this.uneDCSegSocCamp.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneDCSegSocCamp.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCSegSocCamp.Name = "uneDCSegSocCamp";
            this.uneDCSegSocCamp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDCSegSocCamp.PromptChar = ' ';
            this.uneDCSegSocCamp.ReadOnly = true;
            this.uneDCSegSocCamp.Size = new System.Drawing.Size(105, 22);
            this.uneDCSegSocCamp.TabIndex = 86;
            // 
            // ultraLabel45
            // 
            appearance51.FontData.Name = "Tahoma";
            appearance51.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance51.TextHAlignAsString = "Right";
            appearance51.TextVAlignAsString = "Middle";
            this.ultraLabel45.Appearance = appearance51;
            this.ultraLabel45.Location = new System.Drawing.Point(12, 186);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel45.Size = new System.Drawing.Size(149, 22);
            this.ultraLabel45.TabIndex = 75;
            this.ultraLabel45.Text = "Base Imponible";
            // 
            // ultraLabel9
            // 
            appearance3.FontData.Name = "Tahoma";
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance3;
            this.ultraLabel9.Location = new System.Drawing.Point(12, 210);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel9.Size = new System.Drawing.Size(149, 22);
            this.ultraLabel9.TabIndex = 78;
            this.ultraLabel9.Text = "IVA";
            // 
            // ultraLabel10
            // 
            appearance6.FontData.Name = "Tahoma";
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance6;
            this.ultraLabel10.Location = new System.Drawing.Point(12, 236);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel10.Size = new System.Drawing.Size(149, 22);
            this.ultraLabel10.TabIndex = 77;
            this.ultraLabel10.Text = "TOTAL";
            // 
            // ultraLabel6
            // 
            appearance56.FontData.Name = "Tahoma";
            appearance56.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance56.TextHAlignAsString = "Right";
            appearance56.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance56;
            this.ultraLabel6.Location = new System.Drawing.Point(12, 112);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel6.Size = new System.Drawing.Size(149, 22);
            this.ultraLabel6.TabIndex = 76;
            this.ultraLabel6.Text = "Otros Servicios";
            // 
            // uneDCTasaSuperBancos
            // 
            this.uneDCTasaSuperBancos.Location = new System.Drawing.Point(167, 44);
            this.uneDCTasaSuperBancos.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneDCTasaSuperBancos.MaskInput = "n,nnn.nn %";
            this.uneDCTasaSuperBancos.Name = "uneDCTasaSuperBancos";
            this.uneDCTasaSuperBancos.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDCTasaSuperBancos.PromptChar = ' ';
            this.uneDCTasaSuperBancos.ReadOnly = true;
            this.uneDCTasaSuperBancos.Size = new System.Drawing.Size(72, 22);
            this.uneDCTasaSuperBancos.TabIndex = 83;
            // 
            // uneDCPrimaNeta
            // 
            this.uneDCPrimaNeta.FormatString = "";
            this.uneDCPrimaNeta.Location = new System.Drawing.Point(243, 21);
            this.uneDCPrimaNeta.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneDCPrimaNeta.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCPrimaNeta.Name = "uneDCPrimaNeta";
            this.uneDCPrimaNeta.Nullable = true;
            this.uneDCPrimaNeta.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDCPrimaNeta.PromptChar = ' ';
            this.uneDCPrimaNeta.Size = new System.Drawing.Size(105, 22);
            this.uneDCPrimaNeta.TabIndex = 82;
            this.uneDCPrimaNeta.TabStop = false;
            this.uneDCPrimaNeta.ValueChanged += new System.EventHandler(this.uneDCPrimaNeta_ValueChanged);
            // 
            // uneDCSuperBancos
            // 
            this.uneDCSuperBancos.FormatString = "";
            this.uneDCSuperBancos.Location = new System.Drawing.Point(243, 44);
            this.uneDCSuperBancos.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneDCSuperBancos.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCSuperBancos.Name = "uneDCSuperBancos";
            this.uneDCSuperBancos.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDCSuperBancos.PromptChar = ' ';
            this.uneDCSuperBancos.ReadOnly = true;
            this.uneDCSuperBancos.Size = new System.Drawing.Size(105, 22);
            this.uneDCSuperBancos.TabIndex = 84;
            // 
            // uneDCCargosFinanciacion
            // 
            this.uneDCCargosFinanciacion.FormatString = "";
            this.uneDCCargosFinanciacion.Location = new System.Drawing.Point(243, 136);
            this.uneDCCargosFinanciacion.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneDCCargosFinanciacion.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCCargosFinanciacion.Name = "uneDCCargosFinanciacion";
            this.uneDCCargosFinanciacion.Nullable = true;
            this.uneDCCargosFinanciacion.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDCCargosFinanciacion.PromptChar = ' ';
            this.uneDCCargosFinanciacion.Size = new System.Drawing.Size(105, 22);
            this.uneDCCargosFinanciacion.TabIndex = 90;
            this.uneDCCargosFinanciacion.TabStop = false;
            this.uneDCCargosFinanciacion.ValueChanged += new System.EventHandler(this.uneDCCargosFinanciacion_ValueChanged);
            // 
            // uneDCOtrosServicios
            // 
            this.uneDCOtrosServicios.FormatString = "";
            this.uneDCOtrosServicios.Location = new System.Drawing.Point(243, 113);
            this.uneDCOtrosServicios.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneDCOtrosServicios.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCOtrosServicios.Name = "uneDCOtrosServicios";
            this.uneDCOtrosServicios.Nullable = true;
            this.uneDCOtrosServicios.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDCOtrosServicios.PromptChar = ' ';
            this.uneDCOtrosServicios.Size = new System.Drawing.Size(105, 22);
            this.uneDCOtrosServicios.TabIndex = 88;
            this.uneDCOtrosServicios.ValueChanged += new System.EventHandler(this.uneDCOtrosServicios_ValueChanged);
            // 
            // uneDCValorIvaGrabado
            // 
            this.uneDCValorIvaGrabado.FormatString = "";
            this.uneDCValorIvaGrabado.Location = new System.Drawing.Point(243, 163);
            this.uneDCValorIvaGrabado.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneDCValorIvaGrabado.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCValorIvaGrabado.Name = "uneDCValorIvaGrabado";
            this.uneDCValorIvaGrabado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDCValorIvaGrabado.PromptChar = ' ';
            this.uneDCValorIvaGrabado.ReadOnly = true;
            this.uneDCValorIvaGrabado.Size = new System.Drawing.Size(105, 22);
            this.uneDCValorIvaGrabado.TabIndex = 89;
            this.uneDCValorIvaGrabado.TabStop = false;
            // 
            // uneDCPrimaTotal
            // 
            this.uneDCPrimaTotal.FormatString = "";
            this.uneDCPrimaTotal.Location = new System.Drawing.Point(243, 238);
            this.uneDCPrimaTotal.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneDCPrimaTotal.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCPrimaTotal.Name = "uneDCPrimaTotal";
            this.uneDCPrimaTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDCPrimaTotal.PromptChar = ' ';
            this.uneDCPrimaTotal.ReadOnly = true;
            this.uneDCPrimaTotal.Size = new System.Drawing.Size(105, 22);
            this.uneDCPrimaTotal.TabIndex = 96;
            this.uneDCPrimaTotal.TabStop = false;
            // 
            // uneSubTotal1
            // 
            this.uneSubTotal1.FormatString = "";
            this.uneSubTotal1.Location = new System.Drawing.Point(243, 187);
            this.uneSubTotal1.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneSubTotal1.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneSubTotal1.Name = "uneSubTotal1";
            this.uneSubTotal1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneSubTotal1.PromptChar = ' ';
            this.uneSubTotal1.ReadOnly = true;
            this.uneSubTotal1.Size = new System.Drawing.Size(105, 22);
            this.uneSubTotal1.TabIndex = 91;
            this.uneSubTotal1.TabStop = false;
            // 
            // uneDCIva
            // 
            this.uneDCIva.FormatString = "";
            this.uneDCIva.Location = new System.Drawing.Point(243, 211);
            this.uneDCIva.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneDCIva.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneDCIva.Name = "uneDCIva";
            this.uneDCIva.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDCIva.PromptChar = ' ';
            this.uneDCIva.ReadOnly = true;
            this.uneDCIva.Size = new System.Drawing.Size(105, 22);
            this.uneDCIva.TabIndex = 95;
            this.uneDCIva.TabStop = false;
            // 
            // DlgAjusteDeImpuestos
            // 
            this.AcceptButton = this.ubtnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ubtnCancelar;
            this.ClientSize = new System.Drawing.Size(487, 315);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DlgAjusteDeImpuestos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Información para Emisión";
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCBaseImpIVA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unDCBaseImp0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCTasaIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCDerechosEmision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCTasaSegSocCamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCSegSocCamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCTasaSuperBancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCPrimaNeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCSuperBancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCCargosFinanciacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCOtrosServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCValorIvaGrabado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCPrimaTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSubTotal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDCIva)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
