// Stands in for WCF RIA Services' Entity Framework support (System.ServiceModel.DomainServices.EntityFramework): a DomainService over an ObjectContext.
using System;
using System.Data;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;

namespace System.ServiceModel.DomainServices.EntityFramework
{
    public abstract class LinqToEntitiesDomainService<TContext> : DomainService where TContext : ObjectContext
    {
        private TContext objectContext;

        protected TContext ObjectContext
        {
            get
            {
                if (objectContext == null)
                {
                    objectContext = CreateObjectContext();
                }
                return objectContext;
            }
        }

        protected virtual TContext CreateObjectContext()
        {
            return Activator.CreateInstance<TContext>();
        }

        protected override bool PersistChangeSet()
        {
            ObjectContext.SaveChanges();
            return true;
        }
    }

    public static class ObjectContextExtensions
    {
        // Attaches the current entity and marks it Modified; the original is not needed here.
        public static void AttachAsModified<T>(this ObjectSet<T> objectSet, T current, T original) where T : class
        {
            objectSet.Attach(current);
            objectSet.Context.ObjectStateManager.ChangeObjectState(current, EntityState.Modified);
        }
    }
}
