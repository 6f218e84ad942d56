namespace techdb
{
    /// <summary>
    /// This enum holds database types.
    /// </summary>
    public enum DatabaseType
    {
        /// <summary>
        /// SQLite is 0, and the rest follow in declaration order.
        /// </summary>
        SQLite=0,
        MSAccess,
        SQLServer,
        Undefined
    }

    /// <summary>
    /// This enum holds connection types.
    /// </summary>
    public enum ConnectionType
    {
        OleDBType=0,
        SQLiteType,
        Undefined
    }

    /// <summary>
    /// This enum holds status code.
    /// </summary>
    public enum StatusCode
    {
        /// <summary>
        /// SUCCESS through SIMILAR_VERSION take 0 to 4, and COMMON_ERROR is fixed at 50, apart from
        /// the rest.
        /// </summary>
        SUCCESS=0,
        FAILED,
        NO_FILEEXIST,
        WARNING,
        SIMILAR_VERSION,
        COMMON_ERROR=50
    };

    public enum TableType
    {
        StaticTables = 0,
        DynamicTables,
    }

    public enum TableCategory
    {
        MILL = 0,
        TURN,
        MILL_TURN,
        EDM,
    }
    public enum ImportType
    {
        /// <summary>
        /// Members number from 0 in declaration order.
        /// </summary>
        PREPROCESSING = 0,
        CLEANING,
        COPYING,
        POSTPROCESSING,
    }


}
