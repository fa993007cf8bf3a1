// Stands in for Infragistics.Win.UltraWinTabControl (Infragistics2.Win.UltraWinTabControl.dll).
namespace Infragistics.Win.UltraWinTabControl
{
    // Helper.cs names this namespace in a using line but uses none of its types; a namespace
    // exists only through a type.
    internal static class NamespaceHolder
    {
    }
}
