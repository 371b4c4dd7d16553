/*
 * A form built on frm_Base that edits classifications: it passes the connection's query and
 * transaction delegates into an ArbolClasificacion, registers its UcCategorias control as that
 * model's view, and loads the tree. The public edit methods hand straight to the model so the
 * control can call back through its Clasificacion property. The base form's toolbar hooks map to
 * save and reload, and each hook ends by resetting the toolbar buttons.
 */
using Utilidad_Base;
using System;
using Common;

namespace MdlPolizasEmisionUI.MenuParametros.Clasificacion
{
    public class Clasificacion : frm_Base
    {
        public event Traer_FiltradoHandler Traer_Filtrado;
        public event TransactionHandler Transaction;
        private readonly ArbolClasificacion arbolClasificacion;
        private UcCategorias ucCategorias1;
        private System.ComponentModel.IContainer components = null;

        public Clasificacion(ConnectionInformation connectionInformation)
        {
            // Must run first, since it creates ucCategorias1 and sets its Clasificacion to null;
            // the next lines then link it back to this form.
            InitializeComponent();
            Traer_Filtrado = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;
            ucCategorias1.Clasificacion = this;
            arbolClasificacion = new ArbolClasificacion(Traer_Filtrado, Transaction);
            arbolClasificacion.AddObserver(ucCategorias1);
            // The observer is added before the first load so the initial tree is drawn by
            // NotifyObservers.
            arbolClasificacion.CargarClasificaciones();
            AccionesBloqueo(null, AccionEnum.Inicio);
        }

        public void NewClasificacionSibling(string parent, string codigo, string descripcion)
        {
            arbolClasificacion.NewClasificacionSibling(parent, codigo, descripcion);
        }

        public void NewClasificacionChild(string parent, string codigo, string descripcion)
        {
            arbolClasificacion.NewClasificacionChild(parent, codigo, descripcion);
        }

        public void MoveClasificacion(string newParent, string codigo)
        {
            arbolClasificacion.MoveClasificacion(newParent, codigo);
        }

        public void ModifyClasificacion(string oldCodigo, string codigo, string descripcion)
        {
            arbolClasificacion.ModifyClasificacion(oldCodigo, codigo, descripcion);
        }

        public void DeleteClasificacion(string codigo)
        {
            arbolClasificacion.DeleteClasificacion(codigo);
        }

        public void DeshacerClasificacion(string parent, string codigo, string descripcion)
        {
            arbolClasificacion.DeshacerClasificacion(parent, codigo, descripcion);
        }

        /// <summary>
        /// Acciones de Bloqueo de controles en el formulario..
        /// </summary>
        /// <param name="controls"></param>
        /// <param name="accionBlo"></param>
        public override void AccionesBloqueo(System.Windows.Forms.Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                BloquearBotones(true, false, false, true, true, true, true, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void metNuevoFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Nuevo);
        }

        /// <summary>
        /// Errors from saving are shown as a message, not thrown, and the button state is then left
        /// unchanged.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            { 
                arbolClasificacion.GuardarClasificaciones();
                AccionesBloqueo(null, AccionEnum.Guardar);
            }
            catch (Exception core)
            {
                mensaje(core.Message);
            }
        }

        public override void metModificarFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Modificar);
        }

        public override void metEliminarFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Eliminar);
        }

        /// <summary>
        /// Reloading replaces the table, so any unsaved edits are discarded before the view
        /// re-selects its active node.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                arbolClasificacion.CargarClasificaciones();
                ucCategorias1.SelectActiveNode();
                AccionesBloqueo(null, AccionEnum.LimpiarForma);
            }
            catch (Exception core)
            {
                mensaje(core.Message);
            }
        }

        public override void metBuscarFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Buscar);
        }

        public override void metImprimirFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Imprimir);
        }

        public override void metIndiceFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.MostrarIndice);
        }

        /// <summary>
        /// Releases the designer container, if any, before the base form's own cleanup.
        /// </summary>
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
            this.ucCategorias1 = new UcCategorias();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.DesignerFlags = 0;
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 391);
            this.stb_mensages.Size = new System.Drawing.Size(627, 19);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 364);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(627, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 364);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(627, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 364);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(627, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.ucCategorias1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(627, 364);
            // 
            // ucCategorias1
            // 
            this.ucCategorias1.Clasificacion = null;
            this.ucCategorias1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCategorias1.Location = new System.Drawing.Point(0, 0);
            this.ucCategorias1.Name = "ucCategorias1";
            this.ucCategorias1.Size = new System.Drawing.Size(627, 364);
            this.ucCategorias1.TabIndex = 0;
            // 
            // Clasificacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(627, 410);
            this.DoubleBuffered = true;
            this.Name = "Clasificacion";
            this.Text = "Clasificacion";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
