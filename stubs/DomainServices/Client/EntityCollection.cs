// Stands in for WCF RIA Services' client EntityCollection<T> and EntityRef<T> (System.ServiceModel.DomainServices.Client): association ends read from the container.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.ServiceModel.DomainServices.Client
{
    public interface IEntityCollection
    {
        void Add(Entity entity);
    }

    internal static class Associated
    {
        // The entities of type T, not Deleted, in all sets of the entity's container.
        public static IEnumerable<T> InContainerOf<T>(Entity entity) where T : Entity
        {
            if (entity.EntitySet == null)
            {
                return Enumerable.Empty<T>();
            }
            return entity.EntitySet.EntityContainer.EntitySets.SelectMany(s => s.Cast<Entity>()).OfType<T>();
        }
    }

    public sealed class EntityCollection<T> : IEntityCollection, IEnumerable<T> where T : Entity
    {
        private readonly Entity parent;
        private readonly Func<T, bool> filter;
        private readonly Action<T> attach;
        private readonly Action<T> detach;
        private readonly HashSet<T> busy = new HashSet<T>();

        public EntityCollection(Entity parent, string memberName, Func<T, bool> filter, Action<T> attach, Action<T> detach)
        {
            this.parent = parent;
            this.filter = filter;
            this.attach = attach;
            this.detach = detach;
        }

        // Calls attach, which sets the entity's reference to the parent (the generated setter does nothing when it is already set);
        // an Add that the attach itself causes is ignored.
        public void Add(T entity)
        {
            if (busy.Add(entity))
            {
                try
                {
                    attach(entity);
                }
                finally
                {
                    busy.Remove(entity);
                }
            }
        }

        // Calls detach (which clears the entity's reference); a Remove the detach itself causes is ignored.
        public void Remove(T entity)
        {
            if (busy.Add(entity))
            {
                try
                {
                    detach(entity);
                }
                finally
                {
                    busy.Remove(entity);
                }
            }
        }

        void IEntityCollection.Add(Entity entity)
        {
            Add((T)entity);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Associated.InContainerOf<T>(parent).Where(filter).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public sealed class EntityRef<T> where T : Entity
    {
        private readonly Entity parent;
        private readonly Func<T, bool> filter;
        private T entity;

        public EntityRef(Entity parent, string memberName, Func<T, bool> filter)
        {
            this.parent = parent;
            this.filter = filter;
        }

        // The entity last set while it still matches the filter, else the first matching one in the parent's container
        // that is not New (a New entity's key is not known yet, so a match on it would be chance).
        public T Entity
        {
            get
            {
                if (entity != null && entity.EntityState != EntityState.Deleted && filter(entity))
                {
                    return entity;
                }
                return Associated.InContainerOf<T>(parent).Where(e => e.EntityState != EntityState.New).FirstOrDefault(filter);
            }
            set
            {
                entity = value;
            }
        }
    }
}
