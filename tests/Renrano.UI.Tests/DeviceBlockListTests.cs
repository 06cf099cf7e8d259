using Renrano.Core;
using Renrano.Data;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The schematic core's list of device blocks (DeviceBlockList) tied to its undo history: adds and removes are
    /// recorded and undone.
    /// </summary>
    public class DeviceBlockListTests
    {
        [Fact]
        public void UndoingAPendingAddTakesTheBlockOutAgain()
        {
            var history = new History();
            var devices = new DeviceBlockList();
            devices.Initalize(history);

            devices.AddDevice("D1", null);
            history.Undo();

            Assert.Equal(0, devices.Count);
            Assert.False(devices.ContainsKey("D1"));
        }
    }
}
