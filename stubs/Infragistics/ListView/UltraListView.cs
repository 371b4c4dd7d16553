// Stand-in for Infragistics UltraWinListView: a ListView of keyed items with an active item, a selection and their events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle { List, Details }

    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);
    public delegate void ItemSelectionChangingEventHandler(object sender, ItemSelectionChangingEventArgs e);
    public delegate void ItemActivatedEventHandler(object sender, ItemActivatedEventArgs e);

    public class ItemSelectionChangedEventArgs : EventArgs
    {
        public ItemSelectionChangedEventArgs(UltraListViewSelectedItemsCollection selectedItems) { this.SelectedItems = selectedItems; }
        public UltraListViewSelectedItemsCollection SelectedItems { get; }
    }

    /// <summary>Raised before the selection changes: SelectedItems is the new selection; Cancel keeps the old one.</summary>
    public class ItemSelectionChangingEventArgs : CancelEventArgs
    {
        public ItemSelectionChangingEventArgs(UltraListViewSelectedItemsCollection selectedItems) { this.SelectedItems = selectedItems; }
        public UltraListViewSelectedItemsCollection SelectedItems { get; }
    }

    public class ItemActivatedEventArgs : EventArgs
    {
        public ItemActivatedEventArgs(UltraListViewItem item) { this.Item = item; }
        public UltraListViewItem Item { get; }
    }

    /// <summary>An item: its key, and the value it shows.</summary>
    public class UltraListViewItem : ListViewItem
    {
        private object value;

        public UltraListViewItem() { }

        internal UltraListViewItem(string key, object value)
        {
            this.Key = key;
            this.Value = value;
        }

        public string Key { get => this.Name; set => this.Name = value; }

        public object Value
        {
            get { return this.value; }
            set
            {
                this.value = value;
                this.Text = Convert.ToString(value);
            }
        }
    }

    public class UltraListViewItemsCollection
    {
        private readonly UltraListView owner;

        internal UltraListViewItemsCollection(UltraListView owner) { this.owner = owner; }

        private ListView.ListViewItemCollection Items => this.owner.BaseItems;
        public int Count => this.Items.Count;
        public UltraListViewItem this[int index] => (UltraListViewItem)this.Items[index];

        public UltraListViewItem Add(string key, object value)
        {
            var item = new UltraListViewItem(key, value);
            this.Items.Add(item);
            return item;
        }

        public void AddRange(UltraListViewItem[] items) => this.Items.AddRange(items);

        /// <summary>Removing items changes the selection without raising the selection events.</summary>
        public void Clear() => this.owner.EnSilencio(() => this.Items.Clear());
        public void Remove(UltraListViewItem item) => this.owner.EnSilencio(() => this.Items.Remove(item));
    }

    public class UltraListViewSelectedItemsCollection
    {
        private readonly UltraListView owner;
        private readonly List<UltraListViewItem> items;

        internal UltraListViewSelectedItemsCollection(UltraListView owner, IEnumerable<UltraListViewItem> items)
        {
            this.owner = owner;
            this.items = items.ToList();
        }

        public int Count => this.items.Count;
        public UltraListViewItem this[int index] => this.items[index];

        /// <summary>Selects the item, raising ItemSelectionChanging and ItemSelectionChanged.</summary>
        public void Add(UltraListViewItem item)
        {
            this.items.Add(item);
            this.owner?.Seleccionar(() => item.Selected = true);
        }
    }

    public class UltraListViewItemSettings
    {
        private readonly ListView owner;

        internal UltraListViewItemSettings(ListView owner) { this.owner = owner; }

        /// <summary>
        /// AllowEdit and HotTracking are only stored here and change nothing, whereas in
        /// Infragistics AllowEdit lets the user edit an item's value in place and HotTracking
        /// highlights the item under the mouse.
        /// </summary>
        public DefaultableBoolean AllowEdit { get; set; }
        public bool HotTracking { get; set; }
        public bool HideSelection { get => this.owner.HideSelection; set => this.owner.HideSelection = value; }
    }

    public class UltraListViewSettings
    {
        private readonly Action cambio;
        private bool multiColumn = true;

        internal UltraListViewSettings(Action cambio) { this.cambio = cambio; }

        /// <summary>
        /// ImageSize is only stored and never applied to any item image, unlike Infragistics, which
        /// shows item images at the size set here.
        /// </summary>
        public Size ImageSize { get; set; }

        /// <summary>False lists the items in one column.</summary>
        public bool MultiColumn
        {
            get { return this.multiColumn; }
            set
            {
                this.multiColumn = value;
                this.cambio();
            }
        }
    }

    public class UltraListView : ListView, ISupportInitialize
    {
        private UltraListViewStyle view;
        private List<UltraListViewItem> seleccion = new List<UltraListViewItem>();
        private UltraListViewItem activeItem;
        private int diferir, actualizando;
        private bool enClic;

        public UltraListView()
        {
            this.Items = new UltraListViewItemsCollection(this);
            this.ItemSettings = new UltraListViewItemSettings(this);
            this.ViewSettingsList = new UltraListViewSettings(this.AplicarVista);
            this.ViewSettingsDetails = new UltraListViewSettings(this.AplicarVista);
            this.Columns.Add(string.Empty);
            this.AplicarVista();
        }

        internal ListViewItemCollection BaseItems => base.Items;
        public new UltraListViewItemsCollection Items { get; }
        public UltraListViewItemSettings ItemSettings { get; }
        public UltraListViewSettings ViewSettingsList { get; }
        public UltraListViewSettings ViewSettingsDetails { get; }
        public bool IsUpdating => this.actualizando > 0;

        public new event ItemSelectionChangedEventHandler ItemSelectionChanged;
        public event ItemSelectionChangingEventHandler ItemSelectionChanging;
        public event ItemActivatedEventHandler ItemActivated;

        public new UltraListViewStyle View
        {
            get { return this.view; }
            set
            {
                this.view = value;
                this.AplicarVista();
            }
        }

        public new UltraListViewSelectedItemsCollection SelectedItems
        {
            get { return new UltraListViewSelectedItemsCollection(this, base.SelectedItems.Cast<UltraListViewItem>()); }
        }

        /// <summary>The item last clicked or reached with the keys; null once it leaves the list.</summary>
        public UltraListViewItem ActiveItem
        {
            // ActiveItem has only a getter in this stub, so code cannot activate an item by
            // setting it as it can in Infragistics, where ActiveItem is also settable.
            get { return this.activeItem?.ListView == this ? this.activeItem : null; }
        }

        public new void BeginUpdate()
        {
            this.actualizando++;
            base.BeginUpdate();
        }

        public new void EndUpdate()
        {
            this.actualizando--;
            base.EndUpdate();
        }

        /// <summary>Details, and List in one column, are shown as one column filling the width.</summary>
        private void AplicarVista()
        {
            // Details view is shown here as one headerless column, unlike Infragistics, whose
            // Details view lays the items out in columns under column headers.
            bool unaColumna = this.view == UltraListViewStyle.Details || !this.ViewSettingsList.MultiColumn;
            base.View = unaColumna ? System.Windows.Forms.View.Details : System.Windows.Forms.View.List;
            this.HeaderStyle = ColumnHeaderStyle.None;
            this.FullRowSelect = unaColumna;
            this.Columns[0].Width = Math.Max(this.ClientSize.Width - 4, 10);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.Columns[0].Width = Math.Max(this.ClientSize.Width - 4, 10);
        }

        internal void EnSilencio(Action accion)
        {
            this.diferir++;
            accion();
            this.diferir--;
            this.seleccion = base.SelectedItems.Cast<UltraListViewItem>().ToList();
        }

        internal void Seleccionar(Action accion)
        {
            this.diferir++;
            accion();
            this.diferir--;
            this.Reconciliar();
        }

        /// <summary>Once a click or key has settled the selection, raises ItemSelectionChanging (undoing
        /// the change if it is cancelled), ItemSelectionChanged and, for a new active item, ItemActivated.</summary>
        private void Reconciliar()
        {
            if (this.diferir > 0 || this.enClic) return;
            var nueva = base.SelectedItems.Cast<UltraListViewItem>().ToList();
            if (!nueva.SequenceEqual(this.seleccion))
            {
                var antes = new ItemSelectionChangingEventArgs(new UltraListViewSelectedItemsCollection(null, nueva));
                this.ItemSelectionChanging?.Invoke(this, antes);
                if (antes.Cancel)
                {
                    this.EnSilencio(() => { foreach (ListViewItem item in base.Items) item.Selected = this.seleccion.Contains(item); });
                    this.FocusedItem = this.ActiveItem;
                    return;
                }
                this.seleccion = nueva;
                this.ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(new UltraListViewSelectedItemsCollection(null, nueva)));
            }
            if (this.FocusedItem is UltraListViewItem activo && activo != this.activeItem)
            {
                this.activeItem = activo;
                this.ItemActivated?.Invoke(this, new ItemActivatedEventArgs(activo));
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            this.Reconciliar();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.enClic = true;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.enClic = false;
            this.Reconciliar();
            base.OnMouseUp(e);
        }

        public override bool PreProcessMessage(ref Message msg)
        {
            this.diferir++;
            bool resultado = base.PreProcessMessage(ref msg);
            this.diferir--;
            this.Reconciliar();
            return resultado;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
