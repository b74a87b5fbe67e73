// Stand-in for Entity Framework 4's ObjectContext (System.Data.Objects): tracks entities and reads and writes them as rows of PostgreSQL tables through ADO.NET.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Npgsql;

namespace System.Data.Objects
{
    // Mapping (LightSwitch conventions): a table per entity set, named as the set; a column per [EdmScalarProperty]
    // property, named as the property; a database-generated key; the foreign key of a relationship is the scalar
    // property named as the relationship, on the entity of the many side.
    public class ObjectContext
    {
        private readonly DbProviderFactory factory;
        private readonly string providerConnectionString;
        private readonly Dictionary<string, object> sets = new Dictionary<string, object>();
        private readonly Dictionary<Type, string> setNames = new Dictionary<Type, string>();

        static ObjectContext()
        {
            DbProviderFactories.RegisterFactory("Npgsql", NpgsqlFactory.Instance);
        }

        // connectionString: metadata=...;provider=Npgsql;provider connection string="Host=...". The metadata part is ignored.
        protected ObjectContext(string connectionString, string defaultContainerName)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            if (!builder.TryGetValue("provider", out object provider) || !builder.TryGetValue("provider connection string", out object providerString))
            {
                throw new ArgumentException("An entity connection string with provider and provider connection string is required; name=... is not supported.", nameof(connectionString));
            }
            factory = DbProviderFactories.GetFactory((string)provider);
            providerConnectionString = (string)providerString;
            ObjectStateManager = new ObjectStateManager(this);
        }

        protected ObjectContext(EntityConnection connection, string defaultContainerName) : this(connection.ConnectionString, defaultContainerName)
        {
        }

        public ObjectStateManager ObjectStateManager { get; }

        /// <summary>
        /// Any name is accepted, becomes the table name and is cached with the type; EF checks the
        /// name against the entity container in its model metadata.
        /// </summary>
        public ObjectSet<TEntity> CreateObjectSet<TEntity>(string entitySetName) where TEntity : class
        {
            if (!sets.TryGetValue(entitySetName, out object set))
            {
                set = new ObjectSet<TEntity>(this, entitySetName);
                sets[entitySetName] = set;
                setNames[typeof(TEntity)] = entitySetName;
            }
            return (ObjectSet<TEntity>)set;
        }

        // queryString: "[EntitySetName]", the only form supported.
        public ObjectQuery<T> CreateQuery<T>(string queryString)
        {
            if (!queryString.StartsWith("[") || !queryString.EndsWith("]"))
            {
                throw new NotSupportedException("Only queries of the form [EntitySetName] are supported: " + queryString);
            }
            return new ObjectQuery<T>(this, queryString.Substring(1, queryString.Length - 2));
        }

        /// <summary>
        /// Tracks only this entity as Added; EF's AddObject also adds the related entities
        /// reachable through its navigation properties.
        /// </summary>
        public void AddObject(string entitySetName, object entity)
        {
            ObjectStateManager.Track(entity, entitySetName, EntityState.Added);
        }

        public void DeleteObject(object entity)
        {
            EntityState state = ObjectStateManager.GetState(entity);
            if (state == EntityState.Detached)
            {
                throw new InvalidOperationException("The object cannot be deleted because it is not tracked by the context.");
            }
            ObjectStateManager.ChangeObjectState(entity, state == EntityState.Added ? EntityState.Detached : EntityState.Deleted);
        }

        // Reads the related rows of a navigation property into its EntityReference Value or its EntityCollection.
        public void LoadProperty(object entity, string navigationProperty)
        {
            PropertyInfo property = entity.GetType().GetProperty(navigationProperty);
            EdmRelationshipNavigationPropertyAttribute relationship = property?.GetCustomAttribute<EdmRelationshipNavigationPropertyAttribute>();
            if (relationship == null)
            {
                throw new ArgumentException(navigationProperty + " is not a navigation property of " + entity.GetType().Name + ".", nameof(navigationProperty));
            }
            if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(EntityCollection<>))
            {
                Type relatedType = property.PropertyType.GetGenericArguments()[0];
                object key = EntityMap.Get(entity.GetType()).Key.GetValue(entity);
                var collection = (IRelatedCollection)property.GetValue(entity);
                foreach (object related in Read(relatedType, SetNameOf(relatedType), relationship.RelationshipName, key))
                {
                    collection.Load(related);
                }
            }
            else
            {
                object foreignKey = entity.GetType().GetProperty(relationship.RelationshipName).GetValue(entity);
                string keyColumn = EntityMap.Get(property.PropertyType).Key.Name;
                property.SetValue(entity, Read(property.PropertyType, SetNameOf(property.PropertyType), keyColumn, foreignKey).FirstOrDefault());
            }
        }

        // In one transaction: inserts the Added entities, principals first, then updates the Modified ones,
        // then deletes the Deleted ones, dependents first. Returns the number of rows written.
        public int SaveChanges()
        {
            List<StateEntry> entries = ObjectStateManager.Entries.ToList();
            List<StateEntry> added = Sort(entries.Where(e => e.State == EntityState.Added), (e, other) => EntityMap.Get(e.Entity.GetType()).References.Any(r => r.Navigation.GetValue(e.Entity) == other.Entity));
            List<StateEntry> modified = entries.Where(e => e.State == EntityState.Modified).ToList();
            List<StateEntry> deleted = Sort(entries.Where(e => e.State == EntityState.Deleted), (e, other) => RefersByKey(other.Entity, e.Entity));
            int count = 0;
            using (DbConnection connection = Open())
            using (DbTransaction transaction = connection.BeginTransaction())
            {
                foreach (StateEntry entry in added.Concat(modified).Concat(deleted))
                {
                    if (entry.State != EntityState.Deleted)
                    {
                        CopyForeignKeys(entry.Entity);
                    }
                    count += Write(transaction, entry);
                }
                transaction.Commit();
            }
            foreach (StateEntry entry in added.Concat(modified))
            {
                entry.State = EntityState.Unchanged;
            }
            foreach (StateEntry entry in deleted)
            {
                ObjectStateManager.Forget(entry.Entity);
            }
            return count;
        }

        // The entity set of a type: the public ObjectSet<ThatType> property of the derived context.
        internal string SetNameOf(Type type)
        {
            if (!setNames.ContainsKey(type))
            {
                // EF looks up the set of a type in its model metadata; this stub calls the getter
                // of a public ObjectSet property of the derived context and then reads setNames
                // again.
                PropertyInfo property = GetType().GetProperties().FirstOrDefault(p => p.PropertyType == typeof(ObjectSet<>).MakeGenericType(type));
                property?.GetValue(this);
            }
            if (!setNames.TryGetValue(type, out string name))
            {
                throw new InvalidOperationException("The context has no entity set of " + type.Name + ".");
            }
            return name;
        }

        // Reads the rows of a table, all or those whose column equals the value, as tracked entities (identity-resolved).
        internal List<object> Read(Type type, string entitySetName, string column, object value)
        {
            EntityMap map = EntityMap.Get(type);
            var tracked = new Dictionary<object, object>();
            foreach (StateEntry entry in ObjectStateManager.Entries.Where(e => e.Entity.GetType() == type && e.State != EntityState.Added))
            {
                tracked[map.Key.GetValue(entry.Entity)] = entry.Entity;
            }
            var entities = new List<object>();
            using (DbConnection connection = Open())
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM " + Quote(entitySetName);
                if (column != null)
                {
                    command.CommandText += " WHERE " + Quote(column) + " = " + AddParameter(command, value);
                }
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object key = FromDb(reader[map.Key.Name], map.Key.PropertyType);
                        if (!tracked.TryGetValue(key, out object entity))
                        {
                            entity = Activator.CreateInstance(type);
                            foreach (PropertyInfo property in map.Scalars)
                            {
                                property.SetValue(entity, FromDb(reader[property.Name], property.PropertyType));
                            }
                            ObjectStateManager.Track(entity, entitySetName, EntityState.Unchanged);
                            tracked[key] = entity;
                        }
                        entities.Add(entity);
                    }
                }
            }
            return entities;
        }

        // INSERT (setting the generated key on the entity), UPDATE or DELETE the entity's row, by its state.
        private static int Write(DbTransaction transaction, StateEntry entry)
        {
            EntityMap map = EntityMap.Get(entry.Entity.GetType());
            using (DbCommand command = transaction.Connection.CreateCommand())
            {
                command.Transaction = transaction;
                string table = Quote(entry.EntitySetName);
                string key = Quote(map.Key.Name);
                if (entry.State == EntityState.Added)
                {
                    string values = string.Join(", ", map.Columns.Select(p => AddParameter(command, p.GetValue(entry.Entity))));
                    command.CommandText = "INSERT INTO " + table + " (" + string.Join(", ", map.Columns.Select(p => Quote(p.Name))) + ") VALUES (" + values + ") RETURNING " + key;
                    map.Key.SetValue(entry.Entity, FromDb(command.ExecuteScalar(), map.Key.PropertyType));
                    return 1;
                }
                if (entry.State == EntityState.Modified)
                {
                    // Every non-key column is written; EF updates only the properties it has
                    // marked as modified.
                    string assignments = string.Join(", ", map.Columns.Select(p => Quote(p.Name) + " = " + AddParameter(command, p.GetValue(entry.Entity))));
                    command.CommandText = "UPDATE " + table + " SET " + assignments + " WHERE " + key + " = " + AddParameter(command, map.Key.GetValue(entry.Entity));
                }
                else
                {
                    command.CommandText = "DELETE FROM " + table + " WHERE " + key + " = " + AddParameter(command, map.Key.GetValue(entry.Entity));
                }
                int rows = command.ExecuteNonQuery();
                if (rows != 1)
                {
                    // EF reports this case as OptimisticConcurrencyException, a type this stub
                    // does not use.
                    throw new DBConcurrencyException("Expected to write one row, wrote " + rows + ": " + command.CommandText);
                }
                return rows;
            }
        }

        // Copies the key of each related entity set as an EntityReference Value into the foreign key property.
        private static void CopyForeignKeys(object entity)
        {
            // EF keeps a reference and its foreign key in step as either one changes; here the key
            // is copied from the reference only during SaveChanges, and a null reference leaves
            // the foreign key as it was set.
            foreach ((PropertyInfo navigation, PropertyInfo foreignKey) in EntityMap.Get(entity.GetType()).References)
            {
                object principal = navigation.GetValue(entity);
                if (principal != null)
                {
                    foreignKey.SetValue(entity, EntityMap.Get(principal.GetType()).Key.GetValue(principal));
                }
            }
        }

        private static bool RefersByKey(object dependent, object principal)
        {
            object key = EntityMap.Get(principal.GetType()).Key.GetValue(principal);
            return EntityMap.Get(dependent.GetType()).References.Any(r => r.Navigation.PropertyType == principal.GetType() && Equals(r.ForeignKey.GetValue(dependent), key));
        }

        // Orders the entries so that each comes after those it must follow; mustFollow(e, other) tells whether e must come after other.
        private static List<StateEntry> Sort(IEnumerable<StateEntry> entries, Func<StateEntry, StateEntry, bool> mustFollow)
        {
            List<StateEntry> pending = entries.ToList();
            var sorted = new List<StateEntry>();
            while (pending.Count > 0)
            {
                StateEntry next = pending.FirstOrDefault(e => !pending.Any(other => other != e && mustFollow(e, other)));
                if (next == null)
                {
                    throw new InvalidOperationException("The entities to save refer to each other in a cycle.");
                }
                pending.Remove(next);
                sorted.Add(next);
            }
            return sorted;
        }

        private DbConnection Open()
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = providerConnectionString;
            connection.Open();
            return connection;
        }

        // Adds a parameter @p0, @p1... and returns its name. timestamp columns take DateTime of Kind Unspecified.
        private static string AddParameter(DbCommand command, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = "@p" + command.Parameters.Count;
            parameter.Value = value is DateTime dateTime ? DateTime.SpecifyKind(dateTime, DateTimeKind.Unspecified) : value ?? DBNull.Value;
            command.Parameters.Add(parameter);
            return parameter.ParameterName;
        }

        private static object FromDb(object value, Type type)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            return value.GetType() == target ? value : Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }

    internal sealed class EntityMap
    {
        private static readonly ConcurrentDictionary<Type, EntityMap> maps = new ConcurrentDictionary<Type, EntityMap>();

        private EntityMap(Type type)
        {
            var scalars = new List<PropertyInfo>();
            var references = new List<(PropertyInfo Navigation, PropertyInfo ForeignKey)>();
            foreach (PropertyInfo property in type.GetProperties())
            {
                EdmScalarPropertyAttribute scalar = property.GetCustomAttribute<EdmScalarPropertyAttribute>();
                EdmRelationshipNavigationPropertyAttribute relationship = property.GetCustomAttribute<EdmRelationshipNavigationPropertyAttribute>();
                if (scalar != null)
                {
                    scalars.Add(property);
                    if (scalar.EntityKeyProperty)
                    {
                        Key = property;
                    }
                }
                else if (relationship != null && !(property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(EntityCollection<>)))
                {
                    references.Add((property, type.GetProperty(relationship.RelationshipName)));
                }
            }
            if (Key == null)
            {
                throw new InvalidOperationException(type.Name + " has no [EdmScalarProperty(EntityKeyProperty = true)] property.");
            }
            Scalars = scalars.ToArray();
            Columns = scalars.Where(p => p != Key).ToArray();
            References = references.ToArray();
        }

        public PropertyInfo Key { get; }

        // All scalar properties, and those but the key.
        public PropertyInfo[] Scalars { get; }

        public PropertyInfo[] Columns { get; }

        // The reference navigation properties (the entity is on the many side), with their foreign key property.
        public (PropertyInfo Navigation, PropertyInfo ForeignKey)[] References { get; }

        public static EntityMap Get(Type type)
        {
            return maps.GetOrAdd(type, t => new EntityMap(t));
        }
    }
}
