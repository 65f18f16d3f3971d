/*
 * Connects over ODBC to an Excel workbook or an Access database picked in a file dialog, and runs
 * the queries that step through its records one at a time. Setting location resets all state,
 * picks the driver from the file extension and keeps the path only if that driver is registered.
 * Each query method builds its connection string from location, opens a new connection and closes
 * it in finally. getFieldList fills allFieldsList and turns the numeric filterField into the
 * column name filterName, which later queries use in their WHERE clauses and as the marker column.
 * The InsertUsedRecordMarker methods take the first row whose marker column is empty, copy its
 * selected values into the caller's list and mark that row, so repeated calls walk down the table.
 * Errors appear as a popup and become a false or empty result, except in Encrypt and Decrypt, an
 * AES pair keyed through PBKDF2.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Text;
using System.Globalization;

namespace TortaVan
{
    public class DatabaseConnection
    {
        /// <summary>
        /// Used two ways: IsODBCDriverInstalled looks for it as a substring of the registered
        /// driver names, and getConnectionString puts it inside braces after Driver=.
        /// </summary>
        private const string AccessDriver = "Microsoft Access Driver (*.mdb, *.accdb)";
        /// <summary>
        /// Matched and used in the same two ways as AccessDriver, for .xls, .xlsx and .xlsm paths.
        /// </summary>
        private const string ExcelDriver = "Microsoft Excel Driver (*.xls, *.xlsx, *.xlsm, *.xlsb)";

        private string _username;
        private string _password;
        private string _location;
        private string _table;
        /// <summary>
        /// filterField holds a zero-based column position as text, which getFieldList reads with
        /// Convert.ToInt16. filterName receives the column name found at that position.
        /// </summary>
        private string _filterField;
        private string _filterName;
        private bool _filterEnabled;
        private bool _selectedOrAllFields;
        private bool _isExcel;

        /// <summary>
        /// _rowCount is set by DetermineRecordCount. _rowsLeft is set by the marker methods to the
        /// number of unmarked rows counted before marking, so it includes the row being marked.
        /// </summary>
        private int _rowCount;
        private int _rowsLeft;

        /// <summary>
        /// The constructor sets both panels to null, so callers assign them afterwards.
        /// ClearAllFields empties their controls only when they are non-null.
        /// </summary>
        public ZenvotiaPanel fieldListPanel;
        public ZenvotiaPanel fieldSelectedListPanel;
        /// <summary>
        /// allFieldsList holds the table's columns in schema order, and its count bounds the column
        /// loop in both marker methods. The order of selectedFieldsList sets the order of the
        /// RecordData entries those methods and FindFilterFieldRecord return. ClearAllFields
        /// replaces both lists with new instances, so outside references to the old lists stop
        /// seeing changes.
        /// </summary>
        public List<string> allFieldsList;
        public List<string> selectedFieldsList;


        public string username { get => _username; set => _username = value; }
        public string password { get => _password; set => _password = value; }
        public string location
        {
            get => _location;
            set
            {
                // ClearAllFields runs before the new path is checked. Even a rejected path
                // therefore wipes the credentials, table, filter, counts, field lists and the
                // previous location.
                ClearAllFields();
                bool bExists = false;
                // Only .xls, .xlsx and .xlsm select the Excel driver. Any other extension is
                // checked against the Access driver and later connects with it.
                if (Path.GetExtension(value).ToUpper() == ".XLS" || Path.GetExtension(value).ToUpper() == ".XLSX" || Path.GetExtension(value).ToUpper() == ".XLSM")
                {
                    isExcel = true;
                    bExists = IsODBCDriverInstalled(ExcelDriver);
                }
                else
                {
                    isExcel = false;
                    bExists = IsODBCDriverInstalled(AccessDriver);
                }

                // When the driver is missing, _location stays empty because of the reset above.
                // LanguageString[77] is shown and a download page opens in the default browser.
                // The setter does not throw, so callers cannot tell from the assignment alone that
                // the path was rejected.
                if (!bExists)
                {
                    FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[77], null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    System.Diagnostics.Process.Start("https://www.microsoft.com/en-us/download/details.aspx?id=13255");
                }
                else
                {
                    _location = value;
                }
            }
        }
        public string table { get => _table; set => _table = value; }
        public string filterField { get => _filterField; set => _filterField = value; }
        public string filterName { get => _filterName; set => _filterName = value; }
        public bool selectedOrAllFields { get => _selectedOrAllFields; set => _selectedOrAllFields = value; }
        public bool filterEnabled { get => _filterEnabled; set => _filterEnabled = value; }
        public bool isExcel { get => _isExcel; set => _isExcel = value; }
        public int rowCount { get => _rowCount; set => _rowCount = value; }
        public int rowsLeft { get => _rowsLeft; set => _rowsLeft = value; }

        // Struct definition
        public struct RecordData
        {
            /// <summary>
            /// Pairs a column name with its value as text. The setters are private, so an instance
            /// cannot change after construction.
            /// </summary>
            public RecordData(string sColumn, string sValue)
            {
                this.Column = sColumn;
                this.Value = sValue;
            }
            public string Column { get; private set; }
            public string Value { get; private set; }
        };

        // Class Constructor
        public DatabaseConnection()
        {
            fieldListPanel = null;
            fieldSelectedListPanel = null;
            ClearAllFields();
        }

        // Clear the string components
        private void ClearAllFields()
        {
            _username = String.Empty;
            _password = String.Empty;
            _location = String.Empty;
            _table = String.Empty;
            _filterField = String.Empty;
            _filterName = String.Empty;
            _selectedOrAllFields = true;
            _rowsLeft = 0;
            _rowCount = 0;

            selectedFieldsList = new List<string>();
            allFieldsList = new List<string>();

            if (fieldListPanel != null)
            {
                fieldListPanel.Controls.Clear();
            }
            if (fieldSelectedListPanel != null)
            {
                fieldSelectedListPanel.Controls.Clear();
            }
        }

        /// <summary>
        /// Scans the value names under the ODBC Drivers registry key of the local machine for a
        /// case-sensitive substring match. It returns false when the key is absent or no name
        /// contains searchfor.
        /// </summary>
        private bool IsODBCDriverInstalled(string searchfor)
        {

            using (RegistryKey key = Registry.LocalMachine)
            {
                using (RegistryKey subkey = key.OpenSubKey(@"SOFTWARE\ODBC\ODBCINST.INI\ODBC Drivers"))
                {
                    if (subkey != null)
                    {
                        foreach (string valueName in subkey.GetValueNames())
                        {
                            if (valueName.IndexOf(searchfor) != -1)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        // Create the connection string
        public string getConnectionString()
        {
            // Database= and NoCreat=1 are read by the SQLite ODBC driver standing in for both
            // drivers on Linux (stubs/odbc), which ignores Dbq=.
            if (isExcel)
            {
                // ReadOnly=false lets the Excel marker method write back to the workbook. For a
                // location of list.xlsx the result reads Driver={…Excel…};Dbq=list.xlsx;
                // ReadOnly=false;Database=list.xlsx;NoCreat=1;. Both branches start with Driver=,
                // so the result is never empty.
                return "Driver={" + ExcelDriver + "};Dbq=" + location + "; ReadOnly=false;Database=" + location + ";NoCreat=1;";
            }
            else
            {
                return "Driver={" + AccessDriver + "};Dbq=" + location + ";Database=" + location + ";NoCreat=1";
            }

        }

        // Get the database table list
        public List<string> getTablesList()
        {
            List<String> tables = new List<string>();

            tables.Clear();

            OdbcConnection conn = null;
            try
            {
                string conString = getConnectionString();
                if (conString != String.Empty)
                {
                    conn = new OdbcConnection(conString);
                    conn.Open();
                    // OdbcConnection.GetSchema throws under Mono; stubs/odbc/OdbcSchema asks the driver.
                    DataTable dbTable = OdbcSchema.GetSchema(conn, "Tables");
                    // Names starting with MSys, the Access system tables, are skipped and the
                    // others are trimmed. If an error occurs part way through, the popup is shown
                    // and whatever was gathered so far is returned.
                    foreach (DataRow row in dbTable.Rows)
                    {
                        string tableName = row["TABLE_NAME"].ToString();
                        if (!tableName.StartsWith("MSys"))
                        {
                            tables.Add(tableName.Trim());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[73], ex.Message.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return tables;
        }

        // Get the fields list from a table name
        public List<string> getFieldList(string tableName)
        {
            OdbcConnection conn = null;

            // The list is cleared in place rather than replaced, so the returned list is the same
            // instance as the allFieldsList field.
            allFieldsList.Clear();

            try
            {
                string conString = getConnectionString();
                if (conString != String.Empty)
                {
                    conn = new OdbcConnection(conString);
                    conn.Open();
                    // OdbcConnection.GetSchema throws under Mono; stubs/odbc/OdbcSchema asks the driver.
                    DataTable Fields = OdbcSchema.GetSchema(conn, "Columns");
                    // Counts only the columns of the requested table, and only while filterEnabled
                    // is set. For example, with filterField "2" and columns Id, Name, Used, the
                    // count reaches 2 at Used and filterName becomes "Used". If the position is
                    // past the last column, filterName keeps its earlier value.
                    int filterNameField = 0;

                    foreach (DataRow row in Fields.Rows)
                    {
                        // The table name is compared with == on strings, so it must match the
                        // schema's name exactly, case included.
                        if (row.Field<string>("TABLE_NAME") == tableName)
                        {
                            string fieldName = row.Field<string>("COLUMN_NAME").ToString().Trim();
                            allFieldsList.Add(fieldName);

                            if (filterEnabled)
                            {
                                // A non-numeric filterField makes Convert.ToInt16 throw right
                                // after the first matching column is added. The popup then shows,
                                // and allFieldsList holds that single column.
                                if (filterNameField == Convert.ToInt16(filterField))
                                {
                                    filterName = fieldName;
                                }
                                filterNameField++;
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[73], ex.Message.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return allFieldsList;
        }

        // Find with filter value
        public bool FindFilterFieldRecord(string sFilterValue, List<RecordData> theRecords)
        {
            OdbcConnection conn = null;
            // The caller's list is emptied first, so a lookup that finds no row returns false with
            // an empty list.
            theRecords.Clear();
            bool bExecute = false;

            try
            {
                string conString = getConnectionString();
                if (conString != String.Empty)
                {
                    conn = new OdbcConnection(conString);

                    // Try text
                    OdbcCommand cmd = new OdbcCommand("SELECT * FROM [" + table + "] WHERE [" + filterName + "]=?", conn);
                    // The filter value is bound as text first. The block below switches to a
                    // decimal when the driver rejects the text comparison.
                    cmd.Parameters.AddWithValue("@filter", sFilterValue);
                    conn.Open();

                    // Try integer
                    try
                    {
                        // This reader is a probe and is disposed at once. On success the same
                        // command runs again below to read the data.
                        using (OdbcDataReader g = cmd.ExecuteReader())
                        {
                            // Test if field exists
                        }
                    }
                    catch (Exception)
                    {
                        // After a failed probe the connection is closed and reopened with a new
                        // command. The value is now a decimal parsed with the invariant culture,
                        // so "12.5" becomes 12.5m whatever the local culture. A non-numeric value
                        // throws FormatException, which reaches the outer catch and gives false.
                        if (conn != null)
                        {
                            conn.Close();
                        }

                        cmd = new OdbcCommand("SELECT * FROM [" + table + "] WHERE [" + filterName + "]=?", conn);
                        cmd.Parameters.AddWithValue("@filter", Convert.ToDecimal(sFilterValue, CultureInfo.InvariantCulture));
                        conn.Open();
                    }


                    using (OdbcDataReader reader = cmd.ExecuteReader())
                    {
                        List<string> fieldColumns = new List<string>();

                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            fieldColumns.Add(reader.GetName(i));
                        }

                        // if found
                        if (reader.Read())
                        {
                            // GetValues fills at most the 50 slots of this array and returns how
                            // many it filled. Only that many leading columns are compared with the
                            // selected names.
                            object[] values = new object[50];

                            int fieldCount = reader.GetValues(values);
                            // The outer loop over selectedFieldsList puts the records in selection
                            // order rather than table order. A selected name that is missing from
                            // the result adds nothing. Only the first matching row is used.
                            for (int selFields = 0; selFields < selectedFieldsList.Count; selFields++)
                            {
                                for (int recCol = 0; recCol < fieldCount; recCol++)
                                {
                                    if (fieldColumns[recCol] == selectedFieldsList[selFields])
                                    {
                                        theRecords.Add(new RecordData(selectedFieldsList[selFields], Convert.ToString(values[recCol])));
                                    }
                                }
                            }
                            bExecute = true;
                        }
                    }


                }

            }
            catch (Exception ex)
            {
                FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[73], ex.Message.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return bExecute;
        }

        // Insert the "1" marker
        public bool InsertUsedRecordMarker(List<RecordData> theRecords)
        {
            bool bExecute = false;

            // isExcel was set by the location setter from the file extension, so the driver and
            // the marker method always match.
            if (isExcel)
            {
                bExecute = InsertUsedRecordMarkerExcel(theRecords);
            }
            else
            {
                bExecute = InsertUsedRecordMarkerAccess(theRecords);
            }

            return bExecute;
        }

        /// <summary>
        /// Access path. It selects every unmarked row, sets the marker of the first one to "1" in
        /// the DataTable, copies that row's selected values into theRecords, then saves the change
        /// with adapter.Update. It returns false with theRecords emptied when no unmarked row is
        /// left.
        /// </summary>
        public bool InsertUsedRecordMarkerAccess(List<RecordData> theRecords)
        {
            OdbcConnection conn = null;
            theRecords.Clear();

            bool bExecute = false;

            try
            {
                string conString = getConnectionString();
                if (conString != String.Empty)
                {
                    conn = new OdbcConnection(conString);

                    OdbcDataAdapter adapter = new OdbcDataAdapter();
                    // A row counts as unmarked when its marker column is NULL or an empty string.
                    string sql = "SELECT * FROM [" + table + "] WHERE ([" + filterName + "] IS NULL OR [" + filterName + "]='')";
                    adapter.SelectCommand = new OdbcCommand(sql, conn);
                    conn.Open();

                    // The builder creates the UPDATE that adapter.Update runs, using the key
                    // column information of the select. The table therefore needs a primary key or
                    // unique column. Without one, Update throws and the catch below returns false.
                    OdbcCommandBuilder builder = new OdbcCommandBuilder(adapter);
                    builder.QuotePrefix = "[";
                    builder.QuoteSuffix = "]";

                    DataTable dataTable = new DataTable();
                    adapter.Fill(dataTable);

                    if (dataTable.Rows.Count > 0)
                    {
                        FormRunDatabase.AutoRowLeft = this.rowsLeft = dataTable.Rows.Count;

                        // Insert the marker for the next value
                        dataTable.Rows[0][filterName] = "1";

                        // Read out all the fields for the chance to check on conditions
                        List<string> fieldColumns;
                        // The select runs a second time only to read the column names. Their
                        // positions are then used to index the filled DataTable's row, so both
                        // results must list the columns in the same order.
                        using (OdbcDataReader reader = adapter.SelectCommand.ExecuteReader())
                        {
                            fieldColumns = new List<string>();

                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                fieldColumns.Add(reader.GetName(i));
                            }
                        }
                        for (int selFields = 0; selFields < selectedFieldsList.Count; selFields++)
                        {
                            // The bound is allFieldsList.Count, so getFieldList must have been run
                            // for this same table first. A longer list than the result's columns
                            // would index past the end of fieldColumns.
                            for (int fieldCount = 0; fieldCount < allFieldsList.Count; fieldCount++)
                            {
                                if (fieldColumns[fieldCount] == selectedFieldsList[selFields])
                                {
                                    // The row already holds the new marker, so a selected marker
                                    // column reports "1".
                                    theRecords.Add(new RecordData(selectedFieldsList[selFields], Convert.ToString(dataTable.Rows[0][fieldCount])));
                                }
                            }
                        }

                        // Update the record to kick off the running
                        adapter.Update(dataTable);
                        bExecute = true;
                    }
                    else
                    {
                        bExecute = false;
                    }
                }

            }
            catch (Exception ex)
            {
                FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[73], ex.Message.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return bExecute;
        }

        /// <summary>
        /// Excel path. It selects rows whose marker is NULL and stops when there are none or the
        /// first one is blank in every column. Otherwise it copies the row's selected values and
        /// writes the marker to the sheet with an explicit UPDATE keyed on the first column.
        /// </summary>
        public bool InsertUsedRecordMarkerExcel(List<RecordData> theRecords)
        {
            OdbcConnection conn = null;
            theRecords.Clear();

            bool bExecute = false;

            try
            {
                string conString = getConnectionString();
                if (conString != String.Empty)
                {
                    conn = new OdbcConnection(conString);

                    OdbcDataAdapter adapter = new OdbcDataAdapter();

                    // again is cleared in two cases: no unmarked rows, or a first unmarked row
                    // that is empty in all columns.
                    bool again = true;
                    conn.Open();
                    string sql = "SELECT * FROM [" + table + "] WHERE ([" + filterName + "] IS  NULL)";
                    adapter.SelectCommand = new OdbcCommand(sql, conn);
                    OdbcCommandBuilder builder = new OdbcCommandBuilder(adapter);
                    builder.QuotePrefix = "[";
                    builder.QuoteSuffix = "]";

                    DataTable dataTable = new DataTable();
                    adapter.Fill(dataTable);
                    List<string> fieldColumns;

                    // executee is the marker text that update_sql writes to the sheet.
                    string executee = "1";

                    // Counts the leading empty cells of the first unmarked row. The loop stops at
                    // the first non-empty cell, so columnc equals the column count only when the
                    // whole row is empty. For example, a four-column row of "", "", "Ann", ""
                    // stops with columnc 2. DBNull cells count as empty because their ToString()
                    // is "".
                    int columnc = 0;

                    if (dataTable.Rows.Count > 0)
                    {
                        FormRunDatabase.AutoRowLeft = this.rowsLeft = dataTable.Rows.Count;

                        for (int fieldC = 0; fieldC < dataTable.Columns.Count; fieldC++)
                        {
                            if (!(dataTable.Rows[0][fieldC] == null || dataTable.Rows[0][fieldC].ToString().Length == 0))
                            {
                                break;
                            }
                            else
                            {
                                columnc++;
                            }

                        }
                    }
                    else
                    {
                        again = false;
                    }

                    if (columnc == dataTable.Columns.Count)
                    {
                        again = false;
                    }

                    if (again)
                    {
                        // The in-memory row receives int.Parse("1") + 1, which is "2". Only the
                        // loop below reads this copy, so a selected marker column reports "2"
                        // while the sheet receives "1" from update_sql.
                        dataTable.Rows[0][filterName] = (int.Parse(executee) + 1).ToString();

                        using (OdbcDataReader reader = adapter.SelectCommand.ExecuteReader())
                        {
                            fieldColumns = new List<string>();

                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                fieldColumns.Add(reader.GetName(i));
                            }
                        }
                        for (int selFields = 0; selFields < selectedFieldsList.Count; selFields++)
                        {
                            for (int fieldCount = 0; fieldCount < allFieldsList.Count; fieldCount++)
                            {
                                if (fieldColumns[fieldCount] == selectedFieldsList[selFields])
                                {
                                    // ToString() turns DBNull cells into "".
                                    theRecords.Add(new RecordData(selectedFieldsList[selFields], dataTable.Rows[0][fieldCount].ToString()));
                                }
                            }
                        }

                        // The row is located through the value of its first column, so that column
                        // must identify the row. Every row sharing that value is marked too.
                        // filterName and the first column name are placed in the SQL in
                        // brackets.
                        string update_sql = "update [" + table + "] set [" + filterName + "]=" + executee.ToString();
                        update_sql += " where [" + Convert.ToString(fieldColumns[0]) + "]=?";

                        OdbcCommand update_command = new OdbcCommand();
                        try
                        {
                            update_command.Connection = conn;
                            update_command.CommandText = update_sql;
                            // The key is bound as text first. The retry below binds the raw cell
                            // object instead, so the driver receives the cell's own type, such as
                            // a number.
                            update_command.Parameters.AddWithValue("@key", dataTable.Rows[0][0].ToString());
                            update_command.ExecuteNonQuery();
                        }
                        catch (Exception adde)
                        {
                            // Errors other than a data type error are passed on to the outer
                            // catch, and the method returns false.
                            if (adde.Message.ToString().Contains("Data type"))
                            {
                                update_command.Parameters.Clear();
                                update_command.Parameters.AddWithValue("@key", dataTable.Rows[0][0]);
                                update_command.Connection = conn;
                                update_command.CommandText = update_sql;
                                update_command.ExecuteNonQuery();
                            }
                            else
                            {
                                throw;
                            }
                        }


                        // The result is true once the UPDATE has run.
                        bExecute = true;
                    }
                    else
                    {
                        bExecute = false;
                    }


                }

            }
            catch (Exception ex)
            {
                FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[73], ex.Message.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return bExecute;
        }

        // Determine the record count
        public bool DetermineRecordCount()
        {
            OdbcConnection conn = null;
            bool bExecute = false;

            try
            {
                string conString = getConnectionString();
                if (conString != String.Empty)
                {
                    conn = new OdbcConnection(conString);

                    // The count covers every row of the table, whether marked or not.
                    string sql = "SELECT COUNT(*) FROM [" + table + "]";

                    conn.Open();
                    OdbcCommand cmd = new OdbcCommand(sql, conn);

                    // The (int) cast unboxes, so it works only when the driver returns a boxed
                    // Int32. Any other type throws InvalidCastException, which ends in the popup
                    // and a false return.
                    FormRunDatabase.AutoRowCount = this.rowCount = (int)cmd.ExecuteScalar();
                    bExecute = true;
                }

            }
            catch (Exception ex)
            {
                FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[73], ex.Message.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return bExecute;
        }

        // Load database object into a DataGridView object
        public bool LoadDatabaseIntoDataGridView(DataGridView theGrid)
        {
            bool bExecute = false;
            OdbcConnection conn = null;

            try
            {
                string conString = getConnectionString();
                if (conString != String.Empty)
                {
                    conn = new OdbcConnection(conString);
                    // The DataSet table is named after table, and DataMember below points to that
                    // same name.
                    OdbcDataAdapter dataADP = new OdbcDataAdapter("SELECT * FROM [" + table + "]", conn);
                    DataSet data = new DataSet();
                    conn.Open();
                    dataADP.Fill(data, table);
                    // ToList() takes a snapshot before any row is deleted, so the loop does not
                    // change the collection it is reading. A row goes only when every field is
                    // DBNull or a whitespace-only string. DBNull, "  ", DBNull is removed, while
                    // DBNull, 0 stays because 0 is not a string.
                    foreach (DataRow blankRow in data.Tables[table].Rows.Cast<DataRow>().Where(row => row.ItemArray.All(field => field is System.DBNull || (field is string && string.IsNullOrWhiteSpace((string)field)))).ToList())
                    {
                        blankRow.Delete();
                    }
                    // The filled rows start out Unchanged, so Delete only marks them.
                    // AcceptChanges then removes them from the table before it is bound.
                    data.Tables[table].AcceptChanges();
                    // Setting both DataSource and DataMember binds the grid to the single table in
                    // the set.
                    theGrid.DataSource = data;
                    theGrid.DataMember = table;
                    bExecute = true;
                }
            }
            catch (Exception ex)
            {
                FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[73], ex.Message.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return bExecute;

        }

        // Get top 1 field value of a table
        public string GetTop1FieldValue(string Field)
        {
            OdbcConnection conn = null;
            string return_String = String.Empty;

            try
            {
                string conString = getConnectionString();
                if (conString != String.Empty)
                {
                    conn = new OdbcConnection(conString);
                    // Field goes into the SQL without brackets and is then used to read the
                    // result's column. The result column's name must therefore equal Field.
                    OdbcDataAdapter dataADP = new OdbcDataAdapter("SELECT TOP 1 " + Field + " FROM [" + table + "]", conn);
                    DataSet data = new DataSet();
                    conn.Open();
                    dataADP.Fill(data, table);

                    if (data.Tables[0].Rows.Count > 0)
                    {
                        return_String = data.Tables[0].Rows[0][Field].ToString();
                    }
                    else
                    {
                        // An empty table raises LanguageString[75], which the catch below shows.
                        // The method then returns the empty string, the same result a blank value
                        // gives.
                        throw new Exception(FormMain.Form.LanguageString[75]);
                    }
                }
            }
            catch (Exception ex)
            {
                FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[73], ex.Message.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return return_String;

        }

        // Get Excel database location
        public bool getExcelLocation()
        {
            try
            {
                // The filter lists only the three extensions that the location setter sends to the
                // Excel driver.
                OpenFileDialog openExcel = new OpenFileDialog();
                openExcel.InitialDirectory = FormMain.AppPath;
                openExcel.Title = "XLS Database Files";
                openExcel.CheckFileExists = true;
                openExcel.CheckPathExists = true;
                openExcel.DefaultExt = "xls";
                openExcel.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
                openExcel.FilterIndex = 1;

                if (openExcel.ShowDialog() == DialogResult.OK)
                {
                    // Assigning location runs the setter, which resets all state and checks the
                    // driver. The method returns true even when the driver is missing and location
                    // was left empty.
                    location = openExcel.FileName;
                    return true;
                }
            }
            catch (Exception ex)
            {
                FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[73], ex.Message.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }

        // Get Access database location
        public bool getDatabaseLocation()
        {
            try
            {
                // .mde and .accde files are not Excel extensions, so the location setter sends
                // them to the Access driver like .mdb and .accdb.
                OpenFileDialog openMdb = new OpenFileDialog();
                openMdb.InitialDirectory = FormMain.AppPath;
                openMdb.Title = "Access Database Files";
                openMdb.CheckFileExists = true;
                openMdb.CheckPathExists = true;
                openMdb.DefaultExt = "mdb";
                openMdb.Filter = "Access Database|*.mdb; *.mde; *.accdb; *.accde";
                openMdb.FilterIndex = 1;

                if (openMdb.ShowDialog() == DialogResult.OK)
                {
                    location = openMdb.FileName;
                    return true;
                }
            }
            catch (Exception ex)
            {
                FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[73], ex.Message.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }

        // Encrypt a string
        public string Encrypt(string clearText)
        {

            string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
            // Encoding.Unicode is UTF-16, and Decrypt decodes with the same encoding, so the two
            // stay symmetric.
            byte[] clearBytes = Encoding.Unicode.GetBytes(clearText);

            using (Aes encryptor = Aes.Create())
            {
                // The key and IV come in turn from the same PBKDF2 stream: the first 32 bytes form
                // the key (AES-256) and the next 16 the IV. Decrypt takes them in the same order
                // to get identical values. Swapping the two calls in either method would make them
                // stop matching.
                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(EncryptionKey, Encoding.UTF8.GetBytes("SALT_PLACEHOLDER"));
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(clearBytes, 0, clearBytes.Length);
                        // Closing the CryptoStream writes the final padded block into ms. ToArray
                        // is called after this, so the ciphertext is complete.
                        cs.Close();
                    }
                    clearText = Convert.ToBase64String(ms.ToArray());

                    return clearText;
                }
            }
        }

        // Decrypt a string
        public string Decrypt(string cipherText)
        {

            string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
            // A string that is not Base64 throws FormatException here. A wrong key or damaged data
            // throws CryptographicException when the stream closes. Neither is caught in this
            // method, so callers receive these exceptions.
            byte[] cipherBytes = Convert.FromBase64String(cipherText);

            using (Aes encryptor = Aes.Create())
            {
                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(EncryptionKey, Encoding.UTF8.GetBytes("SALT_PLACEHOLDER"));
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(cipherBytes, 0, cipherBytes.Length);
                        // Closing runs the final block and removes the padding before ms is read.
                        cs.Close();
                    }
                    cipherText = Encoding.Unicode.GetString(ms.ToArray());
                    return cipherText;
                }
            }
        }
    }
}
