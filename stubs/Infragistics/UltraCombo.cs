// Stands in for Infragistics.Win.UltraWinGrid.UltraCombo (Infragistics2.Win.UltraWinGrid.dll): a ComboBox whose
// list holds the data source's rows under the column filters, drawn in the first band's visible columns,
// and narrowed to the rows that match what the user types.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraCombo : ComboBox
    {
        private const int DefaultColumnWidth = 100;
        private object dataSource;
        private DataView rows;
        private object value;   // a value given that no row in the list holds
        private bool typing;
        // Mono's ComboBox drops the selected index, raising no event, when Enter follows the arrow keys;
        // the Infragistics combo keeps the row so chosen, so it is given back while the text shows it.
        private Item chosen;

        public UltraCombo()
        {
            DisplayLayout = new UltraGridLayout();
            DisplayLayout.Changed = OnLayoutChanged;
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public UltraGridLayout DisplayLayout { get; private set; }

        /// <summary>A DataView or a DataTable; binds at once.</summary>
        public new object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; DataBind(); }
        }

        public new string ValueMember { get; set; }
        public new string DisplayMember { get; set; }

        public UltraGridRow SelectedRow
        {
            get
            {
                Item it = Chosen;
                return it == null ? null : new UltraGridRow(it.Row);
            }
        }

        /// <summary>
        /// The chosen row's ValueMember. A value that no listed row holds is kept, and the text shows
        /// its row of the data source if the column filters only hide it, else nothing.
        /// </summary>
        public object Value
        {
            get
            {
                Item it = Chosen;
                return it != null ? it.Row[ValueMember] : value;
            }
            set
            {
                this.value = null;
                SelectedIndex = -1;
                if (value == null)
                {
                    Text = "";
                    SelectedIndex = -1;   // Text "" alone would choose a row whose text is still empty
                    return;
                }
                foreach (Item it in Items)
                {
                    if (Equals(it.Row[ValueMember], value))
                    {
                        SelectedItem = it;
                        return;
                    }
                }
                this.value = value;
                string text = "";
                DataView source = dataSource as DataView ?? (dataSource == null ? null : ((DataTable)dataSource).DefaultView);
                if (source != null)
                {
                    foreach (DataRowView r in source)
                    {
                        if (Equals(r[ValueMember], value))
                        {
                            text = DisplayText(r);
                        }
                    }
                }
                Text = text;
                if (text == "")
                {
                    SelectedIndex = -1;
                }
            }
        }

        private Item Chosen
        {
            get
            {
                Item it = SelectedItem as Item;
                return it == null && chosen != null && Items.Contains(chosen) && Text == chosen.ToString() ? chosen : it;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            chosen = SelectedItem as Item;
            base.OnSelectedIndexChanged(e);
        }

        /// <summary>Reads the data source again; the value stays chosen where its row is still listed.</summary>
        public void DataBind()
        {
            object v = Value;
            rows = DisplayLayout.CreateView(dataSource);
            Fill(null);
            Value = v;
        }

        /// <summary>Whether a row is listed while the user has typed text: its display text begins with it.</summary>
        protected virtual bool Matches(DataRowView row, string text)
        {
            return DisplayText(row).StartsWith(text, StringComparison.CurrentCultureIgnoreCase);
        }

        private string DisplayText(DataRowView row)
        {
            string member = string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember;
            return string.IsNullOrEmpty(member) ? "" : Convert.ToString(row[member]);
        }

        // Lists the rows (those matching typed text, when given).
        private void Fill(string typed)
        {
            BeginUpdate();
            Items.Clear();
            if (rows != null)
            {
                foreach (DataRowView r in rows)
                {
                    if (typed == null || Matches(r, typed))
                    {
                        Items.Add(new Item(this, r));
                    }
                }
            }
            EndUpdate();
            int width = 0;
            foreach (UltraGridColumn c in DisplayLayout.Shown(rows == null ? null : rows.Table, false))
            {
                width += c.Width > 0 ? c.Width : DefaultColumnWidth;
            }
            DropDownWidth = Math.Max(Width, width);
        }

        private void OnLayoutChanged(bool rowsToo)
        {
            if (rowsToo)
            {
                DataBind();
            }
            else
            {
                Invalidate();
            }
        }

        protected override void OnTextUpdate(EventArgs e)
        {
            base.OnTextUpdate(e);
            string text = Text;
            int caret = SelectionStart;
            value = null;
            Fill(text == "" ? null : text);
            Text = text;
            SelectionStart = caret;
            typing = true;
            DroppedDown = text != "" && Items.Count > 0;
            typing = false;
        }

        // The arrow shows the whole list; typing shows the matching rows.
        protected override void OnDropDown(EventArgs e)
        {
            if (!typing && rows != null && Items.Count != rows.Count)
            {
                object v = Value;
                Fill(null);
                Value = v;
            }
            base.OnDropDown(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                DataRowView r = ((Item)Items[e.Index]).Row;
                int x = e.Bounds.X;
                foreach (UltraGridColumn c in DisplayLayout.Shown(r.DataView.Table, false))
                {
                    int w = c.Width > 0 ? c.Width : DefaultColumnWidth;
                    TextRenderer.DrawText(e.Graphics, Convert.ToString(r[c.Key]), e.Font,
                        new Rectangle(x, e.Bounds.Y, w, e.Bounds.Height), e.ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    x += w;
                }
            }
            e.DrawFocusRectangle();
        }

        // A listed row; its text is the row's DisplayMember.
        private class Item
        {
            private readonly UltraCombo owner;
            internal readonly DataRowView Row;

            internal Item(UltraCombo owner, DataRowView row)
            {
                this.owner = owner;
                Row = row;
            }

            public override string ToString()
            {
                return owner.DisplayText(Row);
            }
        }
    }
}
