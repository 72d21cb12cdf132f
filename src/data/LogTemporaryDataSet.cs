/*
 * A DataSet whose constructor adds a single LogsColor table with two string columns, the category
 * key and the colour name, which the LogsColor property then exposes.
 */
using System.Data;

namespace LogViewer.data
{
    /// <summary>
    /// ログ色設定を保持するデータセット
    /// </summary>
    public class LogTemporaryDataSet : DataSet
    {
        /// <summary>
        /// コンストラクタ(LogsColorテーブルを作成する)
        /// </summary>
        public LogTemporaryDataSet()
        {
            this.DataSetName = "LogTemporaryDataSet";
            // Tables.Add returns the new table, and it is kept in the field that the property
            // reads.
            this.logsColor = this.Tables.Add("LogsColor");
            // カテゴリーのキー(カテゴリ設定ファイルのKey)
            this.logsColor.Columns.Add("Category", typeof(string));
            // 色の名前
            this.logsColor.Columns.Add("Color", typeof(string));
        }

        private DataTable logsColor;
        /// <summary>
        /// ログ色設定テーブル
        /// </summary>
        public DataTable LogsColor
        {
            get { return logsColor; }
        }
    }
}
