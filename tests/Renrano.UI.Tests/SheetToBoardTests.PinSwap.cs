/*
 * Tests the board's pin swap and gate swap tools, and the pin swap ID command of the schematic and
 * symbol editors. BoardWithSwappablePins builds the shared state in order: it wires and names a
 * net on the sheet, sets swap IDs on four pins, transfers the sheet to the board, gives every
 * footprint two pads and transfers again. It then installs a mocked drawing document whose pick
 * returns a pad chosen from the press's x. Press clicks that document, Pad finds a pad by
 * reference and number, and Nets reads the four pads' nets in a fixed order, so each test only
 * presses pads and compares nets.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Data;
using Renrano.Data.CompareDifference;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Xunit;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Pin = Renrano.Data.Pin;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Tests
{
    public partial class SheetToBoardTests
    {
        /// <summary>
        /// R1.1 wired to R2.2 (N2) besides N1, R1's pins 1 and 2 given swap ID 1 (or those given) and R2's pins 1 and 2 swap
        /// IDs 2 and 3 on the sheet (the pin's swap ID command); the board made from the sheet with each footprint's path and
        /// pads 1 and 2, which its body would bring (as in the update test), drawn on a document whose pick answers the pad
        /// pressed (pads by number, R1's at x 1 and 2, R2's at x 11 and 12).
        /// </summary>
        private IDataCore BoardWithSwappablePins(string r1Pin1 = "1", string r1Pin2 = "1")
        {
            var state = AbstractConfig.Current.State;
            // GetUninitializedObject creates both draw setting configs without running a
            // constructor, so all their fields hold default values.
            state.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            state.PCBDrawSettingConfigField = (PCBDrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(PCBDrawSettingConfig));
            _board.Environment.LayerSetting.SetDefaultLayers(2);
            _board.Environment.DesignRule.SetDefaultSetting();
            var sheet = (IDataCore)_manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core;
            var parts = sheet.DataManager.Objects.GetObjects<Symbol>().ToDictionary(s => s.Reference);
            // from is R1's pin 1 point and to is R2's pin 2 point, the two ends of the new wire.
            var (from, to) = (NetListTests.PointOf(parts["R1"], "1"), NetListTests.PointOf(parts["R2"], "2"));
            sheet.CommandManager.Commands.AddSignalWireWithID.Exucecute(Renrano.Utility.Identifier.IDManager.Instance.GetUniqueID(), LineType.Solid, 0xFF0000u, 2000, from.SharedPointX, from.SharedPointY, to.SharedPointX, to.SharedPointY, "N2");
            foreach (var pin in new[] { (Pin)from.Parent, (Pin)to.Parent })
                sheet.DataManager.Objects.ResetNetName(pin, pin.SharedNetName, "N2");
            // With the default arguments both of R1's pins share swap ID 1, so they may be
            // swapped. R2's pins carry 2 and 3, which differ.
            foreach (var (reference, no, swap) in new[] { ("R1", "1", r1Pin1), ("R1", "2", r1Pin2), ("R2", "1", "2"), ("R2", "2", "3") })
                sheet.CommandManager.Commands.SetPinSwapID.Exucecute(parts[reference].InnerObjects.GetObjects<Pin>().Single(p => p.SharedPinNo == no).ID, swap);
            // This first transfer creates the footprints that the loop below gives pads.
            Transfer(true);
            // ToList takes a snapshot, so the loop does not enumerate the board's live objects
            // while pads are added.
            foreach (var footprint in _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().ToList())
            {
                footprint.Path = _footprint;
                // Pad 1 goes on the footprint's point and pad 2 at the given x offset from it.
                foreach (var (no, dx) in new[] { ("1", 0L), ("2", 1600000000L) })
                    using (_board.CreateSection_SheetMultiEntryCommand())
                    {
                        _board.CommandManager.Commands.AddPadStack.Exucecute(footprint.ID, "", no, footprint.SharedPointX + dx, footprint.SharedPointY, 0, false, false, "", "", 1, 1);
                        _board.CommandManager.Send(_board.CommandManager.Commands.SetRectanglePadToPadStack.GetCommandString(footprint.GetPadStack(no).ID, 1, "Electric", 1000000000L, 1000000000L, 0, 0, 0));
                    }
            }
            // The second transfer runs with the pads in place; the tests' first assertions expect
            // each pad to carry its pin's net.
            Transfer(true);

            // DefaultValue.Mock makes every member that is not set up return a mock instead of
            // null.
            var document = new Mock<IPCBDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.DrawHeight).Returns(100);
            document.SetupGet(d => d.Environment).Returns(_board.Environment);
            document.SetupGet(d => d.CommandManager).Returns(_board.CommandManager);
            var documents = Mock.Get(_board.ParentWindow.DocumentManager);
            documents.Setup(d => d.GetDocument(It.IsAny<string>())).Returns(document.Object);
            documents.SetupGet(d => d.ActiveDocument).Returns(document.Object);
            documents.SetupGet(d => d.ActiveDrawingDocument).Returns(document.Object);
            // The press's x picks the pad: above 10 it is an R2 pad, and x modulo 10 is the pad
            // number. So 1 gives R1's pad 1 and 12 gives R2's pad 2.
            document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), It.IsAny<int>(), It.IsAny<int>()))
                .Returns<PCBEnvironment, PCBObjects, PCBTempDataManager, int, int>((e, o, t, x, y) => new List<AbstractData> { Pad(x > 10 ? "R2" : "R1", (x % 10).ToString()) });
            return sheet;
        }

        private PadStack Pad(string reference, string no) => _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().Single(f => f.Reference == reference).GetPadStack(no);

        /// <summary>
        /// A move, a press and a release at y 0 make one click, whose pick the mocked document
        /// answers.
        /// </summary>
        private void Press(int x)
        {
            _board.CommandManager.Commands.MouseMove.Exucecute(x, 0);
            _board.CommandManager.Commands.LeftMouseDown.Exucecute(x, 0);
            _board.CommandManager.Commands.LeftMouseUp.Exucecute(x, 0);
        }

        /// <summary>
        /// The order is R1.1, R1.2, R2.1, R2.2, the order every expected array uses.
        /// </summary>
        private string[] Nets() => new[] { ("R1", "1"), ("R1", "2"), ("R2", "1"), ("R2", "2") }.Select(p => Pad(p.Item1, p.Item2).SharedNetName).ToArray();

        [Fact]
        public void ThePinSwapToolSwapsTheNetsOfTwoPadsOfOneSwapIdAndTheSheetsCompareShowsTheSwap()
        {
            var sheet = BoardWithSwappablePins();
            // R1.1 and R2.2 are on the wired N2; the other two pins are on N1.
            Assert.Equal(new[] { "N2", "N1", "N1", "N2" }, Nets());
            // IsOprated reports that the tool started.
            Assert.True(_board.CommandManager.Commands.PinSwap.Exucecute().IsOprated);

            Press(1);
            Press(2);

            // R1's pads 1 and 2 share swap ID 1, so their nets exchange: R1.1 takes N1 and R1.2
            // takes N2, while R2 is untouched.
            Assert.Equal(new[] { "N1", "N2", "N1", "N2" }, Nets());
            // The sheet's compare with the board (its differences dialog closed unapplied) lists R1's pins 1 and 2 as swapped.
            var shown = new List<AbstractNetlistDifference>();
            // The dialog factory captures the differences the compare shows and returns a mock
            // dialog, so nothing is applied to the sheet.
            _dialogs.Setup(f => f.CreateDifferencesDialog(_manager, It.IsAny<IEnumerable<AbstractNetlistDifference>>()))
                .Returns<IProjectManager, IEnumerable<AbstractNetlistDifference>>((project, differences) =>
                {
                    shown.AddRange(differences);
                    return new Mock<IDifferencesDialog> { DefaultValue = DefaultValue.Mock }.Object;
                });
            sheet.CommandManager.Commands.Compare.Exucecute(_manager.ProjectPath, _manager.PCBs().Single().DocumentPath, false);
            var swap = Assert.Single(shown.OfType<SwapPinNetName>());
            Assert.Equal(new[] { "1", "2" }, swap.SwapPinStacks.Select(p => p.No).OrderBy(n => n));
            // The exchange must be reported as one swap, not as two changed pin nets.
            Assert.DoesNotContain(shown, d => d is ChangePinNetName);
        }

        [Fact]
        public void ThePinSwapToolRefusesPadsOfOtherSwapIdsOrOfAnotherFootprint()
        {
            BoardWithSwappablePins();
            Assert.True(_board.CommandManager.Commands.PinSwap.Exucecute().IsOprated);

            // R2's pads at 11 and 12 carry swap IDs 2 and 3, which differ, and the pads at 1 and
            // 12 belong to different footprints.
            Press(11);
            Press(12);
            Press(1);
            Press(12);

            // Neither pair was swapped, so the nets stay as built.
            Assert.Equal(new[] { "N2", "N1", "N1", "N2" }, Nets());
        }

        [Fact]
        public void TheGateSwapToolSwapsTheNetsOfTwoGatesOfOneGroup()
        {
            // Swap IDs of the form group/gate/pin: R1's pin 1 is gate A's and pin 2 gate B's pin 1 of group G.
            BoardWithSwappablePins("G/A/1", "G/B/1");
            // Here the two pins share group G but belong to gates A and B, so the group swap tool
            // exchanges them.
            Assert.True(_board.CommandManager.Commands.GroupSwap.Exucecute().IsOprated);

            Press(1);
            Press(2);

            // The result is the same as the pin swap's: R1's two nets exchange.
            Assert.Equal(new[] { "N1", "N2", "N1", "N2" }, Nets());
        }

        [Fact]
        public void APinsSwapIdSetInTheSymbolEditorIsKeptAndUndone()
        {
            // A new symbol's core as the new-symbol command creates it (as in the pin electric type test): its pin has no
            // library pin, so the pin keeps the swap ID itself.
            var symbol = ManagerFactory.Instance.CreateDataCore(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, null, "Symbol", "", null, null);
            symbol.CommandManager.Initialize(symbol, EditType.Symbol);
            var commands = symbol.CommandManager.Commands;
            commands.AddPinWithID.Exucecute(301, "P.pin", "P", 0, 0, true, ElectricType.PassivePin, "", false, "");

            commands.SetPinSwapID.Exucecute(301, "1");
            // 301 is the pin ID given to the add command above.
            Assert.Equal("1", symbol.DataManager.Objects[301].SharedPinSwapID);

            commands.Undo.Exucecute();
            // Undo restores the empty swap ID the pin was added with.
            Assert.Equal("", symbol.DataManager.Objects[301].SharedPinSwapID);
        }
    }
}
