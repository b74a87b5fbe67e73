// Stand-in for Entity Framework 4's entity base classes (System.Data.Objects.DataClasses): mapping attributes, EntityObject and in-memory related ends.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace System.Data.Objects.DataClasses
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EdmEntityTypeAttribute : Attribute
    {
        public string NamespaceName { get; set; }

        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmScalarPropertyAttribute : Attribute
    {
        public bool EntityKeyProperty { get; set; }

        public bool IsNullable { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmRelationshipNavigationPropertyAttribute : Attribute
    {
        /// <summary>
        /// Only the relationship name is kept; EF's attribute also exposes the namespace and target
        /// role name as properties, which this stub drops.
        /// </summary>
        public EdmRelationshipNavigationPropertyAttribute(string relationshipNamespaceName, string relationshipName, string targetRoleName)
        {
            RelationshipName = relationshipName;
        }

        // Also the name of the foreign key property, on the entity of the many side.
        internal string RelationshipName { get; }
    }

    public abstract class StructuralObject : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public static T SetValidValue<T>(T value) where T : struct
        {
            return value;
        }

        public static string SetValidValue(string value, bool isNullable)
        {
            if (value == null && !isNullable)
            {
                throw new ConstraintException("This property cannot be set to a null value.");
            }
            return value;
        }

        protected void ReportPropertyChanging(string property)
        {
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(property));
        }

        protected void ReportPropertyChanged(string property)
        {
            OnScalarChanged();
            OnPropertyChanged(property);
        }

        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        internal virtual void OnScalarChanged()
        {
        }
    }

    public interface IEntityWithRelationships
    {
        RelationshipManager RelationshipManager { get; }
    }

    public abstract class EntityObject : StructuralObject, IEntityWithRelationships
    {
        private RelationshipManager relationshipManager;

        // The state manager of the context that tracks this entity, if any.
        internal ObjectStateManager StateManager;

        public EntityState EntityState
        {
            get
            {
                return StateManager == null ? EntityState.Detached : StateManager.GetState(this);
            }
        }

        RelationshipManager IEntityWithRelationships.RelationshipManager
        {
            get
            {
                if (relationshipManager == null)
                {
                    relationshipManager = new RelationshipManager();
                }
                return relationshipManager;
            }
        }

        // As in EF, changing a scalar of an Unchanged tracked entity makes it Modified.
        internal override void OnScalarChanged()
        {
            if (StateManager != null && StateManager.GetState(this) == EntityState.Unchanged)
            {
                StateManager.ChangeObjectState(this, EntityState.Modified);
            }
        }
    }

    public sealed class RelationshipManager
    {
        private readonly Dictionary<string, object> ends = new Dictionary<string, object>();

        internal RelationshipManager()
        {
        }

        public EntityReference<T> GetRelatedReference<T>(string relationshipName, string targetRoleName) where T : class
        {
            return GetOrCreate<EntityReference<T>>(relationshipName, targetRoleName);
        }

        public EntityCollection<T> GetRelatedCollection<T>(string relationshipName, string targetRoleName) where T : class
        {
            return GetOrCreate<EntityCollection<T>>(relationshipName, targetRoleName);
        }

        public void InitializeRelatedReference<T>(string relationshipName, string targetRoleName, EntityReference<T> entityReference) where T : class
        {
            ends[relationshipName + "/" + targetRoleName] = entityReference;
        }

        public void InitializeRelatedCollection<T>(string relationshipName, string targetRoleName, EntityCollection<T> entityCollection) where T : class
        {
            ends[relationshipName + "/" + targetRoleName] = entityCollection;
        }

        private TEnd GetOrCreate<TEnd>(string relationshipName, string targetRoleName) where TEnd : new()
        {
            string key = relationshipName + "/" + targetRoleName;
            if (!ends.TryGetValue(key, out object end))
            {
                end = new TEnd();
                ends[key] = end;
            }
            return (TEnd)end;
        }
    }

    // In memory only: Value is what was set or loaded with ObjectContext.LoadProperty, never loaded lazily.
    public sealed class EntityReference<T> where T : class
    {
        public T Value { get; set; }
    }

    internal interface IRelatedCollection
    {
        void Load(object entity);
    }

    // In memory only: holds what was added or loaded with ObjectContext.LoadProperty.
    public sealed class EntityCollection<T> : ICollection<T>, IRelatedCollection where T : class
    {
        private readonly List<T> items = new List<T>();

        public int Count
        {
            get
            {
                return items.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Only changes the list: unlike EF, adding or removing here does not set or clear the
        /// related entity's EntityReference or its foreign key.
        /// </summary>
        public void Add(T item)
        {
            items.Add(item);
        }

        public void Clear()
        {
            items.Clear();
        }

        public bool Contains(T item)
        {
            return items.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            items.CopyTo(array, arrayIndex);
        }

        public bool Remove(T item)
        {
            return items.Remove(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        void IRelatedCollection.Load(object entity)
        {
            if (!items.Contains((T)entity))
            {
                items.Add((T)entity);
            }
        }
    }
}
