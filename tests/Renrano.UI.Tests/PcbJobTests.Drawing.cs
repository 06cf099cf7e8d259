using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's drawing tools as a user draws with them: the tool started from its command, then the pointer moved,
    /// pressed, released and double clicked as the board's document forwards it. The document (a screen) is a fake 100
    /// pixels high at the default scale (a pixel a millimetre, y up from its bottom edge).
    /// </summary>
    public partial class PcbJobTests
    {
        private Mock<IPCBDrawingDocument> DrawOnAFakeDocument()
        {
            // The drawing settings are made without their constructors (they read the Windows registry), as in the move.
            var state = AbstractConfig.Current.State;
            state.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            state.PCBDrawSettingConfigField = (PCBDrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(PCBDrawSettingConfig));
            var document = new Mock<IPCBDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.DrawHeight).Returns(100);
            document.SetupGet(d => d.Environment).Returns(_board.Environment);
            document.SetupGet(d => d.CommandManager).Returns(_board.CommandManager);
            var documents = Mock.Get(_board.ParentWindow.DocumentManager);
            documents.Setup(d => d.GetDocument(It.IsAny<string>())).Returns(document.Object);
            // The document is the active one, as its first press makes it; the tools' modes clear its navigation line as
            // they start.
            documents.SetupGet(d => d.ActiveDocument).Returns(document.Object);
            documents.SetupGet(d => d.ActiveDrawingDocument).Returns(document.Object);
            return document;
        }

        private void Click(int x, int y)
        {
            var commands = _board.CommandManager.Commands;
            commands.MouseMove.Exucecute(x, y);
            commands.LeftMouseDown.Exucecute(x, y);
            commands.LeftMouseUp.Exucecute(x, y);
        }

        private void DoubleClick(int x, int y)
        {
            var commands = _board.CommandManager.Commands;
            commands.MouseMove.Exucecute(x, y);
            commands.LeftMouseDown.Exucecute(x, y);
            commands.DoubleClick.Exucecute();
            commands.LeftMouseUp.Exucecute(x, y);
        }

        [Fact]
        public void TheRouteToolsClickAndDoubleClickLeaveOneTrackBetweenThem()
        {
            DrawOnAFakeDocument();
            var before = _board.DataManager.DataDictionary.Objects.OfType<Route>().Select(r => r.ID).ToList();

            _board.CommandManager.Commands.Route.Exucecute();
            Click(40, 50);
            DoubleClick(60, 50);

            var track = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<Route>(), r => !before.Contains(r.ID));
            Assert.Equal(new[] { 40 * mm, 50 * mm, 60 * mm, 50 * mm },
                new[] { track.SharedStartPointX, track.SharedStartPointY, track.SharedEndPointX, track.SharedEndPointY });
        }

        [Fact]
        public void TheRouteToolPressedInsideATracksEndBandStartsAtThatEnd()
        {
            // A 4 mm wide track of N5 from 40 to 60 mm at 50 mm up, under the pointer at pixel (59, 49): 1 mm from its
            // end along it and 1 mm across.
            var document = DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            commands.AddRoute.Exucecute(-1, "N5", 40 * mm, 50 * mm, 60 * mm, 50 * mm, 4 * mm, LineCapType.Circle, 1);
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N5");
            document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), 59, 49))
                .Returns(new List<AbstractData> { track });

            commands.Route.Exucecute();
            Click(59, 49);

            var start = _board.TempDataManager.RouteNodes.SelectMany(n => n.Routes).First();
            Assert.Equal((60 * mm, 50 * mm), (start.SharedStartPointX, start.SharedStartPointY));
        }

        [Fact]
        public void TheRouteToolTakenBackOverItsLayerChangeReopensItsLastTrackOnce()
        {
            // A track from 40 to 60 mm, then a change to the other side through the first via that the via dialog (a
            // screen, faked) offers, then the via taken back: the track is drawn again from its start.
            DrawOnAFakeDocument();
            var via = new Mock<ISelectViaStackDialog>();
            via.Setup(d => d.ShowDialog()).Returns(true);
            PlaceDialogs().Setup(f => f.CreateSelectViaStackDialog(_board, It.IsAny<List<ViaStack>>(), It.IsAny<string>())).Returns(via.Object);
            var commands = _board.CommandManager.Commands;
            commands.Route.Exucecute();
            Click(40, 50);
            Click(60, 50);
            commands.SetCurrentLayer.Exucecute(2, false, false);
            Assert.Equal(2, _board.TempDataManager.RouteNodes.Count);

            commands.PushBack.Exucecute();

            var node = Assert.Single(_board.TempDataManager.RouteNodes);
            var temp = _board.TempDataManager.Objects.Objects.ToList();
            Assert.Equal(temp.Count, temp.Distinct().Count());
            Assert.All(node.EditingSegments.SelectMany(s => s), r => Assert.Contains(r, temp));
        }

        [Fact]
        public void TheKeepOutAreaToolsThreePointsLeaveARouteKeepOutAreaWithThem()
        {
            DrawOnAFakeDocument();

            _board.CommandManager.Commands.RestrictedArea.Exucecute();
            Click(40, 60);
            Click(60, 60);
            DoubleClick(60, 40);

            var area = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<RouteRestrictedArea>());
            var points = area.SharedPathVertexes.Select(v => (v.SharedPointX, v.SharedPointY)).ToList();
            Assert.Contains((40 * mm, 40 * mm), points);
            Assert.Contains((60 * mm, 60 * mm), points);
            Assert.Contains((60 * mm, 40 * mm), points);
        }

        [Fact]
        public void TheCopperToolOverATrackOfN1LeavesCopperOfN1()
        {
            // The canvas's pick under the pointer (the native drawing library) is answered as the document's contract
            // allows: the track of N1 (0..10 mm at 10 mm up) is under the pointer at pixel (5, 90).
            var document = DrawOnAFakeDocument();
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N1");
            document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), 5, 90))
                .Returns(new List<AbstractData> { track });

            _board.CommandManager.Commands.Copper.Exucecute();
            Click(5, 90);
            Click(40, 60);
            Click(60, 60);
            DoubleClick(60, 40);

            var copper = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<DynamicCopper>());
            Assert.Equal("N1", copper.SharedNetName);
        }
    }
}
