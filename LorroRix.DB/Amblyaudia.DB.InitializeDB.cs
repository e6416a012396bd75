/*
 * Creates and upgrades a SQL Server Compact database file from SQL scripts stored as project
 * resources. CreateIfNotExists creates the file and runs the setup script only when the file is
 * missing. Each Update_ method runs one upgrade script, and GetDbVersion and UpdateAppVersion read
 * and write the version columns of the Application table. Every method opens its own connection
 * from the stored connection string. SqlCeExceptions thrown while statements execute are traced
 * and swallowed, so the caller gets no signal that a batch failed.
 */
namespace LorroRix.DB
{
    using LorroRix.DB.Properties;
    using System;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Dynamic;
    using System.Data.SqlClient;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Diagnostics;

    /// <summary>
    /// Initializes SQL CE Database
    /// </summary>
    public partial class InitializeDB : IDisposable
    {
        #region Members

        /// <summary>
        /// Set once by the constructor and used for every connection and for the engine that
        /// creates the file.
        /// </summary>
        private string _connectionString;
        
        #endregion Members

        #region Constructor

        /// <remarks>
        /// Prevent instantiation without connection string
        /// </remarks>
        public InitializeDB()
        {
            // The parameterless constructor always throws, so every instance carries a connection
            // string.
            throw new NotImplementedException("Class must be intialized with a connection string");
        }

        /// <param name="connectionString">Connection string for database</param>
        public InitializeDB(string connectionString)
        {
            _connectionString = connectionString;
        }

        #endregion Constructor

        /// <summary>
        /// Creates Compact database file and sets up database
        /// </summary>
        public void CreateIfNotExists(DateTime createDateTimeUtc)
        {
            // The connection is never opened here; it is only used to resolve the database file
            // path from the connection string.
            using (var conn = new SqlCeConnection(_connectionString))
            {
                if (!File.Exists(conn.Database))
                {
                    using (var engine = new SqlCeEngine(_connectionString))
                    {
                        engine.CreateDatabase();
                        // The setup script runs only right after the file is created; an existing
                        // file is never changed by this method.
                        SetupDatabase();
                        Trace.TraceInformation("Database created");
                    }
                }
            }
        }

        /// <summary>
        /// Executes Database setup SQL. 
        /// Each SQL instruction must start on new line and be followed by a GO on a line
        /// </summary>
        private void SetupDatabase()
        {
            // The split is made at every line that starts with uppercase GO, and the GO text
            // itself is removed. For example, "A\nGO\nB\nGO\n" yields "A\n", "\nB\n" and a final
            // "\n", and each piece is executed.
            string[] sqlArray = Regex.Split(Resources.Amblyaudia_DB_Setup, "^GO", RegexOptions.Multiline);
            ExecuteSql(sqlArray);
        }

        /// <summary>
        /// Initialize the DB application tabe with Version information
        /// </summary>
        public void UpdateAppVersion(string versionString, int versionNumber, DateTime updateDateTimeUtc)
        {
            var updatedOnUtc = updateDateTimeUtc;
            // Removes the fraction of a second: a value at 12:00:05.678 becomes 12:00:05.000, so
            // the stored value holds whole seconds.
            updatedOnUtc = updatedOnUtc.AddTicks(-(updatedOnUtc.Ticks % TimeSpan.TicksPerSecond));

            try
            {
                using (var conn = new SqlCeConnection(_connectionString))
                using (var cmd = new SqlCeCommand("UPDATE Application SET VersionString = @versionString, VersionNumber = @versionNumber, UpdatedOnUtc = @updatedOnUtc", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    // A null version string is stored as an empty string.
                    cmd.Parameters.AddWithValue("@versionString", versionString ?? string.Empty);
                    cmd.Parameters.AddWithValue("@versionNumber", versionNumber);
                    cmd.Parameters.AddWithValue("@updatedOnUtc", updatedOnUtc);
                    conn.Open();

                    // The inner catch traces the command text along with the execution error; the
                    // outer catch covers failures while opening the connection. Neither rethrows.
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlCeException ex)
                    {
                        Trace.TraceError("SQL Exception: " + ex.ToString());
                        Trace.TraceError(cmd.CommandText);
                    }
                }
            } 
            catch (SqlCeException ex) 
            {
                Trace.TraceError("SQL Exception: " + ex.ToString());
            }
        }

        /// <summary>
        /// Gets database version
        /// </summary>
        public int GetDbVersion()
        {
            // Stays 0 when the query raises a SqlCeException.
            int versionNumber = 0;

            using (var conn = new SqlCeConnection(_connectionString))
            {
                var cmd = new SqlCeCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = conn;
                conn.Open();

                cmd.CommandText = "SELECT TOP 1 VersionNumber FROM Application";

                try
                {
                    // If the table has no rows, ExecuteScalar returns null and unboxing it throws;
                    // a NULL column gives DBNull and the cast throws too. Only SqlCeException is
                    // caught, so either exception reaches the caller.
                    versionNumber = (int)cmd.ExecuteScalar();
                }
                catch (SqlCeException ex)
                {
                    Trace.TraceError("SQL Exception: " + ex.ToString());
                }

                cmd.Dispose();

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            return versionNumber;
        }

        private void ExecuteSql(string[] sqlStrArray)
        {
            using (var conn = new SqlCeConnection(_connectionString))
            {
                // An empty array opens no connection. Regex.Split always returns at least one
                // element, so the scripts split above always execute something.
                if (sqlStrArray.Length > 0)
                {
                    var cmd = new SqlCeCommand();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = conn;
                    conn.Open();

                    // A single command is reused for every batch, with no transaction: a failed
                    // batch is traced and the loop moves on, while earlier batches stay applied.
                    foreach (var sqlStr in sqlStrArray)
                    {
                        cmd.CommandText = sqlStr;

                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqlCeException ex)
                        {
                            Trace.TraceError("SQL Exception: " + ex.ToString());
                            Trace.TraceError(sqlStr);
                        }
                    }

                    cmd.Dispose();

                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
        }

        #region Database Updates

        /// <summary>
        /// Each update runs its script through ExecuteSql and records nothing; checking and
        /// updating the stored version is up to the caller.
        /// </summary>
        public void Update_11002()
        {
            string[] sqlArray = Regex.Split(Resources.db_update_11002, "^GO", RegexOptions.Multiline);
            ExecuteSql(sqlArray);
        }

        public void Update_11004()
        {
            string[] sqlArray = Regex.Split(Resources.db_update_11004, "^GO", RegexOptions.Multiline);
            ExecuteSql(sqlArray);
        }

        public void Update_13002()
        {
            string[] sqlArray = Regex.Split(Resources.db_update_13002, "^GO", RegexOptions.Multiline);
            ExecuteSql(sqlArray);
        }

        public void Update_13006()
        {
            string[] sqlArray = Regex.Split(Resources.db_update_13006, "^GO", RegexOptions.Multiline);
            ExecuteSql(sqlArray);
        }

        public void Update_14001()
        {
            string[] sqlArray = Regex.Split(Resources.db_update_14001, "^GO", RegexOptions.Multiline);
            ExecuteSql(sqlArray);
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Nothing to release, because every method opens and disposes its own connection.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion IDisposable
    }
}
