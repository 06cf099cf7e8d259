using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.MainFrame;
using Renrano.Command.Solid;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.StepData;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.UI.Manager;
using Renrano.Utility;
using Renrano.Utility.Const;
using Xunit;
using Path = System.IO.Path;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board in 3D and its STEP export, as the main frame, the board menu and the 3D view start them. The 3D view's
    /// core starts the CAD kernel (a stand-in here); each export writes the data file its writer program is started
    /// with, read back here as the program reads it. The export dialog (a screen) is a fake that answers OK.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void TheMainFramesCreateSolidMakesTheCurrentBoardsThreeDCoreUpToTheKernelStart()
        {
            var window = Mock.Get(_board.ParentWindow);
            window.SetupGet(w => w.CurrentPCBDataCore).Returns(_board);
            window.SetupGet(w => w.ManagerFactory).Returns(ManagerFactory.Instance);
            var main = new MainFrameCommandManager(window.Object);

            // The board's 3D core opens the kernel's visualize scope first; the native kernel is not here.
            using (ExceptionTool.CreateSection_DisableHandlingException())
            {
                var ex = Assert.IsType<TypeInitializationException>(Record.Exception(() => main.Send("[MRU]" + main.Commands.CreateSolid.GetCommandString())));
                Assert.Equal("QUALENIX.Visualize.TV_Visualize.TV_Visualize_Globals", ex.TypeName);
            }
        }

        /// <summary>
        /// A 50 x 40 mm outline, a via drilled 0.5 mm at (40, 30), U1 turned 90 degrees on the top with a body outline
        /// (an assembly area, as its library places it) 2 mm high, U2 mirrored to the bottom 1 mm high, R1 with no
        /// height; the export settings as the dialog keeps them (vias, every drill and part); the dialog is started.
        /// Answers the files of the temporary folder the export writes its data file to.
        /// </summary>
        private string[] BoardToExport()
        {
            var commands = _board.CommandManager.Commands;
            foreach (var (x1, y1, x2, y2) in new[] { (0, 0, 50, 0), (50, 0, 50, 40), (50, 40, 0, 40), (0, 40, 0, 0) })
                commands.AddLine.Exucecute(x1 * mm, y1 * mm, x2 * mm, y2 * mm, LineType.Solid, mm / 10, 0, "Board");
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddViaStack.Exucecute("N1", 40 * mm, 30 * mm, 0, false, false, "", true, 1, 255, true);
                var via = _board.DataManager.DataDictionary.Objects.OfType<ViaStack>().Single().ID;
                commands.SetCirclePadToPadStack.Exucecute(via, 1, "Electric", mm, 0, 0);
                commands.SetCirclePadToPadStack.Exucecute(via, 255, "Electric", mm, 0, 0);
                commands.SetCircleDrillToPadStack.Exucecute(via, mm / 2, 0, 0, true);
            }
            commands.AddFootPrint.Exucecute("lib/SO8.fpt", "SO8", 10 * mm, 10 * mm, true, true, false, false, true, 90 * 1000000000L, false, FootPrintType.FootPrint, "lib", "inst-u1", true);
            commands.AddFootPrint.Exucecute("lib/SO8.fpt", "SO8", 40 * mm, 10 * mm, true, true, false, false, true, 0, true, FootPrintType.FootPrint, "lib", "inst-u2", true);
            foreach (var (instance, x0, y0, x1, y1, height, layer) in new[] { ("inst-u1", 9, 8, 11, 12, 2 * mm, 1), ("inst-u2", 38, 9, 42, 11, mm, 255), ("inst-r1", 19, 19, 21, 21, 0, 1) })
            {
                var area = new AssemblyArea(height, layer);
                foreach (var (x, y) in new[] { (x0, y0), (x1, y0), (x1, y1), (x0, y1) })
                    area.SharedPathVertexes.Add(new LinePathVertex(x * mm, y * mm));
                Footprint(instance).SharedInnerObjects.Add(area, _board.History);
            }

            // The board drawing settings (their constructor reads the Windows identity, which Mono lacks) with the
            // folder of the parts' STEP files.
            var settings = (PCBDrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(PCBDrawSettingConfig));
            settings.StepReferencePath = _dir;
            AbstractConfig.Current.State.PCBDrawSettingConfigField = settings;
            var config = AbstractConfig.ExportStepDialogConfig;
            (config.ExportVia, config.LimitDrillSize, config.LimitLibHeight) = (true, 0, 0);
            var dialogs = new Mock<IFactory>();
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<IFactory>()).Returns(dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            var dialog = new Mock<IExportStepDialog> { DefaultValue = DefaultValue.Mock };
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.ExportPath).Returns(Path.Combine(_dir, "Job.step"));
            dialogs.Setup(f => f.CreateExportStepDialog("Job")).Returns(dialog.Object);
            Directory.CreateDirectory(_dir);
            return Directory.GetFiles(ApplicationPath.GetTemporaryPath());
        }

        private string WrittenFile(string[] before) => Assert.Single(Directory.GetFiles(ApplicationPath.GetTemporaryPath()).Except(before));

        [Fact]
        public void TheBoardMenusStepExportHandsTheWriterTheOutlineTheViaAndThePartsWithTheirPlacement()
        {
            var before = BoardToExport();

            _board.CommandManager.Commands.ExportStepFile.Exucecute();

            var data = StepModelData.Read(WrittenFile(before));
            Assert.Equal(1.6, data.Board.Thickness);
            Assert.Equal(new[] { (0.0, 0.0), (50, 0), (50, 40), (0, 40) }, data.Board.Outline.Select(p => (p.X, p.Y)));
            var drill = Assert.Single(data.Board.Drills);
            var hole = Assert.IsType<CirclePath>(Assert.Single(drill.Outline));
            Assert.Equal((1, 255, 40.0, 30.0, 0.25), (drill.StartLayer, drill.EndLayer, hole.X, hole.Y, hole.Radius));
            Assert.Equal(new[] { (10.0, 10.0, 90.0, true, 2.0), (40, 10, 0, false, 1) },
                data.ComponentParts.OrderBy(p => p.X).Select(p => (p.X, p.Y, p.Angle, p.IsTop, Assert.Single(p.AssemblyAreaData).Height)));
        }

        [Fact]
        public void TheThreeDViewsStepExportHandsTheConverterTheBoardOfTheView()
        {
            var before = BoardToExport();
            // The board's 3D core as CreateSolid makes it, less its constructor's kernel scope (the native kernel is not
            // here), which its disposal would hand back.
            var solid = (PcbSolidDataCore)FormatterServices.GetUninitializedObject(typeof(PcbSolidDataCore));
            System.GC.SuppressFinalize(solid);
            foreach (var (field, value) in new (string, object)[] { ("_parent_pcb_data_core", _board), ("_doucment_name", "Job") })
                typeof(PcbSolidDataCore).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(solid, value);
            solid.CommandManager = new SolidCommandManager(solid);

            Assert.True(solid.CommandManager.Commands.ExportStepFile.Exucecute().IsOprated);

            // The converter's data: the outline, the via's hole, and a part per body outline, the bottom one below the
            // board (its top at minus the thickness).
            var data = Renrano.Occ.OccData.Read(WrittenFile(before));
            Assert.Equal((1.6, 4), (data.Thickness, data.Outline.Count));
            var hole = Assert.IsType<Renrano.Occ.CirclePath>(Assert.Single(Assert.Single(data.Drills).Outline));
            Assert.Equal((40.0, 30.0, 0.25), (hole.X, hole.Y, hole.Radius));
            Assert.Equal(new[] { (10.0, 10.0, 0.0, 2.0), (40, 10, -2.6, 1) }, data.Parts.Select(p => (p.X, p.Y, p.Z, p.Height)));
        }
    }
}
