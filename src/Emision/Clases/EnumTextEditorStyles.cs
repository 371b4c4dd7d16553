/*
 * Declares the nested UcTextEditorStyles enum with three values: Default, None and VistaPrevia.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace MdlPolizasEmisionUI.Emision.Clases
{
    public class EnumTextEditorStyles
    {
        public enum UcTextEditorStyles
        {
            Default,
            None,
            VistaPrevia
        }
    }
}
