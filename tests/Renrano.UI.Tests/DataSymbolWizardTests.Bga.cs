using System.Linq;
using Renrano.Data.DataSymbol;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.UI.Factory;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>The wizard's ball grid array: its Demo part (10 × 10 balls at 1 mm) made a footprint.</summary>
    public partial class DataSymbolWizardTests
    {
        [Fact]
        public void TheBallGridArraysDemoPartMakesAFootprintWithAHundredPads()
        {
            // The wizard's data core with the ball grid array, as the create-data-symbol command makes it.
            _symbol = ManagerFactory.Instance.CreateDataSymbolDataCore(_window.Object, null, "BGA", "BGA", null);
            _symbol.DataManager.CreateData(new DataSymbolHeader(DataSymbolType.SMD_BallGridArray.ToString()));
            // The wizard's Demo button.
            _symbol.DataManager.Data.SetDemoData();

            Assert.True(CreateFootprint());

            Assert.Equal(100, _footprint.DataManager.Objects.OfType<PadStack>().Count());
        }
    }
}
