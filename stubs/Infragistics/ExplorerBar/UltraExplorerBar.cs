// Stand-in for Infragistics UltraWinExplorerBar: a panel of group headers and, under the selected group, its item buttons.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum UltraExplorerBarStyle { Default, OutlookNavigationPane }
    public enum UltraExplorerBarViewStyle { Default, Office2000 }

    public delegate void ActiveItemChangedEventHandler(object sender, ItemEventArgs e);
    public delegate void SelectedGroupChangedEventHandler(object sender, GroupEventArgs e);

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item) { this.Item = item; }
        public UltraExplorerBarItem Item { get; }
    }

    public class GroupEventArgs : EventArgs
    {
        public GroupEventArgs(UltraExplorerBarGroup group) { this.Group = group; }
        public UltraExplorerBarGroup Group { get; }
    }

    /// <summary>Items and groups are found by key, whatever its case.</summary>
    public class ExplorerBarCollection<T> : Collection<T> where T : UltraExplorerBarElement
    {
        private readonly Action<T> alAgregar;

        internal ExplorerBarCollection(Action<T> alAgregar) { this.alAgregar = alAgregar; }

        public T this[string key]
        {
            get { return this.FirstOrDefault(e => string.Equals(e.Key, key, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("Key not found: " + key, nameof(key)); }
        }

        public void AddRange(T[] elements)
        {
            foreach (var element in elements) this.Add(element);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            this.alAgregar(item);
        }
    }

    /// <summary>What groups and items share: a key, a text and a visibility, shown by a button of the bar.</summary>
    public abstract class UltraExplorerBarElement
    {
        private bool visible = true;

        internal UltraExplorerBarElement(Button boton)
        {
            this.Boton = boton;
            boton.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            boton.Click += (s, e) => this.AlPulsar();
        }

        internal Button Boton { get; }
        internal abstract UltraExplorerBar Bar { get; }
        internal abstract void AlPulsar();
        public string Key { get; set; }
        public string Text { get => this.Boton.Text; set => this.Boton.Text = value; }

        public bool Visible
        {
            get { return this.visible; }
            set
            {
                this.visible = value;
                this.Bar?.Ordenar();
            }
        }
    }

    public class UltraExplorerBarItem : UltraExplorerBarElement
    {
        public UltraExplorerBarItem() : base(new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Height = 24, Padding = new Padding(12, 0, 0, 0) })
        {
            this.Boton.FlatAppearance.BorderSize = 0;
        }

        internal UltraExplorerBarGroup Group { get; set; }
        internal override UltraExplorerBar Bar => this.Group?.Bar;
        internal override void AlPulsar() => this.Active = true;

        /// <summary>Activating an item raises the bar's ActiveItemChanged.</summary>
        public bool Active
        {
            get { return this.Bar != null && this.Bar.ActiveItem == this; }
            set
            {
                if (value) this.Bar?.Activar(this);
            }
        }
    }

    public class UltraExplorerBarGroup : UltraExplorerBarElement
    {
        public UltraExplorerBarGroup() : base(new Button { Height = 28, Font = new Font(Control.DefaultFont, FontStyle.Bold) })
        {
            this.Items = new ExplorerBarCollection<UltraExplorerBarItem>(item =>
            {
                item.Group = this;
                this.Bar?.Ordenar();
            });
        }

        internal UltraExplorerBar BarInterno { get; set; }
        internal override UltraExplorerBar Bar => this.BarInterno;
        internal override void AlPulsar() => this.Bar.SelectedGroup = this;
        public ExplorerBarCollection<UltraExplorerBarItem> Items { get; }
        /// <summary>
        /// ToolTipText is only stored: this stub shows no tooltip for the group's header, whereas
        /// the library shows it.
        /// </summary>
        public string ToolTipText { get; set; }
    }

    public class UltraExplorerBarAppearances
    {
        public Appearance ActiveAppearance { get; set; }
        public Appearance NavigationPaneHeaderAppearance { get; set; }
        public Appearance SelectedHeaderAppearance { get; set; }
    }

    public class UltraExplorerBarSettings
    {
        public UltraExplorerBarAppearances AppearancesSmall { get; } = new UltraExplorerBarAppearances();
        public UltraExplorerBarAppearances AppearancesLarge { get; } = new UltraExplorerBarAppearances();
    }

    /// <summary>Hosts controls inside a group; held by the Designer.</summary>
    public class UltraExplorerBarContainerControl : Panel
    {
    }

    public class UltraExplorerBar : Panel, ISupportInitialize
    {
        private UltraExplorerBarGroup selectedGroup;
        private bool iniciando;

        public UltraExplorerBar()
        {
            this.AutoScroll = true;
            this.Groups = new ExplorerBarCollection<UltraExplorerBarGroup>(group =>
            {
                group.BarInterno = this;
                if (this.selectedGroup == null) this.selectedGroup = group;
                this.Ordenar();
            });
        }

        public ExplorerBarCollection<UltraExplorerBarGroup> Groups { get; }
        public UltraExplorerBarItem ActiveItem { get; private set; }
        public UltraExplorerBarSettings ItemSettings { get; } = new UltraExplorerBarSettings();
        public UltraExplorerBarSettings GroupSettings { get; } = new UltraExplorerBarSettings();
        public DefaultableBoolean AcceptsFocus { get; set; }
        public Appearance Appearance { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Size ImageSizeLarge { get; set; }
        public Size ImageSizeSmall { get; set; }
        public bool ShowDefaultContextMenu { get; set; }
        /// <summary>
        /// Style and ViewStyle are only stored. This stub lays the bar out the same way for every
        /// value, while the library changes the bar's look and layout by them.
        /// </summary>
        public UltraExplorerBarStyle Style { get; set; }
        public UltraExplorerBarViewStyle ViewStyle { get; set; }

        public event ActiveItemChangedEventHandler ActiveItemChanged;
        public event SelectedGroupChangedEventHandler SelectedGroupChanged;

        /// <summary>The group whose items are shown; changing it raises SelectedGroupChanged.</summary>
        public UltraExplorerBarGroup SelectedGroup
        {
            get { return this.selectedGroup; }
            set
            {
                if (value == this.selectedGroup) return;
                this.selectedGroup = value;
                this.Ordenar();
                this.SelectedGroupChanged?.Invoke(this, new GroupEventArgs(value));
            }
        }

        internal void Activar(UltraExplorerBarItem item)
        {
            if (item == this.ActiveItem) return;
            this.ActiveItem = item;
            this.Ordenar();
            this.ActiveItemChanged?.Invoke(this, new ItemEventArgs(item));
        }

        /// <summary>Lays out the header of each visible group and, under the selected group, its visible items.</summary>
        internal void Ordenar()
        {
            if (this.iniciando) return;
            this.SuspendLayout();
            int y = this.AutoScrollPosition.Y;
            foreach (var group in this.Groups)
            {
                this.Colocar(group.Boton, group.Visible, ref y);
                foreach (var item in group.Items)
                {
                    // Only the selected group's items are placed, whatever the Style.
                    this.Colocar(item.Boton, group.Visible && group == this.selectedGroup && item.Visible, ref y);
                    // The active item takes the system highlight colours here. The
                    // ActiveAppearance set in ItemSettings is never read, unlike in the library,
                    // where it styles the active item.
                    item.Boton.BackColor = item == this.ActiveItem ? SystemColors.Highlight : SystemColors.Control;
                    item.Boton.ForeColor = item == this.ActiveItem ? SystemColors.HighlightText : SystemColors.ControlText;
                }
            }
            this.ResumeLayout();
        }

        private void Colocar(Button boton, bool visible, ref int y)
        {
            if (boton.Parent != this) this.Controls.Add(boton);
            boton.Visible = visible;
            if (!visible) return;
            boton.SetBounds(0, y, this.ClientSize.Width, boton.Height);
            y += boton.Height;
        }

        void ISupportInitialize.BeginInit()
        {
            this.iniciando = true;
        }

        void ISupportInitialize.EndInit()
        {
            this.iniciando = false;
            this.Ordenar();
        }
    }
}
