// Stands in for UltraChart (Infragistics2.Win.UltraWinChart.dll, Infragistics2.UltraChart.Core.dll): it keeps
// the settings that Helper makes and draws its top title; it renders no chart.
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    /// <summary>
    /// Only two chart types are defined here, while the library's ChartType also offers pie, area,
    /// bar and many others.
    /// </summary>
    public enum ChartType { ColumnChart, LineChart }

    /// <summary>
    /// Top is the only value here; the library's LegendLocation also has Bottom, Left and Right.
    /// </summary>
    public enum LegendLocation { Top }
}

namespace Infragistics.UltraChart.Resources
{
    public class TitleAppearance
    {
        private readonly Control owner;
        private bool visible = true;
        private string text = "";

        internal TitleAppearance(Control owner)
        {
            this.owner = owner;
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; owner.Invalidate(); }
        }

        public string Text
        {
            get { return text; }
            set { text = value; owner.Invalidate(); }
        }
    }

    public class LegendAppearance
    {
        public bool Visible { get; set; }
        public LegendLocation Location { get; set; }
    }

    public class ChartDataAppearance
    {
        public bool ZeroAligned { get; set; }
    }

    public class PieChartAppearance
    {
        public PieLabelAppearance Labels { get; } = new PieLabelAppearance();
    }

    public class PieLabelAppearance
    {
        public string FormatString { get; set; }
    }

    public class AxisAppearance
    {
        public AxisItemAppearance X { get; } = new AxisItemAppearance();
    }

    public class AxisItemAppearance
    {
        public ScrollScaleAppearance ScrollScale { get; } = new ScrollScaleAppearance();
    }

    public class ScrollScaleAppearance
    {
        public bool Visible { get; set; }
        public double Scale { get; set; }
        public double Scroll { get; set; }
    }
}

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart : Control
    {
        public UltraChart()
        {
            TitleTop = new TitleAppearance(this);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public ChartType ChartType { get; set; }
        public ChartDataAppearance Data { get; } = new ChartDataAppearance();
        public LegendAppearance Legend { get; } = new LegendAppearance();
        public PieChartAppearance PieChart { get; } = new PieChartAppearance();
        public PieChartAppearance PieChart3D { get; } = new PieChartAppearance();
        public AxisAppearance Axis { get; } = new AxisAppearance();
        public TitleAppearance TitleTop { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (TitleTop.Visible)
            {
                Rectangle r = new Rectangle(0, 0, Width, Font.Height + 8);
                TextRenderer.DrawText(e.Graphics, TitleTop.Text, Font, r, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
