namespace LightSwitchApplication.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using Microsoft.LightSwitch;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ApplicationData : Microsoft.LightSwitch.ClientGenerated.Implementation.DomainContext
    {
        public ApplicationData(Microsoft.LightSwitch.IDataService dataService) : 
                base(dataService, Microsoft.LightSwitch.ClientGenerated.Implementation.DomainContext.CreateWcfDomainClient<LightSwitchApplication.Implementation.ApplicationData.IApplicationDataContract>(new System.Uri("LightSwitchApplication-Implementation-ApplicationDataDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        public System.ServiceModel.DomainServices.Client.EntitySet<LightSwitchApplication.Customer> CustomerEntityList
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LightSwitchApplication.Customer>();
            }
        }
        
        public System.ServiceModel.DomainServices.Client.EntitySet<LightSwitchApplication.Product> ProductEntityList
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LightSwitchApplication.Product>();
            }
        }
        
        public System.ServiceModel.DomainServices.Client.EntitySet<LightSwitchApplication.Order> OrderEntityList
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LightSwitchApplication.Order>();
            }
        }
        
        public System.ServiceModel.DomainServices.Client.EntitySet<LightSwitchApplication.OrderDetail> OrderDetailEntityList
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LightSwitchApplication.OrderDetail>();
            }
        }
        
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            return new LightSwitchApplication.Implementation.ApplicationData.ApplicationDataEntityContainer();
        }
        
        protected override Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>()
        {
            if ((typeof(T) == typeof(LightSwitchApplication.Customer)))
            {
                return new LightSwitchApplication.Implementation.Customer();
            }
            if ((typeof(T) == typeof(LightSwitchApplication.Product)))
            {
                return new LightSwitchApplication.Implementation.Product();
            }
            if ((typeof(T) == typeof(LightSwitchApplication.Order)))
            {
                return new LightSwitchApplication.Implementation.Order();
            }
            if ((typeof(T) == typeof(LightSwitchApplication.OrderDetail)))
            {
                return new LightSwitchApplication.Implementation.OrderDetail();
            }
            return null;
        }
        
        internal sealed class ApplicationDataEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer
        {
            public ApplicationDataEntityContainer()
            {
                this.CreateEntitySet<LightSwitchApplication.Customer>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove);
                this.CreateEntitySet<LightSwitchApplication.Product>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove);
                this.CreateEntitySet<LightSwitchApplication.Order>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove);
                this.CreateEntitySet<LightSwitchApplication.OrderDetail>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove);
            }
        }
        
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IApplicationDataContract
        {
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Customers_SingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Customers_Single", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Customers_SingleResponse")]
            System.IAsyncResult BeginCustomers_Single(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.Customer> EndCustomers_Single(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Customers_SingleOrDefaultDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Customers_SingleOrDefault", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Customers_SingleOrDefaultResponse")]
            System.IAsyncResult BeginCustomers_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.Customer> EndCustomers_SingleOrDefault(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Customers_AllDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Customers_All", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Customers_AllResponse")]
            System.IAsyncResult BeginCustomers_All(string frameworkOperators, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.Customer> EndCustomers_All(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Products_SingleDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Products_Single", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Products_SingleResponse")]
            System.IAsyncResult BeginProducts_Single(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.Product> EndProducts_Single(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Products_SingleOrDefaultDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Products_SingleOrDefault", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Products_SingleOrDefaultResponse")]
            System.IAsyncResult BeginProducts_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.Product> EndProducts_SingleOrDefault(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Products_AllDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Products_All", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Products_AllResponse")]
            System.IAsyncResult BeginProducts_All(string frameworkOperators, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.Product> EndProducts_All(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Orders_SingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Orders_Single", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Orders_SingleResponse")]
            System.IAsyncResult BeginOrders_Single(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.Order> EndOrders_Single(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Orders_SingleOrDefaultDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Orders_SingleOrDefault", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Orders_SingleOrDefaultResponse")]
            System.IAsyncResult BeginOrders_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.Order> EndOrders_SingleOrDefault(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Orders_AllDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Orders_All", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Orders_AllResponse")]
            System.IAsyncResult BeginOrders_All(string frameworkOperators, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.Order> EndOrders_All(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/OrderDetails_SingleDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/OrderDetails_Single", ReplyAction="http://tempuri.org/ApplicationDataDomainService/OrderDetails_SingleResponse")]
            System.IAsyncResult BeginOrderDetails_Single(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.OrderDetail> EndOrderDetails_Single(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/OrderDetails_SingleOrDefaultD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/OrderDetails_SingleOrDefault", ReplyAction="http://tempuri.org/ApplicationDataDomainService/OrderDetails_SingleOrDefaultResponse")]
            System.IAsyncResult BeginOrderDetails_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.OrderDetail> EndOrderDetails_SingleOrDefault(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/OrderDetails_AllDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/OrderDetails_All", ReplyAction="http://tempuri.org/ApplicationDataDomainService/OrderDetails_AllResponse")]
            System.IAsyncResult BeginOrderDetails_All(string frameworkOperators, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.OrderDetail> EndOrderDetails_All(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ApplicationDataDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformation" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformation", ReplyAction="http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformationRespons" +
                "e")]
            System.IAsyncResult Begin__GetEntitySetCanInformation(string entitySetName, System.AsyncCallback callback, object asyncState);
            
            int End__GetEntitySetCanInformation(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperation", ReplyAction="http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperationResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperationDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult Begin__CanExecuteOperation(string operationName, System.AsyncCallback callback, object asyncState);
            
            bool End__CanExecuteOperation(System.IAsyncResult result);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    public class DataServiceFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.DataServiceFactory
    {
        protected override Microsoft.LightSwitch.IDataService CreateDataService(System.Type dataServiceType)
        {
            if ((dataServiceType == typeof(LightSwitchApplication.ApplicationData)))
            {
                return new LightSwitchApplication.ApplicationData();
            }
            return base.CreateDataService(dataServiceType);
        }
        
        protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if ((typeof(TDataService) == typeof(LightSwitchApplication.ApplicationData)))
            {
                return new LightSwitchApplication.Implementation.ApplicationData(dataService);
            }
            return base.CreateDataServiceImplementation(dataService);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
    public class __TypeMapping : Microsoft.LightSwitch.Internal.ITypeMappingProvider
    {
        Type Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(Type definitionType)
        {
            if ((typeof(LightSwitchApplication.Customer) == definitionType))
            {
                return typeof(LightSwitchApplication.Implementation.Customer);
            }
            if ((typeof(LightSwitchApplication.Product) == definitionType))
            {
                return typeof(LightSwitchApplication.Implementation.Product);
            }
            if ((typeof(LightSwitchApplication.Order) == definitionType))
            {
                return typeof(LightSwitchApplication.Implementation.Order);
            }
            if ((typeof(LightSwitchApplication.OrderDetail) == definitionType))
            {
                return typeof(LightSwitchApplication.Implementation.OrderDetail);
            }
            return null;
        }
    }
}
