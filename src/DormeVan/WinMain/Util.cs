/*
 * Gives charts a shared look: DemoSetup sets the given UltraChart's background to white.
 */
using System;
using System.Drawing;
using Infragistics.Win.UltraWinChart;

namespace DormeVan.WinMain
{
    /// <summary>
    /// 图表的公共外观。
    /// </summary>
    public class Util
    {
        public static void DemoSetup(UltraChart ultraChart)
        {
            ultraChart.BackColor = Color.White;
        }
    }
}
