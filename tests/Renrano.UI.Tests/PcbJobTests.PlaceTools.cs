using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's own placement tools as a user runs them: the tool started from its command, its dialog (a screen,
    /// faked through the dialog factory) answered, then a click where the object goes. The footprint and library tools
    /// (062 PlaceFootPrintCommand, PlaceLibraryCommand) stop earlier, at the body's load from the parts store.
    /// </summary>
    public partial class PcbJobTests
    {
        private Mock<IFactory> PlaceDialogs()
        {
            var dialogs = new Mock<IFactory> { DefaultValue = DefaultValue.Mock };
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<IFactory>()).Returns(dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            return dialogs;
        }

        [Fact]
        public void ThePadStackToolPlacesAPadStackOnTheBoardWhereThePointerClicks()
        {
            DrawOnAFakeDocument();
            // The pad stack dialog's preview: an unnumbered 3 mm square pad with a 2 mm square drill (a round pad or drill
            // is fixed through command strings whose names are hidden-table entries).
            var preview = new PadStack("", "", 0, 0);
            preview.SharedInnerObjects.Add(new SquarePad(3 * mm, 0, 0, 0, 1, "Electric"));
            preview.SharedInnerObjects.Add(new SquareDrill(2 * mm, 0, 0, false));
            var dialog = new Mock<IPCBPadStackDialog2>();
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.PreviewObject).Returns(preview);
            dialog.SetupGet(d => d.WindowConfig).Returns(new PinDialogConfig());
            PlaceDialogs().Setup(f => f.CreatePCBPadStackDialog2(_board)).Returns(dialog.Object);

            _board.CommandManager.Commands.PadStack.Exucecute();
            Click(40, 50);

            var stack = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<PadStack>());
            Assert.Equal((40 * mm, 50 * mm), (stack.SharedPointX, stack.SharedPointY));
            Assert.Equal(3 * mm, Assert.IsType<SquarePad>(Assert.Single(stack.AllPads())).SharedDiameter);
            Assert.Equal(2 * mm, Assert.IsType<SquareDrill>(stack.SharedDrill).SharedDiameter);
        }
    }
}
