/*
 * Computes a 32-bit FNV-1a hash of a string, and declares two delegate shapes that differ only in
 * which parameter is passed by reference.
 */
using System.Data.SQLite;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using pelralia;
using Microsoft.CSharp;
using System.Numerics;
using techdb;
using System.CodeDom.Compiler;
using System.Runtime.Serialization.Formatters.Binary;

internal sealed class StringHasher
{
    internal static uint ComputeStringHash(string s)
    {
        uint hash = 0;
        // A null string yields 0 and skips the offset basis.
        if (s != null)
        {
            hash = 2166136261;

            foreach (char c in s)
                hash = (hash ^ c) * 16777619;
        }
        return hash;
    }
}

internal delegate void FourArgRefAction<T1, T2, T3, T4>(T1 p0, T2 p1, ref T3 p2, T4 p3);
internal delegate void FiveArgRefAction<T1, T2, T3, T4, T5>(T1 p0, T2 p1, T3 p2, ref T4 p3, T5 p4);
