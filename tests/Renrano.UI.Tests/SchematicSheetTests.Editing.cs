using System.Linq;
using Moq;
using Renrano.Data;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Sheet editing through the sheet's commands: move, delete of the selection, arcs (and the licence gate on them), pin
    /// numbers in a symbol's core, and a wire's end moved with a label on it.
    /// </summary>
    public partial class SchematicSheetTests
    {
        [Fact]
        public void MoveObjectPutsAPartAtItsNewPlace()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var sheet = NewSheet();
            var commands = sheet.CommandManager.Commands;
            commands.AddSymbolWithID.Exucecute(101, "R.sym", "R", "inst-r1", 0, 0, true);

            Assert.True(commands.MoveObject.Exucecute(101, 5000, 2000).IsOprated);

            var part = sheet.DataManager.Objects[101];
            Assert.Equal((5000L, 2000L), (part.SharedPointX, part.SharedPointY));
        }

        [Fact]
        public void ASelectedPartDeletedIsGone()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var sheet = NewSheet();
            var commands = sheet.CommandManager.Commands;
            commands.AddSymbolWithID.Exucecute(101, "R.sym", "R", "inst-r1", 0, 0, true);
            commands.AddSymbolWithID.Exucecute(102, "R.sym", "R", "inst-r2", 20000, 0, true);
            // A click on the part selects it (no Ctrl held: the key state is the screen's).
            sheet.TempDataManager.AddHandle(sheet.DataManager.Objects[101], ItemHandleType.Move, false);

            commands.DeleteSelectedObjects.Exucecute();

            Assert.Equal(new[] { 102 }, sheet.DataManager.Objects.Keys.ToArray());
        }

        [Theory]
        [InlineData(ApplicationRole.LimitStateType.None, 1)]
        [InlineData(ApplicationRole.LimitStateType.CommunityLimit, 1)]
        [InlineData(ApplicationRole.LimitStateType.ViewerLimit, 0)]
        public void AnArcIsDrawnButNotOverTheLimit(ApplicationRole.LimitStateType state, int arcs)
        {
            // ViewerLimit is the state the limit observer sets over the limit (OverLimit).
            ApplicationRole.LimitState = state;
            var sheet = NewSheet();

            sheet.CommandManager.Commands.AddArc.Exucecute(CircleType.Arc, LineType.Solid, FilledType.Null, 0xFF0000u, 0u, 2000, 0, 90, 10000, 10000, 5000, false);

            Assert.Equal(arcs, sheet.DataManager.Objects.Values.OfType<Arc>().Count());
        }

        [Fact]
        public void SetPinNoNumbersAPinInASymbolsCore()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            // A new symbol's core as the new-symbol command creates it, with the command manager its document sets up.
            var symbol = ManagerFactory.Instance.CreateDataCore(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, null, "Symbol", "", null, null);
            symbol.CommandManager.Initialize(symbol, EditType.Symbol);
            var commands = symbol.CommandManager.Commands;
            commands.AddPinWithID.Exucecute(301, "P.pin", "P", 0, 0, true, ElectricType.PassivePin, "", false, "");
            // The pin's number text, as a pin file holds it.
            commands.AddAttributeTextToGroupWithID.Exucecute(302, 301, DefinitionedAttribute.PinNo.ToString(), "", "Arial", 1000, 0u, false, false, false, false, true, 0, 0, 0, Align.LeftBottom);

            commands.SetPinNo.Exucecute(301, "7");

            Assert.Equal("7", ((AbstractPin)symbol.DataManager.Objects[301]).SharedPinNo);
        }

        [Fact]
        public void MovingAWiresEndKeepsALabelOnItAtTheSameShareOfItsLength()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var sheet = NewSheet();
            var commands = sheet.CommandManager.Commands;
            // A wire from (0, 0) to (100000, 0) with a label a fifth of the way along.
            commands.AddSignalWireWithID.Exucecute(103, LineType.Solid, 0xFF0000u, 2000, 0, 0, 100000, 0, "N1");
            commands.AddLabelWithID.Exucecute(104, "N1", "N1", "Arial", 1000, 0u, false, false, false, false, 20000, 0, 0, Align.LeftBottom);
            // A click on the wire selects it (no Ctrl held: the key state is the screen's).
            sheet.TempDataManager.AddHandle(sheet.DataManager.Objects[103], ItemHandleType.Move, false);

            commands.SetSelectedObjectsEndPoint.Exucecute(200000, 0);

            var label = sheet.DataManager.Objects[104];
            Assert.Equal((40000L, 0L), (label.SharedPointX, label.SharedPointY));
        }
    }
}
