// Stand-in for the commercial chart library DevExpress.XtraCharts, which no package registry here
// serves. It holds only the types and members the dashboards use: each chart keeps its series and
// their points (added in code, or bound from DataSource through ArgumentDataMember and
// ValueDataMembers) so that they can be read back, and paints them plainly as text.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
}

namespace DevExpress.XtraCharts
{
    public enum ViewType { Line, Pie }

    public enum NumericFormat { Number, Percent }

    public enum PointView { ArgumentAndValues }

    /// <summary>
    /// Paints each series on a line of its own: its name, then every point's argument and values.
    /// </summary>
    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SeriesTemplate = new Series();
            BackColor = Color.White;
            ResizeRedraw = true;
        }

        public SeriesCollection Series { get; private set; }

        public Series SeriesTemplate { get; private set; }

        public XYDiagram Diagram { get; set; }

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set { Series.Clear(); Series.AddRange(value); }
        }

        /// <summary>
        /// Does nothing, so changes repaint at once; in DevExpress, BeginInit and EndInit hold
        /// chart updates back until initialization ends.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float y = 4;
            foreach (Series series in Series)
            {
                string text = series.Name + "  " + string.Join("  ", series.Points.Select(p => p.Argument + ": " + string.Join(", ", p.Values)));
                e.Graphics.DrawString(text, Font, Brushes.Black, 4, y);
                y += Font.Height + 4;
            }
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl owner;

        internal SeriesCollection(ChartControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(Series[] series)
        {
            foreach (Series item in series)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Invalidate();
        }
    }

    public class Series : ISupportInitialize
    {
        private readonly List<SeriesPoint> points = new List<SeriesPoint>();
        private object dataSource;

        public Series()
        {
            Label = new SideBySideBarSeriesLabel();
            LegendPointOptions = new PointOptions();
            ValueDataMembers = new string[1];
        }

        public Series(string name, ViewType viewType) : this()
        {
            Name = name;
            if (viewType == ViewType.Pie)
            {
                View = new PieSeriesView();
                Label = new PieSeriesLabel();
            }
            else
            {
                View = new LineSeriesView();
                Label = new PointSeriesLabel();
            }
        }

        internal ChartControl Owner { get; set; }

        public string Name { get; set; }

        public string LegendText { get; set; }

        public string CrosshairLabelPattern { get; set; }

        public SeriesLabelBase Label { get; set; }

        public PointOptions PointOptions
        {
            get { return Label.PointOptions; }
        }

        public PointOptions LegendPointOptions { get; set; }

        public bool SynchronizePointOptions { get; set; }

        public DefaultBoolean LabelsVisibility { get; set; }

        public DefaultBoolean ToolTipEnabled { get; set; }

        public SeriesViewBase View { get; set; }

        public string ArgumentDataMember { get; set; }

        public string[] ValueDataMembers { get; private set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (Owner != null)
                {
                    Owner.Invalidate();
                }
            }
        }

        /// <summary>
        /// The points added in code, or, when a DataTable is bound, one point per row of it.
        /// </summary>
        public List<SeriesPoint> Points
        {
            get
            {
                // Only a DataTable source is bound here. Any other DataSource leaves the points
                // added in code, whereas DevExpress also binds lists and views.
                DataTable table = dataSource as DataTable;
                if (table != null)
                {
                    points.Clear();
                    foreach (DataRow row in table.Rows)
                    {
                        // Reads only the first value member, unlike DevExpress, which takes one
                        // value for each data member named.
                        points.Add(new SeriesPoint(row[ArgumentDataMember], row[ValueDataMembers[0]]));
                    }
                }
                return points;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = Convert.ToString(argument);
            Values = values.Select(v => Convert.ToDouble(v, CultureInfo.CurrentCulture)).ToArray();
        }

        public string Argument { get; private set; }

        public double[] Values { get; private set; }
    }

    public class PointOptions
    {
        public PointOptions()
        {
            ValueNumericOptions = new NumericOptions();
        }

        public string Pattern { get; set; }

        public PointView PointView { get; set; }

        public NumericOptions ValueNumericOptions { get; private set; }
    }

    public class PiePointOptions : PointOptions
    {
        public PiePointOptions()
        {
            PercentOptions = new PercentOptions();
        }

        public PercentOptions PercentOptions { get; private set; }
    }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }

        public int Precision { get; set; }
    }

    public class PercentOptions
    {
        public bool ValueAsPercent { get; set; }
    }

    public class SeriesLabelBase : ISupportInitialize
    {
        public SeriesLabelBase()
        {
            PointOptions = new PointOptions();
        }

        public bool LineVisible { get; set; }

        public PointOptions PointOptions { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class PieSeriesLabel : SeriesLabelBase
    {
        public PieSeriesLabel()
        {
            PointOptions = new PiePointOptions();
        }
    }

    public class PointSeriesLabel : SeriesLabelBase { }

    public class SideBySideBarSeriesLabel : SeriesLabelBase { }

    public class SeriesViewBase : ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class PieSeriesView : SeriesViewBase
    {
        public bool RuntimeExploding { get; set; }
    }

    public class LineSeriesView : SeriesViewBase { }

    public class XYDiagram : ISupportInitialize
    {
        public XYDiagram()
        {
            AxisX = new Axis();
            AxisY = new Axis();
        }

        public Axis AxisX { get; private set; }

        public Axis AxisY { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class Axis
    {
        public Axis()
        {
            Range = new AxisRange();
        }

        public AxisRange Range { get; private set; }

        public string VisibleInPanesSerializable { get; set; }
    }

    public class ScrollingRange
    {
        public bool SideMarginsEnabled { get; set; }
    }

    public class AxisRange : ScrollingRange
    {
        public AxisRange()
        {
            ScrollingRange = new ScrollingRange();
        }

        public ScrollingRange ScrollingRange { get; private set; }
    }
}
