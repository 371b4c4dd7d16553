// Stand-in for Infragistics.Win's appearance and value-list types: the look settings are held, nothing more.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, GlassTop20, GlassTop37, GlassTop50 }
    public enum GradientAlignment { Default, Element, Client, Form, Container }
    public enum TextTrimming { Default, None, Character, EllipsisCharacter, EllipsisPath, EllipsisWord, Word }
    public enum UIElementBorderStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised, InsetSoft, RaisedSoft, Etched, Rounded, Rounded1, WindowsVista, TwoColor, Underline }
    public enum UIElementButtonStyle { Default, Button, Button3D, Flat, FlatBorderless, Borderless, PopupBorderless, PopupSoftBorderless, ScenicRibbonButton, Office, OfficeXP, Office2003ToolbarButton, Office2007RibbonButton, VisualStudio, VisualStudio2005Button, ImageOnlyControl, WindowsXPCommandButton, WindowsVistaButton, Office2010Button, Office2013Button }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed, WindowsVista }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum EmbeddableElementDisplayStyle { Default, Standard, StandardAllowingEdit, Office, OfficeXP, Office2003, Office2007, VisualStudio2005, WindowsVista }
    public enum TextFlowDirection { Horizontal, Vertical }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnMouseEnterAndFocus, OnFocus, OnRowActivate, OnCellActivate }

    /// <summary>Font settings of an appearance, held as given.</summary>
    public class FontData
    {
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public string BoldAsString { get; set; }
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public DefaultableBoolean Underline { get; set; }
        public DefaultableBoolean Strikeout { get; set; }
    }

    public class Appearance
    {
        public Appearance() { }
        public Appearance(string key) { this.Key = key; }
        public string Key { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color BackColorDisabled2 { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public Color BorderColor3DBase { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public Alpha BorderAlpha { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { get { return this.TextHAlign.ToString(); } set { this.TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value); } }
        public string TextVAlignAsString { get { return this.TextVAlign.ToString(); } set { this.TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value); } }
        public TextTrimming TextTrimming { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public object Image { get; set; }
        public Image ImageBackground { get; set; }
        public Cursor Cursor { get; set; }
        public FontData FontData { get; } = new FontData();

        /// <summary>Puts every setting back to its default.</summary>
        public void Reset()
        {
            var nueva = new Appearance();
            foreach (var propiedad in typeof(Appearance).GetProperties())
            {
                if (propiedad.CanWrite && propiedad.Name != nameof(this.Key))
                {
                    propiedad.SetValue(this, propiedad.GetValue(nueva));
                }
            }
            foreach (var propiedad in typeof(FontData).GetProperties())
            {
                propiedad.SetValue(this.FontData, propiedad.GetValue(nueva.FontData));
            }
        }
    }

    public class TextOrientationInfo
    {
        public TextOrientationInfo(int degrees, TextFlowDirection flowDirection)
        {
            this.Degrees = degrees;
            this.FlowDirection = flowDirection;
        }
        public int Degrees { get; }
        public TextFlowDirection FlowDirection { get; }
    }

    /// <summary>An item of a value list: the stored value and the text shown for it.</summary>
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) : this(dataValue, dataValue?.ToString()) { }
        public ValueListItem(object dataValue, string displayText)
        {
            this.DataValue = dataValue;
            this.DisplayText = displayText;
        }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return this.DisplayText ?? this.DataValue?.ToString() ?? string.Empty; }
    }

    /// <summary>The items of a value list, combo or option set; the owner hears of every change.</summary>
    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        internal Action Changed;
        public ValueListItem Add(object dataValue, string displayText)
        {
            var item = new ValueListItem(dataValue, displayText);
            base.Add(item);
            return item;
        }
        public ValueListItem Add(object dataValue)
        {
            var item = dataValue as ValueListItem;
            if (item == null)
            {
                return this.Add(dataValue, dataValue?.ToString());
            }
            base.Add(item);
            return item;
        }
        public void AddRange(ValueListItem[] items)
        {
            foreach (var item in items)
            {
                this.Items.Add(item);
            }
            this.Changed?.Invoke();
        }
        protected override void InsertItem(int index, ValueListItem item) { base.InsertItem(index, item); this.Changed?.Invoke(); }
        protected override void SetItem(int index, ValueListItem item) { base.SetItem(index, item); this.Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); this.Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); this.Changed?.Invoke(); }
    }

    /// <summary>A list of values with display texts, as grids and combos use to translate stored codes.</summary>
    public class ValueList
    {
        public ValueList() { }
        public ValueList(string key) { this.Key = key; }
        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
        public string DisplayText(object dataValue)
        {
            foreach (var item in this.ValueListItems)
            {
                if (Equals(item.DataValue, dataValue) || (item.DataValue != null && dataValue != null && item.DataValue.ToString() == dataValue.ToString()))
                {
                    return item.DisplayText;
                }
            }
            return dataValue?.ToString();
        }
    }
}
