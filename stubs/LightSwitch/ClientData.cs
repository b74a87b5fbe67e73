// Stand-in for the Microsoft.LightSwitch client runtime's data layer: the DomainContext that the
// generated client data service derives from. It keeps the client entities in its EntityContainer and
// reaches the server's DomainService through a RIA DomainClient.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.ClientGenerated.Implementation
{
    public abstract class DomainContext : IDataServiceImplementation
    {
        private readonly DomainClient domainClient;
        private EntityContainer entityContainer;
        private Dictionary<Type, EntitySet> entitySetsByImplementation;

        protected DomainContext(IDataService dataService, DomainClient domainClient)
        {
            this.domainClient = domainClient;
        }

        /// <summary>The entity sets, keyed by entity class; each holds the implementations that the client's ITypeMappingProvider names.</summary>
        protected EntityContainer EntityContainer
        {
            get
            {
                if (this.entityContainer == null)
                {
                    this.entityContainer = this.CreateEntityContainer();
                    ITypeMappingProvider typeMapping = Exports.Get<ITypeMappingProvider>(this.GetType().Assembly);
                    this.entitySetsByImplementation = this.entityContainer.EntitySets.ToDictionary(s => typeMapping.GetImplementationType(s.EntityType));
                    this.domainClient.EntityTypes = this.entitySetsByImplementation.Keys.ToList();
                }
                return this.entityContainer;
            }
        }

        public static DomainClient CreateWcfDomainClient<TContract>(Uri serviceUri)
        {
            // In this stub a DomainClient is made directly from the contract type and the URI. In
            // WCF RIA Services, DomainClient is abstract, and a WebDomainClient<TContract> talks
            // to the service.
            return new DomainClient(typeof(TContract), serviceUri);
        }

        protected abstract EntityContainer CreateEntityContainer();

        protected abstract IEntityImplementation CreateEntityImplementation<T>() where T : class;

        IEnumerable<IEntityImplementation> IDataServiceImplementation.ExecuteQuery(string queryName, object[] arguments, IEnumerable<string> includes)
        {
            EntityContainer entityContainer = this.EntityContainer; // which also tells the DomainClient the client's entity types
            string frameworkOperators = includes.Any() ? "$expand=" + string.Join(",", includes) : null;
            // Here the query's results come back from this call. In WCF RIA Services, a
            // DomainClient queries and submits asynchronously, through BeginQuery/EndQuery and
            // BeginSubmit/EndSubmit.
            QueryResult result = this.domainClient.Query(queryName, new object[] { frameworkOperators }.Concat(arguments).ToArray());
            foreach (Entity included in result.IncludedResults)
            {
                this.Load(included);
            }
            return result.RootResults.Select(this.Load).Cast<IEntityImplementation>().ToList();
        }

        IEntityImplementation IDataServiceImplementation.AddNew<T>()
        {
            IEntityImplementation entity = this.CreateEntityImplementation<T>();
            this.EntityContainer.GetEntitySet<T>().Add((Entity)entity);
            return entity;
        }

        void IDataServiceImplementation.DeleteEntity(IEntityImplementation entity)
        {
            ((Entity)entity).EntitySet.Remove((Entity)entity);
        }

        void IDataServiceImplementation.SaveChanges()
        {
            IList<ChangeSetEntry> changes = this.EntityContainer.GetChanges();
            if (changes.Count > 0)
            {
                this.EntityContainer.AcceptChanges(changes, this.domainClient.Submit(changes));
            }
        }

        /// <summary>A loaded entity joins its set, unless the set already holds that entity: then the one held stays, with its current values.</summary>
        private Entity Load(Entity entity)
        {
            EntitySet entitySet = this.entitySetsByImplementation[entity.GetType()];
            Entity held = entitySet.Cast<Entity>().FirstOrDefault(e => object.Equals(e.GetIdentity(), entity.GetIdentity()));
            if (held != null)
            {
                return held;
            }
            entitySet.Attach(entity);
            return entity;
        }
    }

    public abstract class DataServiceFactory : Microsoft.LightSwitch.Framework.Base.DataServiceFactory
    {
    }

    public abstract class ClientApplicationFactory : Microsoft.LightSwitch.ClientGenerated.IClientApplicationFactory
    {
        protected abstract Microsoft.LightSwitch.Client.IClientApplication CreateApplication(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition);

        Microsoft.LightSwitch.Client.IClientApplication Microsoft.LightSwitch.ClientGenerated.IClientApplicationFactory.CreateApplication(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition)
        {
            return this.CreateApplication(applicationDefinition);
        }
    }
}

namespace Microsoft.LightSwitch.ClientGenerated
{
    public interface IClientApplicationFactory
    {
        Microsoft.LightSwitch.Client.IClientApplication CreateApplication(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition);
    }
}
