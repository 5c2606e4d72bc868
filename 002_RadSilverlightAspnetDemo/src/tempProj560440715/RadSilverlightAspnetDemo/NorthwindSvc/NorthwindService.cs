namespace RadSilverlightAspnetDemo.NorthwindSvc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="NorthwindSvc.NorthwindService")]
    public interface NorthwindService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NorthwindService/GetCategorySales", ReplyAction="urn:NorthwindService/GetCategorySalesResponse")]
        System.IAsyncResult BeginGetCategorySales(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<CategorySalesFor1997> EndGetCategorySales(System.IAsyncResult result);
    }
}
