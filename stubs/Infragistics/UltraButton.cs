// Stands in for Infragistics.Win.Misc.UltraButton (Infragistics2.Win.Misc.dll): a plain Button.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
    }
}
