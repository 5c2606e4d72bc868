// Stand-in for Telerik's RadChart for Silverlight, which is not available here: only what the chart page calls.
// The chart computes its data points from ItemsSource through its series and item mappings, keeps one
// AxisX tick point per item, and shows its series as text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Telerik.Windows.Controls.Charting;

namespace Telerik.Windows.Controls
{
    public class RadChart : FrameworkElement
    {
        IEnumerable itemsSource;

        public List<SeriesMapping> SeriesMappings { get; } = new List<SeriesMapping>();

        public ChartDefaultView DefaultView { get; } = new ChartDefaultView();

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                var items = value.Cast<object>().ToList();
                var area = DefaultView.ChartArea;
                area.DataSeries.Clear();
                foreach (var mapping in SeriesMappings)
                {
                    var series = new DataSeries { LegendLabel = mapping.LegendLabel, Definition = mapping.SeriesDefinition };
                    foreach (var item in items)
                    {
                        var point = new DataPoint();
                        foreach (var itemMapping in mapping.ItemMappings)
                        {
                            object member = item.GetType().GetProperty(itemMapping.FieldName).GetValue(item);
                            typeof(DataPoint).GetProperty(itemMapping.DataPointMember.ToString())
                                .SetValue(point, member == null ? double.NaN : Convert.ToDouble(member));
                        }
                        series.Add(point);
                    }
                    area.DataSeries.Add(series);
                }
                area.AxisX.TickPoints.Clear();
                area.AxisX.TickPoints.AddRange(items.Select((item, i) => new TickPoint { Label = (i + 1).ToString() }));
            }
        }

        /// <summary>
        /// Writes each series and its points out as text, which the console example and tests read;
        /// the real RadChart's ToString does not print its data.
        /// </summary>
        public override string ToString()
        {
            var area = DefaultView.ChartArea;
            return string.Concat(area.DataSeries.Select(series =>
                string.Format("RadChart {0}: {1} series \"{2}\"{3}", Name, series.Definition.GetType().Name.Replace("SeriesDefinition", ""), series.LegendLabel,
                    string.Concat(series.Select((point, i) => string.Format("{0}  {1}: {2}", Environment.NewLine, area.AxisX.TickPoints[i].Label, point.YValue))))));
        }
    }
}

namespace Telerik.Windows.Controls.Charting
{
    public enum DataPointMember
    {
        YValue
    }

    public class ItemMapping
    {
        public ItemMapping(string fieldName, DataPointMember dataPointMember)
        {
            FieldName = fieldName;
            DataPointMember = dataPointMember;
        }

        public string FieldName { get; }

        public DataPointMember DataPointMember { get; }
    }

    public abstract class SeriesDefinition
    {
    }

    public class BarSeriesDefinition : SeriesDefinition
    {
    }

    public class SeriesMapping
    {
        public string LegendLabel { get; set; }

        public SeriesDefinition SeriesDefinition { get; set; }

        public List<ItemMapping> ItemMappings { get; } = new List<ItemMapping>();
    }

    public class DataPoint
    {
        public double YValue { get; set; }
    }

    public class DataSeries : List<DataPoint>
    {
        public string LegendLabel { get; set; }

        public SeriesDefinition Definition { get; set; }
    }

    public class TickPoint
    {
        public string Label { get; set; }
    }

    public class Axis
    {
        public List<TickPoint> TickPoints { get; } = new List<TickPoint>();
    }

    public class ChartArea
    {
        public Axis AxisX { get; } = new Axis();

        public List<DataSeries> DataSeries { get; } = new List<DataSeries>();
    }

    public class ChartDefaultView
    {
        public ChartArea ChartArea { get; } = new ChartArea();
    }
}
