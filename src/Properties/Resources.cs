/*
 * Supplies the module's button images as blank bitmaps sized for where the buttons show them.
 * Every property is an expression body, so each read builds a new Bitmap, and no instance is
 * shared between callers or between two reads of the same property.
 */
using System.Drawing;

namespace MdlPolizasEmisionUI.Properties
{
    /// <summary>The module's images: blank placeholders of the size the buttons show them at.</summary>
    internal static class Resources
    {
        /// <summary>
        /// The only 21 by 21 image; every other property gives a 16 by 16 one.
        /// </summary>
        internal static Bitmap button_shape_02 => new Bitmap(21, 21);
        internal static Bitmap cancel => new Bitmap(16, 16);
        internal static Bitmap check => new Bitmap(16, 16);
        internal static Bitmap edit => new Bitmap(16, 16);
        internal static Bitmap Edit_UndoHS => new Bitmap(16, 16);
        internal static Bitmap excel => new Bitmap(16, 16);
        internal static Bitmap file_aumentar => new Bitmap(16, 16);
        internal static Bitmap file_reducir => new Bitmap(16, 16);
        internal static Bitmap FindHS => new Bitmap(16, 16);
        internal static Bitmap Historia_Icono_Black => new Bitmap(16, 16);
        internal static Bitmap saveHS => new Bitmap(16, 16);
        internal static Bitmap sheet_add => new Bitmap(16, 16);
        internal static Bitmap sheet_new => new Bitmap(16, 16);
        internal static Bitmap sheet_sub => new Bitmap(16, 16);
        internal static Bitmap sign_2_add => new Bitmap(16, 16);
        internal static Bitmap sign_2_remove => new Bitmap(16, 16);
        internal static Bitmap zoom => new Bitmap(16, 16);
    }
}
