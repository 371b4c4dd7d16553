// Stand-in for Infragistics.Win's embeddable editors and the Infragistics.Shared namespace that src only imports.
namespace Infragistics.Win
{
    /// <summary>The editor a grid column or cell uses to show and edit its values.</summary>
    public abstract class EmbeddableEditorBase
    {
    }

    public class CheckEditor : EmbeddableEditorBase
    {
        public bool ThreeState { get; set; }
    }
}

namespace Infragistics.Shared
{
    internal static class EspacioDeNombres
    {
    }
}

namespace Infragistics.Win
{
    using System.Drawing;
    using System.Windows.Forms;

    internal static class Imagenes
    {
        /// <summary>The image an appearance names: an Image, or an index or key of the image list.</summary>
        internal static Image De(object imagen, ImageList lista)
        {
            if (imagen is Image img)
            {
                return img;
            }
            if (lista == null || imagen == null)
            {
                return null;
            }
            if (imagen is int i)
            {
                return i >= 0 && i < lista.Images.Count ? lista.Images[i] : null;
            }
            return lista.Images[imagen.ToString()];
        }
    }
}
