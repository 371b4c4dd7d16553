namespace Utilidad_Base
{
    partial class frm_Base
    {
        /// <summary>Keys and captions of the standard tools, in toolbar order.</summary>
        private static readonly string[,] Herramientas =
        {
            { "btonNuevo", "Nuevo" }, { "btonModificar", "Modificar" }, { "btonGuardar", "Guardar" },
            { "btonEliminar", "Eliminar" }, { "btonLimpiar", "Limpiar" }, { "btonImprimir", "Imprimir" },
            { "btonBuscar", "Buscar" }, { "btonIndice", "Índice" }, { "btonAyuda", "Ayuda" }
        };

        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbFormaBase");
            this.utbm_menu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.frm_Base_Fill_Panel = new System.Windows.Forms.Panel();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this._frm_Base_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frm_Base_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frm_Base_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frm_Base_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.stb_mensages = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.DesignerFlags = 1;
            this.utbm_menu.DockWithinContainer = this;
            this.utbm_menu.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "Menu";
            for (int i = 0; i < Herramientas.GetLength(0); i++)
            {
                var herramienta = new Infragistics.Win.UltraWinToolbars.ButtonTool(Herramientas[i, 0]);
                herramienta.SharedPropsInternal.Caption = Herramientas[i, 1];
                this.utbm_menu.Tools.Add(herramienta);
                ultraToolbar1.Tools.Add(new Infragistics.Win.UltraWinToolbars.ButtonTool(Herramientas[i, 0]));
            }
            this.utbm_menu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { ultraToolbar1 });
            this.utbm_menu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbm_menu_ToolClick);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.progressPanel1);
            this.frm_Base_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frm_Base_Fill_Panel.Location = new System.Drawing.Point(0, 25);
            this.frm_Base_Fill_Panel.Name = "frm_Base_Fill_Panel";
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(600, 352);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Location = new System.Drawing.Point(200, 148);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(200, 55);
            this.progressPanel1.Visible = false;
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frm_Base_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._frm_Base_Toolbars_Dock_Area_Left.Name = "_frm_Base_Toolbars_Dock_Area_Left";
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 352);
            this._frm_Base_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbm_menu;
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(600, 25);
            this._frm_Base_Toolbars_Dock_Area_Right.Name = "_frm_Base_Toolbars_Dock_Area_Right";
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 352);
            this._frm_Base_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbm_menu;
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frm_Base_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frm_Base_Toolbars_Dock_Area_Top.Name = "_frm_Base_Toolbars_Dock_Area_Top";
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(600, 25);
            this._frm_Base_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbm_menu;
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 377);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Name = "_frm_Base_Toolbars_Dock_Area_Bottom";
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(600, 0);
            this._frm_Base_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbm_menu;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 377);
            this.stb_mensages.Name = "stb_mensages";
            this.stb_mensages.Size = new System.Drawing.Size(600, 23);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(240, 380);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(120, 18);
            this.progressBar.Visible = false;
            // 
            // frm_Base
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.frm_Base_Fill_Panel);
            this.Controls.Add(this._frm_Base_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frm_Base_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frm_Base_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frm_Base_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.stb_mensages);
            this.Name = "frm_Base";
            this.Text = "frm_Base";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbm_menu;
        protected System.Windows.Forms.Panel frm_Base_Fill_Panel;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Left;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Right;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Top;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Bottom;
        protected Infragistics.Win.UltraWinStatusBar.UltraStatusBar stb_mensages;
        protected DevExpress.XtraEditors.MarqueeProgressBarControl progressBar;
        protected DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
    }
}
