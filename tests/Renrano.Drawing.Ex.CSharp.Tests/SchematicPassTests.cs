using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Drawing.Ex.CSharp.Tests.Surface;
using Renrano.Type;
using Xunit;

namespace Renrano.Drawing.Ex.CSharp.Tests
{
    /// <summary>
    /// The sheet engine's passes and the object drawers they call: the pick pass writes the line under the cursor into
    /// the pick target, the draw pass paints an unselected line in its colour and a selected one in the select colour.
    /// The one-pixel clip of the pick target (SetPicTarget) bounds both passes: the draw pass's own clip comes from
    /// BeginPaint, which needs a Windows device context.
    /// </summary>
    public class SchematicPassTests
    {
        private const long Px = 1_000_000_000L;
        private const uint LineColor = 0xFF00FF00u;

        private static SCHDrawEngine NewEngine(PixelSurface surface)
        {
            var engine = new SCHDrawEngine(SCHDrawEngine.CurrentType.Screen);
            engine.SetDependentSurface(surface);
            engine.SetScale(1.0);
            engine.SetOffset(0, 0);
            return engine;
        }

        // A 3-pixel line across the sheet at row 50 (y 50 of 100 turned over), from x 10 to 90.
        private static Line LineAtRow(int row) => new Line(LineType.Solid, LineColor, 3 * Px, 10 * Px, (100 - row) * Px, 90 * Px, (100 - row) * Px);

        [Fact]
        public void The_pick_pass_picks_the_line_under_the_cursor()
        {
            using var surface = new PixelSurface(100, 100);
            var engine = NewEngine(surface);
            var dm = new DataManager(null);
            var line = LineAtRow(50);
            dm.Objects.Add(line);

            engine.SetPicTarget(50, 50);
            engine.DrawPicObjects(SchematicEnvironment.GetSystemSetting(EditType.Symbol), dm, new TempDataManager(), null);

            Assert.Equal(new[] { line.ID }, engine.GetPicIDs());
        }

        [Fact]
        public void The_draw_pass_paints_a_selected_line_in_the_select_colour_and_the_others_in_their_colour()
        {
            using var surface = new PixelSurface(100, 100);
            var engine = NewEngine(surface);
            var env = SchematicEnvironment.GetSystemSetting(EditType.Symbol);
            var dm = new DataManager(null);
            var unselected = LineAtRow(50);
            var selected = LineAtRow(30);
            dm.Objects.Add(unselected);
            dm.Objects.Add(selected);
            var tdm = new TempDataManager();
            tdm.SelectedObjects.Add(selected);

            engine.SetPicTarget(50, 50);
            engine.DrawObjects(env, dm, tdm, false);
            engine.SetPicTarget(50, 30);
            engine.DrawObjects(env, dm, tdm, false);

            Assert.Equal(LineColor, surface.GetPixcel(new System.Drawing.Point(50, 50)));
            Assert.Equal(env.Colors.SelectColor, surface.GetPixcel(new System.Drawing.Point(50, 30)));
        }
    }
}
