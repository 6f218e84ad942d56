/*
 * Defines the enums for column data types, machine types, units and tool types; all but the first
 * attach a lowercase text form to each member through the StringValue attribute, and members
 * without an explicit value count up from the one before.
 */
using System;
using System.Resources;

namespace techdb
{
    /// <summary>
    /// This enum holds the values for column data type.
    /// </summary>
    public enum SQLiteType
    {
        /// <summary>
        /// NONE takes 0, so the four storage kinds that follow run from INTEGER at 1 to BLOB at 4.
        /// </summary>
        NONE=0,
        INTEGER,
        TEXT,
        REAL,
        BLOB
    }
 /// <summary>
    /// This enum holds the values for Machine Type.
    /// </summary>
    public enum MachineType
    {
        /// <summary>
        /// MILL is fixed at 0, giving TURN 1, MILL_TURN 2 and WIRE_EDM 3.
        /// </summary>
        [StringValue("mill")]
        MILL=0,
        [StringValue("turn")]
        TURN,
        [StringValue("millturn")]
        MILL_TURN,
        [StringValue("wireedm")]
        WIRE_EDM
    }
    /// <summary>
    /// This enum defines the unit.
    /// </summary>
    public enum Unit
    {
        [StringValue("metric")]
        METRIC = 0,
        [StringValue("inches")]
        INCHES
          
    };
    /// <summary>
    /// This enum holds the values for tool types.
    /// </summary>
    public enum ToolType
    {
        [StringValue("none")]
        NONE = 0,
        [StringValue("bore")]
        BORE,
        [StringValue("drill")]
        DRILL,
        [StringValue("flatmill")]
        FLAT_MILL,
        [StringValue("ballmill")]
        BALL_MILL,
        [StringValue("hognosemill")]
        HOG_NOSE_MILL,
        [StringValue("ream")]
        REAM,
        [StringValue("tapcutting")]
        TAP_CUTTING,
        [StringValue("taprolling")]
        TAP_ROLLING,

       
        /// <summary>
        /// Values here are implicit, so inserting a member anywhere above renumbers every member
        /// after it.
        /// </summary>
        [StringValue("cornerrounding")]
        CORNER_ROUNDING,
        [StringValue("centerdrill")]
        CENTER_DRILL,
        [StringValue("taperflat")]
        TAPER_FLAT,
        [StringValue("taperball")]
        TAPER_BALL,
        [StringValue("taperhog")]
        TAPER_HOG,
        [StringValue("countersink")]
        COUNTER_SINK,
        [StringValue("threadmillsinglepoint")]
        THREADMILL_SINGLEPOINT,
      
        [StringValue("threadmillmultipoint")]
        THREADMILL_MULTIPOINT,
        [StringValue("dovetail")]  
        DOVETAIL,
        [StringValue("keyway")]
        KEYWAY,
        [StringValue("milludtool")]
        MILL_UD_TOOL,
        [StringValue("insertholder")]
        INSERT_HOLDER,
        [StringValue("lollipop")]
        LOLLIPOP,
        [StringValue("facemill")]
        FACEMILL,

        /// <summary>
        /// MAX_TOOL_TYPES works out to 23, the number of members before it, and ASSEMBLY after it
        /// gets 24.
        /// </summary>
        [StringValue("maxtooltypes")]
        MAX_TOOL_TYPES,
        [StringValue("assembly")]
        ASSEMBLY   

        
    }
}
