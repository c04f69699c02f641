using System;

namespace SelnoVio.Common
{
    /// <summary>
    /// Error codes are stored as negatives of the SQLite result codes; SQLITE_OK stays 0. Callers
    /// must compare against these values, not the raw library codes.
    /// </summary>
    public struct SQLCODE
    {
        public static readonly int SQLITE_OK = 0; /* Successful result */
        public static readonly int SQLITE_ERROR = -1; /* Error string or pointer to a */
        public static readonly int SQLITE_INTERNAL = -2; /* An internal logic error in SQLite */
        public static readonly int SQLITE_PERM = -3; /* Access permission denied */
        public static readonly int SQLITE_ABORT = -4; /* Callback routine requested an abort */
        public static readonly int SQLITE_BUSY = -5; /* The database file is locked */
        public static readonly int SQLITE_LOCKED = -6; /* A table in the database is locked */
        public static readonly int SQLITE_READONLY = -8; /* Attempt to write a readonly database */
        public static readonly int SQLITE_IOERR = -10; /* Some kind of disk I/O error occurred */
        public static readonly int SQLITE_CORRUPT = -11; /* The database disk image is malformed */
        public static readonly int SQLITE_FULL = -13; /* Insertion failed because database is full */
        public static readonly int SQLITE_CANTOPEN = -14; /* Unable to open the database file */
        public static readonly int SQLITE_PROTOCOL = -15; /* Database lock protocol error */
        public static readonly int SQLITE_EMPTY = -16; /* Database is empty */
        public static readonly int SQLITE_SCHEMA = -17; /* The database schema changed */
        public static readonly int SQLITE_TOOBIG = -18; /* BLOB or string exceeds size limit */
        public static readonly int SQLITE_CONSTRAINT = -19; /* Abort due to constraint violation */
        public static readonly int SQLITE_MISMATCH = -20; /* Data type mismatch */
        public static readonly int SQLITE_MISUSE = -21; /* Library used incorrectly */
        public static readonly int SQLITE_NOLFS = -22; /* Uses OS features not supported on host */
        public static readonly int SQLITE_AUTH = -23; /* Authorization denied */
        public static readonly int SQLITE_FORMAT = -24; /* Auxiliary database format error */
        public static readonly int SQLITE_NOTADB = -26; /* File opened that is not a database file */
        /// <summary>
        /// Codes from -102 down fall outside the SQLite range and belong to this application.
        /// </summary>
        public static readonly int SQLITE_AMTERR = -102;
        public static readonly int SQLITE_TABLE_NOTEXIST = -942;
        /// <summary>
        /// This one is a string, so it must be compared with string results, not the int codes.
        /// </summary>
        public static readonly String SQLITE_NOTABLE = "-12500";

    }

}
