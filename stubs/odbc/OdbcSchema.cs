// Stands in for OdbcConnection.GetSchema("Tables") and GetSchema("Columns"), which throw under
// Mono (its System.Data lacks the ODBC metadata resource, so every call ends in
// ArgumentNullException "xmlStream"). Asks the driver the same ODBC catalog questions the .NET
// Framework asks, SQLTables and SQLColumns, over a second connection with the connection's own
// connection string, and returns the first four result columns under their ODBC names
// (TABLE_CAT, TABLE_SCHEM, TABLE_NAME, then TABLE_TYPE or COLUMN_NAME).
using System;
using System.Data;
using System.Data.Odbc;
using System.Runtime.InteropServices;
using System.Text;

namespace TortaVan
{
    /// <summary>
    /// Any collection name but "Tables" is answered as "Columns" here, whereas
    /// OdbcConnection.GetSchema throws ArgumentException for a collection it does not define; the
    /// connection passed in also need not be open, since only its connection string is used, where
    /// GetSchema on a closed connection throws InvalidOperationException.
    /// </summary>
    public static class OdbcSchema
    {
        private const short HandleEnv = 1, HandleDbc = 2, HandleStmt = 3;
        private const short NullTerminated = -3;
        private const short CWideChar = -8;

        [DllImport("odbc32.dll")]
        private static extern short SQLAllocHandle(short type, IntPtr input, out IntPtr output);
        [DllImport("odbc32.dll")]
        private static extern short SQLSetEnvAttr(IntPtr env, int attribute, IntPtr value, int length);
        [DllImport("odbc32.dll", CharSet = CharSet.Unicode)]
        private static extern short SQLDriverConnectW(IntPtr dbc, IntPtr window, string inConnection, short inLength, IntPtr outConnection, short outSize, out short outLength, ushort completion);
        [DllImport("odbc32.dll", CharSet = CharSet.Unicode)]
        private static extern short SQLTablesW(IntPtr stmt, string catalog, short catalogLength, string schema, short schemaLength, string table, short tableLength, string type, short typeLength);
        [DllImport("odbc32.dll", CharSet = CharSet.Unicode)]
        private static extern short SQLColumnsW(IntPtr stmt, string catalog, short catalogLength, string schema, short schemaLength, string table, short tableLength, string column, short columnLength);
        [DllImport("odbc32.dll")]
        private static extern short SQLFetch(IntPtr stmt);
        [DllImport("odbc32.dll")]
        private static extern short SQLGetData(IntPtr stmt, ushort column, short targetType, byte[] buffer, IntPtr bufferLength, out IntPtr indicator);
        [DllImport("odbc32.dll")]
        private static extern short SQLDisconnect(IntPtr dbc);
        [DllImport("odbc32.dll")]
        private static extern short SQLFreeHandle(short type, IntPtr handle);

        /// <summary>
        /// The "Tables" (user tables) or "Columns" (every column of every table) collection.
        /// </summary>
        public static DataTable GetSchema(OdbcConnection connection, string collectionName)
        {
            bool tables = collectionName == "Tables";
            DataTable result = new DataTable(collectionName);
            foreach (string name in new[] { "TABLE_CAT", "TABLE_SCHEM", "TABLE_NAME", tables ? "TABLE_TYPE" : "COLUMN_NAME" })
            {
                result.Columns.Add(name, typeof(string));
            }

            IntPtr env, dbc = IntPtr.Zero, stmt = IntPtr.Zero;
            SQLAllocHandle(HandleEnv, IntPtr.Zero, out env);
            try
            {
                // SQL_ATTR_ODBC_VERSION = SQL_OV_ODBC3
                SQLSetEnvAttr(env, 200, (IntPtr)3, 0);
                SQLAllocHandle(HandleDbc, env, out dbc);
                short outLength;
                Check(SQLDriverConnectW(dbc, IntPtr.Zero, connection.ConnectionString, NullTerminated, IntPtr.Zero, 0, out outLength, 0), "SQLDriverConnect");
                SQLAllocHandle(HandleStmt, dbc, out stmt);
                Check(tables ? SQLTablesW(stmt, null, 0, null, 0, null, 0, "TABLE", NullTerminated)
                             : SQLColumnsW(stmt, null, 0, null, 0, null, 0, null, 0), collectionName);

                byte[] buffer = new byte[1024];
                while (SQLFetch(stmt) == 0)
                {
                    DataRow row = result.NewRow();
                    for (ushort column = 1; column <= 4; column++)
                    {
                        IntPtr indicator;
                        SQLGetData(stmt, column, CWideChar, buffer, (IntPtr)buffer.Length, out indicator);
                        long length = indicator.ToInt64();
                        // Each value is cut to at most 1022 bytes, that is 511 characters (the
                        // 1024-byte buffer less a two-byte terminator), where
                        // OdbcConnection.GetSchema returns catalog names whole.
                        row[column - 1] = length < 0 ? (object)DBNull.Value : Encoding.Unicode.GetString(buffer, 0, (int)Math.Min(length, buffer.Length - 2));
                    }
                    result.Rows.Add(row);
                }
            }
            finally
            {
                if (stmt != IntPtr.Zero)
                {
                    SQLFreeHandle(HandleStmt, stmt);
                }
                if (dbc != IntPtr.Zero)
                {
                    SQLDisconnect(dbc);
                    SQLFreeHandle(HandleDbc, dbc);
                }
                SQLFreeHandle(HandleEnv, env);
            }
            return result;
        }

        private static void Check(short returnCode, string call)
        {
            // SQL_SUCCESS = 0, SQL_SUCCESS_WITH_INFO = 1
            if (returnCode != 0 && returnCode != 1)
            {
                throw new InvalidOperationException(call + " failed (" + returnCode + ")");
            }
        }
    }
}
