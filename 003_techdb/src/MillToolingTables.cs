/*
 * Pairs a tool ID and a Unit with the name of a tooling table; each value is set only through the
 * constructor and can only be read from outside.
 */
using System.Collections.Generic;

namespace techdb
{
    public class MillToolingTables
    {
        #region Private Fields

        private readonly List<MillToolingTables> _MillToolingTables = new List<MillToolingTables>();

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// ID is stored in _ToolID and TableName in _ToolingTable, so the parameter names differ
        /// from the property names.
        /// </summary>
        public MillToolingTables(int ID, Unit unit, string TableName)
        {
            _ToolID = ID;
            _unit = unit;
            _ToolingTable = TableName;
        }
        #endregion Public Constructors

        #region Public Properties

        public int _ToolID { get; private set; }

        public Unit _unit { get; private set; }

        public string _ToolingTable { get; private set; }

        #endregion Public Properties
    }
}
