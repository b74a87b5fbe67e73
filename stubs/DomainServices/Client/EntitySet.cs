// Stands in for WCF RIA Services' client EntitySet and EntitySet<T> (System.ServiceModel.DomainServices.Client): the entities of one type in a container.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.ServiceModel.DomainServices.Client
{
    [Flags]
    public enum EntitySetOperations
    {
        None = 0,
        Add = 1,
        Edit = 2,
        Remove = 4,
        All = 7
    }

    public abstract class EntitySet : IEnumerable
    {
        private readonly List<Entity> entities = new List<Entity>();

        internal EntitySet(EntityContainer container, Type entityType, EntitySetOperations operations)
        {
            EntityContainer = container;
            EntityType = entityType;
            SupportedOperations = operations;
        }

        public Type EntityType { get; }

        public EntityContainer EntityContainer { get; }

        public EntitySetOperations SupportedOperations { get; }

        // All entities of the set, Deleted ones included.
        internal IEnumerable<Entity> Tracked
        {
            get
            {
                return entities;
            }
        }

        public void Add(Entity entity)
        {
            Require(EntitySetOperations.Add);
            Insert(entity, EntityState.New);
        }

        public void Attach(Entity entity)
        {
            Insert(entity, EntityState.Unmodified);
        }

        public void Remove(Entity entity)
        {
            Require(EntitySetOperations.Remove);
            if (entity.EntitySet != this)
            {
                throw new InvalidOperationException("The entity is not in the " + EntityType.Name + " entity set.");
            }
            if (entity.EntityState == EntityState.New)
            {
                Detach(entity);
            }
            else
            {
                entity.EntityState = EntityState.Deleted;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return entities.Where(e => e.EntityState != EntityState.Deleted).ToList().GetEnumerator();
        }

        internal void Detach(Entity entity)
        {
            entities.Remove(entity);
            entity.EntitySet = null;
            entity.EntityState = EntityState.Detached;
        }

        private void Insert(Entity entity, EntityState state)
        {
            if (entity.EntitySet != null)
            {
                throw new InvalidOperationException("The entity already belongs to an entity set.");
            }
            entities.Add(entity);
            entity.EntitySet = this;
            entity.EntityState = state;
        }

        private void Require(EntitySetOperations operation)
        {
            if ((SupportedOperations & operation) == 0)
            {
                throw new NotSupportedException("The " + EntityType.Name + " entity set does not support " + operation + ".");
            }
        }
    }

    /// <summary>
    /// Only fixes the element type to T here; the RIA Services EntitySet&lt;T&gt; also implements
    /// IEnumerable&lt;T&gt; and has typed Add and Remove, which this stub lacks.
    /// </summary>
    public sealed class EntitySet<T> : EntitySet
    {
        internal EntitySet(EntityContainer container, EntitySetOperations operations) : base(container, typeof(T), operations)
        {
        }
    }
}
