// Stand-in for Infragistics UltraWinTabControl: a TabControl whose tabs (key, text, visibility) show the UltraTabPageControl pages.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation { Default, TopLeft, LeftTop }
    public enum TextOrientation { Default, Horizontal }
}

namespace Infragistics.Win.UltraWinTabControl
{
    using Infragistics.Win.UltraWinTabs;

    /// <summary>Wizard shows no tab headers: its pages are switched from code.</summary>
    public enum UltraTabControlStyle { Default, Excel, Office2003, Office2007Ribbon, PropertyPage, VisualStudio, VisualStudio2005, Wizard = 8 }
    public enum ViewStyle { Default, Office2003 }

    public class UltraTab
    {
        private string text;
        private bool visible = true, enabled = true;
        private UltraTabPageControl tabPage;

        internal UltraTabControl Control { get; set; }
        public string Key { get; set; }

        public string Text
        {
            get { return this.text; }
            set
            {
                this.text = value;
                if (this.tabPage != null) this.tabPage.Text = value;
            }
        }

        public UltraTabPageControl TabPage
        {
            get { return this.tabPage; }
            set
            {
                this.tabPage = value;
                value.Tab = this;
                value.Text = this.text;
                value.Enabled = this.enabled;
                this.Control?.Sincronizar();
            }
        }

        public bool Visible
        {
            get { return this.visible; }
            set
            {
                this.visible = value;
                this.Control?.Sincronizar();
            }
        }

        public int Index => this.Control?.Tabs.IndexOf(this) ?? -1;

        /// <summary>A disabled tab can't be selected and its page's controls are disabled.</summary>
        public bool Enabled
        {
            get { return this.enabled; }
            set
            {
                this.enabled = value;
                if (this.tabPage != null) this.tabPage.Enabled = value;
            }
        }

        public bool Selected
        {
            get { return this.Control != null && this.Control.SelectedTab == this; }
            set
            {
                if (value && this.Control != null) this.Control.SelectedTab = this;
            }
        }
    }

    public class UltraTabsCollection : Collection<UltraTab>
    {
        private readonly UltraTabControl control;

        internal UltraTabsCollection(UltraTabControl control)
        {
            this.control = control;
        }

        public UltraTab this[string key]
        {
            get { return this.FirstOrDefault(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("Key not found: " + key, nameof(key)); }
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (var tab in tabs) this.Add(tab);
        }

        protected override void InsertItem(int index, UltraTab item)
        {
            item.Control = this.control;
            base.InsertItem(index, item);
            this.control.Sincronizar();
        }
    }

    /// <summary>The page a tab shows; the Designer fills it with its controls.</summary>
    public class UltraTabPageControl : TabPage
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>Holds the controls shown on every tab: it is laid under the selected page.</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class UltraTabControl : TabControl, ISupportInitialize
    {
        private bool iniciando, ajustando;
        private TabOrientation tabOrientation;

        public UltraTabControl()
        {
            this.Tabs = new UltraTabsCollection(this);
        }

        public UltraTabsCollection Tabs { get; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public List<Control> SharedControls { get; } = new List<Control>();
        public UltraTabControlStyle Style { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public TextOrientation TextOrientation { get; set; }
        /// <summary>
        /// The appearance, view-style and text-orientation properties are only stored in this stub,
        /// and nothing here reads them, whereas the Infragistics control draws its tabs with them.
        /// </summary>
        public new Appearance Appearance { get; set; }
        public Appearance SelectedTabAppearance { get; set; }
        public Appearance TabHeaderAreaAppearance { get; set; }
        public Color BackColorInternal { get; set; }

        public TabOrientation TabOrientation
        {
            get { return this.tabOrientation; }
            set
            {
                this.tabOrientation = value;
                // Only LeftTop puts the headers on the left; every other value, TopLeft and
                // Default included, gives top headers, so this stub has no other header placement.
                this.Alignment = value == TabOrientation.LeftTop ? TabAlignment.Left : TabAlignment.Top;
            }
        }

        public new UltraTab SelectedTab
        {
            get { return (base.SelectedTab as UltraTabPageControl)?.Tab; }
            set
            {
                if (value?.TabPage != null && this.TabPages.Contains(value.TabPage)) base.SelectedTab = value.TabPage;
            }
        }

        /// <summary>The Wizard style gives the whole control to the page: no headers to click.</summary>
        public override Rectangle DisplayRectangle
        {
            get { return this.Style == UltraTabControlStyle.Wizard ? this.ClientRectangle : base.DisplayRectangle; }
        }

        void ISupportInitialize.BeginInit()
        {
            this.iniciando = true;
        }

        void ISupportInitialize.EndInit()
        {
            this.iniciando = false;
            this.Sincronizar();
        }

        /// <summary>Puts the pages of the visible tabs in the tab order, keeping the selected one.</summary>
        internal void Sincronizar()
        {
            if (this.iniciando) return;
            var paginas = this.Tabs.Where(t => t.Visible && t.TabPage != null).Select(t => (TabPage)t.TabPage).ToList();
            if (!paginas.SequenceEqual(this.TabPages.Cast<TabPage>()))
            {
                var seleccionada = base.SelectedTab;
                this.ajustando = true;
                this.SuspendLayout();
                try
                {
                    // Only the pages that change are removed or inserted: removing the page that holds the focus
                    // (as clearing all would) leaves Mono's tab control without pages.
                    foreach (var pagina in this.TabPages.Cast<TabPage>().Except(paginas).ToList()) this.TabPages.Remove(pagina);
                    for (var i = 0; i < paginas.Count; i++)
                    {
                        if (i >= this.TabPages.Count || this.TabPages[i] != paginas[i])
                        {
                            if (this.TabPages.Contains(paginas[i])) this.TabPages.Remove(paginas[i]);
                            this.TabPages.Insert(i, paginas[i]);
                        }
                    }
                    if (seleccionada != null && paginas.Contains(seleccionada)) base.SelectedTab = seleccionada;
                    else if (seleccionada != null && paginas.Count > 0)
                    {
                        // A hidden selected tab gives the selection to the next visible tab (the last one if none follows).
                        // Mono keeps the removed page's index, so the selection is cleared first for the new page to show.
                        var siguiente = this.Tabs.Skip(this.Tabs.IndexOf((seleccionada as UltraTabPageControl)?.Tab) + 1).FirstOrDefault(t => paginas.Contains(t.TabPage));
                        base.SelectedIndex = -1;
                        base.SelectedTab = siguiente?.TabPage ?? paginas.Last();
                    }
                }
                finally
                {
                    this.ResumeLayout();
                    this.ajustando = false;
                }
            }
            this.MoverCompartidos();
        }

        private void MoverCompartidos()
        {
            var pagina = base.SelectedTab;
            if (this.SharedControlsPage == null || pagina == null || this.SharedControlsPage.Parent == pagina) return;
            pagina.Controls.Add(this.SharedControlsPage);
            this.SharedControlsPage.Dock = DockStyle.Fill;
            this.SharedControlsPage.SendToBack();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!this.ajustando) this.MoverCompartidos();
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (!this.ajustando && (e.TabPage as UltraTabPageControl)?.Tab?.Enabled == false) e.Cancel = true;
        }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new Paginas(this);
        }

        /// <summary>The Designer adds every page and the shared page here; a page is shown only while its tab is visible.</summary>
        private class Paginas : TabControl.ControlCollection
        {
            private readonly UltraTabControl owner;

            public Paginas(UltraTabControl owner) : base(owner)
            {
                this.owner = owner;
            }

            public override void Add(Control value)
            {
                if (value is UltraTabSharedControlsPage compartida) this.owner.SharedControlsPage = compartida;
                else if (this.owner.ajustando || !(value is UltraTabPageControl)) base.Add(value);
            }
        }
    }
}
