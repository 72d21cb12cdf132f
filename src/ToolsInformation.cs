/*
 * Reports the directory that holds the entry program's file and a short text with its name and
 * version, both read by reflection from Assembly.GetEntryAssembly. The directory is worked out
 * once per instance in the constructor. The version text is rebuilt on each read of the static
 * property.
 */
using System.Reflection;

namespace LogViewer
{

    // ツールの情報を取得する。

    public class ToolsInformation
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ToolsInformation()
        {
            //ファイル格納ディレクトリパスの取得
            _assemblyPath = GetAssemblyPath();
        }

        private string _assemblyPath;

        /// <summary>
        /// ファイル格納ディレクトリパスを取得する
        /// </summary>
        public string AssemblyPath
        {
            get { return _assemblyPath; }
        }

        /// <summary>
        /// バージョン情報を取得する
        /// </summary>
        public static string VersionInformation
        {
            get { return GetVersionInformation(); }
        }

        /// <summary>
        /// この実行ファイルが格納されているディレクトリ名を取得します。
        /// </summary>
        private static string GetAssemblyPath()
        {
            //アセンブリ情報の取得
            Assembly myAssembly = Assembly.GetEntryAssembly();
            // Location is the full path of the program file. Removing the separator plus the
            // manifest module's scope name leaves the directory, so dir\LogViewer.exe with scope
            // name LogViewer.exe gives dir.
            string aPath = myAssembly.Location;

            //スコープ名の取得
            string moduleName = System.IO.Path.DirectorySeparatorChar + myAssembly.ManifestModule.ScopeName;
            //スコープ名を抜いて返す
            return aPath.Replace(moduleName, "");
        }

        /// <summary>
        /// アプリケーションのバージョン情報を取得します。
        /// </summary>
        private static string GetVersionInformation()
        {
            string version = string.Empty;

            //アセンブリ情報の取得
            Assembly myAssembly = Assembly.GetEntryAssembly();
            //アッセンブリの名前とバージョン情報を分離する
            string[] fullNameParts = myAssembly.ManifestModule.Assembly.ToString().Split(new char[] { ',' });

            version += "[Application]" + System.Environment.NewLine;
            version += "  " + fullNameParts[0] + System.Environment.NewLine;
            // Assembly.ToString gives the full name as comma-separated fields. Part 0 is the name,
            // and part 1 is " Version=..." with its prefix stripped to leave the bare version
            // number.
            version += "  " + fullNameParts[1].Replace(" Version=", "") + System.Environment.NewLine + System.Environment.NewLine;

            return version;
        }
    }
}
