// Stands in for the rows of Infragistics.Win.UltraWinGrid (Infragistics2.Win.UltraWinGrid.dll): the rows that a
// grid or a combo shows, each over a DataRowView of its data source.
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The rows shown, in the order shown (taken when asked for).</summary>
    public class RowsCollection : IEnumerable
    {
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();

        internal RowsCollection(DataView view)
        {
            if (view != null)
            {
                foreach (DataRowView r in view)
                {
                    rows.Add(new UltraGridRow(r));
                }
            }
        }

        public IEnumerator GetEnumerator()
        {
            return rows.GetEnumerator();
        }
    }

    public class UltraGridRow
    {
        internal readonly DataRowView Row;

        internal UltraGridRow(DataRowView row)
        {
            Row = row;
            Cells = new CellsCollection(row);
        }

        public bool IsGroupByRow
        {
            get { return this is UltraGridGroupByRow; }
        }

        public CellsCollection Cells { get; private set; }
    }

    /// <summary>A row that heads a group of rows. This grid does not group, so it shows none.</summary>
    public class UltraGridGroupByRow : UltraGridRow
    {
        internal UltraGridGroupByRow(RowsCollection rows) : base(null)
        {
            Rows = rows;
        }

        public RowsCollection Rows { get; private set; }
    }

    public class CellsCollection
    {
        private readonly DataRowView row;

        internal CellsCollection(DataRowView row)
        {
            this.row = row;
        }

        public UltraGridCell this[string key]
        {
            get { return new UltraGridCell(row, key); }
        }
    }

    public class UltraGridCell
    {
        private readonly DataRowView row;
        private readonly string key;

        internal UltraGridCell(DataRowView row, string key)
        {
            this.row = row;
            this.key = key;
        }

        public object Value
        {
            get { return row[key]; }
        }
    }
}
