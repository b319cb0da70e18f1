using System.Data.SQLite;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

// The tests share one database file, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HMS.DAL.Tests
{
    static class TestDatabase
    {
        /// <summary>
        /// Creates a fresh hms.db from the schema file before any test runs.
        /// </summary>
        [ModuleInitializer]
        internal static void Create()
        {
            File.Delete("hms.db");
            using (var connection = new SQLiteConnection("data source=hms.db"))
            using (var command = new SQLiteCommand(File.ReadAllText("HMS_Database.sql"), connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
