using System;
using System.Configuration;
using System.IO;
using System.ServiceModel.Configuration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The web server stand-in's root: that of the endpoint in the chart app's ServiceReferences.ClientConfig.
static class TestServer
{
    public static readonly string Root = new Uri(((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints[0].Address, ".").ToString();

    public static string WriteDataFile(string rows)
    {
        string dataFile = Path.GetTempFileName();
        // The rows are wrapped in one root element so the file is a single XML document.
        File.WriteAllText(dataFile, "<Northwind>" + rows + "</Northwind>");
        return dataFile;
    }
}
