// Stand-in for the Microsoft.LightSwitch runtime's data layer, shared by the client and the server:
// data workspaces, data services and their entity sets and queries, and the entity objects that wrap
// the entity implementations of each side (client RIA entities, server ObjectContext entities).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using System.ServiceModel.DomainServices.Client;

namespace Microsoft.LightSwitch.Framework
{
    public sealed class EntitySet<T> : IDataServiceQueryable<T> where T : class
    {
        internal EntitySet(Base.DataService dataService, string name)
        {
            this.All = new Base.DataServiceQuery<T>(dataService, name + "_All", new object[0], new string[0], null);
        }

        internal Base.DataServiceQuery<T> All { get; }

        public T AddNew()
        {
            return this.All.AddNew();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.All.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class DataWorkspace : IDataWorkspace
    {
        private readonly Dictionary<Type, DataService> dataServices = new Dictionary<Type, DataService>();

        IEnumerable<IDataService> IDataWorkspace.DataServices
        {
            get { return this.dataServices.Values; }
        }

        /// <summary>The data service of this workspace, built through the IDataServiceFactory that its side exports.</summary>
        protected T GetDataService<T>() where T : DataService
        {
            DataService dataService;
            if (!this.dataServices.TryGetValue(typeof(T), out dataService))
            {
                IDataServiceFactory factory = Exports.Get<IDataServiceFactory>(this.GetType().Assembly);
                T created = (T)factory.CreateDataService(typeof(T));
                created.Implementation = factory.CreateDataServiceImplementation(created);
                this.dataServices[typeof(T)] = dataService = created;
            }
            return (T)dataService;
        }
    }

    public abstract class DataService : IDataService
    {
        private readonly Dictionary<string, object> entitySets = new Dictionary<string, object>();

        internal IDataServiceImplementation Implementation { get; set; }

        public void SaveChanges()
        {
            this.Implementation.SaveChanges();
        }

        protected Microsoft.LightSwitch.Framework.EntitySet<T> GetEntitySet<T>(string name) where T : class
        {
            object entitySet;
            if (!this.entitySets.TryGetValue(name, out entitySet))
            {
                this.entitySets[name] = entitySet = new Microsoft.LightSwitch.Framework.EntitySet<T>(this, name);
            }
            return (Microsoft.LightSwitch.Framework.EntitySet<T>)entitySet;
        }

        protected IDataServiceQueryable<T> CreateQuery<T>(string queryName, params object[] arguments) where T : class
        {
            return new DataServiceQuery<T>(this, queryName, arguments, new string[0], null);
        }

        internal Microsoft.LightSwitch.Framework.EntitySet<T> EntitySetOf<T>() where T : class
        {
            return (Microsoft.LightSwitch.Framework.EntitySet<T>)this.GetType().GetProperties()
                .First(p => p.PropertyType == typeof(Microsoft.LightSwitch.Framework.EntitySet<T>)).GetValue(this);
        }

        /// <summary>The entity object of an entity implementation, made when the implementation has none yet.</summary>
        internal T Wrap<T>(IEntityImplementation implementation) where T : class
        {
            if (implementation == null)
            {
                return null;
            }
            EntityDetails host = implementation.Host as EntityDetails;
            if (host == null)
            {
                T entity = (T)Activator.CreateInstance(typeof(T));
                host = ((IEntityObject)entity).Details;
                host.DataService = this;
                host.implementation = implementation;
                implementation.Initialize(host);
            }
            return (T)host.Owner;
        }
    }

    /// <summary>A query of a data service: its operation, arguments and include paths, and for a navigation
    /// property the related entities, which are read once the query has loaded them.</summary>
    internal sealed class DataServiceQuery<T> : IDataServiceQueryable<T> where T : class
    {
        private readonly DataService dataService;
        private readonly string queryName;
        private readonly object[] arguments;
        private readonly string[] includes;
        private readonly IEnumerable related;

        internal DataServiceQuery(DataService dataService, string queryName, object[] arguments, string[] includes, IEnumerable related)
        {
            this.dataService = dataService;
            this.queryName = queryName;
            this.arguments = arguments;
            this.includes = includes;
            this.related = related;
        }

        internal static DataServiceQuery<T> Of(IDataServiceQueryable<T> source)
        {
            return source as DataServiceQuery<T> ?? ((Microsoft.LightSwitch.Framework.EntitySet<T>)source).All;
        }

        internal DataServiceQuery<T> Including(string path)
        {
            return new DataServiceQuery<T>(this.dataService, this.queryName, this.arguments, this.includes.Concat(new[] { path }).ToArray(), this.related);
        }

        internal DataServiceQuery<T> Related(IEnumerable relatedEntities)
        {
            return new DataServiceQuery<T>(this.dataService, this.queryName, this.arguments, this.includes, relatedEntities);
        }

        /// <summary>A new entity in the data service; for a navigation property it belongs to the property's owner.</summary>
        internal T AddNew()
        {
            T entity = this.dataService.Wrap<T>(this.dataService.Implementation.AddNew<T>());
            IEntityCollection collection = this.related as IEntityCollection;
            if (collection != null)
            {
                collection.Add((Entity)((IEntityObject)entity).Details.implementation);
            }
            return entity;
        }

        public IEnumerator<T> GetEnumerator()
        {
            IEnumerable results = this.dataService.Implementation.ExecuteQuery(this.queryName, this.arguments, this.includes);
            return (this.related ?? results).Cast<IEntityImplementation>().Select(this.dataService.Wrap<T>).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    internal interface IEntityObject
    {
        EntityDetails Details { get; }

        void RaisePropertyChanged(string propertyName);
    }

    public abstract class EntityObject<TEntity, TDetails> : IEntityObject, INotifyPropertyChanged
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails, new()
    {
        protected EntityObject()
        {
            this.Details = new TDetails();
            this.Details.Owner = this;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public TDetails Details { get; }

        EntityDetails IEntityObject.Details
        {
            get { return this.Details; }
        }

        /// <summary>Marks the entity deleted in its data service (a new one is dropped); a save stores that.</summary>
        public void Delete()
        {
            this.Details.Delete();
        }

        void IEntityObject.RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public abstract class DataServiceFactory : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            throw new ArgumentException("No data service of type " + dataServiceType + ".");
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService) where TDataService : class, IDataService
        {
            throw new ArgumentException("No implementation of data service " + typeof(TDataService) + ".");
        }

        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType)
        {
            return this.CreateDataService(dataServiceType);
        }

        IDataServiceImplementation IDataServiceFactory.CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            return this.CreateDataServiceImplementation(dataService);
        }
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }

    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string moduleName)
        {
            this.ModuleName = moduleName;
        }

        public string ModuleName { get; }
    }
}

namespace Microsoft.LightSwitch.Details
{
    public interface ILoadableProperty
    {
        IDataServiceQueryable Loader { get; }
    }

    public interface IApplicationMethod
    {
        IExecutable CreateInvocation(params object[] args);
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    using Microsoft.LightSwitch.Framework.Base;

    /// <summary>The host of an entity implementation: the entity object's link to it and to its data service.</summary>
    public abstract class EntityDetails : IEntityImplementationHost
    {
        internal IEntityObject Owner;
        internal DataService DataService;
        internal IEntityImplementation implementation;

        bool IEntityImplementationHost.IsNewlyAdded
        {
            get
            {
                Entity entity = this.implementation as Entity;
                return entity != null
                    ? entity.EntityState == System.ServiceModel.DomainServices.Client.EntityState.New
                    : ((System.Data.Objects.DataClasses.EntityObject)this.implementation).EntityState == System.Data.EntityState.Added;
            }
        }

        void IEntityImplementationHost.RaisePropertyChanged(string propertyName)
        {
            this.Owner.RaisePropertyChanged(propertyName);
        }

        public TEntity GetReference<TEntity>(IEntityImplementation implementation) where TEntity : class
        {
            return this.DataService.Wrap<TEntity>(implementation);
        }

        public IEntityImplementation GetImplementation(object entity)
        {
            return entity == null ? null : ((IEntityObject)entity).Details.implementation;
        }

        /// <summary>The entities of <typeparamref name="TItem"/> that <paramref name="related"/> (a navigation property of the implementation) holds.</summary>
        public ILoadableProperty GetCollectionProperty<TItem>(IEnumerable related) where TItem : class
        {
            return new EntityCollectionProperty(this.DataService.EntitySetOf<TItem>().All.Related(related));
        }

        internal void Delete()
        {
            this.DataService.Implementation.DeleteEntity(this.implementation);
        }

        private sealed class EntityCollectionProperty : ILoadableProperty
        {
            public EntityCollectionProperty(IDataServiceQueryable loader)
            {
                this.Loader = loader;
            }

            public IDataServiceQueryable Loader { get; }
        }
    }

    public abstract class EntityDetails<TImplementation> : EntityDetails where TImplementation : class, IEntityImplementation
    {
        public TImplementation Implementation
        {
            get { return (TImplementation)this.implementation; }
        }
    }
}
