// Stand-in for the server of the two web projects (IIS, the WCF Data Services runtime, the Northwind
// database behind Entity Framework, NorthwindService.svc and Telerik's upload handler), none of which
// runs here. It listens on a localhost root that it is given and serves the rows of a small XML data
// file: each element under the root is a row of the entity set that its name gives, its attributes
// the row's properties. The file is read again for each request.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;

public class WebServer : IDisposable
{
    static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
    static readonly XNamespace D = "http://schemas.microsoft.com/ado/2007/08/dataservices";
    static readonly XNamespace M = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    // The data contract namespace of the Silverlight app's Category_Sales_for_1997, which the service reference reads.
    static readonly XNamespace Contract = "http://schemas.datacontract.org/2004/07/RadSilverlightAspnetDemo.NorthwindDataService";

    readonly HttpListener listener = new HttpListener();
    readonly string dataFile;
    readonly string webRoot;

    public WebServer(string root, string dataFile, string webRoot)
    {
        this.dataFile = dataFile;
        this.webRoot = webRoot;
        listener.Prefixes.Add(root);
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public static void Main(string[] args)
    {
        if (args.Length < 3)
        {
            Console.Error.WriteLine("usage: WebServer.exe <root, e.g. http://localhost:8731/> <data file> <web root folder>");
            return;
        }
        new WebServer(args[0], args[1], args[2]);
        Console.WriteLine("Serving {0} on {1}, web root {2}", args[1], args[0], Path.GetFullPath(args[2]));
        Thread.Sleep(Timeout.Infinite);
    }

    void Serve()
    {
        try
        {
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }
        catch (HttpListenerException)
        {
            // closed
        }
    }

    void Handle(HttpListenerContext context)
    {
        var request = context.Request;
        var response = context.Response;
        string path = request.Url.AbsolutePath;
        const string DataService = "/NorthwindDataService.svc/";
        int service = path.IndexOf(DataService, StringComparison.Ordinal) + DataService.Length;
        XElement body = null;
        if (service >= DataService.Length && request.HttpMethod == "GET")
        {
            body = Feed(request.Url.GetLeftPart(UriPartial.Authority) + path.Substring(0, service), path.Substring(service));
            response.ContentType = "application/atom+xml;charset=utf-8";
        }
        else if (path.EndsWith("/NorthwindService.svc") && request.Headers["SOAPAction"] == "\"urn:NorthwindService/GetCategorySales\"")
        {
            body = CategorySales();
            response.ContentType = "text/xml; charset=utf-8";
        }
        else if (path.EndsWith("/RadUploadHandler.ashx") && request.HttpMethod == "POST")
        {
            response.StatusCode = Store(request) ? 200 : 409;
        }
        else
        {
            response.StatusCode = 404;
        }
        if (body != null)
        {
            body.Save(response.OutputStream);
        }
        response.Close();
    }

    // GET <root>/NorthwindDataService.svc/<EntitySet>: the set's rows as an Atom feed of NorthwindModel.<EntitySet> entries.
    XElement Feed(string root, string entitySet)
    {
        string updated = DateTime.UtcNow.ToString("s") + "Z";
        return new XElement(Atom + "feed",
            new XAttribute(XNamespace.Xml + "base", root),
            new XAttribute(XNamespace.Xmlns + "d", D),
            new XAttribute(XNamespace.Xmlns + "m", M),
            new XElement(Atom + "title", entitySet),
            new XElement(Atom + "id", root + entitySet),
            new XElement(Atom + "updated", updated),
            XElement.Load(dataFile).Elements(entitySet).Select((row, i) => new XElement(Atom + "entry",
                new XElement(Atom + "id", root + entitySet + "(" + (i + 1) + ")"),
                new XElement(Atom + "title"),
                new XElement(Atom + "updated", updated),
                new XElement(Atom + "author", new XElement(Atom + "name")),
                new XElement(Atom + "category",
                    new XAttribute("term", "NorthwindModel." + entitySet),
                    new XAttribute("scheme", "http://schemas.microsoft.com/ado/2007/08/dataservices/scheme")),
                new XElement(Atom + "content", new XAttribute("type", "application/xml"),
                    new XElement(M + "properties", row.Attributes().Select(a => new XElement(D + a.Name.LocalName, a.Value)))))));
    }

    // NorthwindService.GetCategorySales, SOAP 1.1: the Category_Sales_for_1997 rows, members in data contract order.
    XElement CategorySales()
    {
        return new XElement(Soap + "Envelope",
            new XElement(Soap + "Body",
                new XElement("GetCategorySalesResponse",
                    new XElement("GetCategorySalesResult",
                        XElement.Load(dataFile).Elements("Category_Sales_for_1997").Select(row => new XElement(Contract + "Category_Sales_for_1997",
                            row.Attributes().OrderBy(a => a.Name.LocalName, StringComparer.Ordinal)
                                .Select(a => new XElement(Contract + a.Name.LocalName, a.Value))))))));
    }

    // The upload handler: stores the posted file under the web root's target folder, replacing a file only when asked.
    bool Store(HttpListenerRequest request)
    {
        var query = request.QueryString;
        string folder = Path.Combine(webRoot, query["TargetFolder"].TrimStart('~', '/'));
        string file = Path.Combine(folder, Path.GetFileName(query["FileName"]));
        if (File.Exists(file) && !bool.Parse(query["OverwriteExistingFiles"]))
        {
            return false;
        }
        Directory.CreateDirectory(folder);
        using (var stream = File.Create(file))
        {
            request.InputStream.CopyTo(stream);
        }
        return true;
    }

    public void Dispose()
    {
        listener.Close();
    }
}
