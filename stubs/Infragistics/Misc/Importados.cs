// Stand-in for Infragistics.Win.Printing and Infragistics.Win.CalcEngine: src only imports these namespaces, so they only need to exist.
namespace Infragistics.Win.Printing
{
    internal static class EspacioDeNombres
    {
    }
}

namespace Infragistics.Win.CalcEngine
{
    internal static class EspacioDeNombres
    {
    }
}
