/*
 * A Windows Forms dialog that searches policies for one company and branch, shows the results a
 * page at a time in a grid, and passes the chosen row to a subscriber. Buscar reads the filter
 * editors and packs them into a positional array. It hands that array to the injected delegate
 * together with a stored procedure name. The first returned table fills the grid, and an optional
 * second table supplies the page count. Every paging button goes through one handler that clamps
 * the page, stores it in _numeroPagina and reruns Buscar. Picking a row, by button or
 * double-click, copies it out, raises Exportar and closes the dialog with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Common;
using Utilidad;

namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    public class Busqueda_Polizas_Aplicaciones: Form
    {
        #region Color
        /// <summary>
        /// Company and branch codes are filled from the access object in the second constructor and
        /// sent as the first two search parameters.
        /// </summary>
        public string _ciaId;
        /// <summary>
        /// Current page, shared between the paging handler, which sets it, and Buscar, which sends
        /// it; it stays 0 until a paging action runs.
        /// </summary>
        public int _numeroPagina;
        /// <summary>
        /// Page size sent to the procedure, so each page holds at most 15 rows unless a caller
        /// changes it.
        /// </summary>
        public int _numeroRegistros = 15;
        public int _sucursal;
        /// <summary>
        /// Delegate that runs the named procedure with the positional parameters and returns a
        /// DataSet; Buscar needs it to be set.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;

        private UltraNumericEditor uneAnexo;
        private UltraNumericEditor unePoliza;
        public UltraDateTimeEditor udteEmisionFinal;
        public UltraDateTimeEditor udteEmisionInicio;
        private UltraTextEditor uteBeneficiario;
        private UltraTextEditor uteAsegurado;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxContenido;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.SimpleButton btnNuevaBusqueda;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.UltraWinGrid.UltraGrid ugPolizas;
        private Panel pnPaginacion;
        private UltraNumericEditor unePagina;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraButton ubtnPaginacionFinal;
        private Infragistics.Win.Misc.UltraButton ubtnPaginacionSiguiente;
        private Infragistics.Win.Misc.UltraButton ubtnPaginacionAnterior;
        private Infragistics.Win.Misc.UltraButton ubtnPaginacionInicio;
        private Infragistics.Win.Misc.UltraButton ubtnPaginacionIr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        #endregion

        #region Propiedades Privadas
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Diseñador

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.uneAnexo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unePoliza = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.udteEmisionFinal = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udteEmisionInicio = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uteBeneficiario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteAsegurado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBoxContenido = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.btnNuevaBusqueda = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugPolizas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnPaginacion = new System.Windows.Forms.Panel();
            this.unePagina = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnPaginacionFinal = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPaginacionSiguiente = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPaginacionAnterior = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPaginacionInicio = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPaginacionIr = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.uneAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteEmisionFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteEmisionInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteBeneficiario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAsegurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContenido)).BeginInit();
            this.ultraGroupBoxContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugPolizas)).BeginInit();
            this.pnPaginacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePagina)).BeginInit();
            this.SuspendLayout();
            // 
            // uneAnexo
            // 
            this.uneAnexo.Location = new System.Drawing.Point(260, 18);
            this.uneAnexo.Margin = new System.Windows.Forms.Padding(2);
            this.uneAnexo.MinValue = 0;
            this.uneAnexo.Name = "uneAnexo";
            this.uneAnexo.Nullable = true;
            this.uneAnexo.Size = new System.Drawing.Size(86, 21);
            this.uneAnexo.TabIndex = 49;
            this.uneAnexo.Value = null;
            // 
            // unePoliza
            // 
            this.unePoliza.Location = new System.Drawing.Point(92, 18);
            this.unePoliza.Margin = new System.Windows.Forms.Padding(2);
            this.unePoliza.MinValue = 0;
            this.unePoliza.Name = "unePoliza";
            this.unePoliza.Nullable = true;
            this.unePoliza.Size = new System.Drawing.Size(86, 21);
            this.unePoliza.TabIndex = 48;
            this.unePoliza.Value = null;
            // 
            // udteEmisionFinal
            // 
            this.udteEmisionFinal.Location = new System.Drawing.Point(572, 18);
            this.udteEmisionFinal.Margin = new System.Windows.Forms.Padding(2);
            this.udteEmisionFinal.Name = "udteEmisionFinal";
            this.udteEmisionFinal.Size = new System.Drawing.Size(86, 21);
            this.udteEmisionFinal.TabIndex = 52;
            this.udteEmisionFinal.Value = null;
            this.udteEmisionFinal.Visible = false;
            // 
            // udteEmisionInicio
            // 
            this.udteEmisionInicio.Location = new System.Drawing.Point(461, 18);
            this.udteEmisionInicio.Margin = new System.Windows.Forms.Padding(2);
            this.udteEmisionInicio.Name = "udteEmisionInicio";
            this.udteEmisionInicio.Size = new System.Drawing.Size(86, 21);
            this.udteEmisionInicio.TabIndex = 51;
            this.udteEmisionInicio.Value = null;
            this.udteEmisionInicio.Visible = false;
            // 
            // uteBeneficiario
            // 
            this.uteBeneficiario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteBeneficiario.Location = new System.Drawing.Point(92, 64);
            this.uteBeneficiario.Margin = new System.Windows.Forms.Padding(2);
            this.uteBeneficiario.MaxLength = 250;
            this.uteBeneficiario.Name = "uteBeneficiario";
            this.uteBeneficiario.Size = new System.Drawing.Size(566, 21);
            this.uteBeneficiario.TabIndex = 55;
            // 
            // uteAsegurado
            // 
            this.uteAsegurado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteAsegurado.Location = new System.Drawing.Point(92, 41);
            this.uteAsegurado.Margin = new System.Windows.Forms.Padding(2);
            this.uteAsegurado.MaxLength = 250;
            this.uteAsegurado.Name = "uteAsegurado";
            this.uteAsegurado.Size = new System.Drawing.Size(566, 21);
            this.uteAsegurado.TabIndex = 50;
            // 
            // ultraGroupBoxContenido
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBoxContenido.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBoxContenido.ContentAreaAppearance = appearance2;
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel3);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel7);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel6);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel5);
            this.ultraGroupBoxContenido.Controls.Add(this.btnConsultar);
            this.ultraGroupBoxContenido.Controls.Add(this.btnNuevaBusqueda);
            this.ultraGroupBoxContenido.Controls.Add(this.btnBuscar);
            this.ultraGroupBoxContenido.Controls.Add(this.uneAnexo);
            this.ultraGroupBoxContenido.Controls.Add(this.unePoliza);
            this.ultraGroupBoxContenido.Controls.Add(this.udteEmisionFinal);
            this.ultraGroupBoxContenido.Controls.Add(this.udteEmisionInicio);
            this.ultraGroupBoxContenido.Controls.Add(this.uteAsegurado);
            this.ultraGroupBoxContenido.Controls.Add(this.uteBeneficiario);
            this.ultraGroupBoxContenido.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxContenido.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxContenido.Name = "ultraGroupBoxContenido";
            this.ultraGroupBoxContenido.Size = new System.Drawing.Size(798, 99);
            this.ultraGroupBoxContenido.TabIndex = 83;
            this.ultraGroupBoxContenido.Text = "Información";
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(548, 20);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(23, 19);
            this.ultraLabel3.TabIndex = 110;
            this.ultraLabel3.Text = "al";
            this.ultraLabel3.Visible = false;
            // 
            // ultraLabel7
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance4;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel7.Location = new System.Drawing.Point(351, 19);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(105, 19);
            this.ultraLabel7.TabIndex = 109;
            this.ultraLabel7.Text = "Fecha de Emisión";
            this.ultraLabel7.Visible = false;
            // 
            // ultraLabel6
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance5;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Location = new System.Drawing.Point(183, 19);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel6.TabIndex = 108;
            this.ultraLabel6.Text = "Aplicación";
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 66);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(76, 19);
            this.ultraLabel2.TabIndex = 107;
            this.ultraLabel2.Text = "Beneficiario";
            // 
            // ultraLabel1
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(76, 19);
            this.ultraLabel1.TabIndex = 106;
            this.ultraLabel1.Text = "Asegurado";
            // 
            // ultraLabel5
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance8;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 19);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(76, 19);
            this.ultraLabel5.TabIndex = 105;
            this.ultraLabel5.Text = "Póliza";
            // 
            // btnConsultar
            // 
            this.btnConsultar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.edit;
            this.btnConsultar.Location = new System.Drawing.Point(660, 66);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(118, 23);
            this.btnConsultar.TabIndex = 64;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnNuevaBusqueda
            // 
            this.btnNuevaBusqueda.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.sheet_new;
            this.btnNuevaBusqueda.Location = new System.Drawing.Point(660, 42);
            this.btnNuevaBusqueda.Name = "btnNuevaBusqueda";
            this.btnNuevaBusqueda.Size = new System.Drawing.Size(118, 23);
            this.btnNuevaBusqueda.TabIndex = 63;
            this.btnNuevaBusqueda.Text = "Nueva Búsqueda";
            // 
            // btnBuscar
            // 
            this.btnBuscar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.zoom;
            this.btnBuscar.Location = new System.Drawing.Point(660, 17);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(118, 23);
            this.btnBuscar.TabIndex = 62;
            this.btnBuscar.Text = "Buscar Ahora";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // ultraGroupBox1
            // 
            appearance9.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance10;
            this.ultraGroupBox1.Controls.Add(this.ugPolizas);
            this.ultraGroupBox1.Controls.Add(this.pnPaginacion);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 99);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(798, 377);
            this.ultraGroupBox1.TabIndex = 84;
            // 
            // ugPolizas
            // 
            this.ugPolizas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugPolizas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugPolizas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugPolizas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugPolizas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugPolizas.DisplayLayout.Override.RowAlternateAppearance = appearance11;
            this.ugPolizas.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugPolizas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugPolizas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugPolizas.Location = new System.Drawing.Point(3, 31);
            this.ugPolizas.Name = "ugPolizas";
            this.ugPolizas.Size = new System.Drawing.Size(792, 343);
            this.ugPolizas.TabIndex = 4;
            this.ugPolizas.Text = "Resultado de la búsqueda";
            this.ugPolizas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugPolizas_InitializeLayout);
            this.ugPolizas.DoubleClick += new System.EventHandler(this.ugPolizas_DoubleClick);
            // 
            // pnPaginacion
            // 
            this.pnPaginacion.Controls.Add(this.unePagina);
            this.pnPaginacion.Controls.Add(this.ultraLabel22);
            this.pnPaginacion.Controls.Add(this.ubtnPaginacionFinal);
            this.pnPaginacion.Controls.Add(this.ubtnPaginacionSiguiente);
            this.pnPaginacion.Controls.Add(this.ubtnPaginacionAnterior);
            this.pnPaginacion.Controls.Add(this.ubtnPaginacionInicio);
            this.pnPaginacion.Controls.Add(this.ubtnPaginacionIr);
            this.pnPaginacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPaginacion.Location = new System.Drawing.Point(3, 3);
            this.pnPaginacion.Name = "pnPaginacion";
            this.pnPaginacion.Size = new System.Drawing.Size(792, 28);
            this.pnPaginacion.TabIndex = 5;
            this.pnPaginacion.Visible = false;
            // 
            // unePagina
            // 
            this.unePagina.Location = new System.Drawing.Point(361, 2);
            this.unePagina.MinValue = 0;
            this.unePagina.Name = "unePagina";
            this.unePagina.Nullable = true;
            this.unePagina.PromptChar = ' ';
            this.unePagina.Size = new System.Drawing.Size(53, 21);
            this.unePagina.SpinIncrement = 1;
            this.unePagina.TabIndex = 3;
            // 
            // ultraLabel22
            // 
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel22.Appearance = appearance12;
            this.ultraLabel22.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel22.Location = new System.Drawing.Point(186, 4);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(90, 21);
            this.ultraLabel22.TabIndex = 3;
            this.ultraLabel22.Text = "Paginación";
            // 
            // ubtnPaginacionFinal
            // 
            appearance13.FontData.BoldAsString = "True";
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance13.TextVAlignAsString = "Bottom";
            this.ubtnPaginacionFinal.Appearance = appearance13;
            this.ubtnPaginacionFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnPaginacionFinal.Location = new System.Drawing.Point(446, 2);
            this.ubtnPaginacionFinal.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.ubtnPaginacionFinal.Name = "ubtnPaginacionFinal";
            this.ubtnPaginacionFinal.Size = new System.Drawing.Size(24, 21);
            this.ubtnPaginacionFinal.TabIndex = 5;
            this.ubtnPaginacionFinal.Text = ">|";
            this.ubtnPaginacionFinal.Click += new System.EventHandler(this.ubtnPaginacionIr_Click);
            // 
            // ubtnPaginacionSiguiente
            // 
            appearance14.FontData.BoldAsString = "True";
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance14.TextVAlignAsString = "Bottom";
            this.ubtnPaginacionSiguiente.Appearance = appearance14;
            this.ubtnPaginacionSiguiente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnPaginacionSiguiente.Location = new System.Drawing.Point(422, 2);
            this.ubtnPaginacionSiguiente.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.ubtnPaginacionSiguiente.Name = "ubtnPaginacionSiguiente";
            this.ubtnPaginacionSiguiente.Size = new System.Drawing.Size(24, 21);
            this.ubtnPaginacionSiguiente.TabIndex = 4;
            this.ubtnPaginacionSiguiente.Text = ">";
            this.ubtnPaginacionSiguiente.Click += new System.EventHandler(this.ubtnPaginacionIr_Click);
            // 
            // ubtnPaginacionAnterior
            // 
            appearance15.FontData.BoldAsString = "True";
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance15.TextVAlignAsString = "Bottom";
            this.ubtnPaginacionAnterior.Appearance = appearance15;
            this.ubtnPaginacionAnterior.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnPaginacionAnterior.Location = new System.Drawing.Point(329, 2);
            this.ubtnPaginacionAnterior.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.ubtnPaginacionAnterior.Name = "ubtnPaginacionAnterior";
            this.ubtnPaginacionAnterior.Size = new System.Drawing.Size(24, 21);
            this.ubtnPaginacionAnterior.TabIndex = 2;
            this.ubtnPaginacionAnterior.Text = "<";
            this.ubtnPaginacionAnterior.Click += new System.EventHandler(this.ubtnPaginacionIr_Click);
            // 
            // ubtnPaginacionInicio
            // 
            appearance16.FontData.BoldAsString = "True";
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance16.TextVAlignAsString = "Bottom";
            this.ubtnPaginacionInicio.Appearance = appearance16;
            this.ubtnPaginacionInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnPaginacionInicio.Location = new System.Drawing.Point(304, 2);
            this.ubtnPaginacionInicio.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.ubtnPaginacionInicio.Name = "ubtnPaginacionInicio";
            this.ubtnPaginacionInicio.Size = new System.Drawing.Size(24, 21);
            this.ubtnPaginacionInicio.TabIndex = 1;
            this.ubtnPaginacionInicio.Text = "|<";
            this.ubtnPaginacionInicio.Click += new System.EventHandler(this.ubtnPaginacionIr_Click);
            // 
            // ubtnPaginacionIr
            // 
            appearance17.FontData.BoldAsString = "True";
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance17.TextVAlignAsString = "Bottom";
            this.ubtnPaginacionIr.Appearance = appearance17;
            this.ubtnPaginacionIr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnPaginacionIr.Location = new System.Drawing.Point(480, 2);
            this.ubtnPaginacionIr.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.ubtnPaginacionIr.Name = "ubtnPaginacionIr";
            this.ubtnPaginacionIr.Size = new System.Drawing.Size(24, 21);
            this.ubtnPaginacionIr.TabIndex = 6;
            this.ubtnPaginacionIr.Text = "Ir";
            this.ubtnPaginacionIr.Click += new System.EventHandler(this.ubtnPaginacionIr_Click);
            // 
            // Busqueda_Polizas_Aplicaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(798, 476);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBoxContenido);
            this.Name = "Busqueda_Polizas_Aplicaciones";
            this.Text = "Busqueda_Polizas_Aplicaciones";
            ((System.ComponentModel.ISupportInitialize)(this.uneAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteEmisionFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteEmisionInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteBeneficiario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAsegurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContenido)).EndInit();
            this.ultraGroupBoxContenido.ResumeLayout(false);
            this.ultraGroupBoxContenido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugPolizas)).EndInit();
            this.pnPaginacion.ResumeLayout(false);
            this.pnPaginacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePagina)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructores
        public Busqueda_Polizas_Aplicaciones()
        {
            InitializeComponent();
        }

        public Busqueda_Polizas_Aplicaciones(Traer_FiltradoHandler traerFiltrado, SeguroAcceso acceso)
        {
            InitializeComponent();
            _traerFiltrado = traerFiltrado;
            _ciaId = acceso.CodigoEmpresa;
            // The branch code goes through ToString before Convert.ToInt32, so its text form must
            // be a valid integer or construction throws.
            _sucursal = Convert.ToInt32(acceso.CodigoSucursal.ToString());
        }
        #endregion

        #region Métodos Privados

        private enum Parametros
        {
            CiaId,
            Sucursal,
            Ramo,
            Poliza,
            Anexo,
            EmisionInicio,
            EmisionFinal,
            Vencida,
            Vigente,
            Asegurado,
            Afianzado,
            Beneficiario,
            TipoDocumento,
            Estado,
            TipoEmision,
            HasFacultativo,
            HasReaseguro,
            NumeroRegistros,
            NumeroPagina,
            DocumentoComercial,
            Opcion1,
            Opcion2,
            Opcion3,
            Opcion4,
            Opcion5,
            Opcion6
        }

        #endregion

        #region Eventos Públicos
        /// <summary>
        /// Receives a one-row copy of the chosen policy row when the user confirms a selection.
        /// </summary>
        public event ExportarDTHandler Exportar;
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Page navigation normally reaches this method through ubtnPaginacionIr_Click, which sets
        /// _numeroPagina first; a direct call uses whatever page is stored.
        /// </summary>
        public void Buscar()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                int? varPoliza = null;
                if (unePoliza.Value != DBNull.Value && unePoliza.Value != null)
                    varPoliza = (int)unePoliza.Value;

                int? varAnexo = null;
                if (uneAnexo.Value != DBNull.Value && uneAnexo.Value != null)
                    varAnexo = (int)uneAnexo.Value;

                // Single quotes are doubled, so a name like O'NEIL is sent as O''NEIL; blank text
                // leaves its parameter slot null.
                var varAsegurado = uteAsegurado.Text.Trim().Replace("'", "''");
                var varBeneficiario = uteBeneficiario.Text.Trim().Replace("'", "''");

                DateTime? varEmisionInicial = null;
                // Both date editors are hidden, so these values stay null unless a caller sets the
                // public editors.
                if (udteEmisionInicio.Value != null)
                {
                    var value = ((DateTime)udteEmisionInicio.Value);
                    // The range is widened to whole days: the start is moved to 00:00:00.000 and
                    // the end, below, to 23:59:59.999 of the same date.
                    varEmisionInicial = new DateTime(value.Year, value.Month, value.Day, 0, 0, 0, 0);
                }

                DateTime? varEmisionFinal = null;
                if (udteEmisionFinal.Value != null)
                {
                    var value = ((DateTime)udteEmisionFinal.Value);
                    varEmisionFinal = new DateTime(value.Year, value.Month, value.Day, 23, 59, 59, 999);
                }

                // The array is positional, and any filter the user leaves empty keeps its slot
                // null; the anexo filter sits last, at index 9, after the paging values.
                object[] parametros = new object[10];
                parametros[0] = _ciaId;
                parametros[1] = _sucursal;

                if (varPoliza != null)
                    parametros[2] = varPoliza;

                if (varEmisionInicial != null)
                    parametros[3] = varEmisionInicial;

                if (varEmisionFinal != null)
                    parametros[4] = varEmisionFinal;

                if (!string.IsNullOrEmpty(varAsegurado))
                    parametros[5] = varAsegurado;

                if (!string.IsNullOrEmpty(varBeneficiario))
                    parametros[6] = varBeneficiario;

                parametros[7] = _numeroRegistros;
                
                parametros[8] = _numeroPagina;

                if (varAnexo != null)
                    parametros[9] = varAnexo;

                var ds = _traerFiltrado("SOL_SEGURO_POLIZAS_NEW_APLICACION", parametros);

                // When no rows come back the method returns early, so the grid, the paging panel
                // and the stored page count keep their earlier values.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No se encontraron pólizas para agregar aplicaciones", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The page count is read only when a second table holds exactly one row with a
                // TotalPaginas column. It is kept in the Tag of the last-page button, where the
                // paging handler reads it back as the upper limit.
                if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count == 1 && ds.Tables[1].Columns.Contains("TotalPaginas"))
                {
                    int totpag = Convert.ToInt32(ds.Tables[1].Rows[0]["TotalPaginas"]);

                    pnPaginacion.Visible = totpag > 1;
                    ubtnPaginacionFinal.Tag = totpag;
                }

                ugPolizas.DataSource = ds.Tables[0];
                ugPolizas.Focus();
            }
            catch (Exception ex)
            {
                // Any failure, including a delegate error, is shown as a message box instead of
                // being thrown to the caller.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Eventos

        #endregion

        #region Métodos Privados
        
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // A new search always restarts at page 1 by simulating the first-page button.
            ubtnPaginacionIr_Click(ubtnPaginacionInicio, EventArgs.Empty);
        }

        /// <summary>
        /// Every navigation button funnels into the Ir branch: the other buttons only write a
        /// target page into unePagina and call this method again with ubtnPaginacionIr as sender.
        /// </summary>
        private void ubtnPaginacionIr_Click(object sender, EventArgs e)
        {
            var cBoton = sender as UltraButton;

            if (cBoton == ubtnPaginacionIr) // Ir
            {
                // An empty editor converts to 0, and before any search the Tag is null and
                // converts to 0. The limit then becomes Math.Max(0, 1) = 1, so the first search
                // always asks for page 1.
                int? numeroPagina = Convert.ToInt32(Common.Common.DBNullToNull(unePagina.Value));
                int totalpag = Convert.ToInt32(ubtnPaginacionFinal.Tag);

                // Zero, negative and empty values all become page 1. For example, pressing < on
                // page 1 requests page 0, which lands back on 1.
                if (!(numeroPagina > 0))
                    numeroPagina = 1;

                // The page is capped at totalpag. For example, with 4 total pages, typing 9
                // becomes 4.
                if (numeroPagina > Math.Max(totalpag, 1))
                    numeroPagina = Math.Max(totalpag, 1);

                unePagina.Value = numeroPagina;
                _numeroPagina = (int)numeroPagina;
                Buscar();

            }

            if (cBoton == ubtnPaginacionInicio)
            {
                unePagina.Value = 1;
                ubtnPaginacionIr_Click(ubtnPaginacionIr, EventArgs.Empty);
            }

            if (cBoton == ubtnPaginacionAnterior)
            {
                unePagina.Value = _numeroPagina - 1;
                ubtnPaginacionIr_Click(ubtnPaginacionIr, EventArgs.Empty);
            }

            if (cBoton == ubtnPaginacionSiguiente)
            {
                // Pressing > on the last page asks for one page beyond it, and the cap in the Ir
                // branch pulls it back to the last page.
                unePagina.Value = _numeroPagina + 1;
                ubtnPaginacionIr_Click(ubtnPaginacionIr, EventArgs.Empty);
            }

            if (cBoton == ubtnPaginacionFinal)
            {
                int totalpag = Convert.ToInt32(ubtnPaginacionFinal.Tag);
                // This lands on totalpag, the same upper limit the Ir branch allows.
                unePagina.Value = totalpag;

                ubtnPaginacionIr_Click(ubtnPaginacionIr, EventArgs.Empty);
            }

        }

        /// <summary>
        /// Runs when the grid binds a new table and reshapes it for display. The code expects the
        /// result to contain the columns RowNumber, sucursalId, ramoId, poliza and Anexo under
        /// these exact keys.
        /// </summary>
        private void ugPolizas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var cGrid = sender as UltraGrid;

            // LIMPIAR ENCABEZADOS DE GRID 
            var columns = cGrid.DisplayLayout.Bands[0].Columns;
            foreach (var column in columns)
            {
                string cap = column.Header.Caption.Trim();

                // Captions longer than one character become sentence case, so NUMERO POLIZA turns
                // into Numero poliza; a one-character caption is just upper-cased.
                if (cap.Length > 1)
                {
                    cap = cap.ToLower();
                    cap = cap[0].ToString().ToUpper() + cap.Substring(1);
                }
                else
                {
                    cap = cap.ToUpper();
                }

                column.Header.Caption = cap;
            }

            columns["RowNumber"].Hidden = true;
            columns["sucursalId"].Hidden = true;
            columns["ramoId"].Hidden = true;            

            // The six-zero format pads the number to six digits, so 42 is shown as 000042.
            columns["poliza"].Format = "000000";
            columns["poliza"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            columns["poliza"].Width = 50;            

            columns["Anexo"].Format = "000000";
            columns["Anexo"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            columns["Anexo"].Width = 80;
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            if (ugPolizas.Selected.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("No ha seleccionado una Póliza.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // The grid allows only one selected row, so index 0 is the selection; its list
                    // object is the DataRowView from the bound table.
                    var row = ((DataRowView)ugPolizas.Selected.Rows[0].ListObject).Row;

                    if (Exportar != null)
                    {
                        try
                        {
                            // Clone copies only the schema, and ImportRow then adds this single
                            // row, so the subscriber gets a detached one-row table and not the
                            // grid's data source.
                            DataTable datos = row.Table.Clone();
                            datos.ImportRow(row);

                            // The dialog is hidden before the event is raised. A subscriber error
                            // is only shown and does not stop the OK result below.
                            Hide();
                            Exportar(datos);
                        }
                        catch (Exception ex)
                        {
                            System.Windows.Forms.MessageBox.Show(ex.Message);

                        }
                    }

                    // OK is set even when nobody handles Exportar, so a caller of ShowDialog still
                    // learns that a row was chosen.
                    DialogResult = System.Windows.Forms.DialogResult.OK;

                    Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private void ugPolizas_DoubleClick(object sender, EventArgs e)
        {
            // Null arguments are passed because btnConsultar_Click reads neither sender nor e.
            btnConsultar_Click(null, null);
        }

       

        #endregion

    }
}
