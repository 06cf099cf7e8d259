using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.Helper;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using BOMDatas = Renrano.UI.Dialog.BOMDatas;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The parts list (BOM) of a project as the project manager creates it: a sheet with R1 and R2 of the value 10k and C1
    /// of 100n, each placed from its own library of the project as the program places a part. The dialog factory 074's
    /// module takes from its container is a fake (screens); the BOM rows it hands out are 089's own.
    /// </summary>
    public partial class SchematicSheetTests
    {
        private static IProjectManager BomProject(Mock<IFactory> dialogs, out IDataCore sheet)
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            var manager = ManagerFactory.Instance.CreateProjectManager(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, project, true);
            manager.AddSheetAs("", "Sheet", true);
            sheet = (IDataCore)project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core;
            foreach (var (reference, value) in new[] { ("R1", "10k"), ("R2", "10k"), ("C1", "100n") })
            {
                var library = NetListTests.AddLibrary(manager);
                library.Attributes.Add(new LibraryHasAttribute("Value", value, true));
                NetListTests.Place(sheet, library, reference);
            }
            dialogs.Setup(f => f.CreateBOMDatas(It.IsAny<IProjectManager>(), It.IsAny<IBomDataOption>(), It.IsAny<Dictionary<string, string>>()))
                .Returns((IProjectManager p, IBomDataOption o, Dictionary<string, string> c) => new BOMDatas(p, o, c));
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<IFactory>()).Returns(dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            return manager;
        }

        [Fact]
        public void ThePartListGroupsR1AndR2OfOneValueInOneRowOfQuantityTwo()
        {
            var manager = BomProject(new Mock<IFactory> { DefaultValue = DefaultValue.Mock }, out _);
            var dir = Path.Combine(Path.GetTempPath(), "renrano-bom-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // The schematic part list of the batch export, with its default setting (grouping parts of the same values).
                var setting = new ExportSchematicsBomListSetting();
                setting.CreateDefaultSetting();
                var option = new ExportOptionGetter2().Get(ExportFileType.SchBom, manager, dir, setting);

                var result = new Expoter().Export(ExportFileType.SchBom, option, manager);

                Assert.True(result.IsValid);
                // Comma-separated (the CSV setting's defaults): a title row, then a row per value, sorted by reference.
                var rows = File.ReadAllLines(((ValidExportFile)result.ExportFiles.Single()).ExportPath).Select(l => l.Split(',')).ToList();
                Assert.Equal(new[] { "Item", "Quantity", "Reference", "Value" }, rows[0].Take(4));
                Assert.Equal(new[] { "1", "1", "C1", "100n" }, rows[1].Take(4));
                Assert.Equal(new[] { "2", "2", "10k" }, new[] { rows[2][0], rows[2][1], rows[2][3] });
                Assert.StartsWith("R1", rows[2][2]);
                Assert.EndsWith("R2", rows[2][2]);
                Assert.Equal(3, rows.Count);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void TheSheetsCsiBomOpensTheProjectsCsiBomDialog()
        {
            var dialogs = new Mock<IFactory> { DefaultValue = DefaultValue.Mock };
            var manager = BomProject(dialogs, out var sheet);
            // The dialog cancelled.
            var dialog = new Mock<IExportCSiFormatBomDialog> { DefaultValue = DefaultValue.Mock };
            dialog.SetupGet(d => d.DialogResult).Returns(false);
            dialogs.Setup(f => f.CreateExportCSiFormatBomDialog(manager, manager.Project.ProjectEnvironment.CSiFormatBomSetting)).Returns(dialog.Object);

            sheet.CommandManager.Commands.CSiBom.Exucecute();

            dialog.Verify(d => d.ShowDialog());
        }

        [Fact]
        public void TheSheetsExcelBomOpensTheProjectsExcelBomDialog()
        {
            var dialogs = new Mock<IFactory> { DefaultValue = DefaultValue.Mock };
            var manager = BomProject(dialogs, out var sheet);
            // The dialog cancelled.
            var dialog = new Mock<IExportExcelFormatBomDialog> { DefaultValue = DefaultValue.Mock };
            dialogs.Setup(f => f.CreateExportExcelFormatBomDialog(manager.ProjectEnvironment.ExcelBomSetting, It.IsAny<IEnumerable<IAssignSheet>>(), It.IsAny<IAssignSheetNameProvider>())).Returns(dialog.Object);

            sheet.CommandManager.Commands.ExportExcelBom.Exucecute();

            dialog.Verify(d => d.ShowDialog());
        }

        [Fact]
        public void TheTemplatePartListWritesOneColumnPerBracketOfItsLine()
        {
            var manager = BomProject(new Mock<IFactory> { DefaultValue = DefaultValue.Mock }, out _);
            var dir = Path.Combine(Path.GetTempPath(), "renrano-bom-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // The part list line of the template: the attribute Value (a bracket with no mark) and the quantity ("*").
                var template = Path.Combine(dir, "list.cfg");
                File.WriteAllText(template, "@PL@\r\n[Value][*Qty]\r\n");
                // The text 063's TemplateBomExporter writes (its file's encoding is a hidden name, not here), grouping by value.
                var symbols = manager.GetSymbolsFromAllSheets().Select(x => x.Type2);
                var read = new ReadcfgFileCommand(template, Path.Combine(dir, "list.csi"), new ReadcfgFileCommand.PartListParameter(symbols, false, true, false),
                    new ReadcfgFileCommand.SheetInfoParameter(new ReadcfgFileCommand.SheetInfoParameterForEachSheet[0], manager, ""));

                var rows = new MakeFormatCommand().MakeFormat(read.MakeIntermediateData()).Split(new[] { "@CRLF@" }, StringSplitOptions.None);

                // The column titles, a padding row as wide as each title, then a row per value.
                Assert.Equal("Value@CSIBL@Qty", rows[0]);
                Assert.Equal("\0\0\0\0\0@CSIBL@\0\0\0", rows[1]);
                Assert.Equal(new[] { "100n@CSIBL@1@CSIBL@", "10k@CSIBL@2@CSIBL@" }, rows.Skip(2).Take(2).OrderBy(r => r));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
