// Stands in for LHHComLib.ComboBoxHz2Py (LHHComLib.dll): an UltraCombo whose list is also searched by the
// pinyin initials of its Chinese names.
using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace LHHComLib
{
    public class ComboBoxHz2Py : UltraCombo
    {
        /// <summary>
        /// Binds the combo to a list of its own, the view's rows, under the view's filter and order, so that
        /// rows added to the list (Helper.FixUCCoagent) leave the caller's table as it is. The list answers to
        /// typed initials as well as to the names.
        /// </summary>
        public void Hz2HeadPyDataBind(DataView dv, string valueMember, string displayMember)
        {
            ValueMember = valueMember;
            DisplayMember = displayMember;
            DataSource = new DataView(dv.ToTable(), dv.RowFilter, dv.Sort, DataViewRowState.CurrentRows);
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
