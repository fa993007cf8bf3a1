// Stands in for Infragistics.Win (Infragistics2.Win.dll): the enums and the Appearance that the controls share.
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum HAlign { Default, Left, Center, Right }

    /// <summary>Colours and text alignment of a part of a control.</summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public HAlign TextHAlign { get; set; }
    }
}
