using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Moq;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's route length tool (the object inspector mode) with the measure chosen on its mode panel (095
    /// PCBModeProperty, through the SetRouteLengthType command): a click on a track opens the length report (089
    /// PCBRouteLengthDialog, a screen faked by the dialog factory, whose view model builds the report as the dialog does
    /// on each opening). N1 runs from (0, 10) to (10, 10) mm, up to (10, 20) mm and on to (20, 20) mm, with a track of
    /// 5 mm apart.
    /// </summary>
    public partial class PcbJobTests
    {
        private Func<string> MeasureRouteLengths(params (Point pixel, int[] tracks)[] under)
        {
            var commands = _board.CommandManager.Commands;
            commands.AddRoute.Exucecute(-1, "N1", 10 * mm, 10 * mm, 10 * mm, 20 * mm, mm / 5, LineCapType.Circle, 1);
            commands.AddRoute.Exucecute(-1, "N1", 10 * mm, 20 * mm, 20 * mm, 20 * mm, mm / 5, LineCapType.Circle, 1);
            commands.AddRoute.Exucecute(-1, "N1", 40 * mm, 40 * mm, 45 * mm, 40 * mm, mm / 5, LineCapType.Circle, 1);
            // The tracks under each pixel, by their order along N1: 0 the first, 1 the one up, 2 the one on, 3 the one apart.
            var n1 = _board.DataManager.DataDictionary.Objects.OfType<Route>().Where(r => r.SharedNetName == "N1").OrderBy(r => r.SharedStartPointX + r.SharedStartPointY).ToList<AbstractData>();
            OpenBoardDocument(new Dictionary<Point, AbstractData>());
            var document = Mock.Get((IPCBDrawingDocument)_board.ParentWindow.DocumentManager.GetDocument(null));
            foreach (var (pixel, tracks) in under)
                document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), pixel.X, pixel.Y))
                    .Returns(tracks.Select(i => n1[i]).ToList());
            // The report's view model (internal to 089) built as the dialog builds it on each opening.
            var view = typeof(Renrano.UI.Dialog.PCBRouteLengthDialog).Assembly.GetType("Renrano.UI.Dialog.PartsObjects.PCBRouteLengthViewModel");
            string report = null;
            Mock.Get(RenranoModule.UIDialog).Setup(f => f.PCBRouteLengthDialog_DoOpen(_board)).Callback(() =>
            {
                var vm = view.GetMethod("LoadView", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { _board });
                view.GetMethod("GetData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(vm, null);
                report = (string)view.GetProperty("RouteLengthText").GetValue(vm);
            });
            Assert.True(commands.ObjectInspector.Exucecute().IsOprated);
            // The length line of the report, under the label the report takes from the language tables.
            var label = Renrano_.Message(LM.String.NodeLengthSpace);
            return () => report?.Split('\n').Where(l => l.StartsWith(label)).Select(l => l.Split(':').Last().Trim()).SingleOrDefault();
        }

        [Fact]
        public void TheRouteLengthToolReportsTheClickedTracksRunByRouteAndAllItsNetByNet()
        {
            var length = MeasureRouteLengths((new Point(5, 90), new[] { 0 }));
            var commands = _board.CommandManager.Commands;

            commands.SetRouteLengthType.Exucecute(RouteLengthType.Route);
            Click(5, 90);
            // The run the click is on: 10 + 10 + 10 mm, without the track apart.
            Assert.Equal("30", length());

            commands.SetRouteLengthType.Exucecute(RouteLengthType.Net);
            Click(5, 90);
            // All of N1: the run and the 5 mm track apart.
            Assert.Equal("35", length());
        }

        [Fact]
        public void TheRouteLengthToolByTwoPointsReportsTheLengthBetweenTheClickedCorners()
        {
            // Each corner is under the pointer with both its tracks; the release selects the first, and the pick for the
            // measure takes a track not selected (the one up at both corners).
            var length = MeasureRouteLengths((new Point(10, 90), new[] { 0, 1 }), (new Point(10, 80), new[] { 2, 1 }));

            _board.CommandManager.Commands.SetRouteLengthType.Exucecute(RouteLengthType.TwoPoint);
            Click(10, 90);
            Click(10, 80);

            // The corners (10, 10) and (10, 20) mm: the track up between them.
            Assert.Equal("10", length());
        }
    }
}
