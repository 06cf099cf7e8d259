/*
 * Copies a sheet within its project with the move data command, from the source sheet's node path
 * to the project's own path. The new sheet is then found as the one schematic identifier that is
 * not the source. The first test checks that the symbols' instance IDs were carried over. The
 * second test places one device as two blocks, and checks that the copy has one new device with
 * both blocks pointing to it.
 */
using System.Linq;
using Moq;
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Project = Renrano.Data.Project;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A sheet copied and pasted in the project tree of a project the project manager makes: the paste step, 063's
    /// MoveDataCommand, with the copied sheet's node path. The main frame is a fake of its contract (a screen) that finds
    /// the project by its node paths.
    /// </summary>
    public class ProjectSheetCopyTests
    {
        [Fact]
        public void PastingASheetNodeAddsASheetHoldingItsParts()
        {
            // LimitState is static, so each test sets it before building its manager.
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            var window = new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock };
            var manager = ManagerFactory.Instance.CreateProjectManager(window.Object, project, true);
            // FindProject answers this manager for any path, which lets the command resolve the
            // node paths it is given.
            window.Setup(w => w.FindProject(It.IsAny<string>())).Returns(manager);
            manager.AddSheetAs("", "Sheet", true);
            var source = project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single();
            var commands = ((IDataCore)source.Core).CommandManager.Commands;
            commands.AddSymbolWithID.Exucecute(101, "R.sym", "R", "inst-r1", 0, 0, true);
            commands.AddSymbolWithID.Exucecute(102, "R.sym", "R", "inst-r2", 20000, 0, true);

            // The target is the project's own path, so the copy lands beside the source.
            Assert.Equal(ProjectOperationResult.OK, MoveDataCommand.Instance().MoveData(manager, source.FixPath, project.FixPath, 1));

            // Single throws unless the paste added exactly one sheet.
            var copy = project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single(s => s != source);
            // The copy keeps the source's instance IDs. Sorting makes the check independent of
            // order.
            Assert.Equal(new[] { "inst-r1", "inst-r2" }, ((IDataCore)copy.Core).DataManager.Objects.GetObjects<Symbol>().Select(s => s.InstanceID).OrderBy(id => id));
        }

        [Fact]
        public void PastingASheetWithTwoBlocksOfOneDevicePointsBothAtTheCopiedDevice()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            var window = new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock };
            var manager = ManagerFactory.Instance.CreateProjectManager(window.Object, project, true);
            window.Setup(w => w.FindProject(It.IsAny<string>())).Returns(manager);
            manager.AddSheetAs("", "Sheet", true);
            var source = project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single();
            var core = (IDataCore)source.Core;
            // One child sheet (device) placed as two blocks, as a repeated block of the sheet's scripts.
            var deviceId = System.Guid.NewGuid().ToString();
            // The device is registered with an empty data dictionary and no library of its own.
            core.AddDevice(deviceId, new DataDictionary(), new ProjectHasLibrary[0], ((Renrano.Data.Interface.IProjectManagerData)manager).ProjectHasLibraries, false);
            var commands = core.CommandManager.Commands;
            commands.AddDeviceBlockWithID.Exucecute(201, "Block", 100000, 100000, 150000, 50000);
            // Both blocks get the same device ID, so the copy has to re-point two blocks to one
            // device.
            commands.SetDeviceID.Exucecute(201, deviceId);
            commands.AddDeviceBlockWithID.Exucecute(202, "Block", 300000, 100000, 350000, 50000);
            commands.SetDeviceID.Exucecute(202, deviceId);

            Assert.Equal(ProjectOperationResult.OK, MoveDataCommand.Instance().MoveData(manager, source.FixPath, project.FixPath, 1));

            var copy = (IDataCore)project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single(s => s != source).Core;
            // One key only: the two blocks share a single copied device rather than making one
            // each.
            var copied = Assert.Single(copy.Devices.Keys);
            Assert.NotEqual(deviceId, copied);
            Assert.All(copy.DataManager.Objects.GetObjects<DeviceBlock>(), b => Assert.Equal(copied, b.DeviceID));
            // The count is checked separately because Assert.All also passes on an empty sequence.
            Assert.Equal(2, copy.DataManager.Objects.GetObjects<DeviceBlock>().Count());
        }
    }
}
