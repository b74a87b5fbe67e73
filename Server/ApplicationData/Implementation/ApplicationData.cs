using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Microsoft.LightSwitch.Internal;

namespace ApplicationData.Implementation
{
	#region ObjectContext Class
	
	public class ApplicationDataObjectContext : ObjectContext
	{
		#region Constructors
		
		public ApplicationDataObjectContext() : 
			base("name=ApplicationDataObjectContext", "ApplicationDataObjectContext")
		{
		}
	
		public ApplicationDataObjectContext(string connectionString) : 
				base(connectionString, "ApplicationDataObjectContext")
		{
		}
	
		public ApplicationDataObjectContext(EntityConnection connection) : 
				base(connection, "ApplicationDataObjectContext")
		{
		}
		
		#endregion

		#region ObjectSet Properties

		public ObjectSet<Customer> Customers
		{
			get
			{
				if ((this._Customers == null))
				{
					this._Customers = base.CreateObjectSet<Customer>("Customers");
				}
				return this._Customers;
			}
		}
		private ObjectSet<Customer> _Customers;

		public ObjectSet<Product> Products
		{
			get
			{
				if ((this._Products == null))
				{
					this._Products = base.CreateObjectSet<Product>("Products");
				}
				return this._Products;
			}
		}
		private ObjectSet<Product> _Products;

		public ObjectSet<Order> Orders
		{
			get
			{
				if ((this._Orders == null))
				{
					this._Orders = base.CreateObjectSet<Order>("Orders");
				}
				return this._Orders;
			}
		}
		private ObjectSet<Order> _Orders;

		public ObjectSet<OrderDetail> OrderDetails
		{
			get
			{
				if ((this._OrderDetails == null))
				{
					this._OrderDetails = base.CreateObjectSet<OrderDetail>("OrderDetails");
				}
				return this._OrderDetails;
			}
		}
		private ObjectSet<OrderDetail> _OrderDetails;
		#endregion

		#region AddTo Methods

		public void AddToCustomers(Customer customer)
		{
			base.AddObject("Customers", customer);
		}

		public void AddToProducts(Product product)
		{
			base.AddObject("Products", product);
		}

		public void AddToOrders(Order order)
		{
			base.AddObject("Orders", order);
		}

		public void AddToOrderDetails(OrderDetail orderDetail)
		{
			base.AddObject("OrderDetails", orderDetail);
		}

		#endregion
	}

	#endregion

	#region Entities
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="ApplicationData", Name="Customer")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Customer : global::System.Data.Objects.DataClasses.EntityObject, global::LightSwitchApplication.Customer.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Internal.IEntityImplementation
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new Customer object.
		/// </summary>
		/// <param name="id">Initial value of Id.</param>
		/// <param name="userName">Initial value of UserName.</param>
		/// <param name="customerName">Initial value of CustomerName.</param>
		public static Customer CreateCustomer(global::System.Int32 id, global::System.String userName, global::System.String customerName)
		{
			Customer customer = new Customer();
			customer.Id = id;
			customer.UserName = userName;
			customer.CustomerName = customerName;
			return customer;
		}

		#endregion
		#region Primitive Properties
		
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if (this._Id != value)
				{
					this.ReportPropertyChanging("Id");
					this._Id = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Id");
				}
			}
		}
		private int _Id;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public String UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				this.ReportPropertyChanging("UserName");
				this._UserName = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("UserName");
			}
		}
		private String _UserName;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public String CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				this.ReportPropertyChanging("CustomerName");
				this._CustomerName = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("CustomerName");
			}
		}
		private String _CustomerName;

		#endregion
		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ApplicationData", "Order_Customer", "Order")]
		public EntityCollection<Order> Orders
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Order>("ApplicationData.Order_Customer", "Order");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Order>("ApplicationData.Order_Customer", "Order", value);
				}
			}
		}

		#endregion
		#region Image Members

		System.Collections.IEnumerable global::LightSwitchApplication.Customer.DetailsClass.IImplementation.Orders
		{
			get
			{
				return this.Orders;
			}
		}

		global::Microsoft.LightSwitch.Internal.IEntityImplementationHost global::Microsoft.LightSwitch.Internal.IEntityImplementation.Host
		{
			get
			{
				return this.__host;
			}
		}

		void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
		{
			this.__host = host;
		}
		
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host = this.__host;
			if ((__host != null))
			{
				__host.RaisePropertyChanged(propertyName);
			}
		}

		private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;

		#endregion
	
	}
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="ApplicationData", Name="Order")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Order.Metadata))]
	public class Order : global::System.Data.Objects.DataClasses.EntityObject, global::LightSwitchApplication.Order.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Internal.IEntityImplementation
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new Order object.
		/// </summary>
		/// <param name="id">Initial value of Id.</param>
		/// <param name="orderDate">Initial value of OrderDate.</param>
		/// <param name="orderStatus">Initial value of OrderStatus.</param>
		/// <param name="order_Customer">Initial value of Order_Customer.</param>
		public static Order CreateOrder(global::System.Int32 id, global::System.DateTime orderDate, global::System.String orderStatus, global::System.Int32 order_Customer)
		{
			Order order = new Order();
			order.Id = id;
			order.OrderDate = orderDate;
			order.OrderStatus = orderStatus;
			order.Order_Customer = order_Customer;
			return order;
		}

		#endregion
		#region Primitive Properties
		
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if (this._Id != value)
				{
					this.ReportPropertyChanging("Id");
					this._Id = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Id");
				}
			}
		}
		private int _Id;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public DateTime OrderDate
		{
			get
			{
				return this._OrderDate;
			}
			set
			{
				this.ReportPropertyChanging("OrderDate");
				this._OrderDate = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("OrderDate");
			}
		}
		private DateTime _OrderDate;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public String OrderStatus
		{
			get
			{
				return this._OrderStatus;
			}
			set
			{
				this.ReportPropertyChanging("OrderStatus");
				this._OrderStatus = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("OrderStatus");
			}
		}
		private String _OrderStatus;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public int Order_Customer
		{
			get
			{
				return this._Order_Customer;
			}
			set
			{
				this.ReportPropertyChanging("Order_Customer");
				this._Order_Customer = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Order_Customer");
				this.OnOrder_CustomerChanged();
			}
		}
		private int _Order_Customer;

		#endregion
		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ApplicationData", "Order_Customer", "Customer")]
		public Customer Customer
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("ApplicationData.Order_Customer", "Customer").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("ApplicationData.Order_Customer", "Customer").Value = value;
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<Customer> CustomerReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("ApplicationData.Order_Customer", "Customer");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Customer>("ApplicationData.Order_Customer", "Customer", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ApplicationData", "OrderDetail_Order", "OrderDetail")]
		public EntityCollection<OrderDetail> OrderDetails
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrderDetail>("ApplicationData.OrderDetail_Order", "OrderDetail");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrderDetail>("ApplicationData.OrderDetail_Order", "OrderDetail", value);
				}
			}
		}

		#endregion
		#region Image Members

		global::Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.Order.DetailsClass.IImplementation.Customer
		{
			get
			{
				return this.Customer;
			}
			set
			{
				this.Customer = (global::ApplicationData.Implementation.Customer)value;
				global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host = this.__host;
				if ((__host != null))
				{
					__host.RaisePropertyChanged("Customer");
				}
			}
		}
		
		private void OnOrder_CustomerChanged()
		{
			global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host = this.__host;
			if ((__host != null))
			{
				__host.RaisePropertyChanged("Customer");
			}
		}

		System.Collections.IEnumerable global::LightSwitchApplication.Order.DetailsClass.IImplementation.OrderDetails
		{
			get
			{
				return this.OrderDetails;
			}
		}

		global::Microsoft.LightSwitch.Internal.IEntityImplementationHost global::Microsoft.LightSwitch.Internal.IEntityImplementation.Host
		{
			get
			{
				return this.__host;
			}
		}

		void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
		{
			this.__host = host;
		}
		
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host = this.__host;
			if ((__host != null))
			{
				__host.RaisePropertyChanged(propertyName);
			}
		}

		private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;

		#endregion
		#region Properties and Classes
		
		/// <summary>
		/// This class allows you to attach custom attributes to properties
		/// of the Order entity.
		/// </summary>
		/// <remarks>
		/// To attach custom attributes to Table, add them to the class below.
		/// </remarks>
		internal class Metadata
		{
	
			public Metadata()
			{
			}
			
			/// <summary>
			/// To attach custom attributes to the Customer property, create a property declaration for
			/// Customer below, and add your custom attributes to it.
			/// </summary>
			[IncludeAttribute()]
			public Customer Customer
			{
				[global::System.Diagnostics.DebuggerNonUserCode()]            
				get;
				[global::System.Diagnostics.DebuggerNonUserCode()]            
				set;
			}
		}

		#endregion
	
	}
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="ApplicationData", Name="OrderDetail")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(OrderDetail.Metadata))]
	public class OrderDetail : global::System.Data.Objects.DataClasses.EntityObject, global::LightSwitchApplication.OrderDetail.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Internal.IEntityImplementation
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new OrderDetail object.
		/// </summary>
		/// <param name="id">Initial value of Id.</param>
		/// <param name="quantity">Initial value of Quantity.</param>
		/// <param name="orderDetail_Product">Initial value of OrderDetail_Product.</param>
		/// <param name="orderDetail_Order">Initial value of OrderDetail_Order.</param>
		public static OrderDetail CreateOrderDetail(global::System.Int32 id, global::System.Int32 quantity, global::System.Int32 orderDetail_Product, global::System.Int32 orderDetail_Order)
		{
			OrderDetail orderDetail = new OrderDetail();
			orderDetail.Id = id;
			orderDetail.Quantity = quantity;
			orderDetail.OrderDetail_Product = orderDetail_Product;
			orderDetail.OrderDetail_Order = orderDetail_Order;
			return orderDetail;
		}

		#endregion
		#region Primitive Properties
		
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if (this._Id != value)
				{
					this.ReportPropertyChanging("Id");
					this._Id = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Id");
				}
			}
		}
		private int _Id;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public int Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				this.ReportPropertyChanging("Quantity");
				this._Quantity = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Quantity");
			}
		}
		private int _Quantity;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public int OrderDetail_Product
		{
			get
			{
				return this._OrderDetail_Product;
			}
			set
			{
				this.ReportPropertyChanging("OrderDetail_Product");
				this._OrderDetail_Product = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("OrderDetail_Product");
				this.OnOrderDetail_ProductChanged();
			}
		}
		private int _OrderDetail_Product;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public int OrderDetail_Order
		{
			get
			{
				return this._OrderDetail_Order;
			}
			set
			{
				this.ReportPropertyChanging("OrderDetail_Order");
				this._OrderDetail_Order = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("OrderDetail_Order");
				this.OnOrderDetail_OrderChanged();
			}
		}
		private int _OrderDetail_Order;

		#endregion
		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ApplicationData", "OrderDetail_Product", "Product")]
		public Product Product
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ApplicationData.OrderDetail_Product", "Product").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ApplicationData.OrderDetail_Product", "Product").Value = value;
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<Product> ProductReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ApplicationData.OrderDetail_Product", "Product");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Product>("ApplicationData.OrderDetail_Product", "Product", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ApplicationData", "OrderDetail_Order", "Order")]
		public Order Order
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Order>("ApplicationData.OrderDetail_Order", "Order").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Order>("ApplicationData.OrderDetail_Order", "Order").Value = value;
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<Order> OrderReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Order>("ApplicationData.OrderDetail_Order", "Order");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Order>("ApplicationData.OrderDetail_Order", "Order", value);
				}
			}
		}

		#endregion
		#region Image Members

		global::Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.OrderDetail.DetailsClass.IImplementation.Product
		{
			get
			{
				return this.Product;
			}
			set
			{
				this.Product = (global::ApplicationData.Implementation.Product)value;
				global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host = this.__host;
				if ((__host != null))
				{
					__host.RaisePropertyChanged("Product");
				}
			}
		}
		
		private void OnOrderDetail_ProductChanged()
		{
			global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host = this.__host;
			if ((__host != null))
			{
				__host.RaisePropertyChanged("Product");
			}
		}

		global::Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.OrderDetail.DetailsClass.IImplementation.Order
		{
			get
			{
				return this.Order;
			}
			set
			{
				this.Order = (global::ApplicationData.Implementation.Order)value;
				global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host = this.__host;
				if ((__host != null))
				{
					__host.RaisePropertyChanged("Order");
				}
			}
		}
		
		private void OnOrderDetail_OrderChanged()
		{
			global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host = this.__host;
			if ((__host != null))
			{
				__host.RaisePropertyChanged("Order");
			}
		}

		global::Microsoft.LightSwitch.Internal.IEntityImplementationHost global::Microsoft.LightSwitch.Internal.IEntityImplementation.Host
		{
			get
			{
				return this.__host;
			}
		}

		void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
		{
			this.__host = host;
		}
		
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host = this.__host;
			if ((__host != null))
			{
				__host.RaisePropertyChanged(propertyName);
			}
		}

		private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;

		#endregion
		#region Properties and Classes
		
		/// <summary>
		/// This class allows you to attach custom attributes to properties
		/// of the OrderDetail entity.
		/// </summary>
		/// <remarks>
		/// To attach custom attributes to Table, add them to the class below.
		/// </remarks>
		internal class Metadata
		{
	
			public Metadata()
			{
			}
			
			/// <summary>
			/// To attach custom attributes to the Product property, create a property declaration for
			/// Product below, and add your custom attributes to it.
			/// </summary>
			[IncludeAttribute()]
			public Product Product
			{
				[global::System.Diagnostics.DebuggerNonUserCode()]            
				get;
				[global::System.Diagnostics.DebuggerNonUserCode()]            
				set;
			}
			
			/// <summary>
			/// To attach custom attributes to the Order property, create a property declaration for
			/// Order below, and add your custom attributes to it.
			/// </summary>
			[IncludeAttribute()]
			public Order Order
			{
				[global::System.Diagnostics.DebuggerNonUserCode()]            
				get;
				[global::System.Diagnostics.DebuggerNonUserCode()]            
				set;
			}
		}

		#endregion
	
	}
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="ApplicationData", Name="Product")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Product : global::System.Data.Objects.DataClasses.EntityObject, global::LightSwitchApplication.Product.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Internal.IEntityImplementation
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new Product object.
		/// </summary>
		/// <param name="id">Initial value of Id.</param>
		/// <param name="productName">Initial value of ProductName.</param>
		/// <param name="productPrice">Initial value of ProductPrice.</param>
		/// <param name="productWeight">Initial value of ProductWeight.</param>
		public static Product CreateProduct(global::System.Int32 id, global::System.String productName, global::System.Decimal productPrice, global::System.Double productWeight)
		{
			Product product = new Product();
			product.Id = id;
			product.ProductName = productName;
			product.ProductPrice = productPrice;
			product.ProductWeight = productWeight;
			return product;
		}

		#endregion
		#region Primitive Properties
		
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if (this._Id != value)
				{
					this.ReportPropertyChanging("Id");
					this._Id = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Id");
				}
			}
		}
		private int _Id;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public String ProductName
		{
			get
			{
				return this._ProductName;
			}
			set
			{
				this.ReportPropertyChanging("ProductName");
				this._ProductName = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("ProductName");
			}
		}
		private String _ProductName;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public Decimal ProductPrice
		{
			get
			{
				return this._ProductPrice;
			}
			set
			{
				this.ReportPropertyChanging("ProductPrice");
				this._ProductPrice = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ProductPrice");
			}
		}
		private decimal _ProductPrice;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public Double ProductWeight
		{
			get
			{
				return this._ProductWeight;
			}
			set
			{
				this.ReportPropertyChanging("ProductWeight");
				this._ProductWeight = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ProductWeight");
			}
		}
		private double _ProductWeight;

		#endregion
		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ApplicationData", "OrderDetail_Product", "OrderDetail")]
		public EntityCollection<OrderDetail> OrderDetails
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrderDetail>("ApplicationData.OrderDetail_Product", "OrderDetail");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrderDetail>("ApplicationData.OrderDetail_Product", "OrderDetail", value);
				}
			}
		}

		#endregion
		#region Image Members

		System.Collections.IEnumerable global::LightSwitchApplication.Product.DetailsClass.IImplementation.OrderDetails
		{
			get
			{
				return this.OrderDetails;
			}
		}

		global::Microsoft.LightSwitch.Internal.IEntityImplementationHost global::Microsoft.LightSwitch.Internal.IEntityImplementation.Host
		{
			get
			{
				return this.__host;
			}
		}

		void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
		{
			this.__host = host;
		}
		
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host = this.__host;
			if ((__host != null))
			{
				__host.RaisePropertyChanged(propertyName);
			}
		}

		private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;

		#endregion
	
	}
	#endregion

}
