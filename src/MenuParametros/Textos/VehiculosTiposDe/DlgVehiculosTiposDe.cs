/*
 * A Windows Forms dialog that lists vehicle types in a grid and lets the user add, edit and delete
 * them through the base form's toolbar hooks. Data goes through two delegates taken from the
 * connection information. Traer_Filtrado loads the grid's table by name. Transaction receives a
 * one-row DataSet whose table name and columns differ for the lookup, insert, modify and delete
 * requests. The id of the chosen row is kept in uteTitulo.Tag, which the save and delete steps
 * read later. Editing starts in metNuevoFormaBase or metModificarFormaBase, which disable the grid
 * and unlock the editor, and it ends in metGuardarFormaBase or metLimpiarFormaBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinListView;
using Common;
using Infragistics.Win.UltraWinGrid;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosTiposDe
{
    public class DlgVehiculosTiposDe : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Holds the last table loaded by GetAll. It is removed from its DataSet so that it no
        /// longer belongs to that set, since a DataTable can be in only one DataSet at a time.
        /// </summary>
        private DataTable _datos;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteTitulo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugTipos;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters here: the controls must exist before they are touched, and both delegates
        /// must be assigned before UpdateListView, because GetAll invokes Traer_Filtrado.
        /// </summary>
        public DlgVehiculosTiposDe(ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            this.Traer_Filtrado = connectionInformation.TraerFiltrado;
            this.Transaction = connectionInformation.Transaction;
            this.uteTitulo.ReadOnly = true;
            AccionesBloqueo(null, AccionEnum.Mostrar);
            this.UpdateListView();
        }

        #region Delegados

        /// <summary>
        /// Both events are invoked directly, like delegates, and their returned DataSet is used, so
        /// a handler must be attached before any call.
        /// </summary>
        public event TransactionHandler Transaction;
        private event Traer_FiltradoHandler Traer_Filtrado;

        #endregion

        private DataTable GetAll()
        {
            try
            {
                // The reply's first table becomes the grid's source; other tables in the reply are
                // ignored.
                DataSet _data = Traer_Filtrado("SOL_SEGURO_REFVEHICULOS_TIPO_C");
                this._datos = _data.Tables[0];
                _data.Tables.Remove(_datos);
            }
            catch (Exception ex)
            {
                // A connection timeout is turned into a message and an empty table; any other
                // failure is reported too and returns no table, so the grid shows no rows.
                if (ex.Message.Contains("Connection Timeout"))
                {
                    mensaje("Connection Timeout.");
                    return new DataTable();
                }
                mensaje(ex.Message);
                return null;
            }
            return _datos;
        }

        /// <summary>
        /// Binds whatever GetAll returns, including an empty table or null. The finally block
        /// restores the Cancelar button state and the default cursor even if binding throws.
        /// </summary>
        private void UpdateListView()
        {
            DataTable dataSet = this.GetAll();
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                this.AccionesBloqueo(this.Controls, AccionEnum.Mostrar);
                this.ugTipos.DataSource = dataSet;
            }
            finally
            {
                this.AccionesBloqueo(this.Controls, AccionEnum.Cancelar);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Forwards to the parameterless overload, which the save, delete and clear steps also call
        /// directly.
        /// </summary>
        private void ultraListView1_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            ultraListView1_ItemSelectionChanged();
        }

        /// <summary>
        /// Acts only when exactly one grid row is selected. It sends that row's id to Transaction
        /// and shows the returned "tipo", or an empty string when nothing comes back, then stores
        /// the id in Tag. With zero or several rows selected it clears only the text, and Tag keeps
        /// its previous id.
        /// </summary>
        private void ultraListView1_ItemSelectionChanged()
        {
            if (this.ugTipos.Selected.Rows.Count == 1)
            {
                DataSet dataSet = new DataSet();
                DataTable dataTable = new DataTable("SOL_SEGURO_REFVEHICULOS_TIPO_C");
                dataTable.Columns.Add("id", typeof(int));
                dataSet.Tables.Add(dataTable);
                DataRow row = dataTable.NewRow();
                row["id"] = this.ugTipos.Selected.Rows[0].Cells["id"].Value;
                dataTable.Rows.Add(row);
                // The request has a single table with a single row holding "id". The reply's first
                // table must have a "tipo" column if it returns any rows.
                dataSet = Transaction(dataSet);
                if (dataSet.Tables[0].Rows.Count > 0)
                    this.uteTitulo.Value = dataSet.Tables[0].Rows[0]["tipo"];
                else
                    this.uteTitulo.Value = "";
                this.uteTitulo.Tag = this.ugTipos.Selected.Rows[0].Cells["id"].Value;
            }
            else
            {
                this.uteTitulo.Value = "";
            }
        }

        /// <summary>
        /// Maps each action to one button-lock pattern. Insertar and Modificar share an editing
        /// pattern. Exportar leaves the buttons as they are. Every other value, including Eliminar
        /// and Indice through default, gets the display pattern.
        /// </summary>
        public override void AccionesBloqueo(System.Windows.Forms.Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                switch (accionBlo)
                {
                    case AccionEnum.Insertar:
                    case AccionEnum.Modificar:
                        base.BloquearBotones(true, false, false, true, true, true, true, true);
                        break;
                    case AccionEnum.Exportar:
                        break;
                    case AccionEnum.Mostrar:
                    case AccionEnum.Grabar:
                    case AccionEnum.Cancelar:
                    case AccionEnum.Limpiar:
                    case AccionEnum.Buscar:
                    case AccionEnum.Imprimir:
                    default:
                        base.BloquearBotones(false, true, false, true, false, false, true, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Disables the grid so the selection cannot change during entry, then empties the editor.
        /// metGuardarFormaBase decides between insert and modify from AccionVar, not from the calls
        /// made here.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            this.ugTipos.Enabled = false;
            this.uteTitulo.ReadOnly = false;
            this.uteTitulo.Value = null;
            AccionesBloqueo(null, AccionEnum.Insertar);
        }

        /// <summary>
        /// mensaje("") first clears any earlier status text. An empty title stops the save. Saving
        /// proceeds only when AccionVar is Insertar or Modificar. An insert sends only "tipo",
        /// while a modify also sends the id kept in Tag.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            mensaje("");
            if (string.IsNullOrEmpty(uteTitulo.Text))
            {
                mensaje("Debe ingresar el título del Deducible.");
            }
            else if (AccionVar == AccionEnum.Insertar || AccionVar == AccionEnum.Modificar)
            {
                DataSet dataSet = new DataSet();
                DataTable dataTable = null;
                if (AccionVar == AccionEnum.Insertar)
                {
                    dataTable = new DataTable("SOL_SEGURO_REFVEHICULOS_TIPO_A");
                    dataTable.Columns.Add("tipo", typeof(string));
                }
                else
                {
                    dataTable = new DataTable("SOL_SEGURO_REFVEHICULOS_TIPO_M");
                    dataTable.Columns.Add("id", typeof(int));
                    dataTable.Columns.Add("tipo", typeof(string));
                }
                dataSet.Tables.Add(dataTable);
                DataRow row = dataTable.NewRow();
                // The text is already upper case and at most 50 characters, because of the editor
                // settings in InitializeComponent.
                row["tipo"] = uteTitulo.Text;
                if (AccionVar == AccionEnum.Modificar)
                    row["id"] = this.uteTitulo.Tag;
                dataTable.Rows.Add(row);
                // On success the grid is reloaded and the editor is locked again. On any
                // exception, whether a known duplicate message or another error, the method ends
                // without relocking, so the form stays in edit mode for a correction.
                try
                {
                    dataSet = Transaction(dataSet);
                    this.UpdateListView();
                    this.ultraListView1_ItemSelectionChanged();
                    this.ugTipos.Enabled = true;
                    this.uteTitulo.ReadOnly = true;
                    AccionesBloqueo(null, AccionEnum.Grabar);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("Deducible duplicada"))
                    {
                        this.mensaje("Deducible duplicada");
                        return;
                    }
                    else if (ex.Message.Contains("El tipo de vehículo ya está registrado"))
                    {
                        this.mensaje("El tipo de vehículo ya está registrado");
                        return;
                    }
                    this.mensaje(ex.Message);
                }
            }
        }

        /// <summary>
        /// Does nothing unless exactly one row is selected. The id to modify comes from the Tag set
        /// when that row was activated.
        /// </summary>
        public override void metModificarFormaBase()
        {
            if (this.ugTipos.Selected.Rows.Count == 1)
            {
                this.ugTipos.Enabled = false;
                this.uteTitulo.ReadOnly = false;
                AccionesBloqueo(null, AccionEnum.Modificar);
            }
        }

        /// <summary>
        /// Requires AccionVar to be Eliminar and an id in Tag. The confirmation defaults to No.
        /// Exceptions from Transaction are not caught here and propagate to the caller.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            if (AccionVar == AccionEnum.Eliminar && this.uteTitulo.Tag != null)
                if (DialogResult.Yes == MessageBox.Show("Esta seguro?", "Eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    DataSet dataSet = new DataSet();
                    DataTable dataTable = new DataTable("SOL_SEGURO_REFVEHICULOS_TIPO_E");
                    dataTable.Columns.Add("id", typeof(int));
                    dataSet.Tables.Add(dataTable);
                    DataRow row = dataTable.NewRow();
                    row["id"] = this.uteTitulo.Tag;
                    dataTable.Rows.Add(row);
                    // The delete request is a single table with one row holding the id.
                    dataSet = Transaction(dataSet);
                    this.UpdateListView();
                    this.ultraListView1_ItemSelectionChanged();
                    this.ugTipos.Enabled = true;
                    this.uteTitulo.ReadOnly = true;
                    AccionesBloqueo(null, AccionEnum.Eliminar);
                }
        }

        /// <summary>
        /// Leaves edit mode without saving. It re-enables the grid, reloads the editor from the
        /// current selection and locks it again.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            this.ugTipos.Enabled = true;
            this.ultraListView1_ItemSelectionChanged();
            this.uteTitulo.ReadOnly = true;
            // With nothing selected the editor keeps the value set above.
            if (this.ugTipos.Selected.Rows.Count > 0)
                this.uteTitulo.Value = this.ugTipos.Selected.Rows[0].Cells["tipo"].Value;
            AccionesBloqueo(null, AccionEnum.Limpiar);
        }

        /// <summary>
        /// These three hooks change nothing but the button state. Buscar and Imprimir, and Indice
        /// through default, all apply the display pattern.
        /// </summary>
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
            AccionesBloqueo(null, AccionEnum.Indice);
        }

        #region Dispose

        /// <summary> 
        /// Limpiar los recursos que se están utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Grid rows can be selected one at a time but not edited or deleted in place. Edits go
        /// through the uppercase, 50-character title editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance319 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance323 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance369 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance318 = new Infragistics.Win.Appearance();

            this.uteTitulo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ugTipos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.uteTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugTipos)).BeginInit();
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
            this.stb_mensages.Location = new Point(0, 343);
            this.stb_mensages.Size = new Size(504, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Location = new Point(0, 25);
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new Size(0, 291);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new Point(504, 25);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new Size(0, 291);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new Size(504, 25);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugTipos);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Location = new Point(0, 25);
            this.frm_Base_Fill_Panel.Size = new Size(504, 291);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new Point(0, 316);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new Size(504, 27);
            // 
            // uteTitulo
            // 
            this.uteTitulo.CharacterCasing = CharacterCasing.Upper;
            this.uteTitulo.Location = new Point(56, 9);
            this.uteTitulo.MaxLength = 50;
            this.uteTitulo.Name = "uteTitulo";
            this.uteTitulo.Size = new Size(397, 22);
            this.uteTitulo.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.ContentPadding.Left = 10;
            this.ultraGroupBox1.ContentPadding.Right = 10;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.uteTitulo);
            this.ultraGroupBox1.Dock = DockStyle.Top;
            this.ultraGroupBox1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(504, 41);
            this.ultraGroupBox1.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            appearance82.BackColor = Color.Transparent;
            appearance82.ForeColor = SystemColors.ControlText;
            appearance82.TextHAlignAsString = "Right";
            appearance82.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance82;
            this.ultraLabel1.Location = new Point(16, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = RightToLeft.No;
            this.ultraLabel1.Size = new Size(34, 19);
            this.ultraLabel1.TabIndex = 26;
            this.ultraLabel1.Text = "Tipo:";
            // 
            // ugTipos
            // 
            appearance22.BackColor = SystemColors.Window;
            appearance22.BorderColor = SystemColors.InactiveCaption;
            this.ugTipos.DisplayLayout.Appearance = appearance22;
            this.ugTipos.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.ugTipos.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ugTipos.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance21.BackColor = SystemColors.ActiveBorder;
            appearance21.BackColor2 = SystemColors.ControlDark;
            appearance21.BackGradientStyle = GradientStyle.Vertical;
            appearance21.BorderColor = SystemColors.Window;
            this.ugTipos.DisplayLayout.GroupByBox.Appearance = appearance21;
            appearance50.ForeColor = SystemColors.GrayText;
            this.ugTipos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance50;
            this.ugTipos.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance51.BackColor = SystemColors.ControlLightLight;
            appearance51.BackColor2 = SystemColors.Control;
            appearance51.BackGradientStyle = GradientStyle.Horizontal;
            appearance51.ForeColor = SystemColors.GrayText;
            this.ugTipos.DisplayLayout.GroupByBox.PromptAppearance = appearance51;
            this.ugTipos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTipos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance43.BackColor = SystemColors.Window;
            appearance43.ForeColor = SystemColors.ControlText;
            this.ugTipos.DisplayLayout.Override.ActiveCellAppearance = appearance43;
            appearance19.BackColor = SystemColors.Highlight;
            appearance19.ForeColor = SystemColors.HighlightText;
            this.ugTipos.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ugTipos.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            this.ugTipos.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.ugTipos.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.ugTipos.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ugTipos.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance44.BackColor = SystemColors.Window;
            this.ugTipos.DisplayLayout.Override.CardAreaAppearance = appearance44;
            appearance197.BorderColor = Color.Silver;
            appearance197.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ugTipos.DisplayLayout.Override.CellAppearance = appearance197;
            this.ugTipos.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ugTipos.DisplayLayout.Override.CellPadding = 0;
            appearance319.BackColor = SystemColors.Control;
            appearance319.BackColor2 = SystemColors.ControlDark;
            appearance319.BackGradientAlignment = GradientAlignment.Element;
            appearance319.BackGradientStyle = GradientStyle.Horizontal;
            appearance319.BorderColor = SystemColors.Window;
            this.ugTipos.DisplayLayout.Override.GroupByRowAppearance = appearance319;
            appearance323.TextHAlignAsString = "Left";
            this.ugTipos.DisplayLayout.Override.HeaderAppearance = appearance323;
            this.ugTipos.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ugTipos.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance369.BackColor = SystemColors.Window;
            appearance369.BorderColor = Color.Silver;
            this.ugTipos.DisplayLayout.Override.RowAppearance = appearance369;
            this.ugTipos.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.ugTipos.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugTipos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance318.BackColor = SystemColors.ControlLight;
            this.ugTipos.DisplayLayout.Override.TemplateAddRowAppearance = appearance318;
            this.ugTipos.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ugTipos.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ugTipos.Dock = DockStyle.Fill;
            this.ugTipos.Location = new Point(0, 41);
            this.ugTipos.Name = "ugTipos";
            this.ugTipos.Size = new Size(504, 250);
            this.ugTipos.TabIndex = 3;
            this.ugTipos.InitializeLayout += new InitializeLayoutEventHandler(this.ugTipos_InitializeLayout);
            this.ugTipos.AfterRowActivate += new EventHandler(this.ugTipos_AfterRowActivate);

            // 
            // DlgVehiculosTiposDe
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveBorder;
            this.ClientSize = new Size(504, 364);
            this.MinimumSize = new Size(330, 391);
            this.Name = "DlgVehiculosTiposDe";
            this.Text = "Tipos de Vehículos";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.uteTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugTipos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Código generado por el Diseñador de componentes

        /// <summary>
        /// Copies the activated row's displayed "tipo" and its id into the editor and Tag without a
        /// server round trip, marks the row as selected, and then clears ActiveRow so that no row
        /// stays active.
        /// </summary>
        private void ugTipos_AfterRowActivate(object sender, EventArgs e)
        {
            if (this.ugTipos.ActiveRow != null)
            {
                this.ugTipos.ActiveRow.Selected = true;
                this.uteTitulo.Value = this.ugTipos.ActiveRow.Cells["tipo"].Text;
                this.uteTitulo.Tag = this.ugTipos.ActiveRow.Cells["id"].Value;
            }
            this.ugTipos.ActiveRow = null;
        }

        /// <summary>
        /// Assumes the bound table has "id" and "tipo" columns, otherwise the column indexer
        /// throws. The id column stays hidden but is still read through the cells.
        /// </summary>
        private void ugTipos_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            Infragistics.Win.UltraWinGrid.ColumnsCollection columns = band.Columns;
            columns["id"].Hidden = true;
            columns["tipo"].Header.Caption = "Tipo";
        }
    }
}
