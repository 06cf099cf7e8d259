using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Renrano.UI.Window.Tests
{
    /// <summary>
    /// The OBL connector's variants (OblCadConnectorViewModelCreator hands them to the connector's view model): each count
    /// key, the tab-joined values of the key attributes, becomes a part with that count and those attribute values.
    /// </summary>
    public class OblVariableSetTests
    {
        [Fact]
        public void EachCountKeyBecomesAPartWithItsAttributeValues()
        {
            var counts = new Dictionary<string, int> { ["10k\t0603"] = 3, ["1u\t0805"] = 2 };
            var set = new VariableSet("default", new[] { "Value", "Package" }, counts);

            var parts = set.GetParts().ToArray();

            Assert.Equal(new[] { 3, 2 }, parts.Select(p => p.Quantity));
            // Names the part does not hold are skipped.
            Assert.Equal(new[] { ("Package", "0603"), ("Value", "10k") }, parts[0].GetAttributes(new[] { "Package", "Maker", "Value" }));
            Assert.Equal(new[] { ("Value", "1u") }, parts[1].GetAttributes(new[] { "Value" }));
        }
    }
}
