using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace CarManager.BaseInfo
{
    /// <summary>
    /// Runs SQL on CarManager.db beside the running program, creating it from CarManager.sql when
    /// the file is missing. Failures throw.
    /// </summary>
    public static class SqlLiteHelper
    {
        private static SQLiteConnection Open()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string path = Path.Combine(dir, "CarManager.db");
            bool isNew = !File.Exists(path);
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + path);
            conn.Open();
            if (isNew)
            {
                using (SQLiteCommand cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(dir, "CarManager.sql")), conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            return conn;
        }

        public static DataTable GetDataTable(string sql)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                DataTable table = new DataTable();
                table.Load(reader);
                return table;
            }
        }

        /// <summary>
        /// Runs one statement, inside a transaction when isTransaction is true; true when it
        /// changed a row.
        /// </summary>
        public static bool UpdateData(string sql, bool isTransaction, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteTransaction tran = isTransaction ? conn.BeginTransaction() : null)
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn, tran))
            {
                cmd.Parameters.AddRange(parameters);
                int rows = cmd.ExecuteNonQuery();
                if (tran != null)
                {
                    tran.Commit();
                }
                return rows > 0;
            }
        }
    }
}
