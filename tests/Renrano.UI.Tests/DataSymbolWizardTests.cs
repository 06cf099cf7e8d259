using System;
using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.MainFrame;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.DataSymbol;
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
using Renrano.Utility.Dialog;
using Xunit;
using Environment = Renrano.Data.Web.Environment;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The data-symbol (IPC footprint) wizard: the main frame's create-data-symbol command (061), reached through the main
    /// frame's command manager as the menu sends it, with the chip picked in the wizard dialog; the wizard's values in the
    /// chip's data, which the symbol document saves into an IPC footprint, and the create-footprint command (062) that
    /// makes the footprint from it. The main window, the documents and the dialog are fakes of their contracts (screens);
    /// the cores are 087's, as its manager factory makes them.
    /// </summary>
    [Collection(nameof(DataSymbolWizardTests))]
    public partial class DataSymbolWizardTests
    {
        private const long um = 1000000;   // board units are 1e-12 m
        // The main header (its hidden-table mark) and the key the menu sends.
        private const string CreateDataSymbol = "[MRU]#37066.CreateDataSymbol";
        // The start hands 074's module its container, from which the command takes the dialog factory (a fake).
        private static readonly Mock<IFactory> _dialogs = new Mock<IFactory>();
        private readonly Mock<IRenranoWindow> _window = new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock };
        private readonly Mock<IDocumentFactory> _documents = new Mock<IDocumentFactory> { DefaultValue = DefaultValue.Mock };
        private IDataSymbolDataCore _symbol;
        private IPCBDataCore _footprint;
        private Environment _saved;

        static DataSymbolWizardTests()
        {
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<IFactory>()).Returns(_dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
        }

        public DataSymbolWizardTests()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            _window.SetupGet(w => w.ManagerFactory).Returns(ManagerFactory.Instance);
            _window.SetupGet(w => w.DocumentFactory).Returns(_documents.Object);
            Mock.Get(_window.Object.DocumentManager).Setup(d => d.AddDocument(It.IsAny<IDocument>(), It.IsAny<string>())).Returns(true);
            _documents.Setup(f => f.CreateDataSymbolDocument(_window.Object, It.IsAny<IDataSymbolDataCore>()))
                .Callback<IRenranoWindow, IDataSymbolDataCore>((w, core) => _symbol = core);
            _documents.Setup(f => f.CreatePCBLibraryDocument(_window.Object, It.IsAny<IPCBDataCore>(), null, It.IsAny<Body3D[]>()))
                .Returns<IRenranoWindow, IPCBDataCore, object, Body3D[]>((w, core, h, b) =>
                {
                    _footprint = core;
                    var document = new Mock<IPCBDrawingDocument> { DefaultValue = DefaultValue.Mock };
                    document.SetupGet(d => d.Environment).Returns(core.Environment);
                    return document.Object;
                });
        }

        /// <summary>
        /// The create-data-symbol command, its dialog answering the chip as the user picks it from the dialog's list of
        /// surface-mount types (by their header's category).
        /// </summary>
        private void CreateChipSymbol()
        {
            var smd = DataSymbolType.Dictionary.Keys.Select(k => new DataSymbolHeader(k)).Where(h => h.Category == EnumCategory.SMD).ToList();
            Assert.Equal(4, smd.Count);
            var dialog = new Mock<ICreateDataSymbolDialog>();
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.SelectedData).Returns(smd.Single(h => h.Key == DataSymbolType.SMD_Chip));
            _dialogs.Setup(f => f.CreateCreateDataSymbolDialog()).Returns(dialog.Object);

            new MainFrameCommandManager(_window.Object).Send(CreateDataSymbol);
        }

        /// <summary>The symbol document's "create footprint": the data saved into an IPC footprint, then made a footprint.</summary>
        private bool CreateFootprint()
        {
            _saved = Environment.CreateDefault(Environment.ElementsType.IPCFootPrint);
            Assert.True(_symbol.DataManager.Data.SaveEnv(_saved));
            var ipc = new Renrano.Data.Web.IPCFootPrint { Elements = _saved.Elements, DataSymbolType = _symbol.DataManager.Header.Key.ToString(), Name = "RESC1608" };
            // The refusal's message is answered (MessageDialog's scripted answer; MessageBoxResult is a WPF type the
            // tests are not built against).
            var stab = typeof(MessageDialog).GetMethod(nameof(MessageDialog.CreateSection_Stab));
            using ((IDisposable)stab.Invoke(null, new object[] { null, Enum.ToObject(stab.GetParameters()[1].ParameterType, 1) }))
                return new CreateFootprint(_window.Object).ExecuteFromIPCFootprint(ipc);
        }

        private static void Set(Spec spec, double value)
        {
            spec.Min = value;
            spec.Max = value;
        }

        [Theory]
        [InlineData(1.6, true)]
        // The wizard's own check refuses a zero body length: no footprint.
        [InlineData(0, false)]
        public void TheChipWizardMakesAFootprintWithTwoPads(double length, bool made)
        {
            CreateChipSymbol();
            var chip = _symbol.DataManager.Data;
            // A 1608 chip resistor (the wizard's second terminal kind, for bodies from 1.6 mm).
            chip.Calc.ActiveTerminalTypeWrap = chip.Calc.TerminalType[1];
            var dims = chip.Component.CompDimens;
            Set(dims.L1, length);
            Set(dims.W1, 0.8);
            Set(dims.H1, 0.45);
            Set(dims.T1, 0.3);
            Set(dims.T2, 0.3);

            Assert.Equal(made, CreateFootprint());

            if (!made) return;
            var pads = _footprint.DataManager.Objects.OfType<PadStack>().OrderBy(p => p.CenterX).ToList();
            Assert.Equal(2, pads.Count);
            // Each land's centre: the terminal's (0.65 mm out) moved out by half the Nominal toe goal of 0.35 mm.
            Assert.Equal(new[] { -825 * um, 825 * um }, pads.Select(p => p.CenterX));
            Assert.All(pads, p => Assert.Equal(0, p.CenterY));
            // The terminal kind the user chose reads back from what the document saved.
            Assert.Equal("Chip_B", DataSymbolDataConfig.DoDeserialize(_saved).TerminalTypeClass.Key);
        }
    }

    // The command takes its dialog factory from 074's module, which is one for the whole run: these tests run alone.
    [CollectionDefinition(nameof(DataSymbolWizardTests), DisableParallelization = true)]
    public class DataSymbolWizardCollection { }
}
