// Stand-in for Infragistics.Win.UltraWinGrid's enumerations: the values the callers name.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum ScrollStyle { Default, Immediate }
    /// <summary>
    /// The library's SelectType also has SingleAutoDrag and ExtendedAutoDrag, which this stub
    /// lacks.
    /// </summary>
    public enum SelectType { Default, None, Single, Extended }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum AllowAddNew { Default, Yes, No, TemplateOnBottom, TemplateOnTopWithTabRepeat, FixedAddRowOnTop }
    public enum SummaryType { Average, Count, Formula, Maximum, Minimum, Sum }
    public enum SummaryDisplayAreas { Default, BottomFixed, InGroupByRows }
    public enum SummaryPosition { UseSummaryPositionColumn, LeftEdgeOfColumn }
    public enum ViewStyleBand { Vertical, OutlookGroupBy }
    public enum ViewStyle { MultiBand, SingleBand }
    public enum RowConnectorStyle { Default, Solid }
    public enum ButtonDisplayStyle { OnMouseEnter, Always }
    public enum UltraComboStyle { DropDown, DropDownList }
    public enum SortIndicator { None, Ascending, Descending }
    public enum ColumnStyle { Default, EditButton, Button }
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowRowSummaries { Default, False, True }
    public enum UltraGridAction { EnterEditMode, ExitEditMode }
}
