/*
 * Loads category sales figures and shows them as a bar chart in chart1. When the page loads, it
 * calls the WCF service through the generated proxy, and the completion handler adds a bar series
 * mapping and then binds the returned collection. BeginGetData is a second path that queries the
 * data service directly and, after binding, labels each X-axis tick with its category name.
 */
using System;
using System.Data.Services.Client;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Charting;
using RadSilverlightAspnetDemo.NorthwindSvc;
using RadSilverlightAspnetDemo.NorthwindDataService;

namespace RadSilverlightAspnetDemo
{
	public partial class Page : UserControl
	{
		public Page()
		{
			this.InitializeComponent();
			this.Loaded += new RoutedEventHandler(Page_Loaded);
		}

		private void Page_Loaded(object sender, RoutedEventArgs e)
		{
            this.BeginGetDataWithWCF();
		}

        private void BeginGetDataWithWCF()
        {
            NorthwindServiceClient proxy = new NorthwindServiceClient();
            // The handler is attached before the call starts, so the completion event has a
            // subscriber when it is raised.
            proxy.GetCategorySalesCompleted += this.proxy_GetCategorySalesCompleted;
            proxy.GetCategorySalesAsync();
        }

        private void proxy_GetCategorySalesCompleted(object sender, GetCategorySalesCompletedEventArgs e)
        {
            // Each call adds one more series mapping to chart1, and it runs before the data is
            // bound.
            this.ConfigureChart();
            this.chart1.ItemsSource = e.Result;
        }

        private void BeginGetData()
        {
            DataServiceContext entities = new DataServiceContext(new Uri("NorthwindDataService.svc", UriKind.Relative));
            DataServiceQuery<Category_Sales_for_1997> query = entities.CreateQuery<Category_Sales_for_1997>("Category_Sales_for_1997");
            // The query itself is passed as the async state so the callback can call EndExecute on
            // it.
            query.BeginExecute(new AsyncCallback(ATOMRequestCompleted), query);
        }

        private void ATOMRequestCompleted(IAsyncResult asyncResult)
        {
            DataServiceQuery<Category_Sales_for_1997> query = asyncResult.AsyncState as DataServiceQuery<Category_Sales_for_1997>;
            this.ConfigureChart();
            // ToList turns the results into a list so the rows can be read by index in the loop
            // below.
            var dataSource = query.EndExecute(asyncResult).ToList();
            this.chart1.ItemsSource = dataSource;

            var tickPointsCollection = this.chart1.DefaultView.ChartArea.AxisX.TickPoints;
            // Tick i takes its label from row i, so this expects the ticks and rows to match in
            // order and count.
            for (int i = 0; i < tickPointsCollection.Count; i++)
            {
                TickPoint item = tickPointsCollection[i];
                item.Label = dataSource[i].CategoryName;
            }
        }

        private void ConfigureChart()
        {
            SeriesMapping seriesMapping = new SeriesMapping();
            seriesMapping.LegendLabel = "Sales (Thousands)";
            seriesMapping.SeriesDefinition = new BarSeriesDefinition();
            // Each item's CategorySales value sets the height of its bar.
            ItemMapping itemMapping = new ItemMapping("CategorySales", DataPointMember.YValue);
            seriesMapping.ItemMappings.Add(itemMapping);
            this.chart1.SeriesMappings.Add(seriesMapping);
        }
        
    }
}
