// Stand-in for DevExpress.XtraEditors: buttons, text and lookup editors, panels and progress bars on Windows Forms controls.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { MiddleCenter, TopLeft, TopCenter, MiddleLeft, MiddleRight }

    public enum ImageAlignToText { LeftCenter, TopLeft }

    public class SimpleButtonImageOptions : EditorButtonImageOptions
    {
        private readonly Button boton;

        internal SimpleButtonImageOptions(Button boton)
        {
            this.boton = boton;
        }

        /// <summary>
        /// Only the image reaches the button. The Location and ImageToTextAlignment inherited from
        /// EditorButtonImageOptions are stored but never position it, unlike DevExpress.
        /// </summary>
        public new Image Image
        {
            get { return boton.Image; }
            set { boton.Image = value; }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public SimpleButtonImageOptions ImageOptions { get; }
        public BorderStyles ButtonStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
    }

    public class PanelControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() : this(new RepositoryItemTextEdit())
        {
        }

        protected TextEdit(RepositoryItemTextEdit propiedades)
        {
            Properties = propiedades;
            propiedades.Editor = this;
        }

        public RepositoryItemTextEdit Properties { get; }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!Properties.Iniciando) EditValueChanged?.Invoke(this, e);
        }
    }

    public class MemoExEdit : TextEdit
    {
        public MemoExEdit() : base(new RepositoryItemMemoExEdit())
        {
        }

        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)base.Properties;
    }

    /// <summary>Lookup editor on a drop-down list: EditValue is the ValueMember of the chosen row.</summary>
    public class GridLookUpEditBase : ComboBox
    {
        public GridLookUpEditBase()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemGridLookUpEditBase(this);
        }

        public RepositoryItemGridLookUpEditBase Properties { get; }

        public event EventHandler EditValueChanged;

        public bool ReadOnly
        {
            get { return !Enabled; }
            set { Enabled = !value; }
        }

        public object EditValue
        {
            get { return SelectedIndex < 0 ? null : FilterItemOnProperty(SelectedItem, ValueMember); }
            set
            {
                // A null value, or one that matches no item's ValueMember, clears the selection,
                // so EditValue then reads back as null. DevExpress keeps an unmatched EditValue as
                // it was set.
                int i = Items.Count - 1;
                while (i >= 0 && (value == null || !Equals(FilterItemOnProperty(Items[i], ValueMember), value))) i--;
                Elegir(i);
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { Elegir(FindStringExact(value ?? "")); }
        }

        public object GetSelectedDataRow() => SelectedItem;

        internal void Cargar(object origen)
        {
            DataSource = origen;
            Seleccionar(-1);
        }

        // A bound ComboBox may turn the first -1 back into its current row; the second one stays.
        private void Seleccionar(int indice)
        {
            SelectedIndex = indice;
            SelectedIndex = indice;
        }

        private void Elegir(int indice)
        {
            if (indice == SelectedIndex) return;
            Seleccionar(indice);
            if (!Properties.Iniciando) EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
    }

    public class ProgressBarControl : ProgressBar
    {
        public RepositoryItem Properties { get; } = new RepositoryItem();
    }

    public class MarqueeProgressBarControl : ProgressBarControl
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Glyph }

    public enum BorderStyles { Flat, UltraFlat, Style3D, Office2003 }

    public enum BestFitMode { BestFit }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    public class EditorButton
    {
        public EditorButton()
        {
        }

        /// <summary>
        /// The kind is dropped, so no predefined glyph is drawn for it, while DevExpress draws one
        /// for each ButtonPredefines value.
        /// </summary>
        public EditorButton(ButtonPredefines kind)
        {
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, object superTip,
            ToolTipAnchor toolTipAnchor)
        {
            Caption = caption;
            ImageOptions = imageOptions;
        }

        internal string Caption { get; } = "";
        internal EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { Numeric }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
    }
}

namespace DevExpress.XtraEditors.Filtering.Templates
{
    // ucTablaDeValores3.cs imports this namespace and uses nothing from it.
    internal static class EspacioDeNombres
    {
    }
}
