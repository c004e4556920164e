using System.Xml.Linq;
using BranoFen.Windows.FilePropertyManagement;

namespace TeachingSoftware.Tests;

public class FilePropertyManagementTests
{
    static void WritePropertyFile(string path, string formatNo, string date, string categoryName, string toolName) =>
        new XDocument(new XElement("PropertyDefinitionFile",
            new XElement("Header", new XElement("FileFormatNo", formatNo), new XElement("Date", date), new XElement("Comment", "c")),
            new XElement("CategorySection", new XElement("CategoryInformation",
                new XElement("LanguageCode", "Japanese"), new XElement("CategoryCode", "1"), new XElement("CategoryName", categoryName), new XElement("CategoryPriority", "0.5"))),
            new XElement("DataSection", new XElement("Data",
                new XElement("CategoryCode", "1"), new XElement("FileCode", "10"), new XElement("LanguageCode", "Japanese"),
                new XElement("FilePath", toolName + ".exe"), new XElement("FileFormalName", toolName))))).Save(path);

    [Fact]
    public void ReadsMergesByNewestDateAndSavesPropertyFiles()
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        try
        {
            WritePropertyFile(Path.Combine(folder, "old.xml"), "1", "20240101", "Old", "ToolOld");
            WritePropertyFile(Path.Combine(folder, "new.xml"), "1", "20250101", "New", "ToolNew");
            var manager = new FilePropertyManagementClass();
            foreach (var file in manager.SearchSettingFile(folder, SearchOption.TopDirectoryOnly).Order())
            {
                manager.ReadSettingFile(file);
            }
            Assert.Equal(2, manager.Count);

            var categories = manager.GetCategoryList(LanguageCode.Japanese);
            Assert.Equal("New", categories[1].CategoryName);
            Assert.True(categories.ContainsKey(FilePropertyManagementClass.OtherCategory));
            var tool = Assert.Single(manager.GetToolInformationList(LanguageCode.Japanese)).Value;
            Assert.Equal("ToolNew", tool.ToolFormalName);
            Assert.Equal(Path.Combine(folder, "ToolNew.exe"), tool.ToolPath);
            Assert.Empty(manager.GetToolInformationList(LanguageCode.English));

            manager.SaveSettingFile(0);
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), XDocument.Load(manager[0].FilePath).Root.Element("Header").Element("Date").Value);
            Assert.Equal("20250101", manager[0].FileHeader.Date);
            var list = Path.Combine(folder, "list.lst");
            manager.SavePropertyFileListFile(list, "all");
            Assert.Equal(2, XDocument.Load(list).Root.Element("FilePropertySection").Elements("File").Count());
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void MissingNewerFormatAndBadIndexFailWithMessagesInEachLanguage()
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        try
        {
            var manager = new FilePropertyManagementClass();
            var missing = Assert.Throws<FilePropertyManagmentException>(() => manager.ReadSettingFile(Path.Combine(folder, "none.xml")));
            Assert.Equal("FileWasNotFoundError", missing.ErrorCode);
            Assert.Equal("The file was not found. (21200)", missing.ErrorMessage[LanguageCode.English]);
            Assert.Equal("21200", missing.ErrorMessage[LanguageCode.Chinese]);
            Assert.Equal(missing.ErrorMessage[LanguageCode.Japanese], missing.Message);

            WritePropertyFile(Path.Combine(folder, "newer.xml"), "2", "20250101", "New", "Tool");
            Assert.Equal("FileFormatError", Assert.Throws<FilePropertyManagmentException>(() => manager.ReadSettingFile(Path.Combine(folder, "newer.xml"))).ErrorCode);
            Assert.Equal("NoMatchIndexError", Assert.Throws<FilePropertyManagmentException>(() => manager.SaveSettingFile(0)).ErrorCode);
            Assert.Equal("FileWriteError", Assert.Throws<FilePropertyManagmentException>(() => manager.SavePropertyFileListFile(Path.Combine(folder, "list.lst"), "")).ErrorCode);
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }
}
