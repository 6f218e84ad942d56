/*
 * Builds, at construction, the fixed in-memory reference data that the rest of the import class
 * reads. That data is localized labels for a two-value holder-shape choice, a catalogue of named
 * database tables each tagged with a boolean and a machining category, and a lookup from numbered
 * mill tool types to their metric and inch table names. The constructor also empties the log and
 * the source and target table-name lists, and fixes a culture-independent number format that uses
 * a period as decimal separator. Every field except SHOW_LOG is private, so only members of this
 * class, including its other partial declarations, can reach them. The using directives import the
 * OLE DB, SQLite and SQL Server data providers and SqlTypes, but the constructor opens no
 * connection.
 */
using System.Data.OleDb;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Globalization;

namespace techdb
{
    public partial class DatabaseImport
    {
        /// <summary>
        /// Public and writable, so a caller can switch logging per instance after construction. It
        /// starts true, and the constructor neither reads nor changes it.
        /// </summary>
        public bool SHOW_LOG = true;
        /// <summary>
        /// Catalogue of known table names. Each entry holds an integer id, the table name exactly
        /// as written, a boolean, a TableCategory and a string that is empty in every row added
        /// here. A name is not unique on its own: MchToolChangerMethodDesc, MchToolChangerTimes and
        /// SubSpindleOperParams each appear under more than one category. A search keyed only by
        /// name can therefore return several entries.
        /// </summary>
        private List<TDBTables> _TDBTables = new List<TDBTables>();
        /// <summary>
        /// Localized labels keyed by a language tag and a 0 or 1 value. Every tag added below gets
        /// exactly two rows, one for 0 and one for 1. Ids run from 1 to 28, with odd ids for 0 and
        /// even ids for 1. Tags are plain lowercase strings such as en, pt-br or zh-tw, so an exact
        /// ordinal comparison against en-US or pt matches no row. The empty collection initializer
        /// adds nothing; the constructor fills the list.
        /// </summary>
        private List<HoldershapeEnum> HoldershapeEnumresults = new List<HoldershapeEnum>() { };
        /// <summary>
        /// Table-name strings for the target side. The constructor only clears this list, so it
        /// holds no names once construction ends.
        /// </summary>
        private List<string> targetDatabaseTables = new List<string>();
        /// <summary>
        /// Table-name strings for the source side. Like the target list, it is cleared and left
        /// empty by the constructor.
        /// </summary>
        private List<string> sourceDatabaseTables = new List<string>();
        /// <summary>
        /// Log lines kept as plain strings. Having no access modifier, it is private like the
        /// fields around it, which leaves SHOW_LOG as the only public field.
        /// </summary>
        List<string> logs = new List<string>();
        /// <summary>
        /// Format provider for turning numbers into text and back. A NumberFormatInfo built with
        /// its own constructor does not follow the thread culture, and the constructor pins its
        /// decimal separator to a period. Under a culture whose decimal separator is a comma,
        /// 12.5.ToString() gives 12,5 while 12.5.ToString(numberFormat) gives 12.5. Likewise
        /// double.Parse("12.5", numberFormat) reads twelve and a half on any machine.
        /// </summary>
        private NumberFormatInfo numberFormat = new NumberFormatInfo();
        /// <summary>
        /// Maps a mill tool type id plus a Unit to the table holding tools of that type. Several
        /// ids share one table name, so going from a table name back to a type can yield more than
        /// one id. The INCHES rows reuse the same ids as the METRIC rows with a different table
        /// name.
        /// </summary>
        private List<MillToolingTables> _MillToolingTables = new List<MillToolingTables>();
        /// <summary>
        /// Takes no arguments and touches no database. It resets the working lists and appends
        /// fixed rows, in the order written, to three private lists. The field initializers create
        /// new lists for each instance, so two DatabaseImport objects never share these catalogues.
        /// Construction cost depends only on the size of these literal tables, not on any input.
        /// </summary>
        public DatabaseImport()
        {
            // Field initializers have already created these lists empty before this body runs. The
            // three Clear calls leave a new instance with no log lines and no recorded source or
            // target table names.
            logs.Clear();
            targetDatabaseTables.Clear();
            sourceDatabaseTables.Clear();

            // Sets the period explicitly instead of taking it from the current culture, so numbers
            // moved between databases keep one textual form. The other properties keep their
            // culture-independent defaults, for example a comma as group separator and a hyphen as
            // negative sign.
            numberFormat.NumberDecimalSeparator = ".";
            // Argument order on every row is id, language tag, the 0 or 1 value, then display
            // text. Only the tag and the value act as keys; the text is free-form. The cs pair
            // takes ids 1 and 2, and each later language takes the next two ids, with its 0 row
            // directly before its 1 row.
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(1, "cs", 0, "Základní"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(2, "cs", 1, "Uživatelské"));
            // The de pair takes ids 3 and 4, following the odd-for-0, even-for-1 pattern.
            // Appending a language means adding both rows with the next two unused ids so that ids
            // stay unique and keep that parity.
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(3, "de", 0, "Einfach"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(4, "de", 1, "Benutzerdefiniert"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(5, "en", 0, "Basic"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(6, "en", 1, "User defined"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(7, "es", 0, "Basico"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(8, "es", 1, "Def. por usuario"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(9, "fr", 0, "De base"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(10, "fr", 1, "Définition utilisateur"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(11, "it", 0, "Di base"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(12, "it", 1, "Definito dall'utente"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(13, "pl", 0, "Podstawowy"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(14, "pl", 1, "Użytkownika"));
            // Tags may carry a region, written in lowercase with a hyphen, as here and in zh-cn
            // and zh-tw below. Under ordinal comparison this row matches only the full string
            // pt-br; neither pt nor pt-BR is equal to it.
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(15, "pt-br", 0, "Básico"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(16, "pt-br", 1, "Definido pelo usuário"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(17, "ru", 0, "Базов"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(18, "ru", 1, "Определяется пользователем"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(19, "tr", 0, "Temel"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(20, "tr", 1, "Kullanıcı Tanımlı"));
            // The ja row for 0 and the zh-cn row for 0 below carry identical text. The text alone
            // therefore does not identify a language, and a search from label back to tag can
            // match two rows.
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(21, "ja", 0, "基本"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(22, "ja", 1, "ユーザー定義"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(23, "ko", 0, "기초"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(24, "ko", 1, "사용자 정의"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(25, "zh-cn", 0, "基本"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(26, "zh-cn", 1, "用户定义"));
            // zh-tw is the last language, and its 1 row takes id 28, the highest id in this list.
            // The list stays in insertion order, with languages in the sequence written here
            // rather than sorted by tag.
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(27, "zh-tw", 0, "基本的"));
            this.HoldershapeEnumresults.Add(new HoldershapeEnum(28, "zh-tw", 1, "使用者定義"));

            // Start of the table catalogue. The argument order is id, table name, boolean,
            // TableCategory, then the empty string. Ids ascend in insertion order, but rows are
            // neither sorted by name nor grouped by category. Code that wants one category must
            // therefore filter the whole list rather than take a contiguous range.
            this._TDBTables.Add(new TDBTables(1, "FeaDimRange", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(2, "FeaOper1", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(3, "DefPrmOpPrms", false, TableCategory.MILL, ""));
            // First row with the boolean set to true. The flag cannot be derived from the name.
            // Many names ending in Desc are true, yet DefaulToolDesc, DefPrmDesc, FeaHoleTapDesc,
            // MchToolCribDesc and TapThreadTypeDesc are false. FeaDimsTable is true while
            // EDMFeaDimsTable is false. The stored flag has to be read for each table.
            this._TDBTables.Add(new TDBTables(4, "3AxisEntryTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(5, "UVPatternTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(6, "3AxisFin", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(7, "3AxisFinCutTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(8, "3AxisFinDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(9, "3AxisFinMilCentreStartOn", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(10, "3AxisFinMillCurveCut", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(11, "3AxisFinMillLimitType", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(12, "3AxisFinMillProcessCurve", true, TableCategory.MILL, ""));
            // Some names hold characters that SQL does not accept in a bare identifier. This one
            // contains a hyphen and, like every 3Axis name, starts with a digit. Any statement
            // built from these strings must quote the name: square brackets for Access or SQL
            // Server, double quotes for SQLite. Without quoting, the parser treats
            // 3AxisFinZ-LevelToolCondition as an expression and fails.
            this._TDBTables.Add(new TDBTables(13, "3AxisFinZ-LevelToolCondition", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(14, "3AxisIntfDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(15, "3AxisLeadin", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(16, "3AxisLeadout", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(17, "3AxisProfilePassTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(18, "3AxisRgh", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(19, "3AxisRghTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(20, "3AxisStockRemovalDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(21, "3AxisSurfaceFinCutTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(22, "BoreFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(23, "BoreOperTypeDesc", true, TableCategory.MILL, ""));
            // Upper-case names such as BORES, DRILLS, MILLC and REAMERS are stored exactly as
            // written. Access, SQLite and SQL Server under a case-insensitive collation match
            // table names without regard to case. C# string equality does not, so comparisons in
            // code must pick the comparison type explicitly.
            this._TDBTables.Add(new TDBTables(24, "BORES", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(25, "CenterDrill", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(26, "CenterDrillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(27, "CenterDrillTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(28, "CornerRounding", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(29, "CounterSink", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(30, "CounterSunkFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(31, "CutDirDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(32, "CWMESOperationMap", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(33, "DBOperatingMode", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(34, "DBOperatingModeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(35, "DefaulToolDesc", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(36, "DefaultTools", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(37, "DefPrm3AxisFin", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(38, "DefPrm3AxisRgh", false, TableCategory.MILL, ""));
            // Many parameter tables come in pairs: a plain name and the same name with a DefPrm
            // prefix. Examples are BoreFeaOperParams with DefPrmBoreFeaOperParams, and
            // DrillFeaOperParams with DefPrmDrillFeaOperParams. Both members of each pair are
            // false and MILL, and the two members are not listed next to each other.
            this._TDBTables.Add(new TDBTables(39, "DefPrmBoreFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(40, "DefPrmCenterDrillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(41, "DefPrmCounterSunkFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(42, "DefPrmDesc", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(43, "DefPrmDrillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(44, "FeatureEdgeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(45, "FinishSidePassLinkTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(46, "FinishDepthPassLinkTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(47, "DefPrmFinishMillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(48, "3AxisContainTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(49, "DefPrmReamFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(50, "DefPrmRghMillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(51, "DefPrmTapFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(52, "DefPrmThreadMillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(53, "DefPrmAdvanced3Axis_ConstStepover_OperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(54, "DefPrmAdvanced3Axis_CurveProjection_OperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(55, "DefPrmAdvanced3Axis_FlatArea_OperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(56, "StepoverMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(57, "DefPrmAdvanced3Axis_Pattern_OperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(58, "DefPrmAdvanced3Axis_Pencil_OperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(59, "DefPrmAdvanced3Axis_RoughOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(60, "DefPrmAdvanced3AxisZLevel_OperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(61, "DrillFeaOperParams", false, TableCategory.MILL, ""));
            // The Advanced3Axis parameter tables repeat the DefPrm pairing. Each name here has a
            // DefPrmAdvanced3Axis counterpart a few rows above, also false and MILL. The ZLevel
            // name drops the underscore before ZLevel in both forms, so the pairs match only
            // character for character.
            this._TDBTables.Add(new TDBTables(62, "Advanced3Axis_ConstStepover_OperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(63, "Advanced3Axis_CurveProjection_OperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(64, "Advanced3Axis_FlatArea_OperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(65, "Advanced3Axis_Pattern_OperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(66, "Advanced3Axis_Pencil_OperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(67, "Advanced3Axis_RoughOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(68, "Advanced3AxisZLevel_OperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(69, "DrillOperToolTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(70, "DrillOperTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(71, "DRILLS", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(72, "FeaAttribute", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(73, "FeaAttributeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(74, "FeaBaseAttribDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(75, "FeaDetail", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(76, "FeaDimsTable", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(77, "FeaDimPredefined", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(78, "3AxisCodeOpDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(79, "FeaHoleTapDesc", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(80, "FeaHoleTap", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(81, "3AxisClearTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(82, "FeaOperRFBDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(83, "FeaOperTool", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(84, "FeaSubtypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(85, "FinishMillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(86, "HandOfCut", true, TableCategory.MILL, ""));
            // Start of the inch tool tables. For mill tooling the inch name is the metric name
            // with an in_ prefix, as in in_BORES beside BORES. Turning tables later use an _in
            // suffix instead, and MillHolderLibrary_in does the same. The unit therefore cannot be
            // read from a single fixed name pattern.
            this._TDBTables.Add(new TDBTables(87, "in_BORES", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(88, "in_CenterDrill", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(89, "in_CornerRounding", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(90, "in_CounterSink", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(91, "in_DRILLS", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(92, "in_MILLC", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(93, "in_nTaps", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(94, "in_REAMERS", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(95, "in_Taper", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(96, "in_ThreadMillMultiPt", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(97, "in_ThreadMillSinglePt", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(98, "LeadCompOnAtDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(99, "LeadoutTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(100, "LeadTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(101, "MchToolCribDesc", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(102, "MchModeFor4_5x", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(103, "MchNoAxisDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(104, "MchParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(105, "MchCribTool", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(106, "MchToolTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(107, "MchTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(108, "MESMaterials", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(109, "MESOperation", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(110, "MESOperTMC", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(111, "MESWPMatTMC", false, TableCategory.MILL, ""));
            // This name contains spaces, as do Taps Feature Operation and Paste Errors further
            // down. Each needs a quoted identifier in any SQL text. Splitting a list of these
            // names on whitespace would also break them apart.
            this._TDBTables.Add(new TDBTables(112, "Mill Tool Types", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(113, "MILLC", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(114, "MillOperCutMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(114, "MillValidFeaOperComb", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(115, "MillToolSubType", true, TableCategory.MILL, ""));
            // MSHole rows form a series that repeats the operation parameter tables with an MSHole
            // prefix, such as drill, bore, ream and tap. A Tap-prefixed series follows the same
            // scheme further down. Each series is its own set of catalogue rows, all false and
            // MILL.
            this._TDBTables.Add(new TDBTables(116, "MSHole", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(117, "MSHoleOper", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(118, "MSHoleCenterDrillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(119, "MSHoleCounterSunkFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(120, "MSHoleDrillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(121, "MSHoleFinishMillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(122, "MSHoleBoreFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(123, "MSHoleOperTool", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(124, "MSHoleReamFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(125, "MSHoleRghMillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(126, "MSHoleTapFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(127, "NCClearPlaneDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(128, "NCClearPlaneSinglePtDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(129, "NCSpindleDirDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(130, "nTaps", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(131, "Operation", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(132, "OperToolsMap", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(133, "REAMERS", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(134, "ReamFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(135, "ReamTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(136, "RetractTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(137, "RghEntryTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(138, "RghMillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(139, "RghMillOperCutMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(140, "RghMillPocketingDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(141, "RghMillStartCornerDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(142, "SortOper", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(143, "SortOperOrder", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(144, "TabTransferInfo", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(145, "Taps Feature Operation", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(146, "TapCenterDrillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(147, "TapCounterSunkFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(148, "TapDrillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(149, "Taper", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(150, "TaperToolTypes", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(151, "TapFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(152, "TapFeaOperTool", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(153, "TapBoreFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(154, "TapReamFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(155, "TapRghMillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(156, "TapFinishMillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(157, "TapThreadTypeDesc", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(158, "TapTypeDesc", true, TableCategory.MILL, ""));
            // Here TDBTables is only a stored table name, a string like any other row. Its
            // companion TDBTables2 appears later and is likewise true and MILL.
            this._TDBTables.Add(new TDBTables(159, "TDBTables", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(160, "TdbXfer", false, TableCategory.MILL, ""));
            // TechDBVerInfoTable is MILL, while its companion TechDBFormsVerInfoTable further down
            // is TURN. GCodeTypeDesc is also TURN despite having no Turn prefix. Categories are
            // set row by row and do not follow the name.
            this._TDBTables.Add(new TDBTables(161, "TechDBVerInfoTable", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(162, "ThreadMillCondition", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(163, "ThreadMillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(164, "ThreadMillMultiPt", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(165, "ThreadMillSinglePt", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(166, "ThreadProcessMethod", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(167, "ThreadType", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(168, "ToolMaterialClassOld", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(169, "ToolpathCenter", true, TableCategory.MILL, ""));
            // First TURN row. From here on TURN and MILL rows interleave: FeaAttribute_Defined,
            // Units and UnitsDesc are MILL in the middle of the turning block. The category on
            // each row is the only reliable grouping.
            this._TDBTables.Add(new TDBTables(170, "TurnApproachType", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(171, "TurnFeaOper", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(172, "TurnDrivingPointDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(173, "TurnFinishGrooveDrivingPointDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(174, "TurnBoreRghOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(175, "TurnCutType", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(176, "TurnDefPrmDesc", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(177, "TurnDefPrmOpPrms", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(178, "TurnDefPrmBoreFinOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(179, "TurnDefPrmDrillOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(180, "TurnDefPrmFaceFinOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(181, "TurnDefPrmFaceRghOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(182, "TurnDefPrmFinOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(183, "TurnDefPrmGrooveFinOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(184, "TurnGrooveCleanupPassType", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(185, "TurnDefPrmGrooveRghOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(186, "TurnDefPrmBoreRghOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(187, "TurnDefPrmRghOperParams", false, TableCategory.TURN, ""));
            // Turning insert tables come in pairs: a metric name and the same name with _in
            // appended, both false and both TURN. This pair, TurnDrillTool with TurnDrillTool_in,
            // and the circular, square, triangle, trigon, garrolor, prime, thread and user-defined
            // insert pairs further down follow that shape. Not every pair sits on adjacent rows.
            this._TDBTables.Add(new TDBTables(188, "TurnDiamondInsert", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(189, "TurnDiamondInsert_in", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(190, "TurnDir", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(191, "TurnDrillOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(192, "TurnDrillPeckTypeDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(193, "TurnDrillTool", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(194, "TurnDrillTool_in", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(195, "TurnDrillToolTipTypeDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(196, "FeaAttribute_Defined", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(197, "TurnFeaAttr", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(198, "TurnFeaDetail", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(199, "TurnFeaDimDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(200, "TurnFeaDimPredefined", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(201, "TurnFeaDimRange", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(202, "TurnCenterDrillTypeDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(203, "TurnFeedType", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(204, "TurnCuttOffGrooveTypeDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(205, "TurnThreadTypeDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(206, "TurnGrooveInsert", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(207, "TurnGrooveInsert_in", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(208, "TurnToolOrientation", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(209, "TurnGrvInsRefPoint", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(210, "TurnGrvRghMachStyle", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(211, "TurnHandOfCut", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(212, "TurnHolderOrientation", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(213, "TurnHolderType", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(214, "TurnInsertType", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(215, "TurnLeadInType", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(216, "TurnLeadOutType", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(217, "TurnMachine", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(218, "TurnNCParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(219, "TurnOperations", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(220, "TurnDrillRetractPlaneTypeDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(221, "TurnSpindleMode", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(222, "TurnStockTypeDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(223, "TurnThreadInsert", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(224, "TurnTool", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(225, "TurnToolTurretDesc", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(226, "TurnToolTurretTools", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(227, "TurnToolTypeDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(228, "TurnValidFeaOper", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(229, "TurnValidOperTool", true, TableCategory.TURN, ""));
            // Units and UnitsDesc are tagged MILL even though the rows around them are turning
            // tables. Filtering the catalogue by TURN therefore leaves them out.
            this._TDBTables.Add(new TDBTables(230, "Units", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(231, "UnitsDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(232, "TurnBoringBarParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(233, "TurnBoringBarParams_in", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(234, "TechDBFormsVerInfoTable", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(235, "TurnCWMESOperationMap", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(236, "TurnDefaultHolder", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(237, "TurnDefaultHolder_in", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(238, "TurnDefaulToolDesc", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(239, "TurnDefaultTools", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(240, "TurnSpindleMode_in", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(241, "TurnFinishStyleDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(242, "TurnGCodeDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(243, "TurnMachineNoAxisDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(244, "TurnMachineTypeDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(245, "TurnMESOperTMC", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(246, "TurnThreadCondition", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(247, "TurnThreadCondOper", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(248, "TurnThreadInsert_in", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(249, "TurnThreadProcessMethodDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(250, "TurnThreadOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(251, "TurnGrooveFinOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(252, "TurnGrooveRghOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(253, "TurnFaceRghOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(254, "TurnDefPrmThreadOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(255, "TurnFaceFinOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(256, "TurnRghOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(257, "TurnFinOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(258, "TurnBoreFinOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(259, "TurnCenterDrill", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(260, "TurnCenterDrill_in", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(261, "TurnCenterDrillOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(262, "TurnDefPrmCenterDrillOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(263, "TurnCutOffOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(264, "TurnDefPrmCutOffOperParams", false, TableCategory.TURN, ""));
            // Pencil-mill description rows, all true and MILL. The parameter rows
            // PencilMillFeaOperParams and DefPrmPencilMillFeaOperParams that close this run are
            // false, repeating the plain-name and DefPrm pairing used elsewhere.
            this._TDBTables.Add(new TDBTables(265, "PencilMillBoundaryConditionDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(266, "PencilMillCutTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(267, "PencilMillCodeOpPathThrough", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(268, "PencilMillLeadTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(269, "PencilMillToolpathStyleDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(270, "PencilMillStrategy", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(271, "3AxisPencilMillMergingMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(272, "3AxisPencilMillMillingTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(273, "3AxisPencilMillShallowStrategyDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(274, "PencilMillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(275, "DefPrmPencilMillFeaOperParams", false, TableCategory.MILL, ""));
            // A run of TurnThrd rows, one for each turning parameter table, from
            // TurnThrdBoreFinOperParams through TurnThrdThreadOperParams. TurnThrdTapOperParams is
            // added much later beside TurnTapOperParams. All are false and TURN.
            this._TDBTables.Add(new TDBTables(276, "TurnThrdBoreFinOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(277, "TurnThrdBoreRghOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(278, "TurnThrdCenterDrillOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(279, "TurnThrdCutOffOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(280, "TurnThrdDrillOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(281, "TurnThrdFaceFinOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(282, "TurnThrdFaceRghOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(283, "TurnThrdFinOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(284, "TurnThrdGrooveFinOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(285, "TurnThrdGrooveRghOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(286, "TurnThrdRghOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(287, "TurnThrdThreadOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(288, "InternetLinks", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(289, "BottomFinishTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(290, "CNCCompensationTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(291, "ContainTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(292, "CuttingTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(293, "Dovetail", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(294, "ExactCutDepthDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(295, "FinishEntryTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(296, "GCodeTypeDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(297, "GlobalOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(298, "in_Dovetail", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(299, "in_Keyway", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(300, "InFeedTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(301, "Keyway", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(302, "NCRapidPlaneType", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(303, "PockMethodTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(304, "ProcessByDepthDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(305, "RetractPositionTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(306, "TapFeaDimTable", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(307, "TurnCircularInsert", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(308, "TurnCircularInsert_in", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(309, "TurnGarrolorInsert", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(310, "TurnGarrolorInsert_in", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(311, "TurnRoughGroovePecktypeDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(312, "TurnSpindleConfigDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(313, "TurnSquareInsert", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(314, "TurnSquareInsert_in", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(315, "TurnTriangleInsert", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(316, "TurnTriangleInsert_in", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(317, "TurnTrigonInsert", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(318, "TurnTrigonInsert_in", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(319, "TurnTurrettypeDesc", true, TableCategory.TURN, ""));
            // Names starting with 3Axis, like this one, begin with a digit and so need quoting in
            // SQL text. They are grouped by the 3Axis prefix only in name; their ids are scattered
            // across the list.
            this._TDBTables.Add(new TDBTables(320, "3AxisDepthMethodTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(321, "3AxisDepthProcessingTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(322, "3AxisEngineTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(323, "3AxisFirstCutFromTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(324, "3AxisLastCutAtTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(325, "3AxisSecondaryEntryTypeDesc", true, TableCategory.MILL, ""));
            // in_MillUDTool is listed before its metric partner MillUDTool. Position in the
            // catalogue does not pair the units; only the names do.
            this._TDBTables.Add(new TDBTables(326, "in_MillUDTool", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(327, "MillHolderLibrary", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(328, "MillHolderLibrary_in", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(329, "MillHolderShapeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(330, "MillHolderSpecification", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(331, "MillHolderType", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(332, "MillUDTool", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(333, "MSHoleDepthUsing", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(334, "MSHoleLocationDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(335, "MSHoleStepDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(336, "RampTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(337, "TurnCannedCycleUsing", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(338, "TurnHolderEdgeDesc", true, TableCategory.TURN, ""));
            // ToolAssembly and in_ToolAssembly follow the in_ naming but have no row in the
            // tooling map at the end of the constructor. The same holds for MillHolderLibrary,
            // StandardStockSizes and deffeatureoption. Only the tool tables listed there can be
            // reached by tool type id.
            this._TDBTables.Add(new TDBTables(339, "ToolAssembly", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(340, "in_ToolAssembly", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(341, "UseCommonToolLibrary", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(342, "MchOriginOffsetMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(343, "MillWIPDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(344, "OptimMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(345, "GridDirectionDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(346, "GridPatternDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(347, "GlobalSettings", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(348, "CornerRoundOutputDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(349, "TurnDefPrmTapOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(350, "TurnTapOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(351, "TurnThrdTapOperParams", false, TableCategory.TURN, ""));
            // Some names carry inner underscores, here 3Axis_ConstStep_Cross_Matching and the
            // 3Axis_ rows after it. Names with and without underscores coexist, for example
            // 3AxisZLevel_Link_TypeDesc beside 3AxisFinLinkType. Any normalisation of names would
            // change what they compare equal to.
            this._TDBTables.Add(new TDBTables(352, "3Axis_ConstStep_Cross_Matching", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(353, "3Axis_ConstStep_ToolPath_FittingDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(354, "3Axis_CurveProjection_Link_TypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(355, "3Axis_CurveProjection_PatternDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(356, "3Axis_FlatArea_Ramping_MethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(357, "3Axis_Pattern_Link_TypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(358, "3Axis_Pencil_PatternDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(359, "3Axis_Rough_Advanced_MethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(360, "3Axis_Rough_Entry_Retract_RampMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(361, "3Axis_Rough_Link_TypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(362, "3Axis_Rough_Pattern_TableDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(363, "3Axis_Rough_Rest_MethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(364, "3Axis_Rough_Rest_ToolTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(365, "3Axis_Rough_Rough_FirstCutFromDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(366, "3Axis_Rough_Rough_LastCutAtDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(367, "3Axis_Rough_Rough_MethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(368, "3AxisFinLinkType", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(369, "3AxisFinRetractType", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(370, "3AxisFinZ-LevelFilterType", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(371, "3AxisFinZ-LevelLeadInType", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(372, "3AxisFinZ-LevelLeadOutType", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(373, "3AxisZLevel_CornerTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(374, "3AxisZLevel_Cross_Matching", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(375, "3AxisZLevel_Depth_MethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(376, "3AxisZLevel_Link_TypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(377, "3AxisZLevel_PatternDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(378, "3AxisZLevel_Retract_MethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(379, "3AxisZLevel_Step_MethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(380, "3AxisZLevel_ToolPath_FittingDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(381, "AvoidLinkMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(382, "ButtonTable", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(383, "CaptionTable", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(384, "CtlPanelMenu", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(385, "CutMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(386, "DefaultForNewFields", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(387, "FormName", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(388, "FormName_1", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(389, "InvalidFeaOperComb", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(390, "InvalidFeaSubType", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(391, "MillUDToolnHolderLoc", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(392, "MSHoleThreadMillFeaOperParams", false, TableCategory.MILL, ""));
            // Access names its own system tables with an MSys prefix. These five rows list them by
            // name like any other entry, all true and MILL.
            this._TDBTables.Add(new TDBTables(393, "MSysAccessObjects", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(394, "MSysACEs", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(395, "MSysObjects", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(396, "MSysQueries", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(397, "MSysRelationships", true, TableCategory.MILL, ""));
            // First MILL_TURN rows, MTMachine through MTToolCrib. MILL_TURN appears again only on
            // the third copies of MchToolChangerMethodDesc and MchToolChangerTimes.
            this._TDBTables.Add(new TDBTables(398, "MTMachine", false, TableCategory.MILL_TURN, ""));
            this._TDBTables.Add(new TDBTables(399, "MTStationTypeDesc", true, TableCategory.MILL_TURN, ""));
            this._TDBTables.Add(new TDBTables(400, "MTSupportTypeDesc", true, TableCategory.MILL_TURN, ""));
            this._TDBTables.Add(new TDBTables(401, "MTToolCribDesc", false, TableCategory.MILL_TURN, ""));
            this._TDBTables.Add(new TDBTables(402, "MTToolCrib", false, TableCategory.MILL_TURN, ""));
            // Paste Errors contains a space and is true and MILL. Like the other spaced names, it
            // needs a quoted identifier in SQL.
            this._TDBTables.Add(new TDBTables(403, "Paste Errors", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(404, "SizeAndPositionInfo", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(405, "SortToolForms", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(406, "StringID", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(407, "TDBTableGroupDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(408, "TDBTables2", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(409, "ToolDiaField", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(410, "TRanslateCombo", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(411, "TRanslateTreeView", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(412, "TurnCutOffCornerBreakDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(413, "TurnMachineModeForC_Yx", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(414, "TurnRoughGrooveDirtypeDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(415, "Adv3Axis_AutoContainMethod_Desc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(416, "Adv3Axis_AutoContainToolCondition_Desc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(417, "StockGroupName", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(418, "Lollipop", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(419, "in_Lollipop", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(420, "LeadPointDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(421, "CornerTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(422, "FeaSpindleType", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(423, "OperSpindleType", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(424, "FAceMillPerimeterShapeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(425, "FAceMillOutputOrderDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(426, "FAceMillMillingTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(427, "FAceMillMachiningExtentDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(428, "FAceMillLinkTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(429, "FAceMillCutMethodDesc", true, TableCategory.MILL, ""));
            // Several face-mill names keep a capital A after the F, and this one is stored as
            // FAceMillTool. The tooling map at the end spells the metric table FaceMillTool, so
            // the two strings are equal only under a case-insensitive comparison such as
            // StringComparison.OrdinalIgnoreCase. in_FaceMillTool on the next row matches its
            // tooling entry exactly.
            this._TDBTables.Add(new TDBTables(430, "FAceMillTool", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(431, "in_FaceMillTool", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(432, "FAceMillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(433, "DefPrmFaceMillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(434, "MSHoleFaceMillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(435, "TapFaceMillFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(436, "Chuck_configurations", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(437, "LinkTableDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(438, "HighSpeedCornerTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(439, "MultiAxisOper_PatterType_PatternDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(440, "MultiAxisOper_Direction_PatternDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(441, "MultiAxisOper_DirectionDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(442, "MultiAxisOper_CutDirectionDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(443, "MultiAxisOper_LimitMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(444, "MultiAxisOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(445, "DefPrmMultiAxisOperParams", false, TableCategory.MILL, ""));
            // First EDM rows. Most EDM tables carry an EDM prefix, but the rows right after this
            // block are EDM too: SkimPassDirectionDesc, GlueStopMethodDesc, AutoCalcTypeDesc,
            // TaperDirectionDesc and RoughLeadinMethodDesc. Later, NumberOfSkimsDesc,
            // SkimIncrementDesc, HeightFromlocationDesc, GlueStopMethod4AxisDesc and
            // WireEDMMachine are also EDM. The prefix alone does not pick out the EDM set.
            this._TDBTables.Add(new TDBTables(446, "EDM2AxisOpernParams", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(447, "EDM4AxisOpernParams", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(448, "EDMDefPrm2AxisOpernParams", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(449, "EDMDefPrm4AxisOpernParams", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(450, "EDMDefPrmDesc", true, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(451, "EDMDefPrmOpPrms", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(452, "EDMFeaAttr", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(453, "EDMFeaDetail", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(454, "EDMFeaDimRange", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(455, "EDMFeaDimsTable", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(456, "EDMFeaOper", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(457, "EDMOperation", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(458, "EDMStockGroupName", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(459, "EDMStockMaterials", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(460, "EDMDefPrmOpPrms", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(461, "SkimPassDirectionDesc", true, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(462, "GlueStopMethodDesc", true, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(463, "AutoCalcTypeDesc", true, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(464, "TaperDirectionDesc", true, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(465, "RoughLeadinMethodDesc", true, TableCategory.EDM, ""));
            // The avoid-group tables repeat the DefPrm pairing for the multi-axis parameters.
            // DefPrmMultiAxisOperParamsAvoidGroups and MultiAxisOperParamsAvoidGroups are both
            // false and MILL.
            this._TDBTables.Add(new TDBTables(466, "DefPrmMultiAxisOperParamsAvoidGroups", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(467, "MultiAxisOperParamsAvoidGroups", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(468, "TurnUDInsertGougeControlMethodDesc", true, TableCategory.TURN, ""));
            // The user-defined insert pair lists the _in row before the metric row. It still
            // follows the _in suffix convention of the other turning insert tables.
            this._TDBTables.Add(new TDBTables(469, "TurnUDInsert_in", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(470, "TurnUDInsert", false, TableCategory.TURN, ""));
            // The station and tool-changer timing tables are MILL here. The same name
            // MchToolChangerTimes is added again further down under TURN and MILL_TURN.
            this._TDBTables.Add(new TDBTables(471, "MchStationIndexTimes", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(472, "MchToolChangerTimes", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(473, "MultiAxisCalculationAppliedDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(474, "RotationAxisDirectionDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(475, "SectionMachineModeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(476, "MultiAxisAreaCuttingMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(477, "MultiAxisAreaTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(478, "DefPrmMultiAxisLinkAndAxisControlOpParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(479, "MultiAxisLinkAndAxisControlOpParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(480, "3Axis_Pencil_AreasDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(481, "Adv3AxisConstStepoverOffsetCurveDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(482, "Adv3AxisRampMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(483, "AdvanceZStartType", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(484, "BottomFinishEntryMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(485, "BottomFinishPatternDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(486, "ClearanceTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(487, "Constant_Stepoever_Zig_ZigZag_Down_Up_Desc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(488, "Constant_Stepover_Offset_Method_Desc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(489, "CoolantTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(490, "CurveTiltStrategyDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(491, "CutTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(492, "EDM4AxisProgramPointOptionsDesc", true, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(493, "EDMExternalCornerTypeDesc", true, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(494, "EDMFeaAttribute", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(495, "EDMInternalCornerTypeDesc", true, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(496, "EDMInvalidFeaOperComb", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(497, "EDMStockMaterialAttr", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(498, "EDMStockMaterialGroup", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(499, "EDMStopTypeDesc", true, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(500, "EDMValidFeaOper", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(501, "ExternalCornerTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(502, "Feature_Retract_Method_Desc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(503, "Feed_Plane_Method_Desc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(504, "FeedSpeedMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(505, "GapGreaterThanThresholdEntryRetractDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(506, "GapGreaterThanThresholdTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(507, "GapLessThanThresholdEntryRetractDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(508, "GapLessThanThresholdTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(509, "GlueStopMethod4AxisDesc", true, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(510, "HeightFromlocationDesc", true, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(511, "InternalCornerTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(512, "LeadinAxisDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(513, "LeadinFromTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(514, "LeadinMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(515, "LeadinTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(516, "LeadoutAxisDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(517, "LeadoutMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(518, "LineTiltStrategyDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(519, "LinksBetweenPassesEntryRetracDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(520, "LinksBetweenPassesTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(521, "LinkTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(522, "Machine_By_Lane_Region_Desc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(523, "MchSpindleAccelDecelParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(524, "MchStationToSkipDesc", true, TableCategory.MILL, ""));
            // The same name is added under three categories, MILL, TURN and MILL_TURN, with ids
            // 525, 526 and 527. A search by this name returns all three, and the category picks
            // one of them.
            this._TDBTables.Add(new TDBTables(525, "MchToolChangerMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(526, "MchToolChangerMethodDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(527, "MchToolChangerMethodDesc", true, TableCategory.MILL_TURN, ""));
            // MchToolChangerTimes gets its TURN and MILL_TURN rows here, with ids 528 and 529.
            // Together with the MILL row above, the name spans three categories just like
            // MchToolChangerMethodDesc.
            this._TDBTables.Add(new TDBTables(528, "MchToolChangerTimes", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(529, "MchToolChangerTimes", false, TableCategory.MILL_TURN, ""));
            this._TDBTables.Add(new TDBTables(530, "MultiAxisApplyDepthMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(531, "MultiAxisAvoidTiltSignDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(532, "MultiAxisCollAvoidanceStrategyDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(533, "MultiAxisCollAvoidTiltStrategyDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(534, "MultiAxisCollLeaveOutPointsTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(535, "MultiAxisSideRetractDirDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(536, "MultiPassSortMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(537, "MultiPointThreadType", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(538, "NCClearPlaneRghFinMillDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(539, "NumberAxisDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(540, "NumberOfSkimsDesc", true, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(541, "OldAdvanced3Axis_Pattern_OperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(542, "OrthoApproximationDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(543, "Passes_Greater_Than_Threshold_EntryRetract_Desc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(544, "Passes_Greater_Than_Threshold_Type_Desc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(545, "Ramp_Z_Height_MethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(546, "RapidPlaneObjectDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(547, "RestMachiningMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(548, "RghAndFinishRetractTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(549, "Rotate_Axis_Type_Desc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(550, "Rotate_LinkingAndStock_Method_Desc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(551, "Rotate_Sort_Order_Desc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(552, "RotateAboutDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(553, "SideTiltStrategyDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(554, "StepoverGreaterThanThresholdEntryRetractDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(555, "StepoverGreaterThanThresholdTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(556, "StepoverLessThanThresholdEntryRetractDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(557, "StepoverLessThanThresholdTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(558, "ThreadLeadTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(559, "ThreadMapType", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(560, "TiltAxisDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(561, "ToolAxisTiltMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(562, "ToolContactPointDesc", true, TableCategory.MILL, ""));
            // ToolpathCenterTurn is the TURN companion of ToolpathCenter, which is MILL. Here a
            // name suffix, not a shared name, separates the two categories.
            this._TDBTables.Add(new TDBTables(563, "ToolpathCenterTurn", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(564, "TURN_RGH_WIP_DESC", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(565, "TurnAllowableInsertDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(566, "TurnGrooveInsertPrimaryDrivingDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(567, "TurnLeadInOutApplyPassesDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(568, "TurnSlowdownFeedrateUnitDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(569, "TurnThrdProgramPointDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(570, "TurnZMethod", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(571, "VoluMillEntrymethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(572, "WireEDMMachine", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(573, "TURN_FIN_WIP_DESC", true, TableCategory.TURN, ""));
            // SubSpindleOperParams is added twice, once as TURN with id 574 and once as MILL with
            // id 575. Both rows carry the same name and a false flag.
            this._TDBTables.Add(new TDBTables(574, "SubSpindleOperParams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(575, "SubSpindleOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(576, "MasterMaterialFeedSpeedForTool", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(577, "ContourMill_Previous_ToolType_Desc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(578, "ContourMill_Rest_Mach_Method_Desc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(579, "GunDrillChangeRetractRPMDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(580, "GunDrillingRectractTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(581, "LeadoutMoveMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(582, "LeadoutMoveTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(583, "LeadoutToTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(584, "MchIndexDirDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(585, "MillApproachType", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(586, "MultiAxisDrillPatternTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(587, "MultiAxisPatternMethodTypeDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(588, "RetractPositionTypeAdvDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(589, "SkimIncrementDesc", true, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(590, "StartPointDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(591, "STLStockUnitDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(592, "TurnHolderShapeDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(593, "TurnApproachPointX", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(594, "TurnApproachPointZ", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(595, "TurnStartThreadCycleAtDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(596, "TurnEndThreadCycleAtDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(597, "TurnRefPositionforDDesc", true, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(598, "MultiAxisPostMchLimitsDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(599, "MultiAxisPostPointInterpolationMethod", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(600, "MultiAxisPostPoleHandlingMethodDesc", true, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(601, "MultiAxisPostStartAngleMetodDesc", true, TableCategory.MILL, ""));
            // Strategy-scheme tables come as a name plus a Schemeparams companion for each
            // category: Mill is MILL, Turn is TURN and EDM is EDM. All six rows are false. The
            // companion names use a lowercase p in params.
            this._TDBTables.Add(new TDBTables(602, "MillStrategyScheme", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(603, "MillStrategySchemeparams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(604, "TurnStrategyScheme", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(605, "TurnStrategySchemeparams", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(606, "EDMStrategyScheme", false, TableCategory.EDM, ""));
            this._TDBTables.Add(new TDBTables(607, "EDMStrategySchemeparams", false, TableCategory.EDM, ""));
            // Hole configuration tables, MSHoleConfigurations and MSHoleConfigSteps, both false
            // and MILL. They sit outside the earlier MSHole parameter series in the id order.
            this._TDBTables.Add(new TDBTables(608, "MSHoleConfigurations", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(609, "MSHoleConfigSteps", false, TableCategory.MILL, ""));
            // ProbeTool and in_ProbeTool appear both here and in the tooling map below as type 23,
            // so this pair can be reached by tool type id.
            this._TDBTables.Add(new TDBTables(610, "ProbeTool", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(611, "in_ProbeTool", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(612, "DefPrmProbeFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(613, "DefPrmMultiAxisPatternAndFinishControlOpParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(614, "MultiAxisPatternAndFinishControlOpParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(615, "StandardStockSizes", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(616, "in_StandardStockSizes", false, TableCategory.MILL, ""));
            // deffeatureoption and in_deffeatureoption are stored entirely in lowercase, unlike
            // most names. A case-sensitive comparison with any other capitalization fails.
            this._TDBTables.Add(new TDBTables(617, "deffeatureoption", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(618, "in_deffeatureoption", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(619, "MillFOTapFeaOperParams", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(620, "TurnPrimeInsert", false, TableCategory.TURN, ""));
            this._TDBTables.Add(new TDBTables(621, "TurnPrimeInsert_in", false, TableCategory.TURN, ""));
            // BarrelTool and in_BarrelTool, with ids 622 and 623, are the last catalogue rows. The
            // tooling map refers to them as type 24.
            this._TDBTables.Add(new TDBTables(622, "BarrelTool", false, TableCategory.MILL, ""));
            this._TDBTables.Add(new TDBTables(623, "in_BarrelTool", false, TableCategory.MILL, ""));

            // Start of the tooling map. The argument order is tool type id, Unit, then table name.
            // The metric rows come first with ids 1 to 24, and the inch rows repeat the same ids
            // in the same order.
            this._MillToolingTables.Add(new MillToolingTables(1, Unit.METRIC, "BORES"));
            this._MillToolingTables.Add(new MillToolingTables(2, Unit.METRIC, "DRILLS"));
            this._MillToolingTables.Add(new MillToolingTables(3, Unit.METRIC, "MILLC"));
            // Ids 3, 4 and 5 all map to MILLC, as 7 and 8 map to nTaps and 11, 12 and 13 to Taper.
            // One table holds several tool types, so the id, not the table name, tells them apart.
            // A search from table name back to id returns several ids.
            this._MillToolingTables.Add(new MillToolingTables(4, Unit.METRIC, "MILLC"));
            this._MillToolingTables.Add(new MillToolingTables(5, Unit.METRIC, "MILLC"));
            this._MillToolingTables.Add(new MillToolingTables(6, Unit.METRIC, "REAMERS"));
            this._MillToolingTables.Add(new MillToolingTables(7, Unit.METRIC, "nTaps"));
            this._MillToolingTables.Add(new MillToolingTables(8, Unit.METRIC, "nTaps"));
            this._MillToolingTables.Add(new MillToolingTables(9, Unit.METRIC, "CornerRounding"));
            this._MillToolingTables.Add(new MillToolingTables(10, Unit.METRIC, "CenterDrill"));
            this._MillToolingTables.Add(new MillToolingTables(11, Unit.METRIC, "Taper"));
            this._MillToolingTables.Add(new MillToolingTables(12, Unit.METRIC, "Taper"));
            this._MillToolingTables.Add(new MillToolingTables(13, Unit.METRIC, "Taper"));
            this._MillToolingTables.Add(new MillToolingTables(14, Unit.METRIC, "CounterSink"));
            this._MillToolingTables.Add(new MillToolingTables(15, Unit.METRIC, "ThreadMillSinglePt"));
            this._MillToolingTables.Add(new MillToolingTables(16, Unit.METRIC, "ThreadMillMultiPt"));
            this._MillToolingTables.Add(new MillToolingTables(17, Unit.METRIC, "Dovetail"));
            this._MillToolingTables.Add(new MillToolingTables(18, Unit.METRIC, "Keyway"));
            this._MillToolingTables.Add(new MillToolingTables(19, Unit.METRIC, "MillUDTool"));
            // The ids jump from 19 to 21. No row has id 20 in either unit, so a search for type 20
            // finds nothing.
            this._MillToolingTables.Add(new MillToolingTables(21, Unit.METRIC, "Lollipop"));
            this._MillToolingTables.Add(new MillToolingTables(22, Unit.METRIC, "FaceMillTool"));
            this._MillToolingTables.Add(new MillToolingTables(23, Unit.METRIC, "ProbeTool"));
            this._MillToolingTables.Add(new MillToolingTables(24, Unit.METRIC, "BarrelTool"));
            // Inch rows. Each uses the same id as its metric row, and its name is the metric name
            // with an in_ prefix. For example, id 1 gives BORES for METRIC and in_BORES for
            // INCHES. Every name on both sides also appears in the catalogue above as a MILL row
            // with the flag false.
            this._MillToolingTables.Add(new MillToolingTables(1, Unit.INCHES, "in_BORES"));
            this._MillToolingTables.Add(new MillToolingTables(2, Unit.INCHES, "in_DRILLS"));
            this._MillToolingTables.Add(new MillToolingTables(3, Unit.INCHES, "in_MILLC"));
            this._MillToolingTables.Add(new MillToolingTables(4, Unit.INCHES, "in_MILLC"));
            this._MillToolingTables.Add(new MillToolingTables(5, Unit.INCHES, "in_MILLC"));
            this._MillToolingTables.Add(new MillToolingTables(6, Unit.INCHES, "in_REAMERS"));
            this._MillToolingTables.Add(new MillToolingTables(7, Unit.INCHES, "in_nTaps"));
            this._MillToolingTables.Add(new MillToolingTables(8, Unit.INCHES, "in_nTaps"));
            this._MillToolingTables.Add(new MillToolingTables(9, Unit.INCHES, "in_CornerRounding"));
            this._MillToolingTables.Add(new MillToolingTables(10, Unit.INCHES, "in_CenterDrill"));
            this._MillToolingTables.Add(new MillToolingTables(11, Unit.INCHES, "in_Taper"));
            this._MillToolingTables.Add(new MillToolingTables(12, Unit.INCHES, "in_Taper"));
            this._MillToolingTables.Add(new MillToolingTables(13, Unit.INCHES, "in_Taper"));
            this._MillToolingTables.Add(new MillToolingTables(14, Unit.INCHES, "in_CounterSink"));
            this._MillToolingTables.Add(new MillToolingTables(15, Unit.INCHES, "in_ThreadMillSinglePt"));
            this._MillToolingTables.Add(new MillToolingTables(16, Unit.INCHES, "in_ThreadMillMultiPt"));
            this._MillToolingTables.Add(new MillToolingTables(17, Unit.INCHES, "in_Dovetail"));
            this._MillToolingTables.Add(new MillToolingTables(18, Unit.INCHES, "in_Keyway"));
            this._MillToolingTables.Add(new MillToolingTables(19, Unit.INCHES, "in_MillUDTool"));
            this._MillToolingTables.Add(new MillToolingTables(21, Unit.INCHES, "in_Lollipop"));
            this._MillToolingTables.Add(new MillToolingTables(22, Unit.INCHES, "in_FaceMillTool"));
            this._MillToolingTables.Add(new MillToolingTables(23, Unit.INCHES, "in_ProbeTool"));
            // Last inch row. The inch block mirrors the metric block line for line, so a new tool
            // type needs one row in each block with the same id to stay reachable in both units.
            this._MillToolingTables.Add(new MillToolingTables(24, Unit.INCHES, "in_BarrelTool"));
        }
    }
}
