// Stands in for WCF RIA Services' server side (System.ServiceModel.DomainServices.Server): DomainService, ChangeSet, [Invoke] and [Include].
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Client;

namespace System.ServiceModel.DomainServices.Server
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InvokeAttribute : Attribute
    {
        public bool HasSideEffects { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IncludeAttribute : Attribute
    {
    }

    public class ChangeSet
    {
        public ChangeSet(IEnumerable<ChangeSetEntry> changeSetEntries)
        {
            ChangeSetEntries = changeSetEntries.ToList();
        }

        public IEnumerable<ChangeSetEntry> ChangeSetEntries { get; }

        public T GetOriginal<T>(T clientEntity) where T : class
        {
            ChangeSetEntry entry = ChangeSetEntries.FirstOrDefault(e => ReferenceEquals(e.Entity, clientEntity));
            return entry == null ? null : (T)entry.OriginalEntity;
        }
    }

    public abstract class DomainService
    {
        protected ChangeSet ChangeSet { get; private set; }

        protected virtual bool PersistChangeSet()
        {
            return true;
        }

        // The public query method of that name, called and read to the end.
        internal List<object> Query(string operationName, object[] parameters)
        {
            MethodInfo method = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
                .FirstOrDefault(m => m.Name == operationName && m.GetParameters().Length == parameters.Length);
            if (method == null)
            {
                throw new InvalidOperationException("The domain service " + GetType().Name + " has no query '" + operationName + "'.");
            }
            IEnumerable results = (IEnumerable)method.Invoke(this, parameters);
            return results == null ? new List<object>() : results.Cast<object>().ToList();
        }

        // Calls Insert/Update/Delete{EntityTypeName} for each entry, then PersistChangeSet().
        internal bool Submit(ChangeSet changeSet)
        {
            ChangeSet = changeSet;
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
                Type type = entry.Entity.GetType();
                // Only the prefixes Insert, Update and Delete followed by the exact entity type
                // name are tried, with one parameter of exactly that type; RIA Services also
                // matches other prefixes, such as Add, Create, Modify and Remove, and methods
                // marked [Insert], [Update] or [Delete].
                string name = (entry.Operation == EntityOperationType.Insert ? "Insert" : entry.Operation == EntityOperationType.Update ? "Update" : "Delete") + type.Name;
                MethodInfo method = GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public, null, new[] { type }, null);
                if (entry.Operation == EntityOperationType.None || method == null)
                {
                    throw new InvalidOperationException("The domain service " + GetType().Name + " has no operation '" + name + "'.");
                }
                method.Invoke(this, new[] { entry.Entity });
            }
            return PersistChangeSet();
        }

        // The entity types of the service: those its queries return and its Insert/Update/Delete methods take.
        internal static IEnumerable<Type> EntityTypes(Type serviceType)
        {
            var types = new HashSet<Type>();
            foreach (MethodInfo method in serviceType.GetMethods(BindingFlags.Instance | BindingFlags.Public))
            {
                Type enumerable = method.ReturnType.IsGenericType && method.ReturnType.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                    ? method.ReturnType
                    : method.ReturnType.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
                if (enumerable != null && method.ReturnType != typeof(string))
                {
                    types.Add(enumerable.GetGenericArguments()[0]);
                }
                ParameterInfo[] parameters = method.GetParameters();
                if (parameters.Length == 1 && (method.Name.StartsWith("Insert") || method.Name.StartsWith("Update") || method.Name.StartsWith("Delete")))
                {
                    types.Add(parameters[0].ParameterType);
                }
            }
            return types.Where(t => DataContracts.Key(t) != null).ToList();
        }
    }
}
