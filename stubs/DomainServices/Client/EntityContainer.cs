// Stands in for WCF RIA Services' client EntityContainer (System.ServiceModel.DomainServices.Client): the entity sets of a context and their changes.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract class EntityContainer
    {
        private readonly List<EntitySet> sets = new List<EntitySet>();

        public IEnumerable<EntitySet> EntitySets
        {
            get
            {
                return sets;
            }
        }

        protected void CreateEntitySet<T>(EntitySetOperations supportedOperations)
        {
            sets.Add(new EntitySet<T>(this, supportedOperations));
        }

        public EntitySet<T> GetEntitySet<T>()
        {
            EntitySet<T> set = sets.OfType<EntitySet<T>>().FirstOrDefault();
            if (set == null)
            {
                throw new InvalidOperationException("The container has no entity set of type " + typeof(T).FullName + ".");
            }
            return set;
        }

        // One entry per New, Modified or Deleted entity; foreign key associations to new entities of the same change set by entry Id.
        public IList<ChangeSetEntry> GetChanges()
        {
            // This version returns ChangeSetEntry objects directly, numbered from 0 in set order.
            // RIA Services' EntityContainer.GetChanges returns an EntityChangeSet.
            var entries = new List<ChangeSetEntry>();
            foreach (Entity entity in sets.SelectMany(s => s.Tracked))
            {
                ChangeSetEntry entry = new ChangeSetEntry { Id = entries.Count, Entity = entity };
                switch (entity.EntityState)
                {
                    case EntityState.New:
                        entry.Operation = EntityOperationType.Insert;
                        break;
                    case EntityState.Modified:
                        entry.Operation = EntityOperationType.Update;
                        entry.OriginalEntity = entity.GetOriginal();
                        break;
                    case EntityState.Deleted:
                        entry.Operation = EntityOperationType.Delete;
                        break;
                    default:
                        continue;
                }
                entries.Add(entry);
            }
            foreach (ChangeSetEntry entry in entries.Where(e => e.Operation != EntityOperationType.Delete))
            {
                foreach (PropertyInfo property in entry.Entity.GetType().GetProperties())
                {
                    AssociationAttribute association = property.GetCustomAttribute<AssociationAttribute>(true);
                    if (association == null || !association.IsForeignKey || property.GetIndexParameters().Length > 0)
                    {
                        continue;
                    }
                    Entity target = property.GetValue(entry.Entity) as Entity;
                    ChangeSetEntry targetEntry = entries.FirstOrDefault(e => e.Entity == target);
                    if (target != null && target.EntityState == EntityState.New && targetEntry != null)
                    {
                        entry.Associations[property.Name] = new[] { targetEntry.Id };
                    }
                }
            }
            return entries;
        }

        // Takes the server's values of the results into the submitted entities and marks them unchanged; deleted ones leave their set.
        public void AcceptChanges(IEnumerable<ChangeSetEntry> submitted, IEnumerable<ChangeSetEntry> results)
        {
            // RIA Services' EntityContainer.AcceptChanges takes no arguments. This one also copies
            // the server's returned values into the submitted entities before marking them
            // unchanged.
            List<ChangeSetEntry> submittedEntries = submitted.ToList();
            foreach (ChangeSetEntry result in results ?? Enumerable.Empty<ChangeSetEntry>())
            {
                ChangeSetEntry entry = submittedEntries.FirstOrDefault(e => e.Id == result.Id);
                if (entry != null && result.Entity != null && entry.Operation != EntityOperationType.Delete)
                {
                    DataContracts.CopyScalars(result.Entity, entry.Entity);
                }
            }
            foreach (Entity entity in submittedEntries.Select(e => (Entity)e.Entity))
            {
                if (entity.EntityState == EntityState.Deleted)
                {
                    entity.EntitySet.Detach(entity);
                }
                else if (entity.EntityState == EntityState.New || entity.EntityState == EntityState.Modified)
                {
                    entity.AcceptChanges();
                }
            }
        }
    }
}
