using System.Linq;
using Renrano.Data.PCB;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The script the board's split command builds for an arc track's new piece (AddArcRoute's command string), sent
    /// through the board's command manager as its batch sends it: the analyzer reads the command and its parameters,
    /// and the arc track is added.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void AnArcTrackScriptFromItsCommandStringAddsTheArcTrack()
        {
            var commands = _board.CommandManager.Commands;

            _board.CommandManager.Send(commands.AddArcRoute.GetCommandString("N3", 60 * mm, 40 * mm, 5 * mm, 65 * mm, 40 * mm, 60 * mm, 45 * mm, mm / 5, false, 1));

            var arc = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<ArcRoute>());
            Assert.Equal((65 * mm, 40 * mm, 60 * mm, 45 * mm, 5 * mm, "N3"),
                (arc.SharedStartPointX, arc.SharedStartPointY, arc.SharedEndPointX, arc.SharedEndPointY, arc.SharedRadius, arc.SharedNetName));
        }
    }
}
