using Renrano.UI.Dialog.PartsObjects;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// A part attribute row: its name can be cleared again once it was set.
    /// </summary>
    public class PartAttributeTests
    {
        [Fact]
        public void ANameCanBeClearedAgain()
        {
            var attribute = new Attribute { Name = "Note" };

            attribute.Name = null;

            Assert.Null(attribute.Name);
        }
    }
}
