// Stand-in for Infragistics.Win.UltraWinGrid's rows and cells: each row wraps an item of the bound list; cells read and write its values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The rows of one band under one parent row (or the grid's root rows), in the order of the list, then of the sorted columns.</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private List<UltraGridRow> filas = new List<UltraGridRow>();
        private Dictionary<UltraGridColumn, Dictionary<UltraGridRow, object>> formulas;

        internal RowsCollection(UltraGridBase grid, UltraGridBand band, UltraGridRow parentRow, IList lista)
        {
            this.Grid = grid;
            this.Band = band;
            this.ParentRow = parentRow;
            this.Lista = lista;
            this.SummaryValues = new SummaryValuesCollection(this);
            if (lista is IBindingList bl)
            {
                bl.ListChanged += this.ListaCambiada;
            }
        }

        internal UltraGridBase Grid { get; }
        internal IList Lista { get; }
        public UltraGridBand Band { get; }
        internal UltraGridRow ParentRow { get; }
        public SummaryValuesCollection SummaryValues { get; }
        public int Count { get { return this.filas.Count; } }
        public UltraGridRow this[int index] { get { return this.filas[index]; } }
        internal int IndexOf(UltraGridRow row) { return this.filas.IndexOf(row); }

        /// <summary>
        /// The empty row where the user adds rows, when the band's AllowAddNew is a template or fixed add-row:
        /// writing one of its cells adds an item to the list, and until that row is committed it is the TemplateAddRow.
        /// </summary>
        public UltraGridRow TemplateAddRow
        {
            get
            {
                if (this.Agregada != null)
                {
                    return this.Agregada;
                }
                if (this.plantilla == null && this.Band != null && this.Lista != null && this.Band.AllowAddNewEfectiva > AllowAddNew.No)
                {
                    this.plantilla = new UltraGridRow(this, null) { IsAddRow = true };
                    this.Grid.PlantillaCreada(this.plantilla);
                }
                return this.plantilla;
            }
        }
        private UltraGridRow plantilla;

        /// <summary>The row added through the template add-row and not committed yet.</summary>
        internal UltraGridRow Agregada { get; set; }

        /// <summary>Shows the child rows of every row (and of theirs, if recursive).</summary>
        public void ExpandAll(bool recursive)
        {
            foreach (var f in this.filas)
            {
                f.Expanded = true;
                if (recursive)
                {
                    foreach (var h in f.ChildBands)
                    {
                        h.Rows.ExpandAll(true);
                    }
                }
            }
        }

        internal void Desligar()
        {
            if (this.Lista is IBindingList bl)
            {
                bl.ListChanged -= this.ListaCambiada;
            }
            foreach (var f in this.filas)
            {
                f.Desligar();
            }
        }

        private void ListaCambiada(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                if (this.ParentRow == null)
                {
                    this.Grid.Enlazar();
                }
                return;
            }
            this.InvalidarFormulas();
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < this.Lista.Count)
            {
                var fila = this.filas.Find(f => ReferenceEquals(f.ListObject, this.Lista[e.NewIndex]));
                if (fila != null)
                {
                    this.Grid.InicializarFila(fila);
                    this.Grid.FilaCambiada(fila);
                    return;
                }
            }
            this.Sincronizar(true);
            this.Grid.FilasCambiadas(this);
        }

        /// <summary>Matches the rows to the list's items: rows of items still there are kept (with their unbound values), new items get new rows.</summary>
        internal void Sincronizar(bool inicializar)
        {
            var anteriores = new Dictionary<object, UltraGridRow>(PorReferencia.Instancia);
            foreach (var f in this.filas)
            {
                if (f.ListObject != null && !anteriores.ContainsKey(f.ListObject))
                {
                    anteriores.Add(f.ListObject, f);
                }
            }
            var nuevas = new List<UltraGridRow>();
            var creadas = new List<UltraGridRow>();
            if (this.Lista != null && this.Band != null)
            {
                int i = 0;
                foreach (object o in this.Lista)
                {
                    if (o == null || !anteriores.TryGetValue(o, out UltraGridRow f))
                    {
                        f = new UltraGridRow(this, o);
                        creadas.Add(f);
                    }
                    else
                    {
                        anteriores.Remove(o);
                    }
                    f.ListIndex = i++;
                    nuevas.Add(f);
                }
            }
            this.filas = nuevas;
            this.Ordenar();
            this.InvalidarFormulas();
            foreach (var f in anteriores.Values)
            {
                if (f == this.Agregada)
                {
                    this.Agregada = null;
                }
                f.Desligar();
                this.Grid.FilaQuitada(f);
            }
            if (inicializar)
            {
                creadas.ForEach(this.Grid.InicializarFila);
            }
        }

        internal void Ordenar()
        {
            if (this.Band != null)
            {
                var orden = this.filas.ToList();
                orden.Sort(this.Band.SortedColumns.Comparar);
                this.filas = orden;
            }
        }

        /// <summary>Adds an item to the list for the template add-row; the new row stays pending until committed.</summary>
        internal UltraGridRow AgregarNueva()
        {
            this.Grid.ConfirmarPendiente();
            object nuevo;
            if (this.Lista is IBindingList bl)
            {
                nuevo = bl.AddNew();
            }
            else
            {
                nuevo = Activator.CreateInstance(System.Windows.Forms.ListBindingHelper.GetListItemType(this.Lista));
                this.Lista.Add(nuevo);
                this.Sincronizar(true);
            }
            var fila = this.filas.Find(f => ReferenceEquals(f.ListObject, nuevo));
            if (fila != null)
            {
                fila.IsAddRow = nuevo is IEditableObject;
                if (fila.IsAddRow)
                {
                    this.Agregada = fila;
                }
                this.Grid.FilaAgregada(fila);
            }
            return fila;
        }

        internal void InvalidarFormulas()
        {
            this.formulas = null;
        }

        internal object ValorFormula(UltraGridRow fila, UltraGridColumn columna)
        {
            if (this.formulas == null)
            {
                this.formulas = new Dictionary<UltraGridColumn, Dictionary<UltraGridRow, object>>();
            }
            if (!this.formulas.TryGetValue(columna, out var valores))
            {
                valores = Formulas.Columna(this, columna);
                this.formulas[columna] = valores;
            }
            return valores.TryGetValue(fila, out object v) ? v : DBNull.Value;
        }

        public IEnumerator<UltraGridRow> GetEnumerator() { return this.filas.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }

    internal sealed class PorReferencia : IEqualityComparer<object>
    {
        internal static readonly PorReferencia Instancia = new PorReferencia();
        public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
        public int GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
    }

    /// <summary>A row: an item of the bound list (ListObject), its cells, and the rows of its child bands.</summary>
    public class UltraGridRow
    {
        private readonly Dictionary<string, object> libres = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private ChildBandsCollection childBands;
        private bool hidden;

        internal UltraGridRow(RowsCollection parentCollection, object listObject)
        {
            this.ParentCollection = parentCollection;
            this.ListObject = listObject;
            this.Cells = new CellsCollection(this);
        }

        internal UltraGridBase Grid { get { return this.ParentCollection.Grid; } }
        internal bool Seleccionada { get; set; }
        internal RowsCollection ParentCollection { get; }
        public UltraGridBand Band { get { return this.ParentCollection.Band; } }
        public UltraGridRow ParentRow { get { return this.ParentCollection.ParentRow; } }
        public object ListObject { get; }
        internal int ListIndex { get; set; }
        public int Index { get { return this.ParentCollection.IndexOf(this); } }
        public CellsCollection Cells { get; }
        public bool IsAddRow { get; internal set; }
        public bool IsUnmodifiedTemplateAddRow { get { return this.ListObject == null && this.IsAddRow; } }

        /// <summary>Whether the grid shows the row's child rows under it.</summary>
        public bool Expanded
        {
            get { return this.expanded; }
            set
            {
                this.expanded = value;
                this.Grid.FilasCambiadas(this.ParentCollection);
            }
        }
        private bool expanded;

        public bool Selected
        {
            get { return this.Seleccionada; }
            set { this.Grid.SeleccionarFila(this, value); }
        }

        public bool Hidden
        {
            get { return this.hidden; }
            set
            {
                this.hidden = value;
                this.Grid.FilasCambiadas(this.ParentCollection);
            }
        }

        /// <summary>The child bands' rows of this row, read from the item's relation or list properties.</summary>
        public ChildBandsCollection ChildBands
        {
            get
            {
                if (this.childBands == null)
                {
                    this.childBands = new ChildBandsCollection(this);
                }
                return this.childBands;
            }
        }

        public bool Delete() { return this.Grid.BorrarFilas(new[] { this }, false); }

        internal object LeerValor(UltraGridColumn columna)
        {
            if (!string.IsNullOrEmpty(columna.Formula))
            {
                return this.ParentCollection.ValorFormula(this, columna);
            }
            if (columna.Propiedad != null && this.ListObject != null)
            {
                try
                {
                    return columna.Propiedad.GetValue(this.ListObject);
                }
                catch (RowNotInTableException)
                {
                    return DBNull.Value;
                }
                catch (DeletedRowInaccessibleException)
                {
                    return DBNull.Value;
                }
            }
            return this.libres.TryGetValue(columna.Key, out object v) ? v : null;
        }

        internal void EscribirValor(UltraGridColumn columna, object valor)
        {
            if (!string.IsNullOrEmpty(columna.Formula))
            {
                return;
            }
            if (columna.Propiedad != null && this.ListObject != null)
            {
                columna.Propiedad.SetValue(this.ListObject, Convertir(valor, columna.Propiedad.PropertyType, this.ListObject is DataRowView));
            }
            else
            {
                this.libres[columna.Key] = valor;
            }
            this.ParentCollection.InvalidarFormulas();
        }

        internal static object Convertir(object valor, Type tipo, bool nuloDeDatos)
        {
            var destino = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (valor == null || valor is DBNull || (valor is string s && s.Length == 0 && destino != typeof(string) && destino != typeof(object)))
            {
                return nuloDeDatos ? DBNull.Value : null;
            }
            if (destino.IsInstanceOfType(valor) || destino == typeof(object))
            {
                return valor;
            }
            if (destino.IsEnum)
            {
                return valor is string e ? Enum.Parse(destino, e) : Enum.ToObject(destino, valor);
            }
            return Convert.ChangeType(valor, destino, CultureInfo.CurrentCulture);
        }

        internal void Desligar()
        {
            if (this.childBands != null)
            {
                foreach (var c in this.childBands)
                {
                    c.Desligar();
                }
            }
        }
    }

    public class UltraGridChildBand
    {
        private RowsCollection rows;

        internal UltraGridChildBand(UltraGridRow parentRow, UltraGridBand band)
        {
            this.ParentRow = parentRow;
            this.Band = band;
        }

        internal UltraGridRow ParentRow { get; }
        internal UltraGridBand Band { get; }
        internal string Key { get { return this.Band.Key; } }

        public RowsCollection Rows
        {
            get
            {
                if (this.rows == null)
                {
                    var lista = this.ParentRow.ListObject == null ? null : this.Band.Propiedad.GetValue(this.ParentRow.ListObject) as IList;
                    this.rows = new RowsCollection(this.ParentRow.Grid, this.Band, this.ParentRow, lista);
                    this.rows.Sincronizar(true);
                }
                return this.rows;
            }
        }

        internal void Desligar() { this.rows?.Desligar(); }
    }

    public class ChildBandsCollection : IEnumerable<UltraGridChildBand>
    {
        private readonly List<UltraGridChildBand> hijas = new List<UltraGridChildBand>();

        internal ChildBandsCollection(UltraGridRow row)
        {
            foreach (var b in row.Band.Layout.Bands)
            {
                if (b.ParentBand == row.Band)
                {
                    this.hijas.Add(new UltraGridChildBand(row, b));
                }
            }
        }

        public int Count { get { return this.hijas.Count; } }
        public UltraGridChildBand this[int index] { get { return this.hijas[index]; } }
        public UltraGridChildBand this[string key] { get { return this.hijas.Find(h => string.Equals(h.Key, key, StringComparison.OrdinalIgnoreCase)); } }

        public IEnumerator<UltraGridChildBand> GetEnumerator() { return this.hijas.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }

    public class CellsCollection
    {
        private readonly Dictionary<UltraGridColumn, UltraGridCell> celdas = new Dictionary<UltraGridColumn, UltraGridCell>();
        private readonly UltraGridRow row;

        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public UltraGridCell this[string key] { get { return this[this.row.Band.Columns[key]]; } }
        public UltraGridCell this[int index] { get { return this[this.row.Band.Columns[index]]; } }

        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                if (!this.celdas.TryGetValue(column, out UltraGridCell c))
                {
                    c = new UltraGridCell(this.row, column);
                    this.celdas.Add(column, c);
                }
                return c;
            }
        }
    }

    /// <summary>A cell: the value of its row's item for its column.</summary>
    public class UltraGridCell
    {
        private Activation activation;
        private bool hidden;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            this.Row = row;
            this.Column = column;
        }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public UltraGridBand Band { get { return this.Row.Band; } }
        /// <summary>
        /// Setting Selected here only stores the flag on the cell; it goes through no grid code,
        /// unlike the row's Selected just above. In Infragistics, setting a cell's Selected adds
        /// the cell to the grid's selected cells or removes it from them.
        /// </summary>
        public bool Selected { get; set; }

        /// <summary>Reads or writes the row's item (unbound columns hold the value in the row); writing fires BeforeCellUpdate and AfterCellUpdate.</summary>
        public object Value
        {
            get { return this.Row.LeerValor(this.Column); }
            set { this.Row.Grid.FijarValor(this, value); }
        }

        /// <summary>The text shown: the value in the column's format, or what the user is typing.</summary>
        public string Text
        {
            get
            {
                if (this.Row.Grid.CeldaEnEdicion() == this)
                {
                    return this.Row.Grid.TextoEnEdicion() ?? string.Empty;
                }
                var v = this.Value;
                if (v == null || v is DBNull)
                {
                    return string.Empty;
                }
                return !string.IsNullOrEmpty(this.Column.Format) && v is IFormattable f ? f.ToString(this.Column.Format, CultureInfo.CurrentCulture) : Convert.ToString(v, CultureInfo.CurrentCulture);
            }
        }

        public Activation Activation
        {
            get { return this.activation; }
            set { this.activation = value; this.Row.Grid.FilaCambiada(this.Row); }
        }

        public bool Hidden
        {
            get { return this.hidden; }
            set { this.hidden = value; this.Row.Grid.FilaCambiada(this.Row); }
        }

        /// <summary>Whether the user may edit the cell: the stricter of the cell's, the column's and the band's settings.</summary>
        internal bool Editable
        {
            get
            {
                return this.activation == Activation.AllowEdit && this.Column.CellActivation == Activation.AllowEdit && string.IsNullOrEmpty(this.Column.Formula)
                    && this.Band.Permite(o => o.AllowUpdate) && !this.hidden;
            }
        }
    }

    /// <summary>Column formulas and formula summaries, computed by System.Data's expression engine over a table of the rows' values.</summary>
    internal static class Formulas
    {
        internal static Dictionary<UltraGridRow, object> Columna(RowsCollection filas, UltraGridColumn columna)
        {
            var resultado = new Dictionary<UltraGridRow, object>();
            try
            {
                var tabla = Tabla(filas, columna.Formula, out List<UltraGridRow> orden);
                var expresion = Agregar(tabla, columna);
                for (int i = 0; i < orden.Count; i++)
                {
                    resultado[orden[i]] = tabla.Rows[i][expresion];
                }
            }
            catch (Exception ex) when (ex is DataException || ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException)
            {
            }
            return resultado;
        }

        internal static object Calcular(RowsCollection filas, string formula)
        {
            try
            {
                var tabla = Tabla(filas, formula, out List<UltraGridRow> orden);
                return tabla.Compute(Traducir(formula), null);
            }
            catch (Exception ex) when (ex is DataException || ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException)
            {
                return DBNull.Value;
            }
        }

        /// <summary>
        /// Formulas here are evaluated by System.Data's DataColumn expression syntax, not by the
        /// Infragistics calculation engine, which the real grid reaches through an
        /// UltraCalcManager. The only change made to a formula is turning double quotes into the
        /// single quotes that syntax uses for strings. Anything else the two syntaxes spell
        /// differently is passed through unchanged.
        /// </summary>
        private static string Traducir(string formula)
        {
            return formula.Replace("\"", "'");
        }

        /// <summary>A table with a row per grid row and the columns the formula refers to; formula columns become expression columns.</summary>
        private static DataTable Tabla(RowsCollection filas, string formula, out List<UltraGridRow> orden)
        {
            var tabla = new DataTable { Locale = CultureInfo.CurrentCulture };
            var columnas = new List<UltraGridColumn>();
            var formulas = new List<UltraGridColumn>();
            Referencias(filas.Band, formula, columnas, formulas, new HashSet<UltraGridColumn>());
            foreach (var c in columnas)
            {
                tabla.Columns.Add(c.Key, EsNumero(c.DataType) ? typeof(decimal) : c.DataType);
            }
            orden = filas.ToList();
            foreach (var f in orden)
            {
                var valores = columnas.Select(c =>
                {
                    var v = f.Cells[c].Value;
                    if (EsNumero(c.DataType))
                    {
                        return v == null || v is DBNull ? 0m : v is bool b ? (b ? 1m : 0m) : Convert.ToDecimal(v, CultureInfo.CurrentCulture);
                    }
                    return v ?? DBNull.Value;
                }).ToArray();
                tabla.Rows.Add(valores);
            }
            foreach (var c in formulas)
            {
                Agregar(tabla, c);
            }
            return tabla;
        }

        private static void Referencias(UltraGridBand banda, string formula, List<UltraGridColumn> columnas, List<UltraGridColumn> formulas, HashSet<UltraGridColumn> vistas)
        {
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(formula ?? string.Empty, @"\[([^\]]+)\]"))
            {
                var c = banda.Columns.Buscar(m.Groups[1].Value);
                if (c == null || !vistas.Add(c))
                {
                    continue;
                }
                if (string.IsNullOrEmpty(c.Formula))
                {
                    columnas.Add(c);
                }
                else
                {
                    Referencias(banda, c.Formula, columnas, formulas, vistas);
                    formulas.Add(c);
                }
            }
        }

        private static string Agregar(DataTable tabla, UltraGridColumn columna)
        {
            if (!tabla.Columns.Contains(columna.Key))
            {
                tabla.Columns.Add(columna.Key, typeof(object), Traducir(columna.Formula));
            }
            return columna.Key;
        }

        internal static bool EsNumero(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Boolean:
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }
    }
}
