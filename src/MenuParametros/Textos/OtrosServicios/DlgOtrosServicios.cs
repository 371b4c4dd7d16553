/*
 * A WinForms maintenance screen for "other services" records. It loads rows through the
 * Traer_Filtrado delegate into the grid and copies the selected row into the title, value and
 * state editors. Add, modify and delete are each sent to the Transaction delegate as a one-row
 * DataSet. Both delegates come from the ConnectionInformation given to the constructor, so every
 * data call depends on it. Each frm_Base override toggles ReadOnly and calls AccionesBloqueo to
 * set the buttons, and the selected row's id is kept in uteTitulo.Tag for modify and delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.OtrosServicios
{
    public class DlgOtrosServicios : Utilidad_Base.frm_Base
    {
        public event Common.TransactionHandler Transaction;
        /// <summary>
        /// Invoked with a name and expected to return a DataSet whose first table holds the rows;
        /// assigned only in the constructor.
        /// </summary>
        private event Common.Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Last table loaded; if a reload fails it keeps the previous table, or null before the
        /// first success, and GetAll returns that.
        /// </summary>
        private System.Data.DataTable _datos;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteTitulo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ulbTitulo;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClases;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosEstado;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneValor;
        private Infragistics.Win.Misc.UltraLabel ulbValor;
        private Infragistics.Win.Misc.UltraLabel ulbEstado;

        public DlgOtrosServicios(Common.ConnectionInformation connectionInformation)
        {
            InitializeComponent();

            // Both delegates must be set before UpdateListView, because GetAll invokes
            // Traer_Filtrado at once.
            Traer_Filtrado = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;

            // Editors start locked; VARIOS is not a named case in AccionesBloqueo, so it gets the
            // default button pattern.
            ReadOnly(true);

            AccionesBloqueo(null, AccionEnum.VARIOS);

            UpdateListView();
        }

        /// <summary>
        /// The text and numeric editors are locked through ReadOnly, but the option set through
        /// Enabled, so passing true also greys out the state choice.
        /// </summary>
        private void ReadOnly(bool readOnly)
        {
            uteTitulo.ReadOnly = readOnly;
            uneValor.ReadOnly = readOnly;
            uosEstado.Enabled = !readOnly;
        }

        private DataTable GetAll()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var ds = Traer_Filtrado("SOL_SEGURO_REF_OTROS_SERVICIOS_C");
                _datos = ds.Tables[0];
                // Detaches the table from its DataSet, since a DataTable can belong to only one
                // DataSet, before it is bound to the grid.
                ds.Tables.Remove(_datos);
            }
            catch (Exception ex)
            {
                // A timeout is reported with a short fixed text; any other error shows its own
                // message, and _datos is left as it was.
                if (ex.Message.Contains("Connection Timeout"))
                    mensaje("Connection Timeout.");
                else
                    mensaje(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            return _datos;
        }

        private void UpdateListView()
        {
            ugClases.DataSource = GetAll();
        }

        /// <summary>
        /// Add and modify share one eight-flag pattern, ANULAR leaves the buttons untouched, and
        /// every other action, including GUARDAR, ELIMINAR and LIMPIAR, falls to the default
        /// pattern.
        /// </summary>
        public override void AccionesBloqueo(ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                switch (accionBlo)
                {
                    case AccionEnum.AGREGAR:
                    case AccionEnum.MODIFICAR:
                        BloquearBotones(true, false, false, true, true, true, true, true);
                        break;
                    case AccionEnum.ANULAR:
                        break;
                    default:
                        BloquearBotones(false, true, false, true, false, false, true, false);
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
            // Disabling the grid keeps the user from picking a row mid-entry, which would
            // overwrite the editors through BeforeSelectChange.
            ugClases.Enabled = false;
            ReadOnly(false);
            uteTitulo.Value = null;
            uneValor.Value = null;
            uosEstado.Value = "A";
            AccionesBloqueo(null, AccionEnum.AGREGAR);
        }

        public override void metGuardarFormaBase()
        {
            mensaje("");
            string titulo = uteTitulo.Text.Trim();
            // Convert.ToDecimal returns 0 for null, so when the value field is empty and
            // DBNullToNull yields null, the record is saved with value 0.
            decimal valor = Convert.ToDecimal(Common.Common.DBNullToNull(uneValor.Value));

            // A title that is blank after trimming stops the save; if AccionVar is neither add nor
            // modify, nothing happens at all.
            if (string.IsNullOrEmpty(titulo))
            {
                mensaje("Debe ingresar el título del servicio.");
            }
            else if (AccionVar == AccionEnum.AGREGAR || AccionVar == AccionEnum.MODIFICAR)
            {
                var ds = new DataSet();
                DataTable data = null;

                if (AccionVar == AccionEnum.AGREGAR)
                {
                    // The table name and columns depend on the action: only the modify table
                    // carries id, while add sends title, value and state.
                    data = new DataTable("SOL_SEGURO_REF_OTROS_SERVICIOS_A");
                    data.Columns.Add("titulo", typeof(string));
                    data.Columns.Add("valor", typeof(decimal));
                    data.Columns.Add("estado", typeof(string));
                }
                else
                {
                    data = new DataTable("SOL_SEGURO_REF_OTROS_SERVICIOS_M");
                    data.Columns.Add("id", typeof(int));
                    data.Columns.Add("titulo", typeof(string));
                    data.Columns.Add("valor", typeof(decimal));
                    data.Columns.Add("estado", typeof(string));
                }

                ds.Tables.Add(data);

                DataRow row = data.NewRow();

                if (AccionVar == AccionEnum.MODIFICAR)
                    row["id"] = uteTitulo.Tag;

                row["titulo"] = titulo;
                row["valor"] = valor;
                row["estado"] = uosEstado.Value;

                data.Rows.Add(row);

                try
                {
                    // On success the list is reloaded and the form goes back to browse mode; on
                    // failure the editors stay open and the grid stays disabled, so the user can
                    // correct and retry.
                    ds = Transaction(ds);
                    UpdateListView();

                    ugClases.Enabled = true;

                    ReadOnly(true);

                    AccionesBloqueo(null, AccionEnum.GUARDAR);
                }
                catch (Exception ex)
                {
                    // Two known error texts are shortened to a fixed message; anything else is
                    // shown unchanged.
                    if (ex.Message.Contains("Servicio duplicado"))
                        mensaje("Servicio duplicado.");
                    else if (ex.Message.Contains("Ya existe el servicio con el nombre indicado"))
                        mensaje("Ya existe el servicio con el nombre indicado.");
                    else
                        mensaje(ex.Message);
                }
            }
        }

        public override void metModificarFormaBase()
        {
            // Modify mode is entered only with exactly one selected row; otherwise nothing
            // changes.
            if (ugClases.Selected.Rows.Count == 1)
            {
                ReadOnly(false);
                AccionesBloqueo(null, AccionEnum.MODIFICAR);
            }
        }

        public override void metEliminarFormaBase()
        {
            mensaje("");

            // Deletion needs an id from a previously selected row and AccionVar already set to
            // ELIMINAR; otherwise the call does nothing.
            if (uteTitulo.Tag != null)
                if (AccionVar == AccionEnum.ELIMINAR)
                {
                    try
                    {
                        var ds = new DataSet();
                        var data = new DataTable("SOL_SEGURO_REF_OTROS_SERVICIOS_E");
                        data.Columns.Add("id", typeof(int));
                        ds.Tables.Add(data);

                        DataRow row = data.NewRow();
                        row["id"] = uteTitulo.Tag;

                        data.Rows.Add(row);

                        ds = Transaction(ds);

                        UpdateListView();

                        ReadOnly(true);

                        AccionesBloqueo(null, AccionEnum.ELIMINAR);
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("Ya existe el servicio con el nombre indicado"))
                            mensaje("Ya existe el servicio con el nombre indicado.");
                        else
                            mensaje(ex.Message);
                    }
                }
        }

        public override void metLimpiarFormaBase()
        {
            mensaje("");
            ugClases.Enabled = true;
            ReadOnly(true);

            // Clears the selection, then re-selects the active row, if there is one, so the
            // selection matches it.
            ugClases.Selected.Rows.Clear();
            if (ugClases.ActiveRow != null)
                ugClases.ActiveRow.Selected = true;

            AccionesBloqueo(null, AccionEnum.LIMPIAR);
        }

        /// <summary>
        /// Searching, printing and index only refresh the buttons, all with the default pattern.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.BUSCAR);
        }

        public override void metImprimirFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.IMPRIMIR);
        }

        public override void metIndiceFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.INDICE);
        }

        private void ugClases_BeforeSelectChange(object sender, Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventArgs e)
        {
            // An empty new selection leaves the editors as they are; otherwise the first selected
            // row fills them and its id goes into the Tag.
            if (e.NewSelections.Rows.Count > 0)
            {
                uteTitulo.Tag = e.NewSelections.Rows[0].Cells["id"].Value;
                uteTitulo.Value = e.NewSelections.Rows[0].Cells["titulo"].Value;
                uneValor.Value = e.NewSelections.Rows[0].Cells["valor"].Value;
                uosEstado.Value = e.NewSelections.Rows[0].Cells["estado"].Value;
            }
        }

        private void ugClases_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // These column keys must exist in the table returned by the query; id stays in each
            // row for modify and delete but is not shown.
            var band = e.Layout.Bands[0];
            var columns = band.Columns;

            columns["id"].Hidden = true;
            columns["titulo"].Header.Caption = "Título";
            columns["valor"].Header.Caption = "Valor";
            columns["estado"].Header.Caption = "Estado";

            columns["estado"].MinWidth = 40;
            columns["estado"].MaxWidth = 100;
            columns["estado"].Width = 70;
        }

        #region Generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the title is forced to upper case and limited to 70 characters, the
        /// value is a nullable decimal with minimum 0, and the state items carry the values "A" and
        /// "I" that the save writes.
        /// </summary>
        private void InitializeComponent()
        {
            var uosEstado_Item1 = new Infragistics.Win.ValueListItem();
            var uosEstado_Item2 = new Infragistics.Win.ValueListItem();
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance13 = new Infragistics.Win.Appearance();
            var appearance14 = new Infragistics.Win.Appearance();
            var appearance15 = new Infragistics.Win.Appearance();
            uteTitulo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            uneValor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            uosEstado = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ulbEstado = new Infragistics.Win.Misc.UltraLabel();
            ulbValor = new Infragistics.Win.Misc.UltraLabel();
            ulbTitulo = new Infragistics.Win.Misc.UltraLabel();
            ugClases = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)this.utbm_menu).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.uteTitulo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.uneValor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.uosEstado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ugClases).BeginInit();
            SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 439);
            this.stb_mensages.Size = new System.Drawing.Size(512, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 387);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(512, 25);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 387);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(512, 25);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 412);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(512, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(ugClases);
            this.frm_Base_Fill_Panel.Controls.Add(ultraGroupBox1);
            this.frm_Base_Fill_Panel.Location = new System.Drawing.Point(0, 25);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(512, 387);
            // 
            // uteTitulo
            // 
            this.uteTitulo.CharacterCasing = CharacterCasing.Upper;
            this.uteTitulo.Location = new System.Drawing.Point(76, 17);
            this.uteTitulo.MaxLength = 70;
            this.uteTitulo.Name = "uteTitulo";
            this.uteTitulo.Size = new System.Drawing.Size(423, 22);
            this.uteTitulo.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.ContentPadding.Left = 10;
            this.ultraGroupBox1.ContentPadding.Right = 10;
            this.ultraGroupBox1.Controls.Add(uneValor);
            this.ultraGroupBox1.Controls.Add(uosEstado);
            this.ultraGroupBox1.Controls.Add(ulbEstado);
            this.ultraGroupBox1.Controls.Add(ulbValor);
            this.ultraGroupBox1.Controls.Add(ulbTitulo);
            this.ultraGroupBox1.Controls.Add(this.uteTitulo);
            this.ultraGroupBox1.Dock = DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(512, 92);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Información del Servicio";
            // 
            // uneValor
            // 
            this.uneValor.Location = new System.Drawing.Point(76, 42);
            this.uneValor.MinValue = 0;
            this.uneValor.Name = "uneValor";
            this.uneValor.Nullable = true;
            this.uneValor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneValor.PromptChar = ' ';
            this.uneValor.Size = new System.Drawing.Size(104, 22);
            this.uneValor.TabIndex = 1;
            // 
            // uosEstado
            // 
            this.uosEstado.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosEstado.CheckedIndex = 0;
            uosEstado_Item1.DataValue = "A";
            uosEstado_Item1.DisplayText = "Activo";
            uosEstado_Item2.DataValue = "I";
            uosEstado_Item2.DisplayText = "Inactivo";
            this.uosEstado.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            uosEstado_Item1,
            uosEstado_Item2});
            this.uosEstado.Location = new System.Drawing.Point(76, 73);
            this.uosEstado.Name = "uosEstado";
            this.uosEstado.Size = new System.Drawing.Size(154, 16);
            this.uosEstado.TabIndex = 2;
            this.uosEstado.Text = "Activo";
            // 
            // ulbEstado
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ulbEstado.Appearance = appearance1;
            this.ulbEstado.Location = new System.Drawing.Point(16, 70);
            this.ulbEstado.Name = "ulbEstado";
            this.ulbEstado.RightToLeft = RightToLeft.No;
            this.ulbEstado.Size = new System.Drawing.Size(54, 19);
            this.ulbEstado.TabIndex = 26;
            this.ulbEstado.Text = "Estado:";
            // 
            // ulbValor
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ulbValor.Appearance = appearance2;
            this.ulbValor.Location = new System.Drawing.Point(16, 45);
            this.ulbValor.Name = "ulbValor";
            this.ulbValor.RightToLeft = RightToLeft.No;
            this.ulbValor.Size = new System.Drawing.Size(54, 19);
            this.ulbValor.TabIndex = 26;
            this.ulbValor.Text = "Valor:";
            // 
            // ulbTitulo
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ulbTitulo.Appearance = appearance3;
            this.ulbTitulo.Location = new System.Drawing.Point(16, 20);
            this.ulbTitulo.Name = "ulbTitulo";
            this.ulbTitulo.RightToLeft = RightToLeft.No;
            this.ulbTitulo.Size = new System.Drawing.Size(54, 19);
            this.ulbTitulo.TabIndex = 26;
            this.ulbTitulo.Text = "Título:";
            // 
            // ugClases
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClases.DisplayLayout.Appearance = appearance4;
            this.ugClases.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugClases.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugClases.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClases.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClases.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.ugClases.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClases.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ugClases.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClases.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClases.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClases.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ugClases.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugClases.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugClases.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugClases.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClases.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.ugClases.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClases.DisplayLayout.Override.CellAppearance = appearance11;
            this.ugClases.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugClases.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClases.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.ugClases.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ugClases.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugClases.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.ugClases.DisplayLayout.Override.RowAppearance = appearance14;
            this.ugClases.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugClases.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugClases.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClases.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ugClases.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClases.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClases.Dock = DockStyle.Fill;
            this.ugClases.Location = new System.Drawing.Point(0, 92);
            this.ugClases.Name = "ugClases";
            this.ugClases.Size = new System.Drawing.Size(512, 295);
            this.ugClases.TabIndex = 1;
            this.ugClases.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ugClases_InitializeLayout);
            this.ugClases.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(ugClases_BeforeSelectChange);
            // 
            // DlgOtrosServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(512, 460);
            this.MinimumSize = new System.Drawing.Size(520, 391);
            this.Name = "DlgOtrosServicios";
            this.Text = "Otros Servicios";
            ((System.ComponentModel.ISupportInitialize)this.utbm_menu).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.uteTitulo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.uneValor).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.uosEstado).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ugClases).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
