/*
 * Keeps a SQLite table of pending deletions, each row pairing a content id with an integer kind.
 * The constructor creates the table if it is missing. setDelete adds rows, getAllDelete reads them
 * all, and delDeleted or removeDeletedItems remove them, by filter or by row id. Each method opens
 * the DatabaseCls connection just before its command and closes it afterwards.
 */
using Calnelor.Class;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace Calnelor.Model
{
    class DeleteCls
    {
        /// <summary>
        /// One DatabaseCls per instance; its objConnection is bound to every command built here.
        /// </summary>
        DatabaseCls objDatabase = new DatabaseCls();

        // コンストラクタ
        public DeleteCls()
        {
            objDatabase.OpenConnection();

            //テーブル再生
            SQLiteCommand sqlCommand = new SQLiteCommand("CREATE TABLE IF NOT EXISTS `deletes` (`id` INTEGER PRIMARY KEY AUTOINCREMENT, `id_contents`  TEXT, `kind`  INTEGER); ", objDatabase.objConnection);
            sqlCommand.ExecuteNonQuery();

            objDatabase.CloseConnection();
        }

        // 削除するコンテツを登録
        public void setDelete(Dictionary<string, object> objData)
        {
            // objData must hold the keys id_contents and kind, or the Dictionary indexer throws
            // before the insert runs. The row id comes from AUTOINCREMENT.
            SQLiteCommand objCommand = new SQLiteCommand("INSERT INTO `deletes` (`id_contents`, `kind`) VALUES  (@id_contents, @kind)", objDatabase.objConnection);
            objDatabase.OpenConnection();

            //パラメータを取得
            objCommand.CommandType = CommandType.Text;
            objCommand.Parameters.AddWithValue("@id_contents", objData["id_contents"]);
            objCommand.Parameters.AddWithValue("@kind", objData["kind"]);

            //挿入
            objCommand.ExecuteNonQuery();

            objDatabase.CloseConnection();
        }

        // 削除するデータをすべて取得
        public Dictionary<string, object> getAllDelete()
        {
            // The result is keyed by a running counter in read order ("0", "1", ...). Each value
            // is a dictionary holding id_contents as a string and kind and id as Int64. With no
            // rows, it comes back empty.
            Dictionary<string, object> objResult = new Dictionary<string, object>();
            SQLiteCommand objCommand = new SQLiteCommand("SELECT * FROM `deletes`", objDatabase.objConnection);
            objDatabase.OpenConnection();
            SQLiteDataReader objList = objCommand.ExecuteReader();
            if (objList.HasRows)
            {
                int i = 0;
                while (objList.Read())
                {
                    Dictionary<string, object> thisData = new Dictionary<string, object>();
                    thisData.Add("id_contents", objList["id_contents"].ToString());
                    thisData.Add("kind", (Int64)objList["kind"]);
                    thisData.Add("id", (Int64)objList["id"]);
                    objResult.Add(i.ToString(), thisData);

                    i++;
                }
            }
            objDatabase.CloseConnection();
            return objResult;
        }

        // 削除するデータを削除する
        public Boolean delDeleted(string idContent, Int64 intKind)
        {
            // The 1=1 lets each optional filter start with AND. An empty idContent skips the
            // content filter and a negative intKind skips the kind filter, so ("", -1) deletes
            // every row, while ("a", 2) deletes only rows with id_contents 'a' and kind 2.
            String strSelect = "DELETE FROM `deletes` WHERE 1=1 ";
            if (idContent != "") {
                strSelect += " AND `id_contents` = @id_contents";
            }
            if (intKind >= 0) {
                strSelect += " AND `kind` = " + intKind.ToString();
            }

            SQLiteCommand objCommand = new SQLiteCommand(strSelect, objDatabase.objConnection);
            if (idContent != "") {
                objCommand.Parameters.AddWithValue("@id_contents", idContent);
            }
            
            objDatabase.OpenConnection();
            int intDeleted = objCommand.ExecuteNonQuery();
            objDatabase.CloseConnection();
            // Returns true only if at least one row was removed.
            if (intDeleted > 0) {
                // 成功
                return true;
            }

            return false;
        }

        // 個別で削除
        public void removeDeletedItems(Int64 intDeletedId)
        {
            SQLiteCommand objCommand = new SQLiteCommand("DELETE FROM `deletes` WHERE `id` = @id", objDatabase.objConnection);
            objDatabase.OpenConnection();

            //パラメータを取得
            objCommand.CommandType = CommandType.Text;
            objCommand.Parameters.AddWithValue("@id", intDeletedId.ToString());

            objCommand.ExecuteNonQuery();
            objDatabase.CloseConnection();

        }
    }
}
