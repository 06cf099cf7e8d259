using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.StepData;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A footprint's body as the program's commands give it: an assembly area of a height added to the placed R1 and
    /// its corners (addAssemblyArea, addLinePathVertix), then carried by the STEP export and the height-limit rule.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void ABodyGivenToAFootprintByItsCommandsIsExportedAtThePartsPlaceAndCheckedAgainstAHeightLimit()
        {
            var before = BoardToExport();
            var commands = _board.CommandManager.Commands;
            var r1 = Footprint("inst-r1");
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddAssemblyArea.Exucecute(r1.ID, 3 * mm, 1);
                var body = r1.SharedInnerObjects.OfType<AssemblyArea>().Single(a => a.Height == 3 * mm);
                foreach (var (x, y) in new[] { (19, 19), (21, 19), (21, 21), (19, 21) })
                    commands.AddLinePathVertix.Exucecute(body.ID, x * mm, y * mm);
            }

            commands.ExportStepFile.Exucecute();

            var part = Assert.Single(StepModelData.Read(WrittenFile(before)).ComponentParts, p => p.X == 20);
            Assert.Equal((20.0, true, 3.0), (part.Y, part.IsTop, Assert.Single(part.AssemblyAreaData).Height));
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddHeightLimitArea.Exucecute(2 * mm, 0, 1);
                var limit = _board.DataManager.DataDictionary.Objects.OfType<HeightLimitArea>().Single();
                foreach (var (x, y) in new[] { (15, 15), (25, 15), (25, 25), (15, 25) })
                    commands.AddLinePathVertix.Exucecute(limit.ID, x * mm, y * mm);
            }
            var error = Assert.Single(DrcErrors(DRCCheckType.RestrictedAreaHeightLimit));
            Assert.Equal((3 * mm, 2 * mm), (error.MeasuredValue, error.SettingValueFrom));
        }

        /// <summary>
        /// The assembly area tool with a 2 mm height, as its panel sets it: its first press starts the outline
        /// (071's NOT_REFLECTION is the start step, an alias of None); the selected body's height box then changes it.
        /// </summary>
        [Fact]
        public void TheAssemblyAreaToolLeavesABodyOfTheHeightSetAndItsHeightBoxChangesIt()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            commands.AssemblyArea.Exucecute();
            commands.SetCreatingObjectsHeight.Exucecute(2 * mm);
            foreach (var (x, y) in new[] { (40, 40), (60, 40), (60, 60) })
                Click(x, y);
            DoubleClick(40, 60);

            var area = Assert.Single(_board.DataManager.DataDictionary.AllObjects.OfType<AssemblyArea>());
            Assert.Equal((2 * mm, 4), (area.Height, area.PathVertexes.Count));
            // The height box of the selected body, as the detail panel sends it.
            ((IPCBCommandsExpansion)commands).SelectObjects.Exucecute(false, true, false, new[] { area.ID });
            commands.SetSelectedObjectsHeight.Exucecute(4 * mm);
            Assert.Equal(4 * mm, area.Height);
        }
    }
}
