// Stand-in for DevExpress.XtraGrid.Views: GridView lays out its GridControl's DataGridView, reads and writes the rows and raises the row and cell events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { ShowAlways }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public abstract GridControl GridControl { get; set; }

        internal abstract void Enlazar();

        public abstract void BeginInit();

        public abstract void EndInit();
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Bottom }

    public enum DrawFocusRectStyle { RowFocus }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, int rowHandle) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : RowStyleEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, AppearanceObject appearance) : base(rowHandle, appearance)
        {
        }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>Row handles are positions in the GridControl's BindingSource (the order shown); -1 means no row.</summary>
    public class GridView : BaseView
    {
        private GridControl control;
        private GridControl conectado;
        private bool iniciando;
        private bool editando;
        private int foco = -1;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// Group summaries and GroupCount are kept but never read. Rows are not grouped here,
        /// unlike DevExpress.
        /// </summary>
        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public int GroupCount { get; set; }
        public string PaintStyleName { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event RowClickEventHandler RowClick;
        public event EventHandler DoubleClick;
        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;

        public override GridControl GridControl
        {
            get { return control; }
            set
            {
                control = value;
                if (value == null || value.MainView != this || conectado == value) return;
                conectado = value;
                Conectar(value);
                Enlazar();
            }
        }

        public int RowCount => control?.Fuente.Count ?? 0;

        /// <summary>
        /// With no grid, or with an empty source, this gives -1. DevExpress gives
        /// GridControl.InvalidRowHandle, a different negative number, so a test for exactly -1
        /// works only here.
        /// </summary>
        public int FocusedRowHandle => control?.Fuente.Position ?? -1;

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount ? control.Fuente[rowHandle] : null;

        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var fila = GetRow(rowHandle);
            return fila == null ? null : Propiedad(fieldName)?.GetValue(fila);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);

        /// <summary>Writes the value into the bound row and raises CellValueChanged, as an edit by the user does.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var fila = GetRow(rowHandle);
            var propiedad = Propiedad(fieldName);
            if (fila == null || propiedad == null) return;
            if (fila is DataRowView vistaFila) vistaFila.Row[propiedad.Name] = value;
            else propiedad.SetValue(fila, value);
            control.Grilla.InvalidateRow(rowHandle);
            Totalizar();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns.FirstOrDefault(c => c.FieldName == fieldName), value));
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column.FieldName, value);

        /// <summary>Moves the value being typed into the cell's row.</summary>
        public void PostEditor() => control?.Grilla.CommitEdit(DataGridViewDataErrorContexts.Commit);
        /// <summary>
        /// This only commits the typed value and leaves the cell in edit mode. DevExpress's
        /// CloseEditor also closes the active editor.
        /// </summary>
        public void CloseEditor() => PostEditor();

        /// <summary>Ends the edit of the focused row, so its values reach the data source.</summary>
        public void UpdateCurrentRow()
        {
            control?.Grilla.EndEdit();
            control?.Fuente.EndEdit();
        }

        public void RefreshData() => control?.RefreshDataSource();

        public void BeginDataUpdate()
        {
            if (control != null) control.Fuente.RaiseListChangedEvents = false;
        }

        public void EndDataUpdate()
        {
            if (control == null) return;
            control.Fuente.RaiseListChangedEvents = true;
            control.RefreshDataSource();
        }

        public void BestFitColumns() => control?.Grilla.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

        public override void BeginInit() => iniciando = true;

        public override void EndInit()
        {
            iniciando = false;
            Enlazar();
        }

        internal bool SoloLectura(string campo) => Propiedad(campo)?.IsReadOnly == true;

        private PropertyDescriptor Propiedad(string campo) => control?.Fuente.GetItemProperties(null).Find(campo, true);

        /// <summary>Rebuilds the DataGridView's columns from Columns (or from the data's fields when there are none) and binds it.</summary>
        internal override void Enlazar()
        {
            var gc = control;
            if (gc == null || gc.MainView != this || iniciando) return;
            var grilla = gc.Grilla;
            if (Columns.Count == 0 && gc.DataSource != null)
            {
                iniciando = true;
                foreach (PropertyDescriptor p in gc.Fuente.GetItemProperties(null))
                    Columns.Add(new GridColumn { Name = p.Name, FieldName = p.Name, VisibleIndex = Columns.Count });
                iniciando = false;
            }
            grilla.DataSource = null;
            grilla.Columns.Clear();
            grilla.Columns.AddRange(Columns.Select(c => c.Crear()).ToArray());
            grilla.AllowUserToAddRows = OptionsView.NewItemRowPosition == NewItemRowPosition.Bottom;
            grilla.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grilla.DataSource = gc.Fuente;
            var orden = SortInfo.Where(s => Propiedad(s.Column.FieldName) != null).Select(s => s.Column.FieldName).ToList();
            // The sort string names fields only, so each sorts ascending. Entries whose field the
            // data lacks are dropped. DevExpress can also sort descending.
            if (orden.Count > 0 && gc.Fuente.SupportsSorting) gc.Fuente.Sort = string.Join(",", orden);
            foreach (var columna in Columns) columna.Aplicar();
            gc.Buscar.Visible = OptionsFind.AlwaysVisible;
            gc.Pie.Visible = OptionsView.ShowFooter;
            var botones = gc.EmbeddedNavigator.Buttons;
            var navegador = gc.Navegador;
            navegador.Visible = gc.UseEmbeddedNavigator;
            navegador.MoveFirstItem.Visible = botones.First.Visible;
            navegador.MovePreviousItem.Visible = botones.Prev.Visible;
            navegador.MoveNextItem.Visible = botones.Next.Visible;
            navegador.MoveLastItem.Visible = botones.Last.Visible;
            navegador.AddNewItem.Visible = botones.Append.Visible;
            Filtrar();
            Totalizar();
        }

        internal void Ordenar()
        {
            int indice = 0;
            foreach (var columna in Columns.Where(c => c.Visible && c.Celda?.DataGridView != null).OrderBy(c => c.VisibleIndex))
                columna.Celda.DisplayIndex = indice++;
        }

        private void Conectar(GridControl gc)
        {
            var grilla = gc.Grilla;
            grilla.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex >= 0) RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex));
            };
            grilla.CellClick += (s, e) =>
            {
                // Any click in a cell whose column uses a button editor counts as a press.
                // DevExpress raises the button events only for a click on the button itself.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columna(e.ColumnIndex).ColumnEdit is RepositoryItemButtonEdit boton) boton.Pulsar();
            };
            grilla.CellDoubleClick += (s, e) =>
            {
                // Only a double-click on a data row reaches DoubleClick here. DevExpress raises it
                // for a double-click anywhere on the view.
                if (e.RowIndex >= 0) DoubleClick?.Invoke(this, EventArgs.Empty);
            };
            // Only a value the user changed counts: Mono's grid also reports values it loads or commits twice.
            object previo = null;
            grilla.CellBeginEdit += (s, e) =>
            {
                editando = true;
                previo = grilla[e.ColumnIndex, e.RowIndex].Value;
            };
            grilla.CellEndEdit += (s, e) => editando = false;
            grilla.CellValueChanged += (s, e) =>
            {
                var valor = editando && e.RowIndex >= 0 && e.ColumnIndex >= 0 ? grilla[e.ColumnIndex, e.RowIndex].Value : previo;
                if (Equals(valor, previo)) return;
                previo = valor;
                Totalizar();
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, Columna(e.ColumnIndex), valor));
            };
            grilla.CellFormatting += Formatear;
            gc.Fuente.ListChanged += (s, e) => Totalizar();
            gc.Fuente.PositionChanged += (s, e) =>
            {
                int anterior = foco;
                foco = FocusedRowHandle;
                if (anterior != foco) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(anterior, foco));
            };
            gc.Buscar.TextChanged += (s, e) => Filtrar();
        }

        private GridColumn Columna(int indice) => (GridColumn)control.Grilla.Columns[indice].Tag;

        private void Formatear(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= RowCount || RowStyle == null && RowCellStyle == null) return;
            var apariencia = new AppearanceObject();
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, apariencia));
            // Handlers get no column or cell value, unlike DevExpress's RowCellStyleEventArgs.
            // RowStyle also runs again for every cell of the row instead of once per row.
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, apariencia));
            // Only the two colors are applied. A Font the handlers set is dropped, while
            // DevExpress uses it.
            if (!apariencia.BackColor.IsEmpty) e.CellStyle.BackColor = apariencia.BackColor;
            if (!apariencia.ForeColor.IsEmpty) e.CellStyle.ForeColor = apariencia.ForeColor;
        }

        /// <summary>The find panel keeps the rows where some visible column contains the typed text.</summary>
        private void Filtrar()
        {
            var fuente = control.Fuente;
            // A source that cannot filter, such as a BindingSource over a plain List, ignores the
            // find text here. DevExpress filters any bound list.
            if (!fuente.SupportsFiltering || fuente.Filter == null && control.Buscar.Text == "") return;
            // The typed text becomes one LIKE pattern, so "a b" must appear as written in a single
            // column, while DevExpress's find panel matches the words separately.
            var texto = Regex.Replace(control.Buscar.Text, @"[\[\]%*]", "[$0]").Replace("'", "''");
            fuente.Filter = texto == "" ? null : string.Join(" OR ", Columns.Where(c => c.Visible && Propiedad(c.FieldName) != null)
                .Select(c => "CONVERT([" + c.FieldName + "], 'System.String') LIKE '%" + texto + "%'"));
        }

        /// <summary>Shows each visible column's summaries in the footer.</summary>
        private void Totalizar()
        {
            // All summaries go into one line of text in column order, not under their own columns
            // as in DevExpress, and only while ShowFooter is on.
            if (control?.MainView != this || !OptionsView.ShowFooter) return;
            control.Pie.Text = string.Join("    ", Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex)
                .SelectMany(c => c.Summary.Select(s => c.Titulo.Trim() + ": " + s.Texto(this, c.FieldName))));
        }
    }
}
