namespace RadSilverlightAspnetDemo.NorthwindSvc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="NorthwindSvc.NorthwindService")]
    public interface NorthwindService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NorthwindService/GetCategorySales", ReplyAction="urn:NorthwindService/GetCategorySalesResponse")]
        System.IAsyncResult BeginGetCategorySales(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RadSilverlightAspnetDemo.NorthwindDataService.Category_Sales_for_1997> EndGetCategorySales(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetCategorySalesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCategorySalesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RadSilverlightAspnetDemo.NorthwindDataService.Category_Sales_for_1997> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RadSilverlightAspnetDemo.NorthwindDataService.Category_Sales_for_1997>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class NorthwindServiceClient : System.ServiceModel.ClientBase<RadSilverlightAspnetDemo.NorthwindSvc.NorthwindService>, RadSilverlightAspnetDemo.NorthwindSvc.NorthwindService {
        
        private BeginOperationDelegate onBeginGetCategorySalesDelegate;
        
        private EndOperationDelegate onEndGetCategorySalesDelegate;
        
        public NorthwindServiceClient() {
        }
        
        public event System.EventHandler<GetCategorySalesCompletedEventArgs> GetCategorySalesCompleted;
        
        System.IAsyncResult RadSilverlightAspnetDemo.NorthwindSvc.NorthwindService.BeginGetCategorySales(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCategorySales(callback, asyncState);
        }
        
        System.Collections.ObjectModel.ObservableCollection<RadSilverlightAspnetDemo.NorthwindDataService.Category_Sales_for_1997> RadSilverlightAspnetDemo.NorthwindSvc.NorthwindService.EndGetCategorySales(System.IAsyncResult result) {
            return base.Channel.EndGetCategorySales(result);
        }
        
        private System.IAsyncResult OnBeginGetCategorySales(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RadSilverlightAspnetDemo.NorthwindSvc.NorthwindService)(this)).BeginGetCategorySales(callback, asyncState);
        }
        
        private object[] OnEndGetCategorySales(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RadSilverlightAspnetDemo.NorthwindDataService.Category_Sales_for_1997> retVal = ((RadSilverlightAspnetDemo.NorthwindSvc.NorthwindService)(this)).EndGetCategorySales(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCategorySalesCompleted(object state) {
            if ((this.GetCategorySalesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCategorySalesCompleted(this, new GetCategorySalesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCategorySalesAsync() {
            if ((this.onBeginGetCategorySalesDelegate == null)) {
                this.onBeginGetCategorySalesDelegate = new BeginOperationDelegate(this.OnBeginGetCategorySales);
            }
            if ((this.onEndGetCategorySalesDelegate == null)) {
                this.onEndGetCategorySalesDelegate = new EndOperationDelegate(this.OnEndGetCategorySales);
            }
            // Mono's ClientBase completes on the I/O thread: post the completion to the caller's context, as Silverlight's ClientBase does.
            System.ComponentModel.AsyncOperation operation = System.ComponentModel.AsyncOperationManager.CreateOperation(null);
            base.InvokeAsync(this.onBeginGetCategorySalesDelegate, null, this.onEndGetCategorySalesDelegate, state => operation.PostOperationCompleted(this.OnGetCategorySalesCompleted, state), null);
        }
    }
}
