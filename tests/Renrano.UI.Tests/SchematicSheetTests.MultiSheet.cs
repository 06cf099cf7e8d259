using System;
using System.IO;
using System.Linq;
using Moq;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Renrano.Utility.Identifier;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Pin = Renrano.Data.Pin;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Tests
{
    public partial class SchematicSheetTests
    {
        /// <summary>
        /// Sheets added to the project as the project manager adds them, one a part given: on each that part of the net
        /// list tests and a wire from its pin given to a port SIG, placed by the sheet's port script. The pin and wire
        /// take the port's net, as the sheet's net logic names a net a port joins (a port ranks above a wire); the fix
        /// step that does so for a drawn wire is not run here.
        /// </summary>
        internal static IProjectManager SheetsJoinedByAPort(IProjectManager manager, params (string reference, string pin)[] parts)
        {
            for (int i = 0; i < parts.Length; i++)
                manager.AddSheetAs("", "Sheet" + (i + 1), true);
            var sheets = manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Select(s => (IDataCore)s.Core).ToList();
            for (int i = 0; i < parts.Length; i++)
            {
                var sheet = sheets[sheets.Count - parts.Length + i];
                var part = NetListTests.Place(sheet, NetListTests.AddLibrary(manager), parts[i].reference);
                var point = NetListTests.PointOf(part, parts[i].pin);
                var (x, y) = (point.SharedPointX, point.SharedPointY + 20000);
                // The port as the place-port command makes it: its own new net, its pin name SIG. The script's port has
                // no name text nor connection point, which a port placed from its stored pin file brings (the place-port
                // dialog loads that file through the parts store, whose row types are hidden names): added here.
                var net = sheet.GetUniqeNetName();
                var commands = sheet.CommandManager.Commands;
                var (portId, wireId) = (IDManager.Instance.GetUniqueID(), IDManager.Instance.GetUniqueID());
                Assert.True(commands.AddPortPinWithID.Exucecute(portId, "", "SIG", x, y, PortIOType.BidirectionalPort, false, 10000, false, PortAlignType.Left, net).IsOprated);
                var port = (PortPin)sheet.DataManager.Objects[portId];
                port.AddInnerAttributeText(DefinitionedAttribute.PinName.ToString(), "SIG", true);
                port.SharedInnerObjects.Add(new PinPoint(x, y));
                commands.AddSignalWireWithID.Exucecute(wireId, LineType.Solid, 0xFF0000u, 2000, point.SharedPointX, point.SharedPointY, x, y, net);
                var pin = (Pin)point.Parent;
                sheet.DataManager.Objects.ResetNetName(pin, pin.SharedNetName, net);
            }
            return manager;
        }

        [Fact]
        public void APortOfOneNameOnTwoSheetsJoinsTheirHalvesInOneNetOfTheNetList()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            var manager = SheetsJoinedByAPort(ManagerFactory.Instance.CreateProjectManager(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, project, true), ("R1", "2"), ("R2", "1"));

            // The schematic net list of the batch export, with its default setting (as in the net list tests).
            var dir = Path.Combine(Path.GetTempPath(), "renrano-multisheet-" + Guid.NewGuid().ToString("N"));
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
    }
}
