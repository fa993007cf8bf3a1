/*
 * Static helpers for the WinMain forms: they style Infragistics grids and charts, bind combo boxes
 * to tables cached in frmMain.memoryDB, read and validate editor values, look up names and codes,
 * check permissions in frmMain.secuObjData, and wrap serialization, BZip2 compression, registry
 * access, grid layout files, e-mail launching and XSLT text generation. Most methods read
 * frmMain's static fields (operator, branches, language, startup path, server-time pulse), so
 * those must be set before any helper runs. Nearly every method sends a caught exception with the
 * operator ID to WebServicesLayer.ReportException and then rethrows it, so callers still see the
 * failure after it has been logged.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Reflection;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.Resources;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Shared.Styles;
using Microsoft.Win32;
using ICSharpCode.SharpZipLib.BZip2;
using System.Management;
using System.Text;
using System.Net.Sockets;
using Infragistics.Win.UltraWinTabControl;
using System.Diagnostics;
using System.Xml.Xsl;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Collections.Generic;
using DormeVan.Common;
using DormeVan.Common.Data;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using Outlook=Microsoft.Office.Interop.Outlook;

namespace DormeVan.WinMain
{
    /// <summary>
    /// Has only static members and is never instantiated for its work; the single piece of mutable
    /// state is the idData field, which GetUGCheckedID and ProcessUltraGridRow share while
    /// collecting checked grid rows.
    /// </summary>
    public class Helper
    {
        /// <summary>
        /// Characters that IsHasForbidChar rejects. The space in this string is the separator that
        /// method splits on, so the set actually tested is the apostrophe and the percent sign; a
        /// space in user input is not rejected by it.
        /// </summary>
        public const string forbidChars="' %";

        /// <summary>
        /// Mirrors the Win32 SYSTEMTIME structure: eight 16-bit fields in this exact order, laid
        /// out sequentially so the struct can be passed by reference to SetLocalTime. Reordering or
        /// retyping any field would shift every value after it and make the clock change land on
        /// the wrong fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SystemTime
        {
            public short wYear;
            public short wMonth;
            public short wDayOfWeek;
            public short wDay;
            public short wHour;
            public short wMinute;
            public short wSecond;
            public short wMilliseconds;
        }

        /// <summary>
        /// Win32 call that sets the machine's local clock from a SYSTEMTIME; it returns nonzero on
        /// success, and with SetLastError the failure code can be read through
        /// Marshal.GetLastWin32Error. Changing the system clock normally requires elevated rights.
        /// </summary>
        [DllImport("kernel32.dll",SetLastError=true)]
        static extern int SetLocalTime(ref SystemTime lpSystemTime);

        /// <summary>MemoryStream序列化</summary>
        public static MemoryStream SerializeBinary(object request)
        {
            // Serializes the whole object graph with BinaryFormatter into a new MemoryStream and
            // returns it with Position left just past the written data, so a reader must rewind
            // before reading, which DeSerializeBinary does. Every object in the graph must be
            // serializable; otherwise Serialize throws and the error is reported and rethrown.
            try
            {
                BinaryFormatter serializer = new BinaryFormatter();
                MemoryStream memStream = new MemoryStream();
                serializer.Serialize(memStream, request);
                return memStream;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>MemoryStream序列化反序列化</summary>
        public static object DeSerializeBinary(MemoryStream memStream)
        {
            try
            {
                // Rewinding is required because a stream coming from SerializeBinary is positioned
                // after its last byte; without this step Deserialize would start reading at the
                // end of the data and fail.
                memStream.Position = 0;
                BinaryFormatter serializer = new BinaryFormatter();
                Object newobj = serializer.Deserialize(memStream);
                // The stream is closed once the object is read, so the caller cannot deserialize
                // the same stream a second time or keep reading from it.
                memStream.Close();
                return newobj;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>初始化</summary>
        public static void Init()
        {
            // Replaces Infragistics grid prompt texts process-wide through the static Customizer,
            // so every grid shown afterwards uses these Chinese delete and data-error messages.
            // The grid fills {0} in the multi-row prompt with the number of selected rows, so
            // deleting 3 rows shows 你已经选择了3行删除 followed by the rest of the text.
            Customizer.SetCustomizedString("DeleteMultipleRowsPrompt", "你已经选择了{0}行删除。选择是删除这些行，选择否放弃。");
            Customizer.SetCustomizedString("DeleteSingleRowPrompt", "你已经选择了1行删除。选择是删除该行，选择否放弃。");
            Customizer.SetCustomizedString("DataErrorMessageTitle", "提示");
            Customizer.SetCustomizedString("DataErrorCellUpdateUnableToUpdateValue", "数据格式错误");
        }

        /// <summary> 初始化UltraGrid</summary>
        public static void InitUltraGrid(UltraGrid ultraWinGrid,string caption,string groupByBoxPrompt)
        {
            try
            {
                // Read-only browsing style: clicking any cell selects the whole row, clicking a
                // header sorts by that single column, columns can be dragged only within their own
                // band and resized freely, and the OutlookGroupBy view shows a group-by box whose
                // prompt text comes from the caller.
                ultraWinGrid.Text = caption;
                ultraWinGrid.DisplayLayout.GroupByBox.Prompt = groupByBoxPrompt;//拖动列标头到此区以分组 
                ultraWinGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
                ultraWinGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
                ultraWinGrid.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
                ultraWinGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                ultraWinGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                ultraWinGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
                // Alternate rows are tinted light cyan, scrolling redraws immediately while the
                // thumb moves, and fixed-header mode colours pinned headers and pinned cells
                // yellow with blue text, with a blue separator, so frozen columns stand out from
                // the scrolling part of the grid.
                ultraWinGrid.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.LightCyan;
                ultraWinGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
                ultraWinGrid.DisplayLayout.UseFixedHeaders = true;
                ultraWinGrid.DisplayLayout.Override.FixedHeaderAppearance.BackColor = Color.LightYellow;
                ultraWinGrid.DisplayLayout.Override.FixedHeaderAppearance.ForeColor = Color.Blue;
                ultraWinGrid.DisplayLayout.Override.FixedCellAppearance.BackColor = Color.LightYellow;
                ultraWinGrid.DisplayLayout.Override.FixedCellAppearance.ForeColor = Color.Blue;
                ultraWinGrid.DisplayLayout.Override.FixedCellSeparatorColor = Color.Blue;
                // Summary rows show their values without a caption text, and those values are
                // right-aligned like the numbers they usually hold.
                ultraWinGrid.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                ultraWinGrid.DisplayLayout.Override.SummaryValueAppearance.TextHAlign = HAlign.Right;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
           
        }

        /// <summary>初始化UltraGrid</summary>
        public static void InitUltraGrid(UltraGrid ultraWinGrid, string caption)
        {
            try
            {
                // Lighter variant of the three-argument overload: it sets the same row selection,
                // single-column sorting, column moving and sizing, summary caption and alternate
                // row colour, but leaves group-by, fixed headers and scroll style at whatever the
                // grid already had.
                ultraWinGrid.Text = caption;
                ultraWinGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
                ultraWinGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
                ultraWinGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                ultraWinGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                ultraWinGrid.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                ultraWinGrid.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.LightCyan;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>初始化UltraGrid</summary>
        public static void InitUltraGridFixed(UltraGrid ultraWinGrid, string caption)
        {
            try
            {
                // Same settings as the two-argument InitUltraGrid except that the user may neither
                // move nor resize columns, so the column layout the form sets up stays exactly as
                // arranged.
                ultraWinGrid.Text = caption;
                ultraWinGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
                ultraWinGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
                ultraWinGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                ultraWinGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                ultraWinGrid.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                ultraWinGrid.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.LightCyan;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>初始化ultaGrid的编辑模式</summary>
        public static void InitUltraGridWithEdit(UltraGrid ultraWinGrid, string caption)
        {
            try
            {
                // Editing variant: CellClickAction is not set, so cell clicks keep whatever
                // behaviour the grid already has instead of forcing row selection, scrolling
                // redraws immediately and is bounded at the last item, and a template add-row at
                // the bottom lets the user type a new record.
                ultraWinGrid.Text = caption;
                ultraWinGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
                ultraWinGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
                ultraWinGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                ultraWinGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
                ultraWinGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
                // The empty template row is light blue with yellow text, while a row the user has
                // started filling in is navy with white text, so a pending insert is easy to tell
                // apart from both saved rows and the placeholder.
                ultraWinGrid.DisplayLayout.Override.TemplateAddRowAppearance.BackColor = Color.LightBlue;
                ultraWinGrid.DisplayLayout.Override.TemplateAddRowAppearance.ForeColor = Color.Yellow;
                ultraWinGrid.DisplayLayout.Override.AddRowAppearance.BackColor = Color.Navy;
                ultraWinGrid.DisplayLayout.Override.AddRowAppearance.ForeColor = Color.White;
                ultraWinGrid.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                ultraWinGrid.DisplayLayout.Override.SummaryValueAppearance.TextHAlign = HAlign.Right;
                ultraWinGrid.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.LightCyan;
                // TemplateOnBottom keeps a permanent empty row after the data; typing into it
                // creates a new row in the bound data source.
                ultraWinGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
                // Customizer strings are global, so after any call to this method every grid in
                // the process shows this shorter delete confirmation and title instead of the text
                // set by Init; calling Init again brings the longer prompt back.
                Customizer.SetCustomizedString("DeleteSingleRowPrompt", "确认要删除所选的行吗？");
                Customizer.SetCustomizedString("DeleteRowsMessageTitle", "确认");
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Same editing setup as the two-argument overload, but the add-row template, its colours
        /// and AllowAddNew are applied only when isAddRow is true; with false the grid keeps its
        /// existing AllowAddNew setting, so a grid that already had a template row keeps it.
        /// </summary>
        public static void InitUltraGridWithEdit(UltraGrid ultraWinGrid, string caption,bool isAddRow)
        {
            try
            {
                ultraWinGrid.Text = caption;
                ultraWinGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
                ultraWinGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
                ultraWinGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                ultraWinGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
                ultraWinGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;

                if (isAddRow)
                {
                    ultraWinGrid.DisplayLayout.Override.TemplateAddRowAppearance.BackColor = Color.LightBlue;
                    ultraWinGrid.DisplayLayout.Override.TemplateAddRowAppearance.ForeColor = Color.Yellow;
                    ultraWinGrid.DisplayLayout.Override.AddRowAppearance.BackColor = Color.Navy;
                    ultraWinGrid.DisplayLayout.Override.AddRowAppearance.ForeColor = Color.White;
                    ultraWinGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
                }

                ultraWinGrid.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                ultraWinGrid.DisplayLayout.Override.SummaryValueAppearance.TextHAlign = HAlign.Right;
               
                ultraWinGrid.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.LightCyan;
                // Set regardless of isAddRow, because deleting rows does not depend on the
                // add-row; like the other overload this changes the prompt for every grid in the
                // process.
                Customizer.SetCustomizedString("DeleteSingleRowPrompt", "确认要删除所选的行吗？");
                Customizer.SetCustomizedString("DeleteRowsMessageTitle", "确认");
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>初始化UltraChart</summary>
        public static void InitUltraChart(UltraChart ultraChart, ChartType chartType, string titleTop)
        {
            try
            {
                // Util.DemoSetup runs first, so every setting made below takes precedence over
                // anything it set for the same properties; moving the call later would let it
                // override the chart type, legend and title chosen here.
                Util.DemoSetup(ultraChart);
                ultraChart.ChartType = chartType;
                ultraChart.Legend.Visible = true;
                ultraChart.Legend.Location = LegendLocation.Top;
                // Pie labels show the item label, its share with two decimals and its value as a
                // whole number; an item worth 40 out of a total of 160 reads as label : 25.00%
                // (40). The 3D pie uses the same pattern.
                ultraChart.PieChart.Labels.FormatString = "<ITEM_LABEL> : <PERCENT_VALUE:#0.00>% (<DATA_VALUE:##0>)";
                ultraChart.PieChart3D.Labels.FormatString = "<ITEM_LABEL> : <PERCENT_VALUE:#0.00>% (<DATA_VALUE:##0>)";
                // Only column and line charts get a zero-aligned value axis and a horizontal
                // scroll bar shown with scale 1 and scroll position 0; every other chart type
                // keeps its default axis settings.
                if (chartType == ChartType.ColumnChart || chartType == ChartType.LineChart)
                {
                    ultraChart.Data.ZeroAligned = true;
                    //启动滚动条
                    ultraChart.Axis.X.ScrollScale.Visible = true;
                    ultraChart.Axis.X.ScrollScale.Scale = 1;
                    ultraChart.Axis.X.ScrollScale.Scroll = 0;
                }
                ultraChart.TitleTop.Visible = true;
                ultraChart.TitleTop.Text = titleTop;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>判断字符串是否为日期</summary>
        public static bool IsDate(string dateString)
        {
            bool isDate = true;
            try
            {
                // Parsing uses Convert.ToDateTime with the current culture, so which texts count
                // as dates follows the user's regional settings. A null string converts to
                // DateTime.MinValue and therefore returns true. Each rejected input is also sent
                // to ReportException before false is returned.
                DateTime dateTime =System.Convert.ToDateTime(dateString);
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                isDate = false;
            }
            return isDate;
        }

        /// <summary>判断字符串是否为decimal</summary>
        public static bool IsDecimal(string decimalString)
        {
            bool isDecimal = true;
            try
            {
                // Convert.ToDecimal follows the current culture's number format, so group and
                // decimal separators are interpreted per the user's settings. A null string
                // converts to 0 and counts as a decimal; bad format or overflow lands in the
                // catch, is reported and yields false.
                decimal d = System.Convert.ToDecimal(decimalString);
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                isDecimal = false;
            }
            return isDecimal;
        }

        /// <summary>数字转人民币大写</summary>
        public static string ToUpper(decimal d)
        {
            // Builds the uppercase Chinese amount by splitting the integer part into three
            // four-digit groups (亿, 万, 元) plus two decimals. Trace for 1234.5: the text 1234.50 is
            // padded to 000000001234.50; the first two groups are 0000 and vanish, the third gives
            // 壹仟贰佰叁拾肆元, the decimals 50 add 伍角 and then 整, giving 壹仟贰佰叁拾肆元伍角整.
            try
            {
                // Zero is answered up front; on the general path every group would vanish and the
                // result would be just 整.
                if (d == 0)
                    return "零元整";
                // The custom format drops leading zeros, so amounts below 1 start with the point
                // (0.5 becomes .50), and it always writes exactly two decimals, rounding any
                // further places away.
                string s = d.ToString("####.00");
                // Fifteen characters means twelve integer digits, the point and two decimals;
                // larger amounts cannot fit the three groups and give an empty string.
                if (s.Length > 15)
                    return "";
                // Left-padding to 15 fixes every position: 0-3 hold the 亿 group, 4-7 the 万 group,
                // 8-11 the 元 group, 12 the point and 13-14 the two decimals.
                s = new string('0', 15 - s.Length) + s;
                string s1, s2, s3, ss;
                s1 = s.Substring(0, 4);
                s2 = s.Substring(4, 4);
                s3 = s.Substring(8, 4);
                ss = s.Substring(13, 2);
                string s11 = "", s22 = "", s33 = "", s55 = "";
                // getupper returns an empty string for an all-zero group, which is how a missing 亿
                // or 万 part disappears from the text.
                s11 = getupper(s1, "亿");
                s22 = getupper(s2, "万");
                s33 = getupper(s3, "元");
                string s111 = "", s222 = "", c;
                // A single 零 joins the 亿 and 万 parts when a zero sits at their boundary, i.e. the
                // last digit of the 亿 group or the first of the 万 group. Trace for 100005000:
                // groups 0001, 0000, 5000 give 壹亿, nothing and 伍仟元; s[4] is 0, so the text becomes
                // 壹亿零伍仟元 and finally 壹亿零伍仟元整.
                if (s[3] == '0' || s[4] == '0')
                    s111 = "零";
                // The boundary 零 before the 元 group is added only when the 万 group produced text;
                // when it is empty the 亿-side 零 already marks the gap.
                if (s22 != "" && (s[7] == '0' || s[8] == '0'))
                    s222 = "零";
                // Drops leading 零 characters, such as the boundary zero added when the 亿 group is
                // empty; if every character is 零, s55 stays empty.
                for (int i = 0; i < (s11 + s111 + s22 + s222 + s33).Length; i++)
                {
                    if ((s11 + s111 + s22 + s222 + s33)[i] != '零')
                    {
                        s55 = (s11 + s111 + s22 + s222 + s33).Substring(i);
                        break;
                    }
                }
                // Then drops trailing 零 characters, e.g. for 20000 the joined text 零贰万零 is trimmed
                // on both sides to 贰万.
                for (int j = s55.Length - 1; j > -1; j--)
                {
                    if (s55[j] != '零')
                    {
                        s55 = s55.Substring(0, j + 1);
                        break;
                    }
                }
                // Appends 元 when the integer part ended with 亿 or 万, so 20000 becomes 贰万元 before
                // the decimals are handled.
                if (s55 != "" && s55[s55.Length - 1] != '元')
                    s55 = s55 + "元";
                if (s55 == "零零元")
                    s55 = "";
                // Decimals: 00 adds 整; otherwise the jiao digit is written with 角, or as a bare 零
                // when it is zero, and the fen digit with 分, a zero fen adding 整 instead. For 0.05
                // this builds 零伍分 before the last step, and for 0.5 it builds 伍角整.
                if (ss == "00")
                {
                    s55 = s55 + "整";
                }
                else
                {
                    c = "";
                    c = getint(ss[0]);
                    if (c == "零")
                        s55 = s55 + c;
                    else
                        s55 = s55 + c + "角";
                    c = getint(ss[1]);
                    if (c == "零")
                        s55 = s55 + "整";
                    else
                        s55 = s55 + c + "分";
                }
                // A leading 零 can remain only when there is no integer part and the jiao digit is
                // zero; removing it turns 零伍分 into 伍分.
                if (s55[0] == '零')
                {
                    s55 = s55.Substring(1);
                }
                return s55;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }


        /// <summary>数字转人民币大写</summary>
        private static string getupper(string str, string strDW)
        {
            // Spells one four-digit group with 仟, 佰 and 拾 and appends the unit. A zero digit is
            // written only when the digit before it was nonzero, so runs of zeros collapse to one
            // 零, and a leading or trailing 零 is trimmed. Traces: 1005 gives 壹仟零伍, 0120 gives 壹佰贰拾,
            // and 0000 returns an empty string without the unit.
            try
            {
                if (str == "0000") return "";
                string s = "", c1, c2, c3, c4;
                c1 = getint(str[0]);
                c2 = getint(str[1]);
                c3 = getint(str[2]);
                c4 = getint(str[3]);
                if (c1 != "零")
                {
                    s = s + c1 + "仟";
                }
                else
                {
                    s = s + c1;
                }
                if (c2 != "零")
                {
                    s = s + c2 + "佰";
                }
                else
                {
                    if (c1 != "零")
                        s = s + c2;
                }
                if (c3 != "零")
                {
                    s = s + c3 + "拾";
                }
                else
                {
                    if (c2 != "零")
                        s = s + c3;
                }
                if (c4 != "零")
                {
                    s = s + c4;
                }
                // After trimming, a group such as 0001 is just 壹, ready to receive its unit.
                if (s[0] == '零') s = s.Substring(1);
                if (s[s.Length - 1] == '零') s = s.Substring(0, s.Length - 1);
                return s + strDW;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>数字转人民币大写</summary>
        private static string getint(char c)
        {
            // Maps one ASCII digit to its uppercase financial numeral; any other character yields
            // an empty string rather than an error, which getupper then treats as a nonzero digit.
            try
            {
                string s = "";
                switch (c)
                {
                    case '0':
                        s = "零";
                        break;
                    case '1':
                        s = "壹";
                        break;
                    case '2':
                        s = "贰";
                        break;
                    case '3':
                        s = "叁";
                        break;
                    case '4':
                        s = "肆";
                        break;
                    case '5':
                        s = "伍";
                        break;
                    case '6':
                        s = "陆";
                        break;
                    case '7':
                        s = "柒";
                        break;
                    case '8':
                        s = "捌";
                        break;
                    case '9':
                        s = "玖";
                        break;
                }
                return s;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>根据工作站设置控件的权限</summary>
        public static void SetControlSecu(Form frm)
        {
            try
            {
                // Permission rows for this form are those whose SecuObjType equals the form's Name
                // and whose catalog is Button, each row's SecuObjKey naming a control. Only the
                // form's direct children are compared, so a control placed inside a panel, group
                // box or tab page is not matched by this loop.
                DataRow[] rows = frmMain.secuObjData.Tables["SecuObj"].Select("SecuObjType='" + frm.Name + "' AND SecuObjCatalogID='Button'");
                foreach (DataRow row in rows)
                {
                    foreach (Control control in frm.Controls)
                    {
                        if (control.Name == row["SecuObjKey"].ToString())
                        {
                            // Attribute1 drives Enabled and Attribute2 drives Visible; DBNull
                            // leaves that property unchanged, and any text other than True or
                            // False (case-insensitive) makes bool.Parse throw, which is reported
                            // and rethrown.
                            if (row["Attribute1"] != System.DBNull.Value)
                                control.Enabled = bool.Parse(row["Attribute1"].ToString());
                            if (row["Attribute2"] != System.DBNull.Value)
                                control.Visible = bool.Parse(row["Attribute2"].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        
        /// <summary>集装箱的校验</summary>
        public static bool AdjContainer(string szContainer)
        {
            try
            {
                // Check-digit table indexed by letter minus 'A': 26 entries, one for each letter A
                // to Z.
                int[] rgType2Val = {10, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 23, 24, 25, 26, 27, 28, 29, 30,
		                       31, 32, 34, 35, 36, 37, 38};
                string s = "";
                string s1 = "";
                // Accepted lengths are 11 or 12 characters: four letters, six serial digits, then
                // the check digit in whatever remains from position 10.
                int nCheckDigit = 0;

                //长度判断
                if ((szContainer.Length > 12) || (szContainer.Length < 11))
                {
                    return false;
                }

                //精确判断
                s = szContainer.Substring(0, 4);
                // s holds the four letters taken just above and s1 the six digits at positions 4
                // to 9.
                s1 = szContainer.Substring(4, 6);

                s = s.ToUpper();

                // The fourth letter must be U; the test runs after ToUpper, so lowercase input is
                // accepted as well.
                if (s[3] != 'U')
                    return false;

                // Each letter must lie in A-Z, which also keeps the table index in range, and its
                // value is weighted by 2 to the power of its position, i.e. 1, 2, 4 and 8.
                for (int i = 0; i < 4; i++)
                {
                    if (s[i] < 'A' || s[i] > 'Z')
                        return false;
                    nCheckDigit += rgType2Val[s[i] - 'A'] * Convert.ToInt32(Math.Pow(2, i));
                }
                for (int i = 0; i < s1.Length; i++)
                {
                    if (s1[i] < '0' || s1[i] > '9')
                        return false;
                }

                // The six digits continue the doubling weights with 16 through 512. Trace for
                // ABCU0000001: the letters give 10*1 + 12*2 + 13*4 + 32*8 = 342, the digits add 0,
                // 342 mod 11 is 1, and the final character 1 matches, so the number is valid.
                nCheckDigit += (s1[1] - '0') * 32 + (s1[2] - '0') * 64 + (s1[3] - '0') * 128 + (s1[4] - '0') * 256 + (s1[5] - '0') * 512 + (s1[0] - '0') * 16;

                nCheckDigit = nCheckDigit % 11;

                // A remainder of 10 is written as check digit 0.
                nCheckDigit = (nCheckDigit == 10) ? 0 : nCheckDigit;

                // Everything from position 10 on must be digits and is compared numerically, so a
                // 12-character value passes when its last two digits parse to the check digit,
                // e.g. a trailing 01 for a check digit of 1.
                string s2 = szContainer.Substring(10);
                for (int i = 0; i < s2.Length; i++)
                {
                    if (!char.IsDigit(s2, i))
                    {
                        return false;
                    }
                }
                if (nCheckDigit != Convert.ToInt32(szContainer.Substring(10))) return false;
                return true;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>计算字符串的Hash值</summary>
        public static string HashString(string textToHash)
        {
            try
            {
                // Returns the Base64 text of the SHA-1 digest of the UTF-8 bytes: 20 digest bytes
                // encode to 28 characters ending in one '='. The same input yields the same
                // string, so stored and freshly computed hashes can be compared directly; a null
                // input makes GetBytes throw, which is reported and rethrown.
                SHA1CryptoServiceProvider cryptoServiceProvider = new SHA1CryptoServiceProvider();
                byte[] byteToHash = System.Text.Encoding.UTF8.GetBytes(textToHash);
                byte[] hashedByteArray = cryptoServiceProvider.ComputeHash(byteToHash);
                cryptoServiceProvider.Clear();

                return Convert.ToBase64String(hashedByteArray);
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>计算新的salt值</summary>
        public static string NewSalt()
        {
            try
            {
                // Draws 16 bytes from the cryptographic random generator and returns the Base64
                // text of their SHA-1 hash, so each salt is a 28-character string.
                RNGCryptoServiceProvider random = new RNGCryptoServiceProvider();
                byte[] bt = new byte[16];
                random.GetBytes(bt);
                SHA1CryptoServiceProvider cryptoServiceProvider = new SHA1CryptoServiceProvider();
                byte[] hashedByteArray = cryptoServiceProvider.ComputeHash(bt);
                string strSalt = Convert.ToBase64String(hashedByteArray);
                return strSalt;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取系统时间</summary>
        public static DateTime GetSysTime()
        {
            try
            {
                // Estimates server time without a round trip: frmMain.pulseTime and
                // frmMain.pulseLocalTime are a server timestamp and the local time taken with it,
                // and their difference is added to the current local clock. E.g. a pulse of server
                // 10:00:10 against local 10:00:00 adds ten seconds, so a local 10:20:00 returns
                // 10:20:10.
                DateTime localTime=DateTime.Now;
                //超过一定时间同步一次服务器
                if ((localTime - frmMain.pulseLocalTime).TotalSeconds > 60 * 100)
                {
                    return WebServicesLayer.GetSysTime();
                }
                //依据时间差计算服务器时间
                return localTime.Add(frmMain.pulseTime - frmMain.pulseLocalTime);
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取资源</summary>
        public static string GetResString(string resourceKey)
        {
            try
            {
                // Looks the key up in the mainRes resources of this assembly for the thread's UI
                // culture, with the resource manager's usual fallback to parent and neutral
                // cultures. A missing key returns the key itself, so callers can pass literal text
                // and still get something to show; an exception is reported and yields an empty
                // string instead of being rethrown.
                ResourceManager resXManager;
                CultureInfo cultureInfo;
                string s;

                //从当前线程中获取UI语言
                resXManager = new ResourceManager("DormeVan.WinMain.mainRes", Assembly.GetExecutingAssembly());
                cultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;
                s = resXManager.GetString(resourceKey, cultureInfo);
                if (s != null)
                {
                    return s;
                }
                else
                {
                    return resourceKey;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                return "";
            }
        }

        /// <summary>获取 UltraDateTimeEditor 的值</summary>
        public static object GetControlValue(UltraDateTimeEditor UDTEEdit)
        {
            try
            {
                // Returns DBNull for an empty editor so the result can be stored straight into a
                // DataRow. Otherwise it returns a string, not a DateTime: the value's
                // current-culture text cut at the first space, which drops the time part and keeps
                // only the date as that culture writes it.
                if (UDTEEdit.Value == null)
                {
                    return System.DBNull.Value;
                }
                else
                {
                    string s = UDTEEdit.Value.ToString();
                    return s.Split(' ')[0];
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取 UltraComboEditor 的值</summary>
        public static object GetControlValue(UltraComboEditor UCEdit)
        {
            try
            {
                // Null becomes DBNull; any other value, including an empty string, is returned
                // unchanged.
                if (UCEdit.Value == null)
                {
                    return System.DBNull.Value;
                }
                else
                {
                    return UCEdit.Value;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取 UltraCombo 的值</summary>
        public static object GetControlValue(UltraCombo UCEdit)
        {
            try
            {
                // Emptiness is judged by SelectedRow, not by Value, so text typed into the combo
                // that matches no list row gives DBNull whatever Value may hold.
                if (UCEdit.SelectedRow == null)
                {
                    return System.DBNull.Value;
                }
                else
                {
                    return UCEdit.Value;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取 UltraTextEditor 的值</summary>
        public static object GetControlValue(UltraTextEditor UTEEdit)
        {
            try
            {
                // Only an empty Text becomes DBNull; whitespace-only text is returned as it
                // stands.
                if (UTEEdit.Text == "")
                {
                    return System.DBNull.Value;
                }
                else
                {
                    return UTEEdit.Text;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取 Checkbox 的值</summary>
        public static object GetControlValue(Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEEdit)
        {
            // A check editor yields a bool and never DBNull, so unchecked is stored as false
            // rather than as a missing value.
            return UCEEdit.Checked;
        }

        /// <summary>获取 UltraNumericEditor 的值</summary>
        public static object GetControlValue(UltraNumericEditor UNEEdit)
        {
            try
            {
                // Only null maps to DBNull; zero is a real value and is returned as 0.
                if (UNEEdit.Value == null)
                {
                    return System.DBNull.Value;
                }
                else
                {
                    return UNEEdit.Value;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取 ComboBoxTool 的值</summary>
        public static object GetControlValue(ComboBoxTool CBEdit)
        {
            try
            {
                // Both null and an empty string count as no selection and become DBNull.
                if (CBEdit.Value == null || CBEdit.Value.ToString() == "")
                {
                    return System.DBNull.Value;
                }
                else
                {
                    return CBEdit.Value;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取 UltraOptionSet 的值</summary>
        public static object GetControlValue(UltraOptionSet UOSEdit)
        {
            try
            {
                // The value is judged by its string form, so any value whose ToString is empty
                // becomes DBNull as well as null.
                if (UOSEdit.Value == null || UOSEdit.Value.ToString() == "")
                {
                    return System.DBNull.Value;
                }
                else
                {
                    return UOSEdit.Value;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取 TextBoxTool 的值</summary>
        public static object GetControlValue(TextBoxTool tbtEdit)
        {
            try
            {
                // Unlike the other overloads, a missing value comes back as an empty string rather
                // than DBNull, so a column filled from this tool receives text, never DBNull.
                if (tbtEdit.Text == null)
                {
                    return "";
                }
                else
                {
                    return tbtEdit.Text;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>判断 UltraComboEditor 是否为空字符</summary>
        public static bool IsEmpty(UltraComboEditor UCEEdit, string msg)
        {
            try
            {
                // Returns true and prompts the user when the editor has no value: msg is shown in
                // an information box titled 提示 and focus moves to the editor so it can be filled
                // in, letting the caller stop on true.
                if (UCEEdit.Value == null)
                {
                    MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    UCEEdit.Select();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>判断 UltraDateTimeEditor 是否为空字符</summary>
        public static bool IsEmpty(UltraDateTimeEditor UDTEEdit, string msg)
        {
            try
            {
                // Same pattern for a date editor: only a null Value counts as empty.
                if (UDTEEdit.Value == null)
                {
                    MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    UDTEEdit.Select();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>判断 UltraNumericEditor 是否为空</summary>
        public static bool IsEmpty(UltraNumericEditor UNEEdit, string msg)
        {
            try
            {
                // Zero is a valid entry; only a null Value counts as empty.
                if (UNEEdit.Value == null)
                {
                    MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    UNEEdit.Select();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>判断 UltraTextEditor 是否为空</summary>
        public static bool IsEmpty(UltraTextEditor UTEEdit, string msg)
        {
            try
            {
                // Whitespace is not treated as empty here; only a zero-length Text is.
                if (UTEEdit.Text == string.Empty)
                {
                    MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    UTEEdit.Select();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>判断 UltraCombo 是否为空</summary>
        public static bool IsEmpty(UltraCombo UCEdit, string msg)
        {
            try
            {
                // Both null and DBNull count as empty, since a bound combo can report either when
                // nothing is chosen.
                if (UCEdit.Value == null || UCEdit.Value == System.DBNull.Value)
                {
                    MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    UCEdit.Select();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>判断 TextBoxTool 是否为空</summary>
        public static bool IsEmpty(TextBoxTool UCEEdit, string msg)
        {
            try
            {
                // A toolbar tool is not a control, so unlike the other overloads focus is not
                // moved after the message; null and empty text both count as empty.
                if (UCEEdit.Text == null||UCEEdit.Text=="")
                {
                    MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取数据库日期型变量</summary>
        public static object GetDBDateTime(object dbCol)
        {
            try
            {
                // Null and DBNull both become DBNull so the result can go back into a DataRow; any
                // other value is converted, a string being parsed with the current culture.
                if (dbCol == System.DBNull.Value||dbCol==null)
                {
                    return System.DBNull.Value;
                }
                else
                {
                    return System.Convert.ToDateTime(dbCol);
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取数据库布尔型变量</summary>
        public static bool GetDBBool(object dbCol)
        {
            try
            {
                // DBNull means false. A null reference also yields false, since Convert.ToBoolean
                // returns false for null; strings must read True or False, ignoring case.
                if (dbCol == System.DBNull.Value)
                {
                    return false;
                }
                else
                {
                    return System.Convert.ToBoolean(dbCol);
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取数据库字符串型变量</summary>
        public static string GetDBString(object dbCol)
        {
            try
            {
                // DBNull maps to an empty string; a null reference reaches dbCol.ToString, which
                // throws, and that error is reported and rethrown.
                if (dbCol == System.DBNull.Value)
                {
                    return "";
                }
                else
                {
                    return dbCol.ToString();
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取数据库Decimal型变量</summary>
        public static decimal GetDBDecimal(object dbCol)
        {
            try
            {
                // DBNull gives 0, and so does null, because Convert.ToDecimal returns 0 for a null
                // object; a stored 0 and a missing value are therefore indistinguishable in the
                // result.
                if (dbCol == System.DBNull.Value)
                {
                    return 0;
                }
                else
                {
                    return System.Convert.ToDecimal(dbCol);
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取数据库Double型变量</summary>
        public static double GetDBDouble(object dbCol)
        {
            try
            {
                // Same mapping as GetDBDecimal but through double, so a decimal column holding 0.1
                // comes back as the nearest binary double.
                if (dbCol == System.DBNull.Value)
                {
                    return 0;
                }
                else
                {
                    return System.Convert.ToDouble(dbCol);
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取数据库整形变量</summary>
        public static int GetDBInt(object dbCol)
        {
            try
            {
                // Convert.ToInt32 rounds fractional values to the nearest integer with ties going
                // to the even number, e.g. 2.5 gives 2 and 3.5 gives 4, and it throws
                // OverflowException outside the int range.
                if (dbCol == System.DBNull.Value)
                {
                    return 0;
                }
                else
                {
                    return System.Convert.ToInt32(dbCol);
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>对话框信息提示</summary>
        public static DialogResult MsgInformation(string resString)
        {
            try
            {
                // The argument is treated as a resource key; GetResString falls back to the key
                // itself, so plain message text also works. The caption comes from the
                // MsgInformation.Title resource.
                string res = Helper.GetResString(resString);
                if (res == null)
                {
                    return MessageBox.Show(resString, Helper.GetResString("MsgInformation.Title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    return MessageBox.Show(res, Helper.GetResString("MsgInformation.Title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>对话框错误提示</summary>
        public static DialogResult MsgError(string resString)
        {
            try
            {
                // Same lookup as MsgInformation, with an error icon and the MsgError.Title
                // resource as caption.
                string res = Helper.GetResString(resString);
                if (res == null)
                {
                    return MessageBox.Show(resString, Helper.GetResString("MsgError.Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    return MessageBox.Show(res, Helper.GetResString("MsgError.Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>对话框警告提示</summary>
        public static DialogResult MsgWarning(string resString)
        {
            try
            {
                // Same lookup as MsgInformation, with a warning icon and the MsgWarning.Title
                // resource as caption.
                string res = Helper.GetResString(resString);
                if (res == null)
                {
                    return MessageBox.Show(resString, Helper.GetResString("MsgWarning.Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    return MessageBox.Show(res, Helper.GetResString("MsgWarning.Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>对话框确认提示</summary>
        public static DialogResult MsgConfirm(string resString)
        {
            try
            {
                // Shows Yes and No buttons and returns DialogResult.Yes or DialogResult.No, so
                // callers proceed only on Yes.
                string res = Helper.GetResString(resString);
                if (res == null)
                {
                    return MessageBox.Show(resString, Helper.GetResString("MsgConfirm.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                else
                {
                    return MessageBox.Show(res, Helper.GetResString("MsgConfirm.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取写入注册表的值</summary>
        public static string GetRegValue(string RegistryKey, string key)
        {
            string s = "";
            try
            {
                // Reads from the current user's hive only; a missing key or missing value gives an
                // empty string, and non-string data is converted with Convert.ToString, so a DWORD
                // of 1 comes back as "1".
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(RegistryKey);
                if (rk != null)
                {
                    if (rk.GetValue(key) != null)
                    {
                        s = System.Convert.ToString(rk.GetValue(key));
                    }
                    rk.Close();
                }
  
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
            return s;
        }

        /// <summary>写入值</summary>
        public static void SetRegValue(string RegistryKey, string key, string keyValue)
        {
            try
            {
                // CreateSubKey opens the key when it exists or creates the whole path when it does
                // not, and the value is written as a string.
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(RegistryKey);
                rk.SetValue(key, keyValue);
                rk.Close();
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>压缩文件</summary>
        public static void ZipFile(string fileToZip, string zipedFile)
        {
            try
            {
                // fsInputFile is the output file, created or truncated. The input is opened inline
                // and passed with isStreamOwner true, so Compress closes both streams; the Close
                // call afterwards has no further effect.
                FileStream fsInputFile = new FileStream(zipedFile,FileMode.Create, FileAccess.Write);
                BZip2.Compress(File.OpenRead(fileToZip), fsInputFile, true, 4096);
                fsInputFile.Close();
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>解压缩文件</summary>
        public static void UnZipFile(string fileToUnZip, string upzipedFile)
        {
            try
            {
                // Reverse of ZipFile: the BZip2 file is read and the decompressed bytes are
                // written to a newly created or truncated file; with isStreamOwner true the
                // library closes both streams.
                FileStream fsOutputFile = new FileStream(upzipedFile, FileMode.Create, FileAccess.Write);
                BZip2.Decompress(File.OpenRead(fileToUnZip), fsOutputFile, true);
                fsOutputFile.Close();
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>压缩MemoryStream</summary>
        public static byte[] ZipMemoeyStreamToByte(MemoryStream instream)
        {
            try
            {
                // Compression reads from the input stream's current Position, so a stream that was
                // just written, such as one returned by SerializeBinary, must be rewound by the
                // caller first. With isStreamOwner true the input stream is closed as well.
                MemoryStream memStream = new MemoryStream();
                BZip2.Compress(instream, memStream, true, 4096);
                byte[] b = memStream.GetBuffer();
                memStream.Close();
                return b;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>压缩文件压缩到byte</summary>
        public static byte[] ZipFileToByte(string fileName)
        {
            try
            {
                // Compresses an existing file into memory; FileMode.Open requires the file to
                // exist and does not create it.
                FileStream fsInputFile = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                MemoryStream memStream = new MemoryStream();
                BZip2.Compress(fsInputFile, memStream, true, 4096);
                byte[] b = memStream.GetBuffer();
                memStream.Close();
                return b;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>解压缩byte压缩到byte</summary>
        public static byte[] UnZipByteToByte(byte[] b)
        {
            try
            {
                // b.Length is only a starting capacity; the output stream grows as needed, and
                // ToArray copies exactly the decompressed bytes.
                MemoryStream inStream = new MemoryStream(b);
                MemoryStream outStream = new MemoryStream(b.Length);
                BZip2.Decompress(inStream, outStream, true);
                byte[] upb = outStream.ToArray();
                inStream.Close();
                outStream.Close();
                return upb;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>解压缩字节到文件</summary>
        public static void UpZipByteToFile(byte[] b,string fileName)
        {
            try
            {
                // Decompresses straight into the file, replacing any existing content.
                MemoryStream inStream = new MemoryStream(b);
                FileStream outStream =new FileStream(fileName, FileMode.Create, FileAccess.Write);
                BZip2.Decompress(inStream, outStream, true);
                inStream.Close();
                outStream.Close();
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取本机物理ID</summary>
        public static string GetProcessorId()
        {
            try
            {
                // Queries WMI's Win32_Processor class and takes ProcessorId from the first
                // instance only; with no instances the result is an empty string, and a null
                // property value makes ToString throw, which is reported and rethrown.
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();
                string strId = string.Empty;
                foreach (ManagementObject mo in moc)
                {
                    strId = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }
                return strId;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取硬盘ID</summary>
        public static string GetHDId()
        {
            try
            {
                // Returns the Model property of the first Win32_DiskDrive instance, or an empty
                // string when WMI lists no drive.
                ManagementClass mc = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection moc = mc.GetInstances();
                string strId = string.Empty;
                foreach (ManagementObject mo in moc)
                {
                    strId = mo.Properties["Model"].Value.ToString();
                    break;
                }
                return strId;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取网卡硬件地址</summary>
        public static string GetNICId()
        {
            try
            {
                // Returns the MacAddress of the first adapter configuration whose IPEnabled is
                // true, in WMI's colon-separated form; when none qualifies the result is an empty
                // string.
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                string strId = string.Empty;
                foreach (ManagementObject mo in moc)
                {
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        strId = mo.Properties["MacAddress"].Value.ToString();
                        break;
                    }
                }
                return strId;
            }
            catch (Exception ex)
            {
                // Rethrown without a report, unlike most helpers; GetMachineID catches it and
                // falls back to the registry.
                throw ex;
            }
        }

        /// <summary>获取MachineID</summary>
        public static string GetMachineID()
        {
            string s;
            try
            {
                // 取网卡物理地址
                s = Helper.GetNICId();
                // Removing the colons turns the six hex pairs into 12 hex characters. If no
                // adapter qualifies, GetNICId returns an empty string, which comes back from here
                // as is; only an exception leads to the registry path.
                s = s.Replace(":", "");
                return s;
            }
            catch
            {
                //...还是没有，从注册表取
                s = GetRegValue(frmMain.c_RegistryKey, "MachineID");

                //连注册表中都没有，新建一个
                if (s == null || s == "")
                {
                    // When the registry has no value either, a new GUID is formatted without
                    // hyphens in uppercase (32 hex characters) and saved as MachineID, so later
                    // calls on this machine find the same value.
                    s = System.Guid.NewGuid().ToString();
                    s = s.Replace("-", "");
                    s = s.ToUpper();
                    SetRegValue(frmMain.c_RegistryKey, "MachineID", s);
                }
                return s;
            }
        }

        /// <summary>绑定文字编码 UltraCombo</summary>
        public static void BindUCCode(UltraCombo uc, string tableName)
        {
            try
            {
                // Binds a code table from memoryDB: ID is the stored value, and the description
                // column for frmMain.selectedLanguage (DefCN, DefBIG or DefEN) is both the sort
                // order and the displayed text. The table needs all three description columns,
                // since each branch shows one and hides the others; unrecognised languages fall
                // back to DefCN.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables[tableName];
                switch (frmMain.selectedLanguage)
                {
                    case "zh-CN":
                        dv.Sort = "DefCN";
                        break;
                    case "zh-HK":
                        dv.Sort = "DefBIG";
                        break;
                    case "en-US":
                        dv.Sort = "DefEN";
                        break;
                    default:
                        dv.Sort = "DefCN";
                        break;
                }
                uc.DataSource = dv;
                uc.ValueMember = "ID";
                // Only the active language's description column stays visible in the dropdown.
                switch (frmMain.selectedLanguage)
                {
                    case "zh-CN":
                        uc.DisplayLayout.Bands[0].Columns["DefCN"].Hidden = false;
                        uc.DisplayLayout.Bands[0].Columns["DefEN"].Hidden = true;
                        uc.DisplayLayout.Bands[0].Columns["DefBIG"].Hidden = true;
                        uc.DisplayMember = "DefCN";
                        break;
                    case "zh-HK":
                        uc.DisplayLayout.Bands[0].Columns["DefCN"].Hidden = true;
                        uc.DisplayLayout.Bands[0].Columns["DefEN"].Hidden = true;
                        uc.DisplayLayout.Bands[0].Columns["DefBIG"].Hidden = false;
                        uc.DisplayMember = "DefBIG";
                        break;
                    case "en-US":
                        uc.DisplayLayout.Bands[0].Columns["DefCN"].Hidden = true;
                        uc.DisplayLayout.Bands[0].Columns["DefEN"].Hidden = false;
                        uc.DisplayLayout.Bands[0].Columns["DefBIG"].Hidden = true;
                        uc.DisplayMember = "DefEN";
                        break;
                    default:
                        uc.DisplayLayout.Bands[0].Columns["DefCN"].Hidden = false;
                        uc.DisplayLayout.Bands[0].Columns["DefEN"].Hidden = true;
                        uc.DisplayLayout.Bands[0].Columns["DefBIG"].Hidden = true;
                        uc.DisplayMember = "DefCN";
                        break;
                }
                // DataBind runs after ValueMember and DisplayMember are set, so the combo resolves
                // its value against ID and shows the chosen language column.
                uc.DataBind();
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定文字编码 UltraCombo</summary>
        public static void BindUCCode(LHHComLib.ComboBoxHz2Py uc, string tableName)
        {
            try
            {
                // Same sort order as the UltraCombo overload, but binding goes through
                // Hz2HeadPyDataBind with ID as value and the language column as display text.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables[tableName];
                switch (frmMain.selectedLanguage)
                {
                    case "zh-CN":
                        dv.Sort = "DefCN";
                        break;
                    case "zh-HK":
                        dv.Sort = "DefBIG";
                        break;
                    case "en-US":
                        dv.Sort = "DefEN";
                        break;
                    default:
                        dv.Sort = "DefCN";
                        break;
                }
                // Each branch binds first and then adjusts column visibility, with the same
                // fallback to DefCN for unrecognised languages.
                switch (frmMain.selectedLanguage)
                {
                    case "zh-CN":
                        uc.Hz2HeadPyDataBind(dv, "ID", "DefCN");
                        uc.DisplayLayout.Bands[0].Columns["DefCN"].Hidden = false;
                        uc.DisplayLayout.Bands[0].Columns["DefEN"].Hidden = true;
                        uc.DisplayLayout.Bands[0].Columns["DefBIG"].Hidden = true;
                        break;
                    case "zh-HK":
                        uc.Hz2HeadPyDataBind(dv, "ID", "DefBIG");
                        uc.DisplayLayout.Bands[0].Columns["DefCN"].Hidden = true;
                        uc.DisplayLayout.Bands[0].Columns["DefEN"].Hidden = true;
                        uc.DisplayLayout.Bands[0].Columns["DefBIG"].Hidden = false;
                        break;
                    case "en-US":
                        uc.Hz2HeadPyDataBind(dv, "ID", "DefEN");
                        uc.DisplayLayout.Bands[0].Columns["DefCN"].Hidden = true;
                        uc.DisplayLayout.Bands[0].Columns["DefEN"].Hidden = false;
                        uc.DisplayLayout.Bands[0].Columns["DefBIG"].Hidden = true;
                        break;
                    default:
                        uc.Hz2HeadPyDataBind(dv, "ID", "DefCN");
                        uc.DisplayLayout.Bands[0].Columns["DefCN"].Hidden = false;
                        uc.DisplayLayout.Bands[0].Columns["DefEN"].Hidden = true;
                        uc.DisplayLayout.Bands[0].Columns["DefBIG"].Hidden = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定UCHelperCode</summary>
        public static void BindUCHelperCode(LHHComLib.ComboBoxHz2Py uc,string helperCodeTypeID)
        {
            // Shows only the HelperCode rows of one type, with HelperCodeID as value and
            // HelperCodeName as the single visible column. There is no try block here, so a
            // missing table or column throws straight to the caller without a report.
            DataView dv = new DataView();
            dv.Table = frmMain.memoryDB.Tables["HelperCode"];
            dv.RowFilter = "HelperCodeTypeID='" + helperCodeTypeID + "'";
            uc.Hz2HeadPyDataBind(dv, "HelperCodeID", "HelperCodeName");
            foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
            {
                if (col.Key != "HelperCodeName")
                {
                    col.Hidden = true;
                }
            }
        }

        /// <summary>绑定UC分支机构</summary>
        public static void BindUCBranch(UltraCombo uc)
        {
            try
            {
                // Branches sorted by short name; BranchID is stored and BranchShort is the only
                // visible column, the loop hiding every other column once DataBind has created
                // them.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["Branch"];
                dv.Sort = "BranchShort";
                uc.DataSource = dv;
                uc.ValueMember = "BranchID";
                uc.DisplayMember = "BranchShort";
                uc.DataBind();
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key !="BranchShort")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定UC分支机构</summary>
        public static void BindUCBranch(LHHComLib.ComboBoxHz2Py uc)
        {
            try
            {
                // Same list and visible column as the UltraCombo overload, bound through
                // Hz2HeadPyDataBind.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["Branch"];
                dv.Sort = "BranchShort";
                uc.Hz2HeadPyDataBind(dv, "BranchID", "BranchShort");
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key != "BranchShort")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定UC结算分支机构</summary>
        public static void BindUCAccountBranch(LHHComLib.ComboBoxHz2Py uc)
        {
            try
            {
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["Branch"];
                // The filter compares two columns of the same row, keeping only branches whose
                // AccountBranchID equals their own BranchID.
                dv.RowFilter = "BranchID=AccountBranchID";
                dv.Sort = "BranchShort";
                uc.Hz2HeadPyDataBind(dv, "BranchID", "BranchShort");
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key != "BranchShort")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定集装箱规格</summary>
        public static void BindUCContainerSize(LHHComLib.ComboBoxHz2Py uc)
        {
            try
            {
                // Sorted and shown by ContainerSizeDefCN with ContainerSizeID as value; unlike
                // most binders no columns are hidden, so every ContainerSize column shows in the
                // dropdown.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["ContainerSize"];
                dv.Sort = "ContainerSizeDefCN";
                uc.Hz2HeadPyDataBind(dv, "ContainerSizeID", "ContainerSizeDefCN");
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定子账户银行 UC</summary>
        public static void BindUCBranchBank(UltraCombo uc)
        {
            try
            {
                // Bank accounts sorted by DisplayName with BranchBankID as value; all columns stay
                // visible.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["BranchBank"];
                dv.Sort = "DisplayName";
                uc.DataSource = dv;
                uc.ValueMember = "BranchBankID";
                uc.DisplayMember = "DisplayName";
                uc.DataBind();
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定子账户银行 UC</summary>
        public static void BindUCBranchBank(LHHComLib.ComboBoxHz2Py uc)
        {
            try
            {
                // Same list as the UltraCombo overload, bound through Hz2HeadPyDataBind.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["BranchBank"];
                dv.Sort = "DisplayName";
                uc.Hz2HeadPyDataBind(dv, "BranchBankID", "DisplayName");
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定币种 UC</summary>
        public static void BindUCMoneyType(UltraCombo uc)
        {
            try
            {
                // Currencies are sorted and shown by MoneyTypeDefCN in every language, since the
                // column is fixed here rather than chosen by selectedLanguage; every other column
                // is hidden.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["MoneyType"];
                dv.Sort = "MoneyTypeDefCN";
                uc.DataSource = dv;
                uc.ValueMember = "MoneyTypeID";
                uc.DisplayMember = "MoneyTypeDefCN";
                uc.DataBind();
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key != "MoneyTypeDefCN")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定币种 UC</summary>
        public static void BindUCMoneyType(LHHComLib.ComboBoxHz2Py uc)
        {
            try
            {
                // Same list as the UltraCombo overload, bound through Hz2HeadPyDataBind with the
                // same single visible column.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["MoneyType"];
                dv.Sort = "MoneyTypeDefCN";
                uc.Hz2HeadPyDataBind(dv, "MoneyTypeID", "MoneyTypeDefCN");
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key != "MoneyTypeDefCN")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定操作员 UC</summary>
        public static void BindUCOperator(UltraCombo uc)
        {
            try
            {
                // Lists every operator in memoryDB, including expired ones and non-employees; the
                // Hz2Py overload adds those filters at grid level.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["Operator"];
                dv.Sort = "OperatorName";
                uc.DataSource = dv;
                uc.ValueMember = "OperatorID";
                uc.DisplayMember = "OperatorName";
                
                uc.DataBind();
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key != "OperatorName")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定操作员 UC</summary>
        public static void BindUCOperator(LHHComLib.ComboBoxHz2Py uc)
        {
            try
            {
                // The DataView itself is unfiltered; the dropdown's column filters hide rows whose
                // ExpTime is earlier than the estimated server time from GetSysTime or whose
                // OperatorTypeID is not Employee. Each filter is cleared before its condition is
                // added, so calling this again does not stack conditions.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["Operator"];
                dv.Sort = "OperatorName";
                uc.Hz2HeadPyDataBind(dv, "OperatorID", "OperatorName");
                uc.DisplayLayout.Bands[0].ColumnFilters["ExpTime"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["ExpTime"].FilterConditions.Add(FilterComparisionOperator.GreaterThanOrEqualTo, GetSysTime());
                uc.DisplayLayout.Bands[0].ColumnFilters["OperatorTypeID"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["OperatorTypeID"].FilterConditions.Add(FilterComparisionOperator.Equals, "Employee");
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key != "OperatorName")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定操作员 UC</summary>
        public static void BindUCOPPrincipal(LHHComLib.ComboBoxHz2Py uc)
        {
            try
            {
                // Same filters as the Hz2Py BindUCOperator plus IsOP = true, so only active
                // employees flagged IsOP are offered.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["Operator"];
                dv.Sort = "OperatorName";
                uc.Hz2HeadPyDataBind(dv, "OperatorID", "OperatorName");
                uc.DisplayLayout.Bands[0].ColumnFilters["ExpTime"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["ExpTime"].FilterConditions.Add(FilterComparisionOperator.GreaterThanOrEqualTo, GetSysTime());
                uc.DisplayLayout.Bands[0].ColumnFilters["OperatorTypeID"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["OperatorTypeID"].FilterConditions.Add(FilterComparisionOperator.Equals, "Employee");
               
                uc.DisplayLayout.Bands[0].ColumnFilters["IsOP"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["IsOP"].FilterConditions.Add(FilterComparisionOperator.Equals, true);
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key != "OperatorName")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定操作员 UC</summary>
        public static void BindUCOPPrincipal(LHHComLib.ComboBoxHz2Py uc, string branchID)
        {
            // Adds a BranchID filter to the IsOP filters, so only that branch's active IsOP
            // employees appear; a branchID no operator has leaves the list empty.
            try
            {
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["Operator"];
                dv.Sort = "OperatorName";
                uc.Hz2HeadPyDataBind(dv, "OperatorID", "OperatorName");
                uc.DisplayLayout.Bands[0].ColumnFilters["ExpTime"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["ExpTime"].FilterConditions.Add(FilterComparisionOperator.GreaterThanOrEqualTo, GetSysTime());

                uc.DisplayLayout.Bands[0].ColumnFilters["BranchID"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["BranchID"].FilterConditions.Add(FilterComparisionOperator.Equals, branchID);

                uc.DisplayLayout.Bands[0].ColumnFilters["OperatorTypeID"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["OperatorTypeID"].FilterConditions.Add(FilterComparisionOperator.Equals, "Employee");

                uc.DisplayLayout.Bands[0].ColumnFilters["IsOP"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["IsOP"].FilterConditions.Add(FilterComparisionOperator.Equals, true);
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key != "OperatorName")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定操作员 UC</summary>
        public static void BindUCOPSales(LHHComLib.ComboBoxHz2Py uc)
        {
            try
            {
                // Same as BindUCOPPrincipal with IsSales in place of IsOP.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["Operator"];
                dv.Sort = "OperatorName";
                uc.Hz2HeadPyDataBind(dv, "OperatorID", "OperatorName");
                uc.DisplayLayout.Bands[0].ColumnFilters["ExpTime"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["ExpTime"].FilterConditions.Add(FilterComparisionOperator.GreaterThanOrEqualTo, GetSysTime());
                uc.DisplayLayout.Bands[0].ColumnFilters["OperatorTypeID"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["OperatorTypeID"].FilterConditions.Add(FilterComparisionOperator.Equals, "Employee");

                uc.DisplayLayout.Bands[0].ColumnFilters["IsSales"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["IsSales"].FilterConditions.Add(FilterComparisionOperator.Equals, true);
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key != "OperatorName")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定操作员 UC</summary>
        public static void BindUCOPSales(LHHComLib.ComboBoxHz2Py uc, string branchID)
        {
            try
            {
                // Branch-restricted version of the sales list, combining the ExpTime, BranchID,
                // OperatorTypeID and IsSales filters.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["Operator"];
                dv.Sort = "OperatorName";
                uc.Hz2HeadPyDataBind(dv, "OperatorID", "OperatorName");
                uc.DisplayLayout.Bands[0].ColumnFilters["ExpTime"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["ExpTime"].FilterConditions.Add(FilterComparisionOperator.GreaterThanOrEqualTo, GetSysTime());

                uc.DisplayLayout.Bands[0].ColumnFilters["BranchID"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["BranchID"].FilterConditions.Add(FilterComparisionOperator.Equals, branchID);

                uc.DisplayLayout.Bands[0].ColumnFilters["OperatorTypeID"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["OperatorTypeID"].FilterConditions.Add(FilterComparisionOperator.Equals, "Employee");

                uc.DisplayLayout.Bands[0].ColumnFilters["IsSales"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["IsSales"].FilterConditions.Add(FilterComparisionOperator.Equals, true);
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key != "OperatorName")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定港口 UC</summary>
        public static void BindUCPort(UltraCombo uc)
        {
            try
            {
                // Ports sorted and shown by PortName with PortID as value; every other column is
                // hidden.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["Port"];
                dv.Sort = "PortName";
                uc.DataSource = dv;
                uc.ValueMember = "PortID";
                uc.DisplayMember = "PortName";
                uc.DataBind();
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key !="PortName")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定港口 UC</summary>
        public static void BindUCPort(LHHComLib.ComboBoxHz2Py uc)
        {
            try
            {
                // Adds a TxtLetter column to the shared Port table on first use and fills it with
                // hzletter.hz2py.convert2HeadSpell of each PortName. Because the table is shared,
                // the column stays for all later callers, and rows added to the table afterwards
                // are not filled by this method.
                DataTable dtPort = frmMain.memoryDB.Tables["Port"];
                if (!dtPort.Columns.Contains("TxtLetter"))
                {
                    dtPort.Columns.Add("TxtLetter", typeof(System.String));
                    foreach (DataRow dr in dtPort.Rows)
                    {
                        dr["TxtLetter"] = hzletter.hz2py.convert2HeadSpell(dr["PortName"].ToString());
                    }
                }

                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["Port"];
                dv.Sort = "PortName";
                uc.Hz2HeadPyDataBind(dv, "PortID", "PortName");
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key != "PortName")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定代理 UC</summary>
        public static void BindUCCoagent(UltraCombo uc)
        {
            try
            {
                // Coagents sorted by CoagentShort with CoagentID as value; both CoagentShort and
                // CoagentNameCN stay visible and every other column is hidden.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["Coagent"];
                dv.Sort = "CoagentShort";
                uc.DataSource = dv;
                uc.ValueMember = "CoagentID";
                uc.DisplayMember = "CoagentShort";

                uc.DataBind();
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key != "CoagentShort" && col.Key!="CoagentNameCN")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定代理 UC</summary>
        public static void BindUCCoagent(LHHComLib.ComboBoxHz2Py uc)
        {
            try
            {
                // Same TxtLetter preparation as the Hz2Py BindUCPort, computed from CoagentShort.
                DataTable dtCoagent = frmMain.memoryDB.Tables["Coagent"];
                if (!dtCoagent.Columns.Contains("TxtLetter"))
                {
                    dtCoagent.Columns.Add("TxtLetter", typeof(System.String));
                    foreach (DataRow dr in dtCoagent.Rows)
                    {
                        dr["TxtLetter"] = hzletter.hz2py.convert2HeadSpell(dr["CoagentShort"].ToString());
                    }
                }

                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["Coagent"];
                dv.Sort = "CoagentShort";
                uc.Hz2HeadPyDataBind(dv, "CoagentID", "CoagentShort");
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key != "CoagentShort" && col.Key!="CoagentNameCN")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定代理 UC</summary>
        public static void BindUCCoagent(UltraCombo uc,string cargoType)
        {
            try
            {
                // Same TxtLetter preparation on the shared Coagent table.
                DataTable dtCoagent = frmMain.memoryDB.Tables["Coagent"];
                if (!dtCoagent.Columns.Contains("TxtLetter"))
                {
                    dtCoagent.Columns.Add("TxtLetter", typeof(System.String));
                    foreach (DataRow dr in dtCoagent.Rows)
                    {
                        dr["TxtLetter"] = hzletter.hz2py.convert2HeadSpell(dr["CoagentShort"].ToString());
                    }
                }

                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["Coagent"];
                // cargoType is used as a column name: a value X produces the filter X=true, so it
                // must name a boolean column of Coagent; an unknown name makes the RowFilter
                // assignment throw, which is reported and rethrown.
                dv.RowFilter = cargoType + "=true";
                dv.Sort = "CoagentShort";
                uc.DataSource = dv;
                uc.ValueMember = "CoagentID";
                uc.DisplayMember = "CoagentShort";

                uc.DataBind();
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key != "CoagentShort" && col.Key != "CoagentNameCN")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>绑定代理 UC</summary>
        public static void BindUCCoagent(LHHComLib.ComboBoxHz2Py uc,string cargoType)
        {
            try
            {
                // Combo-with-initials version of the cargo-type filter, with the same column-name
                // rule for cargoType.
                DataTable dtCoagent = frmMain.memoryDB.Tables["Coagent"];
                if (!dtCoagent.Columns.Contains("TxtLetter"))
                {
                    dtCoagent.Columns.Add("TxtLetter", typeof(System.String));
                    foreach (DataRow dr in dtCoagent.Rows)
                    {
                        dr["TxtLetter"] = hzletter.hz2py.convert2HeadSpell(dr["CoagentShort"].ToString());
                    }
                }

                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["Coagent"];
                dv.RowFilter = cargoType + "=true";
                dv.Sort = "CoagentShort";
                uc.Hz2HeadPyDataBind(dv, "CoagentID", "CoagentShort");
                foreach (UltraGridColumn col in uc.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key != "CoagentShort" && col.Key!="CoagentNameCN")
                    {
                        col.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取编码表中文说明</summary>
        public static string GetCodeTableDefCN(string tableName, string id)
        {
            try
            {
                // Doubling apostrophes keeps an ID such as O'K inside the quoted filter literal,
                // which becomes 'O''K', instead of ending it early.
                id = id.Replace("'", "''");
                DataRow[] drs = frmMain.memoryDB.Tables[tableName].Select("ID='" + id + "'");
                // Exactly one match is required; zero or several matches, or a DBNull DefCN, all
                // give an empty string.
                if (drs.Length == 1)
                {
                    return drs[0]["DefCN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["DefCN"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取编码表中文说明</summary>
        public static string GetCodeTableDefCN(string tableName, object id)
        {
            try
            {
                // When GHelper.GetDBString yields an empty string the lookup is skipped and empty
                // is returned; otherwise the ID's string form goes to the string overload, which
                // escapes it.
                if (GHelper.GetDBString(id) == "")
                {
                    return "";
                }
                return GetCodeTableDefCN(tableName, id.ToString());
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取编码表中文说明</summary>
        public static string GetCodeTableDefEN(string tableName, string id)
        {
            try
            {
                // English counterpart of GetCodeTableDefCN, with the same escaping and
                // exactly-one-match rule, reading DefEN.
                id = id.Replace("'", "''");
                DataRow[] drs = frmMain.memoryDB.Tables[tableName].Select("ID='" + id + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["DefEN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["DefEN"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取编码表中文说明</summary>
        public static string GetCodeTableDefEN(string tableName, object id)
        {
            try
            {
                // Object wrapper with the same empty short-circuit as the DefCN version.
                if (GHelper.GetDBString(id) == "")
                {
                    return "";
                }
                return GetCodeTableDefEN(tableName, id.ToString());
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取CFeeType</summary>
        public static string GetCFeeTypeDefCN(string cfeeTypeID)
        {
            try
            {
                // Returns CFeeTypeDefCN of the single row with this CFeeTypeID; no row, several
                // rows or DBNull give an empty string.
                DataRow[] drs = frmMain.memoryDB.Tables["CFeeType"].Select("CFeeTypeID='" + cfeeTypeID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["CFeeTypeDefCN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["CFeeTypeDefCN"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取CFeeType</summary>
        public static string GetCFeeTypeDefEN(string cfeeTypeID)
        {
            try
            {
                // English counterpart reading CFeeTypeDefEN under the same single-row rule.
                DataRow[] drs = frmMain.memoryDB.Tables["CFeeType"].Select("CFeeTypeID='" + cfeeTypeID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["CFeeTypeDefEN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["CFeeTypeDefEN"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取MoneyType</summary>
        public static string GetMoneyTypeDefEN(string moneyTypeID)
        {
            try
            {
                // Returns MoneyTypeDefEN of the single matching currency, empty otherwise.
                DataRow[] drs = frmMain.memoryDB.Tables["MoneyType"].Select("MoneyTypeID='" + moneyTypeID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["MoneyTypeDefEN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["MoneyTypeDefEN"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取MoneyType</summary>
        public static string GetMoneyTypeDefCN(string moneyTypeID)
        {
            try
            {
                // Returns MoneyTypeDefCN of the single matching currency, empty otherwise.
                DataRow[] drs = frmMain.memoryDB.Tables["MoneyType"].Select("MoneyTypeID='" + moneyTypeID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["MoneyTypeDefCN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["MoneyTypeDefCN"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取MoneyType</summary>
        public static string GetMoneyTypeDefCN(object moneyTypeID)
        {
            try
            {
                // Object wrapper: an empty ID returns empty without querying the table.
                if (GHelper.GetDBString(moneyTypeID) == "")
                {
                    return "";
                }
                return GetMoneyTypeDefCN(moneyTypeID.ToString());
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取港口名称</summary>
        public static string GetPortName(string portID)
        {
            try
            {
                // Returns PortName of the single matching port, empty when absent, duplicated or
                // DBNull.
                DataRow[] drs = frmMain.memoryDB.Tables["Port"].Select("PortID='" + portID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["PortName"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["PortName"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取港口名称</summary>
        public static string GetPortName(object portID)
        {
            try
            {
                // Object wrapper: an empty ID returns empty without querying the table.
                if (GHelper.GetDBString(portID) == "")
                {
                    return "";
                }
                return GetPortName(portID.ToString());
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取角色名称</summary>
        public static string GetRoleNameCN(string roleID)
        {
            try
            {
                // Always reads the Chinese role name, whatever the selected language; compare
                // GetRoleName.
                DataRow[] drs = frmMain.memoryDB.Tables["Role"].Select("RoleID='" + roleID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["RoleNameCN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["RoleNameCN"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取角色名称</summary>
        public static string GetRoleName(string roleID)
        {
            try
            {
                DataRow[] drs = frmMain.memoryDB.Tables["Role"].Select("RoleID='" + roleID + "'");
                if (drs.Length == 1)
                {
                    // Language picks the column: zh-CN reads RoleNameCN, zh-HK reads RoleNameBIG,
                    // and every other value, including an empty one, reads RoleNameEN, unlike the
                    // combo binders, which default to Chinese.
                    switch (frmMain.selectedLanguage)
                    {
                        case "zh-CN":
                            return drs[0]["RoleNameCN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["RoleNameCN"]);
                        case "zh-HK":
                            return drs[0]["RoleNameBIG"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["RoleNameBIG"]);
                        default:
                            return drs[0]["RoleNameEN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["RoleNameEN"]);
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取代理简称</summary>
        public static string GetCoagentNameCN(string coagentID)
        {
            try
            {
                // Returns CoagentNameCN of the single matching coagent, empty otherwise.
                DataRow[] drs = frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='" + coagentID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["CoagentNameCN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["CoagentNameCN"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取代理简称</summary>
        public static string GetCoagentNameCN(object coagentID)
        {
            try
            {
                // Object wrapper: an empty ID returns empty without querying the table.
                if (GHelper.GetDBString(coagentID) == "")
                {
                    return "";
                }
                return GetCoagentNameCN(coagentID.ToString());
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取代理简称</summary>
        public static string GetCoagentNameEN(string coagentID)
        {
            try
            {
                // Returns CoagentNameEN of the single matching coagent, empty otherwise.
                DataRow[] drs = frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='" + coagentID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["CoagentNameEN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["CoagentNameEN"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取代理分支机构</summary>
        public static string GetCoagentBranchID(string coagentID)
        {
            try
            {
                // Returns the coagent's BranchID, empty when the coagent is missing, duplicated or
                // has no branch.
                DataRow[] drs = frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='" + coagentID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["BranchID"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["BranchID"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取代理中文地址</summary>
        public static string GetCoagentAddressCN(string coagentID)
        {
            try
            {
                // Returns CoagentAddressCN under the same single-row rule.
                DataRow[] drs = frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='" + coagentID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["CoagentAddressCN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["CoagentAddressCN"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取代理英文地址</summary>
        public static string GetCoagentAddressEN(string coagentID)
        {
            try
            {
                // Returns CoagentAddressEN under the same single-row rule.
                DataRow[] drs = frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='" + coagentID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["CoagentAddressEN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["CoagentAddressEN"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>公用的方法获取数据字典数据</summary>
        public static object GetMemoryDBValueByID(string ID, string IDKey, string ValueKey, string tableName)
        {
            try
            {
                // Generic lookup: filters tableName on IDKey = 'ID' and returns the raw ValueKey
                // cell of the single match, which may itself be DBNull; no match or several
                // matches also give DBNull, so callers cannot tell these cases apart. E.g. ("B01",
                // "BranchID", "FSID", "Branch") returns that branch's FSID cell.
                DataRow[] drs = frmMain.memoryDB.Tables[tableName].Select(IDKey + "='" + ID + "'");
                if (drs.Length == 1)
                {
                    return drs[0][ValueKey];
                }
                else
                {
                    return System.DBNull.Value;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取币种的功能模块ID</summary>
        public static string GetMoneyTypeFSID(string moneyTypeID)
        {
            try
            {
                // Returns the currency's FSID, empty when the currency is missing or duplicated.
                DataRow[] drs = frmMain.memoryDB.Tables["MoneyType"].Select("MoneyTypeID='" + moneyTypeID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["FSID"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["FSID"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取币种的标记</summary>
        public static string GetMoneyTypeSymbol(string moneyTypeID)
        {
            try
            {
                // Returns the currency's Symbol column, empty when missing, duplicated or DBNull.
                DataRow[] drs = frmMain.memoryDB.Tables["MoneyType"].Select("MoneyTypeID='" + moneyTypeID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["Symbol"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["Symbol"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取集装箱规格</summary>
        public static string GetContainerSizeDefCN(string containerSizeID)
        {
            try
            {
                // The ID has its apostrophes doubled before filtering, like GetCodeTableDefCN; the
                // single matching row's ContainerSizeDefCN is returned.
                containerSizeID = containerSizeID.Replace("'", "''");
                DataRow[] drs = frmMain.memoryDB.Tables["ContainerSize"].Select("ContainerSizeID='" + containerSizeID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["ContainerSizeDefCN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["ContainerSizeDefCN"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取操作员名称</summary>
        public static string GetOperatorName(string operatorID)
        {
            try
            {
                // Returns OperatorName of the single matching operator, empty otherwise.
                DataRow[] drs = frmMain.memoryDB.Tables["Operator"].Select("OperatorID='" + operatorID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["OperatorName"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["OperatorName"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取操作员名称</summary>
        public static string GetOperatorName(object operatorID)
        {
            try
            {
                // Object wrapper: an empty ID returns empty without querying the table.
                if (GHelper.GetDBString(operatorID) == "")
                {
                    return "";
                }
                return GetOperatorName(operatorID.ToString());
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取操作员分支机构</summary>
        public static string GetOperatorBranchID(string operatorID)
        {
            try
            {
                // Returns the operator's BranchID under the same single-row rule.
                DataRow[] drs = frmMain.memoryDB.Tables["Operator"].Select("OperatorID='" + operatorID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["BranchID"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["BranchID"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取分支机构名字</summary>
        public static string GetBranchName(string branchID)
        {
            try
            {
                // Returns BranchName of the single matching branch.
                DataRow[] drs = frmMain.memoryDB.Tables["Branch"].Select("BranchID='" + branchID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["BranchName"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["BranchName"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取分支机构名称英文</summary>
        public static string GetBranchNameEN(string branchID)
        {
            try
            {
                // Returns BranchNameEN of the single matching branch.
                DataRow[] drs = frmMain.memoryDB.Tables["Branch"].Select("BranchID='" + branchID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["BranchNameEN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["BranchNameEN"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取分支机构名字</summary>
        public static string GetBranchShort(string branchID)
        {
            try
            {
                // Returns BranchShort, the short name that the branch combos display.
                DataRow[] drs = frmMain.memoryDB.Tables["Branch"].Select("BranchID='" + branchID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["BranchShort"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["BranchShort"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取分支机构的结算分支机构</summary>
        public static string GetBranchAccountBranchID(string branchID)
        {
            try
            {
                // Returns the branch's AccountBranchID; a branch that settles for itself returns
                // its own ID.
                DataRow[] drs = frmMain.memoryDB.Tables["Branch"].Select("BranchID='" + branchID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["AccountBranchID"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["AccountBranchID"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取银行账户的FSID</summary>
        public static string GetBranchBankFSID(string branchBankID)
        {
            try
            {
                // Returns the bank account's FSID under the same single-row rule.
                DataRow[] drs = frmMain.memoryDB.Tables["BranchBank"].Select("BranchBankID='" + branchBankID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["FSID"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["FSID"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取银行名称</summary>
        public static string GetBranchBankName(string branchBankID)
        {
            try
            {
                // Returns DisplayName, the same text the bank-account combos display.
                DataRow[] drs = frmMain.memoryDB.Tables["BranchBank"].Select("BranchBankID='" + branchBankID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["DisplayName"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["DisplayName"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取银行名称</summary>
        public static string GetBranchBankName(object branchBankID)
        {
            try
            {
                // Object wrapper: an empty ID returns empty without querying the table.
                if (GHelper.GetDBString(branchBankID) == "")
                {
                    return "";
                }
                return GetBranchBankName(branchBankID.ToString());
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取分支机构名字</summary>
        public static string GetAccountBranchID(string branchID)
        {
            try
            {
                // Reads AccountBranchID exactly as GetBranchAccountBranchID does, so both return
                // the same value for the same branch.
                DataRow[] drs = frmMain.memoryDB.Tables["Branch"].Select("BranchID='" + branchID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["AccountBranchID"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["AccountBranchID"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取代理简称</summary>
        public static string GetCoagentShort(string coagentID)
        {
            try
            {
                // Returns CoagentShort, the text the coagent combos display.
                DataRow[] drs = frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='" + coagentID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["CoagentShort"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["CoagentShort"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取代理 FSID</summary>
        public static string GetCoagentFSID(string coagentID)
        {
            try
            {
                // Returns the coagent's FSID under the same single-row rule.
                DataRow[] drs = frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='" + coagentID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["FSID"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["FSID"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取分支机构 FSID</summary>
        public static string GetBranchFSID(string branchID)
        {
            try
            {
                // Returns the branch's FSID under the same single-row rule.
                DataRow[] drs = frmMain.memoryDB.Tables["Branch"].Select("BranchID='" + branchID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["FSID"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["FSID"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取操作员 FSID</summary>
        public static string GetOperatorFSID(string operatorID)
        {
            try
            {
                // Returns the operator's FSID under the same single-row rule.
                DataRow[] drs = frmMain.memoryDB.Tables["Operator"].Select("OperatorID='" + operatorID + "'");
                if (drs.Length == 1)
                {
                    return drs[0]["FSID"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["FSID"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取系统参数</summary>
        public static string GetSysParmValue(string sysParmID)
        {
            try
            {
                // Returns SysParmValue for one parameter ID, empty when the parameter is absent,
                // duplicated or DBNull.
                DataRow[] drs = frmMain.memoryDB.Tables["SysParm"].Select(" SysParmID = '" + sysParmID + "'");
                if (1 == drs.Length)
                {
                    return drs[0]["SysParmValue"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["SysParmValue"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取分支机构属性</summary>
        public static string GetBranchPropertyValue(string branchID, string propertyTypeID)
        {
            try
            {
                // Looks up one property of one branch by both keys; a missing or duplicated pair
                // gives an empty string.
                string strFilter = string.Format("BranchID='{0}' AND PropertyTypeID='{1}'", branchID, propertyTypeID);
                DataRow[] drs = frmMain.memoryDB.Tables["BranchProperty"].Select(strFilter);
                if (1 == drs.Length)
                {
                    return drs[0]["PropertyValue"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(drs[0]["PropertyValue"]);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>计算表达式的值</summary>
        public static object CalExpression(string exp)
        {
            // Evaluates a DataTable expression on an empty table, so arithmetic and functions work
            // but column references do not; "2*(3+4)" returns 14. There is no try block, so a
            // malformed expression throws straight to the caller.
            DataTable dt = new DataTable();
            return dt.Compute(exp, "");
        }

        /// <summary>序列化DataSet</summary>
        public static byte[] SerializeDataSet(DataSet ds)
        {
            try
            {
                // BinaryFormatter form of the DataSet, the counterpart of DeSerializeDataSet, for
                // DataSets that travel or are stored as bytes.
                System.IO.MemoryStream instream = new System.IO.MemoryStream();
                BinaryFormatter serializer = new BinaryFormatter();
                serializer.Serialize(instream, ds);
                byte[] b = instream.GetBuffer();
                instream.Close();
                return b;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>反序列化DataSet</summary>
        public static DataSet DeSerializeDataSet(byte[] buff)
        {
            try
            {
                // The bytes must hold a BinaryFormatter-serialized DataSet; anything else fails
                // deserialization or the cast and is reported and rethrown.
                System.IO.MemoryStream inStream = new System.IO.MemoryStream(buff);
                BinaryFormatter serializer = new BinaryFormatter();
                DataSet ds = (DataSet)serializer.Deserialize(inStream);
                inStream.Close();
                return ds;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>转换dbnull到Dataset</summary>
        public static DataSet GetDBDataSet(object dbcol)
        {
            try
            {
                DataSet ds = null;
                // DBNull becomes an empty DataSet with no tables; any other value must be a byte[]
                // holding a serialized DataSet.
                if (dbcol == System.DBNull.Value)
                {
                    ds = new DataSet();
                }
                else
                {
                    ds = DeSerializeDataSet((byte[])dbcol);
                }
                return ds;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>通过币种获取汇率 - 通过内存数据表</summary>
        public static decimal GetExchangeRate(string moneyTypeID, string targetMoneyTypeID, DateTime settleDate)
        {
            // Thin wrappers over GHelper's rate functions, each reading the ExchangeRate table
            // cached in memoryDB.
            return GHelper.GetExchangeRate(frmMain.memoryDB.Tables["ExchangeRate"], moneyTypeID, targetMoneyTypeID, settleDate);
        }

        /// <summary>通过币种获取汇率 - 通过内存数据表 当前时间的汇率</summary>
        public static decimal GetExchangeRate(string moneyTypeID, string targetMoneyTypeID)
        {
            // Without a date, the rate is taken at the estimated server time from GetSysTime
            // rather than the local clock.
            return GHelper.GetExchangeRate(frmMain.memoryDB.Tables["ExchangeRate"], moneyTypeID, targetMoneyTypeID, GetSysTime());
        }

        /// <summary>获取折合人民币的汇率</summary>
        public static decimal GetExchangeRateToRMB(string moneyTypeID, DateTime settleDate)
        {
            // Rate for converting moneyTypeID into RMB at settleDate; the next overload uses
            // GetSysTime instead.
            return GHelper.GetExchangeRateToRMB(frmMain.memoryDB.Tables["ExchangeRate"], moneyTypeID, settleDate);
        }

        /// <summary>获取折合人民币的汇率  当前时间的汇率</summary>
        public static decimal GetExchangeRateToRMB(string moneyTypeID)
        {
            return GHelper.GetExchangeRateToRMB(frmMain.memoryDB.Tables["ExchangeRate"], moneyTypeID, GetSysTime());
        }

        /// <summary>转换金额</summary>
        public static decimal ExchangeMoney(decimal amount, string sourceMoneyType, string targetMoneyType)
        {
            decimal am = 0;
            // Equal currency codes skip the rate lookup, so no ExchangeRate row is needed for
            // them. Otherwise amount times the current rate is rounded to two places by
            // GHelper.Round; e.g. 100 at a rate of 6.8321 gives 683.21.
            if (sourceMoneyType == targetMoneyType)
            {
                am = amount;
            }
            else
            {
                am = GetExchangeRate(sourceMoneyType, targetMoneyType) * amount;
            }
            return GHelper.Round(am, 2);
        }

        /// <summary>转换金额</summary>
        public static decimal ExchangeMoney(decimal amount, string sourceMoneyType, string targetMoneyType, DateTime dtSettle)
        {
            // Same as the three-argument overload, but the rate is taken at dtSettle instead of
            // now.
            decimal am = 0;
            if (sourceMoneyType == targetMoneyType)
            {
                am = amount;
            }
            else
            {
                am = GetExchangeRate(sourceMoneyType, targetMoneyType, dtSettle) * amount;
            }
            return GHelper.Round(am, 2);
        }

        /// <summary>计算一票工作单佣金</summary>
        public static decimal GetJobGrossProfit(string jobID, DateTime settleFlagDate)
        {
            // Loads every Account row of the job whose status is not Disabled; the job ID has its
            // apostrophes doubled and a null becomes an empty string before it enters the WHERE
            // clause.
            DataSet dsA = WebServicesLayer.GetAccountByCondition(" WHERE JobID='" + (jobID ?? "").Replace("'", "''") + "' AND AccountStatusID<>'Disabled'");
            decimal profit = 0;
            string moneyTypeID;
            decimal mAmount;
            string BalanceDirectionID;
            // Income and payout are netted in RMB: Payout amounts are negated, RMB amounts are
            // added as they are, and other currencies are converted at settleFlagDate. E.g. 1000
            // RMB income plus a 100 USD payout at rate 6.8 gives 1000 - 680 = 320. The total is
            // not rounded.
            foreach (DataRow drA in dsA.Tables["Account"].Rows)
            {
                moneyTypeID = GHelper.GetDBString(drA["AccountMoneyTypeID"]);
                mAmount = GHelper.GetDBDecimal(drA["AccountAmount"]);
                BalanceDirectionID = GHelper.GetDBString(drA["BalanceDirectionID"]);
                if (BalanceDirectionID == "Payout")
                {
                    mAmount = -1 * mAmount;
                }
                if (moneyTypeID == "RMB")
                {
                    profit += mAmount;
                }
                else
                {
                    profit += mAmount * GetExchangeRateToRMB(moneyTypeID, settleFlagDate);
                }
            }
            return profit;
        }

        /// <summary>计算一票工作单佣金</summary>
        public static decimal GetJobGrossProfit(DataSet dsAccount, DateTime settleFlagDate)
        {
            // Same netting on an already loaded dataset; no status filter is applied, so any
            // Disabled rows present in dsAccount are counted.
            decimal profit = 0;
            string moneyTypeID;
            decimal mAmount;
            string BalanceDirectionID;
            foreach (DataRow drA in dsAccount.Tables["Account"].Rows)
            {
                moneyTypeID = GHelper.GetDBString(drA["AccountMoneyTypeID"]);
                mAmount = GHelper.GetDBDecimal(drA["AccountAmount"]);
                BalanceDirectionID = GHelper.GetDBString(drA["BalanceDirectionID"]);
                if (BalanceDirectionID == "Payout")
                {
                    mAmount = -1 * mAmount;
                }
                if (moneyTypeID == "RMB")
                {
                    profit += mAmount;
                }
                else
                {
                    profit += mAmount * GetExchangeRateToRMB(moneyTypeID, settleFlagDate);
                }
            }
            return profit;
        }

        /// <summary>获取代理银行账户</summary>
        public static string GetCoagentBankAccount(string coagentID)
        {
            string bankAcc = "";
            // Builds one CRLF-terminated line per bank account with labelled currency, account
            // name, number and bank; the currency part shows the money type's FSID. A coagent with
            // no accounts gives an empty string, and with no try block service errors reach the
            // caller unreported.
            DataSet ds = WebServicesLayer.GetCoagentBankAccountByCondition(" WHERE CoagentID='" + (coagentID ?? "").Replace("'", "''") + "'");
            foreach (DataRow dr in ds.Tables["CoagentBankAccount"].Rows)
            {
                bankAcc += "币种：";
                bankAcc += GetMoneyTypeFSID(GHelper.GetDBString(dr["BankAccountMoneyTypeID"]));
                bankAcc += " 户名：";
                bankAcc += GetDBString(dr["BankAccountName"]);
                bankAcc += " 帐号：";
                bankAcc += GetDBString(dr["BankAccountNo"]);
                bankAcc += " 开户行：";
                bankAcc += GetDBString(dr["BankAccountBank"]);
                bankAcc += "\r\n";
            }
            return bankAcc;
        }

        /// <summary>定制Grid报表</summary>
        public static void DoUGSet(UltraGrid ug, Hashtable htColors)
        {
            try
            {
                // Collects the columns offered in the chooser: only those whose Tag passes
                // IsInBusiTypePurchased are listed, each with its caption and current hidden
                // state.
                Hashtable htColumn = new Hashtable();
                Hashtable htHidden = new Hashtable();
                string key, caption;
                bool hidden;
                foreach (UltraGridColumn col in ug.DisplayLayout.Bands[0].Columns)
                {
                    key = col.Key;
                    caption = col.Header.Caption;
                    hidden = col.Hidden;

                    if (IsInBusiTypePurchased(col.Tag))
                    {
                        htColumn.Add(key, caption);
                        htHidden.Add(key, hidden);
                    }
                }
                // The hidden map is read back from frmSet2 after its modal dialog closes, and the
                // form is disposed before the grid is updated; htColors is passed in as the row
                // colour table and not read back here.
                frmSet2 f = new frmSet2();
                f.htColumnsHidden = htHidden;
                f.htColumns = htColumn;
                f.htRowColors = htColors;
                f.ShowDialog();
                htHidden = f.htColumnsHidden;
                f.Dispose();
                // Columns missing from the map, i.e. those of unpurchased modules, are forced
                // hidden, so they cannot be shown through this dialog.
                foreach (UltraGridColumn col in ug.DisplayLayout.Bands[0].Columns)
                {
                    key = col.Key;
                    hidden = htHidden.ContainsKey(key) ? (bool)htHidden[key] : true;
                    col.Hidden = hidden;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>导出GRID</summary>
        public static void DoUGExport(UltraGrid ug)
        {
            try
            {
                // The grid's caption is suggested as the file name, and the filter lists Excel
                // .xls files first.
                SaveFileDialog sfdExcel = new SaveFileDialog();
                sfdExcel.Filter = "Excel文档(*.xls)|*.xls|所有文件(*.*)|*.*";
                sfdExcel.FileName = ug.Text; 
                if (DialogResult.OK == sfdExcel.ShowDialog())
                {
                    //执行导出文件
                    try
                    {
                        // Any failure of the export, whatever its cause, shows the message about
                        // grouping and is neither reported nor rethrown.
                        Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
                        ultraGridExcelExporter.Export(ug, sfdExcel.FileName);
                        Helper.MsgInformation("导出成功！");
                    }
                    catch
                    {
                        Helper.MsgInformation("分组之后暂时不支持导出，请取消分组！");
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>保存UGLayout</summary>
        public static void DoUGLayoutSave(UltraGrid ug)
        {
            try
            {
                // Each operator gets a separate file per form: startupPath, then the form name,
                // the operator ID and .Layout, so form frmJob and operator OP1 write
                // frmJobOP1.Layout. All property categories are saved, and nothing happens when
                // startupPath is null.
                if (frmMain.startupPath != null)
                {
                    // The grid must sit on a form, since FindForm supplies the name used in the
                    // file name.
                    string savePathFileName = Path.Combine(frmMain.startupPath, ug.FindForm().Name + frmMain.operatorID + ".Layout");
                    ug.DisplayLayout.Save(savePathFileName, PropertyCategories.All);
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }


        
        /// <summary>读取UGLayout</summary>
        public static void DoUGLayoutLoad(UltraGrid ug)
        {
            try
            {
                if (frmMain.startupPath != null)
                {
                    // Two candidates: the shared default FormName.Layout and the operator's own
                    // FormName plus operator ID .Layout written by DoUGLayoutSave.
                    string  savePathFileName = Path.Combine(frmMain.startupPath, ug.FindForm().Name + ".Layout");
                    string  savePathFileName2 = Path.Combine(frmMain.startupPath, ug.FindForm().Name + frmMain.operatorID + ".Layout");

                    // A shared default wins: every other FormName*.Layout file, saved operator
                    // layouts included, is deleted and the default is renamed to this operator's
                    // file. Deleting first lets File.Move succeed, because it throws when the
                    // target exists. After the move the default is gone, so other operators take
                    // the else branch on their next load.
                    if (File.Exists(savePathFileName))
                    {

                        string[] saveFiles=System.IO.Directory.GetFiles(frmMain.startupPath,ug.FindForm().Name+"*.Layout");

                        //删除所有以Form_XXXXX的文件，Win7系统不授权丢弃所有layout
                        foreach (string saveFile in saveFiles)
                        {
                            if (saveFile != savePathFileName)
                            {
                                File.Delete(saveFile);
                            }
                        }

                        //强行改名 将标准的Layout文件改为本操作员的Layout文件
                        File.Move(savePathFileName, savePathFileName2);

                        // Only five categories are restored (style, bands, group-by box, header
                        // appearance and override); other saved settings are not applied.
                        ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.Style);
                        ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.Bands);
                        ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.GroupByBox);
                        ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.HeaderAppearance);
                        ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.Override );
                    }
                    else
                    {
                        // Without a default, the operator's own layout is loaded when present;
                        // with neither file the grid is left as it is.
                        if(File.Exists(savePathFileName2))
                        {
                            ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.Style);
                            ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.Bands );
                            ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.GroupByBox );
                            ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.HeaderAppearance );
                            ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.Override );
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>读取UGLayout</summary>
        public static void DoUGLayoutLoad1(UltraGrid ug)
        {
            try
            {
                if (frmMain.startupPath != null)
                {
                    //添加操作员以区分操作员的布局
                    string savePathFileName = Path.Combine(frmMain.startupPath, ug.FindForm().Name + ".Layout");
                    // Same two files as DoUGLayoutLoad, but the default is never deleted or
                    // renamed here; last-write times decide which one is used.
                    string savePathFileName2 = Path.Combine(frmMain.startupPath, ug.FindForm().Name + frmMain.operatorID + ".Layout");

                    if(File.Exists(savePathFileName) && File.Exists(savePathFileName2))
                    {
                        //找出操作员文件的修改日期，并比较原文件文件日期，如果比错误文件日期新，说明是操作员修改了GRID设置，采用这个文件
                        //使用 File.GetLastWriteTime 获取文件最后修改的日期
                        DateTime operatorLastHitTime = File.GetLastWriteTime(savePathFileName2);
                        
                        DateTime fileLastHitTime = File.GetLastWriteTime(savePathFileName);
                        // An operator file older than the default is treated as outdated: it is
                        // deleted and the default loaded. E.g. an operator layout saved before a
                        // newer default was copied in is discarded, while one saved after it is
                        // kept and loaded.
                        if(operatorLastHitTime < fileLastHitTime)
                        {
                            //将旧文件删除,载入默认布局
                            File.Delete(savePathFileName2);
                            ug.DisplayLayout.Load(savePathFileName, PropertyCategories.Style);
                            ug.DisplayLayout.Load(savePathFileName, PropertyCategories.Bands);
                            ug.DisplayLayout.Load(savePathFileName, PropertyCategories.GroupByBox);
                            ug.DisplayLayout.Load(savePathFileName, PropertyCategories.HeaderAppearance);
                            ug.DisplayLayout.Load(savePathFileName, PropertyCategories.Override);
                        }
                        else
                        {
                            ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.Style);
                            ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.Bands);
                            ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.GroupByBox);
                            ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.HeaderAppearance);
                            ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.Override);
                        }
                    }
                    else if (File.Exists(savePathFileName2))
                    {
                        // Only the operator's file exists: load it.
                        ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.Style);
                        ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.Bands);
                        ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.GroupByBox);
                        ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.HeaderAppearance);
                        ug.DisplayLayout.Load(savePathFileName2, PropertyCategories.Override);
                    }
                    else if (File.Exists(savePathFileName))
                    {
                        // Only the shared default exists: load it without renaming or copying it.
                        ug.DisplayLayout.Load(savePathFileName, PropertyCategories.Style);
                        ug.DisplayLayout.Load(savePathFileName, PropertyCategories.Bands);
                        ug.DisplayLayout.Load(savePathFileName, PropertyCategories.GroupByBox);
                        ug.DisplayLayout.Load(savePathFileName, PropertyCategories.HeaderAppearance);
                        ug.DisplayLayout.Load(savePathFileName, PropertyCategories.Override);
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>在窗体显示前才创建Dll中的窗体 防止WinMain中重定义名称空间</summary>
        public static System.Windows.Forms.Form CreateForm(string dllName, string moduleName)
        {
            try
            {
                // Loads the assembly from startupPath and instantiates moduleName, which must be
                // the full type name with namespace and have a public parameterless constructor.
                // An unknown name leaves type null, so CreateInstance throws, which is reported
                // and rethrown; the type must also derive from Form for the cast to succeed.
                Assembly assembly = Assembly.LoadFrom(Path.Combine(frmMain.startupPath, dllName));
                Type type = assembly.GetType(moduleName);
                return (Form)Activator.CreateInstance(type);
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>保存数据集未改记录</summary>
        private static DataSet GetUnChangeDataSet(DataSet ds)
        {
            // Copies each table's schema and only its Unchanged rows; Added, Modified and Deleted
            // rows are left out, and AcceptChanges leaves the copy with nothing pending.
            DataSet dsB = new DataSet();
            DataTable dtB;
            foreach (DataTable dt in ds.Tables)
            {
                dtB = dt.Clone();
                dsB.Tables.Add(dtB);
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Unchanged)
                    {
                        dtB.ImportRow(dr);
                    }
                }
            }
            dsB.AcceptChanges();
            return dsB;
        }

        /// <summary>合并数据集 - 保存数据集未改记录</summary>
        public static DataSet MergeDataSet(DataSet dsTarget, DataSet dsSource)
        {
            try
            {
                // A null source returns the target object itself, untouched.
                if (dsSource == null)
                {
                    return dsTarget;
                }
                // The result holds the target's unchanged rows plus the source, so pending edits
                // in the target are discarded. E.g. target rows A unchanged, B modified and C
                // added, merged with a source holding B from the server, give A and the server's
                // B; C is dropped. Merge pairs rows by primary key where one is defined.
                DataSet dsUnChange = GetUnChangeDataSet(dsTarget);
                dsUnChange.Merge(dsSource);
                dsUnChange.AcceptChanges();
                return dsUnChange;
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the target returned unchanged; the error is
                // not sent to ReportException.
                Helper.MsgInformation(ex.Message);
                return dsTarget;
            }
        }

        /// <summary>获取数据集的改变值</summary>
        public static DataSet GetDataSetChanged(DataSet ds)
        {
            // GetChanges returns null when nothing changed; empty clones of every table are then
            // returned, so callers always get the same table names and schemas.
            DataSet dsChanged = ds.GetChanges();
            if (dsChanged == null)
            {
                dsChanged = new DataSet();
                foreach (DataTable dt in ds.Tables)
                {
                    dsChanged.Tables.Add(dt.Clone());
                }
            }
            return dsChanged;
        }

        /// <summary>
        /// 检查菜单及按钮是否购买，如果购买了返回true，否则返回false
        /// 未购买传递参数Tag格式:= M:3|4 (3、4 BusiType表的ID字段值)
        /// 菜单购买情况使用标志：菜单是否购买的界面不会设置Tag属性
        /// </summary>
        public static bool IsInBusiTypePurchased(object tag)
        {
            string strTag = GHelper.GetDBString(tag);
            // A tag that is empty or does not start with M: carries no purchase requirement and
            // returns true.
            if (strTag == null || strTag == "" || !strTag.StartsWith("M:"))
            {
                return true;
            }
            else
            {
                // For M:3|4 the IDs are 3 and 4; the result is true when any of them equals the
                // BusiTypeID of a BusiType row with IsPurchase=1, and false when none does.
                strTag = strTag.Replace("M:", "");
                string[] strTagArr = strTag.Split('|');
                //取已经购买的业务模块信息
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["BusiType"];
                dv.RowFilter = "IsPurchase=1";
                bool tempIsPurchased = false;
                foreach (string strTagV in strTagArr)
                {
                    foreach (DataRowView drv in dv)
                    {
                        if (GetDBString(drv["BusiTypeID"]) == strTagV)
                        {
                            tempIsPurchased = true;
                        }
                    }
                }
                return tempIsPurchased;
            }
        }

        /// <summary>按文件名模式删除文件</summary>
        public static void DelFiles(string path, string searchPattern)
        {
            try
            {
                // Deletes every file directly in path that matches the wildcard pattern, not files
                // in subfolders; a file that cannot be deleted stops the loop there, and the error
                // is reported and rethrown.
                string[] searchedFiles = Directory.GetFiles(path, searchPattern);
                foreach (string item in searchedFiles)
                {
                    File.Delete(item);
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>ByteArrayToHexString</summary>
        public static string ByteArrayToHexString(byte[] b)
        {
            try
            {
                // Produces 0x followed by two uppercase hex digits per byte, e.g. bytes 0x1A and
                // 0xFF give 0x1AFF; an empty array gives just 0x.
                StringBuilder sb = new StringBuilder();
                sb.Append("0x");
                foreach (byte b1 in b)
                {
                    sb.Append(b1.ToString("X2"));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>判断字符串是否包含禁止的字符</summary>
        public static bool IsHasForbidChar(string strContent)
        {
            try
            {
                // Splitting forbidChars on the space gives the apostrophe and the percent sign;
                // the input is rejected when it contains either, so 50% returns true. A null input
                // makes IndexOf throw, which is reported and rethrown.
                string[] forbidCharArr = forbidChars.Split(' ');
                foreach (string forbidChar in forbidCharArr)
                {
                    if (strContent.IndexOf(forbidChar) >= 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Result dataset shared by GetUGCheckedID and its recursive helper ProcessUltraGridRow;
        /// each GetUGCheckedID call replaces it with a fresh IDData.
        /// </summary>
        private static DataSet idData = null;
        /// <summary>获取UG被选中的记录</summary>
        public static DataSet GetUGCheckedID(UltraGrid ug,string idKey)
        {
            // Walks the top-level rows and collects the idKey value of every row whose Checked
            // cell is true into the ID table, descending through group-by rows so grouped grids
            // are covered too.
            idData = new IDData();
            foreach (UltraGridRow ugr in ug.Rows)
            {
                ProcessUltraGridRow(ugr,idKey);
            }
            return idData;
        }

        /// <summary>循环寻找选中记录</summary>
        private static void ProcessUltraGridRow(UltraGridRow ugr,string idKey)
        {
            try
            {
                // Group-by rows hold no data cells, so their child rows are visited recursively,
                // which handles grouping nested to any depth.
                if (ugr.IsGroupByRow)
                {
                    UltraGridGroupByRow ugrg = (UltraGridGroupByRow)ugr;
                    foreach (UltraGridRow ugr1 in ugrg.Rows)
                    {
                        ProcessUltraGridRow(ugr1,idKey);
                    }
                }
                else
                {
                    // Every data row must have a Checked cell; Convert.ToBoolean throws on DBNull,
                    // so an unticked checkbox has to hold false rather than be empty.
                    bool selected = System.Convert.ToBoolean(ugr.Cells["Checked"].Value);
                    if (selected)
                    {
                        DataRow dr = idData.Tables["ID"].NewRow();
                        dr["ID"] = ugr.Cells[idKey].Value;
                        idData.Tables["ID"].Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>修正UCCoagent的记录</summary>
        public static void FixUCCoagent(LHHComLib.ComboBoxHz2Py uc)
        {
            try
            {
                // Nothing to do when the combo has no value or already shows text; an empty Text
                // with a value set means the value's coagent is missing from the bound list.
                if (uc.Value == null || uc.Value == System.DBNull.Value||uc.Text!="")
                {
                    return;
                }
                //是DataTable还是DataView
                string typeName = uc.DataSource.GetType().ToString();
                // The data source's type name decides the path; IndexOf greater than 0 works
                // because the full names begin with System.Data.
                if (typeName.IndexOf("DataTable") > 0)
                {
                    DataTable dt = (DataTable)uc.DataSource;
                    // The coagent row is copied from memoryDB into the combo's own table so its
                    // value can be displayed, and the combo is then rebound.
                    DataRow[] drs = frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='" + uc.Value.ToString() + "'");
                    if (drs.Length > 0)
                    {
                        dt.ImportRow(drs[0]);
                    }
                    uc.Hz2HeadPyDataBind(dt.DefaultView, "CoagentID", "CoagentShort");
                }
                else if (typeName.IndexOf("DataView") > 0)
                {
                    DataView dv = (DataView)uc.DataSource;
                    string rowFilter = dv.RowFilter;
                    DataTable dt = dv.Table;
                    DataRow[] drs = frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='" + uc.Value.ToString() + "'");
                    if (drs.Length > 0)
                    {
                        dt.ImportRow(drs[0]);
                    }
                    dv.Table = dt;
                    // An existing row filter is widened with OR CoagentID='value' so the injected
                    // row is not filtered out; with no filter the row is already visible.
                    if (rowFilter != "")
                        dv.RowFilter = rowFilter + " OR CoagentID='" + uc.Value.ToString() + "'";
                    uc.Hz2HeadPyDataBind(dv, "CoagentID", "CoagentShort");
                }
                // After rebinding, the dropdown hides coagents whose status is Disabled; the
                // filter is cleared first so repeated calls do not add duplicate conditions.
                uc.DisplayLayout.Bands[0].ColumnFilters["CoagentStatusID"].FilterConditions.Clear();
                uc.DisplayLayout.Bands[0].ColumnFilters["CoagentStatusID"].FilterConditions.Add(FilterComparisionOperator.NotEquals, "Disabled");
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }


        /// <summary>变简体中文</summary>
        public static string ToChineseSimplified(string s)
        {
            // Character-by-character conversion through Visual Basic's StrConv; characters that
            // have no simplified form pass through unchanged.
            return Microsoft.VisualBasic.Strings.StrConv(s, Microsoft.VisualBasic.VbStrConv.SimplifiedChinese, 0);
        }

        /// <summary>变繁体中文</summary>
        public static string ToChineseTraditional(string s)
        {
            // Reverse conversion to traditional characters through the same StrConv call.
            return Microsoft.VisualBasic.Strings.StrConv(s, Microsoft.VisualBasic.VbStrConv.TraditionalChinese, 0);
        }



        /// <summary>获取修改记录</summary>
        public static DataSet GetDataHistory(DataSet ds, string key1, string key2, string key3)
        {
            //对于下列字段，不保存修改历史
            ArrayList alNotSaveHistory = new ArrayList();
            // Membership is tested with ArrayList.Contains, an exact, case-sensitive match on the
            // column name.
            alNotSaveHistory.Add("BranchAddress");
            alNotSaveHistory.Add( "BranchAddressEN");
            alNotSaveHistory.Add( "BranchEmail");
            alNotSaveHistory.Add( "BranchFax");
            alNotSaveHistory.Add( "BranchManager");
            alNotSaveHistory.Add( "BranchMobile");
            alNotSaveHistory.Add( "BranchName");
            alNotSaveHistory.Add( "BranchNameEN");
            alNotSaveHistory.Add( "BranchShort");
            alNotSaveHistory.Add( "BranchTel");
            alNotSaveHistory.Add( "CompanyName");
            
            alNotSaveHistory.Add( "CRVessel");
            alNotSaveHistory.Add( "VesselAndVoyNo");
            alNotSaveHistory.Add( "PrintDate");

           
            
            alNotSaveHistory.Add( "OperatorTel");
            alNotSaveHistory.Add( "OperatorName");
            alNotSaveHistory.Add( "OperatorMsn");
            alNotSaveHistory.Add( "OperatorMobile");
            alNotSaveHistory.Add( "OperatorID");
            alNotSaveHistory.Add( "OperatorFax");
            alNotSaveHistory.Add( "OperatorEmail");




            // DataHistoryData supplies the DataHistory table that receives one row per changed
            // column.
            DataSet dsH = new DataHistoryData();
            // Only Modified rows are examined, and only in the first table of ds; added and
            // deleted rows produce no history.
            DataSet dsC = ds.GetChanges(DataRowState.Modified);
            if (dsC != null)
            {   
                foreach (DataRow dr in dsC.Tables[0].Rows)
                {
                    foreach (DataColumn dc in dr.Table.Columns)
                    {
                        if (alNotSaveHistory.Contains(dc.ColumnName))
                        {
                        }
                        else
                        {
                            // Values are compared through their string form from
                            // GHelper.GetDBString, so two values with the same text, such as
                            // DBNull and an empty string if both read as empty, count as
                            // unchanged.
                            string current = GHelper.GetDBString(dr[dc, DataRowVersion.Current]);
                            string original = GHelper.GetDBString(dr[dc, DataRowVersion.Original]);
                            if (current != original)
                            {
                                // Example: column Remark changed from a to b yields ItemName
                                // Remark, OldValue a, NewValue b, the three keys (empty ones
                                // stored as DBNull), the current operator as UpdaterID and
                                // GetSysTime's time as UpdateTime.
                                DataRow drH = dsH.Tables["DataHistory"].NewRow();
                                dsH.Tables["DataHistory"].Rows.Add(drH);
                                drH["ItemName"] = dc.ColumnName;
                                drH["Key1"] = GHelper.GetDBString(key1) == "" ? System.DBNull.Value : (object)key1;
                                drH["Key2"] = GHelper.GetDBString(key2) == "" ? System.DBNull.Value : (object)key2;
                                drH["Key3"] = GHelper.GetDBString(key3) == "" ? System.DBNull.Value : (object)key3;
                                drH["OldValue"] = original;
                                drH["NewValue"] = current;
                                drH["UpdaterID"] = frmMain.operatorID;
                                drH["UpdateTime"] = GetSysTime();
                            }
                        }
                    }
                }
            }
            return dsH;
        }

        /// <summary>初始化UG的显示模式</summary>
        public static void InitUGColumnViewMode(UltraGrid ug)
        {
            // Applies caption conventions to the first band: a caption for which
            // GHelper.IsContainLowLetter is true, or one starting with $, hides the column; a
            // caption starting with ! loses the mark and is hidden, so !Remark is labelled Remark
            // if the column is shown later.
            foreach (UltraGridColumn ugc in ug.DisplayLayout.Bands[0].Columns)
            {
                //全部小写的中文列隐藏该列
                if (GHelper.IsContainLowLetter(ugc.Header.Caption) || ugc.Header.Caption.StartsWith("$"))
                {
                    ugc.Hidden = true;
                }
                else if (ugc.Header.Caption.StartsWith("!"))
                {
                    ugc.Header.Caption = ugc.Header.Caption.Remove(0, 1);
                    ugc.Hidden = true;
                
                }
                // Alignment by data type: strings centred, dates centred as yyyy-MM-dd, everything
                // else, numbers and any other type, right-aligned with the N format, e.g. 1234.5
                // shown as 1,234.50 under an en-US culture.
                if (ugc.DataType == typeof(System.String))
                {
                    ugc.CellAppearance.TextHAlign = HAlign.Center;
                }
                else if (ugc.DataType == typeof(System.DateTime))
                {
                    ugc.CellAppearance.TextHAlign = HAlign.Center;
                    ugc.Format = "yyyy-MM-dd";
                }
                else
                {
                    ugc.CellAppearance.TextHAlign = HAlign.Right;
                    ugc.Format = "N";
                }
            }
        }

        /// <summary>调整服务器时间Local时间被修改后</summary>
        public static void SetLocalTime(DateTime dt)
        {
            try
            {
                // Fills the Win32 structure from dt; milliseconds and wDayOfWeek stay 0, and
                // Windows ignores wDayOfWeek when setting the time. The call's return value is not
                // examined, so a refused change raises no exception here.
                SystemTime st;

                st = new SystemTime();
                st.wDay = (short)dt.Day;
                st.wMonth = (short)dt.Month;
                st.wYear = (short)dt.Year;
                st.wHour = (short)dt.Hour;
                st.wMinute = (short)dt.Minute;
                st.wSecond = (short)dt.Second;
                SetLocalTime(ref st);
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>同步本地时间 只有在前端 没有DB调用权限时才使用</summary>
        public static void SyncLocalTime()
        {
            // Sets the local clock to the server time returned by the web service; the time the
            // call itself takes is not compensated.
            DateTime dt= WebServicesLayer.GetSysTime();
            SetLocalTime(dt);
        }

        #region Email
        /// <summary>发送电子邮件</summary>
        public static void SendEmail(string to, string subject, string body)
        {
            try
            {
                // The body is percent-encoded first, line breaks included, so it can travel inside
                // a mailto URL or a command line.
                body = ProcessEmailText(body);
               
                // The mailto handler's command in HKEY_CLASSES_ROOT reveals the default mail
                // program; without that key nothing is sent and no error is raised.
                RegistryKey rkey = Registry.ClassesRoot.OpenSubKey(@"mailto\shell\open\command");
                if (rkey != null)
                {
                    // Extracts the program path: a quoted command yields the text between the
                    // first pair of quotes, otherwise the text before the first space. The
                    // appended space makes sure IndexOf finds one even for a bare path.
                    string s = rkey.GetValue("").ToString() + " ";
                    s = s.StartsWith("\"") ? s.Substring(1, s.IndexOf("\"", 1) - 1) : s.Substring(0, s.IndexOf(" "));
                    s = s.Replace("\"", "");
                    rkey.Close();
                    // Failures to start the mail program are swallowed: the user sees nothing and
                    // nothing is reported.
                    try
                    {
                        // A handler path without OUTLOOK.EXE (matched case-sensitively) gets a
                        // mailto URL opened through the shell; Outlook is started directly with -c
                        // IPM.Note and /m carrying the recipient, subject and body.
                        if (s.IndexOf("OUTLOOK.EXE") < 0)
                        {
                            body = body.Replace("\r\n", "%0d%0a");
                            string sTmp = "mailto:";
                            sTmp = sTmp + to;
                            sTmp = sTmp + "?Subject=" + subject + "&";
                            sTmp = sTmp + "Body=" + body;
                            Process.Start(sTmp); 
                        }

                        else
                        {
                            Process.Start(s, "-c IPM.Note /m " + to + "&subject=" + subject + "&Body=" + body + "");
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>发送带附件的电子邮件</summary>
        public static void SendEmail(string to, string subject, string body, string attachment)
        {
            try
            {
                // Same flow as the three-argument SendEmail; attachment is added after a space to
                // the Outlook command line and is ignored when the handler is not Outlook.
                body = ProcessEmailText(body);
                //mail1;mail2;mail3 
                //attachment1;attachment2;attachment3
                //添加附件
               
                RegistryKey rkey = Registry.ClassesRoot.OpenSubKey(@"mailto\shell\open\command");
                if (rkey != null)
                {
                    string s = rkey.GetValue("").ToString() + " ";
                    s = s.StartsWith("\"") ? s.Substring(1, s.IndexOf("\"", 1) - 1) : s.Substring(0, s.IndexOf(" "));
                    s = s.Replace("\"", "");
                    rkey.Close();
                    try
                    {
                        if (s.IndexOf("OUTLOOK.EXE") < 0)
                        {
                            body = body.Replace("\r\n", "%0d%0a");
                            string sTmp = "mailto:";
                            sTmp = sTmp + to;
                            sTmp = sTmp + "?Subject=" + subject + "&";
                            sTmp = sTmp + "Body=" + body;
                            Process.Start(sTmp);
                        }

                        else
                        {
                            Process.Start(s, "-c IPM.Note /m " + to + "&subject=" + subject + "&Body=" + body + " " + attachment);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>发送带附件的电子邮件</summary>
        public static void SendEmail(string to, string subject, string body, string[] attachments)
        {
            try
            {
                //mail1;mail2;mail3 
                //attachment1;attachment2;attachment3
                //添加附件
                RegistryKey rkey = Registry.ClassesRoot.OpenSubKey(@"mailto\shell\open\command");
                // The body is not passed through ProcessEmailText here: the mailto branch encodes
                // only line breaks, and the Outlook branch hands the text to the mail item as is.
                if (rkey != null)
                {
                    string s = rkey.GetValue("").ToString() + " ";
                    s = s.StartsWith("\"") ? s.Substring(1, s.IndexOf("\"", 1) - 1) : s.Substring(0, s.IndexOf(" "));
                    s = s.Replace("\"", "");
                    rkey.Close();
                    try
                    {
                        if (s.IndexOf("OUTLOOK.EXE") < 0)
                        {
                            body = body.Replace("\r\n", "%0d%0a");
                            string sTmp = "mailto:";
                            sTmp = sTmp + to;
                            sTmp = sTmp + "?Subject=" + subject + "&";
                            sTmp = sTmp + "Body=" + body;
                            Process.Start(sTmp);
                        }

                        else
                        {
                            // With Outlook, a mail item is built through COM: the recipient is
                            // added only when to is not empty, each attachment is added by value
                            // at positions 1, 2, 3 and so on with the file name after the last
                            // backslash as its display name, and the item is displayed for the
                            // user to send.
                            Outlook.ApplicationClass app = new Outlook.ApplicationClass();
                            Outlook.MailItem mailItem = (Outlook.MailItem)app.CreateItem(Outlook.OlItemType.olMailItem);

                            if (to != "") mailItem.Recipients.Add(to);
                            mailItem.Subject = subject;
                            mailItem.Body = body;
                            int iIndex = 0;
                            foreach (string attach in attachments)
                            {
                                iIndex ++;
                                string attName = attach.Substring(attach.LastIndexOf("\\") + 1);
                                mailItem.Attachments.Add(attach, Outlook.OlAttachmentType.olByValue, iIndex, attName);
                            }
                            mailItem.Importance = Outlook.OlImportance.olImportanceNormal;
                            mailItem.Display(null);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>邮件文本处理</summary>
        private static string ProcessEmailText(string text)
        {
            try
            {
                // Percent must be encoded first; otherwise the % in codes added later, such as
                // %20, would become %2520. Example: 50% off, now! becomes 50%25%20off%2C%20now%21.
                string str = text;
                str = str.Replace("%", "%25");
                str = str.Replace("&", "%26");
                str = str.Replace(" ", "%20");
                str = str.Replace(",", "%2C");
                str = str.Replace("?", "%3F");
                str = str.Replace(".", "%2E");
                str = str.Replace("!", "%21");
                str = str.Replace(":", "%3A");
                str = str.Replace(";", "%3B");
                str = str.Replace("\r\n", "%0D%0A");
                return str;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>数字转单词大写</summary>
        public static string NumberToWords(string number)
        {
            try
            {
                // Handles digit strings of up to six characters; longer input returns an empty
                // string, and non-digit characters make Convert.ToInt16 throw, which is reported
                // and rethrown.
                if (number == null || number == "")
                {
                    return "";
                }
                string word = "";
                int len = number.Length;
                if (len > 6)
                    return word;
                string str;
                // Digits before the last three are spelled as a group followed by thousand. Trace
                // for 12345: 12 gives twelve thousand, 345 gives three hundred and forty five, and
                // the result is " TWELVE THOUSAND THREE HUNDRED AND FORTY FIVE", keeping the
                // leading space each spelled piece starts with.
                if (len > 3)
                {
                    str = number.Remove(len - 3, 3);
                    word = word + ThreeDigit2Words(str);
                    word = word + " thousand";
                    str = number.Substring(len - 3, 3);
                }
                // The last three digits, or the whole string when it has fewer than four.
                string num = number.Substring((len > 3 ? (len - 3) : 0), Math.Min(3, len));
                word = word + ThreeDigit2Words(num);
                if (word != "")
                {
                    word = word.ToUpper();
                }
                return word;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Spells one group of up to three digits; each piece it appends begins with a space, and
        /// an input longer than three characters returns an empty string.
        /// </summary>
        private static string ThreeDigit2Words(string number)
        {
            try
            {
                string word = "";
                string num = number;
                if (num.Length > 3)
                    return word;
                int wh;
                // A hundreds digit adds its word, and " and" follows when the remaining two digits
                // are not 00, so 100 gives one hundred but 105 gives one hundred and five.
                if (num.Length == 3)
                {
                    wh = Convert.ToInt16(num.Substring(0, 1));
                    word += hdred(wh);
                    if (num.Remove(0, 1) != "00")
                        word += " and";
                }
                int wi = Convert.ToInt16(num.Substring((num.Length > 2 ? (num.Length - 2) : 0), Math.Min(2, num.Length)));
                // 1 to 20 and the round tens have their own words; other values above 20 combine
                // tens and units, e.g. 45 gives forty then five. A value of 0 adds nothing, so
                // 1000 ends with just thousand.
                if (((wi > 0) && (wi < 21)) || (wi == 20) || (wi == 30) || (wi == 40) || (wi == 50) || (wi == 60) || (wi == 70) || (wi == 80) || (wi == 90))
                {
                    word += initno(wi);
                }
                else
                {
                    if (wi > 20)
                    {
                        int wt = wi / 10;
                        wt = wt * 10;
                        word += initno(wt);
                        wt = wi % 10;
                        word += initno(wt);
                    }
                }
                return word;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Hundreds phrase for a digit 1 to 9; 0 gives an empty string, so a leading zero in a
        /// three-digit group adds no hundreds.
        /// </summary>
        private static string hdred(long x)
        {
            try
            {
                switch (x)
                {
                    case 1:
                        return " one hundred";
                    case 2:
                        return " two hundred";
                    case 3:
                        return " three hundred";
                    case 4:
                        return " four hundred";
                    case 5:
                        return " five hundred";
                    case 6:
                        return " six hundred";
                    case 7:
                        return " seven hundred";
                    case 8:
                        return " eight hundred";
                    case 9:
                        return " nine hundred";
                }
                return "";
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Words for 1 to 20 and the round tens up to 90; any other number, 0 included, gives an
        /// empty string.
        /// </summary>
        private static string initno(long x)
        {
            try
            {
                switch (x)
                {
                    case 1:
                        return " one";
                    case 2:
                        return " two";
                    case 3:
                        return " three";
                    case 4:
                        return " four";
                    case 5:
                        return " five";
                    case 6:
                        return " six";
                    case 7:
                        return " seven";
                    case 8:
                        return " eight";
                    case 9:
                        return " nine";
                    case 10:
                        return " ten";
                    case 11:
                        return " eleven";
                    case 12:
                        return " twelve";
                    case 13:
                        return " thirteen";
                    case 14:
                        return " fourteen";
                    case 15:
                        return " fifteen";
                    case 16:
                        return " sixteen";
                    case 17:
                        return " seventeen";
                    case 18:
                        return " eighteen";
                    case 19:
                        return " nineteen";
                    case 20:
                        return " twenty";
                    case 30:
                        return " thirty";
                    case 40:
                        return " forty";
                    case 50:
                        return " fifty";
                    case 60:
                        return " sixty";
                    case 70:
                        return " seventy";
                    case 80:
                        return " eighty";
                    case 90:
                        return " ninety";
                }
                return "";
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion

        #region Txt模板
        /// <summary>根据工作单货物转换为箱量</summary>
        public static string JobGoodsToVolume(DataSet dsJobGoods, string transitMode)
        {
            try
            {
                string volume = string.Empty;
                Hashtable htPieces = new Hashtable();
                Hashtable htContainerSize = new Hashtable();
                decimal grossWeights = 0;
                decimal measurements = 0;
                foreach (DataRow dr in dsJobGoods.Tables["JobGoods"].Rows)
                {
                    // Deleted rows are skipped because their current field values can no longer be
                    // read.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    //件数求和
                    string packTypeID = Convert.ToString(dr["PackTypeID"]);
                    // Pieces are summed per PackTypeID; DBNull pieces count as 0, and the weight
                    // and measurement totals below treat DBNull the same way.
                    decimal pieces = dr["Piece"] == System.DBNull.Value ? 0 : Convert.ToDecimal(dr["Piece"]);
                    if (htPieces.Contains(packTypeID))
                    {
                        htPieces[packTypeID] = Convert.ToDecimal(htPieces[packTypeID]) + pieces;
                    }
                    else
                    {
                        htPieces.Add(packTypeID, pieces);
                    }

                    //重量求和
                    decimal grossWeight = dr["GrossWeight"] == System.DBNull.Value ? 0 : Convert.ToDecimal(dr["GrossWeight"]);
                    grossWeights += grossWeight;

                    //体积求和
                    decimal measurement = dr["Measurement"] == System.DBNull.Value ? 0 : Convert.ToDecimal(dr["Measurement"]);
                    measurements += measurement;

                    //箱型
                    string containerSizeID = Convert.ToString(dr["ContainerSizeID"]);
                    // Each goods row counts as one container of its ContainerSizeID when tallying
                    // sizes.
                    if (htContainerSize.Contains(containerSizeID))
                    {
                        htContainerSize[containerSizeID] = Convert.ToInt32(htContainerSize[containerSizeID]) + 1;
                    }
                    else
                    {
                        htContainerSize.Add(containerSizeID, 1);
                    }
                }
                // FCL lists container counts per size in sorted size-ID order, e.g. two rows of
                // size A and one of size B give "2X" plus A's description, a space, "1X" plus B's
                // description and a trailing space.
                if (transitMode == "FCL")
                {
                    ArrayList al = new ArrayList(htContainerSize.Keys);
                    al.Sort();
                    foreach (object oContainerSizeID in al)
                    {
                        string containerSizeID = (string)oContainerSizeID;
                        volume = volume + htContainerSize[containerSizeID].ToString()
                            + "X" + GetContainerSizeDefCN(containerSizeID) + " ";
                    }
                }
                else if (transitMode == "LCL")
                {
                    // LCL lists pieces and pack-type description per pack type, without separators
                    // and in Hashtable order, then the total weight in KGS and volume in CBM, e.g.
                    // with description P: 10P/1500.5KGS/12.3CBM, decimals printing at their stored
                    // scale. Any other transit mode returns an empty string.
                    foreach (object oPackTypeID in htPieces.Keys)
                    {
                        string packTypeID = (string)oPackTypeID;
                        decimal pieces = Convert.ToDecimal(htPieces[packTypeID]);
                        DataRow[] drsPackType = frmMain.memoryDB.Tables["PackType"].Select("ID='" + packTypeID + "'");
                        if (drsPackType.Length == 1)
                        {
                            volume = volume + pieces.ToString() + Convert.ToString(drsPackType[0]["DefCN"]);
                        }
                    }
                    volume += "/";

                    volume = volume + grossWeights.ToString() + "KGS/";

                    volume = volume + measurements.ToString() + "CBM";
                }
                return volume;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>工作单货物转换为集装箱信息</summary>
        public static string JobGoodsToContainerInfo(DataSet dsJobGoods)
        {
            try
            {
                string containerInfo = string.Empty;
                // Lists number/size-ID pairs sorted by size ID, each followed by a space. The
                // DataView shows current rows only, so deleted goods rows are left out without an
                // explicit check.
                DataView dv = new DataView();
                dv.Table = dsJobGoods.Tables["JobGoods"];
                dv.Sort = "ContainerSizeID";
                foreach (DataRowView drv in dv)
                {
                    string containerNumber = Convert.ToString(drv["ContainerNumber"]);
                    string containerSizeID = Convert.ToString(drv["ContainerSizeID"]);
                    containerInfo += containerNumber + "/" + containerSizeID + " ";
                }
                return containerInfo;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>根据模板生成格式化文本</summary>
        public static string GetFormattedText(string textTemplateID, Hashtable htKey)
        {
            try
            {
                string textResult = "";
                // Fetches the template text and replaces every key of htKey literally with its
                // value's string form. Keys are used exactly as given, with no delimiters added,
                // and Hashtable order is unspecified, so a key contained in another key can
                // produce either result. A missing template gives an empty string.
                DataSet ds = WebServicesLayer.GetTextTemplateByTextTemplateID(textTemplateID);
                if (ds != null && ds.Tables["TextTemplate"].Rows.Count > 0)
                {
                    textResult = GetDBString(ds.Tables["TextTemplate"].Rows[0]["TextTemplateDesc"]);
                    string v;
                    foreach (string k in htKey.Keys)
                    {
                        v = GHelper.GetDBString(htKey[k]);
                        textResult = textResult.Replace(k, v);
                    }
                }
                return textResult;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>根据存储过程及模板生成格式化文本</summary>
        public static string GetFormatedTextByScript(string scriptTemplateID, string spCondition, DataSet dsSource)
        {
            // The caller's dataset is extended in place with copies of the stored procedure's
            // tables, so a table name already present throws DuplicateNameException and the added
            // tables remain in dsSource afterwards. No try block: errors reach the caller
            // unreported.
            string targetString = "";
            //获取dstarget
            if(dsSource==null)
            {
                dsSource=new DataSet();
            }
            // The template row supplies the stored procedure name and the XSLT file name; at least
            // one row must come back, since Rows[0] is read directly.
            DataSet ds = WebServicesLayer.GetTemplateScriptByTemplateScriptID(scriptTemplateID);
            //SqlSPName ScriptFileName
            DataRow dr = ds.Tables[0].Rows[0];
            string sqlSPName = GHelper.GetDBString(dr["SqlSPName"]);
            DataSet ds2 = WebServicesLayer.GetDataSetBySPCondition(spCondition, sqlSPName);
            foreach (DataTable dt in ds2.Tables)
            {
                dsSource.Tables.Add(dt.Copy());
            }

            //转换dsTarget为XML
            string sourceString = ConvertDataSetToXML(dsSource);
            string xsltFileName = GHelper.GetDBString(dr["ScriptFileName"]);

            //调用xslt
            XslCompiledTransform compiledTransform = new XslCompiledTransform();
            // The stylesheet is loaded from the web service's folder: the WebServiceBase setting
            // loses its last path segment and gains /xslt/ plus the file name, e.g.
            // base/Service.asmx with report.xslt becomes base/xslt/report.xslt.
            string WebServiceBase = System.Configuration.ConfigurationManager.AppSettings["WebServiceBase"];
            if ( WebServiceBase != null && WebServiceBase != "")
            {
                WebServiceBase = WebServiceBase.Substring(0, WebServiceBase.LastIndexOf("/"));
                WebServiceBase = WebServiceBase + @"/xslt/" + xsltFileName;
            }

            // XsltSettings(true, true) enables the document() function and embedded script blocks
            // in the stylesheet.
            XsltSettings settings = new XsltSettings(true, true);
            compiledTransform.Load(WebServiceBase, settings, null);

            TextReader textReader = new StringReader(sourceString);
            try
            {
                XPathDocument doc = new XPathDocument(textReader);
                textReader.Close();
                StringBuilder sb = new StringBuilder();
                StringWriter stringWriter = new StringWriter(sb);
                // Formatting None writes the transform output without added indentation or line
                // breaks.
                XmlTextWriter writer = new XmlTextWriter(stringWriter);
                writer.Formatting = System.Xml.Formatting.None;
                compiledTransform.Transform(doc, writer);
                targetString = sb.ToString();
            }
            finally
            {
                if (textReader != null) textReader.Dispose();
            }
            // Output is converted to simplified Chinese for zh-CN and to traditional Chinese for
            // every other zh culture; other languages keep the text as the stylesheet produced it.
            if (frmMain.selectedLanguage == "zh-CN")
            {
                targetString=ToChineseSimplified(targetString);
            }

            else if (frmMain.selectedLanguage.StartsWith("zh"))
            {
                targetString = ToChineseTraditional(targetString);
            }
            return targetString;
        }

        /// <summary>将DataSet转成XML字符串</summary>
        public static string ConvertDataSetToXML(DataSet xmlDS)
        {
            MemoryStream stream = null;
            XmlTextWriter writer = null;
            try
            {
                // Writes the DataSet as XML in UTF-16 little-endian without a byte-order mark,
                // then decodes the same bytes with Encoding.Unicode, which is also UTF-16
                // little-endian, so the round trip is lossless; Trim drops surrounding whitespace.
                // Any error returns an empty string without a report.
                stream = new MemoryStream();
                writer = new XmlTextWriter(stream, new UnicodeEncoding(false, false));
                xmlDS.WriteXml(writer);
                int count = (int)stream.Length;
                byte[] arr = new byte[count];
                stream.Seek(0, SeekOrigin.Begin);
                stream.Read(arr, 0, count);
                return Encoding.Unicode.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (writer != null) writer.Close();
            }
        }

		/// <summary>导出EDI文件</summary>
		public static void DoEDIExport(string templateScriptID, string spCondition, DataSet ds, Hashtable ht)
		{
			// An empty template ID does nothing. Otherwise a TemplateScript row with this ID must
			// exist, since rows[0] is read without a length check.
			if (templateScriptID != "")
			{
				DataRow[] rows = frmMain.memoryDB.Tables["TemplateScript"].Select(string.Format("{0}='{1}'", "TemplateScriptID", templateScriptID));

				DataRow row = rows[0];
				//保存文件
				SaveFileDialog sfdTxt = new SaveFileDialog();
				sfdTxt.Title = "输出EDI文件";
				sfdTxt.DefaultExt = ".txt";
				// The dialog opens at the root of the drive that holds the system directory.
				sfdTxt.InitialDirectory = System.IO.Path.GetPathRoot(System.Environment.SystemDirectory + "/");
				sfdTxt.OverwritePrompt = true;
				sfdTxt.AddExtension = true;
				sfdTxt.Filter = "TXT格式(*.txt)|*.txt|XML格式(*.xml)|*.xml";

				// Placeholders in TargetFileName take the form ^key^ and are filled from ht, so
				// EDI_^JobNo^.txt with JobNo = J001 is suggested as EDI_J001.txt.
				string defaultFileName = GHelper.GetDBString(row["TargetFileName"]);
				string replaceFlag ="";
				foreach (string key in ht.Keys)
				{
					replaceFlag = "^" + key + "^";
					defaultFileName =
						defaultFileName.Replace(replaceFlag, GHelper.GetDBString(ht[key]));
				}

				sfdTxt.FileName = string.Format("{0}", defaultFileName);
				if (sfdTxt.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				//添加当前的数据表
				DataSet dsT = new DataSet();
                // Only a copy of the first table of ds is passed on, so the tables
                // GetFormatedTextByScript adds do not reach the caller's dataset.
                dsT.Tables.Add(ds.Tables[0].Copy());
                //处理出力
				System.IO.StreamWriter writer = new System.IO.StreamWriter(sfdTxt.FileName, false, System.Text.Encoding.Default);
				// The file is written in the system's default ANSI code page (Encoding.Default),
				// replacing any existing content.
				try
				{
					string txt = GetFormatedTextByScript(templateScriptID,spCondition,dsT);
					// The XML writer escapes < and > in its text output, so they are turned back
					// into literal characters before the file is written.
					txt = txt.Replace("&lt;", "<");
					txt = txt.Replace("&gt;", ">");
					writer.Write(txt);
					writer.Close();
				}
				finally
				{
					if (writer != null)  writer.Dispose();
				}

				Helper.MsgInformation(string.Format("已经成功导出至 {0}", sfdTxt.FileName));
			}
		}

		#endregion

        #region 权限
        /// <summary>是否拥有给定的ID字符串的权限</summary>
        public static bool IsAuthorizedByID(string secuObjID)
        {
            try
            {
                // Authorisation means exactly one SecuObj row with this ID in frmMain.secuObjData;
                // no row and duplicate rows both return false.
                string strFilter;
                strFilter = "SecuObjID='" + secuObjID + "'";
                DataRow[] drSecu;
                drSecu = frmMain.secuObjData.Tables["SecuObj"].Select(strFilter);
                if (drSecu.Length == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>是否拥有给定的Key字符串的权限</summary>
        public static bool IsAuthorized(string secuObjKey)
        {
            try
            {
                // Same rule by SecuObjKey alone; a key that appears under several forms or
                // catalogs matches more than one row and returns false.
                string strFilter;
                strFilter = "SecuObjKey='" + secuObjKey + "'";
                DataRow[] drSecu;
                drSecu = frmMain.secuObjData.Tables["SecuObj"].Select(strFilter);
                if (drSecu.Length == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>是否拥有给定的Key， 目录名，类型 的权限</summary>
        public static bool IsAuthorized(string secuObjKey, string secuObjCatalogID, string secuObjType)
        {
            try
            {
                // Narrows the match by catalog and type as well, so a key shared across forms can
                // still be checked for one of them.
                string strFilter;
                strFilter = "SecuObjKey='" + secuObjKey + "' AND SecuObjCatalogID='" + secuObjCatalogID + "' AND SecuObjType='" + secuObjType + "'";
                DataRow[] drSecu;
                drSecu = frmMain.secuObjData.Tables["SecuObj"].Select(strFilter);
                if (drSecu.Length == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>是否是VIP客户端</summary>
        public static bool IsVIPClient()
        {
            // The machine counts as VIP when any SysParm row whose ID starts with VIPClient (* is
            // the DataTable LIKE wildcard) holds this machine's ID, so VIPClient1, VIPClient2 and
            // so on can each name one machine. There is no try block, so errors reach the caller
            // unreported.
            string machineID = GetMachineID();
            DataRow[] drs = frmMain.memoryDB.Tables["SysParm"].Select("SysParmID LIKE 'VIPClient*'  AND SysParmValue='" + machineID + "'");
            if (drs.Length > 0)
                return true;
            else
                return false;
        }

        /// <summary>获取指定的权限查询配置 形如：IsPurchase=1</summary>
        public static string GetSecuString(string frmName)
        {
            try
            {
                // Takes the SecuString row for this form with the highest SN and returns its
                // Attribute1 with placeholders filled: ^AccountBranchID^, ^BranchID^ and
                // ^Principal^ become the current account branch, branch and operator. E.g.
                // BranchID='^BranchID^' with branch B01 becomes BranchID='B01'. No matching row
                // gives an empty string.
                string secuString = "";
                DataRow[] secuRows;
                secuRows = frmMain.secuObjData.Tables["SecuObj"].Select("SecuObjCatalogID='SecuString' AND SecuObjType='" + frmName + "'", "SN DESC");
                if (secuRows.Length > 0)
                {
                    //BranchID AccountBranchID Principal
                    secuString = GHelper.GetDBString(secuRows[0]["Attribute1"]);
                }
                if (secuString != "")
                {
                    secuString = secuString.Replace("^AccountBranchID^", frmMain.accountBranchID);
                    secuString = secuString.Replace("^BranchID^", frmMain.branchID);
                    secuString = secuString.Replace("^Principal^", frmMain.operatorID);
                }
                return secuString;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取指定的权限查询配置 形如：IsPurchase=1</summary>
        public static string GetSecuString(string frmName,string secuKey)
        {
            try
            {
                // Same as the one-argument overload, narrowed to a single SecuObjKey; the highest
                // SN still wins among matches.
                string secuString = "";
                DataRow[] secuRows = frmMain.secuObjData.Tables["SecuObj"].Select("SecuObjCatalogID='SecuString' AND SecuObjType='" + frmName + "' AND SecuObjKey='" + secuKey + "'", "SN DESC");
                if (secuRows.Length > 0)
                {
                    //BranchID AccountBranchID Principal
                    secuString = GHelper.GetDBString(secuRows[0]["Attribute1"]);
                }
                if (secuString != "")
                {
                    secuString = secuString.Replace("^AccountBranchID^", frmMain.accountBranchID);
                    secuString = secuString.Replace("^BranchID^", frmMain.branchID);
                    secuString = secuString.Replace("^Principal^", frmMain.operatorID);
                }
                return secuString;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>获取指定的权限查询配置 形如：IsPurchase=1</summary>
        public static string GetSecuStringEx(string frmName,string parentID)
        {
            try
            {
                // Same selection and placeholder filling, narrowed by ParentID instead of by key.
                string secuString = "";
                DataRow[] secuRows = frmMain.secuObjData.Tables["SecuObj"].Select("SecuObjCatalogID='SecuString' AND SecuObjType='" + frmName + "' AND ParentID='" + parentID + "'", "SN DESC");
                if (secuRows.Length > 0)
                {
                    //BranchID AccountBranchID Principal
                    secuString = GHelper.GetDBString(secuRows[0]["Attribute1"]);
                }
                if (secuString != "")
                {
                    secuString = secuString.Replace("^AccountBranchID^", frmMain.accountBranchID);
                    secuString = secuString.Replace("^BranchID^", frmMain.branchID);
                    secuString = secuString.Replace("^Principal^", frmMain.operatorID);
                }
                return secuString;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion

        #region 模块专用函数

        /// <summary>获取集装箱规格的标准箱数</summary>
        public static decimal GetTCount(string containerSizeID)
        {
            try
            {
                // Returns the TUnit value of the container size; a null or empty ID and an unknown
                // ID give 0, and when the ID matches several rows the first one is used.
                if (containerSizeID == null || containerSizeID == "")
                {
                    return 0;
                }
                containerSizeID = containerSizeID.Replace("'", "''");
                DataRow[] drs = frmMain.memoryDB.Tables["ContainerSize"].Select("ContainerSizeID='" + containerSizeID + "'");
                if (drs.Length > 0)
                {
                    return GHelper.GetDBDecimal(drs[0]["TUnit"]);
                }
                return 0;
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>保存代理的发票抬头</summary>
        public static bool SaveTaxInvoiceHeader(string coagentID, string taxInvoiceHeader)
        {
            try
            {
                // Loads the coagent's existing invoice headers; an identical header returns true
                // without saving, so repeated calls add no duplicates. Select compares strings
                // according to the table's CaseSensitive setting, false by default, so headers
                // differing only in letter case count as the same. Otherwise a new row is added
                // and the dataset is sent to SaveCoagentInvoiceHeader, whose result is returned.
                DataSet ds = WebServicesLayer.GetCoagentInvoiceHeaderByCondition(" WHERE CoagentID='" + (coagentID ?? "").Replace("'", "''") + "'");
                DataRow[] drs = ds.Tables["CoagentInvoiceHeader"].Select("InvoiceHeader='" + (taxInvoiceHeader ?? "").Replace("'", "''") + "'");
                if (drs.Length > 0)
                {
                    return true;
                }
                DataRow dr = ds.Tables["CoagentInvoiceHeader"].NewRow();
                ds.Tables["CoagentInvoiceHeader"].Rows.Add(dr);
                dr["CoagentID"] = coagentID;
                dr["InvoiceHeader"] = taxInvoiceHeader;
                return WebServicesLayer.SaveCoagentInvoiceHeader(ds);
            }
            catch (Exception ex)
            {
                //错误日志记录
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        #endregion 模块专用函数
    }
}
