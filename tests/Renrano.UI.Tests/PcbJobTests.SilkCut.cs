using System.Linq;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The silk cut (062 SilkCutCommand) as the batch silk cut runs it (087 SilkCutExporter: silent, its target layers
    /// from the command's words).
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void TheSilkCutGivenALayerTheBoardLacksStillWritesTheCutSilkOfTheOthers()
        {
            _board.CommandManager.Commands.AddLine.Exucecute(40 * mm, 40 * mm, 60 * mm, 40 * mm, LineType.Solid, mm / 10, 1, "Silk");

            // Layer 1's silk and layer 7's, which a two-layer board does not have, each to the layer type "Cut".
            new SilkCutCommand(_board, new SilkCutCommand.SilkCutOption(), new[] { (true, 1, "Silk", "Cut"), (true, 7, "Silk", "Cut") }) { IsSilent = true }.Execute();

            var cut = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<Line>(), l => l.SharedLayerType == "Cut");
            Assert.Equal((1, 40 * mm, 60 * mm), (cut.SharedLayer, cut.SharedStartPointX, cut.SharedEndPointX));
        }
    }
}
