// Stand-in for Infragistics.Win.UltraWinGrid's layout: DisplayLayout, its bands, override settings and look settings.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The layout of a grid: its bands (the designer's and the bound data's) and the settings every band inherits.</summary>
    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGridBase grid)
        {
            this.Grid = grid;
            this.Bands = new BandsCollection(this);
            this.BandsSerializer = new BandsSerializer(this);
        }

        public UltraGridBase Grid { get; }
        public BandsCollection Bands { get; }
        public BandsSerializer BandsSerializer { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public RowsCollection Rows { get { return this.Grid.Rows; } }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public List<ColScrollRegion> ColScrollRegions { get; } = new List<ColScrollRegion>();
        public Appearance Appearance { get; set; } = new Appearance();
        public AutoFitStyle AutoFitStyle
        {
            get { return this.autoFitStyle; }
            set
            {
                this.autoFitStyle = value;
                this.Grid.ColumnasCambiadas();
            }
        }
        private AutoFitStyle autoFitStyle;
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public Color RowConnectorColor { get; set; }
        public int InterBandSpacing { get; set; }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> bandas = new List<UltraGridBand>();

        internal BandsCollection(UltraGridLayout layout) { this.Layout = layout; }

        internal UltraGridLayout Layout { get; }
        public int Count { get { return this.bandas.Count; } }
        public UltraGridBand this[int index] { get { return this.bandas[index]; } }

        internal void Agregar(UltraGridBand banda)
        {
            banda.Layout = this.Layout;
            this.bandas.Add(banda);
        }

        internal void Recortar(int cantidad)
        {
            if (this.bandas.Count > cantidad)
            {
                this.bandas.RemoveRange(cantidad, this.bandas.Count - cantidad);
            }
        }

        public IEnumerator<UltraGridBand> GetEnumerator() { return this.bandas.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }

    /// <summary>Where the designer hands over its bands; they take the data's bands' places by position.</summary>
    public class BandsSerializer
    {
        private readonly UltraGridLayout layout;
        internal BandsSerializer(UltraGridLayout layout) { this.layout = layout; }
        public void Add(UltraGridBand band) { this.layout.Bands.Agregar(band); }
    }

    public class UltraGridOverride
    {
        public CellClickAction CellClickAction { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeGroupByRow { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public int RowSelectorWidth { get; set; }
        public int RowSpacingBefore { get; set; }
        public int CellPadding { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance RowAlternateAppearance { get; set; } = new Appearance();
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance RowSelectorAppearance { get; set; } = new Appearance();
        public Appearance SelectedRowAppearance { get; set; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; set; } = new Appearance();
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class ColScrollRegion
    {
        /// <summary>
        /// The extent argument is ignored, so a region built here has no width. In Infragistics the
        /// designer passes the region's extent to this constructor, and the grid uses it to size
        /// the column scroll region.
        /// </summary>
        public ColScrollRegion(int extent) { }
    }
}
