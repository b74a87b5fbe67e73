// Stand-in for Entity Framework 4's System.Data.EntityState and System.Data.EntityClient.EntityConnection: the state enum and a holder of an entity connection string.
namespace System.Data
{
    public enum EntityState
    {
        Detached = 1,
        Unchanged = 2,
        Added = 4,
        Deleted = 8,
        Modified = 16
    }
}

namespace System.Data.EntityClient
{
    public sealed class EntityConnection
    {
        public EntityConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }
    }
}
