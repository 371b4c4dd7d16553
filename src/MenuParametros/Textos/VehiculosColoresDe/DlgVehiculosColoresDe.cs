/*
 * Shows the vehicle colours in a read-only grid and lets the user add, rename or delete entries
 * through the base form's toolbar commands. Reads use the Traer_Filtrado delegate and writes use
 * the Transaction event, both taken from the ConnectionInformation passed to the constructor. Each
 * Transaction call sends a DataSet holding one table, whose name selects the operation, with a
 * single row of values. Selecting a grid row copies its titulo and id into the title box and its
 * Tag, which save and delete later read. New and edit modes disable the grid and unlock the title
 * box until save or clear restores browsing, and AccionesBloqueo switches the toolbar between
 * those two states.
 */
namespace MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosColoresDe
{
    using Common;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinListView;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Utilidad_Base;
    using Appearance = Infragistics.Win.Appearance;

    public class DlgVehiculosColoresDe : frm_Base
    {
        /// <summary>
        /// Last table loaded by GetAll, detached from its DataSet. A failed load leaves the
        /// previous table here even though GetAll then returns something else.
        /// </summary>
        private DataTable _datos;
        private IContainer components = null;
        private UltraTextEditor uteTitulo;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabel1;
        private UltraGrid ugColores;

        public event TransactionHandler Transaction;

        /// <summary>
        /// Plain assignment in the constructor replaces any existing delegate, whereas Transaction
        /// is subscribed with +=.
        /// </summary>
        private event Traer_FiltradoHandler Traer_Filtrado;

        public DlgVehiculosColoresDe(ConnectionInformation connectionInformation)
        {
            this.InitializeComponent();
            this.Traer_Filtrado = connectionInformation.TraerFiltrado;
            this.Transaction += new TransactionHandler(connectionInformation.Transaction);
            this.uteTitulo.ReadOnly = true;
            // Consultar falls into the default branch of AccionesBloqueo, which sets the browsing
            // button state before the first load.
            this.AccionesBloqueo(null, frm_Base.AccionEnum.Consultar);
            this.UpdateListView();
        }

        private DataTable GetAll()
        {
            try
            {
                // The query gets a one-element argument array whose only element is null.
                DataSet set = this.Traer_Filtrado("SOL_SEGURO_REFVEHICULOS_COLORES_C", new object[1]);
                this._datos = set.Tables[0];
                // A DataTable can belong to only one DataSet at a time, so removing it here leaves
                // the returned table standing alone.
                set.Tables.Remove(this._datos);
            }
            catch (Exception exception)
            {
                // A timeout yields an empty table so the grid shows no rows. Any other error is
                // reported too and yields no table, which also clears the grid.
                if (exception.Message.Contains("Connection Timeout"))
                {
                    base.mensaje("Connection Timeout.");
                    return new DataTable();
                }
                base.mensaje(exception.Message);
                return null;
            }
            return this._datos;
        }

        private void UpdateListView()
        {
            // GetAll runs before the wait cursor is set, so the cursor doesn't show during the
            // query. A null or empty result still binds and empties the grid.
            DataTable table = this.GetAll();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // This call and the one in finally both reach AccionesBloqueo's default branch, so
                // the buttons end in the browsing state even if binding throws.
                this.AccionesBloqueo(base.Controls, frm_Base.AccionEnum.Consultar);
                this.ugColores.DataSource = table;
            }
            finally
            {
                this.AccionesBloqueo(base.Controls, frm_Base.AccionEnum.Ninguno);
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a header group holding a read-only title box that upper-cases text and takes at
        /// most 50 characters. Below it is a grid that can't be edited, selects one whole row per
        /// click and sorts on several columns from header clicks.
        /// </summary>
        private void InitializeComponent()
        {
            Appearance appearance = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            this.uteTitulo = new UltraTextEditor();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraLabel1 = new UltraLabel();
            this.ugColores = new UltraGrid();
            this.utbm_menu.BeginInit();
            base.frm_Base_Fill_Panel.SuspendLayout();
            this.uteTitulo.BeginInit();
            this.ultraGroupBox1.BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.ugColores.BeginInit();
            base.SuspendLayout();
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            this.stb_mensages.Location = new Point(0, 0x157);
            this.stb_mensages.Size = new Size(0x1f8, 0x15);
            this._frm_Base_Toolbars_Dock_Area_Left.Location = new Point(0, 0x19);
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new Size(0, 0x123);
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new Point(504, 0x19);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new Size(0, 0x123);
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new Size(504, 0x19);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new Point(0, 0x13c);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new Size(504, 0x1b);
            base.frm_Base_Fill_Panel.BackgroundImage = null;
            base.frm_Base_Fill_Panel.Controls.Add(this.ugColores);
            base.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            base.frm_Base_Fill_Panel.Location = new Point(0, 0x19);
            base.frm_Base_Fill_Panel.Size = new Size(504, 0x123);
            this.uteTitulo.CharacterCasing = CharacterCasing.Upper;
            this.uteTitulo.Location = new Point(0x38, 9);
            this.uteTitulo.MaxLength = 50;
            this.uteTitulo.Name = "uteTitulo";
            this.uteTitulo.Size = new Size(0x18d, 0x16);
            this.uteTitulo.TabIndex = 0;
            this.ultraGroupBox1.ContentPadding.Left = 10;
            this.ultraGroupBox1.ContentPadding.Right = 10;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.uteTitulo);
            this.ultraGroupBox1.Dock = DockStyle.Top;
            this.ultraGroupBox1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ultraGroupBox1.Location = new Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(504, 0x29);
            this.ultraGroupBox1.TabIndex = 2;
            appearance.BackColor = Color.Transparent;
            appearance.ForeColor = SystemColors.ControlText;
            appearance.TextHAlignAsString = "Right";
            appearance.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance;
            this.ultraLabel1.Location = new Point(0x10, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = RightToLeft.No;
            this.ultraLabel1.Size = new Size(0x22, 0x13);
            this.ultraLabel1.TabIndex = 0x1a;
            this.ultraLabel1.Text = "Tipo:";
            appearance2.BackColor = SystemColors.Window;
            appearance2.BorderColor = SystemColors.InactiveCaption;
            this.ugColores.DisplayLayout.Appearance = appearance2;
            this.ugColores.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.ugColores.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ugColores.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance3.BackColor = SystemColors.ActiveBorder;
            appearance3.BackColor2 = SystemColors.ControlDark;
            appearance3.BackGradientStyle = GradientStyle.Vertical;
            appearance3.BorderColor = SystemColors.Window;
            this.ugColores.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = SystemColors.GrayText;
            this.ugColores.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugColores.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance5.BackColor = SystemColors.ControlLightLight;
            appearance5.BackColor2 = SystemColors.Control;
            appearance5.BackGradientStyle = GradientStyle.Horizontal;
            appearance5.ForeColor = SystemColors.GrayText;
            this.ugColores.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugColores.DisplayLayout.MaxColScrollRegions = 1;
            this.ugColores.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = SystemColors.Window;
            appearance6.ForeColor = SystemColors.ControlText;
            this.ugColores.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = SystemColors.Highlight;
            appearance7.ForeColor = SystemColors.HighlightText;
            this.ugColores.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ugColores.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.ugColores.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.ugColores.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.ugColores.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ugColores.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance8.BackColor = SystemColors.Window;
            this.ugColores.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = Color.Silver;
            appearance9.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ugColores.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugColores.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.ugColores.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = SystemColors.Control;
            appearance10.BackColor2 = SystemColors.ControlDark;
            appearance10.BackGradientAlignment = GradientAlignment.Element;
            appearance10.BackGradientStyle = GradientStyle.Horizontal;
            appearance10.BorderColor = SystemColors.Window;
            this.ugColores.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugColores.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugColores.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ugColores.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = SystemColors.Window;
            appearance12.BorderColor = Color.Silver;
            this.ugColores.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugColores.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.ugColores.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.ugColores.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            appearance13.BackColor = SystemColors.ControlLight;
            this.ugColores.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugColores.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ugColores.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ugColores.Dock = DockStyle.Fill;
            this.ugColores.Location = new Point(0, 0x29);
            this.ugColores.Name = "ugColores";
            this.ugColores.Size = new Size(504, 250);
            this.ugColores.TabIndex = 3;
            this.ugColores.InitializeLayout += new InitializeLayoutEventHandler(this.ugColores_InitializeLayout);
            this.ugColores.AfterRowActivate += new EventHandler(this.ugColores_AfterRowActivate);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveBorder;
            base.ClientSize = new Size(504, 364);
            base.MinimumSize = new Size(330, 0x187);
            base.Name = "DlgVehiculosColoresDe";
            this.Text = "Colores de Vehículos";
            ((ISupportInitialize) this.utbm_menu).EndInit();
            base.frm_Base_Fill_Panel.ResumeLayout(false);
            this.uteTitulo.EndInit();
            this.ultraGroupBox1.EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ugColores.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Buscar, like Imprimir and Indice below, only resets the toolbar through
        /// AccionesBloqueo's default branch.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            this.AccionesBloqueo(null, frm_Base.AccionEnum.Buscar);
        }

        public override void metEliminarFormaBase()
        {
            // Runs only when the base form reports Eliminar as the current action and a selection
            // has stored a row id in the title box's Tag.
            if ((((frm_Base) this).AccionVar == frm_Base.AccionEnum.Eliminar) && (this.uteTitulo.Tag != null))
            {
                // Button2 makes No the default answer.
                DialogResult result = MessageBox.Show("Esta seguro?", "Eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    // Example: with Tag 7, the Transaction handler receives one table named
                    // SOL_SEGURO_REFVEHICULOS_COLORES_E with a single row where id is 7.
                    DataSet dsTrans = new DataSet();
                    DataTable table = new DataTable("SOL_SEGURO_REFVEHICULOS_COLORES_E");
                    table.Columns.Add("id", typeof(int));
                    dsTrans.Tables.Add(table);
                    DataRow row = table.NewRow();
                    row["id"] = this.uteTitulo.Tag;
                    table.Rows.Add(row);
                    dsTrans = this.Transaction(dsTrans);
                    // After the delete the grid reloads, and the title box is refreshed from
                    // whatever row is still selected or emptied if none is.
                    this.UpdateListView();
                    this.ultraListView1_ItemSelectionChanged();
                    this.ugColores.Enabled = true;
                    this.uteTitulo.ReadOnly = true;
                    this.AccionesBloqueo(null, frm_Base.AccionEnum.Eliminar);
                }
            }
        }

        public override void metGuardarFormaBase()
        {
            // Clears any earlier status message before validating.
            base.mensaje("");
            if (!string.IsNullOrEmpty(this.uteTitulo.Text))
            {
                if ((((frm_Base) this).AccionVar == frm_Base.AccionEnum.Nuevo) || (((frm_Base) this).AccionVar == frm_Base.AccionEnum.Modificar))
                {
                    DataSet dsTrans = new DataSet();
                    DataTable table = null;
                    // Nuevo sends only titulo, while Modificar also sends the id stored in Tag, so
                    // an edit relies on an earlier selection. Example: editing the row with id 3
                    // to AZUL sends table SOL_SEGURO_REFVEHICULOS_COLORES_M with a row where id is
                    // 3 and titulo is AZUL.
                    if (((frm_Base) this).AccionVar == frm_Base.AccionEnum.Nuevo)
                    {
                        table = new DataTable("SOL_SEGURO_REFVEHICULOS_COLORES_A");
                        table.Columns.Add("titulo", typeof(string));
                    }
                    else
                    {
                        table = new DataTable("SOL_SEGURO_REFVEHICULOS_COLORES_M");
                        table.Columns.Add("id", typeof(int));
                        table.Columns.Add("titulo", typeof(string));
                    }
                    dsTrans.Tables.Add(table);
                    DataRow row = table.NewRow();
                    row["titulo"] = this.uteTitulo.Text;
                    if (((frm_Base) this).AccionVar == frm_Base.AccionEnum.Modificar)
                    {
                        row["id"] = this.uteTitulo.Tag;
                    }
                    table.Rows.Add(row);
                    try
                    {
                        // On success the grid reloads and the form returns to browsing. On failure
                        // the form stays in edit mode with the grid disabled, so the user can
                        // correct the text and save again.
                        dsTrans = this.Transaction(dsTrans);
                        this.UpdateListView();
                        this.ultraListView1_ItemSelectionChanged();
                        this.ugColores.Enabled = true;
                        this.uteTitulo.ReadOnly = true;
                        this.AccionesBloqueo(null, frm_Base.AccionEnum.Guardar);
                    }
                    catch (Exception exception)
                    {
                        // Errors whose message contains the duplicate text are shown with that
                        // short fixed text. Any other error shows its raw message.
                        if (exception.Message.Contains("Deducible duplicada"))
                        {
                            base.mensaje("Deducible duplicada");
                        }
                        else
                        {
                            base.mensaje(exception.Message);
                        }
                    }
                }
            }
            else
            {
                base.mensaje("Debe ingresar el título del Deducible.");
            }
        }

        public override void metImprimirFormaBase()
        {
            this.AccionesBloqueo(null, frm_Base.AccionEnum.Imprimir);
        }

        public override void metIndiceFormaBase()
        {
            this.AccionesBloqueo(null, frm_Base.AccionEnum.Indice);
        }

        /// <summary>
        /// Leaves edit mode without saving: the grid is enabled again, the title box is locked and
        /// the title is restored. When a row is selected, reading its cell directly overwrites the
        /// title just looked up through Transaction.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            this.ugColores.Enabled = true;
            this.ultraListView1_ItemSelectionChanged();
            this.uteTitulo.ReadOnly = true;
            if (this.ugColores.Selected.Rows.Count > 0)
                this.uteTitulo.Value = this.ugColores.Selected.Rows[0].Cells["titulo"].Value;
            this.AccionesBloqueo(null, frm_Base.AccionEnum.Limpiar);
        }

        public override void metModificarFormaBase()
        {
            // Editing needs exactly one selected row. Disabling the grid keeps that selection, and
            // so the id in Tag, fixed until save or clear.
            if (this.ugColores.Selected.Rows.Count == 1)
            {
                this.ugColores.Enabled = false;
                this.uteTitulo.ReadOnly = false;
                this.AccionesBloqueo(null, frm_Base.AccionEnum.Modificar);
            }
        }

        public override void metNuevoFormaBase()
        {
            this.ugColores.Enabled = false;
            this.uteTitulo.ReadOnly = false;
            // Tag is not cleared here, and the Nuevo branch of save never reads it.
            this.uteTitulo.Value = null;
            this.AccionesBloqueo(null, frm_Base.AccionEnum.Nuevo);
        }

        private void ugColores_AfterRowActivate(object sender, EventArgs e)
        {
            if (this.ugColores.ActiveRow != null)
            {
                // Copies the activated row's title text and id into the editor. The id in Tag is
                // what save and delete send.
                this.ugColores.ActiveRow.Selected = true;
                this.uteTitulo.Value = this.ugColores.ActiveRow.Cells["titulo"].Text;
                this.uteTitulo.Tag = this.ugColores.ActiveRow.Cells["id"].Value;
            }
            // Clearing ActiveRow leaves the row selected but not active, and the other methods
            // read Selected.Rows.
            this.ugColores.ActiveRow = null;
        }

        private void ugColores_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columns = band.Columns;
            // The bound table must supply id and titulo columns. The id column stays bound for
            // lookups but is hidden from view.
            columns["id"].Hidden = true;
            columns["titulo"].Header.Caption = "titulo";
        }

        /// <summary>
        /// Forwards to the parameterless overload, which does the work.
        /// </summary>
        private void ultraListView1_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            this.ultraListView1_ItemSelectionChanged();
        }

        private void ultraListView1_ItemSelectionChanged()
        {
            // Only a single selected row triggers a lookup. With no selected row the title box is
            // emptied, while Tag keeps its old id.
            if (this.ugColores.Selected.Rows.Count == 1)
            {
                DataSet dsTrans = new DataSet();
                DataTable table = new DataTable("SOL_SEGURO_REFVEHICULOS_COLORES_C");
                table.Columns.Add("id", typeof(int));
                dsTrans.Tables.Add(table);
                DataRow row = table.NewRow();
                row["id"] = this.ugColores.Selected.Rows[0].Cells["id"].Value;
                table.Rows.Add(row);
                // The lookup goes through Transaction rather than Traer_Filtrado, and only the
                // first table of the reply is read. An empty reply blanks the title, but Tag is
                // still set from the grid.
                dsTrans = this.Transaction(dsTrans);
                if (dsTrans.Tables[0].Rows.Count > 0)
                {
                    this.uteTitulo.Value = dsTrans.Tables[0].Rows[0]["titulo"];
                }
                else
                {
                    this.uteTitulo.Value = "";
                }
                this.uteTitulo.Tag = this.ugColores.Selected.Rows[0].Cells["id"].Value;
            }
            else
            {
                this.uteTitulo.Value = "";
            }
        }

        public override void AccionesBloqueo(Control.ControlCollection controls, frm_Base.AccionEnum accionBlo)
        {
            try
            {
                // Nuevo and Modificar share one button pattern, Salir changes nothing, and every
                // other action gets the default pattern. That includes Consultar, Ninguno,
                // Guardar, Eliminar and Limpiar. The two patterns swap the first, second, fifth,
                // sixth and eighth arguments, keep the fourth and seventh true and keep the third
                // false.
                switch (accionBlo)
                {
                    case frm_Base.AccionEnum.Nuevo:
                    case frm_Base.AccionEnum.Modificar:
                        base.BloquearBotones(true, false, false, true, true, true, true, true);
                        return;

                    case frm_Base.AccionEnum.Salir:
                        break;

                    default:
                        base.BloquearBotones(false, true, false, true, false, false, true, false);
                        return;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
