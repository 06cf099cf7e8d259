using System;
using System.Linq;
using Moq;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.DataSymbol;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Factory;
using Renrano.Interface.Manager;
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
    /// The data-symbol (IPC footprint) wizard: the steps of the main frame's create-data-symbol command (061) with the
    /// type the wizard dialog lists and hands back (089's CreateDataSymbolDialog), the wizard's values in the chip's data,
    /// which the symbol document saves into an IPC footprint, and the create-footprint command (062) that makes the
    /// footprint from it. The main window and the documents are fakes of their contracts (screens); the cores are 087's,
    /// as its manager factory makes them.
    /// </summary>
    public class DataSymbolWizardTests
    {
        private const long um = 1000000;   // board units are 1e-12 m
        private readonly Mock<IRenranoWindow> _window = new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock };
        private readonly Mock<IDocumentFactory> _documents = new Mock<IDocumentFactory> { DefaultValue = DefaultValue.Mock };
        private IDataSymbolDataCore _symbol;
        private IPCBDataCore _footprint;
        private Environment _saved;

        public DataSymbolWizardTests()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            _window.SetupGet(w => w.ManagerFactory).Returns(ManagerFactory.Instance);
            _window.SetupGet(w => w.DocumentFactory).Returns(_documents.Object);
            Mock.Get(_window.Object.DocumentManager).Setup(d => d.AddDocument(It.IsAny<IDocument>(), It.IsAny<string>())).Returns(true);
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
        /// The create-data-symbol command's steps: the type the dialog hands back (its list of surface-mount types, by
        /// their header's category; the chip picked), the symbol's core from the window's manager factory, its data made
        /// for that type. (The command itself reaches the dialog factory through the interface module, whose type
        /// initializer does not run under Mono.)
        /// </summary>
        private void CreateChipSymbol()
        {
            var smd = DataSymbolType.Dictionary.Keys.Select(k => new DataSymbolHeader(k)).Where(h => h.Category == EnumCategory.SMD).ToList();
            Assert.Equal(4, smd.Count);
            _symbol = _window.Object.ManagerFactory.CreateDataSymbolDataCore(_window.Object, null, "Symbol", "parts/symbol", null);
            _symbol.DataManager.CreateData(smd.Single(h => h.Key == DataSymbolType.SMD_Chip));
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
            Assert.Equal(new[] { -650 * um, 650 * um }, pads.Select(p => p.CenterX));
            Assert.All(pads, p => Assert.Equal(0, p.CenterY));
            // The terminal kind the user chose reads back from what the document saved (both kinds' default settings
            // give these pads here).
            Assert.Equal("Chip_B", DataSymbolDataConfig.DoDeserialize(_saved).TerminalTypeClass.Key);
        }
    }
}
