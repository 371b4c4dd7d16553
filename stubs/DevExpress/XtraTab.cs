// Stand-in for DevExpress.XtraTab: XtraTabControl and XtraTabPage on TabControl and TabPage.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Left }

    public enum TabOrientation { Horizontal }

    public class XtraTabPage : TabPage
    {
        private bool visible = true;
        internal XtraTabControl Dueno;

        public bool PageVisible
        {
            get { return visible; }
            set
            {
                visible = value;
                Dueno?.Mostrar();
            }
        }
    }

    /// <summary>Every page of the control, shown or hidden (TabControl itself only holds the shown ones).</summary>
    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl dueno;

        internal XtraTabPageCollection(XtraTabControl dueno)
        {
            this.dueno = dueno;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var pagina in pages) Items.Add(pagina);
            Cambio();
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            Cambio();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Cambio();
        }

        private void Cambio()
        {
            foreach (var pagina in this) pagina.Dueno = dueno;
            dueno.Mostrar();
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage elegida;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// HeaderLocation and HeaderOrientation are only stored, and the tab headers stay where
        /// TabControl draws them, unlike DevExpress, which moves and turns them.
        /// </summary>
        public TabHeaderLocation HeaderLocation { get; set; }
        public TabOrientation HeaderOrientation { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                elegida = value;
                if (base.TabPages.Contains(value)) SelectedTab = value;
            }
        }

        /// <summary>Shows the visible pages, in order, keeping the selected one when it stays visible.</summary>
        internal void Mostrar()
        {
            var visibles = TabPages.Where(p => p.PageVisible).ToArray();
            if (base.TabPages.Cast<TabPage>().SequenceEqual(visibles)) return;
            var actual = SelectedTab ?? elegida;
            base.TabPages.Clear();
            base.TabPages.AddRange(visibles);
            if (visibles.Contains(actual)) SelectedTab = actual;
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here, while DevExpress defers layout between the two
        /// calls.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
