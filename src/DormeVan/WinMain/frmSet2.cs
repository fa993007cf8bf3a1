/*
 * Dialog in which the user ticks the grid columns to show. Before showing it, the caller fills
 * htColumns (key to caption) and htColumnsHidden (key to bool). On load, each column becomes a
 * checklist item, ticked when it is not hidden, and its key is stored in keys at the same index.
 * On OK, the ticks are written back into htColumnsHidden by that index and the dialog closes with
 * OK. Cancel leaves both tables as they were.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
    /// <summary>
    /// 表格设置：勾选要显示的列。
    /// </summary>
    public class frmSet2 : Form
    {
        public Hashtable htColumnsHidden = new Hashtable();
        public Hashtable htColumns = new Hashtable();
        public Hashtable htRowColors = new Hashtable();
        private CheckedListBox CLBColumns;
        private Button BOK;
        private Button BCancel;
        /// <summary>
        /// Holds the column keys in the same order as the checklist items, so item i belongs to
        /// keys[i].
        /// </summary>
        private ArrayList keys = new ArrayList();

        public frmSet2()
        {
            this.CLBColumns = new CheckedListBox();
            this.BOK = new Button();
            this.BCancel = new Button();
            this.CLBColumns.Name = "CLBColumns";
            this.CLBColumns.CheckOnClick = true;
            this.CLBColumns.SetBounds(8, 8, 260, 300);
            this.BOK.Name = "BOK";
            this.BOK.Text = "确定";
            this.BOK.SetBounds(112, 316, 75, 25);
            this.BOK.Click += new EventHandler(this.BOK_Click);
            this.BCancel.Name = "BCancel";
            this.BCancel.Text = "取消";
            this.BCancel.SetBounds(193, 316, 75, 25);
            this.BCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.CLBColumns);
            this.Controls.Add(this.BOK);
            this.Controls.Add(this.BCancel);
            this.AcceptButton = this.BOK;
            this.CancelButton = this.BCancel;
            this.ClientSize = new System.Drawing.Size(276, 349);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmSet2";
            this.Text = "表格设置";
            this.Load += new EventHandler(this.frmSet2_Load);
        }

        private void frmSet2_Load(object sender, EventArgs e)
        {
            // A Hashtable enumerates in neither insertion nor key order, so the list follows the
            // table's own order, which keys records.
            foreach (DictionaryEntry de in htColumns)
            {
                keys.Add(de.Key);
                // Every key in htColumns must also be in htColumnsHidden, because unboxing a
                // missing entry (null) to bool throws.
                CLBColumns.Items.Add(de.Value, !(bool)htColumnsHidden[de.Key]);
            }
        }

        private void BOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < keys.Count; i++)
            {
                // A ticked item means the column is shown, so its hidden flag is the opposite of
                // the tick.
                htColumnsHidden[keys[i]] = !CLBColumns.GetItemChecked(i);
            }
            // Setting DialogResult on a modal form closes it. BOK has no DialogResult of its own,
            // so this line is what ends the dialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
