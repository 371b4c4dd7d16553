using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Common;
using System.ComponentModel;
using MdlPolizasProcesos;
using System;
using System.Drawing;
using System.Data;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.DetalleDelItem {
    internal class UcDetalleTransporte : UserControl {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Utilidad.Enumeradores.EstadosAcciones _estilo;
        private PolizaVista _vista;
        public DataRow DrItem;

        public UcDetalleTransporte() {
            InitializeComponent();
        }

        public Poliza Poliza { get; set; }
        public decimal TasaMadre { get; set; } // Contiente el valor de la tasa maestra LLAMADA IGUALMENTE TASA DE CAMBIO

        #region Estilo de los controles
        public Utilidad.Enumeradores.EstadosAcciones Estilo {
            get { return _estilo; }
            set {
                _estilo = value;
                CambiarEstilo();
            }
        }
        private void CambiarEstilo() {
        }
        #endregion
        private void UcDetalleTransporte_Load(object sender, EventArgs e) {
            if (DesignMode)
                return;
            if (Poliza == null)
                return;
            var caracteristicasDelRamo = Poliza.Referencias.Ramo.CaracteristicasDelRamo;
            if (!caracteristicasDelRamo.ContainsKey(MdlPolizasProcesos.Referencias.CaracteristicasDelRamo.DatosDelTransporte))
                return;
            _vista = FindForm() as PolizaVista;
            try {
                uceItemsTipoTransporte.Items.Clear();
                foreach (var key in this.Poliza.Referencias.ReferenciasGenericas.TipoTransporte.Keys)
                    uceItemsTipoTransporte.Items.Add(key, Poliza.Referencias.ReferenciasGenericas.TipoTransporte[key]);

                cmbEmbalado.Items.Clear();
                foreach (var nKey in Poliza.Referencias.ReferenciasGenericas.Embalado.Keys)
                    cmbEmbalado.Items.Add(nKey, Poliza.Referencias.ReferenciasGenericas.Embalado[nKey]);

                var vDrs = Poliza.DatosDePoliza.Tables["PolizaTransporte"].Select("secuencia = " + DrItem["secuencia"]);
                if (vDrs.Length == 0) return;

                txtOrigen.Text = vDrs[0]["desde"].ToString();
                txtHasta.Text = vDrs[0]["hasta"].ToString();
                cmbEmbalado.Text = vDrs[0]["embalado"].ToString();
                uteConsignado.Text = vDrs[0]["consignadoPor"].ToString();
                uteEmbarcadopor.Text = vDrs[0]["embarcadoPor"].ToString();
                uneSublimite.Value = vDrs[0]["subLimite"].ToString();
                uneLimiteAnual.Value = vDrs[0]["limiteAnual"].ToString();
                uneDiasAduana.Value = vDrs[0]["diasAduana"].ToString();
                udteFechaEmbarque.Value = vDrs[0]["fechaEmbarque"].ToString();
                uceItemsTipoTransporte.Value = vDrs[0]["via"].ToString();
                decimal vTasa;
                decimal.TryParse(vDrs[0]["tasa"].ToString(), out vTasa);
                TasaMadre = vTasa;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        private void uneSelectAll_AfterEnterEditMode(object sender, EventArgs e) {
            var vUne = sender as UltraNumericEditor;
            if (vUne != null)
                vUne.SelectAll();
        }

        #region Implementation
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxContenido = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtHasta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtOrigen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.udteFechaEmbarque = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uteConsignado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteEmbarcadopor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbEmbalado = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceItemsTipoTransporte = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uneLimiteAnual = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneDiasAduana = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneSublimite = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContenido)).BeginInit();
            this.ultraGroupBoxContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFechaEmbarque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteConsignado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteEmbarcadopor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmbalado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItemsTipoTransporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneLimiteAnual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDiasAduana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSublimite)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxContenido
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBoxContenido.Appearance = appearance1;
            appearance19.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBoxContenido.ContentAreaAppearance = appearance19;
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel13);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel5);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel12);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel8);
            this.ultraGroupBoxContenido.Controls.Add(this.txtHasta);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel10);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel9);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel4);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel7);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel6);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel16);
            this.ultraGroupBoxContenido.Controls.Add(this.txtOrigen);
            this.ultraGroupBoxContenido.Controls.Add(this.udteFechaEmbarque);
            this.ultraGroupBoxContenido.Controls.Add(this.uteConsignado);
            this.ultraGroupBoxContenido.Controls.Add(this.uteEmbarcadopor);
            this.ultraGroupBoxContenido.Controls.Add(this.cmbEmbalado);
            this.ultraGroupBoxContenido.Controls.Add(this.uceItemsTipoTransporte);
            this.ultraGroupBoxContenido.Controls.Add(this.uneLimiteAnual);
            this.ultraGroupBoxContenido.Controls.Add(this.uneDiasAduana);
            this.ultraGroupBoxContenido.Controls.Add(this.uneSublimite);
            this.ultraGroupBoxContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxContenido.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxContenido.Name = "ultraGroupBoxContenido";
            this.ultraGroupBoxContenido.Size = new System.Drawing.Size(559, 254);
            this.ultraGroupBoxContenido.TabIndex = 82;
            this.ultraGroupBoxContenido.Text = "Información";
            // 
            // ultraLabel13
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance9;
            this.ultraLabel13.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel13.Location = new System.Drawing.Point(9, 206);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel13.TabIndex = 107;
            this.ultraLabel13.Text = "Tipo Transporte";
            // 
            // ultraLabel5
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance10;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 183);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel5.TabIndex = 106;
            this.ultraLabel5.Text = "Días Aduana";
            // 
            // ultraLabel12
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance5;
            this.ultraLabel12.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel12.Location = new System.Drawing.Point(9, 91);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel12.TabIndex = 104;
            this.ultraLabel12.Text = "Embalado";
            // 
            // ultraLabel8
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance2;
            this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel8.Location = new System.Drawing.Point(9, 67);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel8.TabIndex = 102;
            this.ultraLabel8.Text = "Destino";
            // 
            // txtHasta
            // 
            this.txtHasta.Location = new System.Drawing.Point(113, 65);
            this.txtHasta.Margin = new System.Windows.Forms.Padding(1);
            this.txtHasta.MaxLength = 70;
            this.txtHasta.Name = "txtHasta";
            this.txtHasta.Size = new System.Drawing.Size(318, 21);
            this.txtHasta.TabIndex = 101;
            // 
            // ultraLabel10
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance17.ForeColorDisabled = System.Drawing.Color.Black;
            appearance17.TextHAlignAsString = "Left";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance17;
            this.ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel10.Location = new System.Drawing.Point(9, 44);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel10.TabIndex = 100;
            this.ultraLabel10.Text = "Origen";
            // 
            // ultraLabel9
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance8;
            this.ultraLabel9.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel9.Location = new System.Drawing.Point(253, 160);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(81, 19);
            this.ultraLabel9.TabIndex = 99;
            this.ultraLabel9.Text = "Límite Anual";
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 160);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel4.TabIndex = 98;
            this.ultraLabel4.Text = "Sublímite";
            // 
            // ultraLabel7
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance6;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel7.Location = new System.Drawing.Point(9, 137);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel7.TabIndex = 97;
            this.ultraLabel7.Text = "Embarcado Por";
            // 
            // ultraLabel6
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance21.ForeColorDisabled = System.Drawing.Color.Black;
            appearance21.TextHAlignAsString = "Left";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance21;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Location = new System.Drawing.Point(9, 114);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel6.TabIndex = 96;
            this.ultraLabel6.Text = "Consignado Por";
            // 
            // ultraLabel16
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance20.ForeColorDisabled = System.Drawing.Color.Black;
            appearance20.TextHAlignAsString = "Left";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance20;
            this.ultraLabel16.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel16.Location = new System.Drawing.Point(9, 19);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel16.TabIndex = 95;
            this.ultraLabel16.Text = "Fecha Embarque";
            // 
            // txtOrigen
            // 
            this.txtOrigen.Location = new System.Drawing.Point(113, 42);
            this.txtOrigen.Margin = new System.Windows.Forms.Padding(1);
            this.txtOrigen.MaxLength = 70;
            this.txtOrigen.Name = "txtOrigen";
            this.txtOrigen.Size = new System.Drawing.Size(318, 21);
            this.txtOrigen.TabIndex = 93;
            // 
            // udteFechaEmbarque
            // 
            this.udteFechaEmbarque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udteFechaEmbarque.Location = new System.Drawing.Point(113, 17);
            this.udteFechaEmbarque.Name = "udteFechaEmbarque";
            this.udteFechaEmbarque.Size = new System.Drawing.Size(113, 22);
            this.udteFechaEmbarque.TabIndex = 92;
            // 
            // uteConsignado
            // 
            this.uteConsignado.Location = new System.Drawing.Point(113, 112);
            this.uteConsignado.Margin = new System.Windows.Forms.Padding(1);
            this.uteConsignado.MaxLength = 70;
            this.uteConsignado.Name = "uteConsignado";
            this.uteConsignado.Size = new System.Drawing.Size(318, 21);
            this.uteConsignado.TabIndex = 6;
            // 
            // uteEmbarcadopor
            // 
            this.uteEmbarcadopor.Location = new System.Drawing.Point(113, 135);
            this.uteEmbarcadopor.Margin = new System.Windows.Forms.Padding(1);
            this.uteEmbarcadopor.MaxLength = 70;
            this.uteEmbarcadopor.Name = "uteEmbarcadopor";
            this.uteEmbarcadopor.Size = new System.Drawing.Size(318, 21);
            this.uteEmbarcadopor.TabIndex = 7;
            // 
            // cmbEmbalado
            // 
            this.cmbEmbalado.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbEmbalado.Location = new System.Drawing.Point(113, 89);
            this.cmbEmbalado.Margin = new System.Windows.Forms.Padding(1);
            this.cmbEmbalado.Name = "cmbEmbalado";
            this.cmbEmbalado.Size = new System.Drawing.Size(318, 21);
            this.cmbEmbalado.TabIndex = 5;
            // 
            // uceItemsTipoTransporte
            // 
            this.uceItemsTipoTransporte.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceItemsTipoTransporte.Location = new System.Drawing.Point(113, 204);
            this.uceItemsTipoTransporte.Margin = new System.Windows.Forms.Padding(1);
            this.uceItemsTipoTransporte.Name = "uceItemsTipoTransporte";
            this.uceItemsTipoTransporte.Size = new System.Drawing.Size(318, 21);
            this.uceItemsTipoTransporte.TabIndex = 3;
            // 
            // uneLimiteAnual
            // 
            this.uneLimiteAnual.FormatString = "";
            this.uneLimiteAnual.Location = new System.Drawing.Point(338, 158);
            this.uneLimiteAnual.Margin = new System.Windows.Forms.Padding(1);
            this.uneLimiteAnual.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneLimiteAnual.MaskInput = "n,nnn,nnn.nn";
            this.uneLimiteAnual.MinValue = 0;
            this.uneLimiteAnual.Name = "uneLimiteAnual";
            this.uneLimiteAnual.Nullable = true;
            this.uneLimiteAnual.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneLimiteAnual.PromptChar = ' ';
            this.uneLimiteAnual.Size = new System.Drawing.Size(93, 21);
            this.uneLimiteAnual.TabIndex = 10;
            this.uneLimiteAnual.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // uneDiasAduana
            // 
            this.uneDiasAduana.FormatString = "";
            this.uneDiasAduana.Location = new System.Drawing.Point(113, 181);
            this.uneDiasAduana.Margin = new System.Windows.Forms.Padding(1);
            this.uneDiasAduana.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneDiasAduana.MaskInput = "nnn,nnn";
            this.uneDiasAduana.MinValue = 0;
            this.uneDiasAduana.Name = "uneDiasAduana";
            this.uneDiasAduana.Nullable = true;
            this.uneDiasAduana.PromptChar = ' ';
            this.uneDiasAduana.Size = new System.Drawing.Size(93, 21);
            this.uneDiasAduana.TabIndex = 9;
            this.uneDiasAduana.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // uneSublimite
            // 
            this.uneSublimite.FormatString = "";
            this.uneSublimite.Location = new System.Drawing.Point(113, 158);
            this.uneSublimite.Margin = new System.Windows.Forms.Padding(1);
            this.uneSublimite.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneSublimite.MaskInput = "n,nnn,nnn.nn";
            this.uneSublimite.MinValue = 0;
            this.uneSublimite.Name = "uneSublimite";
            this.uneSublimite.Nullable = true;
            this.uneSublimite.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneSublimite.PromptChar = ' ';
            this.uneSublimite.Size = new System.Drawing.Size(93, 21);
            this.uneSublimite.TabIndex = 8;
            this.uneSublimite.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // UcDetalleTransporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBoxContenido);
            this.Name = "UcDetalleTransporte";
            this.Size = new System.Drawing.Size(559, 254);
            this.Load += new System.EventHandler(this.UcDetalleTransporte_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContenido)).EndInit();
            this.ultraGroupBoxContenido.ResumeLayout(false);
            this.ultraGroupBoxContenido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFechaEmbarque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteConsignado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteEmbarcadopor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmbalado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItemsTipoTransporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneLimiteAnual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDiasAduana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSublimite)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        public UltraGroupBox ultraGroupBoxContenido;
        public UltraNumericEditor uneSublimite;
        public UltraNumericEditor uneLimiteAnual;
        public UltraNumericEditor uneDiasAduana;
        public UltraTextEditor uteEmbarcadopor;
        public UltraTextEditor uteConsignado;
        public UltraComboEditor cmbEmbalado;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel8;
        public UltraTextEditor txtHasta;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel16;
        public UltraTextEditor txtOrigen;
        public UltraDateTimeEditor udteFechaEmbarque;
        public UltraComboEditor uceItemsTipoTransporte;
    }
}
