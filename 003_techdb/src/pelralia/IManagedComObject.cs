/*
 * Declares a COM-visible interface for database import, progress polling and lookups of class,
 * material and tool names by index; its fixed Guid keeps the interface identity stable, and dual
 * binding allows vtable or IDispatch calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Data.SQLite;
using System.Runtime.CompilerServices;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
namespace pelralia
{
    [ComVisible(true)]
    [Guid("6835CF89-1282-2024-ABC5-F2608AF1E2F1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IManagedComObject
    {
        String ComMethod(String message);
        bool ImportDatabase(System.Collections.Generic.Dictionary<string, string> keyValueDict, ref string errorMessage);
        bool IsValidDBVersionToImport(System.Collections.Generic.Dictionary<string, string> inputParams, ref string errorMessage);
        /// <summary>
        /// Both arguments are by reference, so a caller receives the progress value and message in
        /// its own variables.
        /// </summary>
        void GetProgressStatus(ref int value, ref string message);
        bool isValidDeveloperID(ref Type objType);
        
        string ProgramPath();
        
        int ClassCount();
        string ClassName(int clsID);
        
        int MaterialCount();
        string MaterialName(int matID);
        
        int ToolCount( int matIDnew, int clsID, int opType );
        string ToolName( int matIDnew, int clsID, int opType, int toolCount );
        
        int ClassIndex(string sclassName);
        int MaterialIndex(string smaterialName);
        
    }

 
}
