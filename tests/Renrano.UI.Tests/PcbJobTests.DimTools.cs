/*
 * Checks the angle, circle, corner, pad, rectangle and arrow-text dimension tools on the board.
 * Each test draws its targets with add commands, has the fake document return a target at a chosen
 * pointer position, starts the tool, sets zero suppression and the kind through the
 * creating-objects commands, and then clicks. Clicks are given in pixels and land as millimetres
 * with y mirrored about 100, so a click at (60, 30) becomes the point (60 mm, 70 mm). Results are
 * read back as the single dimension of each type, its placed point and the text it draws.
 */
using System.Collections.Generic;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The dimension tools beside the distance and free dimensions (PcbJobTests.Dim.cs), on the drawing tools' fake
    /// document: each tool picks what the canvas answers under the pointer (a pointer move shows its navigator, the
    /// press takes it) and a last click places the dimension, with the zero suppression and the pad/rectangle kind as
    /// the property panel sets them (their defaults name kinds by names of the hidden string table). The arrow text
    /// tool's settings come from its dialog (a screen, faked).
    /// </summary>
    public partial class PcbJobTests
    {
        /// <summary>
        /// Makes the target the only object the document returns for pixel (x, y), whatever other
        /// arguments are passed. Setups at other pixels stay separate, so one document can answer
        /// several clicks.
        /// </summary>
        private void PickAt(Mock<Interface.UI.Document.IPCBDrawingDocument> document, int x, int y, AbstractData target)
            => document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), x, y))
                .Returns(new List<AbstractData> { target });

        /// <summary>
        /// Single fails if the dimension draws no text or more than one.
        /// </summary>
        private static string DimensionText(AbstractDimension dimension) => Assert.Single(dimension.GetDrawObjects(true).OfType<Text>()).Content;

        [Fact]
        public void TheAngleDimensionToolMeasuresTheAngleBetweenTheTwoClickedLines()
        {
            var document = DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            commands.AddLine.Exucecute(-1, 20 * mm, 50 * mm, 60 * mm, 50 * mm, LineType.Solid, mm / 5, 1, PCBLayerType.Silk);
            commands.AddLine.Exucecute(-1, 20 * mm, 50 * mm, 60 * mm, 90 * mm, LineType.Solid, mm / 5, 1, PCBLayerType.Silk);
            // Sorting by the end point's y puts the horizontal line, which ends at 50 mm, first
            // and the 45-degree line, which ends at 90 mm, second.
            var lines = _board.DataManager.DataDictionary.Objects.OfType<Line>().OrderBy(l => l.SharedEndPointY).ToList();
            // Pixel (40, 50) is y 50 mm, on the horizontal line; pixel (40, 30) is y 70 mm, where
            // the diagonal crosses x 40 mm.
            PickAt(document, 40, 50, lines[0]);
            PickAt(document, 40, 30, lines[1]);

            commands.AngleDimension.Exucecute();
            commands.SetCreatingObjectsDimensionZeroSuppression.Exucecute(DimensionZeroSuppressionType.None);
            Click(40, 50);
            Click(40, 30);
            Click(70, 40);

            var dimension = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<AngleDimension>());
            Assert.Equal((70 * mm, 60 * mm), (dimension.SharedPointX, dimension.SharedPointY));
            // The two lines share a start point; one is flat and the other rises 40 mm over 40 mm,
            // so they meet at 45 degrees, shown with both decimals because suppression is None.
            Assert.Equal("45.00", DimensionText(dimension));
        }

        [Fact]
        public void TheCircleDimensionToolMeasuresTheClickedCircle()
        {
            var document = DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            commands.AddCircle.Exucecute(-1, 40 * mm, 50 * mm, 5 * mm, LineType.Solid, mm / 5, 1, PCBLayerType.Silk);
            // Pixel (45, 50) is (45 mm, 50 mm), on the circle of radius 5 mm about (40 mm, 50 mm);
            // the text 5.00 is that radius.
            PickAt(document, 45, 50, _board.DataManager.DataDictionary.Objects.OfType<Circle>().Single());

            commands.CircleDimension.Exucecute();
            commands.SetCreatingObjectsDimensionZeroSuppression.Exucecute(DimensionZeroSuppressionType.None);
            Click(45, 50);
            Click(60, 30);

            var dimension = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<CircleDimension>());
            Assert.Equal((60 * mm, 70 * mm), (dimension.SharedPointX, dimension.SharedPointY));
            Assert.Equal("5.00", DimensionText(dimension));
        }

        [Fact]
        public void TheCornerDimensionToolGivesAnArcItsRadiusAndALineItsChamfer()
        {
            var document = DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            commands.AddArc.Exucecute(-1, 40 * mm, 40 * mm, 5 * mm, 45 * mm, 40 * mm, 40 * mm, 45 * mm, LineType.Solid, mm / 5, false, 1, PCBLayerType.Silk);
            commands.AddLine.Exucecute(-1, 30 * mm, 60 * mm, 34 * mm, 64 * mm, LineType.Solid, mm / 5, 1, PCBLayerType.Silk);
            // Pixel (45, 60) is (45 mm, 40 mm), on the arc 5 mm right of its centre. Pixel (32,
            // 38) is (32 mm, 62 mm), the midpoint of the line.
            PickAt(document, 45, 60, _board.DataManager.DataDictionary.Objects.OfType<Arc>().Single());
            PickAt(document, 32, 38, _board.DataManager.DataDictionary.Objects.OfType<Line>().Single());

            commands.CornerDimension.Exucecute();
            commands.SetCreatingObjectsDimensionZeroSuppression.Exucecute(DimensionZeroSuppressionType.None);
            Click(45, 60);
            Click(60, 30);
            Click(32, 38);
            Click(20, 20);

            var radius = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<CornerRDimension>());
            Assert.Equal((60 * mm, 70 * mm), (radius.SharedPointX, radius.SharedPointY));
            Assert.Equal("R5.00", DimensionText(radius));
            var chamfer = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<CornerCDimension>());
            Assert.Equal((20 * mm, 80 * mm), (chamfer.SharedPointX, chamfer.SharedPointY));
            // The line runs 4 mm in x and 4 mm in y, and C4.00 gives that 4 mm leg.
            Assert.Equal("C4.00", DimensionText(chamfer));
        }

        [Fact]
        public void ThePadDimensionToolMeasuresTheClickedPadOnItsTargetLayer()
        {
            var document = DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            // The pad stack and its rectangle pad are added inside one multi-entry section, and
            // the pad is set on the stack just added through LastAddedID.
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddPadStack.Exucecute(-1, "N3", "1", 50 * mm, 40 * mm, 0, false, false, "", "", 1, 255);
                _board.CommandManager.Send(commands.SetRectanglePadToPadStack.GetCommandString(_board.DataManager.Objects.LastAddedID, 1, "Electric", 2 * mm, mm, 0, 0, 0));
            }
            // The pad stack is found by its x of 50 mm; pixel (50, 60) is (50 mm, 40 mm), the
            // centre of the stack.
            PickAt(document, 50, 60, _board.DataManager.DataDictionary.Objects.OfType<PadStack>().Single(p => p.SharedPointX == 50 * mm));

            commands.PadDimension.Exucecute();
            commands.SetCreatingObjectsDimensionZeroSuppression.Exucecute(DimensionZeroSuppressionType.None);
            // Width picks the 2 mm side of the 2 x 1 mm pad, hence 2.00. Layer 1 of type Electric
            // is the layer the pad was put on.
            commands.SetCreatingObjectsPadDimensionType.Exucecute(PadDimensionType.Width);
            commands.SetCreatingObjectsTargetLayer.Exucecute(1);
            commands.SetCreatingObjectsTargetLayerType.Exucecute("Electric");
            Click(50, 60);
            Click(60, 30);

            var dimension = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<PadDimension>());
            Assert.Equal((60 * mm, 70 * mm), (dimension.SharedPointX, dimension.SharedPointY));
            Assert.Equal("2.00", DimensionText(dimension));
        }

        [Fact]
        public void TheRectangleDimensionToolMeasuresTheClickedRectangle()
        {
            var document = DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            commands.AddRectangle.Exucecute(10 * mm, 6 * mm, 60 * mm, 40 * mm, 0, false, LineType.Solid, mm / 10, 0, 1, PCBLayerType.Silk);
            PickAt(document, 60, 60, _board.DataManager.DataDictionary.Objects.OfType<Rectangle>().Single());

            commands.RectangleDimension.Exucecute();
            commands.SetCreatingObjectsDimensionZeroSuppression.Exucecute(DimensionZeroSuppressionType.None);
            commands.SetCreatingObjectsPadDimensionType.Exucecute(PadDimensionType.Width);
            Click(60, 60);
            Click(80, 20);

            var dimension = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<RectangleDimension>());
            Assert.Equal((80 * mm, 80 * mm), (dimension.SharedPointX, dimension.SharedPointY));
            // With the Width kind, the text is 10.00, the first size given to AddRectangle. The
            // pick at pixel (60, 60) lands on (60 mm, 40 mm), the last two coordinates given.
            Assert.Equal("10.00", DimensionText(dimension));
        }

        [Fact]
        public void TheArrowTextToolDrawsItsArrowFromTheFirstClickToTheSecond()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            // The arguments carry the arrow text mode's settings, unit mm and layer 1 on silk; the
            // dialog returns an arrow text built from them with the content NOTE.
            var args = AbstractDimension.CreateArguments(_board.Environment.Mode.ArrowTextMode, UnitType.mm, 0, 0, 1, PCBLayerType.Silk);
            var dialog = new Mock<IPCBDimensionDialog>();
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.Setup(d => d.GetPreviewObject()).Returns(new ArrowText(args, 0, 0, "NOTE"));
            dialog.SetupGet(d => d.CreateLayer).Returns(1);
            dialog.SetupGet(d => d.CreateLayerType).Returns(PCBLayerType.Silk);
            Mock.Get(RenranoModule.UIDialog).Setup(f => f.PCBDimensionDialog_CreatePCBArrowTextDialog(_board, It.IsAny<AbstractDimension>())).Returns(dialog.Object);

            commands.ArrowText.Exucecute();
            Click(40, 50);
            Click(60, 30);

            var arrow = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<ArrowText>());
            // The arrow starts at the first click, (40 mm, 50 mm), and ends at the second, (60 mm,
            // 70 mm).
            Assert.Equal(new[] { 40 * mm, 50 * mm, 60 * mm, 70 * mm },
                new[] { arrow.SharedStartPointX, arrow.SharedStartPointY, arrow.SharedEndPointX, arrow.SharedEndPointY });
            Assert.Equal((1, PCBLayerType.Silk), (arrow.SharedLayer, arrow.SharedLayerType));
            Assert.Equal("NOTE", DimensionText(arrow));
        }
    }
}
