/*
 * Checks that adding an arc on the silk layer succeeds only while the licence limit state is None.
 * Under the community and viewer limits, the command reports that it did not run and the board
 * holds no arc.
 */
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Const;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class PcbJobTests
    {
        [Theory]
        [InlineData(ApplicationRole.LimitStateType.None, true)]
        [InlineData(ApplicationRole.LimitStateType.CommunityLimit, false)]
        [InlineData(ApplicationRole.LimitStateType.ViewerLimit, false)]
        public void AnArcIsAddedOnTheSilkWithALicenceHeldOnly(ApplicationRole.LimitStateType state, bool added)
        {
            // The observer's states: None with a licence held, CommunityLimit (its Limited) and ViewerLimit (OverLimit).
            ApplicationRole.LimitState = state;

            // The arc itself is the same in every row; only the limit state varies.
            var response = _board.CommandManager.Commands.AddArc.Exucecute(-1, 40 * mm, 40 * mm, 5 * mm, 45 * mm, 40 * mm, 40 * mm, 45 * mm, LineType.Solid, mm / 5, false, 1, "Silk");

            Assert.Equal(added, response.IsOprated);
            Assert.Equal(added ? 1 : 0, _board.DataManager.DataDictionary.Objects.OfType<Arc>().Count());
        }
    }
}
