using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Xunit;

namespace Renrano.Command.Project.Tests
{
    /// <summary>
    /// Match IDs written onto the parts of a BOM's groups before a BOM export (BomMatchIdUpdater, as the BOM export
    /// runs it on the grouped parts).
    /// </summary>
    public class BomMatchIdTests
    {
        private static Library Part(string matchId)
        {
            var part = new Library();
            part.SetMatchID(matchId);
            return part;
        }

        [Fact]
        public void AGroupWithoutAnIdTakesANumberNoOtherGroupHas()
        {
            // The first group's ID sits on its second part.
            var first = new[] { Part(""), Part("1") };
            var second = new[] { Part("") };

            new BomMatchIdUpdater().UpdateBomMatchID(new[] { first, second }, false);

            Assert.Equal("1", first[0].GetMatchID());
            Assert.Equal("2", second[0].GetMatchID());
        }
    }
}
