using System;
using System.IO;
using System.Linq;
using Moq;
using Renrano.Command.Project.DetailCommand;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Header = Renrano.Data.IO.Parts.Header;
using Header_objs = Renrano.Data.IO.Parts.Header_objs;
using Project = Renrano.Data.Project;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The schematic net list of a new project as the project manager creates it: a sheet with two parts R1 and R2 of
    /// two pins each, placed from the project's libraries as the program places a part (064's create-library command),
    /// and a wire N1 from a pin of R1 to a pin of R2. The main frame is a fake of its contract (a screen).
    /// </summary>
    public partial class NetListTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "renrano-netlist-" + Guid.NewGuid().ToString("N"));
        private readonly IProjectManager _manager;

        public NetListTests()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            _manager = ManagerFactory.Instance.CreateProjectManager(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, project, true);
        }

        public void Dispose()
        {
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// A library of the project with its symbol (as a project read back holds them) for a part of two pins: one gate
        /// whose symbol has pins 1 and 2, 10000 apart, each with its connection point.
        /// </summary>
        internal static Library AddLibrary(IProjectManager manager)
        {
            var path = new Header_objs(Header.Spatials.local, Header.SubTypes.symbols, AbstractHeader.GenerateNewId(), null).Path;
            var symbol = new Symbol(path, "R", 0, 0, true);
            var library = new Library("R", true, false);
            var group = new LibraryHasSymbolGroup { InstanceID = AbstractHeader.GenerateNewId() };
            var gate = new LibraryHasGate { InstanceID = AbstractHeader.GenerateNewId(), GateNumber = "A", SymbolPath = path };
            group.Gates.Add(gate);
            library.SymbolGroups.Add(group);
            foreach (var (no, x) in new[] { ("1", 0L), ("2", 10000L) })
            {
                var pin = new Pin("P.pin", "P", x, 0, true, ElectricType.PassivePin, "", false, "");
                pin.SharedInnerObjects.Add(new PinPoint(x, 0));
                pin.AddInnerAttributeText(DefinitionedAttribute.PinNo.ToString(), no, true);
                symbol.SharedInnerObjects.Add(pin);
                library.Pins.Add(new LibraryHasPin { PinNumber = no });
                var assign = new LibraryHasPinAssign();
                assign.GateAssigns.Add(new LibraryHasGateAssign { GateInstanceID = gate.InstanceID, PinNumber = no });
                group.PinAssigns.Add(assign);
            }
            ((IProjectManagerData)manager).ProjectHasLibraries.Add(new ProjectHasLibrary { Library = library, Symbols = { symbol } });
            return library;
        }

        /// <summary>The part of the library placed on the sheet with the reference given, as the create-library command places it.</summary>
        internal static Symbol Place(IDataCore sheet, Library library, string reference)
        {
            var option = new CreateLibraryDetailCommand.OptionContainer { LibraryInstanceID = library.InstanceID, Reference = reference, ReferenceVisible = true, AddAllGate = true };
            var command = new CreateLibraryDetailCommand(sheet, ((SchematicCommandManager)sheet.CommandManager).CurrentMode, option);
            Assert.True(command.Execute(), command.GetFailedMessage());
            return sheet.DataManager.Objects.GetObjects<Symbol>().Single(s => s.ParentLibrary == library);
        }

        /// <summary>Where the part's pin of the number given connects on the sheet.</summary>
        internal static PinPoint PointOf(Symbol part, string no)
            => part.InnerObjects.GetObjects<Pin>().Single(p => p.SharedPinNo == no).InnerObjects.GetObjects<PinPoint>().Single();

        /// <summary>The sheet: R1 and R2, and the wire N1 from pin 2 of R1 to pin 1 of R2.</summary>
        internal static IDataCore NewSheet(IProjectManager manager)
        {
            manager.AddSheetAs("", "Sheet", true);
            var sheet = (IDataCore)manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core;
            var r1 = Place(sheet, AddLibrary(manager), "R1");
            var r2 = Place(sheet, AddLibrary(manager), "R2");
            var (from, to) = (PointOf(r1, "2"), PointOf(r2, "1"));
            // The wire fixed from the temporary objects as the wire tool fixes it (which puts the pins it ends on on N1).
            sheet.TempDataManager.Objects.Add(new SignalWire(LineType.Solid, 0xFF0000u, 2000, from.SharedPointX, from.SharedPointY, to.SharedPointX, to.SharedPointY, "N1"));
            TempObjectFixCommand.Instance().Execute(sheet);
            sheet.TempDataManager.Clear();
            return sheet;
        }

        [Fact]
        public void TheNetListListsN1WithAPinOfR1AndAPinOfR2()
        {
            NewSheet(_manager);
            Directory.CreateDirectory(_dir);
            // The schematic net list of the batch export, with its default setting.
            var setting = new ExportSchematicsNetListSetting();
            setting.CreateDefaultSetting();
            var option = new ExportOptionGetter2().Get(ExportFileType.SchNetList, _manager, _dir, setting);

            var result = new Expoter().Export(ExportFileType.SchNetList, option, _manager);

            Assert.True(result.IsValid);
            // The nets part of the file: N1 with pin 2 of R1 and pin 1 of R2.
            var lines = File.ReadAllLines(((ValidExportFile)result.ExportFiles.Single()).ExportPath);
            var net = Assert.Single(lines.SkipWhile(l => l != "$NETS").Skip(1).TakeWhile(l => l != "$END")).Split(';');
            Assert.Equal("N1", net[0]);
            Assert.Equal(new[] { "R1.2", "R2.1" }, net[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
