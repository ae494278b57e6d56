/*
 * Option enums for CSV parsing that cover missing fields, value trimming and parse errors, each
 * starting at 0.
 */
using System;
using System.Data.Common;
using System.Security.Permissions;

namespace LumenWorks.Framework.IO.Csv
{
    public enum MissingFieldAction
    {
        ParseError = 0,
        ReplaceByEmpty = 1,
        ReplaceByNull = 2
    }

    [Flags()]
    public enum ValueTrimmingOptions
    {
        None = 0,
        UnquotedOnly = 1,
        QuotedOnly = 2,
        /// <summary>
        /// All equals UnquotedOnly | QuotedOnly (1 | 2 = 3).
        /// </summary>
        All = 3
    }

    public enum ParseErrorAction
    {
        RaiseEvent = 0,
        AdvanceToNextLine = 1,
        ThrowException = 2
    }
}
