namespace RadSilverlightAspnetDemo.NorthwindDataService {
    /// <summary>
    /// There are no comments for NorthwindEntities1 in the schema.
    /// </summary>
    public class NorthwindEntities1 : global::System.Data.Services.Client.DataServiceContext {
        /// <summary>
        /// Initialize a new NorthwindEntities1 object.
        /// </summary>
        public NorthwindEntities1(global::System.Uri serviceRoot) : 
                base(serviceRoot) {
            this.ResolveName = new global::System.Func<global::System.Type, string>(this.ResolveNameFromType);
            this.ResolveType = new global::System.Func<string, global::System.Type>(this.ResolveTypeFromName);
        }
        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        protected global::System.Type ResolveTypeFromName(string typeName) {
            if (typeName.StartsWith("NorthwindModel", global::System.StringComparison.Ordinal)) {
                return this.GetType().Assembly.GetType(string.Concat("RadSilverlightAspnetDemo.NorthwindDataService", typeName.Substring(14)), true);
            }
            return null;
        }
        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        protected string ResolveNameFromType(global::System.Type clientType) {
            if (clientType.Namespace.Equals("RadSilverlightAspnetDemo.NorthwindDataService", global::System.StringComparison.Ordinal)) {
                return string.Concat("NorthwindModel.", clientType.Name);
            }
            return null;
        }
        /// <summary>
        /// There are no comments for Category_Sales_for_1997 in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<Category_Sales_for_1997> Category_Sales_for_1997 {
            get {
                if ((this._Category_Sales_for_1997 == null)) {
                    this._Category_Sales_for_1997 = base.CreateQuery<Category_Sales_for_1997>("Category_Sales_for_1997");
                }
                return this._Category_Sales_for_1997;
            }
        }
        private global::System.Data.Services.Client.DataServiceQuery<Category_Sales_for_1997> _Category_Sales_for_1997;
        /// <summary>
        /// There are no comments for Product_Sales_for_1997 in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<Product_Sales_for_1997> Product_Sales_for_1997 {
            get {
                if ((this._Product_Sales_for_1997 == null)) {
                    this._Product_Sales_for_1997 = base.CreateQuery<Product_Sales_for_1997>("Product_Sales_for_1997");
                }
                return this._Product_Sales_for_1997;
            }
        }
        private global::System.Data.Services.Client.DataServiceQuery<Product_Sales_for_1997> _Product_Sales_for_1997;
        /// <summary>
        /// There are no comments for Sales_by_Category in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<Sales_by_Category> Sales_by_Category {
            get {
                if ((this._Sales_by_Category == null)) {
                    this._Sales_by_Category = base.CreateQuery<Sales_by_Category>("Sales_by_Category");
                }
                return this._Sales_by_Category;
            }
        }
        private global::System.Data.Services.Client.DataServiceQuery<Sales_by_Category> _Sales_by_Category;
        /// <summary>
        /// There are no comments for Summary_of_Sales_by_Year in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<Summary_of_Sales_by_Year> Summary_of_Sales_by_Year {
            get {
                if ((this._Summary_of_Sales_by_Year == null)) {
                    this._Summary_of_Sales_by_Year = base.CreateQuery<Summary_of_Sales_by_Year>("Summary_of_Sales_by_Year");
                }
                return this._Summary_of_Sales_by_Year;
            }
        }
        private global::System.Data.Services.Client.DataServiceQuery<Summary_of_Sales_by_Year> _Summary_of_Sales_by_Year;
        /// <summary>
        /// There are no comments for Category_Sales_for_1997 in the schema.
        /// </summary>
        public void AddToCategory_Sales_for_1997(Category_Sales_for_1997 category_Sales_for_1997) {
            base.AddObject("Category_Sales_for_1997", category_Sales_for_1997);
        }
        /// <summary>
        /// There are no comments for Product_Sales_for_1997 in the schema.
        /// </summary>
        public void AddToProduct_Sales_for_1997(Product_Sales_for_1997 product_Sales_for_1997) {
            base.AddObject("Product_Sales_for_1997", product_Sales_for_1997);
        }
        /// <summary>
        /// There are no comments for Sales_by_Category in the schema.
        /// </summary>
        public void AddToSales_by_Category(Sales_by_Category sales_by_Category) {
            base.AddObject("Sales_by_Category", sales_by_Category);
        }
        /// <summary>
        /// There are no comments for Summary_of_Sales_by_Year in the schema.
        /// </summary>
        public void AddToSummary_of_Sales_by_Year(Summary_of_Sales_by_Year summary_of_Sales_by_Year) {
            base.AddObject("Summary_of_Sales_by_Year", summary_of_Sales_by_Year);
        }
    }
    /// <summary>
    /// There are no comments for Category_Sales_for_1997 in the schema.
    /// </summary>
    /// <KeyProperties>
    /// CategoryName
    /// </KeyProperties>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("CategoryName")]
    public class Category_Sales_for_1997 {
        /// <summary>
        /// Create a new Category_Sales_for_1997 object.
        /// </summary>
        /// <param name="categoryName">Initial value of CategoryName.</param>
        public static Category_Sales_for_1997 CreateCategory_Sales_for_1997(string categoryName) {
            Category_Sales_for_1997 category_Sales_for_1997 = new Category_Sales_for_1997();
            category_Sales_for_1997.CategoryName = categoryName;
            return category_Sales_for_1997;
        }
        /// <summary>
        /// There are no comments for Property CategoryName in the schema.
        /// </summary>
        public string CategoryName {
            get {
                return this._CategoryName;
            }
            set {
                this._CategoryName = value;
            }
        }
        private string _CategoryName;
        /// <summary>
        /// There are no comments for Property CategorySales in the schema.
        /// </summary>
        public global::System.Nullable<decimal> CategorySales {
            get {
                return this._CategorySales;
            }
            set {
                this._CategorySales = value;
            }
        }
        private global::System.Nullable<decimal> _CategorySales;
    }
    /// <summary>
    /// There are no comments for Product_Sales_for_1997 in the schema.
    /// </summary>
    /// <KeyProperties>
    /// CategoryName, ProductName
    /// </KeyProperties>
    [global::System.Data.Services.Common.DataServiceKeyAttribute(new string[] {
                "CategoryName",
                "ProductName"})]
    public class Product_Sales_for_1997 {
        /// <summary>
        /// Create a new Product_Sales_for_1997 object.
        /// </summary>
        /// <param name="categoryName">Initial value of CategoryName.</param>
        /// <param name="productName">Initial value of ProductName.</param>
        public static Product_Sales_for_1997 CreateProduct_Sales_for_1997(string categoryName, string productName) {
            Product_Sales_for_1997 product_Sales_for_1997 = new Product_Sales_for_1997();
            product_Sales_for_1997.CategoryName = categoryName;
            product_Sales_for_1997.ProductName = productName;
            return product_Sales_for_1997;
        }
        /// <summary>
        /// There are no comments for Property CategoryName in the schema.
        /// </summary>
        public string CategoryName {
            get {
                return this._CategoryName;
            }
            set {
                this._CategoryName = value;
            }
        }
        private string _CategoryName;
        /// <summary>
        /// There are no comments for Property ProductName in the schema.
        /// </summary>
        public string ProductName {
            get {
                return this._ProductName;
            }
            set {
                this._ProductName = value;
            }
        }
        private string _ProductName;
        /// <summary>
        /// There are no comments for Property ProductSales in the schema.
        /// </summary>
        public global::System.Nullable<decimal> ProductSales {
            get {
                return this._ProductSales;
            }
            set {
                this._ProductSales = value;
            }
        }
        private global::System.Nullable<decimal> _ProductSales;
    }
    /// <summary>
    /// There are no comments for Sales_by_Category in the schema.
    /// </summary>
    /// <KeyProperties>
    /// CategoryID, CategoryName, ProductName
    /// </KeyProperties>
    [global::System.Data.Services.Common.DataServiceKeyAttribute(new string[] {
                "CategoryID",
                "CategoryName",
                "ProductName"})]
    public class Sales_by_Category {
        /// <summary>
        /// Create a new Sales_by_Category object.
        /// </summary>
        /// <param name="categoryID">Initial value of CategoryID.</param>
        /// <param name="categoryName">Initial value of CategoryName.</param>
        /// <param name="productName">Initial value of ProductName.</param>
        public static Sales_by_Category CreateSales_by_Category(int categoryID, string categoryName, string productName) {
            Sales_by_Category sales_by_Category = new Sales_by_Category();
            sales_by_Category.CategoryID = categoryID;
            sales_by_Category.CategoryName = categoryName;
            sales_by_Category.ProductName = productName;
            return sales_by_Category;
        }
        /// <summary>
        /// There are no comments for Property CategoryID in the schema.
        /// </summary>
        public int CategoryID {
            get {
                return this._CategoryID;
            }
            set {
                this._CategoryID = value;
            }
        }
        private int _CategoryID;
        /// <summary>
        /// There are no comments for Property CategoryName in the schema.
        /// </summary>
        public string CategoryName {
            get {
                return this._CategoryName;
            }
            set {
                this._CategoryName = value;
            }
        }
        private string _CategoryName;
        /// <summary>
        /// There are no comments for Property ProductName in the schema.
        /// </summary>
        public string ProductName {
            get {
                return this._ProductName;
            }
            set {
                this._ProductName = value;
            }
        }
        private string _ProductName;
        /// <summary>
        /// There are no comments for Property ProductSales in the schema.
        /// </summary>
        public global::System.Nullable<decimal> ProductSales {
            get {
                return this._ProductSales;
            }
            set {
                this._ProductSales = value;
            }
        }
        private global::System.Nullable<decimal> _ProductSales;
    }
    /// <summary>
    /// There are no comments for Summary_of_Sales_by_Year in the schema.
    /// </summary>
    /// <KeyProperties>
    /// OrderID
    /// </KeyProperties>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("OrderID")]
    public class Summary_of_Sales_by_Year {
        /// <summary>
        /// Create a new Summary_of_Sales_by_Year object.
        /// </summary>
        /// <param name="orderID">Initial value of OrderID.</param>
        public static Summary_of_Sales_by_Year CreateSummary_of_Sales_by_Year(int orderID) {
            Summary_of_Sales_by_Year summary_of_Sales_by_Year = new Summary_of_Sales_by_Year();
            summary_of_Sales_by_Year.OrderID = orderID;
            return summary_of_Sales_by_Year;
        }
        /// <summary>
        /// There are no comments for Property OrderID in the schema.
        /// </summary>
        public int OrderID {
            get {
                return this._OrderID;
            }
            set {
                this._OrderID = value;
            }
        }
        private int _OrderID;
        /// <summary>
        /// There are no comments for Property ShippedDate in the schema.
        /// </summary>
        public global::System.Nullable<global::System.DateTime> ShippedDate {
            get {
                return this._ShippedDate;
            }
            set {
                this._ShippedDate = value;
            }
        }
        private global::System.Nullable<global::System.DateTime> _ShippedDate;
        /// <summary>
        /// There are no comments for Property Subtotal in the schema.
        /// </summary>
        public global::System.Nullable<decimal> Subtotal {
            get {
                return this._Subtotal;
            }
            set {
                this._Subtotal = value;
            }
        }
        private global::System.Nullable<decimal> _Subtotal;
    }
}
