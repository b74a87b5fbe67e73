// Stand-in for the Microsoft.LightSwitch client runtime: the application, its details (properties,
// commands, methods, declared by generated entries), the screens, their collections and the signed-in
// user. No UI: the host (the start) drives it, synchronously.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Client;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Client;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Security;

namespace Microsoft.LightSwitch.Client
{
    public interface IClientApplication : IModule
    {
        IApplicationDefinition ApplicationDefinition { get; }

        IEnumerable<IScreenObject> ActiveScreens { get; }

        void LogIn(User user);

        IDataWorkspace CreateDataWorkspace();
    }

    public interface IScreenObject
    {
        string Name { get; }

        Microsoft.LightSwitch.Details.Client.IScreenDetails Details { get; }

        void Save();

        bool Close();
    }

    public interface IVisualCollection : IEnumerable
    {
        object SelectedItem { get; set; }

        object AddNew();

        void DeleteSelected();
    }
}

namespace Microsoft.LightSwitch.Details.Client
{
    public interface IClientApplicationDetails
    {
        void InvokeMethod(IApplicationMethod method, params object[] args);
    }

    public interface IScreenDetails
    {
        IDataWorkspace DataWorkspace { get; }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails d, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails d, object state);

    /// <summary>An entry that a details class declares for a property, command or method. The entries of
    /// a details class register themselves, in their order, when the class's static fields are made.</summary>
    public abstract class DetailsEntry<TDetails>
    {
        internal static readonly List<DetailsEntry<TDetails>> All = new List<DetailsEntry<TDetails>>();

        protected DetailsEntry(string name)
        {
            this.Name = name;
            All.Add(this);
        }

        public string Name { get; }

        internal abstract object GetItem(TDetails details);
    }

    public abstract class DetailsData<TItem>
    {
        internal TItem Item;
    }

    /// <summary>An entry whose item, made at its first use, is kept in the details' own field, which the entry's stub hands over.</summary>
    public abstract class DetailsEntry<TDetails, TData, TItem> : DetailsEntry<TDetails> where TData : DetailsData<TItem>, new()
    {
        private readonly DetailsStub<TDetails, TData> stub;

        protected DetailsEntry(string name, DetailsStub<TDetails, TData> stub) : base(name)
        {
            this.stub = stub;
        }

        internal TItem Get(TDetails details)
        {
            TItem item = default(TItem);
            this.stub((TDetails d, ref TData data, object state) =>
            {
                if (data == null)
                {
                    data = new TData { Item = this.Create(d) };
                }
                item = data.Item;
            }, details, null);
            return item;
        }

        internal override object GetItem(TDetails details)
        {
            return this.Get(details);
        }

        internal abstract TItem Create(TDetails details);
    }

    public abstract class DetailsSet<TDetails>
    {
        internal TDetails Details;

        protected object GetItem(DetailsEntry<TDetails> entry)
        {
            return entry.GetItem(this.Details);
        }
    }

    public abstract class ApplicationDetails<TApplication, TDetails>
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ApplicationDetails<TApplication, TDetails>, new()
    {
        private static Entry entry;

        public TApplication Application { get; private set; }

        public static void Initialize(TApplication application)
        {
            TDetails details = new TDetails();
            details.Application = application;
            application.Details = details;
            entry.Initialized(application);
        }

        internal static void LoggedIn(TApplication application)
        {
            entry.LoggedIn(application);
        }

        public class Entry
        {
            internal readonly Action<TApplication> Initialized;
            internal readonly Action<TApplication> LoggedIn;

            public Entry(Action<TApplication> initialized, Action<TApplication> loggedIn)
            {
                this.Initialized = initialized;
                this.LoggedIn = loggedIn;
                ApplicationDetails<TApplication, TDetails>.entry = this;
            }
        }
    }

    public sealed class ApplicationCommand<TApplication, TDetails>
    {
        private ApplicationCommand(string name, IExecutable executableObject)
        {
            this.Name = name;
            this.ExecutableObject = executableObject;
        }

        public string Name { get; }

        public IExecutable ExecutableObject { get; }

        public sealed class Data : DetailsData<ApplicationCommand<TApplication, TDetails>>
        {
        }

        public sealed class Entry : DetailsEntry<TDetails, Data, ApplicationCommand<TApplication, TDetails>>
        {
            private readonly Func<TDetails, IExecutable> createExecutableObject;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, IExecutable> createExecutableObject) : base(name, stub)
            {
                this.createExecutableObject = createExecutableObject;
            }

            internal override ApplicationCommand<TApplication, TDetails> Create(TDetails details)
            {
                return new ApplicationCommand<TApplication, TDetails>(this.Name, this.createExecutableObject(details));
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class ApplicationMethod<TApplication, TDetails> : IApplicationMethod
    {
        private readonly TDetails details;
        private readonly Entry entry;

        private ApplicationMethod(TDetails details, Entry entry)
        {
            this.details = details;
            this.entry = entry;
        }

        public IExecutable CreateInvocation(params object[] args)
        {
            return new Invocation(this, new ReadOnlyCollection<object>(args));
        }

        public sealed class Data : DetailsData<ApplicationMethod<TApplication, TDetails>>
        {
        }

        public sealed class Entry : DetailsEntry<TDetails, Data, ApplicationMethod<TApplication, TDetails>>
        {
            internal readonly Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> CanInvoke;
            internal readonly Action<TDetails, ReadOnlyCollection<object>> InvokeMethod;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> canInvoke, Action<TDetails, ReadOnlyCollection<object>> invokeMethod) : base(name, stub)
            {
                this.CanInvoke = canInvoke;
                this.InvokeMethod = invokeMethod;
            }

            internal override ApplicationMethod<TApplication, TDetails> Create(TDetails details)
            {
                return new ApplicationMethod<TApplication, TDetails>(details, this);
            }
        }

        /// <summary>A call of the method: it runs only when the method's CanInvoke lets it, else it is refused.</summary>
        private sealed class Invocation : IExecutable
        {
            private readonly ApplicationMethod<TApplication, TDetails> method;
            private readonly ReadOnlyCollection<object> args;

            public Invocation(ApplicationMethod<TApplication, TDetails> method, ReadOnlyCollection<object> args)
            {
                this.method = method;
                this.args = args;
            }

            public bool CanExecute
            {
                get { return this.Refusal() == null; }
            }

            public void Execute()
            {
                Exception refusal = this.Refusal();
                if (refusal != null)
                {
                    throw refusal;
                }
                this.method.entry.InvokeMethod(this.method.details, this.args);
            }

            private Exception Refusal()
            {
                return this.method.entry.CanInvoke(this.method.details, this.args,
                    new UnauthorizedAccessException("The user may not run " + this.method.entry.Name + "."));
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Client
{
    public abstract class ClientApplicationDetails<TApplication, TDetails> : ApplicationDetails<TApplication, TDetails>
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ApplicationDetails<TApplication, TDetails>, new()
    {
    }

    public abstract class ClientApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet> : ClientApplicationDetails<TApplication, TDetails>, IClientApplicationDetails
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet>, new()
        where TPropertySet : ClientApplicationPropertySet<TApplication, TDetails>, new()
        where TCommandSet : ClientApplicationCommandSet<TApplication, TDetails>, new()
        where TMethodSet : ClientApplicationMethodSet<TApplication, TDetails>, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TPropertySet Properties
        {
            get { return this.properties ?? (this.properties = new TPropertySet { Details = (TDetails)this }); }
        }

        public TCommandSet Commands
        {
            get { return this.commands ?? (this.commands = new TCommandSet { Details = (TDetails)this }); }
        }

        public TMethodSet Methods
        {
            get { return this.methods ?? (this.methods = new TMethodSet { Details = (TDetails)this }); }
        }

        /// <summary>Shows the screen of that name: the one already open, else a new one.</summary>
        public void ShowScreen(string screenName, Func<IScreenObject> createScreen, IEnumerable<object> args)
        {
            // The args parameter is ignored in this stub, so an open screen of that name is reused
            // whatever arguments it was first opened with; the LightSwitch runtime passes the
            // arguments to the screen's parameters.
            List<IScreenObject> activeScreens = ((IRunningApplication)this.Application).ActiveScreens;
            IScreenObject screen = activeScreens.FirstOrDefault(s => s.Name == screenName);
            if (screen == null)
            {
                screen = createScreen();
                activeScreens.Add(screen);
            }
            ((IScreenRuntime)screen).Activate();
        }

        protected virtual IScreenObject CreateScreen(string screenName, params object[] args)
        {
            return null;
        }

        void IClientApplicationDetails.InvokeMethod(IApplicationMethod method, params object[] args)
        {
            method.CreateInvocation(args).Execute();
        }
    }

    public abstract class ClientApplicationPropertySet<TApplication, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class ClientApplicationCommandSet<TApplication, TDetails> : DetailsSet<TDetails>
    {
        public IEnumerable<ApplicationCommand<TApplication, TDetails>> All()
        {
            return DetailsEntry<TDetails>.All.OfType<ApplicationCommand<TApplication, TDetails>.Entry>().Select(e => e.Get(this.Details));
        }
    }

    public abstract class ClientApplicationMethodSet<TApplication, TDetails> : DetailsSet<TDetails>
    {
    }

    internal interface IScreenCollectionEntry<TScreen>
    {
        void Validate(TScreen screen, ScreenValidationResultsBuilder results);
    }

    public abstract class ScreenDetails<TScreen, TDetails> : IScreenDetails
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        private static Entry entry;
        private IDataWorkspace dataWorkspace;
        private List<IDataService> saveChangesTo;

        public TScreen Screen { get; private set; }

        IDataWorkspace IScreenDetails.DataWorkspace
        {
            get { return this.dataWorkspace; }
        }

        /// <summary>Gives a new screen its details and its own data workspace.</summary>
        public static void Initialize(TScreen screen)
        {
            TDetails details = new TDetails();
            details.Screen = screen;
            screen.Details = details;
            details.dataWorkspace = ClientRuntime.Current.CreateDataWorkspace();
            details.saveChangesTo = new List<IDataService>();
            entry.InitializeDataWorkspace(screen, details.saveChangesTo);
            entry.Created(screen);
        }

        public static VisualCollection<TEntity> GetValue<TEntity>(TScreen screen, ScreenCollectionProperty<TScreen, TDetails, TEntity>.Entry property) where TEntity : class
        {
            return property.Get(screen.Details).Value;
        }

        internal void Activate()
        {
            entry.Activated(this.Screen);
        }

        /// <summary>Validates the collections, then saves the data services that InitializeDataWorkspace named, or all of the workspace's.</summary>
        internal void Save()
        {
            ScreenValidationResultsBuilder results = new ScreenValidationResultsBuilder();
            // The collection validators run, but ScreenValidationResultsBuilder records nothing in
            // this stub, so no validation result can stop the save that follows; in LightSwitch,
            // errors added to the results builder keep the screen from saving.
            foreach (IScreenCollectionEntry<TScreen> collection in DetailsEntry<TDetails>.All.OfType<IScreenCollectionEntry<TScreen>>())
            {
                collection.Validate(this.Screen, results);
            }
            if (entry.Saving(this.Screen))
            {
                return;
            }
            try
            {
                foreach (IDataService dataService in (this.saveChangesTo.Count > 0 ? this.saveChangesTo : this.dataWorkspace.DataServices).ToList())
                {
                    dataService.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                if (entry.SaveError(this.Screen, ex))
                {
                    return;
                }
                throw;
            }
            entry.Saved(this.Screen);
        }

        internal bool Close()
        {
            if (entry.Closing(this.Screen))
            {
                return false;
            }
            ClientRuntime.Current.ActiveScreens.Remove(this.Screen);
            return true;
        }

        public sealed class Entry
        {
            internal readonly Action<TScreen, List<IDataService>> InitializeDataWorkspace;
            internal readonly Func<TScreen, bool> Saving;
            internal readonly Action<TScreen> Saved;
            internal readonly Func<TScreen, bool> Closing;
            internal readonly Action<TScreen> Created;
            internal readonly Action<TScreen> Activated;
            internal readonly Func<TScreen, Exception, bool> SaveError;

            public Entry(Action<TScreen, List<IDataService>> initializeDataWorkspace, Func<TScreen, bool> saving, Action<TScreen> saved, Func<TScreen, bool> closing, Action<TScreen> created, Action<TScreen> activated, Func<TScreen, Exception, bool> saveError)
            {
                this.InitializeDataWorkspace = initializeDataWorkspace;
                this.Saving = saving;
                this.Saved = saved;
                this.Closing = closing;
                this.Created = created;
                this.Activated = activated;
                this.SaveError = saveError;
                ScreenDetails<TScreen, TDetails>.entry = this;
            }
        }
    }

    public abstract class ScreenDetails<TScreen, TDetails, TPropertySet, TCommandSet, TMethodSet> : ScreenDetails<TScreen, TDetails>
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails, TPropertySet, TCommandSet, TMethodSet>, new()
        where TPropertySet : ScreenPropertySet<TScreen, TDetails>, new()
        where TCommandSet : ScreenCommandSet<TScreen, TDetails>, new()
        where TMethodSet : ScreenMethodSet<TScreen, TDetails>, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TPropertySet Properties
        {
            get { return this.properties ?? (this.properties = new TPropertySet { Details = (TDetails)this }); }
        }

        public TCommandSet Commands
        {
            get { return this.commands ?? (this.commands = new TCommandSet { Details = (TDetails)this }); }
        }

        public TMethodSet Methods
        {
            get { return this.methods ?? (this.methods = new TMethodSet { Details = (TDetails)this }); }
        }
    }

    public abstract class ScreenPropertySet<TScreen, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class ScreenCommandSet<TScreen, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class ScreenMethodSet<TScreen, TDetails> : DetailsSet<TDetails>
    {
    }

    public sealed class ScreenCollectionProperty<TScreen, TDetails, TEntity>
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
        where TEntity : class
    {
        private ScreenCollectionProperty(TDetails details, Entry entry)
        {
            this.Value = new VisualCollection<TEntity>(
                () => entry.CreateQuery(details, new object[0]),
                () => entry.SelectionChanged(details.Screen),
                e => entry.OnCollectionChanged(details.Screen, e),
                succeeded => entry.OnLoaded(details.Screen, succeeded));
        }

        public VisualCollection<TEntity> Value { get; }

        public sealed class Data : DetailsData<ScreenCollectionProperty<TScreen, TDetails, TEntity>>
        {
        }

        public sealed class Entry : DetailsEntry<TDetails, Data, ScreenCollectionProperty<TScreen, TDetails, TEntity>>, IScreenCollectionEntry<TScreen>
        {
            private readonly Action<TScreen, ScreenValidationResultsBuilder> validate;
            internal readonly Func<TDetails, object[], IDataServiceQueryable> CreateQuery;
            internal readonly Action<TScreen> SelectionChanged;
            internal readonly Action<TScreen, NotifyCollectionChangedEventArgs> OnCollectionChanged;
            internal readonly Action<TScreen, bool> OnLoaded;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Action<TScreen, ScreenValidationResultsBuilder> validate, Func<TDetails, object[], IDataServiceQueryable> createQuery, Action<TScreen> selectionChanged, Action<TScreen, NotifyCollectionChangedEventArgs> onCollectionChanged, Action<TScreen, bool> onLoaded) : base(name, stub)
            {
                this.validate = validate;
                this.CreateQuery = createQuery;
                this.SelectionChanged = selectionChanged;
                this.OnCollectionChanged = onCollectionChanged;
                this.OnLoaded = onLoaded;
            }

            internal override ScreenCollectionProperty<TScreen, TDetails, TEntity> Create(TDetails details)
            {
                return new ScreenCollectionProperty<TScreen, TDetails, TEntity>(details, this);
            }

            void IScreenCollectionEntry<TScreen>.Validate(TScreen screen, ScreenValidationResultsBuilder results)
            {
                this.validate(screen, results);
            }
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Client
{
    internal interface IRunningApplication
    {
        List<IScreenObject> ActiveScreens { get; }

        IDataWorkspace CreateDataWorkspace();
    }

    /// <summary>The client application that runs now: the one made last.</summary>
    internal static class ClientRuntime
    {
        internal static IRunningApplication Current;

        /// <summary>While a collection's query is made: the collections whose selection it reads.</summary>
        [ThreadStatic]
        internal static List<IDependentCollection> SelectionsRead;
    }

    internal interface IScreenRuntime
    {
        void Activate();
    }

    public abstract class ClientApplication<TApplication, TDetails> : IClientApplication, IRunningApplication
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ApplicationDetails<TApplication, TDetails>, new()
    {
        private static TApplication current;
        private readonly List<IScreenObject> activeScreens = new List<IScreenObject>();

        protected ClientApplication(IApplicationDefinition applicationDefinition)
        {
            this.ApplicationDefinition = applicationDefinition;
            this.User = new User(string.Empty, new string[0]);
            current = (TApplication)this;
            ClientRuntime.Current = this;
        }

        public static TApplication Current
        {
            get { return current; }
        }

        public TDetails Details { get; internal set; }

        /// <summary>The signed-in user; until one signs in, a user without any permission.</summary>
        public User User { get; private set; }

        public IApplicationDefinition ApplicationDefinition { get; }

        public IEnumerable<IScreenObject> ActiveScreens
        {
            get { return this.activeScreens; }
        }

        List<IScreenObject> IRunningApplication.ActiveScreens
        {
            get { return this.activeScreens; }
        }

        public void LogIn(User user)
        {
            this.User = user;
            ApplicationDetails<TApplication, TDetails>.LoggedIn((TApplication)this);
        }

        public abstract IDataWorkspace CreateDataWorkspace();
    }

    public abstract class ClientApplication<TApplication, TDetails, TDataWorkspace> : ClientApplication<TApplication, TDetails>
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ApplicationDetails<TApplication, TDetails>, new()
        where TDataWorkspace : IDataWorkspace, new()
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition) : base(applicationDefinition)
        {
        }

        public override IDataWorkspace CreateDataWorkspace()
        {
            return new TDataWorkspace();
        }
    }

    public abstract class ScreenObject<TScreen, TDetails> : IScreenObject, IScreenRuntime
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        protected ScreenObject(string screenName)
        {
            this.Name = screenName;
        }

        public string Name { get; }

        public TDetails Details { get; internal set; }

        IScreenDetails IScreenObject.Details
        {
            get { return this.Details; }
        }

        public void Save()
        {
            this.Details.Save();
        }

        /// <summary>Closes the screen, unless its Closing hook cancels that.</summary>
        public bool Close()
        {
            // Takes no argument and never asks the user about unsaved changes, unlike
            // LightSwitch's Close(bool promptUserToSave).
            return this.Details.Close();
        }

        void IScreenRuntime.Activate()
        {
            this.Details.Activate();
        }
    }

    /// <summary>
    /// Has no members in this stub, unlike LightSwitch's builder, which offers methods such as
    /// AddPropertyError and AddScreenError for reporting errors.
    /// </summary>
    public sealed class ScreenValidationResultsBuilder
    {
    }

    /// <summary>The rows of a screen collection. It loads through its query when first read and loads again
    /// when the selection of a collection that its query read changes.</summary>
    public sealed class VisualCollection<T> : IVisualCollection, IEnumerable<T>, IDependentCollection where T : class
    {
        private readonly Func<IDataServiceQueryable> createQuery;
        private readonly Action selectionChanged;
        private readonly Action<NotifyCollectionChangedEventArgs> collectionChanged;
        private readonly Action<bool> loaded;
        private readonly List<IDependentCollection> dependents = new List<IDependentCollection>();
        private IDataServiceQueryable query;
        private List<T> items;
        private T selectedItem;

        internal VisualCollection(Func<IDataServiceQueryable> createQuery, Action selectionChanged, Action<NotifyCollectionChangedEventArgs> collectionChanged, Action<bool> loaded)
        {
            this.createQuery = createQuery;
            this.selectionChanged = selectionChanged;
            this.collectionChanged = collectionChanged;
            this.loaded = loaded;
        }

        public T SelectedItem
        {
            get
            {
                this.EnsureLoaded();
                if (ClientRuntime.SelectionsRead != null && !ClientRuntime.SelectionsRead.Contains(this))
                {
                    ClientRuntime.SelectionsRead.Add(this);
                }
                return this.selectedItem;
            }
            set
            {
                if (this.selectedItem != value)
                {
                    this.selectedItem = value;
                    this.selectionChanged();
                    foreach (IDependentCollection dependent in this.dependents.ToList())
                    {
                        dependent.Load();
                    }
                }
            }
        }

        object IVisualCollection.SelectedItem
        {
            get { return this.SelectedItem; }
            set { this.SelectedItem = (T)value; }
        }

        /// <summary>A new entity in the collection's source (for a navigation property, one that belongs to its owner), selected.</summary>
        public T AddNew()
        {
            this.EnsureLoaded();
            if (this.query == null)
            {
                throw new InvalidOperationException("The collection has no query to add to.");
            }
            T entity = DataServiceQuery<T>.Of((IDataServiceQueryable<T>)this.query).AddNew();
            this.items.Add(entity);
            this.collectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, entity));
            this.SelectedItem = entity;
            return entity;
        }

        object IVisualCollection.AddNew()
        {
            return this.AddNew();
        }

        public void DeleteSelected()
        {
            T entity = this.SelectedItem;
            if (entity != null)
            {
                ((IEntityObject)entity).Details.Delete();
                int index = this.items.IndexOf(entity);
                this.items.RemoveAt(index);
                this.collectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, entity, index));
                this.SelectedItem = this.items.FirstOrDefault();
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            this.EnsureLoaded();
            return this.items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        private void EnsureLoaded()
        {
            // Loads synchronously on the caller's thread the first time the collection is read,
            // whereas LightSwitch loads visual collections asynchronously.
            if (this.items == null)
            {
                ((IDependentCollection)this).Load();
            }
        }

        /// <summary>Runs the query; the collections whose selection it read will load this one again when their selection changes.</summary>
        void IDependentCollection.Load()
        {
            List<IDependentCollection> outer = ClientRuntime.SelectionsRead;
            ClientRuntime.SelectionsRead = new List<IDependentCollection>();
            try
            {
                this.query = this.createQuery();
                foreach (IDependentCollection read in ClientRuntime.SelectionsRead.Where(c => c != this && !c.Dependents.Contains(this)))
                {
                    read.Dependents.Add(this);
                }
            }
            finally
            {
                ClientRuntime.SelectionsRead = outer;
            }
            try
            {
                this.items = this.query == null ? new List<T>() : this.query.Cast<T>().ToList();
            }
            catch
            {
                this.loaded(false);
                throw;
            }
            this.loaded(true);
            this.collectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            this.SelectedItem = this.items.Contains(this.selectedItem) ? this.selectedItem : this.items.FirstOrDefault();
        }

        List<IDependentCollection> IDependentCollection.Dependents
        {
            get { return this.dependents; }
        }
    }

    internal interface IDependentCollection
    {
        List<IDependentCollection> Dependents { get; }

        void Load();
    }
}
