/*
 * Looks up category keys, category values and source values in the category and source settings
 * files, read through FileManager. Both DataSets are read once in the constructor, so later edits
 * to the files are not seen by this instance. Each lookup filters the first table with a
 * DataTable.Select expression and takes the first matching row. When nothing matches, it returns
 * an empty string.
 */
using System;
using System.Data;

namespace LogViewer
{
    /// <summary>
    /// 設定管理クラス
    /// </summary>
    public class SettingManager
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileManager">ファイル操作マネージャー</param>
        public SettingManager(FileManager fileManager)
        {
            this.fm = fileManager;
            if (this.fm == null)
            {
                // A null argument is allowed, and the FileManager made here may also seed the user
                // color file.
                this.fm = new FileManager();
            }

            if (this.categoryDs == null)
            {
                this.categoryDs = fm.GetCategoryDs();
            }

            if (this.sourceDs == null) {
                this.sourceDs = fm.GetSourceDs();
            }

        }

        /// <summary>
        /// 設定ファイルからカテゴリーのキーを取得する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string GetCategoryKey(String value)
        {
            String ret = String.Empty;
            DataRow[] rows = categoryDs.Tables[0].Select("Value = '" + EscapeFilterValue(value) + "'");
            if ((rows != null) && (rows.Length > 0))
            {
                // Columns are read by position, index 0 as the key and 1 as the value, so the
                // settings files must keep that column order.
                ret = rows[0][0].ToString();
            }
            return ret;
        }

        /// <summary>
        /// 設定ファイルからカテゴリーバリューを取得する
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetCategoryValue(string key)
        {
            String ret = String.Empty;
            DataRow[] rows = categoryDs.Tables[0].Select("Key = '" + EscapeFilterValue(key) + "'");
            if ((rows != null) && (rows.Length>0))
            {
                ret = rows[0][1].ToString();
            }
            return ret;
        }

        /// <summary>
        /// 設定ファイルからSourceバリューを取得する
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetSourceValue(string key)
        {
            String ret = String.Empty;
            DataRow[] rows = sourceDs.Tables[0].Select("Key = '" + EscapeFilterValue(key) + "'");
            if ((rows != null) && (rows.Length > 0))
            {
                ret = rows[0][1].ToString();
            }
            return ret;
        }

        /// <summary>
        /// 検索条件に埋め込む文字列のシングルクォートをエスケープする
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static string EscapeFilterValue(string text)
        {
            // Doubling quotes keeps the value inside the filter literal, so it's becomes 'it''s'.
            // A null passes through and concatenates as empty, so the filter becomes Key = ''.
            return (text == null) ? text : text.Replace("'", "''");
        }
    

        private FileManager fm;

        private DataSet categoryDs;

        private DataSet sourceDs;
    }
}
