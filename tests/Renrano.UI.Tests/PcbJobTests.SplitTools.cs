using System.Collections.Generic;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's split tools as a user runs them: the split copper tool (a line drawn across the selected copper) and
    /// the split board tool's line (its double click then looks the board outline up under hidden layer names, so the
    /// board is not split here). The board's document (a screen) is the drawing tools' fake.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void TheSplitCopperToolsLineAcrossACopperOfN1LeavesTwoCoppersOfN1()
        {
            // The copper of N1 is drawn as in the copper tool's test: the track of N1 under the first press gives its net.
            var document = DrawOnAFakeDocument();
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N1");
            document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), 5, 90))
                .Returns(new List<AbstractData> { track });
            var commands = _board.CommandManager.Commands;
            commands.Copper.Exucecute();
            Click(5, 90);
            Click(40, 60);
            Click(60, 60);
            DoubleClick(60, 40);
            var copper = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<DynamicCopper>());
            commands.Select.Exucecute();
            commands.SelectObject.Exucecute(copper.ID);

            // A line across the copper, from left of it (30, 50) mm to right of it (70, 50) mm.
            Assert.True(commands.SplitCopper.Exucecute().IsOprated);
            Click(30, 50);
            DoubleClick(70, 50);

            // The 0.2 mm line cuts the copper in two: a piece below it (up to 49.9 mm) and one above it (from 50.1 mm),
            // both of N1, the original gone.
            var coppers = _board.DataManager.DataDictionary.Objects.OfType<DynamicCopper>().ToList();
            Assert.DoesNotContain(coppers, c => c.ID == copper.ID);
            Assert.All(coppers, c => Assert.Equal("N1", c.SharedNetName));
            Assert.Equal(new[] { (40 * mm, 50 * mm - mm / 10), (50 * mm + mm / 10, 60 * mm) },
                coppers.Select(c => (c.SharedPathVertexes.Min(v => v.SharedPointY), c.SharedPathVertexes.Max(v => v.SharedPointY))).OrderBy(r => r.Item1));
        }

        [Fact]
        public void TheSplitBoardToolsLineRunsFromItsPressToThePointerAtTheWidthSetForIt()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;

            // The tool started, its width set as the mode panel sets it (0.5 mm), then a press at (50, 10) mm and the
            // pointer moved up to (50, 90) mm.
            Assert.True(commands.SplitBoard.Exucecute().IsOprated);
            commands.SetCreatingObjectsLineThickness.Exucecute(mm / 2);
            Click(50, 90);
            commands.MouseMove.Exucecute(50, 10);

            var line = Assert.Single(_board.TempDataManager.Objects.Objects, o => o.IsHaveLengthLine());
            Assert.Equal((50 * mm, 10 * mm, 50 * mm, 90 * mm, mm / 2),
                (line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, line.SharedLineThickness));
        }
    }
}
