using System.Collections.Generic;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The copper outline edit tool as a user works it on the fake document of the drawing tools (a pixel a millimetre,
    /// y up from its bottom edge at 100).
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void TheEditCopperOutlineToolMovesACornerOfTheCopperOutToThePathDrawn()
        {
            var document = DrawOnAFakeDocument();
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N1");
            document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), 5, 90))
                .Returns(new List<AbstractData> { track });
            var commands = _board.CommandManager.Commands;
            commands.Copper.Exucecute();
            Click(5, 90);
            Click(40, 60);
            Click(60, 60);
            Click(60, 40);
            DoubleClick(40, 40);
            var copper = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<DynamicCopper>());
            // Snapping to objects is on, as the drawing settings start.
            AbstractConfig.Current.State.DrawSettingConfigField.IsSnapToObject = true;

            // The copper tool left, the copper (40..60 x 40..60 mm) selected and the tool started on it; from its
            // corner at (60, 60) the path runs out to (70, 30) and on to its corner at (40, 40), each leg bending as
            // the tool's setting says (across, then up or down).
            commands.Select.Exucecute();
            commands.SelectObject.Exucecute(copper.ID);
            commands.EditCopperOutline.Exucecute();
            Click(60, 40);
            Click(70, 70);
            Click(40, 60);

            // The stretch of the outline the path spans (round the corner at (60, 40)) is replaced by it: the corner
            // now lies at (70, 30), its neighbours moved out with it to the path's bends.
            copper = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<DynamicCopper>());
            Assert.Equal(new[] { (40 * mm, 30 * mm), (70 * mm, 30 * mm), (70 * mm, 60 * mm), (40 * mm, 60 * mm) },
                copper.SharedPathVertexes.Select(v => (v.SharedPointX, v.SharedPointY)));
        }
    }
}
