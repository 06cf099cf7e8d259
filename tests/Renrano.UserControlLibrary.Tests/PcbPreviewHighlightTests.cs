/*
 * Checks that the board preview renderer colours highlighted objects through its environment's
 * colour filter. A highlighted object gets the chosen highlight colour, while any other object
 * keeps the colour it is given. Clearing the highlights forgets the objects but not the colour.
 * Each renderer is disposed by its using block.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Converter;
using Xunit;

namespace Renrano.UserControlLibrary.Tests
{
    /// <summary>
    /// The highlights of the board preview (the diff superposition preview marks the changed objects): the
    /// renderer hands its highlight filter to the environment the draw engine colours objects through.
    /// </summary>
    public class PcbPreviewHighlightTests
    {
        /// <summary>
        /// Converts millimetres to the drawing units the line constructor takes.
        /// </summary>
        static long Mm(double mm) => UnitConverterD.Mm2Du(mm);

        static Line NewLine(double x) => new Line(Mm(x), 0, Mm(x + 10), 0, LineType.Solid, Mm(0.1), 0, "Board");

        /// <summary>
        /// Any colour other than Green works here, since the filter must return it unchanged for
        /// objects that are not highlighted.
        /// </summary>
        const uint Base = 0x00123456u;
        const uint Green = 0xFF00FF00u;

        [Fact]
        public void A_highlighted_object_takes_the_highlight_colour_and_the_others_keep_theirs()
        {
            using (var renderer = new PcbPreviewRenderer())
            {
                var changed = NewLine(0);
                var kept = NewLine(20);

                renderer.SetHighlightsColor(Green);
                renderer.AddHighlights(changed);

                Assert.Equal(Green, renderer.Environment.ColorFilter.GetFilterdColor(changed, Base));
                // For an object that is not highlighted, the filter hands back the base colour
                // passed in.
                Assert.Equal(Base, renderer.Environment.ColorFilter.GetFilterdColor(kept, Base));
            }
        }

        [Fact]
        public void Clearing_drops_the_objects_but_keeps_the_chosen_colour_for_the_next_ones()
        {
            using (var renderer = new PcbPreviewRenderer())
            {
                var first = NewLine(0);
                var next = NewLine(20);
                renderer.SetHighlightsColor(Green);
                renderer.AddHighlights(first);

                renderer.ClearHighlights();
                renderer.AddHighlights(next);

                // After the clear the first line is no longer highlighted, while the next one
                // takes the green set before the clear.
                Assert.Equal(Base, renderer.Environment.ColorFilter.GetFilterdColor(first, Base));
                Assert.Equal(Green, renderer.Environment.ColorFilter.GetFilterdColor(next, Base));
            }
        }
    }
}
