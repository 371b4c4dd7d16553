// Stand-in for Infragistics.Win.UltraWinGrid's bands and columns: keys, headers, visibility, formats, formulas, sorting and summaries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>One level of the bound data: the root list, or a child list of a relation or list property.</summary>
    public class UltraGridBand
    {
        /// <summary>
        /// The parentIndex argument is ignored in this stub, where ParentBand is set only when the
        /// grid binds to its data; the real band uses the designer's parentIndex to place itself
        /// under its parent band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            this.Key = key;
            this.Columns = new ColumnsCollection(this);
            this.Summaries = new SummarySettingsCollection(this);
            this.SortedColumns = new SortedColumnsCollection(this);
        }

        public string Key { get; set; }
        public UltraGridLayout Layout { get; internal set; }
        public UltraGridBand ParentBand { get; internal set; }
        public ColumnsCollection Columns { get; }
        public SummarySettingsCollection Summaries { get; }
        public SortedColumnsCollection SortedColumns { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public bool ColHeadersVisible { get; set; } = true;
        public bool HeaderVisible { get; set; }
        public int ColHeaderLines { get; set; } = 1;
        public string SummaryFooterCaption { get; set; }

        /// <summary>The property of the parent band's items that gives this band's child list.</summary>
        internal PropertyDescriptor Propiedad { get; set; }

        internal CellClickAction CellClickActionEfectiva
        {
            get { return this.Override.CellClickAction != CellClickAction.Default ? this.Override.CellClickAction : this.Layout.Override.CellClickAction; }
        }

        internal AllowAddNew AllowAddNewEfectiva
        {
            get { return this.Override.AllowAddNew != AllowAddNew.Default ? this.Override.AllowAddNew : this.Layout.Override.AllowAddNew; }
        }

        internal bool Permite(Func<UltraGridOverride, DefaultableBoolean> ajuste)
        {
            var valor = ajuste(this.Override);
            return (valor == DefaultableBoolean.Default ? ajuste(this.Layout.Override) : valor) != DefaultableBoolean.False;
        }

        internal void Cambio()
        {
            this.Layout?.Grid.ColumnasCambiadas();
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columnas = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band) { this.Band = band; }

        internal UltraGridBand Band { get; }
        public int Count { get { return this.columnas.Count; } }
        public UltraGridColumn this[int index] { get { return this.columnas[index]; } }
        public UltraGridColumn this[string key]
        {
            get { return this.Buscar(key) ?? throw new ArgumentException("Key not found: " + key, nameof(key)); }
        }

        internal UltraGridColumn Buscar(string key)
        {
            return this.columnas.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public bool Exists(string key) { return this.Buscar(key) != null; }

        /// <summary>Adds an unbound column: its values are held by each row.</summary>
        public UltraGridColumn Add(string key) { return this.Add(key, key); }

        public UltraGridColumn Add(string key, string caption)
        {
            var columna = new UltraGridColumn(key);
            columna.Header.Caption = caption;
            this.Agregar(columna);
            return columna;
        }

        /// <summary>The designer's columns; those it marked sorted sort the band.</summary>
        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn c in columns)
            {
                this.Agregar(c);
                if (c.SortIndicator == SortIndicator.Ascending || c.SortIndicator == SortIndicator.Descending)
                {
                    this.Band.SortedColumns.Add(c, c.SortIndicator == SortIndicator.Descending);
                }
            }
        }

        internal void Agregar(UltraGridColumn columna)
        {
            columna.Band = this.Band;
            this.columnas.Add(columna);
            this.Band.Cambio();
        }

        internal void Quitar(UltraGridColumn columna) { this.columnas.Remove(columna); }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return this.columnas.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }

    /// <summary>A column: bound to a property of the band's items, or unbound (values held per row, or computed by its Formula).</summary>
    public class UltraGridColumn
    {
        private bool hidden;
        private int width;
        private string format;
        private string formula;
        private Activation cellActivation;
        private ColumnStyle style;
        private Type dataType;

        public UltraGridColumn(string key)
        {
            this.Key = key;
            this.Header = new ColumnHeader(this);
        }

        public UltraGridColumn(string key, int index) : this(key) { }

        /// <summary>
        /// Only sortIndicator is kept here, and index, valueList, sortIndex and descending are
        /// ignored, whereas the real column takes the value list it is given as its ValueList.
        /// </summary>
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool descending) : this(key)
        {
            this.SortIndicator = sortIndicator;
        }

        public string Key { get; set; }
        public UltraGridBand Band { get; internal set; }
        public ColumnHeader Header { get; }
        internal PropertyDescriptor Propiedad { get; set; }

        public bool Hidden { get { return this.hidden; } set { this.hidden = value; this.Band?.Cambio(); } }
        public int Width { get { return this.width; } set { this.width = value; this.Band?.Cambio(); } }
        public string Format { get { return this.format; } set { this.format = value; this.Band?.Cambio(); } }
        public Activation CellActivation { get { return this.cellActivation; } set { this.cellActivation = value; this.Band?.Cambio(); } }
        public ColumnStyle Style { get { return this.style; } set { this.style = value; this.Band?.Cambio(); } }

        /// <summary>The type of the values: the bound property's type, or the one given for an unbound column.</summary>
        public Type DataType
        {
            get { return this.dataType ?? (this.Propiedad == null ? typeof(string) : Nullable.GetUnderlyingType(this.Propiedad.PropertyType) ?? this.Propiedad.PropertyType); }
            set { this.dataType = value; this.Band?.Cambio(); }
        }

        /// <summary>A calculation over the row's other columns, such as "[a]*[b]"; it makes the column read-only.</summary>
        public string Formula
        {
            get { return this.formula; }
            set
            {
                this.formula = value;
                this.Band?.Cambio();
            }
        }

        public EmbeddableEditorBase Editor
        {
            get
            {
                if (this.editor == null && this.DataType == typeof(bool))
                {
                    this.editor = new CheckEditor();
                }
                return this.editor;
            }
            set { this.editor = value; }
        }
        private EmbeddableEditorBase editor;

        /// <summary>Where a click in the column's cells leads; Default takes the band's.</summary>
        public CellClickAction CellClickAction { get { return this.cellClickAction; } set { this.cellClickAction = value; this.Band?.Cambio(); } }
        private CellClickAction cellClickAction;

        /// <summary>The range a value typed in the column must fall in.</summary>
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public Control EditorControl { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public string MaskInput { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance CellButtonAppearance { get; set; } = new Appearance();
    }

    public class ColumnHeader
    {
        private string caption;
        private int visiblePosition = -1;

        internal ColumnHeader(UltraGridColumn column) { this.Column = column; }

        public UltraGridColumn Column { get; }
        public string Caption { get { return this.caption ?? this.Column.Key; } set { this.caption = value; this.Column.Band?.Cambio(); } }

        /// <summary>The column's place among the band's columns; columns never placed follow in their own order.</summary>
        public int VisiblePosition { get { return this.visiblePosition; } set { this.visiblePosition = value; this.Column.Band?.Cambio(); } }
        public TextOrientationInfo TextOrientation { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public EmbeddableEditorBase Editor { get; set; }
    }

    public class SortedColumnsCollection
    {
        private readonly List<UltraGridColumn> columnas = new List<UltraGridColumn>();
        private readonly UltraGridBand band;

        internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return this.columnas.Count; } }

        public int Add(string key, bool descending) { return this.Add(this.band.Columns[key], descending); }

        public int Add(UltraGridColumn column, bool descending)
        {
            column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
            if (!this.columnas.Contains(column))
            {
                this.columnas.Add(column);
            }
            this.RefreshSort(false);
            return this.columnas.IndexOf(column);
        }

        public void Clear()
        {
            foreach (var c in this.columnas)
            {
                c.SortIndicator = SortIndicator.None;
            }
            this.columnas.Clear();
        }

        /// <summary>Orders the band's rows again by the sorted columns.</summary>
        public void RefreshSort(bool regroup)
        {
            // The regroup argument is ignored because this stub has no group-by rows; the real
            // RefreshSort rebuilds the group-by rows when regroup is true.
            this.band.Layout?.Grid.Reordenar(this.band);
        }

        internal int Comparar(UltraGridRow a, UltraGridRow b)
        {
            foreach (var c in this.columnas)
            {
                int r = CompararValores(a.Cells[c].Value, b.Cells[c].Value);
                if (r != 0)
                {
                    return c.SortIndicator == SortIndicator.Descending ? -r : r;
                }
            }
            return a.ListIndex.CompareTo(b.ListIndex);
        }

        private static int CompararValores(object x, object y)
        {
            bool xNulo = x == null || x is DBNull;
            bool yNulo = y == null || y is DBNull;
            if (xNulo || yNulo)
            {
                return xNulo && yNulo ? 0 : xNulo ? -1 : 1;
            }
            try
            {
                return Comparer.Default.Compare(x, y);
            }
            catch (ArgumentException)
            {
                return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
            }
        }
    }

    /// <summary>
    /// This stub declares no members, while the real interface declares BeginCustomSummary,
    /// AggregateCustomSummary and EndCustomSummary, so a custom calculator passed here is never
    /// called.
    /// </summary>
    public interface ICustomSummaryCalculator
    {
    }

    /// <summary>A total of a band: the sum, count, average, minimum or maximum of a column, or a formula.</summary>
    public class SummarySettings
    {
        private UltraGridColumn sourceColumn;
        private readonly string sourceKey;

        /// <summary>
        /// Only key, summaryType and sourceColumnKey are kept, and the calculator, band and
        /// position arguments are ignored; the real settings use them for custom totals, for the
        /// band and for where the total is shown.
        /// </summary>
        public SummarySettings(string key, SummaryType summaryType, ICustomSummaryCalculator customSummaryCalculator, string sourceColumnKey, int sourceColumnIndex, bool sourceColumnIsBound,
            string bandKey, int bandIndex, SummaryPosition summaryPosition, string summaryPositionColumnKey, int summaryPositionColumnIndex, bool summaryPositionColumnIsBound)
        {
            this.Key = key;
            this.SummaryType = summaryType;
            this.sourceKey = sourceColumnKey;
        }

        internal SummarySettings(string key, SummaryType summaryType, UltraGridColumn sourceColumn)
        {
            this.Key = key;
            this.SummaryType = summaryType;
            this.sourceColumn = sourceColumn;
        }

        internal string Key { get; }
        internal UltraGridBand Band { get; set; }
        internal SummaryType SummaryType { get; }
        private UltraGridColumn SourceColumn { get { return this.sourceColumn ?? this.Band?.Columns.Buscar(this.sourceKey); } }
        public string Formula { get; set; }
        public string DisplayFormat { get; set; } = "{0}";
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();

        /// <summary>Computes the total over the given rows.</summary>
        internal object Calcular(RowsCollection filas)
        {
            if (this.SummaryType == SummaryType.Formula)
            {
                return Formulas.Calcular(filas, this.Formula);
            }
            if (this.SummaryType == SummaryType.Count)
            {
                return filas.Count;
            }
            var columna = this.SourceColumn;
            var valores = new List<decimal>();
            foreach (var fila in filas)
            {
                var v = columna == null ? null : fila.Cells[columna].Value;
                if (v != null && !(v is DBNull))
                {
                    valores.Add(v is bool b ? (b ? 1 : 0) : Convert.ToDecimal(v));
                }
            }
            switch (this.SummaryType)
            {
                case SummaryType.Sum: return Sumar(valores);
                case SummaryType.Average: return valores.Count == 0 ? (object)DBNull.Value : Sumar(valores) / valores.Count;
                case SummaryType.Minimum: return valores.Count == 0 ? (object)DBNull.Value : valores.Min();
                case SummaryType.Maximum: return valores.Count == 0 ? (object)DBNull.Value : valores.Max();
                // A Custom summary gives DBNull here, where the real grid would get its value from
                // the ICustomSummaryCalculator.
                default: return DBNull.Value;
            }
        }

        private static decimal Sumar(List<decimal> valores)
        {
            decimal s = 0;
            valores.ForEach(v => s += v);
            return s;
        }
    }

    public class SummarySettingsCollection : IEnumerable<SummarySettings>
    {
        private readonly List<SummarySettings> resumenes = new List<SummarySettings>();

        internal SummarySettingsCollection(UltraGridBand band) { this.Band = band; }

        public UltraGridBand Band { get; }
        public int Count { get { return this.resumenes.Count; } }
        public SummarySettings this[int index] { get { return this.resumenes[index]; } }
        public SummarySettings this[string key] { get { return this.resumenes.Find(s => string.Equals(s.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public bool Exists(string key) { return this[key] != null; }

        /// <summary>
        /// The stub ignores customSummaryCalculator, summaryPosition and summaryPositionColumn,
        /// unlike the real collection, which uses them for custom totals and to place the total
        /// under a column.
        /// </summary>
        public SummarySettings Add(string key, SummaryType summaryType, ICustomSummaryCalculator customSummaryCalculator, UltraGridColumn sourceColumn, SummaryPosition summaryPosition, UltraGridColumn summaryPositionColumn)
        {
            var s = new SummarySettings(key, summaryType, sourceColumn);
            this.AddRange(new[] { s });
            return s;
        }

        public void AddRange(SummarySettings[] summaries)
        {
            foreach (var s in summaries)
            {
                s.Band = this.Band;
                this.resumenes.Add(s);
            }
            this.Band.Cambio();
        }

        public IEnumerator<SummarySettings> GetEnumerator() { return this.resumenes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }

    public class SummaryValue
    {
        private readonly SummarySettings resumen;
        private readonly RowsCollection filas;

        internal SummaryValue(SummarySettings resumen, RowsCollection filas)
        {
            this.resumen = resumen;
            this.filas = filas;
        }

        public object Value { get { return this.resumen.Calcular(this.filas); } }
        internal string Texto { get { return string.Format(this.resumen.DisplayFormat ?? "{0}", this.Value); } }
    }

    /// <summary>The totals of one rows collection, computed when read.</summary>
    public class SummaryValuesCollection : IEnumerable<SummaryValue>
    {
        private readonly RowsCollection filas;
        internal SummaryValuesCollection(RowsCollection filas) { this.filas = filas; }

        private SummarySettingsCollection Resumenes { get { return this.filas.Band?.Summaries; } }
        public int Count { get { return this.Resumenes?.Count ?? 0; } }
        public SummaryValue this[int index] { get { return new SummaryValue(this.Resumenes[index], this.filas); } }
        public SummaryValue this[string key]
        {
            get
            {
                var s = this.Resumenes?[key] ?? throw new ArgumentException("Key not found: " + key, nameof(key));
                return new SummaryValue(s, this.filas);
            }
        }

        public IEnumerator<SummaryValue> GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
            {
                yield return this[i];
            }
        }
        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }
}
