// Stands in for Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter
// (Infragistics2.Win.UltraWinGrid.ExcelExport.dll): writes the grid's visible columns and shown rows as an
// .xls through NPOI.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter
    {
        /// <summary>
        /// Returns nothing here, whereas the real exporter's Export returns the Infragistics
        /// Workbook it built.
        /// </summary>
        public void Export(UltraGrid grid, string fileName)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(grid.Text == "" ? "Sheet1" : WorkbookUtil.CreateSafeSheetName(grid.Text));
            var columns = grid.DisplayLayout.Shown(grid.View == null ? null : grid.View.Table, false);
            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < columns.Count; i++)
            {
                header.CreateCell(i).SetCellValue(columns[i].Header.Caption);
            }
            IDataFormat formats = book.CreateDataFormat();
            ICellStyle[] dateStyles = new ICellStyle[columns.Count];
            int n = 1;
            foreach (UltraGridRow row in grid.Rows)
            {
                IRow line = sheet.CreateRow(n++);
                for (int i = 0; i < columns.Count; i++)
                {
                    object v = row.Cells[columns[i].Key].Value;
                    if (v == null || v is DBNull)
                    {
                        continue;
                    }
                    ICell cell = line.CreateCell(i);
                    if (v is DateTime)
                    {
                        if (dateStyles[i] == null)
                        {
                            dateStyles[i] = book.CreateCellStyle();
                            dateStyles[i].DataFormat = formats.GetFormat(columns[i].Format ?? "yyyy-mm-dd hh:mm:ss");
                        }
                        cell.SetCellValue((DateTime)v);
                        cell.CellStyle = dateStyles[i];
                    }
                    else if (v is bool)
                    {
                        cell.SetCellValue((bool)v);
                    }
                    else if (v is byte || v is short || v is int || v is long || v is float || v is double || v is decimal)
                    {
                        cell.SetCellValue(Convert.ToDouble(v));
                    }
                    else
                    {
                        cell.SetCellValue(Convert.ToString(v));
                    }
                }
            }
            using (FileStream fs = File.Create(fileName))
            {
                book.Write(fs);
            }
        }
    }
}
