using System;
using System.Data.Services.Client;
using System.IO;
using System.Linq;
using RadSilverlightAspnetDemo.NorthwindDataService;
using Xunit;

public class NorthwindDataServiceTests
{
    [Fact]
    public void QueriesEachEntitySetIntoTheClientClasses()
    {
        // The second Summary_of_Sales_by_Year row has only its key, so the feed carries no
        // ShippedDate or Subtotal for it, and those come back null.
        string dataFile = TestServer.WriteDataFile(@"
  <Category_Sales_for_1997 CategoryName='Seafood' CategorySales='65544.18' />
  <Product_Sales_for_1997 CategoryName='Produce' ProductName='Tofu' ProductSales='6234.49' />
  <Sales_by_Category CategoryID='8' CategoryName='Seafood' ProductName='Ikura' ProductSales='9935.50' />
  <Summary_of_Sales_by_Year OrderID='10251' ShippedDate='1996-07-15T00:00:00' Subtotal='654.06' />
  <Summary_of_Sales_by_Year OrderID='10252' />");
        // The temporary folder is only the upload web root, which these queries never touch.
        using (new WebServer(TestServer.Root, dataFile, Path.GetTempPath()))
        {
            var context = new NorthwindEntities1(new Uri(TestServer.Root + "NorthwindDataService.svc"));

            // ToList sends one GET for the entity set; Single also checks that exactly one row
            // came back.
            var category = context.Category_Sales_for_1997.ToList().Single();
            Assert.Equal(("Seafood", 65544.18m), (category.CategoryName, category.CategorySales.Value));
            var product = context.Product_Sales_for_1997.ToList().Single();
            Assert.Equal(("Produce", "Tofu", 6234.49m), (product.CategoryName, product.ProductName, product.ProductSales.Value));
            var sales = context.Sales_by_Category.ToList().Single();
            Assert.Equal((8, "Ikura", 9935.50m), (sales.CategoryID, sales.ProductName, sales.ProductSales.Value));
            var years = context.Summary_of_Sales_by_Year.ToList();
            Assert.Equal(new[] { 10251, 10252 }, years.Select(y => y.OrderID));
            Assert.Equal((new DateTime(1996, 7, 15), 654.06m), (years[0].ShippedDate.Value, years[0].Subtotal.Value));
            Assert.Null(years[1].Subtotal);
        }
    }

    [Fact]
    public void MapsServerTypeNamesToClientClassesAndBack()
    {
        // No server runs here, because resolving names and adding objects work on the context
        // alone and send no request.
        var context = new NorthwindEntities1(new Uri(TestServer.Root + "NorthwindDataService.svc"));

        Assert.Equal(typeof(Sales_by_Category), context.ResolveType("NorthwindModel.Sales_by_Category"));
        Assert.Equal("NorthwindModel.Sales_by_Category", context.ResolveName(typeof(Sales_by_Category)));
        // A name in another namespace and a type that is not one of the entity classes both give
        // null.
        Assert.Null(context.ResolveType("OtherModel.Sales_by_Category"));
        Assert.Null(context.ResolveName(typeof(string)));
    }

    [Fact]
    public void AddToPutsTheObjectIntoTheContextAsAdded()
    {
        var context = new NorthwindEntities1(new Uri(TestServer.Root + "NorthwindDataService.svc"));
        var row = Summary_of_Sales_by_Year.CreateSummary_of_Sales_by_Year(11077);

        // Adding only records the object in the context as Added; nothing is sent until changes
        // are saved.
        context.AddToSummary_of_Sales_by_Year(row);

        var descriptor = context.GetEntityDescriptor(row);
        Assert.Equal(EntityStates.Added, descriptor.State);
    }
}
