/*
 * Keeps a local SQLite table of library items, each keyed by id together with kind, and offers
 * insert-or-update, a filtered query, hard and soft delete, and flag and timestamp updates on it.
 * The constructor creates the table if needed, so a new instance can be used at once. setLibrary
 * first asks getLibraries whether a row with the same id_contents and kind exists, then inserts or
 * updates. Each method opens the connection of its own DatabaseCls for its command and closes it
 * afterwards. getLibraries returns each row as a dictionary keyed by column name, gathered under
 * the keys "0", "1" and so on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using Calnelor.Class;
using static Calnelor.Class.Enums;
using System.Windows.Forms;

namespace Calnelor.Model
{
    class LibraryCls
    {
        /// <summary>
        /// Each instance holds its own DatabaseCls, and every method opens its connection just
        /// around its own command instead of keeping it open between calls.
        /// </summary>
        DatabaseCls objDatabase = new DatabaseCls();

        public LibraryCls()
        {
            objDatabase.OpenConnection();
            // The composite key (id, kind) lets the same id appear once per kind. delete_flag and
            // update_flag default to 0, so a row inserted without them starts active and
            // unflagged.
            new SQLiteCommand("CREATE TABLE IF NOT EXISTS `libraries` ( `id` INTEGER, `id_contents`  TEXT, `lang_id` INTEGER, `product_name`  TEXT, `version` TEXT, `file`  TEXT, `file_url`  TEXT, `thumbnail`  TEXT, `thumbnail_file`  TEXT, `kind`  INTEGER, `local_path` TEXT, `file_size` INTEGER, `delete_flag` INTEGER DEFAULT 0, `update_flag` INTEGER DEFAULT 0, `web_url` TEXT, `open_at` TEXT, PRIMARY KEY(`id`, `kind`)); ", objDatabase.objConnection).ExecuteNonQuery();
            objDatabase.CloseConnection();

        }
        /// <summary>
        /// objData must hold the keys id, id_contents, product_name, version, lang_id, file,
        /// file_url, thumbnail, thumbnail_file, kind, local_path and file_size. A missing one
        /// throws KeyNotFoundException from the indexer before the command runs. Only web_url is
        /// optional.
        /// </summary>
        public void setLibrary(Dictionary<string, dynamic> objData)
        {
            

            // Only id_contents and kind narrow this lookup. Rows marked deleted are found too, so an
            // item added again rewrites its old row instead of inserting a second one.
            Dictionary<string, object> objSelect = getLibraries(0, objData["kind"], objData["id_contents"], 0, -1);

            string strSql = "";
            if ( objSelect.Count() == 0)
            {
                strSql = "INSERT INTO `libraries` (`id`, `id_contents`, `lang_id`, `product_name`, `version`, `file`, `file_url`, `thumbnail`, `thumbnail_file`, `kind`, `local_path`, `file_size`, `web_url`, `open_at`, `delete_flag`, `update_flag`) VALUES " +
                    " (@id, @id_contents, @lang_id, @product_name, @version, @file, @file_url, @thumbnail, @thumbnail_file, @kind, @local_path, @file_size, @web_url, @open_at, 0, 0)";
            } else {
                // The row is matched by id_contents and kind, not by the key, so `id` itself can
                // change here. Both flags are reset to 0 because saving fresh data means the item
                // is current and in the library again.
                strSql = "UPDATE `libraries` SET `id` = @id, `lang_id` = @lang_id, `product_name` = @product_name, `version` = @version, `file` = @file, `file_url` = @file_url, `thumbnail` = @thumbnail, `thumbnail_file` = @thumbnail_file, `local_path` = @local_path, `file_size` = @file_size, `web_url` = @web_url, `open_at` = @open_at, `delete_flag` = 0, `update_flag` = 0 WHERE `id_contents` = @id_contents AND `kind` = @kind ";
            }

            var SQL = new SQLiteCommand(strSql, objDatabase.objConnection);
            objDatabase.OpenConnection();

            SQL.CommandType = System.Data.CommandType.Text;
            SQL.Parameters.AddWithValue("@id", objData["id"]);
            SQL.Parameters.AddWithValue("@id_contents", objData["id_contents"]);
            SQL.Parameters.AddWithValue("@product_name", objData["product_name"]);
            SQL.Parameters.AddWithValue("@version", objData["version"]);
            SQL.Parameters.AddWithValue("@lang_id", objData["lang_id"]);
            SQL.Parameters.AddWithValue("@file", objData["file"]);
            SQL.Parameters.AddWithValue("@file_url", objData["file_url"]);
            SQL.Parameters.AddWithValue("@thumbnail", objData["thumbnail"]);
            SQL.Parameters.AddWithValue("@thumbnail_file", objData["thumbnail_file"]);
            SQL.Parameters.AddWithValue("@kind", objData["kind"]);
            SQL.Parameters.AddWithValue("@local_path", objData["local_path"]);
            SQL.Parameters.AddWithValue("@file_size", objData["file_size"]);
            if (objData.ContainsKey("web_url"))
            {
                SQL.Parameters.AddWithValue("@web_url", objData["web_url"]);
            }
            else
            {
                // An absent web_url is stored as an empty string, which getLibraries then returns
                // unchanged.
                SQL.Parameters.AddWithValue("@web_url", "");
            }
            // open_at is written as local time in the current culture's format and is refreshed on
            // every save, whether it inserts or updates.
            SQL.Parameters.AddWithValue("@open_at", DateTime.Now.ToString());

            SQL.ExecuteNonQuery();
            objDatabase.CloseConnection();
        }

        /// <summary>
        /// Each filter is skipped at its default: intId &lt;= 0, intKind &lt; 0, intLangId &lt;= 0,
        /// or an empty string. intDeleted defaults to 0, which hides soft-deleted rows. Pass a
        /// negative value to include them.
        /// </summary>
        public Dictionary<string, object> getLibraries( long intId = 0, long intKind = -1, string strIdContents = "", long intLangId = 0, long intDeleted = 0, string strKeyword = "", string strOrderBy = "")
        {

            Dictionary<string, object> objResult = new Dictionary<string, object>();

            string strSql = "SELECT * FROM `libraries` WHERE 1=1 ";
            // The numeric filters are written into the SQL text as numbers. Only the two string
            // filters go through parameters.
            if (intId > 0)
            {
                strSql += " AND `id` = " + intId.ToString();
            }
            // A null strIdContents is not equal to the empty string, so it still adds this filter,
            // and the binding below turns it into an empty string. Null therefore matches only
            // rows whose id_contents is empty.
            if (strIdContents != "")
            {
                strSql += " AND `id_contents` = @id_contents";
            }
            if (intKind >=0)
            {
                strSql += " AND `kind` = " + intKind.ToString();
            }
            if (intLangId > 0)
            {
                strSql += " AND `lang_id` = " + intLangId.ToString();
            }
            // With intDeleted at 1 only soft-deleted rows come back, and at 0 only active ones.
            if (intDeleted >= 0)
            {
                strSql += " AND `delete_flag` = " + intDeleted.ToString();
            }

            if (strKeyword != "")
            {
                strSql += " AND (`product_name` LIKE @keyword OR `version` LIKE @keyword)";
            }

            if (strOrderBy != "")
            {
                strSql += " ORDER BY " + strOrderBy;   
            }
            else
            {
                // Without a given order, higher ids come first. strOrderBy may also name columns
                // that are not copied into the result, such as open_at, since the query selects
                // every column.
                strSql += " ORDER BY id DESC";
            }

            var SQL = new SQLiteCommand(strSql, objDatabase.objConnection);
            if (strIdContents != "")
            {
                SQL.Parameters.AddWithValue("@id_contents", strIdContents ?? "");
            }
            if (strKeyword != "")
            {
                // The keyword is wrapped in % for a substring match, so "pro" finds "Pro Guide 2".
                // SQLite LIKE ignores ASCII case by default, and a % or _ inside the keyword acts
                // as a wildcard too.
                SQL.Parameters.AddWithValue("@keyword", "%" + strKeyword + "%");
            }
            objDatabase.OpenConnection();
            // With no rows the method returns an empty dictionary, never null.
            // The reader is closed, and the connection with it, even when a cast below throws.
            try
            {
                using (var DR = SQL.ExecuteReader())
                if (DR.HasRows)
                {
                    // Rows are stored under their read position as a string, so the result keeps
                    // the query order. Ids 7 then 3 give key "0" for id 7 and key "1" for id 3.
                    int i = 0;
                    while (DR.Read())
                    {
                        Dictionary<string, object> thisData = new Dictionary<string, object>();
                        // The (long) casts need a value. A NULL in id, lang_id, kind or
                        // update_flag arrives as DBNull and makes the cast throw. open_at and
                        // delete_flag are not copied, and file_size comes back as text.
                        thisData.Add("id", (long)DR["id"]);
                        thisData.Add("product_name", DR["product_name"].ToString());
                        thisData.Add("version", DR["version"].ToString());
                        thisData.Add("id_contents", DR["id_contents"].ToString());
                        thisData.Add("lang_id", (long)DR["lang_id"]);
                        thisData.Add("file", DR["file"].ToString());
                        thisData.Add("file_url", DR["file_url"].ToString());
                        thisData.Add("thumbnail", DR["thumbnail"].ToString());
                        thisData.Add("thumbnail_file", DR["thumbnail_file"].ToString());
                        thisData.Add("kind", (long)DR["kind"]);
                        thisData.Add("local_path", DR["local_path"].ToString());
                        thisData.Add("file_size", DR["file_size"].ToString());
                        thisData.Add("web_url", DR["web_url"].ToString());
                        thisData.Add("update_flag", (long)DR["update_flag"]);

                        objResult.Add(i.ToString(), thisData);
                        i++;
                    }
                }
            }
            finally
            {
                objDatabase.CloseConnection();
            }


            return objResult;
        }

        /// <summary>
        /// Deletes the row outright, unlike setDeleteLibrary, so a later setLibrary for the same
        /// item inserts a fresh row. The id and kind are bound as text, and SQLite applies the
        /// INTEGER columns' numeric affinity to them in the comparison, so "5" still matches 5.
        /// </summary>
        public void removeLibrary(int intLibraryId, int intKind = 0)
        {
            var SQL = new SQLiteCommand("DELETE FROM `libraries` WHERE `id` = @id AND `kind` = @kind", objDatabase.objConnection);
            objDatabase.OpenConnection();
            SQL.CommandType = System.Data.CommandType.Text;
            SQL.Parameters.AddWithValue("@id", intLibraryId.ToString());
            SQL.Parameters.AddWithValue("@kind", intKind.ToString());
            SQL.ExecuteNonQuery();
            objDatabase.CloseConnection();
        }
        /// <summary>
        /// Refreshes only open_at for one row and leaves both flags as they are. The new time is
        /// stored, but getLibraries does not return it.
        /// </summary>
        public void setOpenLibrary(int intLibraryId, int intKind = 0)
        {
            var SQL = new SQLiteCommand("UPDATE `libraries` SET  `open_at` = @open_at WHERE `id` = @id AND `kind` = @kind", objDatabase.objConnection);
            objDatabase.OpenConnection();
            SQL.CommandType = System.Data.CommandType.Text;
            SQL.Parameters.AddWithValue("@id", intLibraryId.ToString());
            SQL.Parameters.AddWithValue("@kind", intKind.ToString());
            SQL.Parameters.AddWithValue("@open_at", DateTime.Now.ToString());
            SQL.ExecuteNonQuery();
            objDatabase.CloseConnection();
        }
        public void setDeleteLibrary(int intLibraryId, int intKind = 0)
        {
            // This is a soft delete. The row stays, but getLibraries hides it at the default
            // intDeleted of 0, until setLibrary saves the item again.
            var SQL = new SQLiteCommand("UPDATE `libraries` SET  `delete_flag` = 1 WHERE `id`  = @id AND `kind` = @kind", objDatabase.objConnection);
            objDatabase.OpenConnection();
            SQL.CommandType = System.Data.CommandType.Text;
            // Only the row of this kind is flagged, and rows of other kinds that share the id stay
            // as they are.
            SQL.Parameters.AddWithValue("@id", intLibraryId.ToString());
            SQL.Parameters.AddWithValue("@kind", intKind.ToString());
            SQL.ExecuteNonQuery();
            objDatabase.CloseConnection();
        }
        /// <summary>
        /// Sets update_flag to the given value. The default of 0 clears it, as setLibrary also does
        /// on save. The text "1" is stored as integer 1 because of the column's INTEGER affinity,
        /// so getLibraries can cast it back to long.
        /// </summary>
        public void setUpdateLibrary(int intLibraryId, int intKind = 0, int update_flag = 0)
        {
            var SQL = new SQLiteCommand("UPDATE `libraries` SET  `update_flag` = @update_flag WHERE `id`  = @id AND `kind` = @kind", objDatabase.objConnection);
            objDatabase.OpenConnection();
            SQL.CommandType = System.Data.CommandType.Text;
            SQL.Parameters.AddWithValue("@id", intLibraryId.ToString());
            SQL.Parameters.AddWithValue("@kind", intKind.ToString());
            SQL.Parameters.AddWithValue("@update_flag", update_flag.ToString());
            SQL.ExecuteNonQuery();
            objDatabase.CloseConnection();
        }
    }
}
