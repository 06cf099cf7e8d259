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
            Assert.Equal(new float[] { 1, 2, 3 }, box.center);
        }

    }
}
