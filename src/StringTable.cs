/*
 * Builds a fixed four-row, two-column string table once, on first use of the class, by fetching
 * each entry through StringLookup.GetString.
 */
using System;

internal sealed class StringTable {
    public static readonly String[,] Entries={{StringLookup.GetString(-1255836080),StringLookup.GetString(-1255836067)},{StringLookup.GetString(-1255836040),StringLookup.GetString(-1255836028)},
{StringLookup.GetString(-1255835997),StringLookup.GetString(-1255835988)},{StringLookup.GetString(-1255835967),StringLookup.GetString(-1255835946)}};
}
