/*
 * Tests the grid and combo helpers against memoryDB, the session's in-memory code tables. They
 * cover partner and money-type combos, code-table lookups, saving and loading grid layouts, Excel
 * export, the grid settings dialog, checked rows and editor values. PackTypeGrid puts a grid over
 * memoryDB's PackType on a form named frmGridTests, whose name the layout file names are built
 * from. Dialogs a helper opens are answered by handlers given to Session.AnswerNextDialog
 * beforehand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using LHHComLib;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

public class GridTests
{
    public GridTests()
    {
        Session.Start();
    }

    // A grid on a named form, showing the given columns (key, caption) of memoryDB's PackType.
    static UltraGrid PackTypeGrid(params string[] keyCaptions)
    {
        Form form = new Form();
        form.Name = "frmGridTests";
        UltraGrid ug = new UltraGrid();
        form.Controls.Add(ug);
        // The band key matches the table name. Each key and caption pair becomes a column at
        // position i / 2, and the view shows current rows sorted by ID.
        UltraGridBand band = new UltraGridBand("PackType", -1);
        for (int i = 0; i < keyCaptions.Length; i += 2)
        {
            UltraGridColumn c = new UltraGridColumn(keyCaptions[i], i / 2);
            c.Header.Caption = keyCaptions[i + 1];
            band.Columns.AddRange(new object[] { c });
        }
        ug.DisplayLayout.BandsSerializer.Add(band);
        ug.DataSource = new DataView(frmMain.memoryDB.Tables["PackType"], "", "ID", DataViewRowState.CurrentRows);
        return ug;
    }

    static string[] Listed(ComboBox uc)
    {
        return uc.Items.Cast<object>().Select(x => x.ToString()).ToArray();
    }

    [Fact]
    public void PartnerComboListsThePartnersWithTheirInitials()
    {
        ComboBoxHz2Py uc = new ComboBoxHz2Py();
        Helper.BindUCCoagent(uc);

        // Binding fills Coagent's TxtLetter with the initials of the short name shown: 中远海运 gives
        // ZYHY, 华贸物流 gives HMWL.
        DataTable coagent = frmMain.memoryDB.Tables["Coagent"];
        Assert.Equal(coagent.Rows.Count, uc.Items.Count);
        Assert.Equal("ZYHY", coagent.Rows.Find("C001")["TxtLetter"]);
        Assert.Equal("HMWL", coagent.Rows.Find("C002")["TxtLetter"]);
        Assert.Equal(new[] { "CoagentNameCN", "CoagentShort" },
            uc.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Where(c => !c.Hidden).Select(c => c.Key).OrderBy(k => k));
        uc.Value = "C001";
        Assert.Equal("中远海运", uc.Text);
    }

    [Fact]
    public void CodeTableLookupGivesTheChineseName()
    {
        Assert.Equal("纸箱", Helper.GetCodeTableDefCN("PackType", "CTNS"));
        Assert.Equal("托盘", Helper.GetCodeTableDefCN("PackType", (object)"PLTS"));
        // A code containing a quote matches nothing and gives an empty string instead of a filter
        // error, as DBNull does.
        Assert.Equal("", Helper.GetCodeTableDefCN("PackType", "XX'X"));
        Assert.Equal("", Helper.GetCodeTableDefCN("PackType", DBNull.Value));
    }

    [Fact]
    public void GridLayoutIsSavedAndLoadedBackForTheOperator()
    {
        string saved = frmMain.startupPath;
        // Layouts go to a fresh temporary folder set as startupPath and deleted in finally. The
        // file name joins form name and operator: frmGridTestsadmin.Layout.
        string dir = Path.Combine(Path.GetTempPath(), "GridTests." + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        frmMain.startupPath = dir;
        try
        {
            UltraGrid ug = PackTypeGrid("ID", "编码", "DefCN", "中文", "DefEN", "英文");
            ColumnsCollection cols = ug.DisplayLayout.Bands[0].Columns;
            cols["DefEN"].Hidden = true;
            cols["ID"].Width = 150;
            Helper.DoUGLayoutSave(ug);
            string own = Path.Combine(dir, "frmGridTestsadmin.Layout");
            Assert.True(File.Exists(own));

            cols["DefEN"].Hidden = false;
            cols["ID"].Width = 60;
            // Loading restores the saved hidden flag and width, undoing the changes made after the
            // save.
            Helper.DoUGLayoutLoad(ug);
            Assert.True(cols["DefEN"].Hidden);
            Assert.Equal(150, cols["ID"].Width);

            // A standard layout (the form's name alone) becomes the operator's own.
            string standard = Path.Combine(dir, "frmGridTests.Layout");
            // A file named after the form alone is a standard layout. Loading applies it and
            // renames it to the operator's file, so afterwards only the operator's file exists.
            File.Move(own, standard);
            cols["DefEN"].Hidden = false;
            Helper.DoUGLayoutLoad(ug);
            Assert.True(cols["DefEN"].Hidden);
            Assert.False(File.Exists(standard));
            Assert.True(File.Exists(own));
        }
        finally
        {
            frmMain.startupPath = saved;
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void GridExportWritesTheVisibleColumnsAndRows()
    {
        // Hidden columns and rows removed by the column filter stay out of the file. The sheet
        // holds the captions, then CTNS, PKGS and PLTS in ID order; LastRowNum is zero-based, so 3
        // means four rows.
        UltraGrid ug = PackTypeGrid("ID", "编码", "DefCN", "中文", "DefEN", "英文");
        ug.DisplayLayout.Bands[0].Columns["DefEN"].Hidden = true;
        ug.DisplayLayout.Bands[0].ColumnFilters["ID"].FilterConditions.Add(FilterComparisionOperator.NotEquals, "BAGS");
        string file = Path.Combine(Path.GetTempPath(), "GridTests." + Guid.NewGuid().ToString("N") + ".xls");
        string message = null;
        // The handler types the path into the save dialog's editable combo and clicks Save. The
        // nested handler reads the message from the box's non-public msgbox_text field, because
        // the box's Text holds its title.
        Session.AnswerNextDialog(save =>
        {
            List<Control> controls = save.Controls.Cast<Control>().ToList();
            controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            Session.AnswerNextDialog(box =>
            {
                message = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
                box.Close();
            });
            controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
        });
        try
        {
            Helper.DoUGExport(ug);
            Session.Rethrow();
            Assert.Equal("导出成功！", message);
            ISheet sheet;
            using (FileStream fs = File.OpenRead(file))
            {
                sheet = new HSSFWorkbook(fs).GetSheetAt(0);
            }
            Func<int, string> line = r => string.Join(",", sheet.GetRow(r).Cells.Select(c => c.StringCellValue));
            Assert.Equal("编码,中文", line(0));
            Assert.Equal("CTNS,纸箱", line(1));
            Assert.Equal("PKGS,件", line(2));
            Assert.Equal("PLTS,托盘", line(3));
            Assert.Equal(3, sheet.LastRowNum);
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void InitUltraGridSetsTheLayout()
    {
        // The caption and group-by prompt come from the arguments; the other settings asserted are
        // fixed by InitUltraGrid.
        UltraGrid ug = new UltraGrid();
        Helper.InitUltraGrid(ug, "装箱单", "拖动列标头到此区以分组");
        UltraGridOverride o = ug.DisplayLayout.Override;
        Assert.Equal("装箱单", ug.Text);
        Assert.Equal("拖动列标头到此区以分组", ug.DisplayLayout.GroupByBox.Prompt);
        Assert.Equal(AllowColMoving.WithinBand, o.AllowColMoving);
        Assert.Equal(AllowColSizing.Free, o.AllowColSizing);
        Assert.Equal(CellClickAction.RowSelect, o.CellClickAction);
        Assert.Equal(HeaderClickAction.SortSingle, o.HeaderClickAction);
        Assert.Equal(ViewStyleBand.OutlookGroupBy, ug.DisplayLayout.ViewStyleBand);
        Assert.Equal(System.Drawing.Color.LightCyan, o.RowAlternateAppearance.BackColor);
        Assert.True(ug.DisplayLayout.UseFixedHeaders);
    }

    [Fact]
    public void GridSettingsDialogHidesTheUntickedAndTheUnboughtColumns()
    {
        UltraGrid ug = PackTypeGrid("ID", "编码", "DefCN", "中文", "DefEN", "英文", "DefBIG", "繁体");
        ColumnsCollection cols = ug.DisplayLayout.Bands[0].Columns;
        // Tag M:3 ties DefBIG to business type 3, which is not purchased, so the dialog does not
        // offer it and hides it anyway. Unticking 英文 hides DefEN.
        cols["DefBIG"].Tag = "M:3";
        string[] offered = null;
        Session.AnswerNextDialog(form =>
        {
            CheckedListBox list = (CheckedListBox)form.Controls["CLBColumns"];
            offered = list.Items.Cast<object>().Select(x => x.ToString()).OrderBy(x => x).ToArray();
            list.SetItemChecked(list.Items.IndexOf("英文"), false);
            ((Button)form.Controls["BOK"]).PerformClick();
        });
        Helper.DoUGSet(ug, new Hashtable());
        Session.Rethrow();

        Assert.Equal(new[] { "中文", "英文", "编码" }.OrderBy(x => x), offered);
        Assert.False(cols["ID"].Hidden);
        Assert.False(cols["DefCN"].Hidden);
        Assert.True(cols["DefEN"].Hidden);
        Assert.True(cols["DefBIG"].Hidden);
    }

    [Fact]
    public void CheckedRowsGiveTheirIDs()
    {
        // Only rows whose Checked column is true give their JobID, in row order, as rows of table
        // ID with column ID.
        DataTable t = new DataTable();
        t.Columns.Add("JobID", typeof(string));
        t.Columns.Add("Checked", typeof(bool));
        t.Rows.Add("JOB2024001", true);
        t.Rows.Add("JOB2024002", false);
        t.Rows.Add("JOB2024003", true);
        UltraGrid ug = new UltraGrid();
        ug.DataSource = t;

        DataSet ids = Helper.GetUGCheckedID(ug, "JobID");
        Assert.Equal(new[] { "JOB2024001", "JOB2024003" }, ids.Tables["ID"].Rows.Cast<DataRow>().Select(r => (string)r["ID"]));
    }

    [Fact]
    public void EditorValuesAndEmptyChecks()
    {
        UltraTextEditor text = new UltraTextEditor();
        UltraNumericEditor number = new UltraNumericEditor();
        UltraCombo money = new UltraCombo();
        Helper.BindUCMoneyType(money);
        // Empty text and numeric editors and an unselected combo give DBNull.Value. IsEmpty on the
        // empty combo shows a box titled 提示 and returns true.
        Assert.Equal(DBNull.Value, Helper.GetControlValue(text));
        Assert.Equal(DBNull.Value, Helper.GetControlValue(number));
        Assert.Equal(DBNull.Value, Helper.GetControlValue(money));
        string title = null;
        Session.AnswerNextDialog(box => { title = box.Text; box.Close(); });
        Assert.True(Helper.IsEmpty(money, "请选择币种"));
        Session.Rethrow();
        Assert.Equal("提示", title);

        // Once filled, the numeric editor gives a decimal (12.5m from the text 12.5) and the combo
        // gives its selected key.
        text.Text = "SHA0001";
        number.Text = "12.5";
        money.Value = "USD";
        Assert.Equal("SHA0001", Helper.GetControlValue(text));
        Assert.Equal(12.5m, Helper.GetControlValue(number));
        Assert.Equal("USD", Helper.GetControlValue(money));
        Assert.False(Helper.IsEmpty(text, "请输入提单号"));
        Assert.False(Helper.IsEmpty(money, "请选择币种"));
    }

    [Fact]
    public void MoneyTypeComboShowsTheChineseNames()
    {
        // Only MoneyTypeDefCN stays visible, and HKD shows its Chinese name 港币.
        ComboBoxHz2Py uc = new ComboBoxHz2Py();
        Helper.BindUCMoneyType(uc);
        Assert.Equal(frmMain.memoryDB.Tables["MoneyType"].Rows.Count, uc.Items.Count);
        Assert.Equal(new[] { "MoneyTypeDefCN" },
            uc.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Where(c => !c.Hidden).Select(c => c.Key));
        uc.Value = "HKD";
        Assert.Equal("港币", uc.Text);
    }

    [Fact]
    public void PartnerComboTakesInAPartnerOutsideItsList()
    {
        ComboBoxHz2Py uc = new ComboBoxHz2Py();
        int partners = frmMain.memoryDB.Tables["Coagent"].Rows.Count;
        // The IsCarrier filter lists only carriers, so C002 shows empty text until FixUCCoagent
        // adds it.
        Helper.BindUCCoagent(uc, "IsCarrier");
        Assert.Equal(new[] { "中远海运", "长荣海运" }, Listed(uc).OrderBy(x => x));
        uc.Value = "C002";
        Assert.Equal("", uc.Text);

        // FixUCCoagent puts the selected partner missing from the list into it and shows its short
        // name.
        Helper.FixUCCoagent(uc);
        Assert.Equal("华贸物流", uc.Text);
        // The disabled partner (长荣海运) is filtered out.
        Assert.Equal(new[] { "中远海运", "华贸物流" }.OrderBy(x => x), Listed(uc).OrderBy(x => x));
        // The session's own table is left as it was.
        Assert.Equal(partners, frmMain.memoryDB.Tables["Coagent"].Rows.Count);

        // Unfiltered, a partner the session does not know leaves every partner but the disabled one listed.
        uc = new ComboBoxHz2Py();
        Helper.BindUCCoagent(uc);
        // C999 is not in memoryDB, so nothing is added; partners - 1 is memoryDB's count less the
        // disabled partner.
        uc.Value = "C999";
        Helper.FixUCCoagent(uc);
        Assert.Equal(partners - 1, Listed(uc).Length);
    }
}
