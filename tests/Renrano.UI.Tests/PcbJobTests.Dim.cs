using System.Collections.Generic;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The dimension tools on the drawing tools' fake document, with the zero suppression as the property panel sets it
    /// for the dimensions being drawn (the setting's own default names a kind by a name of the hidden string table):
    /// the distance dimension between two clicked silk circles (the canvas's pick answers them under the pointer) and
    /// the free dimension between two clicked points, each placed by a third click.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void TheDistanceDimensionToolMeasuresBetweenTheTwoClickedCircles()
        {
            var document = DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            foreach (var x in new[] { 20, 60 })
            {
                commands.AddCircle.Exucecute(-1, x * mm, 50 * mm, mm, LineType.Solid, mm / 5, 1, PCBLayerType.Silk);
                var circle = _board.DataManager.DataDictionary.Objects.OfType<Circle>().Single(c => c.SharedPointX == x * mm);
                document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), x, 50))
                    .Returns(new List<AbstractData> { circle });
            }

            commands.DistanceDimension.Exucecute();
            commands.SetCreatingObjectsDimensionZeroSuppression.Exucecute(DimensionZeroSuppressionType.None);
            Click(20, 50);
            Click(60, 50);
            Click(40, 30);

            var dimension = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<DistanceDimension>());
            Assert.Equal((40 * mm, 70 * mm), (dimension.SharedPointX, dimension.SharedPointY));
            Assert.Equal("40.00", Assert.Single(dimension.GetDrawObjects(true).OfType<Text>()).Content);
        }

        [Fact]
        public void TheFreeDimensionToolMeasuresBetweenItsFirstTwoClicks()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;

            commands.FreeDimension.Exucecute();
            commands.SetCreatingObjectsDimensionZeroSuppression.Exucecute(DimensionZeroSuppressionType.None);
            Click(20, 50);
            Click(60, 50);
            Click(40, 30);

            var dimension = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<FreeDimension>());
            Assert.Equal(new[] { 20 * mm, 50 * mm, 60 * mm, 50 * mm, 40 * mm, 70 * mm },
                new[] { dimension.SharedStartPointX, dimension.SharedStartPointY, dimension.SharedEndPointX, dimension.SharedEndPointY, dimension.SharedPointX, dimension.SharedPointY });
            Assert.Equal("40.00", Assert.Single(dimension.GetDrawObjects(true).OfType<Text>()).Content);
        }

        // A dimension's zero suppression set by its own command is a change to save, as its other settings are.
        [Fact]
        public void AZeroSuppressionSetOnADimensionLeavesTheBoardToBeSaved()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            commands.FreeDimension.Exucecute();
            commands.SetCreatingObjectsDimensionZeroSuppression.Exucecute(DimensionZeroSuppressionType.None);
            Click(20, 50);
            Click(60, 50);
            Click(40, 30);
            var dimension = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<FreeDimension>());
            var board = (Renrano.UI.Manager.PCBDataCore)_board;
            board.Saved();

            commands.SetDimensionZeroSuppressionType.Exucecute(dimension.ID, DimensionZeroSuppressionType.Trailing);

            Assert.Equal("40", Assert.Single(dimension.GetDrawObjects(true).OfType<Text>()).Content);
            Assert.True(board.IsDirty);
        }
    }
}
