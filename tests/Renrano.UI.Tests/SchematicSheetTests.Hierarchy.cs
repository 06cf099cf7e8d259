using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.Project.Operation;
using Renrano.Command.Project.DetailCommand;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Renrano.Utility.Identifier;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Pin = Renrano.Data.Pin;
using ClonableEntity = Renrano.Data.ClonableEntity;
using Project = Renrano.Data.Project;
using ProjectNode = Renrano.Data.Web.ProjectNode;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Tests
{
    public partial class SchematicSheetTests
    {
        /// <summary>
        /// A top sheet with a part (R1) and a device block (a child sheet): the child's core as the sheet registers a device it
        /// reads back (AddDevice), a part (R2) on it wired to a port IN (added as in the multi-sheet tests). The block is added,
        /// pointed at its child (SetDeviceID) and given the child's ports (UpdateDevicePortWithID) by the sheet's scripts;
        /// a wire (N1) from the top part's pin 2 to the block's port IN is fixed as the wire tool fixes it.
        /// </summary>
        internal static DeviceBlock TopSheetWithABlock(IProjectManager manager, string outer = "R1", string inner = "R2", string wire = "N1")
        {
            manager.AddSheetAs("", "Top", true);
            var top = (IDataCore)manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Last().Core;
            var r1 = NetListTests.Place(top, NetListTests.AddLibrary(manager), outer);
            var deviceId = Guid.NewGuid().ToString();
            top.AddDevice(deviceId, new DataDictionary(), new ProjectHasLibrary[0], ((IProjectManagerData)manager).ProjectHasLibraries, false);
            var child = (IDataCore)top.AllDeviceCores[deviceId];
            var point = NetListTests.PointOf(NetListTests.Place(child, NetListTests.AddLibrary(manager), inner), "1");
            var (x, y) = (point.SharedPointX, point.SharedPointY + 20000);
            var (net, ids) = (child.GetUniqeNetName(), Enumerable.Range(0, 3).Select(_ => IDManager.Instance.GetUniqueID()).ToArray());
            child.CommandManager.Commands.AddPortPinWithID.Exucecute(ids[0], "", "IN", x, y, PortIOType.BidirectionalPort, false, 10000, false, PortAlignType.Left, net);
            var port = (PortPin)child.DataManager.Objects[ids[0]];
            port.AddInnerAttributeText(DefinitionedAttribute.PinName.ToString(), "IN", true);
            port.SharedInnerObjects.Add(new PinPoint(x, y));
            child.CommandManager.Commands.AddSignalWireWithID.Exucecute(ids[1], LineType.Solid, 0xFF0000u, 2000, point.SharedPointX, point.SharedPointY, x, y, net);
            var pin = (Pin)point.Parent;
            child.DataManager.Objects.ResetNetName(pin, pin.SharedNetName, net);

            var commands = top.CommandManager.Commands;
            commands.AddDeviceBlockWithID.Exucecute(ids[2], "Block", 100000, 100000, 150000, 50000);
            commands.SetDeviceID.Exucecute(ids[2], deviceId);
            commands.UpdateDevicePortWithID.Exucecute(ids[2]);
            var block = (DeviceBlock)top.DataManager.Objects[ids[2]];
            var to = Assert.Single(block.SharedInnerObjects.GetObjects<DevicePort>(), p => p.SharedPinName == "IN").InnerObjects.GetObjects<PinPoint>().Single();
            var from = NetListTests.PointOf(r1, "2");
            top.TempDataManager.Objects.Add(new SignalWire(LineType.Solid, 0xFF0000u, 2000, from.SharedPointX, from.SharedPointY, to.SharedPointX, to.SharedPointY, wire));
            TempObjectFixCommand.Instance().Execute(top);
            top.TempDataManager.Clear();
            return block;
        }

        /// <summary>A new project as the project manager creates it, licence held; the main frame a fake (a screen).</summary>
        private static IProjectManager NewProject()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            var manager = ManagerFactory.Instance.CreateProjectManager(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, project, true);
            return manager;
        }

        [Fact]
        public void ABlockJoinsItsChildsPortNetToTheTopWireInTheNetList()
        {
            var manager = NewProject();
            TopSheetWithABlock(manager);

            var net = Assert.Single(NetList(manager)).Split(';');
            Assert.Equal("N1", net[0]);
            Assert.Equal(new[] { "R1.2", "R2.1" }, net[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>The nets of the schematic net list of the batch export, with its default setting.</summary>
        private static string[] NetList(IProjectManager manager)
        {
            var dir = Path.Combine(Path.GetTempPath(), "renrano-hierarchy-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var setting = new ExportSchematicsNetListSetting();
                setting.CreateDefaultSetting();
                var result = new Expoter().Export(ExportFileType.SchNetList, new ExportOptionGetter2().Get(ExportFileType.SchNetList, manager, dir, setting), manager);
                return File.ReadAllLines(((ValidExportFile)result.ExportFiles.Single()).ExportPath).SkipWhile(l => l != "$NETS").Skip(1).TakeWhile(l => l != "$END").ToArray();
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ADeletedBlockUndoneBringsItsChildBackIntoTheNetList()
        {
            var manager = NewProject();
            var block = TopSheetWithABlock(manager);
            var top = manager.Sheets.Single();
            var commands = top.CommandManager.Commands;
            // The drawing settings' constructor reads the Windows user's registry, which Mono lacks (as in the mouse tests).
            AbstractConfig.Current.State.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));

            // The block selected and deleted (its child goes with it: R1.2 alone is no net), the deletion undone and redone.
            commands.Select.Exucecute();
            top.TempDataManager.AddHandle(block, ItemHandleType.Move, false);
            commands.DeleteSelectedObjects.Exucecute();
            Assert.Empty(NetList(manager));
            commands.Undo.Exucecute();
            Assert.Equal(new[] { "N1; R1.2 R2.1" }, NetList(manager).Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))));
            commands.Redo.Exucecute();
            Assert.Empty(top.AllDeviceCores);
        }

        [Fact]
        public void ThePlaceBlockScriptWithAStoredPathReachesThePlacingStep()
        {
            var manager = NewProject();
            manager.AddSheetAs("", "Sheet", true);
            var sheet = manager.Sheets.Single();
            var path = new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.local, Renrano.Data.IO.Parts.Header.SubTypes.deviceblocks, AbstractHeader.GenerateNewId(), null).Path;

            // The parts panel's form (path and name); a block no store holds is not placed.
            Assert.True(sheet.CommandManager.Commands.DeviceBlock.Exucecute(path, "Amp").IsOprated);
            Assert.Empty(sheet.TempDataManager.Objects.Objects);
            Assert.Empty(sheet.DataManager.Objects.GetObjects<DeviceBlock>());
        }

        [Fact]
        public void ASavedProjectHoldsTheBlocksChildSheet()
        {
            // The program's module with the program's service factory (the save's).
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<ICommonServiceFactory>()).Returns(new CommonServiceFactory());
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            var manager = NewProject();
            var block = TopSheetWithABlock(manager);
            var dir = Path.Combine(Path.GetTempPath(), "renrano-hierarchy-save-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, "Proj.qprj");
            try
            {
                Assert.Equal(ProjectOperationResult.OK, SaveAsCommand.GetInstance().SaveProjectAs(manager, path));

                // The file read back by the program's IO of a project archive: the sheet's content holds the block and
                // its child, under the block's device ID, with its part and the port IN.
                var saved = PartsExportCompressIO.CreateAndExtract(path).Setup();
                var node = (ProjectNode)manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Header;
                var content = ((ClonableEntity)node.LoadBody(saved)).AnyEntities;
                Assert.Single(content.OfType<DataDictionary>().Single().Objects.OfType<DeviceBlock>(), b => b.DeviceID == block.DeviceID);
                var child = Assert.Single(content.OfType<DeviceBlockEntity>(), d => d.ID == block.DeviceID).Objects.Objects;
                Assert.Single(child.OfType<Symbol>());
                Assert.Equal("IN", Assert.Single(child.OfType<PortPin>()).SharedPinName);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
