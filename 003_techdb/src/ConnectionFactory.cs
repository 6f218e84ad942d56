/*
 * Picks a SQLite or OLE DB provider from a connection string and builds the matching connection,
 * data adapter or command. Results come back as object or dynamic, so callers never name a
 * provider type. GetConnection records the chosen provider and string, and the instance
 * GetDataAdapter depends on that record. The static helpers instead take the provider from their
 * arguments, and any case with no matching provider yields null.
 */
using System;
using System.Data.SQLite;
using System.Data.OleDb;

namespace techdb
{
    public class ConnectionFactory
    {
        /// <summary>
        /// Holds the last connection built by GetConnection; nothing else in this class reads it.
        /// </summary>
        private object connection;
        private ConnectionType connectionType = ConnectionType.Undefined;
        private string connectionString = string.Empty;

        public object GetConnection(string connectionString)
        {
            // The test lower-cases the string, so the SQLite source name matches in any casing.
            // Every other string, including unrecognised ones, falls through to OLE DB. A null
            // string throws here.
            if (connectionString.ToLower().Contains("olesqlite.sqlitesource"))
            {
                connectionType = ConnectionType.SQLiteType;
                this.connectionString = connectionString;
                connection = new SQLiteConnection(connectionString, true);
                return connection;
            }

            connectionType = ConnectionType.OleDBType;
            this.connectionString = connectionString;
            connection = new OleDbConnection(connectionString);
            return connection;
        }

        /// <summary>
        /// Needs an earlier GetConnection call; until then connectionType is still Undefined and
        /// null is returned. The adapter is given the stored string rather than the connection
        /// object.
        /// </summary>
        public object GetDataAdapter(string query)
        {
            if (connectionType == ConnectionType.SQLiteType)
                return new SQLiteDataAdapter(query, connectionString);
            else if (connectionType == ConnectionType.OleDBType)
                return new OleDbDataAdapter(query, connectionString);
            return null;
        }

        /// <summary>
        /// The dynamic casts let the runtime pick the adapter constructor that takes a connection
        /// object, so the adapter uses the caller's connection.
        /// </summary>
        internal static object GetDataAdapter(ref object _connection, string query)
        {
            DatabaseType dbType = Utils.GetDatabaseType(ref _connection);

            if (dbType == DatabaseType.SQLite)
                return new SQLiteDataAdapter(query, (dynamic)_connection);
            else if (dbType == DatabaseType.MSAccess || dbType == DatabaseType.SQLServer)
                return new OleDbDataAdapter(query, (dynamic)_connection);
            else
                return null;
        }

        internal static object GetDataAdapter(string connectionString, string query)
        {
            DatabaseType dbType = Utils.GetDatabaseType(connectionString);

            if (dbType == DatabaseType.SQLite)
                return new SQLiteDataAdapter(query, connectionString);
            else if (dbType == DatabaseType.MSAccess || dbType == DatabaseType.SQLServer)
                return new OleDbDataAdapter(query, connectionString);
            else
                return null;
        }

        /// <summary>
        /// Binds a new command to the caller's connection and transaction; an unmatched connection
        /// type returns null.
        /// </summary>
        internal static dynamic GetDbCommand(ref object connection, ref object transaction, ConnectionType connectionType)
        {
            if (connectionType == ConnectionType.SQLiteType)
            {
                SQLiteCommand command = new SQLiteCommand((dynamic)connection);
                command.Transaction = (dynamic)transaction;
                return command;
            }
            else if (connectionType == ConnectionType.OleDBType)
            {
                OleDbCommand command = new OleDbCommand();
                command.Connection = (dynamic)connection;
                command.Transaction = (dynamic)transaction;
                return command;
            }

            return null;
        }

        internal static dynamic GetDbCommand(ref object connection, ref object transaction, ConnectionType connectionType, string query)
        {
            if (connectionType == ConnectionType.SQLiteType)
            {
                SQLiteCommand command = new SQLiteCommand(query, (dynamic)connection);
                command.Transaction = (dynamic)transaction;
                return command;
            }
            else if (connectionType == ConnectionType.OleDBType)
            {
                OleDbCommand command = new OleDbCommand(query, (dynamic)connection);
                command.Transaction = (dynamic)transaction;
                return command;
            }

            return null;
        }

    }
}
