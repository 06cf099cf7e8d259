/*
 * Builds STEP model data from a small board through StepModelBuilder and checks it in millimetres.
 * BoardCore supplies the board's object collection, net map, environment and history, and Board
 * fills it with a 10 mm square outline and one drilled pad. The test class constructor first
 * installs the drawing-settings block the export reads. The tests build the model, check the board
 * thickness, outline and drills, write the model data to a file and read it back, and vary the
 * drill settings.
 */
using System;
using System.Linq;
using Renrano.CalleNix.Shared.Enums;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Manager;
using Line = Renrano.Data.PCB.Line;
using Renrano.Core;
using Renrano.Utility;
using Renrano.Utility.Type;
using Renrano.StepData;
using Renrano.Type;
using Xunit;

namespace Renrano.Qualenix.Infrastructure.Tests
{
    public class StepModelBuilderTests
    {
        /// <summary>
        /// Design units in one millimetre, so 10 * Mm is a 10 mm edge.
        /// </summary>
        const long Mm = 1_000_000_000L;

        /// <summary>
        /// The board's data core as the design application holds it, with what the STEP export reads.
        /// </summary>
        sealed class BoardCore : IPCBDataCoreInfo
        {
            public BoardCore()
            {
                // The collection is switched by UseHightPerformanceCollection before any object is
                // added, and NetMap receives this core only after DataManager and Environment are
                // set.
                DataManager = new PCBObjects();
                Renrano.Data.PCB.DataDictionary.UseHightPerformanceCollection(DataManager);
                Environment = new PCBEnvironment();
                NetMap = new NetMap(this);
                // Points the object collection back at this core.
                DataManager.Objects.BelongDataCore = this;
            }

            public event EventHandler IsDirtyChanged;
            public string Shadow { get; } = Guid.NewGuid().ToString();
            public void Saved() => IsDirty = false;
            public void SourceChanged() => IsDirtyChanged?.Invoke(this, EventArgs.Empty);
            public bool IsContainsAlternateDrill() => false;
            public IProjectManagerData ParentProject { get; set; }
            public NetMap NetMap { get; }
            public ClearanceMap ClearanceMap => null;
            public StackViaMap StackViaMap => null;
            public History History { get; } = new History();
            public string DocumentPath { get; set; }
            public string DoucmentName { get; set; } = "Board1";
            public string PCBID { get; } = Guid.NewGuid().ToString();
            public string SelectedVisibleLayer { get; set; }
            public PCBObjects DataManager { get; set; }
            public void Rename(string path) => DoucmentName = path;
            public PCBTempDataManager TempDataManager => null;
            public PCBEnvironment Environment { get; }
            public DesignRuleMap DesignRuleMap => null;
            public EditType EditType => EditType.PCB;
            public PCBDetailCmdExecuteType DetailType => null;
            public ICatetaker<string> Catetaker => History;
            public bool IsDirty { get; set; }
            /// <summary>
            /// An unknown id gives null instead of an exception.
            /// </summary>
            public Renrano.Data.PCB.AbstractData GetData(int id) => DataManager.Objects.AllObjectsContainsKey(id) ? DataManager.Objects[id] : null;
            public PointL GetCursorPoint() => new PointL();
            /// <summary>
            /// These members throw NotSupportedException, so the tests pass only if the export
            /// never calls them.
            /// </summary>
            public IPCBDataCoreInfo CloneExceptDataObjects() => throw new NotSupportedException();
            public void InitializeAsInnerPanelObjects() => throw new NotSupportedException();
            public IDisposable CreateSection_SheetMultiEntryCommand() => throw new NotSupportedException();
            public CommandResponse Send(string command) => throw new NotSupportedException();
            public CommandResponse Send(string command, object[] args) => throw new NotSupportedException();
            public IPCBDataCoreInfo Clone(bool refreshID) => throw new NotSupportedException();
            public IPCBDataCoreInfo Clone(bool refreshID, IFilterablePcbAbstractData filter) => throw new NotSupportedException();
        }

        public StepModelBuilderTests()
        {
            // The PCB drawing settings' constructor reads the Windows user's registry (through the drawing settings'
            // spice path), which Mono lacks; the block is made here without it, with the STEP reference folder set.
            var settings = (Renrano.Data.Serialize.Config.PCBDrawSettingConfig)System.Runtime.Serialization.FormatterServices
                .GetUninitializedObject(typeof(Renrano.Data.Serialize.Config.PCBDrawSettingConfig));
            // xUnit runs this constructor before each test, so every builder sees this settings
            // block with the temp folder as its STEP reference path.
            settings.StepReferencePath = System.IO.Path.GetTempPath();
            Renrano.Data.Serialize.Config.AbstractConfig.Current.State.PCBDrawSettingConfigField = settings;
        }

        static BoardCore Board()
        {
            var core = new BoardCore();
            var objects = core.DataManager.Objects;
            // s is 10 mm, which is 10_000_000_000 design units.
            long s = 10 * Mm;
            // Four lines close the square through (0,0), (10,0), (10,10) and (0,10), each ending
            // where the next one begins.
            objects.Add(new Line(21, 0, 0, s, 0, LineType.Solid, 0, 0, "Board"), core.History);
            objects.Add(new Line(22, s, 0, s, s, LineType.Solid, 0, 0, "Board"), core.History);
            objects.Add(new Line(23, s, s, 0, s, LineType.Solid, 0, 0, "Board"), core.History);
            objects.Add(new Line(24, 0, s, 0, 0, LineType.Solid, 0, 0, "Board"), core.History);
            // A pad at (2 mm, 3 mm) with a 1 mm round drill; the model expects a hole of radius
            // 0.5 there, so the 1 mm is a diameter.
            objects.Add(new PadStack(2 * Mm, 3 * Mm) { SharedDrill = new RoundDrill(1 * Mm, 0, 0, true) }, core.History);
            return core;
        }

        [Fact]
        public void A_board_becomes_step_model_data_in_millimetres()
        {
            // 1_600_000_000 design units is the 1.6 mm board thickness expected below, and the
            // schema name becomes SupportedStepSchemaType.AP242.
            var setting = new ExportPcbStepSetting(1_600_000_000L, false, false, true, true, 0, 0, "AP242");
            var builder = new StepModelBuilder(Board(), setting);

            Assert.True(builder.TryBuildModel());

            var data = builder.GetModelData();
            Assert.Equal(SupportedStepSchemaType.AP242, data.Metadata.SchemaType);
            Assert.Equal(1.6, data.Board.Thickness);
            Assert.Equal(4, data.Board.Outline.Length);
            // The four outline points use only X values 0 and 10, the square's two vertical sides.
            Assert.Equal(new[] { 0.0, 10.0 }, data.Board.Outline.Select(p => p.X).Distinct().OrderBy(x => x));
            var drill = Assert.Single(data.Board.Drills);
            Assert.Equal((1, 255), (drill.StartLayer, drill.EndLayer));
            var hole = Assert.IsType<CirclePath>(Assert.Single(drill.Outline));
            Assert.Equal((2.0, 3.0, 0.5), (hole.X, hole.Y, hole.Radius));
            Assert.Empty(data.ComponentParts);
            // There are no components on the board, so none are listed as missing either.
            Assert.Empty(builder.GetMissingComponents());
        }

        [Fact]
        public void The_model_data_file_reads_back_the_board_outline_and_holes_as_the_step_writer_program_reads_it()
        {
            var builder = new StepModelBuilder(Board(), new ExportPcbStepSetting(1_600_000_000L, false, false, true, true, 0, 0, "AP214"));
            Assert.True(builder.TryBuildModel());
            // The file is deleted right after it is read, before any assertion can fail.
            var file = System.IO.Path.GetTempFileName();

            // The converter's outline is an array of straight vertices held as the abstract kind.
            builder.GetModelData().Write(file);
            var data = StepModelData.Read(file);
            System.IO.File.Delete(file);

            Assert.Equal(1.6, data.Board.Thickness);
            Assert.Equal(4, data.Board.Outline.OfType<Renrano.StepData.Path>().Count());
            Assert.Empty(data.Board.Cutouts);
            var hole = Assert.IsType<CirclePath>(Assert.Single(Assert.Single(data.Board.Drills).Outline));
            Assert.Equal((2.0, 3.0, 0.5), (hole.X, hole.Y, hole.Radius));
        }

        [Fact]
        public void Drills_follow_the_drill_setting_and_size_limit()
        {
            // Here the fourth argument turns drills off; the other builder keeps drills on but
            // passes 2 * Mm as the seventh argument, which is above the board's 1 mm drill, so
            // both give no drills.
            var no_drills = new StepModelBuilder(Board(), new ExportPcbStepSetting(1_600_000_000L, false, false, false, true, 0, 0, "AP214"));
            var too_small = new StepModelBuilder(Board(), new ExportPcbStepSetting(1_600_000_000L, false, false, true, true, 0, 2 * Mm, "AP214"));

            Assert.True(no_drills.TryBuildModel());
            Assert.True(too_small.TryBuildModel());

            Assert.Empty(no_drills.GetModelData().Board.Drills);
            Assert.Empty(too_small.GetModelData().Board.Drills);
            // With no board, the build reports false rather than throwing.
            Assert.False(new StepModelBuilder(null, new ExportPcbStepSetting(0, false, false, true, true, 0, 0, "AP214")).TryBuildModel());
        }
    }
}
