// Stand-ins for the platform's web services: the SQL service runs the SQL it is given on a SQLite
// file made from XLDB.sql; the photo service reads <photo folder>/<number>.png.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using Mono.Data.Sqlite;

namespace DBHelp
{
    public static class SQLMIXService
    {
        /// <summary>Database file; made from XLDB.sql beside the program when it does not exist.</summary>
        public static string DatabaseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XLDB.db");

        public static DataSet QueryDSBySql(string sql)
        {
            bool create = !File.Exists(DatabaseFile);
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + DatabaseFile))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    if (create)
                    {
                        command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XLDB.sql"));
                        command.ExecuteNonQuery();
                    }
                    // The service's SQL names tables as [dbo].[...]: the same file attached as dbo answers that.
                    command.CommandText = "ATTACH DATABASE @file AS dbo";
                    command.Parameters.AddWithValue("@file", DatabaseFile);
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                    command.CommandText = sql;
                    DataSet ds = new DataSet();
                    using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
                        adapter.Fill(ds);
                    return ds;
                }
            }
        }
    }

    public static class GanJingPhotoWebService
    {
        public static string PhotoFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Photo");

        /// <summary>The officer's photo, or null when there is none.</summary>
        public static Image GetPoliceImage(string number)
        {
            string file = Path.Combine(PhotoFolder, number + ".png");
            if (string.IsNullOrEmpty(number) || !File.Exists(file))
                return null;
            using (FileStream stream = File.OpenRead(file))
                return new Bitmap(Image.FromStream(stream));
        }
    }
}
