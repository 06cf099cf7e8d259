/*
 * Checks two small rules. An AABB built from points takes the lowest value on each axis as min and
 * the midpoint as center, and setting GridRangeConfig.SelectedIndex copies that range's value into
 * SelectedDu.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Data.Solid.DrawData;
using Xunit;

namespace Renrano.Core.Tests
{
    public class SolidAndConfigTests
    {
        [Fact]
        public void A_box_around_points_spans_from_the_lowest_to_the_highest()
        {
            var box = new AABB(new[] { new float[] { 0, 0, 0 }, new float[] { 2, 4, 6 } });

            Assert.Equal(new float[] { 0, 0, 0 }, box.min);
            // For the points (0,0,0) and (2,4,6), the center lies halfway on each axis, at
            // (1,2,3).
            Assert.Equal(new float[] { 1, 2, 3 }, box.center);
        }

        [Fact]
        public void Choosing_a_grid_from_the_list_makes_it_the_grid_size()
        {
            var grid = new GridRangeConfig();
            grid.SelectedDu = grid.Ranges[0].Value;

            grid.SelectedIndex = 1;

            Assert.Equal(grid.Ranges[1].Value, grid.SelectedDu);
        }
    }
}
