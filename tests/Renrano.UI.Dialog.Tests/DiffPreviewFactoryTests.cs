using Renrano.Data;
using Renrano.Data.PCB;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The diff preview (ImportableFilePreviewControl) draws the board in one fill colour and the diff marks on their
    /// own layer of physical layer 1 in the diff colour, also when the board already has a layer of that name.
    /// </summary>
    public class DiffPreviewFactoryTests
    {
        [Fact]
        public void AnExistingDiffLayerTakesTheDiffColour()
        {
            var environment = new PCBEnvironment();
            environment.LayerSetting.SetDefaultLayers();
            environment.LayerSetting.GetPhysicalLayer(1).SharedLayers.Add(new CustomLayer { Name = "MEASURE", Color = 0xff000000 });

            var preview = new DiffPreviewFactory("MEASURE", 0xffff0000).Create(environment);

            Assert.Equal(0xffff0000, preview.LayerSetting.GetPhysicalLayer(1).GetLayer("MEASURE").Color);
        }
    }
}
