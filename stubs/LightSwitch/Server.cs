// Stand-in for the Microsoft.LightSwitch server runtime: the server application factory, the data service
// implementation over an ObjectContext, and the DomainService base that the RIA host calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Objects;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Xml.Linq;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication : IModule
    {
        IDispatcher Dispatcher { get; }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated
{
    public interface IServerApplicationFactory
    {
        IServerApplication CreateApplication(IApplicationDefinition applicationDefinition);
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        internal static IServerApplication Current { get; private set; }

        protected abstract IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        IServerApplication IServerApplicationFactory.CreateApplication(IApplicationDefinition applicationDefinition)
        {
            return Current = this.CreateApplication(applicationDefinition, new ImmediateDispatcher());
        }
    }

    public abstract class DataServiceFactory : Microsoft.LightSwitch.Framework.Base.DataServiceFactory
    {
    }

    public abstract class DataServiceImplementation<TObjectContext> : IDataServiceImplementation where TObjectContext : ObjectContext
    {
        private TObjectContext objectContext;

        protected DataServiceImplementation(IDataService dataService)
        {
        }

        protected internal TObjectContext ObjectContext
        {
            get { return this.objectContext ?? (this.objectContext = this.CreateObjectContext()); }
        }

        protected abstract TObjectContext CreateObjectContext();

        protected abstract IEntityImplementation CreateEntityImplementation<T>() where T : class;

        protected virtual object CreateObject(Type type)
        {
            return Activator.CreateInstance(type);
        }

        /// <summary>The entity connection string of the connection string <paramref name="name"/> of the server's web.config;
        /// the provider that the setting names stands over the generated one.</summary>
        protected string GetEntityConnectionString(string name, string metadata, string providerName)
        {
            XElement setting = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "web.config")).Root
                .Element("connectionStrings").Elements("add").Single(e => (string)e.Attribute("name") == name);
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder["metadata"] = metadata;
            builder["provider"] = (string)setting.Attribute("providerName") ?? providerName;
            builder["provider connection string"] = (string)setting.Attribute("connectionString");
            return builder.ConnectionString;
        }

        protected ObjectQuery<T> CreateQuery<T>(string queryString)
        {
            return this.ObjectContext.CreateQuery<T>(queryString);
        }

        /// <summary>Runs this implementation's query method <paramref name="queryName"/>.</summary>
        protected internal IQueryable<T> GetQuery<T>(string queryName, params object[] args)
        {
            return ((IEnumerable)this.GetType().GetMethod(queryName).Invoke(this, args)).Cast<T>().AsQueryable();
        }

        /// <summary>Loads the related entities of each include path (`Customer`, `Order.Customer`) of the results.</summary>
        internal List<T> Include<T>(IEnumerable<T> results, IEnumerable<string> paths)
        {
            List<T> list = results.ToList();
            foreach (string path in paths)
            {
                IEnumerable<object> level = list.Cast<object>();
                foreach (string navigationProperty in path.Split('.'))
                {
                    foreach (object entity in level)
                    {
                        this.ObjectContext.LoadProperty(entity, navigationProperty);
                    }
                    level = level.Select(e => e.GetType().GetProperty(navigationProperty).GetValue(e))
                        .SelectMany(v => v as IEnumerable<object> ?? new[] { v }).Where(v => v != null).ToList();
                }
            }
            return list;
        }

        IEnumerable<IEntityImplementation> IDataServiceImplementation.ExecuteQuery(string queryName, object[] arguments, IEnumerable<string> includes)
        {
            return this.Include(this.GetQuery<IEntityImplementation>(queryName, arguments), includes);
        }

        IEntityImplementation IDataServiceImplementation.AddNew<T>()
        {
            IEntityImplementation entity = this.CreateEntityImplementation<T>();
            this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
            return entity;
        }

        void IDataServiceImplementation.DeleteEntity(IEntityImplementation entity)
        {
            this.ObjectContext.DeleteObject(entity);
        }

        void IDataServiceImplementation.SaveChanges()
        {
            this.ObjectContext.SaveChanges();
        }
    }

    /// <summary>The base of a LightSwitch data service's DomainService: its queries run through the data service's
    /// implementation, its change sets are stored through the same ObjectContext, on the server's logic dispatcher.</summary>
    public abstract class DomainService<TObjectContext> : LinqToEntitiesDomainService<TObjectContext> where TObjectContext : ObjectContext
    {
        private IDataService dataService;

        private IDataService DataService
        {
            get { return this.dataService ?? (this.dataService = this.CreateDataService()); }
        }

        private DataServiceImplementation<TObjectContext> Implementation
        {
            get { return (DataServiceImplementation<TObjectContext>)((Microsoft.LightSwitch.Framework.Base.DataService)this.DataService).Implementation; }
        }

        protected abstract IDataService CreateDataService();

        /// <summary>
        /// The LinqToEntitiesDomainService default constructs a new TObjectContext. Here the
        /// context is the one the data service implementation holds, so the service's queries and
        /// its saved change sets go through that same context.
        /// </summary>
        protected override TObjectContext CreateObjectContext()
        {
            return this.Implementation.ObjectContext;
        }

        /// <summary>The query <paramref name="queryName"/> of the data service, with the related entities that
        /// <paramref name="frameworkOperators"/> asks to include (`$expand=Customer,Product`).</summary>
        protected IQueryable<T> GetQuery<T>(string queryName, string frameworkOperators, params object[] args)
        {
            string[] includes = frameworkOperators != null && frameworkOperators.StartsWith("$expand=")
                ? frameworkOperators.Substring("$expand=".Length).Split(',')
                : new string[0];
            return this.Implementation.Include(this.Implementation.GetQuery<T>(queryName, args), includes).AsQueryable();
        }

        protected void DeleteEntity(object entity)
        {
            this.ObjectContext.DeleteObject(entity);
        }

        /// <summary>What this service allows on the entity set: 1 read, 2 insert, 4 update, 8 delete.</summary>
        protected int GetEntitySetCanInformation(string entitySetName)
        {
            PropertyInfo entitySet = this.DataService.GetType().GetProperty(entitySetName);
            if (entitySet == null || !entitySet.PropertyType.IsGenericType || entitySet.PropertyType.GetGenericTypeDefinition() != typeof(Microsoft.LightSwitch.Framework.EntitySet<>))
            {
                throw new ArgumentException("'" + entitySetName + "' is not an entity set of " + this.DataService.GetType().Name + ".");
            }
            Type entityType = Exports.Get<ITypeMappingProvider>(this.GetType().Assembly).GetImplementationType(entitySet.PropertyType.GetGenericArguments()[0]);
            MethodInfo[] operations = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            Func<string, bool> defines = prefix => operations.Any(m => m.Name == prefix + entityType.Name && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == entityType);
            return (operations.Any(m => m.ReturnType == typeof(IQueryable<>).MakeGenericType(entityType)) ? 1 : 0)
                | (defines("Insert") ? 2 : 0) | (defines("Update") ? 4 : 0) | (defines("Delete") ? 8 : 0);
        }

        protected bool CanExecuteOperation(string operationName)
        {
            return this.GetType().GetMethod(operationName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) != null;
        }

        protected override bool PersistChangeSet()
        {
            IServerApplication application = ServerApplicationFactory.Current;
            if (application == null)
            {
                throw new InvalidOperationException("The server application has not been started.");
            }
            bool persisted = false;
            application.Dispatcher.BeginInvoke(() => persisted = base.PersistChangeSet());
            return persisted;
        }
    }
}
