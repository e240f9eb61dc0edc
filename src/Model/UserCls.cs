/*
 * Keeps a user record in sync with the `user` table of a local SQLite database. Creating a UserCls
 * runs getUser at once, so its properties hold the stored values, or defaults, before any caller
 * reads them. Callers then change properties and call setUser to write them back. Both methods
 * open the instance's own DatabaseCls connection and close it when they finish.
 */
namespace Calnelor.Model
{
    using Calnelor.Class;
    using System.Data;
    using System.Data.SQLite;

    class UserCls
    {
        public long id { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string access_token { get; set; }
        public long lang_id { get; set; }
        public string user_kind { get; set; }
        public string company { get; set; }
        public string address { get; set; }
        public long country { get; set; }
        public string push_token { get; set; }

        /// <summary>
        /// Each UserCls creates its own DatabaseCls, so separate instances do not share a
        /// connection object.
        /// </summary>
        private DatabaseCls objDatabase = new DatabaseCls();

        public UserCls()
        {
            // Because the constructor reads the database, creating an instance costs a query.
            getUser();
        }

        public void setUser()
        {
            // After an empty table, id stays 0, so setUser writes nothing until a positive id has
            // been loaded or assigned.
            if (id > 0)
            {
                string strUpdate = "UPDATE `user` SET `id` = @id, `name` = @name, `email` = @email, `access_token` = @access_token, `lang_id` = @lang_id, " +
                                                    "`user_kind` = @user_kind, `company` = @company, `address` = @address, `country` = @country, `push_token` = @push_token";

                var objUpdateCommand = new SQLiteCommand(strUpdate, objDatabase.objConnection);
                objDatabase.OpenConnection();

                objUpdateCommand.CommandType = CommandType.Text;
                objUpdateCommand.Parameters.AddWithValue("@id", id);
                objUpdateCommand.Parameters.AddWithValue("@name", name);
                objUpdateCommand.Parameters.AddWithValue("@email", email);
                objUpdateCommand.Parameters.AddWithValue("@access_token", access_token);
                objUpdateCommand.Parameters.AddWithValue("@lang_id", lang_id);
                objUpdateCommand.Parameters.AddWithValue("@user_kind", user_kind);
                objUpdateCommand.Parameters.AddWithValue("@company", company);
                objUpdateCommand.Parameters.AddWithValue("@address", address);
                objUpdateCommand.Parameters.AddWithValue("@country", country);
                objUpdateCommand.Parameters.AddWithValue("@push_token", push_token);

                // The finally block closes the connection even when ExecuteNonQuery throws.
                try
                {
                    objUpdateCommand.ExecuteNonQuery();
                }
                finally
                {
                    objDatabase.CloseConnection();
                }
            }
        }

        public void getUser()
        {
            string strSQL = "SELECT * FROM `user`";

            var objSelectCommand = new SQLiteCommand(strSQL, objDatabase.objConnection);
            objDatabase.OpenConnection();

            // On an empty table every field keeps its default: id, lang_id and country are 0 and
            // the strings are null. The reader is closed even when a cast below throws.
            using (var objReader = objSelectCommand.ExecuteReader())
            if (objReader.HasRows)
            {
                // Each row overwrites every property, so with several rows the last one read is
                // kept.
                while (objReader.Read())
                {
                    // A direct cast to long needs the column to hold an integer value; a NULL
                    // there makes the cast throw.
                    id = (long)objReader["id"];
                    // For a NULL column, ToString on DBNull yields an empty string, so a missing
                    // name becomes "" rather than null.
                    name = objReader["name"].ToString();
                    email = objReader["email"].ToString();
                    access_token = objReader["access_token"].ToString();
                    lang_id = (long)objReader["lang_id"];
                    user_kind = objReader["user_kind"].ToString();
                    company = objReader["company"].ToString();
                    address = objReader["address"].ToString();
                    country = (long)objReader["country"];
                    push_token = objReader["push_token"].ToString();
                }
            }

            objDatabase.CloseConnection();
        }
    }
}
