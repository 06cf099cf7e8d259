/*
 * Drives OBLConnectorViewModel through stub variants and parts and files written to a temp folder.
 * WriteConfig lays down a connector config whose relative paths point at a settings file and a
 * columns file, and LoadSettings reads them first wherever these tests need settings. SetVariables
 * names the variants, and LoadInterfaceFileForVariable reads a tab-separated file into one of
 * them. GenerateCsvForVariant merges a variant's interface rows and its parts into a transfer CSV
 * laid out by the columns file. ImportState and ExportState carry per-variant data in and out and
 * report whether it differs from a saved copy.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Renrano.OBLConnector.UI;
using Xunit;

namespace Renrano.OBLConnector.Tests
{
    /// <summary>
    /// The connector's jobs as the design application joins them: settings are loaded from the
    /// software config, variants are set, an interface file is read into a variant, and the
    /// variant's transfer CSV is written.
    /// </summary>
    public class ConnectorViewModelTests : TempDir
    {
        /// <summary>
        /// GetAttributes yields only the asked names the part holds, in the asked order, so a
        /// missing attribute is skipped rather than given as empty.
        /// </summary>
        private sealed class Part : IVariablePart
        {
            private readonly Dictionary<string, string> _attributes;

            public Part(int quantity, Dictionary<string, string> attributes)
            {
                Quantity = quantity;
                _attributes = attributes;
            }

            public int Quantity { get; }

            public IEnumerable<(string, string)> GetAttributes(IEnumerable<string> attribute_names)
            {
                foreach (var name in attribute_names)
                    if (_attributes.TryGetValue(name, out var value))
                        yield return (name, value);
            }
        }

        /// <summary>
        /// Supplies parts as well as a name. PlainVariant below has a name only, so the view model
        /// sees no parts for it.
        /// </summary>
        private sealed class Variant : IVariableName, IVariablePartsProvider
        {
            private readonly IVariablePart[] _parts;

            public Variant(string name, params IVariablePart[] parts)
            {
                Name = name;
                _parts = parts;
            }

            public string Name { get; }

            public IEnumerable<IVariablePart> GetParts() => _parts;
        }

        private sealed class PlainVariant : IVariableName
        {
            public PlainVariant(string name) { Name = name; }

            public string Name { get; }
        }

        /// <summary>
        /// The software config beside a settings folder, with relative paths as the program reads them.
        /// </summary>
        private string WriteConfig()
        {
            Directory.CreateDirectory(Path.Combine(Dir, "conf"));
            // The setting file maps drawing names to the BOM and schematic lists and names the
            // part-number and revision columns. It also gives the batch setting file in quotes,
            // which the loaded value must not keep.
            Write(Path.Combine("conf", "setting.ini"),
                "[Obbligato]\n" +
                "DrawingDocumentName=図面名称\n" +
                "HinbanName=品番\n" +
                "BomNames=部品表A\n" +
                "SchematicsNames=回路図A\n" +
                "SystemRevisionName=改番\n" +
                "[Renrano.3DCadConnectorLink]\n" +
                "Mail=me@example.com\n" +
                "User=obl-me\n" +
                "[Batch]\n" +
                "Bom_settingFile=\"bom.qbs\"\n");
            // The column order here is the CSV header order; only two columns carry a type.
            Write(Path.Combine("conf", "columns.txt"),
                "\"RENRANO_転送対象\"\n" +
                "\"RENRANO_品番\": string\n" +
                "\"RENRANO_図面タイプ\"\n" +
                "\"RENRANO_重要キー\"\n" +
                "\"RENRANO_抽出状態\"\n" +
                "\"改番\"\n" +
                "\"RENRANO_員数\": int\n");
            // The returned path is the config itself; its ColomunPath and SettingPath are relative
            // to the config's folder.
            return Write("Renrano.4cpt",
                "[Obbligato]\n" +
                "SoftPath=obl.exe\n" +
                "ColomunPath=conf/columns.txt\n" +
                "SettingPath=conf/setting.ini\n");
        }

        [Fact]
        public void LoadedSettingsComeFromTheSettingFileBesideTheConfig()
        {
            var vm = new OBLConnectorViewModel();

            vm.LoadSettings(WriteConfig());
            // The mail is given in a different case from the settings file, and the user name is
            // still expected.
            vm.SetMyMail("ME@example.com");

            Assert.Equal("obl.exe", vm.ConnectorConfig.SoftPath);
            Assert.Equal(new[] { "部品表A" }, vm.ObbligatoSettings.BomNames);
            Assert.Equal("bom.qbs", vm.GetSettingPathForDrawType(DrawType.Bom));
            // No batch file is set for TopAssy, so its path is null.
            Assert.Null(vm.GetSettingPathForDrawType(DrawType.TopAssy));
            Assert.Equal("obl-me", vm.GetAuthUsername());
            Assert.Contains(vm.Settings, s => s.Category == "batch设定文件" && s.Name == "BOM" && s.Value == "bom.qbs");
        }

        [Fact]
        public void TransferCsvHoldsTheKnownDrawingRowsAndThePartsRows()
        {
            var vm = new OBLConnectorViewModel();
            vm.LoadSettings(WriteConfig());
            var part = new Part(3, new Dictionary<string, string> { ["品番"] = "P-1", ["other"] = "x" });
            // Variants keep the given order, so Variants[1] below is V1.
            vm.SetVariables(new IVariableName[] { new PlainVariant("V0"), new Variant("V1", part) });
            string tsv = Write("if.tsv",
                "図面名称\t品番\n" +
                "部品表A\t12345678\n" +
                "不明\t999\n");

            // 部品表A is in the BomNames list, so its row is typed BOM. The part row takes 品番 as its
            // part number and 3 as its count, and the other attribute is not written.
            vm.LoadInterfaceFileForVariable("V1", tsv);
            string outDir = Path.Combine(Dir, "out");
            Directory.CreateDirectory(outDir);
            // The file name joins the 01_Interface_ prefix with the variant name, and the call
            // returns the file's full path.
            string csv = vm.GenerateCsvForVariant("V1", outDir);

            Assert.Equal(Path.Combine(outDir, "01_Interface_V1.csv"), csv);
            var lines = File.ReadAllLines(csv, Encoding.UTF8);
            Assert.Equal(new[]
            {
                "\"RENRANO_転送対象\",\"RENRANO_品番\",\"RENRANO_図面タイプ\",\"RENRANO_重要キー\",\"RENRANO_抽出状態\",\"改番\",\"RENRANO_員数\"",
                // The row of an unknown drawing is dropped; the revision column is added and filled.
                "1,\"12345678\",\"BOM\",\"重要キー\",\"非対象\",\"あああ\",\"\"",
                "1,\"P-1\",\"\",\"\",\"登録移動\",\"\",\"3\"",
            }, lines);
            // The assigned name is the file name only, without its folder.
            Assert.Equal("if.tsv", vm.Variants[1].AssignedFileName);
            Assert.True(vm.Variants[1].IsSelected);
            Assert.True(vm.HasInterfaceData("V1"));
            Assert.False(vm.HasInterfaceData("V0"));
            // A variant with neither rows nor parts gives no file, nor does an unknown one.
            Assert.Null(vm.GenerateCsvForVariant("V0", outDir));
            Assert.Null(vm.GenerateCsvForVariant("V9", outDir));
        }

        [Fact]
        public void InterfaceAttributesListEachColumnOfTheKnownRows()
        {
            var vm = new OBLConnectorViewModel();
            vm.LoadSettings(WriteConfig());
            vm.SetVariables(new IVariableName[] { new PlainVariant("V1") });
            vm.LoadInterfaceFileForVariable("V1", Write("if.tsv", "図面名称\t品番\n回路図A\tS-1\n部品表A\tB-1\n"));

            // Each known row contributes its columns in file order plus the added revision column.
            // Each row is typed by the list its drawing name matched: 回路図A is a schematic and 部品表A
            // a BOM.
            var attributes = vm.GetInterfaceAttributes("V1");

            Assert.Equal(new[]
            {
                (DrawingType.SchematicsFile, "図面名称", "回路図A"),
                (DrawingType.SchematicsFile, "品番", "S-1"),
                (DrawingType.SchematicsFile, "改番", "あああ"),
                (DrawingType.BomFile, "図面名称", "部品表A"),
                (DrawingType.BomFile, "品番", "B-1"),
                (DrawingType.BomFile, "改番", "あああ"),
            }, attributes);
        }

        [Fact]
        public void EditedSettingRowsAreWrittenBackToTheSettings()
        {
            var vm = new OBLConnectorViewModel();
            vm.LoadSettings(WriteConfig());

            // The BomNames text is split at commas, trimmed and stripped of empty pieces, so " X,Y
            // ," becomes X and Y once applied.
            vm.Settings.Single(s => s.Key == "BomNames").Value = " X,Y ,";
            vm.Settings.Single(s => s.Key == "HinbanName").Value = "新品番";
            vm.ApplySettingChanges();

            Assert.Equal(new[] { "X", "Y" }, vm.ObbligatoSettings.BomNames);
            Assert.Equal("新品番", vm.ObbligatoSettings.HinbanName);
        }

        [Fact]
        public void GridEditsOfTheSelectedVariantAreExportedWithTheirPartNumberFormat()
        {
            var vm = new OBLConnectorViewModel();
            vm.LoadSettings(WriteConfig());
            vm.SetVariables(new IVariableName[] { new PlainVariant("V1"), new PlainVariant("V2") });
            vm.LoadInterfaceFileForVariable("V1", Write("if.tsv",
                "図面名称\t図面ファイルNo.(標準図番号)\t品番(-)\n" +
                "部品表A\t001\t12345678\n"));

            vm.SelectedVariant = vm.Variants[0];
            var table = vm.CurrentInterfaceData;
            // The 品番(-) column is shown with a hyphen after the fifth digit: 12345678 reads as
            // 12345-678, and the edited 9876543 reads as 98765-43.
            Assert.Equal("12345-678", table.Rows[0]["品番(-)"]);
            table.Rows[0]["品番(-)"] = "9876543";
            Assert.Equal("98765-43", table.Rows[0]["品番(-)"]);
            // Leaving the variant keeps its edits.
            vm.SelectedVariant = vm.Variants[1];
            Assert.Null(vm.CurrentInterfaceData);

            // Only V1 has interface data, so V2 is left out of the export. The exported row also
            // carries the revision value added on load.
            var exported = vm.ExportState().ToList();

            var data = Assert.Single(exported);
            Assert.Equal("V1", data.VariableName);
            Assert.Equal(new[] { "部品表A", "001", "98765-43", "あああ" }, data.Rows[0]);
        }

        [Fact]
        public void ExportReportsAChangeOnlyWhenTheStateDiffersFromTheSavedOne()
        {
            // saved stands for a state stored earlier, and extra names a variant that SetVariables
            // never set.
            var saved = new VariableInterfaceData
            {
                VariableName = "V1",
                SourceFileName = "if.tsv",
                Headers = new List<string> { "A" },
                Rows = new List<List<string>> { new List<string> { "1" } },
            };
            var vm = new OBLConnectorViewModel();
            vm.SetVariables(new IVariableName[] { new PlainVariant("V1") });
            var extra = new VariableInterfaceData { VariableName = "Gone", Headers = new List<string> { "A" } };

            vm.ImportState(new[] { saved, extra });
            // Clone copies the header and row lists, so the snapshot keeps its values if the view
            // model's lists change later.
            var copy = vm.ExportState().Select(Clone).ToList();

            // A saved variant the settings no longer name is kept as a tab of its own.
            Assert.Equal(new[] { "V1", "Gone" }, vm.Variants.Select(v => v.Name));
            // Right after the import the state matches the snapshot, so the out flag is false.
            // Clearing a transfer flag then makes it true, and with no saved state it is true.
            vm.ExportState(copy, out bool unchanged);
            Assert.False(unchanged);
            vm.Variants[0].IsTransferTarget = false;
            vm.ExportState(copy, out bool changed);
            Assert.True(changed);
            vm.ExportState(null, out bool firstSave);
            Assert.True(firstSave);
        }

        private static VariableInterfaceData Clone(VariableInterfaceData d) => new VariableInterfaceData
        {
            VariableName = d.VariableName,
            SourceFileName = d.SourceFileName,
            Headers = d.Headers.ToList(),
            Rows = d.Rows.Select(r => r.ToList()).ToList(),
            IsTransferTarget = d.IsTransferTarget,
        };
    }
}
