using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's repeated copy (the edit menu's CopyObjectRepeatedly): in its mode a click on an object picks it and
    /// each later click places a copy of it there, the original staying.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void ATrackClickedInTheRepeatedCopyIsPlacedWhereClickedNextAndTheOriginalStays()
        {
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N2");
            // N2 runs from (0, 10.3) to (10, 10.3) mm; its middle is under the pixel (5, 90).
            OpenBoardDocument(new Dictionary<Point, AbstractData> { [new Point(5, 90)] = track });
            var commands = _board.CommandManager.Commands;

            // The mode opens its tutorial (a screen): the dialog factory gives a fake.
            Mock.Get(RenranoModule.UIDialog).Setup(f => f.CopyRepeatedlyTutorialDialog_Create()).Returns(Mock.Of<ICopyRepeatedlyTutorialDialog>());
            Assert.True(commands.CopyObjectRepeatedly.Exucecute().IsOprated);
            foreach (var (x, y) in new[] { (5, 90), (30, 60) })
            {
                commands.MouseMove.Exucecute(x, y);
                commands.LeftMouseDown.Exucecute(x, y);
                commands.LeftMouseUp.Exucecute(x, y);
            }

            // The copy's base point is the track's start; the second click, at (30, 40) mm, places it there:
            // a new track of the same net, length and layer.
            var tracks = _board.DataManager.DataDictionary.Objects.OfType<Route>().Where(r => r.SharedNetName == "N2").OrderBy(r => r.SharedStartPointX).ToList();
            Assert.Equal(2, tracks.Count);
            Assert.Same(track, tracks[0]);
            Assert.NotEqual(track.ID, tracks[1].ID);
            Assert.Equal((30 * mm, 40 * mm, 40 * mm, 40 * mm, track.SharedLayer),
                (tracks[1].SharedStartPointX, tracks[1].SharedStartPointY, tracks[1].SharedEndPointX, tracks[1].SharedEndPointY, tracks[1].SharedLayer));
        }
    }
}
