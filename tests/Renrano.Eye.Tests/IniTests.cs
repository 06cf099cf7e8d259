/*
 * Checks the INI class against a file on a per-test temp path. The tests cover reading keys,
 * sections and comments, writing a built document and reading it back, and the null result for a
 * missing file. Dispose removes the file whether or not a test wrote one.
 */
using System;
using System.IO;
using System.Linq;
using Renrano.Eye.Utility.IO;
using Xunit;

namespace Renrano.Eye.Tests
{
    /// <summary>
    /// The settings file of the search window (ApplicationParameter keeps its folders in it).
    /// </summary>
    public class IniTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), "eye-ini-" + Guid.NewGuid().ToString("N") + ".ini");

        public void Dispose()
        {
            try { System.IO.File.Delete(_path); } catch { }
        }

        [Fact]
        public void ReadsRootAttributesSectionsAndSkipsComments()
        {
            System.IO.File.WriteAllLines(_path, new[]
            {
                "Version = 2",
                "# comment = ignored",
                "; other = ignored",
                "[ Path ]",
                "DirectoryPath1 = C:\\work",
                "directorypath2 = D:\\more",
                "DirectoryPath1 = E:\\again",
                "[Parameter]",
                "IsAllDirectory = True",
            });

            INI ini = INI.LoadContent(_path);

            // Per these assertions, key lookups ignore case and lines opening with # or ; are
            // skipped. Section names are trimmed of the spaces inside the brackets, yet finding a
            // section by name is case-sensitive.
            Assert.Equal("2", ini.root.at("version"));
            Assert.Null(ini.root.at("comment"));
            Assert.Equal(new[] { "Path", "Parameter" }, ini.sections.Select(s => s.name));
            Assert.Null(ini.at("path"));
            INI.Section path = ini.at("Path");
            Assert.Equal("C:\\work", path.at("DIRECTORYPATH1"));
            // A repeated key keeps every value: at gives the first one, and each gives them all in
            // file order.
            Assert.Equal(new[] { "C:\\work", "E:\\again" }, path.each("DirectoryPath1"));
            Assert.Equal("E:\\again", path.at("DirectoryPath2", "DirectoryPath1"));
            Assert.Equal("True", ini.at("Parameter").at("IsAllDirectory"));
        }

        [Fact]
        public void WrittenFileReadsBackWithTheSameValues()
        {
            var ini = new INI();
            ini.root.set("Version", "2");
            var path = INI.Section.Create("Path");
            path.set("DirectoryPath1", "C:\\My Projects\\boards");
            path.set("DirectoryPath2", "");
            ini.set(path);
            // Setting a second section with the same name replaces the first, so the written file
            // holds one Path section with the replacing values.
            var replaced = INI.Section.Create("Path");
            replaced.set("DirectoryPath1", "D:\\only");
            replaced.set("DirectoryPath2", "C:\\My Projects\\boards");
            ini.set(replaced);

            ini.WriteToFile(_path);
            INI back = INI.LoadContent(_path);

            Assert.Equal("2", back.root.at("Version"));
            Assert.Single(back.sections);
            Assert.Equal("D:\\only", back.at("Path").at("DirectoryPath1"));
            // A value holding spaces and backslashes must read back unchanged.
            Assert.Equal("C:\\My Projects\\boards", back.at("Path").at("DirectoryPath2"));
        }

        [Fact]
        public void MissingFileGivesNull()
        {
            Assert.Null(INI.LoadContent(_path));
        }
    }
}
