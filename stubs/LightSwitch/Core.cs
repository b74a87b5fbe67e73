// Stand-in for the Microsoft.LightSwitch runtime: the interfaces that the generated code of the client
// and of the server implements or calls, and the composition of each side through its MEF exports.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Reflection;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;

namespace Microsoft.LightSwitch
{
    public interface IExecutable
    {
        bool CanExecute { get; }

        void Execute();
    }

    public interface IModule
    {
    }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    public interface IDataService
    {
        void SaveChanges();
    }

    public interface IDataWorkspace
    {
        IEnumerable<IDataService> DataServices { get; }
    }

    public interface IDataServiceQueryable : IEnumerable
    {
    }

    public interface IDataServiceQueryable<T> : IDataServiceQueryable, IEnumerable<T>
    {
    }

    public static class DataServiceQueryable
    {
        /// <summary>Asks the query to bring the related entities of <paramref name="path"/> with its results.</summary>
        public static IDataServiceQueryable<T> Include<T>(IDataServiceQueryable<T> source, string path) where T : class
        {
            return Framework.Base.DataServiceQuery<T>.Of(source).Including(path);
        }
    }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }

    public interface IEntityImplementationHost
    {
        bool IsNewlyAdded { get; }

        void RaisePropertyChanged(string propertyName);
    }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);

        IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService) where TDataService : class, IDataService;
    }

    /// <summary>What a data service asks of its implementation: the client's DomainContext or the server's ObjectContext.</summary>
    public interface IDataServiceImplementation
    {
        IEnumerable<IEntityImplementation> ExecuteQuery(string queryName, object[] arguments, IEnumerable<string> includes);

        IEntityImplementation AddNew<T>() where T : class;

        void DeleteEntity(IEntityImplementation entity);

        void SaveChanges();
    }

    /// <summary>The parts that one side (the client or the server assembly) exports, composed once per side.</summary>
    internal static class Exports
    {
        private static readonly ConcurrentDictionary<Assembly, CompositionContainer> containers = new ConcurrentDictionary<Assembly, CompositionContainer>();

        internal static T Get<T>(Assembly side)
        {
            return containers.GetOrAdd(side, a => new CompositionContainer(new AssemblyCatalog(a))).GetExportedValue<T>();
        }
    }
}

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher
    {
        void BeginInvoke(Action operation);
    }

    /// <summary>The server's logic dispatcher: runs the work at once, on the calling thread.</summary>
    internal sealed class ImmediateDispatcher : IDispatcher
    {
        public void BeginInvoke(Action operation)
        {
            operation();
        }
    }
}

namespace Microsoft.LightSwitch.Security
{
    /// <summary>Stand-in for LightSwitch's sign-in: the host names the user and the permissions granted to it.</summary>
    public sealed class User
    {
        private readonly HashSet<string> grantedPermissions;

        public User(string name, IEnumerable<string> grantedPermissions)
        {
            this.Name = name;
            this.grantedPermissions = new HashSet<string>(grantedPermissions);
        }

        public string Name { get; }

        public bool HasPermission(string permissionId)
        {
            return this.grantedPermissions.Contains(permissionId);
        }
    }
}
