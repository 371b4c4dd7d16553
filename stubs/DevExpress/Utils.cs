// Stand-in for DevExpress.Utils, DevExpress.LookAndFeel, DevExpress.Data and DevExpress.Export: appearance holders and enums.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { Numeric, DateTime }

    public enum HorzAlignment { Far }

    public enum ToolTipAnchor { Default }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        /// <summary>
        /// Setting a color, font or image here leaves Options untouched, while DevExpress also
        /// turns on the matching Use flag.
        /// </summary>
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is dropped, whereas DevExpress's KeyShortcut keeps it.
        /// </summary>
        public KeyShortcut(Keys key)
        {
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, Office2003, Skin }

    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string SkinName { get; set; }
        public Color SkinMaskColor { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum }

    public enum ColumnSortOrder { Ascending }
}

namespace DevExpress.Export
{
    public enum ExportType { WYSIWYG }
}
