// Stands in for Infragistics.Win.UltraWinEditors (Infragistics2.Win.UltraWinEditors.dll): editors built on
// the Windows Forms controls, with the values that Helper reads.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox
    {
    }

    public class UltraCheckEditor : CheckBox
    {
    }

    /// <summary>A combo box whose Value is the chosen item's value (null when none is chosen).</summary>
    public class UltraComboEditor : ComboBox
    {
        public object Value
        {
            get { return DataSource != null ? SelectedValue : SelectedItem; }
        }
    }

    /// <summary>A date picker that can be left empty: its Value is null while unticked.</summary>
    public class UltraDateTimeEditor : DateTimePicker
    {
        public UltraDateTimeEditor()
        {
            ShowCheckBox = true;
            Format = DateTimePickerFormat.Short;
        }

        public new object Value
        {
            get { return Checked ? (object)base.Value : null; }
        }
    }

    /// <summary>A number box: its Value is the number typed, null while empty or not a number.</summary>
    public class UltraNumericEditor : TextBox
    {
        public object Value
        {
            get
            {
                decimal d;
                return decimal.TryParse(Text, out d) ? (object)d : null;
            }
        }
    }

    /// <summary>A set of RadioButtons: its Value is the checked one's Tag (or its Text), null when none is checked.</summary>
    public class UltraOptionSet : Panel
    {
        public object Value
        {
            get
            {
                foreach (Control c in Controls)
                {
                    RadioButton rb = c as RadioButton;
                    if (rb != null && rb.Checked)
                    {
                        return rb.Tag ?? rb.Text;
                    }
                }
                return null;
            }
        }
    }
}
