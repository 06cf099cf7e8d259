using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Factory;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Pads placed in the footprint editor: its core as the create-footprint command (062) makes it and the footprint
    /// document (090's PCBSymbolDocument) sets it up (footprint execute mode, default footprint layers), edited through its
    /// command manager. The main window, the document and the pad stack dialog are fakes of their contracts (screens).
    /// </summary>
    [Collection(nameof(DataSymbolWizardTests))]
    public partial class FootprintPadTests
    {
        private const long mm = 1000000000;   // board units are 1e-12 m
        private readonly Mock<IFactory> _dialogs = new Mock<IFactory>();
        private readonly IPCBDataCore _footprint;

        public FootprintPadTests()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            // The drawing settings' constructors read the Windows user's registry (through their spice path), which Mono
            // lacks; the blocks are made here without it (as the STEP model tests do).
            var state = AbstractConfig.Current.State;
            state.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            state.PCBDrawSettingConfigField = (PCBDrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(PCBDrawSettingConfig));
            // The start hands 074's module its container, from which the pad tool takes its dialog factory (a fake).
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<IFactory>()).Returns(_dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);

            var window = new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock };
            var documents = new Mock<IDocumentFactory> { DefaultValue = DefaultValue.Mock };
            window.SetupGet(w => w.ManagerFactory).Returns(ManagerFactory.Instance);
            window.SetupGet(w => w.DocumentFactory).Returns(documents.Object);
            var opened = Mock.Get(window.Object.DocumentManager);
            IPCBDataCore core = null;
            documents.Setup(f => f.CreatePCBLibraryDocument(window.Object, It.IsAny<IPCBDataCore>(), null, It.IsAny<Body3D[]>()))
                .Returns<IRenranoWindow, IPCBDataCore, object, Body3D[]>((w, c, h, b) =>
                {
                    // What the footprint document does to its core as it is made.
                    core = c;
                    c.CommandManager.SetCommandExecuteMode(EditType.FootPrint);
                    c.Environment.LayerSetting.SetDefaultLayersForFootPrint(2);
                    var document = new Mock<IPCBDrawingDocument> { DefaultValue = DefaultValue.Mock };
                    document.SetupGet(d => d.Environment).Returns(c.Environment);
                    document.SetupGet(d => d.CommandManager).Returns(c.CommandManager);
                    // The window's document manager holds the document under the footprint's path once it is added.
                    opened.Setup(d => d.AddDocument(document.Object, It.IsAny<string>())).Returns(true);
                    opened.Setup(d => d.GetDocument(It.IsAny<string>())).Returns(document.Object);
                    return document.Object;
                });
            Assert.True(new CreateFootprint(window.Object).Execute());
            _footprint = core;
        }

        [Fact]
        public void ThePadToolLeavesAnOblongPadWithItsNumber()
        {
            // The dialog's preview: a pad stack numbered 1 with a 2 x 1 mm oblong pad on the top layer.
            var preview = new PadStack("", "1", 0, 0);
            preview.SharedInnerObjects.Add(new OblongPad(2 * mm, mm, 0, 0, 1, "Electric"));
            var dialog = new Mock<IPCBPadStackDialog2>();
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.PreviewObject).Returns(preview);
            dialog.SetupGet(d => d.WindowConfig).Returns(new PinDialogConfig());
            _dialogs.Setup(f => f.CreatePCBPadStackDialog2(_footprint)).Returns(dialog.Object);

            Assert.True(_footprint.CommandManager.Commands.PadStack.Exucecute().IsOprated);
            _footprint.CommandManager.Commands.LeftMouseDown.Exucecute(0, 0);

            var placed = Assert.Single(_footprint.DataManager.DataDictionary.Objects.OfType<PadStack>());
            Assert.Equal("1", placed.SharedPinNo);
            var pad = Assert.IsType<OblongPad>(Assert.Single(placed.AllPads()));
            Assert.Equal(2 * mm, pad.SharedWidth);
        }

        [Fact]
        public void TheRectanglePadsCommandStringSentAsAScriptAddsThePad()
        {
            var commands = _footprint.CommandManager.Commands;
            PadStack stack;
            // A pad stack and its pad in one edit, as the pad tool's fix step makes them.
            using (_footprint.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddPadStack.Exucecute(-1, "", "1", 0, 0, 0, false, false, "", "", 1, 255);
                stack = (PadStack)_footprint.DataManager.DataDictionary[_footprint.DataManager.Objects.LastAddedID];
                _footprint.CommandManager.Send(commands.SetRectanglePadToPadStack.GetCommandString(stack.ID, 1, "Electric", 2 * mm, mm, 0, 0, 0));
            }

            var pad = Assert.IsType<RectanglePad>(Assert.Single(stack.AllPads()));
            Assert.Equal(2 * mm, pad.SharedWidth);
            Assert.Same(stack, Assert.Single(_footprint.DataManager.DataDictionary.Objects.OfType<PadStack>()));
        }
    }
}
