// Stand-in for Infragistics.Win.UltraWinGrid.UltraGrid: the rows (child rows under expanded ones) shown in a virtual-mode DataGridView, with a footer for the summaries.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : UltraGridBase
    {
        private readonly DataGridView vista;
        private readonly Label pie;
        private readonly List<UltraGridColumn> columnas = new List<UltraGridColumn>();
        private List<UltraGridRow> mostradas = new List<UltraGridRow>();
        private bool columnasSucias = true;
        private bool pendiente;
        private bool sincronizando;
        private bool editarDesdeCodigo;
        private bool seleccionPorLeer;

        public UltraGrid()
        {
            // Every selection takes whole rows, whatever the band's CellClickAction. Under
            // CellSelect, Infragistics selects just the clicked cell, while this view highlights
            // and reports the full row.
            this.vista = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 24,
            };
            // All summaries share this one line of text under the grid. Infragistics draws them in
            // the band's summary footer inside the grid.
            this.pie = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleRight };
            this.Controls.Add(this.vista);
            this.Controls.Add(this.pie);
            this.vista.CellValueNeeded += this.VistaCellValueNeeded;
            this.vista.CellValuePushed += (s, e) =>
            {
                if (this.Celda(e.RowIndex, e.ColumnIndex) is UltraGridCell c)
                {
                    this.FijarValorUsuario(c, e.Value is CheckState cs ? (cs == CheckState.Indeterminate ? DBNull.Value : (object)(cs == CheckState.Checked)) : e.Value);
                }
            };
            this.vista.CellFormatting += this.VistaCellFormatting;
            this.vista.CellPainting += (s, e) =>
            {
                if (this.Celda(e.RowIndex, e.ColumnIndex) is UltraGridCell c && c.Hidden)
                {
                    e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                    e.Handled = true;
                }
            };
            this.vista.CurrentCellChanged += this.VistaCurrentCellChanged;
            this.vista.SelectionChanged += this.VistaSelectionChanged;
            this.vista.CellBeginEdit += this.VistaCellBeginEdit;
            this.vista.CellValidating += this.VistaCellValidating;
            // A check box toggled by a click or Space is a change: Mono's DataGridView never marks the cell dirty (its
            // CurrentCellDirtyStateChanged never fires), but raises CellContentClick once the cell has toggled.
            this.vista.CellContentClick += (s, e) =>
            {
                if (this.vista.CurrentCell is DataGridViewCheckBoxCell casilla && casilla.RowIndex == e.RowIndex && casilla.ColumnIndex == e.ColumnIndex
                    && casilla.EditingCellValueChanged && this.CeldaEnEdicion() is UltraGridCell c)
                {
                    this.CellChange?.Invoke(this, new CellEventArgs(c));
                }
            };
            this.vista.EditingControlShowing += (s, e) =>
            {
                e.Control.TextChanged -= this.EditorCambiado;
                e.Control.TextChanged += this.EditorCambiado;
            };
            this.vista.CellClick += (s, e) =>
            {
                // ClickCell comes once the click is over and its selection read, so that it sees the clicked row selected.
                if (this.Celda(e.RowIndex, e.ColumnIndex) is UltraGridCell c)
                {
                    this.BeginInvoke((Action)(() =>
                    {
                        this.LeerSeleccion();
                        this.ClickCell?.Invoke(this, new ClickCellEventArgs(c));
                    }));
                }
            };
            this.vista.CellContentClick += (s, e) =>
            {
                if (this.Celda(e.RowIndex, e.ColumnIndex) is UltraGridCell c && this.vista.Columns[e.ColumnIndex] is DataGridViewButtonColumn && !c.Hidden)
                {
                    this.ClickCellButton?.Invoke(this, new CellEventArgs(c));
                }
            };
            this.vista.CellDoubleClick += (s, e) =>
            {
                if (!this.pendiente && e.RowIndex >= 0 && e.RowIndex < this.mostradas.Count)
                {
                    if (this.Celda(e.RowIndex, e.ColumnIndex) is UltraGridCell c)
                    {
                        this.DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(c));
                    }
                    this.DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(this.mostradas[e.RowIndex]));
                }
            };
            this.vista.ColumnHeaderMouseClick += this.VistaColumnHeaderMouseClick;
            this.vista.UserDeletingRow += (s, e) =>
            {
                e.Cancel = true;
                this.BorrarFilas(this.Selected.Rows.Count > 0 ? this.Selected.Rows.All : new[] { this.mostradas[e.Row.Index] }, true);
            };
            this.vista.RowPostPaint += this.VistaRowPostPaint;
            this.vista.RowHeaderMouseClick += (s, e) =>
            {
                if (!this.pendiente && e.RowIndex >= 0 && e.RowIndex < this.mostradas.Count && TieneHijas(this.mostradas[e.RowIndex]))
                {
                    this.mostradas[e.RowIndex].Expanded = !this.mostradas[e.RowIndex].Expanded;
                }
            };
            this.vista.DataError += (s, e) =>
            {
                e.ThrowException = false;
                this.Error?.Invoke(this, new ErrorEventArgs(new DataErrorInfo(this.Celda(e.RowIndex, e.ColumnIndex))));
            };
            this.vista.KeyDown += (s, e) => this.OnKeyDown(e);
            this.vista.KeyUp += (s, e) => this.OnKeyUp(e);
            this.vista.KeyPress += (s, e) => this.OnKeyPress(e);
            this.vista.Click += (s, e) => this.OnClick(e);
            this.vista.DoubleClick += (s, e) => this.OnDoubleClick(e);
        }

        public event ClickCellEventHandler ClickCell;
        public event CellEventHandler ClickCellButton;
        public event CellEventHandler CellChange;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event CancelEventHandler BeforeEnterEditMode;
        public event ErrorEventHandler Error;

        /// <summary>Enters edit mode in the active cell (even where a click only selects the row), or leaves it committing the value.</summary>
        public bool PerformAction(UltraGridAction action) { return this.PerformAction(action, false, false); }

        /// <summary>
        /// Only ExitEditMode is told apart. Every other UltraGridAction, such as moving to the next
        /// row or cell, enters edit mode in the current cell, and shift and control are ignored. In
        /// Infragistics, each action does its own step and the two flags act as held keys.
        /// </summary>
        public bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            if (action == UltraGridAction.ExitEditMode)
            {
                return this.vista.EndEdit();
            }
            this.editarDesdeCodigo = true;
            try
            {
                return this.vista.BeginEdit(true);
            }
            finally
            {
                this.editarDesdeCodigo = false;
            }
        }

        internal override void TerminarEdicion()
        {
            this.vista.EndEdit();
        }

        internal override UltraGridCell CeldaEnEdicion()
        {
            var actual = this.vista.CurrentCell;
            return actual != null && this.vista.IsCurrentCellInEditMode ? this.Celda(actual.RowIndex, actual.ColumnIndex) : null;
        }

        internal override string TextoEnEdicion()
        {
            return Convert.ToString(this.vista.CurrentCell?.EditedFormattedValue);
        }

        private UltraGridCell Celda(int fila, int columna)
        {
            if (this.pendiente || fila < 0 || columna < 0 || fila >= this.mostradas.Count || columna >= this.columnas.Count)
            {
                return null;
            }
            var f = this.mostradas[fila];
            var c = f.Band == this.columnas[columna].Band ? this.columnas[columna] : f.Band.Columns.Buscar(this.columnas[columna].Key);
            return c == null ? null : f.Cells[c];
        }

        internal override void ColumnasCambiadas()
        {
            if (!this.ColumnasSuspendidas)
            {
                this.columnasSucias = true;
                this.Programar();
            }
        }

        internal override void FilasCambiadas(RowsCollection filas)
        {
            this.Programar();
        }

        internal override void FilaCambiada(UltraGridRow fila)
        {
            int i = this.pendiente ? -1 : this.mostradas.IndexOf(fila);
            if (i >= 0 && i < this.vista.RowCount)
            {
                this.vista.InvalidateRow(i);
            }
            this.ActualizarPie();
        }

        /// <summary>The view is brought up to the model once the current event is over (or when the handle is created).</summary>
        private void Programar()
        {
            if (!this.pendiente)
            {
                this.pendiente = true;
                if (this.IsHandleCreated)
                {
                    this.BeginInvoke((Action)this.Refrescar);
                }
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (this.pendiente)
            {
                this.BeginInvoke((Action)this.Refrescar);
            }
        }

        // A DataGridView drops its selection when it is rebound to another binding context (its form leaves the MDI
        // window on closing); the grid's own selection did not change.
        protected override void OnBindingContextChanged(EventArgs e)
        {
            this.sincronizando = true;
            try
            {
                base.OnBindingContextChanged(e);
            }
            finally
            {
                this.sincronizando = false;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.vista.Focus();
        }

        /// <summary>As the suite's UpdateMode OnRowChangeOrLostFocus: leaving the grid commits the cell being edited and its row.</summary>
        protected override void OnLeave(EventArgs e)
        {
            this.UpdateData();
            base.OnLeave(e);
        }

        private void Refrescar()
        {
            if (!this.pendiente || this.IsDisposed)
            {
                return;
            }
            this.sincronizando = true;
            try
            {
                this.vista.EndEdit();
                if (this.columnasSucias)
                {
                    this.ConstruirColumnas();
                }
                this.mostradas = new List<UltraGridRow>();
                this.Aplanar(this.Rows);
                var plantilla = this.Rows.TemplateAddRow;
                if (plantilla != null && plantilla.IsUnmodifiedTemplateAddRow)
                {
                    this.mostradas.Insert(this.Rows.Band.AllowAddNewEfectiva.ToString().Contains("Top") ? 0 : this.mostradas.Count, plantilla);
                }
                this.vista.RowCount = 0;
                if (this.vista.ColumnCount > 0)
                {
                    this.vista.RowCount = this.mostradas.Count;
                    for (int i = 0; i < this.mostradas.Count; i++)
                    {
                        if (this.mostradas[i].Hidden)
                        {
                            this.vista.Rows[i].Visible = false;
                        }
                    }
                }
                for (int i = 0; i < this.vista.ColumnCount; i++)
                {
                    var orden = this.columnas[i].SortIndicator;
                    this.vista.Columns[i].HeaderCell.SortGlyphDirection = orden == SortIndicator.Ascending ? SortOrder.Ascending : orden == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
                }
            }
            finally
            {
                this.pendiente = false;
                this.sincronizando = false;
            }
            this.MostrarActiva(this.ActiveRow, this.ActiveCell?.Column);
            this.vista.Invalidate();
            this.ActualizarPie();
        }

        /// <summary>Each row, followed by its child rows when expanded; child rows fill the columns of the same key.</summary>
        private void Aplanar(RowsCollection filas)
        {
            foreach (var f in filas)
            {
                this.mostradas.Add(f);
                if (f.Expanded)
                {
                    foreach (var h in f.ChildBands)
                    {
                        this.Aplanar(h.Rows);
                    }
                }
            }
        }

        private static bool TieneHijas(UltraGridRow fila)
        {
            return fila.ListObject != null && fila.Band.Layout.Bands.Any(b => b.ParentBand == fila.Band);
        }

        private static int Nivel(UltraGridRow fila)
        {
            return fila.ParentRow == null ? 0 : Nivel(fila.ParentRow) + 1;
        }

        /// <summary>One DataGridView column per column of the root band, in VisiblePosition order, with its caption, width, format and visibility.</summary>
        private void ConstruirColumnas()
        {
            this.columnasSucias = false;
            this.vista.Columns.Clear();
            this.columnas.Clear();
            var banda = this.Rows.Band;
            if (banda == null)
            {
                return;
            }
            var layout = this.DisplayLayout;
            DataGridViewColumn ultima = null;
            foreach (var c in banda.Columns.OrderBy(c => c.Header.VisiblePosition < 0 ? int.MaxValue : c.Header.VisiblePosition))
            {
                // Only three kinds of column exist. Button and EditButton styles give a whole-cell
                // button with no editable text, bool columns give a check box, and every other
                // style, drop-down lists and dates included, gives a plain text box. Infragistics
                // shows the matching drop-down, calendar or text with a button.
                DataGridViewColumn dc = c.Style == ColumnStyle.Button || c.Style == ColumnStyle.EditButton ? new DataGridViewButtonColumn()
                    : c.DataType == typeof(bool) ? new DataGridViewCheckBoxColumn((c.Editor as CheckEditor)?.ThreeState == true) : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.Name = c.Key;
                dc.HeaderText = c.Header.Caption;
                dc.Visible = !c.Hidden;
                if (dc is DataGridViewTextBoxColumn)
                {
                    dc.ValueType = c.DataType;
                }
                dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                dc.ReadOnly = c.CellActivation != Activation.AllowEdit || !string.IsNullOrEmpty(c.Formula);
                dc.DefaultCellStyle.Format = c.Format;
                dc.DefaultCellStyle.Alignment = c.CellAppearance.TextHAlign == HAlign.Right ? DataGridViewContentAlignment.MiddleRight
                    : c.CellAppearance.TextHAlign == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
                if (c.Width > 0)
                {
                    dc.Width = c.Width;
                }
                dc.FillWeight = c.Width > 0 ? c.Width : 100;
                this.columnas.Add(c);
                this.vista.Columns.Add(dc);
                if (dc.Visible)
                {
                    ultima = dc;
                }
            }
            this.vista.ColumnHeadersVisible = banda.ColHeadersVisible;
            this.vista.ReadOnly = !banda.Permite(o => o.AllowUpdate);
            this.vista.AllowUserToDeleteRows = (banda.Override.AllowDelete == DefaultableBoolean.Default ? layout.Override.AllowDelete : banda.Override.AllowDelete) == DefaultableBoolean.True;
            this.vista.MultiSelect = this.SeleccionMultiple;
            var accion = banda.CellClickActionEfectiva;
            this.vista.EditMode = accion == CellClickAction.RowSelect ? DataGridViewEditMode.EditProgrammatically
                : accion == CellClickAction.CellSelect ? DataGridViewEditMode.EditOnKeystrokeOrF2 : DataGridViewEditMode.EditOnEnter;
            this.vista.AutoSizeColumnsMode = layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (layout.AutoFitStyle == AutoFitStyle.ExtendLastColumn && ultima != null)
            {
                ultima.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        private void ActualizarPie()
        {
            var resumenes = this.Rows.SummaryValues;
            this.pie.Visible = resumenes.Count > 0;
            if (resumenes.Count > 0)
            {
                var titulo = this.DisplayLayout.Override.SummaryFooterCaptionVisible == DefaultableBoolean.False ? null : this.Rows.Band.SummaryFooterCaption;
                this.pie.Text = (string.IsNullOrEmpty(titulo) ? string.Empty : titulo + ":  ") + string.Join("    ", resumenes.Select(r => r.Texto));
            }
        }

        internal override void MostrarActiva(UltraGridRow fila, UltraGridColumn columna)
        {
            if (this.pendiente || this.sincronizando)
            {
                return;
            }
            this.sincronizando = true;
            try
            {
                int i = this.mostradas.IndexOf(fila);
                if (i < 0 || fila.Hidden)
                {
                    this.vista.CurrentCell = null;
                }
                else
                {
                    int c = columna == null ? -1 : this.columnas.IndexOf(columna);
                    if (c < 0 || !this.vista.Columns[c].Visible)
                    {
                        c = this.vista.Columns.GetFirstColumn(DataGridViewElementStates.Visible)?.Index ?? -1;
                    }
                    if (c >= 0)
                    {
                        this.vista.CurrentCell = this.vista[c, i];
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                this.sincronizando = false;
            }
            this.MostrarSeleccion();
        }

        internal override void MostrarSeleccion()
        {
            if (this.pendiente || this.sincronizando)
            {
                return;
            }
            this.sincronizando = true;
            try
            {
                this.vista.ClearSelection();
                foreach (var f in this.Selected.Rows.Where(f => !f.Hidden))
                {
                    int i = this.mostradas.IndexOf(f);
                    if (i >= 0)
                    {
                        this.vista.Rows[i].Selected = true;
                    }
                }
            }
            finally
            {
                this.sincronizando = false;
            }
        }

        /// <summary>Editing starts only in editable cells, where a click edits (or from PerformAction), and BeforeEnterEditMode lets it.</summary>
        private void VistaCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var celda = this.Celda(e.RowIndex, e.ColumnIndex);
            var accion = celda == null ? CellClickAction.Default : celda.Column.CellClickAction != CellClickAction.Default ? celda.Column.CellClickAction : celda.Band.CellClickActionEfectiva;
            e.Cancel = celda == null || !celda.Editable || (accion == CellClickAction.RowSelect && !this.editarDesdeCodigo);
            if (!e.Cancel)
            {
                var antes = new CancelEventArgs();
                this.BeforeEnterEditMode?.Invoke(this, antes);
                e.Cancel = antes.Cancel;
            }
        }

        /// <summary>A typed number outside the column's MinValue..MaxValue is not accepted.</summary>
        private void VistaCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var columna = this.Celda(e.RowIndex, e.ColumnIndex)?.Column;
            if (columna == null || (columna.MinValue == null && columna.MaxValue == null) || !this.vista.IsCurrentCellInEditMode
                || !decimal.TryParse(Convert.ToString(e.FormattedValue), out decimal valor))
            {
                return;
            }
            e.Cancel = (columna.MinValue != null && valor < Convert.ToDecimal(columna.MinValue)) || (columna.MaxValue != null && valor > Convert.ToDecimal(columna.MaxValue));
        }

        /// <summary>CellChange fires as the user types, while the cell's Value still holds the old value.</summary>
        private void EditorCambiado(object sender, EventArgs e)
        {
            var celda = this.CeldaEnEdicion();
            if (celda != null && ((Control)sender).Text != Convert.ToString(this.vista.CurrentCell.FormattedValue))
            {
                this.CellChange?.Invoke(this, new CellEventArgs(celda));
            }
        }

        private void VistaCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var celda = this.Celda(e.RowIndex, e.ColumnIndex);
            if (celda == null || celda.Hidden)
            {
                return;
            }
            var valor = celda.Value;
            if (this.vista.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn casilla)
            {
                valor = casilla.ThreeState ? (valor is bool b ? (b ? CheckState.Checked : CheckState.Unchecked) : CheckState.Indeterminate) : (object)(valor is bool v && v);
            }
            e.Value = valor is DBNull ? null : valor;
        }

        private void VistaCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!this.pendiente && e.RowIndex >= 0 && e.RowIndex < this.mostradas.Count && this.vista.Columns[e.ColumnIndex] == this.vista.Columns.GetFirstColumn(DataGridViewElementStates.Visible))
            {
                e.CellStyle.Padding = new Padding(Nivel(this.mostradas[e.RowIndex]) * 16, 0, 0, 0);
            }
        }

        /// <summary>Rows with child bands show + or - in their row header; a click there expands or collapses them.</summary>
        private void VistaRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!this.pendiente && e.RowIndex >= 0 && e.RowIndex < this.mostradas.Count && TieneHijas(this.mostradas[e.RowIndex]))
            {
                TextRenderer.DrawText(e.Graphics, this.mostradas[e.RowIndex].Expanded ? "-" : "+", this.vista.Font,
                    new Rectangle(e.RowBounds.Left, e.RowBounds.Top, this.vista.RowHeadersWidth, e.RowBounds.Height), this.vista.ForeColor);
            }
        }

        private void VistaCurrentCellChanged(object sender, EventArgs e)
        {
            if (this.sincronizando || this.vista.CurrentCell == null)
            {
                return;
            }
            var celda = this.Celda(this.vista.CurrentCell.RowIndex, this.vista.CurrentCell.ColumnIndex);
            if (celda != null)
            {
                this.sincronizando = true;
                try
                {
                    this.ActiveCell = celda;
                }
                finally
                {
                    this.sincronizando = false;
                }
            }
        }

        /// <summary>
        /// A click clears the DataGridView's selection before it selects the row: the user's selection is read once the
        /// click is over, so that the selection events fire once, with the row selected.
        /// </summary>
        private void VistaSelectionChanged(object sender, EventArgs e)
        {
            if (this.sincronizando || this.pendiente || this.Disposing || this.seleccionPorLeer || !this.IsHandleCreated)
            {
                return;
            }
            this.seleccionPorLeer = true;
            this.BeginInvoke((Action)this.LeerSeleccion);
        }

        private void LeerSeleccion()
        {
            this.seleccionPorLeer = false;
            if (this.sincronizando || this.pendiente || this.IsDisposed || this.Disposing)
            {
                return;
            }
            var nuevas = this.vista.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i < this.mostradas.Count).OrderBy(i => i)
                .Select(i => this.mostradas[i]).Where(f => !f.IsUnmodifiedTemplateAddRow).ToList();
            this.CambiarSeleccion(nuevas);
        }

        private void VistaColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var banda = this.Rows.Band;
            var accion = banda.Override.HeaderClickAction != HeaderClickAction.Default ? banda.Override.HeaderClickAction : this.DisplayLayout.Override.HeaderClickAction;
            if (accion != HeaderClickAction.SortSingle && accion != HeaderClickAction.SortMulti)
            {
                return;
            }
            var columna = this.columnas[e.ColumnIndex];
            bool descendente = columna.SortIndicator == SortIndicator.Ascending;
            if (accion == HeaderClickAction.SortSingle || (Control.ModifierKeys & Keys.Control) == 0)
            {
                banda.SortedColumns.Clear();
            }
            banda.SortedColumns.Add(columna, descendente);
        }
    }
}
