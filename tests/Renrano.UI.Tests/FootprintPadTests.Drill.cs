/*
 * Checks that the footprint's pad tool places the pad stack that the pad dialog previews, keeping
 * its pin number, its pad shape, and its drill's shape and size. Each test builds the preview and
 * fakes the dialog to return it after a confirmed ShowDialog. It then registers the dialog with
 * the shared dialog factory for this footprint, starts the pad tool and places with one left click
 * at the origin.
 */
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class FootprintPadTests
    {
        [Fact]
        public void ThePadToolLeavesAPadWithARectangleDrill()
        {
            // The dialog's preview: a pad stack numbered 1 with a 2 x 1 mm oblong pad and a 0.5 x 1 mm rectangular drill.
            var preview = new PadStack("", "1", 0, 0);
            preview.SharedInnerObjects.Add(new OblongPad(2 * mm, mm, 0, 0, 1, "Electric"));
            preview.SharedInnerObjects.Add(new RectangleDrill(mm / 2, mm, 0, 0, true));
            var dialog = new Mock<IPCBPadStackDialog2>();
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.PreviewObject).Returns(preview);
            // WindowConfig is given a real PinDialogConfig, so the tool reads a config object
            // rather than whatever the mock would return by default.
            dialog.SetupGet(d => d.WindowConfig).Returns(new PinDialogConfig());
            _dialogs.Setup(f => f.CreatePCBPadStackDialog2(_footprint)).Returns(dialog.Object);

            // The tool must report that it ran before the click at the origin can place anything.
            Assert.True(_footprint.CommandManager.Commands.PadStack.Exucecute().IsOprated);
            _footprint.CommandManager.Commands.LeftMouseDown.Exucecute(0, 0);

            var placed = Assert.Single(_footprint.DataManager.DataDictionary.Objects.OfType<PadStack>());
            Assert.Equal("1", placed.SharedPinNo);
            Assert.IsType<OblongPad>(Assert.Single(placed.AllPads()));
            var drill = Assert.IsType<RectangleDrill>(placed.SharedDrill);
            // Width and height are checked separately, so a drill whose sides came out swapped, 1
            // x 0.5 mm, fails.
            Assert.Equal(mm / 2, drill.SharedWidth);
            Assert.Equal(mm, drill.SharedHeight);
        }

        [Fact]
        public void ThePadToolLeavesASquarePadWithASquareDrill()
        {
            var preview = new PadStack("", "1", 0, 0);
            // The square pad and the square drill each get one size, 2 mm and 1 mm, and these come
            // back as SharedDiameter.
            preview.SharedInnerObjects.Add(new SquarePad(2 * mm, 0, 0, 0, 1, "Electric"));
            preview.SharedInnerObjects.Add(new SquareDrill(mm, 0, 0, true));
            var dialog = new Mock<IPCBPadStackDialog2>();
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.PreviewObject).Returns(preview);
            dialog.SetupGet(d => d.WindowConfig).Returns(new PinDialogConfig());
            _dialogs.Setup(f => f.CreatePCBPadStackDialog2(_footprint)).Returns(dialog.Object);

            Assert.True(_footprint.CommandManager.Commands.PadStack.Exucecute().IsOprated);
            _footprint.CommandManager.Commands.LeftMouseDown.Exucecute(0, 0);

            var placed = Assert.Single(_footprint.DataManager.DataDictionary.Objects.OfType<PadStack>());
            Assert.Equal(2 * mm, Assert.IsType<SquarePad>(Assert.Single(placed.AllPads())).SharedDiameter);
            Assert.Equal(mm, Assert.IsType<SquareDrill>(placed.SharedDrill).SharedDiameter);
        }
    }
}
