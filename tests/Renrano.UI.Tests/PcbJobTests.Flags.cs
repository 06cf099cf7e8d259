using System.Linq;
using Renrano.Data.PCB;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class PcbJobTests
    {
        /// <summary>
        /// The flag commands of an object (lock, static copper, mirror, …) reach their executors, each looked up by its own
        /// name: a footprint locked and unlocked again through the board's command manager, as the lock command does.
        /// </summary>
        [Fact]
        public void AFootprintIsLockedAndUnlockedThroughItsFlagCommand()
        {
            var footprint = _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().First();
            var commands = _board.CommandManager.Commands;

            Assert.True(commands.SetIsLocked.Exucecute(footprint.ID, true).IsOprated);
            Assert.True(footprint.SharedIsLocked);
            commands.SetIsLocked.Exucecute(footprint.ID, false);
            Assert.False(footprint.SharedIsLocked);
        }
    }
}
