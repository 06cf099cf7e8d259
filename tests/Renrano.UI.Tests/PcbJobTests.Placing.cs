using System;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Type;
using Xunit;
using Parts = Renrano.Data.IO.Parts;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Placing footprints as the board's commands run them (the main frame's menus): a footprint flipped to the
    /// bottom with its pad, silk and reference, a selected group rotated about its common centre, three footprints
    /// spread evenly, and a locked footprint left in place by the move tool.
    /// </summary>
    public partial class PcbJobTests
    {
        /// <summary>Each footprint's silk outline, as its library gives it: a 2 mm line across its point.</summary>
        private void AddSilk(params string[] instances)
        {
            foreach (var footprint in instances.Select(Footprint))
                footprint.SharedInnerObjects.Add(new Line(footprint.PointX - mm, footprint.PointY, footprint.PointX + mm, footprint.PointY, LineType.Solid, mm / 10, 1, "Silk"));
        }

        private void Select(params string[] instances) =>
            ((IPCBCommandsExpansion)_board.CommandManager.Commands).SelectObjects.Exucecute(false, true, false, instances.Select(i => Footprint(i).ID).ToArray());

        [Fact]
        public void AFootprintFlippedToTheBottomTakesItsPadSilkAndReferenceToTheBottomMirrored()
        {
            // R2 at (30, 20) mm as its library places it: a pad 1 mm right of its point, its silk and its reference.
            AddSilk("inst-r2");
            var r2 = Footprint("inst-r2");
            var pad = new PadStack("", "1", 31 * mm, 20 * mm);
            pad.SharedInnerObjects.Add(new OblongPad(mm, mm / 2, 0, 0, 1, "Electric"));
            r2.SharedInnerObjects.Add(pad);
            r2.SharedInnerObjects.Add(new AttributeText { Attribute = DefinitionedAttribute.Reference.ToString(), Content = "R2", Visible = true, SharedTextType = TextType.Filled, SharedPointX = 30 * mm, SharedPointY = 22 * mm, TextSizeX = mm, TextSizeY = mm, FontName = "Arial", Layer = 1, LayerType = "Silk", SharedAlign = Align.LeftBottom });
            r2.Path = new Parts.Header_objs(Parts.Header.Spatials.local, Parts.Header.SubTypes.foot_prints, Renrano.Data.Web.AbstractHeader.GenerateNewId(), null).Path;
            r2.TopFootprints.AssignFootprint(r2.Path.PathToPath());
            r2.SetActiveFootprintPath(r2.Path.PathToPath(), null);
            Select("inst-r2");

            _board.CommandManager.Commands.MirrorSelectedObjects.Exucecute();

            // The pad goes to the left of the point, the silk line turns end for end, the reference reads mirrored.
            var flipped = Footprint("inst-r2");
            var inner = flipped.SharedInnerObjects.Objects.ToList();
            var stack = inner.OfType<PadStack>().Single();
            Assert.Equal((29 * mm, 255), (stack.SharedPointX, stack.SharedInnerObjects.Objects.Single().SharedLayer));
            var silk = inner.OfType<Line>().Single();
            Assert.Equal((31 * mm, 29 * mm, 255), (silk.SharedStartPointX, silk.SharedEndPointX, silk.SharedLayer));
            var reference = inner.OfType<AttributeText>().Single();
            Assert.Equal((true, 255), (reference.SharedMirror, reference.SharedLayer));
        }

        [Fact]
        public void TwoSelectedFootprintsRotateAboutTheirCommonCentre()
        {
            // R1 at (20, 20) mm and R2 at (30, 20) mm: their silk spans 19 to 31 mm, its centre is (25, 20) mm.
            AddSilk("inst-r1", "inst-r2");
            Select("inst-r1", "inst-r2");

            _board.CommandManager.Commands.RotateSelectedObjects.Exucecute();

            Assert.Equal((25 * mm, 15 * mm), (Footprint("inst-r1").PointX, Footprint("inst-r1").PointY));
            Assert.Equal((25 * mm, 25 * mm, 90_000_000_000L), (Footprint("inst-r2").PointX, Footprint("inst-r2").PointY, Footprint("inst-r2").SharedAngle));
        }

        [Fact]
        public void ThreeSelectedFootprintsAreSpreadEvenlyAcross()
        {
            _board.CommandManager.Commands.AddFootPrint.Exucecute("lib/R0603.fpt", "R0603", 45 * mm, 20 * mm, true, true, false, false, true, 0, false, FootPrintType.FootPrint, "lib", "inst-r3", true);
            AddSilk("inst-r1", "inst-r2", "inst-r3");
            Select("inst-r1", "inst-r2", "inst-r3");

            _board.CommandManager.Commands.AlignSelectedObjectsX.Exucecute();

            // The outer two stay at 20 and 45 mm; R2 goes halfway between them.
            Assert.Equal(new[] { 20 * mm, 32 * mm + mm / 2, 45 * mm }, new[] { "inst-r1", "inst-r2", "inst-r3" }.Select(i => Footprint(i).PointX));
        }

        [Fact]
        public void ALockedFootprintStaysWhereItIsWhenTheMoveToolMovesTheSelection()
        {
            DrawOnAFakeDocument();
            AddSilk("inst-r2");
            Select("inst-r2");
            var commands = _board.CommandManager.Commands;
            commands.SetSelectedObjectsIsLocked.Exucecute(true);

            // The move tool grabs the selection at the last mouse point and the press puts it 2 mm higher.
            commands.MoveSelectedObjects.Exucecute(false);
            commands.MouseMove.Exucecute(0, -2);
            commands.LeftMouseDown.Exucecute(0, -2);

            Assert.True(Footprint("inst-r2").SharedIsLocked);
            Assert.Equal((30 * mm, 20 * mm), (Footprint("inst-r2").PointX, Footprint("inst-r2").PointY));
        }

        [Fact]
        public void FootprintsOfOneReferenceAlignedToTheTopTakeACellEachAboveTheBoard()
        {
            // R1 and R2 both read "R?", as before annotation; the outline is 60 x 40 mm from (10, 10) mm.
            AddSilk("inst-r1", "inst-r2");
            var commands = _board.CommandManager.Commands;
            foreach (var instance in new[] { "inst-r1", "inst-r2" })
                commands.SetReference.Exucecute(Footprint(instance).ID, "R?");
            commands.AddRectangle.Exucecute(60 * mm, 40 * mm, 10 * mm, 10 * mm, 0, false, LineType.Solid, mm / 10, 0, 0, PCBLayerType.Board);

            commands.AlignFootPrints.Exucecute(Align.MiddleTop, 2, false, false);

            // One row of two cells, above the outline's upper edge (50 mm) and the 2 mm margin.
            var (r1, r2) = (Footprint("inst-r1"), Footprint("inst-r2"));
            Assert.Equal(r1.PointY, r2.PointY);
            Assert.True(r1.PointY > 52 * mm);
            Assert.NotEqual(r1.PointX, r2.PointX);
        }
    }
}
