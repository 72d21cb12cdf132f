/*
 * Resolves the XML settings files that sit beside the running program and reads or writes them as
 * DataSets. The constructor builds every path from ToolsInformation.AssemblyPath. When the user
 * color file is missing, the constructor seeds it from the default color file, so later color
 * loads and saves find a file in place. Category and source settings come back as new DataSets,
 * while color settings are loaded into a LogTemporaryDataSet that the caller passes in.
 */
using System.Windows.Forms;
using System.IO;

using System.Data;
using LogViewer.data;

namespace LogViewer
{
  public class FileManager
  {
    /// <summary>
    /// ファイル管理クラスのコンストラクタ
    /// </summary>
    public FileManager()
    {
      string assemblyPath = info.AssemblyPath;

      DEFAULT_COLOR_FILE = Path.Combine(assemblyPath, "LogViewer_LogsColorDefault.xml");
      SETTING_COLOR_FILE = Path.Combine(assemblyPath, "LogViewer_LogsColor.xml");
      CATEGORY_SETTING = Path.Combine(assemblyPath, "LogViewer_CategorySetting.xml");
      SOURCE_SETTING = Path.Combine(assemblyPath, "LogViewer_SourceSetting.xml");
      if (!File.Exists(SETTING_COLOR_FILE)){
          DefaultCopy();
      }
   }

    /// <summary>
    /// デフォルトファイルをコピーする
    /// </summary>
    public void DefaultCopy()
    {
        // Overwrite is true, so calling this after construction replaces any saved color settings
        // with the defaults.
        File.Copy(this.DEFAULT_COLOR_FILE, this.SETTING_COLOR_FILE, true);
    }

    /// <summary>
    /// カテゴリ設定
    /// </summary>
    /// <returns></returns>
    public DataSet GetCategoryDs()
    {
        DataSet ds = new DataSet();
        ds.ReadXml(this.CATEGORY_SETTING);
        return ds;
    }

    /// <summary>
    /// Source設定
    /// </summary>
    /// <returns></returns>
    public DataSet GetSourceDs()
    {
        DataSet ds = new DataSet();
        ds.ReadXml(this.SOURCE_SETTING);
        return ds;
    }

    /// <summary>
    /// 設定ファイルを読み込み(色変え)
    /// </summary>
    /// <returns></returns>
    public LogTemporaryDataSet GetColorDs(LogTemporaryDataSet ds)
    {
        return GetColorDs(ds, this.SETTING_COLOR_FILE);
    }

    /// <summary>
    /// デフォルトファイルを読み込み(色戻し)
    /// </summary>
    /// <param name="ds"></param>
    /// <returns></returns>
    public LogTemporaryDataSet GetDefaultDs(LogTemporaryDataSet ds)
    {
        return GetColorDs(ds, this.DEFAULT_COLOR_FILE);
    }

    /// <summary>
    /// 設定ファイルを読み込み
    /// </summary>
    /// <returns></returns>
    private LogTemporaryDataSet GetColorDs(LogTemporaryDataSet ds, string filename)
    {
        if ((ds == null) || (ds.LogsColor == null))
        {
            ds = new LogTemporaryDataSet();
        }
        // Clearing first drops rows from an earlier load, so reading a file again replaces the
        // colors instead of adding to them.
        ds.LogsColor.Clear();
        ds.ReadXml(filename);
        return ds;
    }

    /// <summary>
    /// xmlを保存(色変え)
    /// </summary>
    /// <returns></returns>
    public void SaveColorXml(LogTemporaryDataSet ds)
    {
        // The schema is written along with the data, so the saved file also describes its own
        // tables and columns.
        ds.WriteXml(this.SETTING_COLOR_FILE, XmlWriteMode.WriteSchema);
    }

    private string DEFAULT_COLOR_FILE;
    private string SETTING_COLOR_FILE;
    private string CATEGORY_SETTING;
    private string SOURCE_SETTING;

    private ToolsInformation info = new ToolsInformation();
  }
}
