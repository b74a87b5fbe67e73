/*
 * Reads and writes the server's database directly through Npgsql, so tests can put rows in before
 * calling the application and check what it stored afterwards. The connection string comes from
 * web.config in the test output folder. Insert and Count build their SQL on Scalar, which binds
 * values by position as @p0, @p1 and so on. The assembly attribute makes xUnit run every test one
 * after another, so no two tests use this database at once.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OnlineOrdering.Tests
{
    /// <summary>The database of the server's web.config, read and written directly, to set up and check what a test does.</summary>
    internal static class Database
    {
        /// <summary>
        /// Set on first use of the class. Single throws unless web.config has exactly one add
        /// element named "_IntrinsicData".
        /// </summary>
        public static readonly string ConnectionString = (string)XDocument.Load(Path.Combine(AppContext.BaseDirectory, "web.config"))
            .Descendants("add").Single(e => (string)e.Attribute("name") == "_IntrinsicData").Attribute("connectionString");

        public static string EntityConnectionString
        {
            // The same connection in Entity Framework form, with the ApplicationData.csdl metadata
            // resource and the raw string quoted inside. The server's object context is built from
            // it.
            get { return "metadata=res://*/ApplicationData.csdl;provider=Npgsql;provider connection string=\"" + ConnectionString + "\""; }
        }

        public static string UniqueName()
        {
            // Gives "t" plus the first 10 hex digits of a new GUID, 11 characters in all.
            return "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
            {
                // Each call opens its own connection and closes it on leaving the using block.
                connection.Open();
                using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        // Values bind by position, so values[0] becomes p0 and values[1] becomes
                        // p1.
                        command.Parameters.AddWithValue("p" + i, values[i]);
                    }
                    return command.ExecuteScalar();
                }
            }
        }

        public static int Insert(string table, string columns, params object[] values)
        {
            // Three values give "@p0, @p1, @p2", the names Scalar binds. The columns arrive
            // already quoted and in the same order.
            string parameters = string.Join(", ", values.Select((v, i) => "@p" + i));
            // RETURNING hands back the generated key as the scalar result, which is cast to int.
            return (int)Scalar("INSERT INTO \"" + table + "\" (" + columns + ") VALUES (" + parameters + ") RETURNING \"Id\"", values);
        }

        public static long Count(string table, string where, params object[] values)
        {
            // PostgreSQL's count(*) is a bigint, hence the cast to long. The where text refers to
            // the values as @p0, @p1 and so on.
            return (long)Scalar("SELECT count(*) FROM \"" + table + "\" WHERE " + where, values);
        }
    }
}
