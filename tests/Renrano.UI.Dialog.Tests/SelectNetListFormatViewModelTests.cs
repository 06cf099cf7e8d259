using System.Linq;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The net-list format dialog (the export net-list commands of 062/063 open it through CreateSelectNetListFormatDialog):
    /// it offers the part-name and value attributes and hands the chosen format, part attribute and value attribute back;
    /// OK runs only with all three chosen.
    /// </summary>
    public class SelectNetListFormatViewModelTests
    {
        private static SelectNetListFormatViewModel Create()
        {
            var attributes = new[]
            {
                DefinitionedAttribute.ComponentFileName.ToString(),
                DefinitionedAttribute.Reference.ToString(),
                DefinitionedAttribute.Value.ToString(),
                "MPN",
            };
            return new SelectNetListFormatViewModel(null, attributes)
            {
                Formats = new[] { "Format-A", "Format-B" },
            };
        }

        [Fact]
        public void OffersPartNamesAndValuesByAttributeKind()
        {
            var vm = Create();

            // A defined attribute goes to the list its kind names (Reference to neither); an attribute the program does not
            // define is offered in both.
            Assert.Equal(new[] { DefinitionedAttribute.ComponentFileName.ToString(), "MPN" }, vm.PartNames);
            Assert.Equal(new[] { DefinitionedAttribute.Value.ToString(), "MPN" }, vm.ValueNames);
        }

        [Fact]
        public void OkNeedsFormatPartAndValue()
        {
            var vm = Create();
            Assert.False(vm.OKCommand.CanExecute(null));

            vm.SelectedFormat = vm.Formats.First();
            vm.SelectedPartName = "";
            vm.SelectedValueName = DefinitionedAttribute.Value.ToString();
            Assert.False(vm.OKCommand.CanExecute(null));

            vm.SelectedPartName = "MPN";
            vm.SelectedValueName = null;
            Assert.False(vm.OKCommand.CanExecute(null));

            vm.SelectedValueName = DefinitionedAttribute.Value.ToString();
            Assert.True(vm.OKCommand.CanExecute(null));
            Assert.Equal("Format-A", vm.SelectedFormat);
            Assert.Equal("MPN", vm.SelectedPartName);
        }
    }
}
