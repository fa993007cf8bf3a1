// Stands in for Infragistics.Win.UltraWinGrid.UltraGrid (Infragistics2.Win.UltraWinGrid.dll): a DataGridView
// over the data source that shows the first band's columns, edits into the data, sorts on a header click,
// filters by the column filters and asks before it deletes rows. It offers no add-row: Mono's DataGridView
// fails when a row added through it is committed to bound data, so AllowAddNew is kept but not shown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.Resources;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : Control, ISupportInitialize
    {
        private readonly DataGridView view;
        private readonly Label caption;
        private object dataSource;
        private DataView rows;
        private bool applying;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout();
            DisplayLayout.Changed = OnLayoutChanged;
            view = new DataGridView();
            view.Dock = DockStyle.Fill;
            view.AutoGenerateColumns = false;
            view.AllowUserToDeleteRows = false;
            view.AllowUserToAddRows = false;
            view.BackgroundColor = System.Drawing.SystemColors.Window;
            view.CellFormatting += View_CellFormatting;
            view.ColumnWidthChanged += View_ColumnWidthChanged;
            view.ColumnDisplayIndexChanged += View_ColumnDisplayIndexChanged;
            view.KeyDown += View_KeyDown;
            view.DataError += View_DataError;
            view.Leave += View_Leave;
            caption = new Label();
            caption.Dock = DockStyle.Top;
            caption.Height = 20;
            caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            caption.BackColor = System.Drawing.SystemColors.ActiveCaption;
            caption.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            caption.Visible = false;
            Controls.Add(view);
            Controls.Add(caption);
            ApplyLayout();
        }

        public UltraGridLayout DisplayLayout { get; private set; }

        /// <summary>A DataView or a DataTable; binds at once.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; DataBind(); }
        }

        /// <summary>
        /// Each read builds a new collection from the view as it stands then, so rows added or
        /// filtered later do not show in one already taken; the library returns the grid's own rows
        /// collection, which follows the data.
        /// </summary>
        public RowsCollection Rows
        {
            get { return new RowsCollection(rows); }
        }

        // The rows shown: the data source's rows under the column filters.
        internal DataView View
        {
            get { return rows; }
        }

        public void DataBind()
        {
            rows = DisplayLayout.CreateView(dataSource);
            ApplyLayout();
        }

        /// <summary>
        /// Both calls are empty here, so settings made between them take effect at once, where the
        /// library holds back its setup until EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            caption.Text = Text;
            caption.Visible = Text != "";
        }

        private void OnLayoutChanged(bool rowsToo)
        {
            if (rowsToo)
            {
                DataBind();
            }
            else
            {
                ApplyLayout();
            }
        }

        private void ApplyLayout()
        {
            applying = true;
            try
            {
                UltraGridOverride o = DisplayLayout.Override;
                view.AllowUserToOrderColumns = o.AllowColMoving != AllowColMoving.NotAllowed;
                view.AllowUserToResizeColumns = o.AllowColSizing != AllowColSizing.None;
                view.ReadOnly = o.CellClickAction == CellClickAction.RowSelect;
                view.SelectionMode = view.ReadOnly ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
                view.DataSource = null;
                view.Columns.Clear();
                if (rows == null)
                {
                    return;
                }
                foreach (UltraGridColumn c in DisplayLayout.Shown(rows.Table, true))
                {
                    // Only bool columns get a check box; every other type, dates included, is
                    // edited as plain text, where the library picks an editor by data type, such
                    // as a calendar drop-down for dates.
                    DataGridViewColumn dc = c.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.Name = c.Key;
                    dc.DataPropertyName = c.Key;
                    dc.HeaderText = c.Header.Caption;
                    dc.Visible = !c.Hidden;
                    if (c.Width > 0)
                    {
                        dc.Width = c.Width;
                    }
                    dc.DefaultCellStyle.Format = c.Format;
                    dc.SortMode = o.HeaderClickAction == HeaderClickAction.SortSingle ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    view.Columns.Add(dc);
                }
                view.DataSource = rows;
            }
            finally
            {
                applying = false;
            }
        }

        private UltraGridColumn Column(DataGridViewColumn dc)
        {
            return DisplayLayout.Bands[0].Columns.Find(dc.Name);
        }

        // The alternate rows' colours and the column's alignment, read as each cell is drawn.
        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            Appearance a = DisplayLayout.Override.RowAlternateAppearance;
            if (e.RowIndex % 2 == 1 && !a.BackColor.IsEmpty)
            {
                e.CellStyle.BackColor = a.BackColor;
            }
            if (e.RowIndex % 2 == 1 && !a.ForeColor.IsEmpty)
            {
                e.CellStyle.ForeColor = a.ForeColor;
            }
            UltraGridColumn c = Column(view.Columns[e.ColumnIndex]);
            switch (c.CellAppearance.TextHAlign)
            {
                case HAlign.Left:
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    break;
                case HAlign.Center:
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    break;
                case HAlign.Right:
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    break;
            }
        }

        private void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!applying)
            {
                Column(e.Column).width = e.Column.Width;
            }
        }

        private void View_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!applying)
            {
                foreach (DataGridViewColumn dc in view.Columns)
                {
                    Column(dc).Header.visiblePosition = dc.DisplayIndex;
                }
            }
        }

        // Delete removes the selected rows from the data once the user agrees.
        private void View_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || view.IsCurrentCellInEditMode)
            {
                return;
            }
            List<DataRowView> selected = new List<DataRowView>();
            foreach (DataGridViewRow r in view.SelectedRows)
            {
                DataRowView drv = r.DataBoundItem as DataRowView;
                if (drv != null && !r.IsNewRow)
                {
                    selected.Add(drv);
                }
            }
            if (selected.Count == 0)
            {
                return;
            }
            e.Handled = true;
            string prompt = Customizer.Get(selected.Count == 1 ? "DeleteSingleRowPrompt" : "DeleteMultipleRowsPrompt");
            if (MessageBox.Show(this, string.Format(prompt, selected.Count), Customizer.Get("DeleteRowsMessageTitle"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (DataRowView drv in selected)
                {
                    drv.Delete();
                }
            }
        }

        private void View_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0)
            {
                MessageBox.Show(this, string.Format(Customizer.Get("DataErrorCellUpdateUnableToUpdateValue"), e.Exception.Message),
                    Customizer.Get("DataErrorMessageTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // Leaving the grid ends the cell's and the row's edit, so the typed value is in the data.
        private void View_Leave(object sender, EventArgs e)
        {
            if (rows != null && view.EndEdit())
            {
                ((CurrencyManager)view.BindingContext[rows]).EndCurrentEdit();
            }
        }
    }
}
