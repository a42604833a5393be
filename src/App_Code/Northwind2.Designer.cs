namespace KendoGridCRUD.App_Code
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class Northwind : ObjectContext
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new Northwind object using the connection string found in the 'Northwind' section of the application configuration file.
        /// </summary>
        public Northwind() : 
                base("name=Northwind", "Northwind")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// Initialize a new Northwind object.
        /// </summary>
        public Northwind(string connectionString) : 
                base(connectionString, "Northwind")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// Initialize a new Northwind object.
        /// </summary>
        public Northwind(EntityConnection connection) : 
                base(connection, "Northwind")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion
        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public System.Data.Entity.Core.Objects.ObjectSet<Product> Products
        {
            get
            {
                if ((_Products == null))
                {
                    _Products = base.CreateObjectSet<Product>("Products");
                }
                return _Products;
            }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<Product> _Products;
        #endregion
        #region AddTo Methods
        /// <summary>
        /// Deprecated Method for adding a new object to the Products EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProducts(Product product)
        {
            base.AddObject("Products", product);
        }
        #endregion
    }
    

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="NorthwindModel", Name="Product")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Product : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Product object.
        /// </summary>
        /// <param name="productID">Initial value of the ProductID property.</param>
        /// <param name="productName">Initial value of the ProductName property.</param>
        /// <param name="discontinued">Initial value of the Discontinued property.</param>
        public static Product CreateProduct(int productID, string productName, bool discontinued)
        {
            Product product = new Product();
            product.ProductID = productID;
            product.ProductName = productName;
            product.Discontinued = discontinued;
            return product;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                if ((_ProductID != value))
                {
                    ReportPropertyChanging("ProductID");
                    _ProductID = StructuralObject.SetValidValue(value, "ProductID");
                    ReportPropertyChanged("ProductID");
                }
            }
        }
        private int _ProductID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                ReportPropertyChanging("ProductName");
                _ProductName = StructuralObject.SetValidValue(value, false, "ProductName");
                ReportPropertyChanged("ProductName");
            }
        }
        private string _ProductName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string QuantityPerUnit
        {
            get
            {
                return _QuantityPerUnit;
            }
            set
            {
                ReportPropertyChanging("QuantityPerUnit");
                _QuantityPerUnit = StructuralObject.SetValidValue(value, true, "QuantityPerUnit");
                ReportPropertyChanged("QuantityPerUnit");
            }
        }
        private string _QuantityPerUnit;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> UnitPrice
        {
            get
            {
                return _UnitPrice;
            }
            set
            {
                ReportPropertyChanging("UnitPrice");
                _UnitPrice = StructuralObject.SetValidValue(value, "UnitPrice");
                ReportPropertyChanged("UnitPrice");
            }
        }
        private Nullable<decimal> _UnitPrice;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> UnitsInStock
        {
            get
            {
                return _UnitsInStock;
            }
            set
            {
                ReportPropertyChanging("UnitsInStock");
                _UnitsInStock = StructuralObject.SetValidValue(value, "UnitsInStock");
                ReportPropertyChanged("UnitsInStock");
            }
        }
        private Nullable<short> _UnitsInStock;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> UnitsOnOrder
        {
            get
            {
                return _UnitsOnOrder;
            }
            set
            {
                ReportPropertyChanging("UnitsOnOrder");
                _UnitsOnOrder = StructuralObject.SetValidValue(value, "UnitsOnOrder");
                ReportPropertyChanged("UnitsOnOrder");
            }
        }
        private Nullable<short> _UnitsOnOrder;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> ReorderLevel
        {
            get
            {
                return _ReorderLevel;
            }
            set
            {
                ReportPropertyChanging("ReorderLevel");
                _ReorderLevel = StructuralObject.SetValidValue(value, "ReorderLevel");
                ReportPropertyChanged("ReorderLevel");
            }
        }
        private Nullable<short> _ReorderLevel;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Discontinued
        {
            get
            {
                return _Discontinued;
            }
            set
            {
                ReportPropertyChanging("Discontinued");
                _Discontinued = StructuralObject.SetValidValue(value, "Discontinued");
                ReportPropertyChanged("Discontinued");
            }
        }
        private bool _Discontinued;
        #endregion
    }
    #endregion
}
