/*
 * Checks the generated sales-summary entity. Its factory sets the key, and each setter raises
 * `PropertyChanging` and then `PropertyChanged` for the property it changes.
 */
using System;
using System.Collections.Generic;
using RadSilverlightAspnetDemo.Web;
using Xunit;

public class WebModelTests
{
    [Fact]
    public void FactorySetsTheKeyAndSettersReportEachChange()
    {
        var summary = Summary_of_Sales_by_Year.CreateSummary_of_Sales_by_Year(10248);
        var reported = new List<string>();
        summary.PropertyChanging += (sender, e) => reported.Add("changing " + e.PropertyName);
        summary.PropertyChanged += (sender, e) => reported.Add("changed " + e.PropertyName);

        summary.ShippedDate = new DateTime(1996, 7, 16);
        summary.Subtotal = 440m;

        Assert.Equal(10248, summary.OrderID);
        // Both events fire for one property before the next setter runs.
        Assert.Equal(new[] { "changing ShippedDate", "changed ShippedDate", "changing Subtotal", "changed Subtotal" }, reported);
    }
}
