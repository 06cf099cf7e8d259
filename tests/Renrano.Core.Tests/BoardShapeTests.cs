using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Xunit;

namespace Renrano.Core.Tests
{
    /// <summary>Board shapes as the editing commands join, copy and track them.</summary>
    public class BoardShapeTests
    {
        [Fact]
        public void Joined_square_routes_keep_the_net_of_each_route()
        {
            // as FixRouteCommand joins the square-cap routes of a board into poly routes
            var routes = new[]
            {
                new Route("N1", 0, 0, 1000, 0, 100, LineCapType.Square, 1),
                new Route("N2", 0, 5000, 1000, 5000, 100, LineCapType.Square, 1),
            };

            var joined = PolyRoute.CreateFromRoutes(routes);

            Assert.Equal(new[] { "N1", "N2" }, joined.Select(r => r.SharedNetName).OrderBy(n => n));
        }

        [Fact]
        public void A_copied_polygon_keeps_its_net()
        {
            var polygon = new Polygon(7, 1, "Electric") { NetName = "GND" };

            var copy = (Polygon)polygon.Clone(false);

            Assert.Equal("GND", copy.NetName);
        }

        [Fact]
        public void A_dimension_added_later_is_found_by_its_target()
        {
            // as FixDimensionTargetsCommand asks for the dimensions of a moved object
            var env = new TemporaryEnvironment();
            var first = new DistanceDimension { ID = 11, SharedTargetID = 1, SharedTargetID2 = 2 };
            env.GetDimensionListWithKeyTarget(new AbstractData[] { first });

            var added = new DistanceDimension { ID = 12, SharedTargetID = 3, SharedTargetID2 = 4 };
            var map = env.GetDimensionListWithKeyTarget(new AbstractData[] { first, added });

            Assert.True(map.ContainsKey(3));
        }

        [Fact]
        public void A_cleared_taper_list_no_longer_finds_its_tapers()
        {
            // as a board core clears its tapers before it loads them again
            var tapers = new TaperDictionary(null, false);
            tapers.Add(new Route(21, "N1", 0, 0, 1000, 0, 100, LineCapType.Square, 1));

            tapers.Clear();

            Assert.Null(tapers.GetObejct(21));
        }
    }
}
