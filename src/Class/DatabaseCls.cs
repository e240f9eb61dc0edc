/*
 * Points a SQLite connection at a database file in the current working directory. Only when that
 * file does not exist yet does it create the file, a user table seeded with one customer row with
 * id 1, and an empty languages table.
 */
using System;

using System.Data.SQLite;
using System.IO;

namespace Calnelor.Class
{
    class DatabaseCls
    {
        public SQLiteConnection objConnection;
        

        public DatabaseCls()
        {
            // Constructing the connection does not open it, so the existence check below still
            // tells whether the file was already there.
            objConnection = new SQLiteConnection("Data Source=KKP.sqlite3");

            if (!File.Exists("./KKP.sqlite3"))
            {
                Console.WriteLine("Database creating");
                SQLiteConnection.CreateFile("KKP.sqlite3");
                objConnection.Open();
                SQLiteCommand cmd = new SQLiteCommand("CREATE TABLE `user` ( `id` INTEGER, `name`  TEXT, `email`  TEXT, `lang_id` INTEGER, `access_token`  TEXT, `user_kind`  TEXT, `company`  TEXT, `address`  TEXT, `country`  INTEGER, `push_token`  TEXT  ); ", objConnection);
                cmd.ExecuteNonQuery();
                cmd = new SQLiteCommand("INSERT INTO `user` (`id`, `lang_id`, `user_kind`, `country`) VALUES  (1, 1, 'customer', 0)", objConnection);
                cmd.ExecuteNonQuery();
                cmd = new SQLiteCommand("CREATE TABLE `languages` ( `id` INTEGER PRIMARY KEY AUTOINCREMENT, `name`  TEXT, `code`  TEXT  ); ", objConnection);
                cmd.ExecuteNonQuery();
                // The connection is closed after setup, so callers must call OpenConnection before
                // running commands.
                objConnection.Close();
            }
        }

        public void OpenConnection()
        {
            // Checking the state first lets repeated calls pass instead of failing on an already
            // open connection.
            if (objConnection.State != System.Data.ConnectionState.Open)
            {
                objConnection.Open();
            }
        }

        public void CloseConnection()
        {
            if (objConnection.State == System.Data.ConnectionState.Open)
            {
                objConnection.Close();
            }
        }
    }
}
