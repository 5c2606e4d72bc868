// The examples: the host page's part for each Silverlight app, and one short use of each library part.
// The web server stand-in runs in-process on the root of the endpoint in the app's ServiceReferences.ClientConfig.
//   Examples.exe chart <data file>
//   Examples.exe northwind <data file>
//   Examples.exe upload <data file> <files the user chooses...>
//   Examples.exe model
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.ServiceModel.Configuration;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using Telerik.Windows.Controls;
using RadSilverlightAspnetDemo.NorthwindDataService;

static class Program
{
    static void Main(string[] args)
    {
        if (args[0] == "model")
        {
            Model();
            return;
        }
        var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
        string root = new Uri(client.Endpoints[0].Address, ".").ToString();
        string webRoot = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        using (new WebServer(root, args[1], webRoot))
        {
            if (args[0] == "chart")
            {
                Chart();
            }
            else if (args[0] == "northwind")
            {
                Northwind(root);
            }
            else if (args[0] == "upload")
            {
                UploadFiles(root, webRoot, args.Skip(2).ToArray());
            }
        }
    }

    // The chart page in its host: the plug-in starts the app, the page loads and asks NorthwindService for the rows.
    static void Chart()
    {
        var plugin = new Plugin(new RadSilverlightAspnetDemo.App(), new Dictionary<string, string>());
        Console.WriteLine(plugin);
    }

    // The upload page in its host page, whose script functions print their calls; the user chooses files and presses Upload.
    static void UploadFiles(string root, string webRoot, string[] files)
    {
        foreach (string function in new[] { "filesUploadStarted", "fileUploaded", "filesUploadFinished" })
        {
            HtmlPage.Window.SetProperty(function, new ScriptObject(arguments =>
            {
                Console.WriteLine("script: {0}({1})", function, string.Join(", ", arguments));
                return null;
            }));
        }
        var config = new UploadConfig(root + "RadUploadHandler.ashx", "UserUploads", "Documents (*.md;*.xml)", false, false)
        {
            OnClientFilesUploadStarted = "filesUploadStarted",
            OnClientFileUploaded = "fileUploaded",
            OnClientFilesUploadFinished = "filesUploadFinished"
        };
        var plugin = new Plugin(new Upload.App(), new Dictionary<string, string> { { "UploadConfig", Upload.Page.Serialize(config) } });
        Console.WriteLine(plugin);
        var upload = (RadUpload)plugin.App.RootVisual.FindName("InputFiles");
        plugin.Do(() => Console.WriteLine("chosen: {0}", string.Join(", ", upload.ChooseFiles(files))));
        plugin.Do(upload.StartUpload);
        foreach (string file in Directory.GetFiles(Path.Combine(webRoot, "UserUploads")))
        {
            Console.WriteLine("arrived: {0}, {1} bytes", file, new FileInfo(file).Length);
        }
    }

    static void Northwind(string root)
    {
        var context = new NorthwindEntities1(new Uri(root + "NorthwindDataService.svc"));
        foreach (var row in context.Category_Sales_for_1997)
        {
            Console.WriteLine("Category_Sales_for_1997: {0}, {1}", row.CategoryName, row.CategorySales);
        }
        foreach (var row in context.Product_Sales_for_1997)
        {
            Console.WriteLine("Product_Sales_for_1997: {0}, {1}, {2}", row.CategoryName, row.ProductName, row.ProductSales);
        }
        foreach (var row in context.Sales_by_Category)
        {
            Console.WriteLine("Sales_by_Category: {0}, {1}, {2}, {3}", row.CategoryID, row.CategoryName, row.ProductName, row.ProductSales);
        }
        foreach (var row in context.Summary_of_Sales_by_Year)
        {
            Console.WriteLine("Summary_of_Sales_by_Year: {0}, {1:d}, {2}", row.OrderID, row.ShippedDate, row.Subtotal);
        }
    }

    static void Model()
    {
        var summary = RadSilverlightAspnetDemo.Web.Summary_of_Sales_by_Year.CreateSummary_of_Sales_by_Year(10248);
        summary.PropertyChanging += (sender, e) => Console.WriteLine("changing {0}", e.PropertyName);
        summary.PropertyChanged += (sender, e) => Console.WriteLine("changed {0}", e.PropertyName);
        summary.ShippedDate = new DateTime(1996, 7, 16);
        summary.Subtotal = 440.00m;
        Console.WriteLine("Summary_of_Sales_by_Year {0}: {1:d}, {2}", summary.OrderID, summary.ShippedDate, summary.Subtotal);
    }
}
