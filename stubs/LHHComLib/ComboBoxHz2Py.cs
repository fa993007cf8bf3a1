// Stands in for LHHComLib.ComboBoxHz2Py (LHHComLib.dll): an UltraCombo whose list is also searched by the
// pinyin initials of its Chinese names.
using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace LHHComLib
{
    public class ComboBoxHz2Py : UltraCombo
    {
        /// <summary>Binds the combo to the view; the list answers to typed initials as well as to the names.</summary>
        public void Hz2HeadPyDataBind(DataView dv, string valueMember, string displayMember)
        {
            ValueMember = valueMember;
            DisplayMember = displayMember;
            DataSource = dv;
        }

        // A row matches when its name, or the pinyin initials of its name, begin with the typed text.
        // The initials come from the data's TxtLetter column where it has one.
        protected override bool Matches(DataRowView row, string text)
        {
            if (base.Matches(row, text))
            {
                return true;
            }
            string letters = row.DataView.Table.Columns.Contains("TxtLetter")
                ? Convert.ToString(row["TxtLetter"])
                : hzletter.hz2py.convert2HeadSpell(Convert.ToString(row[DisplayMember]));
            return letters.StartsWith(text, StringComparison.OrdinalIgnoreCase);
        }
    }
}
