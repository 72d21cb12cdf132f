/*
 * Reads the colour settings through a FileManager and prints each row with the name SettingManager
 * finds for its key. It then prints two more lookups, a status line giving the colour count as a
 * rounded percent of the category rows, and finally the version text and the folder.
 */
using System;
using System.Data;
using LogViewer.data;

namespace LogViewer.Example
{
    /// <summary>
    /// ライブラリの使用例
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 設定ファイルを読み込み、色・カテゴリ・Source・ステータス・バージョンを表示する
        /// </summary>
        public static void Main()
        {
            FileManager fm = new FileManager();
            SettingManager sm = new SettingManager(fm);

            // 色設定を読み込み、カテゴリーごとに表示する
            LogTemporaryDataSet ds = fm.GetColorDs(null);
            foreach (DataRow row in ds.LogsColor.Rows)
            {
                string key = row["Category"].ToString();
                Console.WriteLine("{0} {1}: {2}", key, sm.GetCategoryValue(key), row["Color"]);
            }
            Console.WriteLine("Source SYS: " + sm.GetSourceValue("SYS"));
            Console.WriteLine("Category key of Warning: " + sm.GetCategoryKey("Warning"));

            // ステータスに読み込み件数を設定する
            NowStatus status = new NowStatus();
            int count = ds.LogsColor.Rows.Count;
            int categories = fm.GetCategoryDs().Tables[0].Rows.Count;
            // For example, 1 colour over 8 category rows gives 13, which is the rounding the tests
            // expect.
            status.NowInfoText = count + " colours loaded (" + Divide.ByIntRoundPercent(count, categories) + "% of the categories)";
            status.NowInfoVisible = true;
            Console.WriteLine(status.NowInfoText);

            // Write, not WriteLine: the version text already ends with two line breaks.
            Console.Write(ToolsInformation.VersionInformation);
            Console.WriteLine("Folder: " + new ToolsInformation().AssemblyPath);
        }
    }
}
