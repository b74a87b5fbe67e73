// Stand-in for Entity Framework 4's ObjectQuery<T> and ObjectSet<TEntity> (System.Data.Objects): a whole table, read when enumerated; LINQ runs in memory.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.Data.Objects
{
    public class ObjectQuery<T> : IEnumerable<T>
    {
        internal ObjectQuery(ObjectContext context, string entitySetName)
        {
            Context = context;
            EntitySetName = entitySetName;
        }

        public ObjectContext Context { get; }

        internal string EntitySetName { get; }

        // Runs SELECT * FROM "EntitySetName"; rows of entities the context already tracks yield the tracked instances.
        public IEnumerator<T> GetEnumerator()
        {
            return Context.Read(typeof(T), EntitySetName, null, null).Cast<T>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public sealed class ObjectSet<TEntity> : ObjectQuery<TEntity> where TEntity : class
    {
        internal ObjectSet(ObjectContext context, string entitySetName) : base(context, entitySetName)
        {
        }

        public void AddObject(TEntity entity)
        {
            Context.AddObject(EntitySetName, entity);
        }

        public void Attach(TEntity entity)
        {
            Context.ObjectStateManager.Track(entity, EntitySetName, EntityState.Unchanged);
        }

        public void DeleteObject(TEntity entity)
        {
            Context.DeleteObject(entity);
        }
    }
}
