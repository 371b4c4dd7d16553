/*
 * Shows and edits the documents attached to an insurance policy that the user picks through an
 * advanced policy search. The constructor stores the company, branch and two handlers, and Load
 * passes those handlers on to the embedded documents control. The search window disables this form
 * while it is visible. When a result is exported, its first row fills the read-only header and
 * loads the documents control for that ramo, poliza and anexo. Saving is refused until a policy
 * has been picked this way.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utilidad_Base;
using Common_UI.Busqueda;
using MdlPolizasProcesos;

namespace MdlPolizasEmisionUI.Documentos
{
    public class ControlDeDocumentos : frm_Base
    {
        private readonly string ciaId;
        private readonly long sucursal;
        private Common_UI.Documentos.UcDocumentos ucDocumentos1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umeAnexo;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umePoliza;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtVigenciaHasta;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtVigenciaDesde;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteRamoPoliza;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteAsegurado;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucbEstadoSiniestro;
        private System.Windows.Forms.Label lblAlOperacion;
        private System.Windows.Forms.Label lblAnexoOperacion;
        private System.Windows.Forms.Label lblVigenciaOperacion;
        private System.Windows.Forms.Label lblAseguradoOperacion;
        private System.Windows.Forms.Label lblPolizaOperacion;
        private System.Windows.Forms.Label lblEstadoSiniestro;
        private System.Windows.Forms.Label lblRamoPoliza;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Traer_Filtrado is replaced by assignment, but Transaction is added with +=. Both must be
        /// set here, because Load hands their delegates at that moment to ucDocumentos1, and
        /// handlers added afterwards do not reach it.
        /// </summary>
        public ControlDeDocumentos(string ciaId, long sucursal, Common.Traer_FiltradoHandler Traer_Filtrado, Common.TransactionHandler Transaction)
        {
            InitializeComponent();

            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction += Transaction;

            this.ciaId = ciaId;
            this.sucursal = sucursal;
        }

        public event Common.Traer_FiltradoHandler Traer_Filtrado;
        public event Common.TransactionHandler Transaction;

        /// <summary>
        /// CargarForm falls into the default branch of AccionesBloqueo, so the form opens with the
        /// same button set as any non-edit action.
        /// </summary>
        private void ControlDeDocumentos_Load(object sender, EventArgs e)
        {
            ucDocumentos1.Traer_Filtrado += Traer_Filtrado;
            ucDocumentos1.Transaction += Transaction;
            AccionesBloqueo(null, AccionEnum.CargarForm);
        }
        /// <summary>
        /// Buscar runs before the Exportar, Shown and VisibleChanged handlers are attached and
        /// before Show. Sharing MdiParent opens the search as a sibling MDI child rather than a
        /// modal dialog.
        /// </summary>
        private void BusquedaDePóliza()
        {
                var busqueda = new Busqueda_Avanzada_Polizas(Traer_Filtrado);
                busqueda.CiaId = ciaId;
                busqueda.Sucursal = sucursal;
                busqueda.Transaction += Transaction;
                busqueda.InitializeBusqueda_Avanzada_Polizas();
                busqueda.EstadoReadOnly = true;
                busqueda.EstadosPoliza = Common_UI.Busqueda.PolizaEstados.EnGestiónEnFechaDeVigencia;
                busqueda.Buscar();
                busqueda.Exportar += new Common.ExportarDTHandler(busqueda_Exportar);
                busqueda.MdiParent = this.MdiParent;
                busqueda.Shown += new EventHandler(busqueda_Shown);
                busqueda.VisibleChanged += new EventHandler(busqueda_VisibleChanged);
                busqueda.Show();
        }

        /// <summary>
        /// This handler and busqueda_Shown work as a pair: the form is disabled when the search
        /// appears and enabled again once the search hides.
        /// </summary>
        private void busqueda_VisibleChanged(object sender, EventArgs e)
        {
            Busqueda_Avanzada_Polizas busqueda = sender as Busqueda_Avanzada_Polizas;
            if (!busqueda.Visible)
                Enabled = true;
        }
        private void busqueda_Shown(object sender, EventArgs e)
        {
            Enabled = false;
        }

        /// <summary>
        /// Only row 0 is read. An empty table or a DBNull id makes the indexer or Convert.ToInt32
        /// throw, and the generic catch turns that into a status message. The ramo id goes into Tag
        /// and its display text into Value; metGuardarFormaBase later tests that Tag.
        /// </summary>
        private void busqueda_Exportar(System.Data.DataTable message)
        {
            try
            {
                umePoliza.Value = message.Rows[0]["poliza"];
                umeAnexo.Value = message.Rows[0]["anexo"];
                uteRamoPoliza.Tag = message.Rows[0]["ramoId"];
                uteRamoPoliza.Value = message.Rows[0]["ramo"];
                uteAsegurado.Value = message.Rows[0]["asegurado"];
                udtVigenciaDesde.Value = message.Rows[0]["Vigencia Desde"];
                udtVigenciaHasta.Value = message.Rows[0]["Vigencia Hasta"];
                ucbEstadoSiniestro.Value = message.Rows[0]["status"];

                ucDocumentos1.CiaId = ciaId;
                ucDocumentos1.Sucursal = sucursal;
                ucDocumentos1.Ramo = Convert.ToInt32(uteRamoPoliza.Tag);
                ucDocumentos1.Poliza = Convert.ToInt32(umePoliza.Value);
                ucDocumentos1.Anexo = Convert.ToInt32(umeAnexo.Value);
                ucDocumentos1.CargarDatos();
                ucDocumentos1.HabilitarCambios = true;
                BloquearBotones(true, false, false, false, true, true, true, false);
            }
            catch (ApplicationException ex)
            {
                mensaje("Busqueda: ." + ex.Message);
            }
            catch
            {
                mensaje("Busqueda: ha ocurrido un error al leer los datos de la póliza.");
            }
        }

        /// <summary>
        /// EditarForm leaves the buttons unchanged, and every other action applies one fixed button
        /// set.
        /// </summary>
        public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                switch (accionBlo)
                {
                    case AccionEnum.EditarForm:
                        break;
                    default:
                        BloquearBotones(true, true, true, false, true, true, true, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public override void metNuevoFormaBase()
        {

        }

        public override void metModificarFormaBase()
        {

        }
        /// <summary>
        /// uteRamoPoliza.Tag stays null until busqueda_Exportar succeeds, so this check blocks
        /// saving before a policy is chosen. The warning is shown both through mensaje and in a
        /// dialog.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            if (uteRamoPoliza.Tag == null)
            {
                mensaje("Debe seleccionar una póliza.");
                MessageBox.Show("Debe seleccionar una póliza.");
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            ucDocumentos1.GuardarCambios();
            Cursor.Current = Cursors.Default;
        }
        public override void metEliminarFormaBase()
        {

        }
        /// <summary>
        /// Clearing does not blank the header. It reloads the documents control with the ramo,
        /// poliza and anexo it already holds.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            ucDocumentos1.CargarDatos();
        }
        /// <summary>
        /// The base form's search action opens the policy search window.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            BusquedaDePóliza();
        }
        public override void metImprimirFormaBase()
        {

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
        /// The header group box is docked at the top, 92 pixels high, and the documents control
        /// fills the rest. All header editors are ReadOnly with TabStop off, so only a search
        /// result fills them. Poliza and anexo edit as integers with format "000000", so 42 is
        /// shown as 000042.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.ucDocumentos1 = new Common_UI.Documentos.UcDocumentos();
            this.umeAnexo = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.umePoliza = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.udtVigenciaHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtVigenciaDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uteRamoPoliza = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteAsegurado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ucbEstadoSiniestro = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblAlOperacion = new System.Windows.Forms.Label();
            this.lblAnexoOperacion = new System.Windows.Forms.Label();
            this.lblVigenciaOperacion = new System.Windows.Forms.Label();
            this.lblAseguradoOperacion = new System.Windows.Forms.Label();
            this.lblPolizaOperacion = new System.Windows.Forms.Label();
            this.lblEstadoSiniestro = new System.Windows.Forms.Label();
            this.lblRamoPoliza = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtVigenciaHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtVigenciaDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteRamoPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAsegurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbEstadoSiniestro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 314);
            this.stb_mensages.Size = new System.Drawing.Size(553, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 287);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(553, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 287);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(553, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 287);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(553, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.ucDocumentos1);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(553, 287);
            // 
            // ucDocumentos1
            // 
            this.ucDocumentos1.Anexo = null;
            this.ucDocumentos1.CiaId = null;
            this.ucDocumentos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDocumentos1.Location = new System.Drawing.Point(0, 92);
            this.ucDocumentos1.Name = "ucDocumentos1";
            this.ucDocumentos1.Poliza = 0;
            this.ucDocumentos1.Ramo = 0;
            this.ucDocumentos1.Size = new System.Drawing.Size(553, 195);
            this.ucDocumentos1.Sucursal = 0L;
            this.ucDocumentos1.TabIndex = 1;
            // 
            // umeAnexo
            // 
            appearance1.FontData.Name = "Tahoma";
            appearance1.TextHAlignAsString = "Right";
            this.umeAnexo.Appearance = appearance1;
            this.umeAnexo.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.umeAnexo.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.umeAnexo.FormatString = "000000";
            this.umeAnexo.InputMask = "nnnnnnnnn";
            this.umeAnexo.Location = new System.Drawing.Point(64, 42);
            this.umeAnexo.Name = "umeAnexo";
            this.umeAnexo.PromptChar = ' ';
            this.umeAnexo.ReadOnly = true;
            this.umeAnexo.Size = new System.Drawing.Size(92, 21);
            this.umeAnexo.TabIndex = 2;
            this.umeAnexo.TabStop = false;
            this.umeAnexo.Text = "0";
            // 
            // umePoliza
            // 
            appearance2.FontData.Name = "Tahoma";
            appearance2.TextHAlignAsString = "Right";
            this.umePoliza.Appearance = appearance2;
            this.umePoliza.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.umePoliza.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.umePoliza.FormatString = "000000";
            this.umePoliza.InputMask = "nnnnnnnnn";
            this.umePoliza.Location = new System.Drawing.Point(64, 20);
            this.umePoliza.Name = "umePoliza";
            this.umePoliza.PromptChar = ' ';
            this.umePoliza.ReadOnly = true;
            this.umePoliza.Size = new System.Drawing.Size(92, 21);
            this.umePoliza.TabIndex = 1;
            this.umePoliza.TabStop = false;
            this.umePoliza.Text = "0";
            // 
            // udtVigenciaHasta
            // 
            this.udtVigenciaHasta.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.udtVigenciaHasta.Location = new System.Drawing.Point(231, 64);
            this.udtVigenciaHasta.Name = "udtVigenciaHasta";
            this.udtVigenciaHasta.ReadOnly = true;
            this.udtVigenciaHasta.Size = new System.Drawing.Size(92, 20);
            this.udtVigenciaHasta.TabIndex = 6;
            this.udtVigenciaHasta.TabStop = false;
            // 
            // udtVigenciaDesde
            // 
            this.udtVigenciaDesde.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.udtVigenciaDesde.Location = new System.Drawing.Point(64, 64);
            this.udtVigenciaDesde.Name = "udtVigenciaDesde";
            this.udtVigenciaDesde.ReadOnly = true;
            this.udtVigenciaDesde.Size = new System.Drawing.Size(92, 20);
            this.udtVigenciaDesde.TabIndex = 3;
            this.udtVigenciaDesde.TabStop = false;
            // 
            // uteRamoPoliza
            // 
            this.uteRamoPoliza.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uteRamoPoliza.Location = new System.Drawing.Point(231, 20);
            this.uteRamoPoliza.Name = "uteRamoPoliza";
            this.uteRamoPoliza.ReadOnly = true;
            this.uteRamoPoliza.Size = new System.Drawing.Size(303, 20);
            this.uteRamoPoliza.TabIndex = 4;
            this.uteRamoPoliza.TabStop = false;
            // 
            // uteAsegurado
            // 
            this.uteAsegurado.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uteAsegurado.Location = new System.Drawing.Point(231, 42);
            this.uteAsegurado.Name = "uteAsegurado";
            this.uteAsegurado.ReadOnly = true;
            this.uteAsegurado.Size = new System.Drawing.Size(303, 20);
            this.uteAsegurado.TabIndex = 5;
            this.uteAsegurado.TabStop = false;
            // 
            // ucbEstadoSiniestro
            // 
            this.ucbEstadoSiniestro.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ucbEstadoSiniestro.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            valueListItem1.DataValue = "ACTIVO";
            valueListItem1.DisplayText = "ACTIVO";
            valueListItem2.DataValue = "LIQUIDADO";
            valueListItem2.DisplayText = "LIQUIDADO";
            valueListItem3.DataValue = "NEGADO";
            valueListItem3.DisplayText = "NEGADO";
            valueListItem4.DataValue = "PAGO COMERCIAL";
            valueListItem4.DisplayText = "PAGO COMERCIAL";
            this.ucbEstadoSiniestro.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.ucbEstadoSiniestro.Location = new System.Drawing.Point(390, 64);
            this.ucbEstadoSiniestro.Name = "ucbEstadoSiniestro";
            this.ucbEstadoSiniestro.ReadOnly = true;
            this.ucbEstadoSiniestro.Size = new System.Drawing.Size(144, 20);
            this.ucbEstadoSiniestro.TabIndex = 7;
            this.ucbEstadoSiniestro.TabStop = false;
            // 
            // lblAlOperacion
            // 
            this.lblAlOperacion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlOperacion.Location = new System.Drawing.Point(205, 64);
            this.lblAlOperacion.Name = "lblAlOperacion";
            this.lblAlOperacion.Size = new System.Drawing.Size(20, 21);
            this.lblAlOperacion.TabIndex = 79;
            this.lblAlOperacion.Text = "Al:";
            this.lblAlOperacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAnexoOperacion
            // 
            this.lblAnexoOperacion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnexoOperacion.Location = new System.Drawing.Point(16, 42);
            this.lblAnexoOperacion.Name = "lblAnexoOperacion";
            this.lblAnexoOperacion.Size = new System.Drawing.Size(42, 21);
            this.lblAnexoOperacion.TabIndex = 76;
            this.lblAnexoOperacion.Text = "Anexo:";
            this.lblAnexoOperacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVigenciaOperacion
            // 
            this.lblVigenciaOperacion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVigenciaOperacion.Location = new System.Drawing.Point(8, 64);
            this.lblVigenciaOperacion.Name = "lblVigenciaOperacion";
            this.lblVigenciaOperacion.Size = new System.Drawing.Size(50, 21);
            this.lblVigenciaOperacion.TabIndex = 78;
            this.lblVigenciaOperacion.Text = "Vigencia:";
            this.lblVigenciaOperacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAseguradoOperacion
            // 
            this.lblAseguradoOperacion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAseguradoOperacion.Location = new System.Drawing.Point(162, 42);
            this.lblAseguradoOperacion.Name = "lblAseguradoOperacion";
            this.lblAseguradoOperacion.Size = new System.Drawing.Size(63, 21);
            this.lblAseguradoOperacion.TabIndex = 80;
            this.lblAseguradoOperacion.Text = "Asegurado:";
            this.lblAseguradoOperacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPolizaOperacion
            // 
            this.lblPolizaOperacion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPolizaOperacion.Location = new System.Drawing.Point(20, 20);
            this.lblPolizaOperacion.Name = "lblPolizaOperacion";
            this.lblPolizaOperacion.Size = new System.Drawing.Size(38, 21);
            this.lblPolizaOperacion.TabIndex = 74;
            this.lblPolizaOperacion.Text = "Poliza:";
            this.lblPolizaOperacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEstadoSiniestro
            // 
            this.lblEstadoSiniestro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstadoSiniestro.Location = new System.Drawing.Point(340, 64);
            this.lblEstadoSiniestro.Name = "lblEstadoSiniestro";
            this.lblEstadoSiniestro.Size = new System.Drawing.Size(44, 21);
            this.lblEstadoSiniestro.TabIndex = 75;
            this.lblEstadoSiniestro.Text = "Estado:";
            this.lblEstadoSiniestro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRamoPoliza
            // 
            this.lblRamoPoliza.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRamoPoliza.Location = new System.Drawing.Point(187, 20);
            this.lblRamoPoliza.Name = "lblRamoPoliza";
            this.lblRamoPoliza.Size = new System.Drawing.Size(38, 21);
            this.lblRamoPoliza.TabIndex = 77;
            this.lblRamoPoliza.Text = "Ramo:";
            this.lblRamoPoliza.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.lblPolizaOperacion);
            this.ultraGroupBox1.Controls.Add(this.umeAnexo);
            this.ultraGroupBox1.Controls.Add(this.lblRamoPoliza);
            this.ultraGroupBox1.Controls.Add(this.umePoliza);
            this.ultraGroupBox1.Controls.Add(this.lblEstadoSiniestro);
            this.ultraGroupBox1.Controls.Add(this.udtVigenciaHasta);
            this.ultraGroupBox1.Controls.Add(this.lblAseguradoOperacion);
            this.ultraGroupBox1.Controls.Add(this.udtVigenciaDesde);
            this.ultraGroupBox1.Controls.Add(this.lblVigenciaOperacion);
            this.ultraGroupBox1.Controls.Add(this.uteRamoPoliza);
            this.ultraGroupBox1.Controls.Add(this.lblAnexoOperacion);
            this.ultraGroupBox1.Controls.Add(this.uteAsegurado);
            this.ultraGroupBox1.Controls.Add(this.lblAlOperacion);
            this.ultraGroupBox1.Controls.Add(this.ucbEstadoSiniestro);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(553, 92);
            this.ultraGroupBox1.TabIndex = 88;
            this.ultraGroupBox1.Text = "Datos de póliza";
            // 
            // ControlDeDocumentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 335);
            this.Name = "ControlDeDocumentos";
            this.Text = "Control de documentos";
            this.Load += new System.EventHandler(this.ControlDeDocumentos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udtVigenciaHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtVigenciaDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteRamoPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAsegurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbEstadoSiniestro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
