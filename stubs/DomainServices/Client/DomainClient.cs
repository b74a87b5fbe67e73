// Stands in for WCF RIA Services' DomainClient (System.ServiceModel.DomainServices.Client): calls the server's DomainService in the same process, as the wire would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace System.ServiceModel.DomainServices.Client
{
    public class DomainClient
    {
        private readonly Type serviceContract;
        private readonly Uri serviceUri;
        private Type serviceType;

        public DomainClient(Type serviceContract, Uri serviceUri)
        {
            this.serviceContract = serviceContract;
            this.serviceUri = serviceUri;
            EntityTypes = Enumerable.Empty<Type>();
        }

        // The client entity types results are materialized as.
        public IEnumerable<Type> EntityTypes { get; set; }

        // Calls the service's query and returns its results and their [Include]d entities as client entities.
        public QueryResult Query(string operationName, object[] parameters)
        {
            // This version answers at once from an operation name and an argument array. RIA
            // Services' DomainClient instead offers BeginQuery and EndQuery, which take an
            // EntityQuery with a callback and return a QueryCompletedResult.
            parameters = parameters ?? new object[0];
            MethodInfo end = CheckOperation(operationName, parameters);
            if (!typeof(QueryResult).IsAssignableFrom(end.ReturnType))
            {
                throw new InvalidOperationException("The operation '" + operationName + "' of the contract " + serviceContract.FullName + " is not a query.");
            }
            Type type = ServiceType();
            List<object> roots = null;
            List<object> included = null;
            CallServer(() =>
            {
                roots = NewService(type).Query(operationName, parameters);
                included = Included(roots);
            });
            QueryResult result = (QueryResult)Activator.CreateInstance(end.ReturnType);
            result.RootResults = roots.Select(ToClient).ToList();
            result.IncludedResults = included.Select(ToClient).ToList();
            return result;
        }

        // Sends the change set to the service's submit; the results carry the entities as the server left them.
        public IEnumerable<ChangeSetEntry> Submit(IEnumerable<ChangeSetEntry> changeSet)
        {
            // This version submits synchronously. RIA Services' DomainClient does this through
            // BeginSubmit and EndSubmit with an EntityChangeSet.
            List<ChangeSetEntry> entries = changeSet.ToList();
            CheckOperation("SubmitChanges", new object[] { entries });
            Type type = ServiceType();
            List<ChangeSetEntry> serverEntries = null;
            CallServer(() =>
            {
                IEnumerable<Type> serverTypes = DomainService.EntityTypes(type);
                serverEntries = entries.Select(e => new ChangeSetEntry
                {
                    Id = e.Id,
                    Operation = e.Operation,
                    Entity = DataContracts.Translate(e.Entity, serverTypes),
                    OriginalEntity = DataContracts.Translate(e.OriginalEntity, serverTypes),
                    Associations = e.Associations
                }).ToList();
                foreach (ChangeSetEntry entry in serverEntries)
                {
                    foreach (KeyValuePair<string, int[]> association in entry.Associations ?? new Dictionary<string, int[]>())
                    {
                        PropertyInfo property = entry.Entity.GetType().GetProperty(association.Key);
                        if (property == null)
                        {
                            throw new InvalidOperationException("The entity type " + entry.Entity.GetType().Name + " has no association '" + association.Key + "'.");
                        }
                        property.SetValue(entry.Entity, serverEntries.First(e => e.Id == association.Value[0]).Entity);
                    }
                }
                NewService(type).Submit(new ChangeSet(serverEntries));
            });
            // These result entries carry only Id, Operation and Entity, with no validation errors
            // or conflict members as RIA Services' results can have; a server failure arrives
            // instead as the fault thrown by CallServer.
            return serverEntries.Select(e => new ChangeSetEntry { Id = e.Id, Operation = e.Operation, Entity = ToClient(e.Entity) }).ToList();
        }

        // The contract must have Begin{operation}(parameters..., AsyncCallback, object) and End{operation}; returns End.
        private MethodInfo CheckOperation(string operationName, object[] parameters)
        {
            MethodInfo begin = serviceContract.GetMethod("Begin" + operationName);
            MethodInfo end = serviceContract.GetMethod("End" + operationName);
            ParameterInfo[] expected = begin == null ? new ParameterInfo[0] : begin.GetParameters();
            bool fits = begin != null && end != null && expected.Length == parameters.Length + 2
                && expected[parameters.Length].ParameterType == typeof(AsyncCallback) && expected[parameters.Length + 1].ParameterType == typeof(object)
                && parameters.Select((p, i) => p == null ? !expected[i].ParameterType.IsValueType || Nullable.GetUnderlyingType(expected[i].ParameterType) != null : expected[i].ParameterType.IsInstanceOfType(p)).All(f => f);
            if (!fits)
            {
                throw new InvalidOperationException("The operation '" + operationName + "' with " + parameters.Length + " parameter(s) is not in the contract " + serviceContract.FullName + ".");
            }
            return end;
        }

        // "LightSwitchApplication-Implementation-ApplicationDataDomainService.svc" → LightSwitchApplication.Implementation.ApplicationDataDomainService.
        private Type ServiceType()
        {
            if (serviceType == null)
            {
                string name = serviceUri.OriginalString;
                name = name.Substring(name.LastIndexOf('/') + 1);
                name = (name.EndsWith(".svc") ? name.Substring(0, name.Length - 4) : name).Replace('-', '.');
                Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name, false)).FirstOrDefault(t => t != null);
                if (type == null || !typeof(DomainService).IsAssignableFrom(type) || !type.IsDefined(typeof(EnableClientAccessAttribute), true))
                {
                    throw new InvalidOperationException("No domain service with [EnableClientAccess] named " + name + " is loaded for " + serviceUri + ".");
                }
                serviceType = type;
            }
            return serviceType;
        }

        private static DomainService NewService(Type type)
        {
            return (DomainService)Activator.CreateInstance(type);
        }

        // Runs the server side of a call; what it throws reaches the client as a fault carrying the innermost message.
        private static void CallServer(Action call)
        {
            try
            {
                call();
            }
            catch (Exception exception)
            {
                Exception inner = exception.GetBaseException();
                DomainServiceFault fault = new DomainServiceFault { ErrorCode = 500, ErrorMessage = inner.Message, StackTrace = inner.StackTrace };
                throw new FaultException<DomainServiceFault>(fault, inner.Message);
            }
        }

        // The values of the [Include] properties (on the type or its [MetadataType] class) of the entities, recursively, once each.
        private static List<object> Included(List<object> roots)
        {
            var seen = new HashSet<object>(roots, ReferenceEqualityComparer.Instance);
            var included = new List<object>();
            var pending = new Queue<object>(roots);
            while (pending.Count > 0)
            {
                object entity = pending.Dequeue();
                MetadataTypeAttribute metadata = entity.GetType().GetCustomAttribute<MetadataTypeAttribute>(true);
                foreach (PropertyInfo property in entity.GetType().GetProperties())
                {
                    PropertyInfo described = metadata == null ? null : metadata.MetadataClassType.GetProperty(property.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    if (!property.IsDefined(typeof(IncludeAttribute), true) && (described == null || !described.IsDefined(typeof(IncludeAttribute), true)))
                    {
                        continue;
                    }
                    object value = property.GetValue(entity);
                    IEnumerable values = value is IEnumerable && !(value is string) ? (IEnumerable)value : new[] { value };
                    foreach (object item in values)
                    {
                        if (item != null && seen.Add(item))
                        {
                            included.Add(item);
                            pending.Enqueue(item);
                        }
                    }
                }
            }
            return included;
        }

        private Entity ToClient(object serverEntity)
        {
            return (Entity)DataContracts.Translate(serverEntity, EntityTypes ?? Enumerable.Empty<Type>());
        }
    }
}
