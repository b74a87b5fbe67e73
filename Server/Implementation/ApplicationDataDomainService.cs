namespace LightSwitchApplication.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Data.Objects.DataClasses;
    using System.Diagnostics;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;
    using Microsoft.LightSwitch.Threading;
    
    
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ApplicationDataDomainService : Microsoft.LightSwitch.ServerGenerated.Implementation.DomainService<global::ApplicationData.Implementation.ApplicationDataObjectContext>
    {
        /// <summary>
        /// Creates a new instance of the ApplicationDataDomainService class.
        /// </summary>
        public ApplicationDataDomainService()
        {
        }
        
        /// <summary>
        /// Creates a new instance of the Customer object and attaches it to the context.
        /// </summary>
        /// <param name="entity">The Customer instance to be inserted.</param>
        public void InsertCustomer(global::ApplicationData.Implementation.Customer entity)
        {
            if ((entity.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Customers.AddObject(entity);
            }
        }
        
        /// <summary>
        /// Attaches a modified instance of the Customer object to the context.
        /// </summary>
        /// <param name="currentEntity">The Customer instance to be updated.</param>
        public void UpdateCustomer(global::ApplicationData.Implementation.Customer currentEntity)
        {
            this.ObjectContext.Customers.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }
        
        /// <summary>
        /// Deletes an instance of the Customer object from the context.
        /// </summary>
        /// <param name="entity">The Customer instance to be deleted.</param>
        public void DeleteCustomer(global::ApplicationData.Implementation.Customer entity)
        {
            if ((entity.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Customers.Attach(entity);
            }
            this.DeleteEntity(entity);
        }
        
        /// <summary>
        /// Creates a new instance of the Product object and attaches it to the context.
        /// </summary>
        /// <param name="entity">The Product instance to be inserted.</param>
        public void InsertProduct(global::ApplicationData.Implementation.Product entity)
        {
            if ((entity.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Products.AddObject(entity);
            }
        }
        
        /// <summary>
        /// Attaches a modified instance of the Product object to the context.
        /// </summary>
        /// <param name="currentEntity">The Product instance to be updated.</param>
        public void UpdateProduct(global::ApplicationData.Implementation.Product currentEntity)
        {
            this.ObjectContext.Products.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }
        
        /// <summary>
        /// Deletes an instance of the Product object from the context.
        /// </summary>
        /// <param name="entity">The Product instance to be deleted.</param>
        public void DeleteProduct(global::ApplicationData.Implementation.Product entity)
        {
            if ((entity.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Products.Attach(entity);
            }
            this.DeleteEntity(entity);
        }
        
        /// <summary>
        /// Creates a new instance of the Order object and attaches it to the context.
        /// </summary>
        /// <param name="entity">The Order instance to be inserted.</param>
        public void InsertOrder(global::ApplicationData.Implementation.Order entity)
        {
            if ((entity.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Orders.AddObject(entity);
            }
        }
        
        /// <summary>
        /// Attaches a modified instance of the Order object to the context.
        /// </summary>
        /// <param name="currentEntity">The Order instance to be updated.</param>
        public void UpdateOrder(global::ApplicationData.Implementation.Order currentEntity)
        {
            this.ObjectContext.Orders.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }
        
        /// <summary>
        /// Deletes an instance of the Order object from the context.
        /// </summary>
        /// <param name="entity">The Order instance to be deleted.</param>
        public void DeleteOrder(global::ApplicationData.Implementation.Order entity)
        {
            if ((entity.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Orders.Attach(entity);
            }
            this.DeleteEntity(entity);
        }
        
        /// <summary>
        /// Creates a new instance of the OrderDetail object and attaches it to the context.
        /// </summary>
        /// <param name="entity">The OrderDetail instance to be inserted.</param>
        public void InsertOrderDetail(global::ApplicationData.Implementation.OrderDetail entity)
        {
            if ((entity.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.OrderDetails.AddObject(entity);
            }
        }
        
        /// <summary>
        /// Attaches a modified instance of the OrderDetail object to the context.
        /// </summary>
        /// <param name="currentEntity">The OrderDetail instance to be updated.</param>
        public void UpdateOrderDetail(global::ApplicationData.Implementation.OrderDetail currentEntity)
        {
            this.ObjectContext.OrderDetails.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }
        
        /// <summary>
        /// Deletes an instance of the OrderDetail object from the context.
        /// </summary>
        /// <param name="entity">The OrderDetail instance to be deleted.</param>
        public void DeleteOrderDetail(global::ApplicationData.Implementation.OrderDetail entity)
        {
            if ((entity.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.OrderDetails.Attach(entity);
            }
            this.DeleteEntity(entity);
        }
        
        /// <summary>
        /// Defines a query for retrieving Customer entities from the context managed by this domain service.
        /// </summary>
        /// <param name="frameworkOperators">The query string provided by the client to limit the returned results.</param>
        /// <param name="Id">The "Id" method parameter for this query, provided by the client.</param>
        /// <returns>A query of Customer instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Customer> Customers_Single(string frameworkOperators, System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Customer>("Customers_Single", frameworkOperators, Id);
        }
        
        /// <summary>
        /// Defines a query for retrieving Customer entities from the context managed by this domain service.
        /// </summary>
        /// <param name="frameworkOperators">The query string provided by the client to limit the returned results.</param>
        /// <param name="Id">The "Id" method parameter for this query, provided by the client.</param>
        /// <returns>A query of Customer instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Customer> Customers_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Customer>("Customers_SingleOrDefault", frameworkOperators, Id);
        }
        
        /// <summary>
        /// Defines a query for retrieving Customer entities from the context managed by this domain service.
        /// </summary>
        /// <param name="frameworkOperators">The query string provided by the client to limit the returned results.</param>
        /// <returns>A query of Customer instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Customer> Customers_All(string frameworkOperators)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Customer>("Customers_All", frameworkOperators);
        }
        
        /// <summary>
        /// Defines a query for retrieving Product entities from the context managed by this domain service.
        /// </summary>
        /// <param name="frameworkOperators">The query string provided by the client to limit the returned results.</param>
        /// <param name="Id">The "Id" method parameter for this query, provided by the client.</param>
        /// <returns>A query of Product instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Product> Products_Single(string frameworkOperators, System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Product>("Products_Single", frameworkOperators, Id);
        }
        
        /// <summary>
        /// Defines a query for retrieving Product entities from the context managed by this domain service.
        /// </summary>
        /// <param name="frameworkOperators">The query string provided by the client to limit the returned results.</param>
        /// <param name="Id">The "Id" method parameter for this query, provided by the client.</param>
        /// <returns>A query of Product instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Product> Products_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Product>("Products_SingleOrDefault", frameworkOperators, Id);
        }
        
        /// <summary>
        /// Defines a query for retrieving Product entities from the context managed by this domain service.
        /// </summary>
        /// <param name="frameworkOperators">The query string provided by the client to limit the returned results.</param>
        /// <returns>A query of Product instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Product> Products_All(string frameworkOperators)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Product>("Products_All", frameworkOperators);
        }
        
        /// <summary>
        /// Defines a query for retrieving Order entities from the context managed by this domain service.
        /// </summary>
        /// <param name="frameworkOperators">The query string provided by the client to limit the returned results.</param>
        /// <param name="Id">The "Id" method parameter for this query, provided by the client.</param>
        /// <returns>A query of Order instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Order> Orders_Single(string frameworkOperators, System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Order>("Orders_Single", frameworkOperators, Id);
        }
        
        /// <summary>
        /// Defines a query for retrieving Order entities from the context managed by this domain service.
        /// </summary>
        /// <param name="frameworkOperators">The query string provided by the client to limit the returned results.</param>
        /// <param name="Id">The "Id" method parameter for this query, provided by the client.</param>
        /// <returns>A query of Order instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Order> Orders_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Order>("Orders_SingleOrDefault", frameworkOperators, Id);
        }
        
        /// <summary>
        /// Defines a query for retrieving Order entities from the context managed by this domain service.
        /// </summary>
        /// <param name="frameworkOperators">The query string provided by the client to limit the returned results.</param>
        /// <returns>A query of Order instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Order> Orders_All(string frameworkOperators)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Order>("Orders_All", frameworkOperators);
        }
        
        /// <summary>
        /// Defines a query for retrieving OrderDetail entities from the context managed by this domain service.
        /// </summary>
        /// <param name="frameworkOperators">The query string provided by the client to limit the returned results.</param>
        /// <param name="Id">The "Id" method parameter for this query, provided by the client.</param>
        /// <returns>A query of OrderDetail instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.OrderDetail> OrderDetails_Single(string frameworkOperators, System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.OrderDetail>("OrderDetails_Single", frameworkOperators, Id);
        }
        
        /// <summary>
        /// Defines a query for retrieving OrderDetail entities from the context managed by this domain service.
        /// </summary>
        /// <param name="frameworkOperators">The query string provided by the client to limit the returned results.</param>
        /// <param name="Id">The "Id" method parameter for this query, provided by the client.</param>
        /// <returns>A query of OrderDetail instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.OrderDetail> OrderDetails_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.OrderDetail>("OrderDetails_SingleOrDefault", frameworkOperators, Id);
        }
        
        /// <summary>
        /// Defines a query for retrieving OrderDetail entities from the context managed by this domain service.
        /// </summary>
        /// <param name="frameworkOperators">The query string provided by the client to limit the returned results.</param>
        /// <returns>A query of OrderDetail instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.OrderDetail> OrderDetails_All(string frameworkOperators)
        {
            return this.GetQuery<global::ApplicationData.Implementation.OrderDetail>("OrderDetails_All", frameworkOperators);
        }
        
        /// <summary>
        /// Defines a method to return information about entity set Can* properties
        /// </summary>
        /// <returns>The can execute bit flags that are set.</returns>
        /// <param name="entitySetName">The name of the entity set whose information should be returned</param>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=false)]
        public int __GetEntitySetCanInformation(string entitySetName)
        {
            return base.GetEntitySetCanInformation(entitySetName);
        }
        
        /// <summary>
        /// Defines a method to return whether the operation is executable
        /// </summary>
        /// <returns>True if the action is executable; otherwise false.</returns>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=false)]
        public bool __CanExecuteOperation(string operationName)
        {
            return base.CanExecuteOperation(operationName);
        }
        
        /// <summary>
        /// When overridden in a derived class, returns an instance of the LightSwitch data service class for this domain service.
        /// </summary>
        /// <returns>The LightSwitch data service object.</returns>
        protected override Microsoft.LightSwitch.IDataService CreateDataService()
        {
            return new DataWorkspace().ApplicationData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ApplicationDataServiceImplementation : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation<global::ApplicationData.Implementation.ApplicationDataObjectContext>
    {
        /// <summary>
        /// Creates a new instance of the ApplicationDataServiceImplementation class.
        /// </summary>
        /// <param name="dataService">The service object that defines the domain model.</param>
        public ApplicationDataServiceImplementation(Microsoft.LightSwitch.IDataService dataService) : 
                base(dataService)
        {
        }
        
        /// <summary>
        /// Returns a queryable collection of Customer instances.
        /// </summary>
        /// <returns>A queryable collection of Customer instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Customer> Customers_Single(System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Customer>("Customers_All").Where(c => (Id.HasValue && (c.Id == Id)));
        }
        
        /// <summary>
        /// Returns a queryable collection of Customer instances.
        /// </summary>
        /// <returns>A queryable collection of Customer instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Customer> Customers_SingleOrDefault(System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Customer>("Customers_All").Where(c => (Id.HasValue && (c.Id == Id)));
        }
        
        /// <summary>
        /// Returns a queryable collection of Customer instances.
        /// </summary>
        /// <returns>A queryable collection of Customer instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Customer> Customers_All()
        {
            return this.CreateQuery<global::ApplicationData.Implementation.Customer>("[Customers]").AsQueryable();
        }
        
        /// <summary>
        /// Returns a queryable collection of Product instances.
        /// </summary>
        /// <returns>A queryable collection of Product instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Product> Products_Single(System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Product>("Products_All").Where(p => (Id.HasValue && (p.Id == Id)));
        }
        
        /// <summary>
        /// Returns a queryable collection of Product instances.
        /// </summary>
        /// <returns>A queryable collection of Product instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Product> Products_SingleOrDefault(System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Product>("Products_All").Where(p => (Id.HasValue && (p.Id == Id)));
        }
        
        /// <summary>
        /// Returns a queryable collection of Product instances.
        /// </summary>
        /// <returns>A queryable collection of Product instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Product> Products_All()
        {
            return this.CreateQuery<global::ApplicationData.Implementation.Product>("[Products]").AsQueryable();
        }
        
        /// <summary>
        /// Returns a queryable collection of Order instances.
        /// </summary>
        /// <returns>A queryable collection of Order instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Order> Orders_Single(System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Order>("Orders_All").Where(o => (Id.HasValue && (o.Id == Id)));
        }
        
        /// <summary>
        /// Returns a queryable collection of Order instances.
        /// </summary>
        /// <returns>A queryable collection of Order instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Order> Orders_SingleOrDefault(System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Order>("Orders_All").Where(o => (Id.HasValue && (o.Id == Id)));
        }
        
        /// <summary>
        /// Returns a queryable collection of Order instances.
        /// </summary>
        /// <returns>A queryable collection of Order instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Order> Orders_All()
        {
            return this.CreateQuery<global::ApplicationData.Implementation.Order>("[Orders]").AsQueryable();
        }
        
        /// <summary>
        /// Returns a queryable collection of OrderDetail instances.
        /// </summary>
        /// <returns>A queryable collection of OrderDetail instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.OrderDetail> OrderDetails_Single(System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.OrderDetail>("OrderDetails_All").Where(o => (Id.HasValue && (o.Id == Id)));
        }
        
        /// <summary>
        /// Returns a queryable collection of OrderDetail instances.
        /// </summary>
        /// <returns>A queryable collection of OrderDetail instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.OrderDetail> OrderDetails_SingleOrDefault(System.Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.OrderDetail>("OrderDetails_All").Where(o => (Id.HasValue && (o.Id == Id)));
        }
        
        /// <summary>
        /// Returns a queryable collection of OrderDetail instances.
        /// </summary>
        /// <returns>A queryable collection of OrderDetail instances.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.OrderDetail> OrderDetails_All()
        {
            return this.CreateQuery<global::ApplicationData.Implementation.OrderDetail>("[OrderDetails]").AsQueryable();
        }
        
        /// <summary>
        /// Creates a new entity of the specified type.
        /// </summary>
        /// <param name="type">The requested type.</param>
        /// <returns>The new entity.</returns>
        protected override object CreateObject(System.Type type)
        {
            if ((type == typeof(global::ApplicationData.Implementation.Customer)))
            {
                return new global::ApplicationData.Implementation.Customer();
            }
            else if ((type == typeof(global::ApplicationData.Implementation.Product)))
            {
                return new global::ApplicationData.Implementation.Product();
            }
            else if ((type == typeof(global::ApplicationData.Implementation.Order)))
            {
                return new global::ApplicationData.Implementation.Order();
            }
            else if ((type == typeof(global::ApplicationData.Implementation.OrderDetail)))
            {
                return new global::ApplicationData.Implementation.OrderDetail();
            }
            else
            {
                return base.CreateObject(type);
            }
        }
        
        protected override global::ApplicationData.Implementation.ApplicationDataObjectContext CreateObjectContext()
        {
            return new global::ApplicationData.Implementation.ApplicationDataObjectContext(this.GetEntityConnectionString("_IntrinsicData", "res://*/ApplicationData.csdl|res://*/ApplicationData.ssdl|res://*/ApplicationData.m" +
                    "sl", "System.Data.SqlClient"));
        }
        
        protected override Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>()
        {
            if ((typeof(T) == typeof(LightSwitchApplication.Customer)))
            {
                return new global::ApplicationData.Implementation.Customer();
            }
            else if ((typeof(T) == typeof(LightSwitchApplication.Product)))
            {
                return new global::ApplicationData.Implementation.Product();
            }
            else if ((typeof(T) == typeof(LightSwitchApplication.Order)))
            {
                return new global::ApplicationData.Implementation.Order();
            }
            else if ((typeof(T) == typeof(LightSwitchApplication.OrderDetail)))
            {
                return new global::ApplicationData.Implementation.OrderDetail();
            }
            else
            {
                return null;
            }
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    public class DataServiceFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceFactory
    {
        /// <summary>
        /// When overridden in a derived class, creates and returns an instance of the correct LightSwitch data service based on the service type.
        /// </summary>
        /// <param name="dataServiceType">The type of the LightSwitch data service object to create.</param>
        /// <returns>The LightSwitch data service object.</returns>
        protected override Microsoft.LightSwitch.IDataService CreateDataService(System.Type dataServiceType)
        {
            if ((dataServiceType == typeof(LightSwitchApplication.ApplicationData)))
            {
                return new LightSwitchApplication.ApplicationDataService();
            }
            return base.CreateDataService(dataServiceType);
        }
        
        /// <summary>
        /// Creates and returns an implementation of the specified data service.
        /// </summary>
        protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if ((typeof(TDataService) == typeof(LightSwitchApplication.ApplicationData)))
            {
                return new ApplicationDataServiceImplementation(dataService);
            }
            return base.CreateDataServiceImplementation<TDataService>(dataService);
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
    public class __TypeMapping : Microsoft.LightSwitch.Internal.ITypeMappingProvider
    {
        System.Type global::Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(System.Type definitionType)
        {
            if ((typeof(LightSwitchApplication.Customer) == definitionType))
            {
                return typeof(global::ApplicationData.Implementation.Customer);
            }
            if ((typeof(LightSwitchApplication.Product) == definitionType))
            {
                return typeof(global::ApplicationData.Implementation.Product);
            }
            if ((typeof(LightSwitchApplication.Order) == definitionType))
            {
                return typeof(global::ApplicationData.Implementation.Order);
            }
            if ((typeof(LightSwitchApplication.OrderDetail) == definitionType))
            {
                return typeof(global::ApplicationData.Implementation.OrderDetail);
            }
            return null;
        }
    }
}
