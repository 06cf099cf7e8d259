using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's text tool as the main frame starts it, with the licence held (the state the constructor sets): its
    /// dialog (a screen) is a fake that answers OK with a text, which then follows the pointer and is placed by the
    /// press; the current layer and a creating object's option set through the board's command manager. The board's
    /// document (a screen) is a fake 100 pixels high at the default scale (a pixel a millimetre), as in the paste.
    /// </summary>
    public partial class PcbJobTests
    {
        /// <summary>The text dialog's fake answers OK with a 1 mm text NOTE on the top silk; the tool is started.</summary>
        private void StartTheTextTool()
        {
            var state = AbstractConfig.Current.State;
            state.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            state.PCBDrawSettingConfigField = (PCBDrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(PCBDrawSettingConfig));
            var document = new Mock<IPCBDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.DrawHeight).Returns(100);
            document.SetupGet(d => d.Environment).Returns(_board.Environment);
            document.SetupGet(d => d.CommandManager).Returns(_board.CommandManager);
            Mock.Get(_board.ParentWindow.DocumentManager).Setup(d => d.GetDocument(It.IsAny<string>())).Returns(document.Object);
            var dialogs = new Mock<IFactory>();
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<IFactory>()).Returns(dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            var dialog = new Mock<IPCBTextDialog> { DefaultValue = DefaultValue.Mock };
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.PreviewObject).Returns(new Text("NOTE", "Arial", 0, 0, mm, mm, 0, mm / 10, false, false, false, false, TextType.Outline, 0, Align.LeftBottom, 1, PCBLayerType.Silk));
            dialogs.Setup(f => f.CreatePCBTextDialog(_board, It.IsAny<Text>())).Returns(dialog.Object);

            Assert.True(_board.CommandManager.Commands.Text.Exucecute().IsOprated);
        }

        [Fact]
        public void ATextOfTheTextToolsDialogIsPlacedWhereClicked()
        {
            StartTheTextTool();
            // The pointer to (40, 60), 40 mm right and 40 mm up, and a press there.
            var commands = _board.CommandManager.Commands;
            commands.MouseMove.Exucecute(40, 60);
            commands.LeftMouseDown.Exucecute(40, 60);

            var text = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<Text>());
            Assert.Equal(("NOTE", 40 * mm, 40 * mm), (text.SharedText, text.SharedPointX, text.SharedPointY));
        }

        [Fact]
        public void SetCurrentLayerMakesTheGivenLayerCurrent()
        {
            Assert.True(_board.CommandManager.Commands.SetCurrentLayer.Exucecute(255).IsOprated);

            Assert.Equal(255, _board.Environment.LayerSetting.CurrentLayerNo);
        }

        [Fact]
        public void ACreatingTextsWidthReachesTheTextBeingPlaced()
        {
            StartTheTextTool();

            Assert.True(_board.CommandManager.Commands.SetCreatingObjectsTextSizeX.Exucecute(2 * mm).IsOprated);

            var text = Assert.Single(_board.TempDataManager.Objects.Objects.OfType<Text>());
            Assert.Equal(2 * mm, text.SharedTextSizeX);
        }
    }
}
