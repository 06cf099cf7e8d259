using System.Linq;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The pour of a copper area through the board's command manager: the filling shapes it adds inside the copper.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void ThePourFillsTheCopperInsideItsOutline()
        {
            var commands = _board.CommandManager.Commands;
            // A copper of N2 on the top layer, 40..50 x 30..40 mm with a 0.2 mm outline, made in one edit.
            DynamicCopper copper;
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddCopper.Exucecute(-1, "N2", mm / 5, mm / 5, 0, false, false, PlaneFilledType.Grid, PlaneGridType.Grid, mm, PlanePatternType.Round, 0, false, 0, 0, 0, 1, "");
                copper = _board.DataManager.DataDictionary.Objects.OfType<DynamicCopper>().Single();
                foreach (var (x, y) in new[] { (40, 30), (50, 30), (50, 40), (40, 40) })
                    commands.AddLinePathVertix.Exucecute(copper.ID, x * mm, y * mm);
            }

            Assert.True(commands.CalcClearance.Exucecute(copper.ID).IsOprated);

            // The filling shapes lie inside the outline less its half width and together cover all of it.
            var fillings = copper.SharedInnerObjects.FillingShapes.ToList();
            Assert.NotEmpty(fillings);
            Assert.All(fillings, f =>
            {
                Assert.All(f.PointX, x => Assert.InRange(x, 40 * mm + mm / 10, 50 * mm - mm / 10));
                Assert.All(f.PointY, y => Assert.InRange(y, 30 * mm + mm / 10, 40 * mm - mm / 10));
            });
            double Area(FillingShape f) => System.Math.Abs(Enumerable.Range(0, f.PointX.Length).Select(i => (i, j: (i + 1) % f.PointX.Length))
                .Sum(p => (double)f.PointX[p.i] * f.PointY[p.j] - (double)f.PointX[p.j] * f.PointY[p.i])) / 2;
            Assert.Equal(9.8 * 9.8, fillings.Sum(Area) / mm / mm, 6);
        }

        [Fact]
        public void TheNetsACopperHitsLeaveOutACopperOnTheOtherLayer()
        {
            var commands = _board.CommandManager.Commands;
            // Coppers of N2 on the top layer and of N1 on the bottom layer, both 40..50 x 30..40 mm.
            foreach (var (net, layer) in new[] { ("N2", 1), ("N1", 255) })
                using (_board.CreateSection_SheetMultiEntryCommand())
                {
                    commands.AddCopper.Exucecute(-1, net, mm / 5, mm / 5, 0, false, false, PlaneFilledType.Grid, PlaneGridType.Grid, mm, PlanePatternType.Round, 0, false, 0, 0, 0, layer, "");
                    var copper = _board.DataManager.DataDictionary.Objects.OfType<DynamicCopper>().Single(c => c.SharedNetName == net);
                    foreach (var (x, y) in new[] { (40, 30), (50, 30), (50, 40), (40, 40) })
                        commands.AddLinePathVertix.Exucecute(copper.ID, x * mm, y * mm);
                }
            var top = _board.DataManager.DataDictionary.Objects.OfType<DynamicCopper>().Single(c => c.SharedNetName == "N2");

            Assert.DoesNotContain("N1", NetLogic.GetNetNamesWhereHitCopperIsVisibleOnly(_board, top));
        }

        [Fact]
        public void AFillGroupInTwoPiecesBecomesTwoStaticCoppersOneForEachPiece()
        {
            // A copper of N2 whose one fill group lies in two squares apart: 40..45 and 50..55 mm across.
            var copper = new DynamicCopper("N2", mm / 5, mm / 5, false, 1);
            foreach (var (id, x) in new[] { (1, 40 * mm), (2, 50 * mm) })
                copper.SharedInnerObjects.Add(new FillingShape(id, 0, 1, new[] { x, x + 5 * mm, x + 5 * mm, x }, new[] { 30 * mm, 30 * mm, 35 * mm, 35 * mm }));

            // What the dynamic-to-static replacement fixes on the board: one static copper round each piece (the fill
            // widened by half the 0.2 mm outline).
            var made = new StaticCopperCreator().CreateIsStacticDynamicCopper(copper).ToList();
            Assert.All(made, c => Assert.True(c.IsStatic));
            Assert.Equal(new[] { (40 * mm - mm / 10, 45 * mm + mm / 10), (50 * mm - mm / 10, 55 * mm + mm / 10) },
                made.Select(c => (c.SharedPathVertexes.Min(v => v.SharedPointX), c.SharedPathVertexes.Max(v => v.SharedPointX))).OrderBy(r => r.Item1));
        }
    }
}
