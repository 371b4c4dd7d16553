// Stand-in for Infragistics.Win.UltraWinGrid's UltraGridBase: binding to the DataSource, bands, rows, active row, selection and the row events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinCalcManager;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// What grids and combos share: the DataSource (DataTable, DataView, DataSet with DataMember, IList,
    /// BindingSource, UltraDataSource) is read through its list and item properties; list or relation
    /// properties become child bands. The view (UltraGrid, UltraCombo) shows the root rows.
    /// </summary>
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        private object dataSource;
        private string dataMember = string.Empty;
        private bool iniciando;
        private readonly HashSet<UltraGridRow> inicializando = new HashSet<UltraGridRow>();
        private UltraGridRow activeRow;
        private UltraGridRow filaEnEdicion;

        protected UltraGridBase()
        {
            this.DisplayLayout = new UltraGridLayout(this);
            this.Rows = new RowsCollection(this, null, null, null);
            this.Selected = new Selected(this);
        }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event EventHandler AfterRowActivate;
        public event BeforeSelectChangeEventHandler BeforeSelectChange;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CellEventHandler AfterCellUpdate;
        public event CancelableRowEventHandler BeforeRowUpdate;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;
        public event InitializeTemplateAddRowEventHandler InitializeTemplateAddRow;

        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows { get; private set; }
        public Selected Selected { get; }
        public UltraCalcManager CalcManager { get; set; }

        public object DataSource
        {
            get { return this.dataSource; }
            set
            {
                this.dataSource = value;
                this.Enlazar();
            }
        }

        public string DataMember
        {
            get { return this.dataMember; }
            set
            {
                this.dataMember = value ?? string.Empty;
                this.Enlazar();
            }
        }

        public UltraGridRow ActiveRow
        {
            get { return this.activeRow; }
            set { this.Activar(value, null); }
        }

        public UltraGridCell ActiveCell
        {
            get { return this.activeCell != null && this.activeCell.Row == this.activeRow ? this.activeCell : null; }
            set
            {
                this.activeCell = value;
                if (value != null && value.Row == this.activeRow)
                {
                    this.MostrarActiva(value.Row, value.Column);
                }
                else
                {
                    this.Activar(value?.Row, value?.Column);
                }
            }
        }
        private UltraGridCell activeCell;

        public void BeginInit() { this.iniciando = true; }

        public void EndInit()
        {
            this.iniciando = false;
            this.Enlazar();
        }

        /// <summary>Reads the DataSource: bands and columns from its item properties, the rows, then InitializeLayout and InitializeRow.</summary>
        internal void Enlazar()
        {
            if (this.iniciando)
            {
                return;
            }
            this.filaEnEdicion = null;
            this.activeRow = null;
            this.Selected.Rows.Vaciar();
            this.Rows.Desligar();
            var lista = this.Lista();
            if (lista != null)
            {
                int n = 0;
                this.PrepararBanda(ref n, null, null, lista, (lista as ITypedList)?.GetListName(null) ?? ListBindingHelper.GetListName(lista, null), new PropertyDescriptor[0]);
                this.DisplayLayout.Bands.Recortar(n);
            }
            this.Rows = new RowsCollection(this, lista == null ? null : this.DisplayLayout.Bands[0], null, lista);
            this.Rows.Sincronizar(false);
            if (lista != null)
            {
                this.ColumnasSuspendidas = true;
                try
                {
                    this.InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(this.DisplayLayout));
                }
                finally
                {
                    this.ColumnasSuspendidas = false;
                }
                foreach (var f in this.Rows.ToList())
                {
                    this.InicializarFila(f);
                }
            }
            this.ColumnasCambiadas();
            this.FilasCambiadas(this.Rows);
            if (this.Rows.Count > 0 && this.ActivaLaPrimera)
            {
                this.Activar(this.Rows[0], null);
            }
        }

        private IList Lista()
        {
            object origen = this.dataSource;
            if (origen is DataSet ds && this.dataMember.Length == 0)
            {
                origen = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            if (origen == null)
            {
                return null;
            }
            try
            {
                return ListBindingHelper.GetList(origen, this.dataMember) as IList;
            }
            catch (ArgumentException)
            {
                // A DataMember the source lacks (the designer's band key of an UltraDataSource) names its only list.
                return ListBindingHelper.GetList(origen) as IList;
            }
        }

        /// <summary>Matches band n (the designer's or a previous binding's, kept with its settings) to the data's list at this path.</summary>
        private void PrepararBanda(ref int n, UltraGridBand padre, PropertyDescriptor propiedad, IList raiz, string key, PropertyDescriptor[] ruta)
        {
            var bandas = this.DisplayLayout.Bands;
            if (n == bandas.Count)
            {
                bandas.Agregar(new UltraGridBand(key, -1));
            }
            var banda = bandas[n++];
            banda.Key = key;
            banda.ParentBand = padre;
            banda.Propiedad = propiedad;
            var propiedades = ListBindingHelper.GetListItemProperties(raiz, ruta);
            var enlazadas = new HashSet<UltraGridColumn>();
            var hijas = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor p in propiedades)
            {
                if (typeof(IList).IsAssignableFrom(p.PropertyType) && !p.PropertyType.IsArray)
                {
                    hijas.Add(p);
                    continue;
                }
                var columna = banda.Columns.Buscar(p.Name);
                if (columna == null)
                {
                    columna = new UltraGridColumn(p.Name);
                    banda.Columns.Agregar(columna);
                }
                columna.Propiedad = p;
                enlazadas.Add(columna);
            }
            foreach (var c in banda.Columns.Where(c => c.Propiedad != null && !enlazadas.Contains(c)).ToList())
            {
                banda.Columns.Quitar(c);
            }
            // Child bands stop after a path of four list properties, so nesting ends at five band
            // levels in this stub; in the real grid the depth limit is set by the layout's
            // MaxBandDepth.
            if (ruta.Length < 4)
            {
                foreach (var p in hijas)
                {
                    this.PrepararBanda(ref n, banda, p, raiz, p.Name, ruta.Concat(new[] { p }).ToArray());
                }
            }
        }

        internal bool ColumnasSuspendidas { get; private set; }

        /// <summary>Fires InitializeRow, once at a time for a row (a handler that writes the row does not fire it again).</summary>
        internal void InicializarFila(UltraGridRow fila)
        {
            if (this.inicializando.Add(fila))
            {
                try
                {
                    this.InitializeRow?.Invoke(this, new InitializeRowEventArgs(fila));
                }
                finally
                {
                    this.inicializando.Remove(fila);
                }
            }
        }

        internal void Activar(UltraGridRow fila, UltraGridColumn columna)
        {
            if (fila == this.activeRow)
            {
                return;
            }
            if (this.filaEnEdicion != null && this.filaEnEdicion != fila)
            {
                this.ConfirmarFila(this.filaEnEdicion);
            }
            this.activeRow = fila;
            this.MostrarActiva(fila, columna);
            // Only AfterRowActivate is raised when the active row changes; the real grid also
            // raises BeforeRowActivate before the change.
            this.AfterRowActivate?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Selects or unselects a row from code, firing BeforeSelectChange and AfterSelectChange.</summary>
        internal void SeleccionarFila(UltraGridRow fila, bool valor)
        {
            if (fila.Seleccionada == valor)
            {
                return;
            }
            var nuevas = valor && !this.SeleccionMultiple ? new List<UltraGridRow>() : this.Selected.Rows.ToList();
            if (valor)
            {
                nuevas.Add(fila);
            }
            else
            {
                nuevas.Remove(fila);
            }
            this.CambiarSeleccion(nuevas);
        }

        internal bool SeleccionMultiple
        {
            get
            {
                var tipo = this.DisplayLayout.Override.SelectTypeRow;
                return tipo == SelectType.Default || tipo == SelectType.Extended;
            }
        }

        internal bool CambiarSeleccion(List<UltraGridRow> nuevas)
        {
            if (nuevas.SequenceEqual(this.Selected.Rows))
            {
                return true;
            }
            var propuesta = new Selected(this);
            propuesta.Rows.Fijar(nuevas, false);
            var antes = new BeforeSelectChangeEventArgs(propuesta);
            this.BeforeSelectChange?.Invoke(this, antes);
            if (antes.Cancel)
            {
                this.MostrarSeleccion();
                return false;
            }
            this.Selected.Rows.Fijar(nuevas);
            this.MostrarSeleccion();
            this.AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
            return true;
        }

        /// <summary>Writes a cell: BeforeCellUpdate may cancel; then the item (or the row, for unbound columns) takes the value.</summary>
        internal void FijarValor(UltraGridCell celda, object valor)
        {
            if (celda.Row.IsUnmodifiedTemplateAddRow)
            {
                // The template add-row becomes the row its first cell added: until that row is committed, its cells are that row's.
                var nueva = celda.Row.ParentCollection.Agregada ?? celda.Row.ParentCollection.AgregarNueva();
                if (nueva == null)
                {
                    return;
                }
                celda = nueva.Cells[celda.Column];
            }
            var antes = new BeforeCellUpdateEventArgs(celda, valor);
            this.BeforeCellUpdate?.Invoke(this, antes);
            if (antes.Cancel)
            {
                return;
            }
            celda.Row.EscribirValor(celda.Column, valor);
            this.FilaCambiada(celda.Row);
            this.AfterCellUpdate?.Invoke(this, new CellEventArgs(celda));
        }

        /// <summary>A value typed by the user: the row's item enters edit, committed when the row is left or UpdateData is called.</summary>
        internal void FijarValorUsuario(UltraGridCell celda, object valor)
        {
            var actual = celda.Value;
            if (Equals(actual, valor) || ((actual == null || actual is DBNull) && (valor == null || valor is DBNull)))
            {
                return;
            }
            if (this.filaEnEdicion != celda.Row && !celda.Row.IsUnmodifiedTemplateAddRow)
            {
                this.ConfirmarFila(this.filaEnEdicion);
                (celda.Row.ListObject as IEditableObject)?.BeginEdit();
                this.filaEnEdicion = celda.Row;
            }
            this.FijarValor(celda, valor);
        }

        /// <summary>Commits the row's pending edit unless BeforeRowUpdate cancels it (then the row stays pending).</summary>
        internal bool ConfirmarFila(UltraGridRow fila)
        {
            if (fila == null || fila != this.filaEnEdicion)
            {
                return true;
            }
            var antes = new CancelableRowEventArgs(fila);
            this.BeforeRowUpdate?.Invoke(this, antes);
            if (antes.Cancel)
            {
                return false;
            }
            this.filaEnEdicion = null;
            fila.IsAddRow = false;
            if (fila.ParentCollection.Agregada == fila)
            {
                fila.ParentCollection.Agregada = null;
            }
            (fila.ListObject as IEditableObject)?.EndEdit();
            return true;
        }

        /// <summary>Commits the cell being edited and the row's pending edit to the data source.</summary>
        public void UpdateData()
        {
            this.TerminarEdicion();
            this.ConfirmarFila(this.filaEnEdicion);
        }

        internal void ConfirmarPendiente()
        {
            this.ConfirmarFila(this.filaEnEdicion);
        }

        /// <summary>A row added through the template: it stays pending (in edit) and becomes the active row.</summary>
        internal void FilaAgregada(UltraGridRow fila)
        {
            if (fila.IsAddRow)
            {
                this.filaEnEdicion = fila;
            }
            this.Activar(fila, null);
        }

        /// <summary>Deletes the selected rows; with displayPrompt the user confirms unless BeforeRowsDeleted turned the prompt off.</summary>
        public bool DeleteSelectedRows(bool displayPrompt) { return this.BorrarFilas(this.Selected.Rows.All, displayPrompt); }

        /// <summary>Deletes rows from their lists (a DataRowView is marked deleted), after BeforeRowsDeleted.</summary>
        internal bool BorrarFilas(UltraGridRow[] filas, bool aviso)
        {
            if (filas.Length == 0)
            {
                return false;
            }
            var antes = new BeforeRowsDeletedEventArgs(filas);
            this.BeforeRowsDeleted?.Invoke(this, antes);
            if (antes.Cancel || (aviso && antes.DisplayPromptMsg && MessageBox.Show(this, "Se eliminarán " + filas.Length + " fila(s). ¿Desea continuar?", this.Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes))
            {
                return false;
            }
            foreach (var f in filas)
            {
                if (f == this.filaEnEdicion)
                {
                    this.filaEnEdicion = null;
                    (f.ListObject as IEditableObject)?.CancelEdit();
                }
                if (f.ListObject is DataRowView drv)
                {
                    if (drv.Row.RowState != DataRowState.Detached && drv.Row.RowState != DataRowState.Deleted)
                    {
                        drv.Delete();
                    }
                }
                else if (f.ParentCollection.Lista != null && !f.ParentCollection.Lista.IsFixedSize)
                {
                    f.ParentCollection.Lista.Remove(f.ListObject);
                }
            }
            foreach (var c in filas.Select(f => f.ParentCollection).Distinct().Where(c => !(c.Lista is IBindingList)))
            {
                c.Sincronizar(true);
                this.FilasCambiadas(c);
            }
            this.AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>A row left its list: it is no longer active nor selected.</summary>
        internal void FilaQuitada(UltraGridRow fila)
        {
            if (fila == this.filaEnEdicion)
            {
                this.filaEnEdicion = null;
            }
            if (fila.Seleccionada)
            {
                this.Selected.Rows.Fijar(this.Selected.Rows.Where(f => f != fila).ToList());
            }
            if (fila == this.activeRow)
            {
                this.activeRow = null;
            }
        }

        internal void PlantillaCreada(UltraGridRow plantilla)
        {
            this.InitializeTemplateAddRow?.Invoke(this, new InitializeTemplateAddRowEventArgs(plantilla));
        }

        internal void Reordenar(UltraGridBand banda)
        {
            if (this.Rows.Band == banda)
            {
                this.Rows.Ordenar();
                this.FilasCambiadas(this.Rows);
            }
        }

        // The view's part: what the grid or combo shows of the model.
        internal virtual bool ActivaLaPrimera { get { return true; } }
        internal virtual void ColumnasCambiadas() { }
        internal virtual void FilasCambiadas(RowsCollection filas) { }
        internal virtual void FilaCambiada(UltraGridRow fila) { }
        internal virtual void MostrarActiva(UltraGridRow fila, UltraGridColumn columna) { }
        internal virtual void MostrarSeleccion() { }
        internal virtual void TerminarEdicion() { }
        internal virtual UltraGridCell CeldaEnEdicion() { return null; }
        internal virtual string TextoEnEdicion() { return null; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Rows.Desligar();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The selected rows of a grid.</summary>
    public class Selected
    {
        internal Selected(UltraGridBase grid) { this.Rows = new SelectedRowsCollection(grid); }

        /// <summary>
        /// This stub tracks selected rows only, while the real Selected also holds selected Cells
        /// and Columns.
        /// </summary>
        public SelectedRowsCollection Rows { get; }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase grid;
        private List<UltraGridRow> filas = new List<UltraGridRow>();

        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }

        public int Count { get { return this.filas.Count; } }
        public UltraGridRow this[int index] { get { return this.filas[index]; } }
        public void Clear() { this.grid.CambiarSeleccion(new List<UltraGridRow>()); }
        internal UltraGridRow[] All { get { return this.filas.ToArray(); } }

        internal void Fijar(List<UltraGridRow> nuevas, bool marcar = true)
        {
            if (marcar)
            {
                this.filas.ForEach(f => f.Seleccionada = false);
                nuevas.ForEach(f => f.Seleccionada = true);
            }
            this.filas = nuevas;
        }

        internal void Vaciar() { this.Fijar(new List<UltraGridRow>()); }

        public IEnumerator<UltraGridRow> GetEnumerator() { return this.filas.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }
}
