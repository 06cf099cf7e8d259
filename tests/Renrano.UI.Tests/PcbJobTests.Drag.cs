using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The mouse on the board as its document (090's PCBDrawingDocument) sends it: presses, moves and releases in
    /// screen pixels, the objects under a point and the handle under it answered by the document (a screen, faked
    /// here 100 pixels high at the default scale, a pixel a millimetre, the point (0, 0) its top left corner): off a
    /// handle, the handle is None.
    /// </summary>
    public partial class PcbJobTests
    {
        private void OpenBoardDocument(Dictionary<System.Drawing.Point, AbstractData> under)
        {
            // The drawing settings are made without their constructors (they read the Windows registry), as in the move.
            var state = AbstractConfig.Current.State;
            state.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            state.PCBDrawSettingConfigField = (PCBDrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(PCBDrawSettingConfig));
            // What their constructor sets: a selected object may be dragged.
            state.PCBDrawSettingConfigField.IsAllowDragObject = true;
            var document = new Mock<IPCBDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.DrawHeight).Returns(100);
            document.SetupGet(d => d.Environment).Returns(_board.Environment);
            document.SetupGet(d => d.CommandManager).Returns(_board.CommandManager);
            document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), It.IsAny<int>(), It.IsAny<int>()))
                .Returns<PCBEnvironment, PCBObjects, PCBTempDataManager, int, int>((e, o, t, x, y) =>
                    under.TryGetValue(new System.Drawing.Point(x, y), out var data) ? new List<AbstractData> { data } : new List<AbstractData>());
            document.Setup(d => d.GetHandleTypeOfScreenPoint(It.IsAny<AbstractData>(), It.IsAny<System.Drawing.Point>()))
                .Returns(() => new Pair<ItemHandleType, int?>());
            document.Setup(d => d.GetDu2ScreenPoint(It.IsAny<System.Drawing.PointL>()))
                .Returns<System.Drawing.PointL>(p => new System.Drawing.Point((int)(p.X / mm), (int)(100 - p.Y / mm)));
            Mock.Get(_board.ParentWindow.DocumentManager).Setup(d => d.GetDocument(It.IsAny<string>())).Returns(document.Object);
        }

        [Fact]
        public void ASelectedFootprintDraggedFortyMillimetresAndDroppedMovesFortyMillimetres()
        {
            var r1 = _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().Single(f => f.LibraryInstanceID == "inst-r1");
            // R1 sits at (20, 20) mm, the pixel (20, 80).
            OpenBoardDocument(new Dictionary<System.Drawing.Point, AbstractData> { [new System.Drawing.Point(20, 80)] = r1 });
            var commands = _board.CommandManager.Commands;

            // A click selects R1. A press on it and a drag past the 25-pixel threshold start the move from the press
            // point, the drag on to 40 pixels right takes R1 along, and after the release the press there puts it down.
            commands.MouseMove.Exucecute(20, 80);
            commands.LeftMouseDown.Exucecute(20, 80);
            commands.LeftMouseUp.Exucecute(20, 80);
            Assert.Contains(r1.ID, _board.TempDataManager.SelectedObjects.Keys);
            commands.LeftMouseDown.Exucecute(20, 80);
            commands.MouseMove.Exucecute(50, 80);
            commands.MouseMove.Exucecute(60, 80);
            commands.LeftMouseUp.Exucecute(60, 80);
            commands.LeftMouseDown.Exucecute(60, 80);

            var moved = _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().Single(f => f.LibraryInstanceID == "inst-r1");
            Assert.Equal(60 * mm, moved.PointX);
            Assert.Equal(20 * mm, moved.PointY);
        }

        [Fact]
        public void ABoxDraggedOverBothFootprintsSelectsBoth()
        {
            // Each footprint has its silk outline, as its library gives it (the test's library file is not there): a
            // 2 mm line across its point.
            var footprints = _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().ToList();
            foreach (var footprint in footprints)
            {
                footprint.SharedInnerObjects.Add(new Line(footprint.PointX - mm, footprint.PointY, footprint.PointX + mm, footprint.PointY, LineType.Solid, mm / 10, 1, "Silk"));
            }
            OpenBoardDocument(new Dictionary<System.Drawing.Point, AbstractData>());
            var commands = _board.CommandManager.Commands;

            // Pressed off every object at (12, 35) mm, dragged to (40, 12) mm and released: the box holds both
            // footprints and neither track.
            commands.LeftMouseDown.Exucecute(12, 65);
            commands.MouseMove.Exucecute(40, 88);
            commands.LeftMouseUp.Exucecute(40, 88);

            Assert.Equal(footprints.Select(f => f.ID).OrderBy(i => i), _board.TempDataManager.SelectedObjects.Keys.OrderBy(i => i));
        }

        [Fact]
        public void TheRouteMoveClickedOnATrackAndPressedFortyMillimetresUpPutsTheTrackThere()
        {
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N2");
            // N2 runs from (0, 10.3) to (10, 10.3) mm; its middle is under the pixel (5, 90).
            OpenBoardDocument(new Dictionary<System.Drawing.Point, AbstractData> { [new System.Drawing.Point(5, 90)] = track });
            var commands = _board.CommandManager.Commands;

            // The click picks N2 and starts moving it, grabbed on the track; the pointer goes 40 pixels up and the press
            // puts the track at the pointer's height.
            commands.MoveRoute.Exucecute();
            commands.MouseMove.Exucecute(5, 90);
            commands.LeftMouseDown.Exucecute(5, 90);
            commands.LeftMouseUp.Exucecute(5, 90);
            commands.MouseMove.Exucecute(5, 70);
            commands.MouseMove.Exucecute(5, 50);
            commands.LeftMouseDown.Exucecute(5, 50);

            var moved = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N2");
            Assert.Equal(50 * mm, moved.SharedStartPointY);
            Assert.Equal(50 * mm, moved.SharedEndPointY);
        }
    }
}
