using Renrano.QualenixVisualize.Shared;
using Renrano.QualenixVisualize.Shared.Draggers;
using Renrano.QualenixVisualize.Shared.Draggers.Navigation;
using Xunit;

namespace Renrano.QualenixVisualize.Shared.Tests
{
    /// <summary>
    /// The navigation draggers as the viewer drives them through the context's dragger service:
    /// start, release, and the refresh flags that service acts on. No device is attached here.
    /// </summary>
    public class DraggerServiceTests
    {
        // A context without a database or device, as a viewer holds before one is attached.
        private sealed class DetachedContext : QualenixVisualizeContext
        {
        }

        [Fact]
        public void PanGesture_StartsThenReleaseFinishesDraggerAndRestoresCursor()
        {
            var context = new DetachedContext();
            var pan = new OdTvPanDragger(null, null, context);
            var service = context.NavigationDraggerService;

            // Before Start a press and a drag are ignored and ask for nothing.
            Assert.Equal(DraggerResult.NothingToDo, pan.NextPoint(10, 10));
            Assert.Equal(DraggerResult.NothingToDo, pan.Drag(20, 20));

            Assert.Equal(CursorType.Arrow, service.StartDragger(pan, CursorType.Arrow));
            Assert.Equal(OdTvDragger.DraggerState.Launched, pan.State);

            // Release ends the gesture: the service finishes the dragger and hands back the cursor.
            var result = pan.NextPointUp(20, 20);
            Assert.True((result & DraggerResult.NeedUFinishDragger) != 0);
            Assert.Equal(CursorType.Arrow, service.ActionAfterDragger(pan, result));
            Assert.Equal(OdTvDragger.DraggerState.Waiting, pan.State);
        }

        [Fact]
        public void ActionAfterDragger_RefreshFlagsWithoutDevice_DoNothingAndKeepDraggerRunning()
        {
            var context = new DetachedContext();
            var orbit = new OdTvOrbitDragger(null, null, context);
            var service = context.NavigationDraggerService;
            service.StartDragger(orbit, CursorType.Arrow);

            var cursor = service.ActionAfterDragger(orbit,
                DraggerResult.NeedUpdateView | DraggerResult.NeedUpdateViewAndViewExtentsCaching);

            Assert.Equal(CursorType.Arrow, cursor);
            Assert.Equal(OdTvDragger.DraggerState.Launched, orbit.State);
        }
    }
}
