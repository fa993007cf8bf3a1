// Stands in for the layout of Infragistics.Win.UltraWinGrid (Infragistics2.Win.UltraWinGrid.dll): bands,
// columns, column filters, the override settings and the layout file that UltraGrid and UltraCombo share.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// These enums list only a few of the real Infragistics members; AllowAddNew.Yes, for example,
    /// does not exist here.
    /// </summary>
    public enum AllowColMoving { Default, NotAllowed, WithinBand }

    public enum AllowColSizing { Default, None, Free }

    public enum AllowAddNew { Default, TemplateOnBottom }

    public enum CellClickAction { Default, RowSelect }

    public enum HeaderClickAction { Default, SortSingle }

    public enum ViewStyleBand { Default, OutlookGroupBy }

    public enum ScrollStyle { Default, Immediate }

    public enum ScrollBounds { Default, ScrollToLastItem }

    /// <summary>
    /// Only three comparisons exist here; the real enum also has LessThan, Like, StartsWith and
    /// others.
    /// </summary>
    public enum FilterComparisionOperator { Equals, NotEquals, GreaterThanOrEqualTo }

    [Flags]
    public enum PropertyCategories
    {
        Style = 1,
        Bands = 2,
        GroupByBox = 4,
        HeaderAppearance = 8,
        Override = 16,
        All = Style | Bands | GroupByBox | HeaderAppearance | Override
    }

    /// <summary>The layout of a grid or a combo: its bands (only the first is shown) and settings.</summary>
    public class UltraGridLayout
    {
        // Told when a setting changes; true when the rows shown change too (column filters).
        internal Action<bool> Changed;

        internal UltraGridLayout()
        {
            Bands = new BandsCollection(this);
            Override = new UltraGridOverride(this);
        }

        public BandsCollection Bands { get; private set; }
        public BandsCollection BandsSerializer { get { return Bands; } }
        public UltraGridOverride Override { get; private set; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public ViewStyleBand ViewStyleBand { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public bool UseFixedHeaders { get; set; }

        /// <summary>Writes the first band's columns (key, position, width, hidden), a line each.</summary>
        public void Save(string fileName, PropertyCategories categories)
        {
            // The real layout saves every requested category in its own format. This stub writes
            // only tab-separated text of the first band's columns, and an empty file when Bands is
            // not requested.
            StringBuilder sb = new StringBuilder();
            if ((categories & PropertyCategories.Bands) != 0 && Bands.Count > 0)
            {
                foreach (UltraGridColumn c in Bands[0].Columns)
                {
                    sb.Append(c.Key).Append('\t').Append(c.Header.VisiblePosition).Append('\t')
                      .Append(c.Width).Append('\t').Append(c.Hidden).Append('\n');
                }
            }
            File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
        }

        /// <summary>Reads the columns that Save wrote; the file holds nothing of the other categories.</summary>
        public void Load(string fileName, PropertyCategories categories)
        {
            // Only column positions, widths and hidden flags come back. The real Load also
            // restores the other saved categories, such as the Override settings.
            if ((categories & PropertyCategories.Bands) == 0)
            {
                return;
            }
            if (Bands.Count == 0)
            {
                Bands.Insert(new UltraGridBand("", -1));
            }
            ColumnsCollection columns = Bands[0].Columns;
            foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                string[] f = line.Split('\t');
                if (f.Length < 4)
                {
                    continue;
                }
                UltraGridColumn c = columns.Find(f[0]);
                if (c == null)
                {
                    c = new UltraGridColumn(f[0], columns.Count);
                    columns.Insert(c);
                }
                c.Header.visiblePosition = int.Parse(f[1], CultureInfo.InvariantCulture);
                c.width = int.Parse(f[2], CultureInfo.InvariantCulture);
                c.hidden = bool.Parse(f[3]);
            }
            OnChanged(false);
        }

        internal void OnChanged(bool rows)
        {
            if (Changed != null)
            {
                Changed(rows);
            }
        }

        /// <summary>
        /// Takes the data source (a DataView or a DataTable) into the first band: a band built from the
        /// data gains the data's new columns, a band given by the form keeps its own. Gives a view of the
        /// source's rows under the column filters, in the source's order; the source itself is left as it is.
        /// </summary>
        internal DataView CreateView(object dataSource)
        {
            if (dataSource == null)
            {
                return null;
            }
            DataView source = dataSource as DataView ?? ((DataTable)dataSource).DefaultView;
            DataTable table = source.Table;
            if (Bands.Count == 0)
            {
                UltraGridBand b = new UltraGridBand("", -1);
                b.FromData = true;
                Bands.Insert(b);
            }
            UltraGridBand band = Bands[0];
            foreach (DataColumn dc in table.Columns)
            {
                UltraGridColumn c = band.Columns.Find(dc.ColumnName);
                if (c == null && band.FromData)
                {
                    c = new UltraGridColumn(dc.ColumnName, band.Columns.Count);
                    c.Header.caption = dc.Caption;
                    band.Columns.Insert(c);
                }
                if (c != null)
                {
                    c.DataType = dc.DataType;
                }
            }
            string filter = band.ColumnFilters.Expression();
            if (source.RowFilter != "")
            {
                filter = filter == "" ? source.RowFilter : "(" + source.RowFilter + ") AND " + filter;
            }
            return new DataView(table, filter, source.Sort, source.RowStateFilter);
        }

        /// <summary>The first band's columns that the table holds, by visible position.</summary>
        internal List<UltraGridColumn> Shown(DataTable table, bool hiddenToo)
        {
            List<UltraGridColumn> list = new List<UltraGridColumn>();
            if (Bands.Count == 0 || table == null)
            {
                return list;
            }
            foreach (UltraGridColumn c in Bands[0].Columns)
            {
                if (table.Columns.Contains(c.Key) && (hiddenToo || !c.Hidden))
                {
                    list.Add(c);
                }
            }
            return list.OrderBy(c => c.Header.VisiblePosition).ToList();
        }
    }

    public class UltraGridOverride
    {
        private readonly UltraGridLayout layout;
        private AllowColMoving allowColMoving;
        private AllowColSizing allowColSizing;
        private AllowAddNew allowAddNew;
        private CellClickAction cellClickAction;
        private HeaderClickAction headerClickAction;

        internal UltraGridOverride(UltraGridLayout layout)
        {
            this.layout = layout;
        }

        public AllowColMoving AllowColMoving
        {
            get { return allowColMoving; }
            set { allowColMoving = value; layout.OnChanged(false); }
        }

        public AllowColSizing AllowColSizing
        {
            get { return allowColSizing; }
            set { allowColSizing = value; layout.OnChanged(false); }
        }

        public AllowAddNew AllowAddNew
        {
            get { return allowAddNew; }
            set { allowAddNew = value; layout.OnChanged(false); }
        }

        public CellClickAction CellClickAction
        {
            get { return cellClickAction; }
            set { cellClickAction = value; layout.OnChanged(false); }
        }

        public HeaderClickAction HeaderClickAction
        {
            get { return headerClickAction; }
            set { headerClickAction = value; layout.OnChanged(false); }
        }

        public DefaultableBoolean AllowGroupBy { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public Color FixedCellSeparatorColor { get; set; }
        public Appearance RowAlternateAppearance { get; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; } = new Appearance();
        public Appearance AddRowAppearance { get; } = new Appearance();
        public Appearance FixedHeaderAppearance { get; } = new Appearance();
        public Appearance FixedCellAppearance { get; } = new Appearance();
        public Appearance SummaryValueAppearance { get; } = new Appearance();
    }

    public class GroupByBox
    {
        public string Prompt { get; set; }
    }

    public class BandsCollection
    {
        private readonly UltraGridLayout layout;
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();

        internal BandsCollection(UltraGridLayout layout)
        {
            this.layout = layout;
        }

        public UltraGridBand this[int index]
        {
            get { return bands[index]; }
        }

        internal int Count
        {
            get { return bands.Count; }
        }

        public void Add(UltraGridBand band)
        {
            Insert(band);
            layout.OnChanged(true);
        }

        internal void Insert(UltraGridBand band)
        {
            band.Layout = layout;
            bands.Add(band);
        }
    }

    public class UltraGridBand
    {
        internal UltraGridLayout Layout;
        // Built from the data source rather than given by the form: takes in the data's new columns.
        internal bool FromData;

        /// <summary>
        /// This stub keeps neither the key nor the parent index, while a real band keeps its key
        /// and its parent band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Columns = new ColumnsCollection(this);
            ColumnFilters = new ColumnFiltersCollection(this);
        }

        public ColumnsCollection Columns { get; private set; }
        public ColumnFiltersCollection ColumnFilters { get; private set; }

        internal void OnChanged(bool rows)
        {
            if (Layout != null)
            {
                Layout.OnChanged(rows);
            }
        }
    }

    public class ColumnsCollection : IEnumerable
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn c = Find(key);
                if (c == null)
                {
                    throw new ArgumentException("No column with the key '" + key + "'.", "key");
                }
                return c;
            }
        }

        internal int Count
        {
            get { return columns.Count; }
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn c in columns)
            {
                Insert(c);
            }
            band.OnChanged(false);
        }

        internal void Insert(UltraGridColumn column)
        {
            column.Band = band;
            columns.Add(column);
        }

        internal UltraGridColumn Find(string key)
        {
            return columns.Find(c => c.Key == key);
        }

        public IEnumerator GetEnumerator()
        {
            return columns.GetEnumerator();
        }
    }

    public class UltraGridColumn
    {
        internal UltraGridBand Band;
        internal bool hidden;
        internal int width;
        private string format;

        public UltraGridColumn(string key, int index)
        {
            Key = key;
            Header = new ColumnHeader(this);
            Header.visiblePosition = index;
        }

        public string Key { get; private set; }
        public ColumnHeader Header { get; private set; }
        public object Tag { get; set; }
        public Type DataType { get; internal set; }
        public Appearance CellAppearance { get; } = new Appearance();

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; OnChanged(); }
        }

        /// <summary>Width in pixels; 0 until set or sized.</summary>
        public int Width
        {
            get { return width; }
            set { width = value; OnChanged(); }
        }

        public string Format
        {
            get { return format; }
            set { format = value; OnChanged(); }
        }

        internal void OnChanged()
        {
            if (Band != null)
            {
                Band.OnChanged(false);
            }
        }
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        internal string caption;
        internal int visiblePosition;

        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
        }

        /// <summary>The header's text: the column's key until set.</summary>
        public string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; column.OnChanged(); }
        }

        public int VisiblePosition
        {
            get { return visiblePosition; }
            set { visiblePosition = value; column.OnChanged(); }
        }
    }

    public class ColumnFiltersCollection
    {
        private readonly UltraGridBand band;
        private readonly List<ColumnFilter> filters = new List<ColumnFilter>();

        internal ColumnFiltersCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public ColumnFilter this[string key]
        {
            get
            {
                ColumnFilter f = filters.Find(x => x.Key == key);
                if (f == null)
                {
                    f = new ColumnFilter(band, key);
                    filters.Add(f);
                }
                return f;
            }
        }

        /// <summary>The conditions of all columns joined with AND, as a DataView row filter.</summary>
        internal string Expression()
        {
            List<string> parts = new List<string>();
            foreach (ColumnFilter f in filters)
            {
                parts.AddRange(f.FilterConditions.Expressions(f.Key));
            }
            return string.Join(" AND ", parts);
        }
    }

    public class ColumnFilter
    {
        internal readonly string Key;

        internal ColumnFilter(UltraGridBand band, string key)
        {
            Key = key;
            FilterConditions = new FilterConditionsCollection(band);
        }

        public FilterConditionsCollection FilterConditions { get; private set; }
    }

    public class FilterConditionsCollection
    {
        private readonly UltraGridBand band;
        private readonly List<KeyValuePair<FilterComparisionOperator, object>> conditions =
            new List<KeyValuePair<FilterComparisionOperator, object>>();

        internal FilterConditionsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public void Clear()
        {
            conditions.Clear();
            band.OnChanged(true);
        }

        public void Add(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            conditions.Add(new KeyValuePair<FilterComparisionOperator, object>(comparisionOperator, compareValue));
            band.OnChanged(true);
        }

        internal IEnumerable<string> Expressions(string key)
        {
            string col = "[" + key.Replace("]", "\\]") + "]";
            foreach (KeyValuePair<FilterComparisionOperator, object> c in conditions)
            {
                string value = Literal(c.Value);
                switch (c.Key)
                {
                    case FilterComparisionOperator.Equals:
                        yield return col + " = " + value;
                        break;
                    case FilterComparisionOperator.NotEquals:
                        // An empty cell differs from any value.
                        yield return "(" + col + " IS NULL OR " + col + " <> " + value + ")";
                        break;
                    case FilterComparisionOperator.GreaterThanOrEqualTo:
                        yield return col + " >= " + value;
                        break;
                }
            }
        }

        private static string Literal(object value)
        {
            if (value is string)
            {
                return "'" + ((string)value).Replace("'", "''") + "'";
            }
            if (value is DateTime)
            {
                return "#" + ((DateTime)value).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            }
            if (value is bool)
            {
                return (bool)value ? "true" : "false";
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
