/*
 * Checks FileManager's colour file handling, SettingManager's key and name lookups, and
 * ToolsInformation's folder and version text, all against setting files beside the entry assembly.
 * The colour tests delete or overwrite the user colour file and then restore it from the defaults.
 * That file is shared on disk with every test that builds a FileManager.
 */
using System;
using System.IO;
using System.Reflection;
using LogViewer.data;
using Xunit;

// The colour tests rewrite the user's colour file that every FileManager reads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LogViewer.Tests
{
    public class ColorSettingsTests
    {
        /// <summary>
        /// This is the same folder that ToolsInformation is expected to report.
        /// </summary>
        private static readonly string ExeFolder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        private static readonly string UserFile = Path.Combine(ExeFolder, "LogViewer_LogsColor.xml");

        private static string ColorOf(LogTemporaryDataSet ds, string category)
        {
            // Returns the colour of the first row whose key matches, and throws
            // IndexOutOfRangeException if no row matches.
            return ds.LogsColor.Select("Category = '" + category + "'")[0]["Color"].ToString();
        }

        [Fact]
        public void ConstructorSeedsTheUserFileFromTheDefaults()
        {
            // Removing the file makes the constructor rebuild it, and the assertion then requires
            // an exact text copy of the defaults.
            File.Delete(UserFile);
            new FileManager();
            Assert.Equal(File.ReadAllText(Path.Combine(ExeFolder, "LogViewer_LogsColorDefault.xml")), File.ReadAllText(UserFile));
        }

        [Fact]
        public void SavedColoursComeBackAndDefaultsRestoreThem()
        {
            FileManager fm = new FileManager();
            LogTemporaryDataSet ds = fm.GetColorDs(null);
            Assert.Equal(3, ds.LogsColor.Rows.Count);
            Assert.Equal("Red", ColorOf(ds, "E"));
            try
            {
                ds.LogsColor.Select("Category = 'E'")[0]["Color"] = "Blue";
                fm.SaveColorXml(ds);
                // Reloading into an existing set must return that same instance and keep three
                // rows, so the old rows are replaced rather than appended.
                Assert.Same(ds, fm.GetColorDs(ds));
                Assert.Equal(3, ds.LogsColor.Rows.Count);
                Assert.Equal("Blue", ColorOf(ds, "E"));
                // The default file still says Red, so saving touched only the user file.
                Assert.Equal("Red", ColorOf(fm.GetDefaultDs(new LogTemporaryDataSet()), "E"));
            }
            finally
            {
                // Restores the user file even when an assertion fails, so later tests see Red
                // again.
                fm.DefaultCopy();
            }
            Assert.Equal("Red", ColorOf(fm.GetColorDs(ds), "E"));
            Assert.Equal(3, ds.LogsColor.Rows.Count);
        }
    }

    public class LookupTests
    {
        [Fact]
        public void LooksUpCategoriesAndSources()
        {
            SettingManager sm = new SettingManager(new FileManager());
            Assert.Equal("E", sm.GetCategoryKey("Error"));
            Assert.Equal("Warning", sm.GetCategoryValue("W"));
            Assert.Equal("System", sm.GetSourceValue("SYS"));
        }

        [Fact]
        public void UnknownOrQuotedTextGivesEmpty()
        {
            SettingManager sm = new SettingManager(new FileManager());
            Assert.Equal("", sm.GetCategoryKey("Unknown"));
            Assert.Equal("", sm.GetCategoryValue("X"));
            Assert.Equal("", sm.GetSourceValue("X"));
            // A quote in the text must give an empty result rather than an exception.
            Assert.Equal("", sm.GetCategoryKey("It's"));
            Assert.Equal("", sm.GetSourceValue("'"));
        }

        [Fact]
        public void NullManagerBuildsItsOwn()
        {
            // Even with null, the manager still resolves keys from the setting files.
            Assert.Equal("Information", new SettingManager(null).GetCategoryValue("I"));
        }
    }

    public class ToolsInformationTests
    {
        [Fact]
        public void ReportsTheExeFolderAndVersion()
        {
            Assembly exe = Assembly.GetEntryAssembly();
            Assert.Equal(Path.GetDirectoryName(exe.Location), new ToolsInformation().AssemblyPath);
            string nl = Environment.NewLine;
            // Expected layout: a header, the indented assembly name, the indented version, then a
            // blank line.
            Assert.Equal("[Application]" + nl + "  LogViewer.Tests" + nl + "  " + exe.GetName().Version + nl + nl,
                ToolsInformation.VersionInformation);
        }
    }
}
