using System;
using System.Configuration;
using System.Data;

using MySqlConnector;

namespace AIMS.Public.Data
{
    /// <summary>
    /// The program's database, MariaDB, at the connection string "AIMS" in App.config.
    /// </summary>
    public static class SQL
    {
        static MySqlCommand Command(string strSQL, object[] values)
        {
            MySqlCommand cmd = new MySqlCommand(strSQL, new MySqlConnection(ConfigurationManager.ConnectionStrings["AIMS"].ConnectionString));
            // values[i] stands for @pi in the SQL.
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd;
        }

        /// <summary>
        /// Runs the SQL and hands its result sets back in ds. On failure ds keeps what it held.
        /// </summary>
        public static Result SQLQuery(string strSQL, ref DataSet ds, params object[] values)
        {
            try
            {
                DataSet dsResult = new DataSet();
                using (MySqlCommand cmd = Command(strSQL, values))
                using (cmd.Connection)
                    new MySqlDataAdapter(cmd).Fill(dsResult);
                ds = dsResult;
                return new Result { Ret = true };
            }
            catch (Exception err)
            {
                return new Result { Ret = false, Message = err.Message };
            }
        }

        /// <summary>
        /// True when the query returns a row.
        /// </summary>
        public static bool SQLExist(string strSQL)
        {
            using (MySqlCommand cmd = Command(strSQL, new object[0]))
            using (cmd.Connection)
            {
                cmd.Connection.Open();
                using (MySqlDataReader reader = cmd.ExecuteReader())
                    return reader.Read();
            }
        }
    }
}
