namespace RadSilverlightAspnetDemo.NorthwindDataService
{
    using System;
    using System.Data.Services.Common;
    using System.Linq;
    using System.Data.Services.Client;

    /// <summary>
    /// There are no comments for NorthwindEntities in the schema.
    /// </summary>
    public class NorthwindEntities1 : DataServiceContext
    {
        /// <summary>
        /// Initialize a new NorthwindEntities object.
        /// </summary>
        public NorthwindEntities1(System.Uri serviceRoot) : 
                base(serviceRoot)
        {
            // Both mappers are set here so that every request made through this context uses them.
            // They must stay inverses, or entities sent to the server would not resolve back to
            // the same client types.
            this.ResolveName = new Func<Type, string>(this.ResolveNameFromType);
            this.ResolveType = new Func<string, Type>(this.ResolveTypeFromName);
        }
        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        protected Type ResolveTypeFromName(string typeName)
        {
            // Ordinal matching keeps the prefix test culture-independent. Any name without this
            // prefix yields null.
            if (typeName.StartsWith("NorthwindModel", StringComparison.Ordinal))
            {
                // "NorthwindModel" is 14 characters, so the cut keeps the leading dot:
                // "NorthwindModel.Summary_of_Sales_by_Year" becomes
                // "RadSilverlightAspnetDemo.NorthwindDataService.Summary_of_Sales_by_Year".
                // Passing true makes a missing client type throw rather than return null.
                return this.GetType().Assembly.GetType("RadSilverlightAspnetDemo.NorthwindDataService" + typeName.Substring(14), true);
            }
            return null;
        }
        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        protected string ResolveNameFromType(Type clientType)
        {
            // Only types declared directly in this namespace are mapped. Types in other namespaces
            // yield null.
            if (clientType.Namespace.Equals("RadSilverlightAspnetDemo.NorthwindDataService", StringComparison.Ordinal))
            {
                // The server name is built from the short class name only, so
                // Summary_of_Sales_by_Year maps to "NorthwindModel.Summary_of_Sales_by_Year". This
                // must mirror the prefix stripped in ResolveTypeFromName.
                return "NorthwindModel." + clientType.Name;
            }
            return null;
        }
        /// <summary>
        /// There are no comments for Category_Sales_for_1997 in the schema.
        /// </summary>
        public DataServiceQuery<Category_Sales_for_1997> Category_Sales_for_1997
        {
            get
            {
                // The query is created on first access and then cached, so each read of this
                // property on the same context returns the same DataServiceQuery instance.
                if ((this._Category_Sales_for_1997 == null))
                {
                    // The entity set name must match the set exposed by the service exactly.
                    this._Category_Sales_for_1997 = base.CreateQuery<Category_Sales_for_1997>("Category_Sales_for_1997");
                }
                return this._Category_Sales_for_1997;
            }
        }
        private DataServiceQuery<Category_Sales_for_1997> _Category_Sales_for_1997;
        /// <summary>
        /// There are no comments for Product_Sales_for_1997 in the schema.
        /// </summary>
        public DataServiceQuery<Product_Sales_for_1997> Product_Sales_for_1997
        {
            get
            {
                if ((this._Product_Sales_for_1997 == null))
                {
                    this._Product_Sales_for_1997 = base.CreateQuery<Product_Sales_for_1997>("Product_Sales_for_1997");
                }
                return this._Product_Sales_for_1997;
            }
        }
        private DataServiceQuery<Product_Sales_for_1997> _Product_Sales_for_1997;
        /// <summary>
        /// There are no comments for Sales_by_Category in the schema.
        /// </summary>
        public DataServiceQuery<Sales_by_Category> Sales_by_Category
        {
            get
            {
                if ((this._Sales_by_Category == null))
                {
                    this._Sales_by_Category = base.CreateQuery<Sales_by_Category>("Sales_by_Category");
                }
                return this._Sales_by_Category;
            }
        }
        private DataServiceQuery<Sales_by_Category> _Sales_by_Category;
        /// <summary>
        /// There are no comments for Summary_of_Sales_by_Year in the schema.
        /// </summary>
        public DataServiceQuery<Summary_of_Sales_by_Year> Summary_of_Sales_by_Year
        {
            get
            {
                if ((this._Summary_of_Sales_by_Year == null))
                {
                    this._Summary_of_Sales_by_Year = base.CreateQuery<Summary_of_Sales_by_Year>("Summary_of_Sales_by_Year");
                }
                return this._Summary_of_Sales_by_Year;
            }
        }
        private DataServiceQuery<Summary_of_Sales_by_Year> _Summary_of_Sales_by_Year;
        /// <summary>
        /// There are no comments for Category_Sales_for_1997 in the schema.
        /// </summary>
        public void AddToCategory_Sales_for_1997(Category_Sales_for_1997 category_Sales_for_1997)
        {
            // AddObject only starts tracking the entity in this context. Nothing reaches the
            // server until SaveChanges is called.
            base.AddObject("Category_Sales_for_1997", category_Sales_for_1997);
        }
        /// <summary>
        /// There are no comments for Product_Sales_for_1997 in the schema.
        /// </summary>
        public void AddToProduct_Sales_for_1997(Product_Sales_for_1997 product_Sales_for_1997)
        {
            base.AddObject("Product_Sales_for_1997", product_Sales_for_1997);
        }
        /// <summary>
        /// There are no comments for Sales_by_Category in the schema.
        /// </summary>
        public void AddToSales_by_Category(Sales_by_Category sales_by_Category)
        {
            base.AddObject("Sales_by_Category", sales_by_Category);
        }
        /// <summary>
        /// There are no comments for Summary_of_Sales_by_Year in the schema.
        /// </summary>
        public void AddToSummary_of_Sales_by_Year(Summary_of_Sales_by_Year summary_of_Sales_by_Year)
        {
            base.AddObject("Summary_of_Sales_by_Year", summary_of_Sales_by_Year);
        }
    }

    /// <summary>
    /// There are no comments for Summary_of_Sales_by_Year in the schema.
    ///
    /// There are no comments for NorthwindModel.Summary_of_Sales_by_Year in the schema.
    /// </summary>
    /// <KeyProperties>
    /// OrderID
    /// </KeyProperties>
    [DataServiceKeyAttribute("OrderID")]
    public class Summary_of_Sales_by_Year
    {
        /// <summary>
        /// Create a new Summary_of_Sales_by_Year object.
        /// </summary>
        /// <param name="orderID">Initial value of OrderID.</param>
        public static Summary_of_Sales_by_Year CreateSummary_of_Sales_by_Year(int orderID)
        {
            Summary_of_Sales_by_Year summary_of_Sales_by_Year = new Summary_of_Sales_by_Year();
            // Only the key is set here. ShippedDate and Subtotal stay null until they are
            // assigned.
            summary_of_Sales_by_Year.OrderID = orderID;
            return summary_of_Sales_by_Year;
        }
        /// <summary>
        /// There are no comments for Property OrderID in the schema.
        /// </summary>
        public int OrderID
        {
            get
            {
                return this._OrderID;
            }
            set
            {
                this._OrderID = value;
            }
        }
        private int _OrderID;
        /// <summary>
        /// There are no comments for Property ShippedDate in the schema.
        /// </summary>
        public Nullable<System.DateTime> ShippedDate
        {
            get
            {
                return this._ShippedDate;
            }
            set
            {
                this._ShippedDate = value;
            }
        }
        /// <summary>
        /// Nullable, so a null value sent by the service can be represented as well as a missing
        /// one.
        /// </summary>
        private Nullable<System.DateTime> _ShippedDate;
        /// <summary>
        /// There are no comments for Property Subtotal in the schema.
        /// </summary>
        public Nullable<decimal> Subtotal
        {
            get
            {
                return this._Subtotal;
            }
            set
            {
                this._Subtotal = value;
            }
        }
        private Nullable<decimal> _Subtotal;
    }
}
