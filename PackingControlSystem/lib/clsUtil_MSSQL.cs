/*
 * Reads and writes TM_SETTING_PLC through System.Data.SqlClient, opening a new connection for each
 * call from the given connection string. The read fills a DataTable the caller supplies with a
 * whole-table SELECT. The insert and the update share one helper that binds the same ten named
 * parameters, so both statements must keep exactly those parameter names.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PackingControlSystem.lib
{
    /// <summary>
    /// SQL Server data access for TM_SETTING_PLC.
    /// </summary>
    public static class clsUtil_MSSQL
    {
        /// <summary>
        /// Fills dt with every column and row of the table.
        /// </summary>
        public static void GetDataFromTBsettingPLC(string conStr, string tableName, ref DataTable dt)
        {
            // The table name goes into the SQL text as it stands, not as a parameter. Fill adds
            // the rows it reads to dt in place, so a table that already holds rows keeps them.
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM " + tableName, conStr))
            {
                da.Fill(dt);
            }
        }

        /// <summary>
        /// Sets the table's one row.
        /// </summary>
        public static void updateSettingPLC(string conStr, string ipAddress, string port, bool traceability, bool checkSkipProcess, bool checkDuplicate, string updateUser, string updateDate, string updateTime, string processNo, bool reInput)
        {
            // With no WHERE clause this sets every row. On an empty table it changes nothing, and
            // the zero row count goes unchecked, so callers must insert instead when no row
            // exists.
            executeSettingPLC(conStr, "UPDATE TM_SETTING_PLC SET IP_ADDRESS = @IP_ADDRESS, PORT = @PORT, TRACEABILITY = @TRACEABILITY, CHECK_SKIP_PROCESS = @CHECK_SKIP_PROCESS, CHECK_DUPLICATE = @CHECK_DUPLICATE, PROCESS_NO = @PROCESS_NO, RE_INPUT = @RE_INPUT, UPDATE_USER = @UPDATE_USER, UPDATE_DATE = @UPDATE_DATE, UPDATE_TIME = @UPDATE_TIME",
                ipAddress, port, traceability, checkSkipProcess, checkDuplicate, updateUser, updateDate, updateTime, processNo, reInput);
        }

        public static void insertSettingPLC(string conStr, string ipAddress, string port, bool traceability, bool checkSkipProcess, bool checkDuplicate, string updateUser, string updateDate, string updateTime, string processNo, bool reInput)
        {
            executeSettingPLC(conStr, "INSERT INTO TM_SETTING_PLC (IP_ADDRESS, PORT, TRACEABILITY, CHECK_SKIP_PROCESS, CHECK_DUPLICATE, PROCESS_NO, RE_INPUT, UPDATE_USER, UPDATE_DATE, UPDATE_TIME) VALUES (@IP_ADDRESS, @PORT, @TRACEABILITY, @CHECK_SKIP_PROCESS, @CHECK_DUPLICATE, @PROCESS_NO, @RE_INPUT, @UPDATE_USER, @UPDATE_DATE, @UPDATE_TIME)",
                ipAddress, port, traceability, checkSkipProcess, checkDuplicate, updateUser, updateDate, updateTime, processNo, reInput);
        }

        private static void executeSettingPLC(string conStr, string sql, string ipAddress, string port, bool traceability, bool checkSkipProcess, bool checkDuplicate, string updateUser, string updateDate, string updateTime, string processNo, bool reInput)
        {
            using (SqlConnection con = new SqlConnection(conStr))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                // AddWithValue takes each parameter's SQL type from the .NET value: strings become
                // nvarchar and bools become bit. A null string leaves the parameter without a
                // value, and the command then fails instead of storing NULL.
                cmd.Parameters.AddWithValue("@IP_ADDRESS", ipAddress);
                cmd.Parameters.AddWithValue("@PORT", port);
                cmd.Parameters.AddWithValue("@TRACEABILITY", traceability);
                cmd.Parameters.AddWithValue("@CHECK_SKIP_PROCESS", checkSkipProcess);
                cmd.Parameters.AddWithValue("@CHECK_DUPLICATE", checkDuplicate);
                cmd.Parameters.AddWithValue("@PROCESS_NO", processNo);
                cmd.Parameters.AddWithValue("@RE_INPUT", reInput);
                cmd.Parameters.AddWithValue("@UPDATE_USER", updateUser);
                cmd.Parameters.AddWithValue("@UPDATE_DATE", updateDate);
                cmd.Parameters.AddWithValue("@UPDATE_TIME", updateTime);
                // The connection stays open for this one statement only, and the using blocks
                // dispose of it even when execution throws.
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
