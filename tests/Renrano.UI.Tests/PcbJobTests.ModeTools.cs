using System.Collections.Generic;
using System.Drawing;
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
    /// Tools whose options live in the board's own mode settings (PCBEnvironment.GetModeSetting of the running mode):
    /// the measure type chosen on the measure dialog and the select kind chosen on the mode panel for the repeated move.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void TheMeasureTypeChosenForTheMeasureToolIsKeptAndMeasuresHorizontally()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;

            // The measure dialog (a screen) sends the type it shows as the tool runs.
            commands.Measure.Exucecute();
            commands.SetCreatingObjectsMeasureType.Exucecute(MeasureType.Horizontal);
            Click(40, 50);
            Click(70, 10);

            // From (40, 50) to (70, 90) mm: 30 mm across, where the straight distance is 50 mm.
            var measure = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<Measure>());
            Assert.Equal((MeasureType.Horizontal, 30 * mm), (measure.SharedMeasureType, measure.GetLength()));
        }

        [Fact]
        public void TheRepeatedMoveWithTheLinkedSelectKindMovesTheWholeConnectedTrack()
        {
            // N1 runs from (0, 10) to (10, 10) mm and on up to (10, 30) mm; the first track's middle is the pixel (5, 90).
            var commands = _board.CommandManager.Commands;
            commands.AddRoute.Exucecute(-1, "N1", 10 * mm, 10 * mm, 10 * mm, 30 * mm, mm / 5, LineCapType.Circle, 1);
            var first = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N1" && r.SharedStartPointY == r.SharedEndPointY);
            OpenBoardDocument(new Dictionary<Point, AbstractData> { [new Point(5, 90)] = first });

            // The tool opens its tutorial (a screen), then the mode panel's select kind is set to the linked run.
            Mock.Get(RenranoModule.UIDialog).Setup(f => f.MoveRepeatedlyTutorialDialog_Create()).Returns(Mock.Of<IMoveRepeatedlyTutorialDialog>());
            commands.Move.Exucecute();
            _board.CommandManager.SetPropertyValueOfMode("editSelectModeComboBox", SelectModeType.Linkage);
            Click(5, 90);
            commands.MouseMove.Exucecute(5, 70);
            commands.LeftMouseDown.Exucecute(5, 70);

            // Both tracks of N1 went 20 mm up together.
            var tracks = _board.DataManager.DataDictionary.Objects.OfType<Route>().Where(r => r.SharedNetName == "N1").OrderBy(r => r.SharedEndPointY).ToList();
            Assert.Equal(new[] { (30 * mm, 30 * mm), (30 * mm, 50 * mm) }, tracks.Select(r => (r.SharedStartPointY, r.SharedEndPointY)));
        }
    }
}
