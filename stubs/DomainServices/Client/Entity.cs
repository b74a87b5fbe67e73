// Stands in for WCF RIA Services' client Entity (System.ServiceModel.DomainServices.Client): change tracking of one entity.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>
    /// Tracks one entity's change state. On the first data-member change of an Unmodified entity,
    /// it snapshots the scalar data members marked [RoundtripOriginal], or all of them when the
    /// class carries the attribute, and marks the entity Modified. GetOriginal rebuilds a copy from
    /// that snapshot, and AcceptChanges drops it.
    /// </summary>
    public enum EntityState
    {
        Detached,
        Unmodified,
        Modified,
        New,
        Deleted
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }

    public abstract class Entity : INotifyPropertyChanged
    {
        private Dictionary<PropertyInfo, object> original;

        public event PropertyChangedEventHandler PropertyChanged;

        public EntityState EntityState { get; internal set; }

        public EntitySet EntitySet { get; internal set; }

        public virtual object GetIdentity()
        {
            return null;
        }

        // A new instance holding the values the [RoundtripOriginal] data members had before the first change; null when unchanged.
        public Entity GetOriginal()
        {
            if (original == null)
            {
                return null;
            }
            Entity copy = (Entity)Activator.CreateInstance(GetType());
            foreach (KeyValuePair<PropertyInfo, object> pair in original)
            {
                pair.Key.SetValue(copy, pair.Value);
            }
            return copy;
        }

        internal void AcceptChanges()
        {
            original = null;
            EntityState = EntityState.Unmodified;
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (EntityState != EntityState.Unmodified || original != null)
            {
                return;
            }
            bool all = GetType().IsDefined(typeof(RoundtripOriginalAttribute), true);
            original = new Dictionary<PropertyInfo, object>();
            foreach (PropertyInfo property in DataContracts.ScalarMembers(GetType()).Values)
            {
                if (all || property.IsDefined(typeof(RoundtripOriginalAttribute), true))
                {
                    original[property] = property.GetValue(this);
                }
            }
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            if (EntityState == EntityState.Unmodified)
            {
                EntityState = EntityState.Modified;
            }
            RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }

        protected void ValidateProperty(string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = propertyName });
        }
    }
}
