// Stand-in for DevExpress.XtraRichEdit: RichEditControl on a RichTextBox, holding RTF or plain text.
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class CharacterProperties
    {
        private readonly RichTextBox editor;

        internal CharacterProperties(RichTextBox editor)
        {
            this.editor = editor;
        }

        public string FontName
        {
            get { return editor.Font.Name; }
            set { editor.Font = new Font(value, editor.Font.Size); }
        }

        public float? FontSize
        {
            get { return editor.Font.Size; }
            set { editor.Font = new Font(editor.Font.FontFamily, value ?? editor.Font.Size); }
        }
    }

    public class Document
    {
        internal Document(RichTextBox editor)
        {
            DefaultCharacterProperties = new CharacterProperties(editor);
        }

        public CharacterProperties DefaultCharacterProperties { get; }
    }
}

namespace DevExpress.XtraRichEdit
{
    /// <summary>Font of the documents of the rich edit controls created from now on.</summary>
    public static class RichEditControlCompatibility
    {
        public static string DefaultFontName { get; set; } = "Calibri";
        public static float DefaultFontSize { get; set; } = 11;
    }

    public class RichEditControl : RichTextBox
    {
        public RichEditControl()
        {
            Font = new Font(RichEditControlCompatibility.DefaultFontName, RichEditControlCompatibility.DefaultFontSize);
            Document = new Document(this);
        }

        public Document Document { get; }

        /// <summary>The document as RTF; plain text given here is loaded as text.</summary>
        public string RtfText
        {
            get { return Rtf; }
            set
            {
                if (value != null && value.TrimStart().StartsWith(@"{\rtf")) Rtf = value;
                else Text = value ?? "";
            }
        }

        /// <summary>Loads a UTF-8 document, RTF or plain text, as its first bytes tell.</summary>
        public void LoadDocument(Stream stream)
        {
            using (var lector = new StreamReader(stream, Encoding.UTF8)) RtfText = lector.ReadToEnd();
        }
    }
}
