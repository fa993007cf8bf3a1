// Stands in for Infragistics.Win.UltraWinGrid.Resources.Customizer (Infragistics2.Win.UltraWinGrid.dll):
// the texts that the grid shows in its delete prompt and its data-error message.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid.Resources
{
    public static class Customizer
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>
        {
            { "DeleteSingleRowPrompt", "Delete the selected row?" },
            { "DeleteMultipleRowsPrompt", "Delete the {0} selected rows?" },
            { "DeleteRowsMessageTitle", "Delete Rows" },
            { "DataErrorMessageTitle", "Data Error" },
            { "DataErrorCellUpdateUnableToUpdateValue", "Unable to update the value: {0}" },
        };

        public static void SetCustomizedString(string name, string value)
        {
            strings[name] = value;
        }

        internal static string Get(string name)
        {
            return strings[name];
        }
    }
}
