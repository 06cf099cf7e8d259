/*
 * Exercises the maintenance tool's INI reader and writer on UTF-16 files in a temporary folder.
 * Each test writes a file, reads it with INI, changes values through valueChange, writes it back
 * and reads it with a fresh INI, so a value only counts as saved if it survives that round trip.
 * The other cases cover a new key under a header that is directly followed by the next header, a
 * missing file, and a clone that must not share values with its source.
 */
using System.IO;
using System.Text;
using Renrano.Maintenance;
using Xunit;

namespace Renrano.UI.Maintenance.Tests
{
    /// <summary>
    /// The maintenance tool's settings file (Renrano.Maintenance.INI): what ConfigInformation saves goes through it.
    /// </summary>
    public class SettingsIniTests : TempDir
    {
        private string WriteUtf16(string text)
        {
            string path = Path.Combine(Dir, "settings.ini");
            // Encoding.Unicode writes UTF-16 little-endian with a byte-order mark, the same
            // encoding the check below reads the rewritten file with.
            File.WriteAllText(path, text, Encoding.Unicode);
            return path;
        }

        [Fact]
        public void Saving_rewrites_only_changed_values_and_adds_new_keys_and_sections()
        {
            string path = WriteUtf16("; kept comment\r\n[Proxy]\r\nhost = old\r\nport=80\r\n\r\n[Other]\r\nx=1\r\n");
            var ini = new INI();
            Assert.True(ini.Read(path));
            Assert.Equal("old", ini.valueGet("Proxy", "host"));
            Assert.Equal("80", ini.valueGet("Proxy", "port"));

            ini.valueChange("Proxy", "host", "new");
            // Setting port to the value it already has must leave its line untouched, which the
            // port=80 check below relies on.
            ini.valueChange("Proxy", "port", "80");
            ini.valueChange("Proxy", "user", "someone");
            ini.valueChange("Added", "k", "v");
            Assert.True(ini.Write(path));

            string text = File.ReadAllText(path, Encoding.Unicode);
            Assert.Contains("; kept comment", text);
            Assert.Contains("port=80", text);   // an unchanged value keeps its line as it was
            Assert.DoesNotContain("old", text);

            var again = new INI();
            Assert.True(again.Read(path));
            Assert.Equal("new", again.valueGet("Proxy", "host"));
            Assert.Equal("someone", again.valueGet("Proxy", "user"));
            Assert.Equal("1", again.valueGet("Other", "x"));
            Assert.Equal("v", again.valueGet("Added", "k"));
        }

        [Fact]
        public void A_new_key_goes_into_its_section_when_the_next_header_follows_at_once()
        {
            // Proxy has no lines of its own, so the new key must go between the two headers;
            // appended at the end, it would be read back under Other.
            string path = WriteUtf16("[Proxy]\r\n[Other]\r\nx=1\r\n");
            var ini = new INI();
            Assert.True(ini.Read(path));

            ini.valueChange("Proxy", "host", "h");
            Assert.True(ini.Write(path));

            var again = new INI();
            Assert.True(again.Read(path));
            Assert.Equal("h", again.valueGet("Proxy", "host"));
            Assert.Equal("1", again.valueGet("Other", "x"));
        }

        [Fact]
        public void A_missing_file_is_not_read()
        {
            Assert.False(new INI().Read(Path.Combine(Dir, "none.ini")));
        }

        [Fact]
        public void A_clone_is_changed_without_changing_the_original()
        {
            string path = WriteUtf16("[Proxy]\r\nhost=a\r\n");
            var ini = new INI();
            Assert.True(ini.Read(path));

            var clone = ini.Clone();
            clone.valueChange("Proxy", "host", "b");

            Assert.Equal("a", ini.valueGet("Proxy", "host"));
            Assert.Equal("b", clone.valueGet("Proxy", "host"));
        }
    }
}
