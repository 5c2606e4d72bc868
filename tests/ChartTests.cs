using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Charting;
using Xunit;

public class ChartTests
{
    [Fact]
    public void PageChartsTheCategorySalesThatTheServiceReturns()
    {
        string dataFile = TestServer.WriteDataFile(@"
  <Category_Sales_for_1997 CategoryName='Seafood' CategorySales='65544.18' />
  <Category_Sales_for_1997 CategoryName='Produce' CategorySales='53019.98' />
  <Category_Sales_for_1997 CategoryName='Grains/Cereals' />");
        using (new WebServer(TestServer.Root, dataFile, Path.GetTempPath()))
        {
            var plugin = new Plugin(new RadSilverlightAspnetDemo.App(), new Dictionary<string, string>());

            var chart = (RadChart)plugin.App.RootVisual.FindName("chart1");
            var series = chart.DefaultView.ChartArea.DataSeries.Single();
            Assert.Equal("Sales (Thousands)", series.LegendLabel);
            Assert.IsType<BarSeriesDefinition>(series.Definition);
            // The third row has no CategorySales, which the chart stores as a YValue of NaN;
            // Assert.Equal compares doubles with Equals, under which NaN matches NaN.
            Assert.Equal(new[] { 65544.18, 53019.98, double.NaN }, series.Select(point => point.YValue));
        }
    }
}
