using System.Collections.Generic;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Command;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The property palette's pick tool pressed on a drawn line, as the board's document forwards the press: it keeps the
    /// line's properties as command scripts, which the drop tool reads through the analyzer (the command, then the
    /// parameters whose first it replaces with the ID of the object dropped on).
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void ThePaletteKeepsAPickedLinesThicknessAndLineTypeAsScriptsOfTheirCommands()
        {
            _board.CommandManager.Commands.AddLine.Exucecute(0, 40 * mm, 10 * mm, 40 * mm, LineType.Dash, mm / 10, 0, "Board");
            var line = _board.DataManager.DataDictionary.Objects.OfType<Line>().Single();
            var document = DrawOnAFakeDocument();
            document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), 5, 60))
                .Returns(new List<AbstractData> { line });
            var palette = AbstractConfig.PropertyPaletteConfig;
            palette.PropertySets.Clear();

            _board.CommandManager.Commands.PicProperty.Exucecute();
            Click(5, 60);

            var read = Assert.Single(palette.PropertySets).CommandSets.SelectMany(c => c.Commands).Select(script =>
            {
                Assert.True(CommandAnalyzer.Instance.Send(script));
                return (CommandAnalyzer.Instance.Commands.Single(), string.Join(",", CommandAnalyzer.Instance.Parameters));
            });
            Assert.Equal(new[] { ("SETLINETHICKNESSCOMMAND", "-1," + mm / 10), ("SETLINETYPECOMMAND", "-1," + LineType.Dash) }, read);
        }
    }
}
