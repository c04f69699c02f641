/*
 * Holds named integer result codes as compile-time constants, zero for success and negative for
 * failures, plus one text constant.
 */
using System;

namespace SelnoVio.Common
{
    public static class SQLiteCode
    {
        public const Int32 SQLITE_OK = 0;
        /// <summary>
        /// Values are const, so callers compile them in and must be rebuilt if one changes;
        /// numbering has gaps, with -7, -9, -12 and -25 unnamed.
        /// </summary>
        public const Int32 SQLITE_ERROR = -1;
        public const Int32 SQLITE_INTERNAL = -2;
        public const Int32 SQLITE_PERM = -3;
        public const Int32 SQLITE_ABORT = -4;
        public const Int32 SQLITE_BUSY = -5;
        public const Int32 SQLITE_LOCKED = -6;
        public const Int32 SQLITE_READONLY = -8;
        public const Int32 SQLITE_IOERR = -10;
        public const Int32 SQLITE_CORRUPT = -11;
        public const Int32 SQLITE_FULL = -13;
        public const Int32 SQLITE_CANTOPEN = -14;
        public const Int32 SQLITE_PROTOCOL = -15;
        public const Int32 SQLITE_EMPTY = -16;
        public const Int32 SQLITE_SCHEMA = -17;
        public const Int32 SQLITE_TOOBIG = -18;
        public const Int32 SQLITE_CONSTRAINT = -19;
        public const Int32 SQLITE_MISMATCH = -20;
        public const Int32 SQLITE_MISUSE = -21;
        public const Int32 SQLITE_NOLFS = -22;
        public const Int32 SQLITE_AUTH = -23;
        public const Int32 SQLITE_FORMAT = -24;
        public const Int32 SQLITE_NOTADB = -26;
        public const Int32 SQLITE_AMTERR = -102;
        public const Int32 SQLITE_TABLE_NOTEXIST = -942;
        /// <summary>
        /// The only string member, so it can't be compared with the integer codes above.
        /// </summary>
        public const string SQLITE_NOTABLE = "no such table";
    }
}
