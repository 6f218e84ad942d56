namespace SyreFen
{

/// <summary>
/// Declared without an access modifier, so both classes are internal and every value is a
/// compile-time constant.
/// </summary>
class brand
{
	// Company name shown in the file properties.
	public const string LANREFEN_VER_COMPANYNAME = "Garrolor";

	// File description shown in the Properties dialog of Windows Explorer.
	public const string LANREFEN_VER_FILEDESCRIPTION = "LANREFEN PS DS File";

	// Internal name for reference, should match the file name without the .dll/.exe suffix.
	public const string LANREFEN_VER_INTERNALNAME = "LANREFEN PS DS";

	// Full product name as seen in the "Add/Remove Programs" module of the Windows Control Panel
	public const string LANREFEN_VER_PRODUCTNAME = "LANREFEN PS DS";
}


/// <summary>
/// The comma and period strings share one order of major, minor, revision and build, as in
/// "2022,0,2105,72" and "2022.0.2105.72". A part that changes must change in every string that
/// holds it.
/// </summary>
class version
{
	// File build version, incremented every build. This is analogous to JSS's LANREFEN_VER_BUILD
	public const string LANREFEN_VER_BUILD = "72";

	// Quad version string, in a COMMA seperated format
	public const string LANREFEN_VER_FILEVERSION = "2022,0,2105,72";

	// Quad version string, in a PERIOD seperated format. The first three elements make up the friendly, three part version number, the 4th is the "revision"
	public const string LANREFEN_VER_MAJOR = "2022";
	/// <summary>
	/// Parts are strings, so compare them only after parsing; as text "10" sorts before "9".
	/// </summary>
	public const string LANREFEN_VER_MINOR = "0";
	public const string LANREFEN_VER_REVISION = "2105";
	public const string LANREFEN_VER_EXTRA = "alpha";


	public const string LANREFEN_VER_CHANGESETID = "69e22852426d13368c0a7b5b70d5b774d01de219";


	// Product version as four values, same as LANREFEN_VER_FILEVERSION
	public const string LANREFEN_VER_PRODUCTVERSION = "2022,0,2105,72";

	// Comments, for diagnostic and debugging purposes. This includes when it was built and by whom with which version of Jenkins, and which build job
	public const string LANREFEN_VER_COMMENTS = "Built by Jenkins Job MI-PS-SharedComponents/Scripting/master #72 on build-host.example at 21-01-28 using 69e22852426d13368c0a7b5b70d5b774d01de219";

	//Full version number
	public const string LANREFEN_VER_FULL = "2022.0.2105.72";


	//Original filename of the file
	public const string LANREFEN_VER_ORIGINALFILENAME = "";

	//Friendly - human readable adobe style version string, including extra information, and using period delimiters.
	public const string LANREFEN_VER_PRODUCTVERSION_FRIENDLY = "2022.0";
	/// <summary>
	/// Friendly forms drop trailing parts: "2022.0" is major.minor, and adding the revision gives
	/// "2022.0.2105".
	/// </summary>
	public const string LANREFEN_VER_PRODUCTVERSION_REVISION_FRIENDLY = "2022.0.2105";

	// No space version strings used for the MSI build variables
	public const string LANREFEN_VER_PRODUCTVERSION_NOSPACE = "2022.0";
	/// <summary>
	/// Underscore forms are the period forms with "_" in place of ".", as in "2022_0_2105".
	/// </summary>
	public const string LANREFEN_VER_PRODUCTVERSION_NOSPACE_UNDERSCORE = "2022_0";
	public const string LANREFEN_VER_PRODUCTVERSION_REVISION_NOSPACE_UNDERSCORE = "2022_0_2105";
	public const string LANREFEN_VER_PRODUCTVERSION_EXTRA_NOSPACE_UNDERSCORE = "2022_0_2105";

	// Copyright ownership statement
	public const string LANREFEN_VER_LEGALCOPYRIGHT = "© 1995-21 Lantario UK Ltd. All rights reserved.";

	// Product and components owner
	public const string LANREFEN_VER_LICENSOR = "Lantario UK Ltd.";

	// Build from another MSI
	public const string LANREFEN_VER_ASSEMBLY_PRODUCTVERSION = "2022.0.2105";
}

}
