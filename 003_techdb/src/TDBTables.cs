/*
 * Describes one database table: its ID, its name, whether it is static, its TableCategory and a
 * comment, all set once by the constructor and read-only from outside the class.
 */
using System.Collections.Generic;

namespace techdb
{
    #region Public Classes

    public class TDBTables
    {
        #region Private Fields

        private readonly List<TDBTables> _TDBTables = new List<TDBTables>();

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Each argument goes to the underscore-prefixed property of the same name; nothing is
        /// checked, so a null TableName or Comment is stored as given.
        /// </summary>
        public TDBTables(int ID, string TableName, bool Static, TableCategory TableCategory, string Comment)
        {
            _ID = ID;
            _TableName = TableName;
            _Static = Static;
            _TableCategory = TableCategory;
            _Comment = Comment;
        }
        #endregion Public Constructors

        #region Public Properties

        public int _ID { get; private set; }

        public string _TableName { get; private set; }

        public bool _Static { get; private set; }

        public TableCategory _TableCategory { get; private set; }

        public string _Comment { get; private set; }

        #endregion Public Properties
    }
    #endregion Public Classes
}
