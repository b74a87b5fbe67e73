// Stand-in for Entity Framework 4's ObjectStateManager (System.Data.Objects): the entities a context tracks, with their entity set and state.
using System.Collections.Generic;
using System.Data.Objects.DataClasses;

namespace System.Data.Objects
{
    public sealed class ObjectStateManager
    {
        private readonly ObjectContext context;
        private readonly Dictionary<object, StateEntry> entries = new Dictionary<object, StateEntry>(ReferenceEqualityComparer.Instance);

        internal ObjectStateManager(ObjectContext context)
        {
            this.context = context;
        }

        internal IEnumerable<StateEntry> Entries
        {
            get
            {
                return entries.Values;
            }
        }

        // Tracks the entity, in the entity set of its type, when it is not tracked yet; Detached forgets it.
        public void ChangeObjectState(object entity, EntityState state)
        {
            if (state == EntityState.Detached)
            {
                Forget(entity);
            }
            else if (entries.TryGetValue(entity, out StateEntry entry))
            {
                entry.State = state;
            }
            else
            {
                Track(entity, context.SetNameOf(entity.GetType()), state);
            }
        }

        internal EntityState GetState(object entity)
        {
            return entries.TryGetValue(entity, out StateEntry entry) ? entry.State : EntityState.Detached;
        }

        internal void Track(object entity, string entitySetName, EntityState state)
        {
            // Entries are keyed by reference and no entity key is checked, so a second instance of
            // a tracked row is tracked beside it in this stub. In Entity Framework, attaching an
            // object whose key is already tracked throws.
            entries[entity] = new StateEntry(entity, entitySetName, state);
            if (entity is EntityObject entityObject)
            {
                entityObject.StateManager = this;
            }
        }

        internal void Forget(object entity)
        {
            entries.Remove(entity);
            if (entity is EntityObject entityObject && entityObject.StateManager == this)
            {
                entityObject.StateManager = null;
            }
        }
    }

    internal sealed class StateEntry
    {
        public StateEntry(object entity, string entitySetName, EntityState state)
        {
            Entity = entity;
            EntitySetName = entitySetName;
            State = state;
        }

        public object Entity { get; }

        public string EntitySetName { get; }

        public EntityState State { get; set; }
    }
}
