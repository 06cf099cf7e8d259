/*
 * Tests OBLConnectorSettingReader against INI-style files that each test writes into its own
 * temporary folder through TempDir.Write and then reads back with the shared reader. The cases
 * cover section scoping, key case, repeated keys, quoting, the pairing of list keys by position,
 * defaults for absent or empty values, a missing file, and the pattern ObbligatoSettings uses to
 * take a document number out of a name.
 */
using System.IO;
using System.Linq;
using Renrano.OBLConnector.Config;
using Xunit;

namespace Renrano.OBLConnector.Tests
{
    /// <summary>
    /// The INI files the connector reads: the software config, the Obbligato settings with their user,
    /// batch and name lists, and the column list.
    /// </summary>
    public class SettingReaderTests : TempDir
    {
        private readonly OBLConnectorSettingReader _reader = new OBLConnectorSettingReader();

        [Fact]
        public void ConnectorConfigIsReadFromTheObbligatoSection()
        {
            // Only lines between the [obbligato] header and the next header count: ColomunPath is
            // also set under [Next], yet cols.txt is expected, and the SoftPath under [Other]
            // never shows. The line with no '=' and the one with an empty key are passed over
            // without an error, and the space after '=' is trimmed from the value.
            string path = Write("soft.4cpt",
                "[Other]\n" +
                "SoftPath=wrong.exe\n" +
                "[obbligato]\n" +
                "; SoftPath=commented.exe\n" +
                "softpath = C:\\old.exe\n" +
                "SoftPath = C:\\obl\\app.exe ; note\n" +
                "no equals sign\n" +
                "=orphan\n" +
                "ColomunPath=cols.txt\n" +
                "SettingPath=\"set=1.ini\"\n" +
                "[Next]\n" +
                "ColomunPath=other.txt\n");

            var config = _reader.ReadConnectorConfig(path);

            // Keys ignore case and the last line wins; ';' only starts a comment at the line start;
            // quotes are kept and only the first '=' splits.
            Assert.Equal("C:\\obl\\app.exe ; note", config.SoftPath);
            Assert.Equal("cols.txt", config.ColomunPath);
            Assert.Equal("\"set=1.ini\"", config.SettingPath);
        }

        [Fact]
        public void UserIdMappingsPairMailAndUserByPosition()
        {
            string path = Write("setting.ini",
                "[Renrano.3DCadConnectorLink]\n" +
                "Mail=a@example.com\n" +
                "Mail=\n" +
                "User=ua\n" +
                "mail=c@example.com\n" +
                "User=ub\n" +
                "User=uc\n" +
                "Mail=d@example.com\n");

            var mappings = _reader.ReadUserIdMappings(path);

            // The second pair has no mail and is skipped but keeps its place; the fourth mail has no user.
            Assert.Equal(new[] { "a@example.com", "c@example.com" }, mappings.Select(m => m.Mail));
            Assert.Equal(new[] { "ua", "uc" }, mappings.Select(m => m.User));
        }

        [Fact]
        public void ObbligatoSettingsReadListsAndFillDefaults()
        {
            // The lowercase bomnames line is not expected in the list, unlike the lowercase mail
            // key above. A repeated single-value key keeps its last value, and a surrounding pair
            // of quotes is removed here, where the connector config keeps it.
            string path = Write("setting.ini",
                "[Obbligato]\n" +
                "BomNames=\"BOM-A\"\n" +
                "BomNames=BOM-B\n" +
                "bomnames=ignored\n" +
                "HinbanName=品番1\n" +
                "HinbanName=\"品番2\"\n" +
                "RevisionName=\n" +
                "HiddenAttributes=H1\n" +
                "DocumentNumberFormat=\"^(\\d+)\"\n");

            var settings = _reader.ReadObbligatoSettings(path);

            Assert.Equal(new[] { "BOM-A", "BOM-B" }, settings.BomNames);
            Assert.Equal("品番2", settings.HinbanName);
            Assert.Equal(new[] { "H1" }, settings.HiddenAttributes);
            Assert.Equal("^(\\d+)", settings.DocumentNumberFormat);
            // Lists and names not given, or given empty, get the defaults.
            Assert.Equal(new[] { "基板シート" }, settings.BoardSheetNames);
            Assert.Equal("Header/プロパティ(属性+添付ファイル)/プロパティ(属性blank)/版プロパティ", settings.RevisionName);
            // A name with no default stays null when it is absent.
            Assert.Null(settings.ElectricPartModelNumber);
        }

        [Fact]
        public void BatchSettingsAreUnquoted()
        {
            // Only the [BATCH] section is read, so the Bom_settingFile under [Obbligato] is not
            // taken, and the lowercase topassy_settingfile key still fills TopAssySettingFile.
            string path = Write("setting.ini",
                "[Obbligato]\n" +
                "Bom_settingFile=wrong.qbs\n" +
                "[BATCH]\n" +
                "topassy_settingfile=\"C:\\b\\top.qbs\"\n" +
                "Bom_settingFile=bom.qbs\n" +
                "Schematics_settingFile=\"\n");

            var batch = _reader.ReadBatchSettings(path);

            Assert.Equal("C:\\b\\top.qbs", batch.TopAssySettingFile);
            Assert.Equal("bom.qbs", batch.BomSettingFile);
            // Batch entries that are absent stay null and get no default.
            Assert.Null(batch.BoardSheetSettingFile);
            // A lone quote is not a pair and stays.
            Assert.Equal("\"", batch.SchematicsSettingFile);
        }

        [Fact]
        public void ColumnDefinitionsAreTheTrimmedNonBlankLines()
        {
            // Lines keep their file order and their duplicates; the blank line is dropped and the
            // surrounding spaces go.
            string path = Write("cols.txt", "  RENRANO_品番 \n\nRENRANO_員数\nRENRANO_品番\n");

            Assert.Equal(new[] { "RENRANO_品番", "RENRANO_員数", "RENRANO_品番" }, _reader.ReadColumnDefinitions(path));
        }

        [Fact]
        public void MissingFilesGiveEmptyConfigAndDefaults()
        {
            // The file is never written, so every reader gets a path that does not exist, and none
            // of them throws.
            string missing = Path.Combine(Dir, "none.ini");

            var config = _reader.ReadConnectorConfig(missing);
            var settings = _reader.ReadObbligatoSettings(missing);

            Assert.False(config.IsValid);
            Assert.Null(config.SoftPath);
            Assert.Empty(_reader.ReadUserIdMappings(missing));
            Assert.Null(_reader.ReadBatchSettings(missing).BomSettingFile);
            Assert.Empty(_reader.ReadColumnDefinitions(missing));
            // Defaults are filled even when there is no file at all.
            Assert.Equal(new[] { "電源BOM-T", "電源BOM-T 裏面" }, settings.BomNames);
        }

        [Fact]
        public void DocumentNumberIsTakenWithTheConfiguredPattern()
        {
            // With a capturing group, the first group is returned: ^DOC-(\d+) applied to
            // DOC-123_rev2.pdf gives 123.
            var settings = new ObbligatoSettings { DocumentNumberFormat = "^DOC-(\\d+)" };

            Assert.Equal("123", settings.ExtractDocumentNumber("DOC-123_rev2.pdf"));
            // No match gives empty text; a broken pattern or none gives the value unchanged.
            Assert.Equal("", settings.ExtractDocumentNumber("other.pdf"));
            settings.DocumentNumberFormat = "DOC-\\d+";
            // Without a group the whole match is returned, and the unanchored pattern finds it
            // after the leading 'x '.
            Assert.Equal("DOC-123", settings.ExtractDocumentNumber("x DOC-123"));
            settings.DocumentNumberFormat = "(";
            Assert.Equal("DOC-1", settings.ExtractDocumentNumber("DOC-1"));
            settings.DocumentNumberFormat = null;
            Assert.Equal("DOC-1", settings.ExtractDocumentNumber("DOC-1"));
        }
    }
}
