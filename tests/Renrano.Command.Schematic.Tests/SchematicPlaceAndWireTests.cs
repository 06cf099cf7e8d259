using System.Linq;
using Moq;
using Renrano.Command.Schematic;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Const;
using Xunit;

namespace Renrano.Command.Schematic.Tests
{
    /// <summary>
    /// Placing and wiring a part on a schematic sheet through the sheet's command manager, as the main frame's menus and
    /// scripts reach it (SchematicCommandManager: its commands, the command mode of the sheet and the commands its
    /// factory registers), on a sheet whose window is a fake of its contract and whose design data is real. The licence
    /// state is the one the program starts in (ApplicationRole.LimitState is never set here).
    /// </summary>
    public class SchematicPlaceAndWireTests
    {
        private readonly Mock<IDataCore> _sheet = new Mock<IDataCore>();
        private readonly History _history = new History();
        private readonly DataManager _data;
        private readonly SchematicCommandManager _manager = new SchematicCommandManager();

        public SchematicPlaceAndWireTests()
        {
            _data = new DataManager(_sheet.Object);
            _sheet.SetupProperty(s => s.DataManager, _data);
            _sheet.SetupProperty(s => s.DocConfig, new DocumentConfig());
            _sheet.SetupGet(s => s.TempDataManager).Returns(new TempDataManager());
            _sheet.SetupGet(s => s.SchematicEnvironment).Returns(new SchematicEnvironment());
            _sheet.SetupGet(s => s.History).Returns(_history);
            _sheet.SetupGet(s => s.Catetaker).Returns(_history);
            _sheet.SetupGet(s => s.CommandManager).Returns(_manager);
            _sheet.SetupGet(s => s.EditType).Returns(EditType.Schematic);
            _manager.Initialize(_sheet.Object, EditType.Schematic);
        }

        private T Object<T>(int id) where T : AbstractData => _data.Objects.Keys.Contains(id) ? _data.Objects[id] as T : null;

        [Fact]
        public void APartIsPlacedAndWiredOnTheSheet()
        {
            Assert.Equal(ApplicationRole.LimitStateType.CommunityLimit, ApplicationRole.LimitState);

            var placed = _manager.Commands.AddSymbolWithID.Exucecute(101, "R.sym", "R", "inst-r1", 0, 0, true);
            var wired = _manager.Commands.AddSignalWireWithID.Exucecute(102, LineType.Solid, 0xFF0000u, 2000, 0, 0, 10000, 0, "N1");

            Assert.True(placed.IsOprated);
            Assert.True(wired.IsOprated);
            var symbol = Object<Symbol>(101);
            Assert.NotNull(symbol);
            Assert.Equal("inst-r1", symbol.InstanceID);
            var wire = Object<SignalWire>(102);
            Assert.NotNull(wire);
            Assert.Equal("N1", wire.SharedNetName);
            Assert.Equal(10000, wire.SharedEndPointX);
            // Both went onto the sheet through its history (the step the next commit makes undoable).
            Assert.True(_history.CanCancel);
        }

        [Fact]
        public void AnIdTheSheetHoldsIsNotPlacedAgain()
        {
            _manager.Commands.AddSymbolWithID.Exucecute(201, "R.sym", "R", "inst-r1", 0, 0, true);

            _manager.Commands.AddSymbolWithID.Exucecute(201, "C.sym", "C", "inst-c1", 5000, 5000, true);
            _manager.Commands.AddSignalWireWithID.Exucecute(201, LineType.Solid, 0u, 2000, 0, 0, 10000, 0, "N2");

            var symbol = Object<Symbol>(201);
            Assert.NotNull(symbol);
            Assert.Equal("inst-r1", symbol.InstanceID);
            Assert.Equal(1, _data.Objects.Keys.Count());
        }

        [Fact]
        public void TheLicenceGateRefusesAShapeOverTheLimit()
        {
            // Over the limit (the state the limit observer sets there) a drawing arrow is refused before it enters the
            // history or touches the sheet.
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.ViewerLimit;
            try
            {
                var arrow = _manager.Commands.AddArrowWithID.Exucecute(301, LineType.Solid, 0u, 2000, "", 0, 0, 10000, 0);
                Assert.False(arrow.IsOprated);
            }
            finally
            {
                ApplicationRole.LimitState = ApplicationRole.LimitStateType.CommunityLimit;
            }

            Assert.Null(Object<AbstractData>(301));
            Assert.False(_history.CanCancel);
        }
    }
}
