// Stands in for the tools of Infragistics.Win.UltraWinToolbars (Infragistics2.Win.UltraWinToolbars.dll):
// the value holders that Helper reads.
namespace Infragistics.Win.UltraWinToolbars
{
    public class ComboBoxTool
    {
        public object Value { get; set; }
    }

    public class TextBoxTool
    {
        public string Text { get; set; }
    }
}
