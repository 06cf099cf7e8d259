using System;
using System.IO;
using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class SchematicDrawingTests
    {
        [Fact]
        public void TwoLabelsOfOneNamePutTheTwoWiresTheyArePlacedOnOnOneNet()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_SIGNALWIRE, out var manager);
            // Two wires drawn with the wire tool, from (100, 300) to (300, 300) and from (100, 400) to (300, 400).
            var commands = sheet.CommandManager.Commands;
            foreach (var y in new[] { 300, 400 })
            {
                commands.SignalWire.Exucecute();
                Click(sheet, (100, y), (300, y));
                commands.DoubleClick.Exucecute();
            }

            // The label tool: its dialog's OK with the name SIG, a click on each wire.
            LabelTool(sheet, "SIG");
            foreach (var y in new[] { 300, 400 })
            {
                Click(sheet, (200, y));
                commands.LeftMouseUp.Exucecute(200, y);
            }

            Assert.Equal(2, sheet.DataManager.Objects.GetObjects<Label>().Count());
            Assert.Equal(new[] { "SIG" }, manager.GetNetCalculator(true).GetNetNames());
        }

        [Fact]
        public void ANetNamedByALabelIsListedUnderTheLabelsNameInTheNetList()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_SIGNALWIRE, out var manager);
            // R1 with its pin 2 at (100, 300) and R2 with its pin 1 at (300, 300), joined by the wire tool.
            var (r1, r2) = Parts(sheet, manager);
            foreach (var (part, no, x) in new[] { (r1, "2", 1000000L), (r2, "1", 3000000L) })
            {
                var pin = NetListTests.PointOf(part, no);
                sheet.CommandManager.Commands.MoveObject.Exucecute(part.ID, x - pin.SharedPointX, 3000000 - pin.SharedPointY);
            }
            var commands = sheet.CommandManager.Commands;
            commands.SignalWire.Exucecute();
            Click(sheet, (100, 300), (300, 300));
            commands.DoubleClick.Exucecute();
            // The label tool: SIG clicked on the wire.
            LabelTool(sheet, "SIG");
            Click(sheet, (200, 300));
            commands.LeftMouseUp.Exucecute(200, 300);

            // The schematic net list of the batch export, with its default setting (as in the net list tests).
            var dir = Path.Combine(Path.GetTempPath(), "renrano-labelnet-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var setting = new ExportSchematicsNetListSetting();
                setting.CreateDefaultSetting();
                var option = new ExportOptionGetter2().Get(ExportFileType.SchNetList, manager, dir, setting);
                var result = new Expoter().Export(ExportFileType.SchNetList, option, manager);

                var lines = File.ReadAllLines(((ValidExportFile)result.ExportFiles.Single()).ExportPath);
                var net = Assert.Single(lines.SkipWhile(l => l != "$NETS").Skip(1).TakeWhile(l => l != "$END")).Split(';');
                Assert.Equal("SIG", net[0]);
                Assert.Equal(new[] { "R1.2", "R2.1" }, net[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>The label tool started, its dialog (a screen) faked to answer OK with a label of the name given.</summary>
        static void LabelTool(IDataCore sheet, string name)
        {
            var dialogs = new Mock<IFactory>();
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<IFactory>()).Returns(dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            var dialog = new Mock<ILabelDialog> { DefaultValue = DefaultValue.Mock };
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.PreviewObject).Returns(new Label("", name, "Arial", 100000, 0, false, false, false, false, 0, 0, 0, Align.LeftBottom));
            dialogs.Setup(f => f.CreateLabelDialog(sheet)).Returns(dialog.Object);
            sheet.CommandManager.Commands.Label.Exucecute();
        }
    }
}
