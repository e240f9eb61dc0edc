/*
 * Stores languages in a SQLite table, keyed by an id the caller supplies, with a name and a code.
 * The constructor creates the table if it is missing. setLanguage looks the id up through
 * getLanguages and then inserts or updates. getLanguages builds its SELECT from optional id and
 * code filters. Each method opens the DatabaseCls connection just before its command and closes it
 * afterwards.
 */
using Calnelor.Class;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace Calnelor.Model
{
    class LanguagesCls
    {
        DatabaseCls objDatabase = new DatabaseCls();

        // コンストラクタ
        public LanguagesCls()
        {
            objDatabase.OpenConnection();

            //テーブル再生
            SQLiteCommand sqlCommand = new SQLiteCommand("CREATE TABLE IF NOT EXISTS `languages` ( `id` INTEGER PRIMARY KEY, `name`  TEXT, `code`  TEXT  ); ", objDatabase.objConnection);
            sqlCommand.ExecuteNonQuery();

            objDatabase.CloseConnection();
        }

        // 言語を登録
        public void setLanguage(String id, String name, string code)
        {
            // 登録されているかフラグだて
            Dictionary<String, Object> objSelect = getLanguages(Int64.Parse(id));
            // id must parse as Int64, or Int64.Parse above throws. An empty lookup result leads to
            // an INSERT; otherwise the existing row's name and code are overwritten.
            String strQuery = "";
            if (objSelect.Count() == 0)
            {
                // 登録されていないとき
                strQuery = "INSERT INTO `languages` (`id`, `name`, `code`) VALUES  (@id, @name, @code)";
            }
            else {
                // 登録されているとき
                strQuery = "UPDATE `languages` SET `name` = @name, `code` = @code WHERE `id` = @id ";
            }

            SQLiteCommand objCommand = new SQLiteCommand(strQuery, objDatabase.objConnection);
            objDatabase.OpenConnection();

            //パラメータを取得
            objCommand.CommandType = CommandType.Text;
            objCommand.Parameters.AddWithValue("@id", id);
            objCommand.Parameters.AddWithValue("@name", name);
            objCommand.Parameters.AddWithValue("@code", code);

            //挿入
            objCommand.ExecuteNonQuery();

            objDatabase.CloseConnection();
        }

        // 言語を取得する
        public Dictionary<string, object> getLanguages(Int64 id = 0, String code = "")
        {
            Dictionary<string, object> objResult = new Dictionary<string, object>();
            String strSelect = "SELECT * FROM `languages` ";
            // Id 0 and an empty code each mean no filter, and with both every language is
            // returned. Example: id 3 and code "en" yield SELECT * FROM `languages` WHERE `id` = 3
            // AND `code` = @code.
            if (id != 0)
            {
                strSelect += "WHERE `id` = " + id;
            }
            if (code != "")
            {
                if (id == 0)
                {
                    strSelect += "WHERE ";
                }
                else {
                    strSelect += " AND ";
                }
                strSelect += "`code` = @code";
            }

            SQLiteCommand objCommand = new SQLiteCommand(strSelect, objDatabase.objConnection);
            if (code != "")
            {
                objCommand.Parameters.AddWithValue("@code", code);
            }
            objDatabase.OpenConnection();
            SQLiteDataReader objList = objCommand.ExecuteReader();
            if (objList.HasRows)
            {
                while (objList.Read())
                {

                    // Each value is a Dictionary<string, string> of name and code, stored as
                    // object and keyed by the row id as a string.
                    Dictionary<string, string> thisData = new Dictionary<string, string>();
                    thisData.Add("name", (String)objList["name"]);
                    thisData.Add("code", (String)objList["code"]);
                    objResult.Add(objList["id"].ToString(), thisData);
                }
            }

            objDatabase.CloseConnection();
            return objResult;
        }
    }
}
