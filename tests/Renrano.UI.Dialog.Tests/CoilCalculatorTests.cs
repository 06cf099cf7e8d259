using System.Linq;
using Xunit;
using static Renrano.UI.Dialog.CoilCalculator;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The coil pattern dialog (IFactory.CreateCreateCoilPatternDialog) sizes a rectangular coil from its inside size, corner
    /// radius, trace width, clearance and turn count: each turn steps out by one pitch, and the outside size is the
    /// centreline box plus one trace width. A corner radius above half the inside size is refused.
    /// </summary>
    public class CoilCalculatorTests
    {
        [Fact]
        public void OneTurnStepsOutOnePitchAndTooLargeARadiusIsRefused()
        {
            var arg = new RequiredParameter(true, 0.2m, 0.2m, false);
            var result = RectangleCornerFixedRound.Calc(arg, 4m, 4m, 1m, (typeTurns)1m);

            Assert.Equal(1m, result.Turns.Value);
            Assert.Equal(4.4m, result.OutsideWidth.Value);
            Assert.Equal(4.8m, result.OutsideHeight.Value);
            Assert.Empty(RectangleCornerFixedRound.ValidateErrors(arg, 4m, 4m, 1m, (typeTurns)1m));
            Assert.Single(RectangleCornerFixedRound.ValidateErrors(arg, 1.5m, 4m, 1m, (typeTurns)1m).ToList());
        }

        [Fact]
        public void NoTurnsGiveAnEmptyCoilInsteadOfFailing()
        {
            var arg = new RequiredParameter(true, 0.2m, 0.2m, false);
            var result = RectangleCornerFixedRound.Calc(arg, 4m, 4m, 1m, (typeTurns)0m);

            Assert.Empty(result.GetSegment().Segments);
            Assert.Equal(0.2m, result.OutsideWidth.Value);
            Assert.Equal(0.2m, result.OutsideHeight.Value);
        }
    }
}
