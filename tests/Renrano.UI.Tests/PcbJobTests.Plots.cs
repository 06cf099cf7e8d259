using System.IO;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class PcbJobTests
    {
        [Fact]
        public void TheGerberFilesFlashEachPadOnItsLayersBesideTheSilkTextAndTheOutline()
        {
            Directory.CreateDirectory(_dir);
            var commands = _board.CommandManager.Commands;
            // A 1 mm square pad on the top copper with its mask opening, and a via with round lands on both sides.
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddPadStack.Exucecute("N1", "1", 50 * mm, 20 * mm, 0, false, false, "", "", 1, 1);
                var pad = _board.DataManager.DataDictionary.Objects.OfType<PadStack>().Single(p => !(p is ViaStack));
                commands.SetSquarePadToPadStack.Exucecute(pad.ID, 1, "Electric", mm, 0, 0, 0);
                commands.SetSquarePadToPadStack.Exucecute(pad.ID, 1, "Solder", mm + mm / 10, 0, 0, 0);
            }
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddViaStack.Exucecute("N1", 40 * mm, 20 * mm, 0, false, false, "", true, 1, 255, true);
                var via = _board.DataManager.DataDictionary.Objects.OfType<ViaStack>().Single();
                commands.SetCirclePadToPadStack.Exucecute(via.ID, 1, "Electric", mm, 0, 0);
                commands.SetCirclePadToPadStack.Exucecute(via.ID, 255, "Electric", mm, 0, 0);
                commands.SetCircleDrillToPadStack.Exucecute(via.ID, mm / 2, 0, 0, true);
            }
            // A reference in the vector font on the top silk and the board's outline.
            commands.AddText.Exucecute("R1", "Vector", 20 * mm, 25 * mm, mm, mm, 0, mm / 10, false, false, TextType.Outline, 0, Align.LeftBottom, 1, PCBLayerType.Silk, false, false);
            commands.AddRectangle.Exucecute(60 * mm, 40 * mm, 30 * mm, 20 * mm, 0, false, LineType.Solid, mm / 10, 0, 0, PCBLayerType.Board);

            Assert.True(commands.ExportGerber.Exucecute(_dir, false).IsOprated);

            string[] Lines(string layer) => File.ReadAllLines(Directory.GetFiles(_dir).Single(f => Path.GetFileName(f).Contains(layer)));
            int Flashes(string layer) => Lines(layer).Count(l => l.EndsWith("D03*"));
            // Top copper: the pad and the via's land; bottom copper: the via's land; top mask: the pad's opening.
            Assert.Equal(new[] { 2, 1, 1, 0 }, new[] { "TopPattern", "BottomPattern", "TopSolder", "BottomSolder" }.Select(Flashes));
            // The outline's four sides on the board file; the text's strokes on the top silk only.
            Assert.Equal(4, Lines("Board").Count(l => l.EndsWith("D01*")));
            Assert.True(Lines("TopSilk").Count(l => l.EndsWith("D01*")) > 4);
            Assert.DoesNotContain(Lines("BottomSilk"), l => l.EndsWith("D01*"));
        }
    }
}
