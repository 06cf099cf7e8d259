/*
 * Each test builds a small piece of data directly, performs one step the way an editing command
 * would, and asserts the outcome. The board tests start from the board that
 * DesignFileTests.NewBoard creates, and rely on its outline and its route 25. Changes are recorded
 * in a History, so Commit, Undo and Redo act on them as whole steps.
 */
using System.Linq;
using Renrano.Data;
using Renrano.Type;
using Xunit;

namespace Renrano.Core.Tests
{
    /// <summary>Rules the editing commands rest on.</summary>
    public class DataRuleTests
    {
        [Fact]
        public void Undo_takes_back_a_committed_addition_and_redo_restores_it()
        {
            var core = new SheetCore("Sheet1");
            var objects = core.DataManager.Objects;
            var line = new Line(LineType.Solid, 0u, 1000, 0, 0, 100, 0);

            // as a command runs: the change is recorded in the history, then committed as one step
            objects.Add(line, core.History);
            // Commit closes the recorded addition into one step, and that step is what Undo and
            // Redo then move as a whole.
            core.History.Commit();
            Assert.True(objects.ContainsKey(line.ID));

            core.History.Undo();
            Assert.False(objects.ContainsKey(line.ID));
            Assert.True(core.History.CanRedo);

            core.History.Redo();
            // Assert.Same proves that Redo brings back the very Line instance, not a copy. After
            // that, nothing is left to redo.
            Assert.Same(line, objects[line.ID]);
            Assert.False(core.History.CanRedo);
        }
    
        [Fact]
        public void Board_lines_close_into_the_board_outline()
        {
            DesignFileTests.NewBoard(out var core);

            // The corrector is disposable, and the using block disposes it after the outline is
            // read. SetIsReal(true) is set before the outline is requested.
            using (var corrector = new Renrano.Data.PCB.BoardOutlineCorrector(core.DataManager, core.Environment))
            {
                corrector.SetIsReal(true);
                var outline = corrector.GetClosedBoardOutLineAsPathVertex();

                // The start point of each vertex is taken, duplicates are removed and the tuples
                // are sorted. This way the check does not depend on where the outline starts or
                // which way it runs. With s = 10 × 1_000_000_000, the units the other tests use
                // for 1 mm, the corners are those of a 10 mm square.
                var corners = outline.Type1.Select(v => (v.SharedStartPointX, v.SharedStartPointY)).Distinct().OrderBy(p => p).ToArray();
                long s = 10_000_000_000L;
                Assert.Equal(new[] { (0L, 0L), (0L, s), (s, 0L), (s, s) }, corners);
                Assert.Empty(outline.Type2);
            }
        }
    
        [Fact]
        public void Touching_routes_of_a_net_form_one_group_and_a_separate_one_its_own()
        {
            DesignFileTests.NewBoard(out var core);
            var objects = core.DataManager.Objects;
            // the board's route 25 runs (1,1)-(9,1) mm; 26 continues from its end, 27 lies apart
            long mm = 1_000_000_000L;
            // Route 26 starts at (9,1) mm, where route 25 ends, so the two touch. Route 27 lies
            // along y = 8 mm, 7 mm above route 25 and apart from route 26, so it stays alone. Both
            // routes are mm/4 = 0.25 mm wide.
            foreach (var route in new[] {
                new Renrano.Data.PCB.Route(26, "GND", 9 * mm, 1 * mm, 9 * mm, 5 * mm, mm / 4, LineCapType.Circle, 1),
                new Renrano.Data.PCB.Route(27, "GND", 1 * mm, 8 * mm, 3 * mm, 8 * mm, mm / 4, LineCapType.Circle, 1) })
            {
                objects.Add(route, core.History);
                // Each route is also entered in NetMap.RecalcNetName, not only in the objects,
                // before the groups are asked for.
                core.NetMap.RecalcNetName.Add(route);
            }

            var groups = core.NetMap.GetNetGroup("GND");

            // The first group spans (1,1) to (9,5) mm, which is routes 25 and 26 joined. The
            // second holds (3,8) but not (9,5), which is route 27 on its own.
            Assert.Equal(2, groups.Count);
            Assert.Contains(groups, g => g.AllPoints.Contains(new System.Drawing.PointLClass(1 * mm, 1 * mm)) && g.AllPoints.Contains(new System.Drawing.PointLClass(9 * mm, 5 * mm)));
            Assert.Contains(groups, g => g.AllPoints.Contains(new System.Drawing.PointLClass(3 * mm, 8 * mm)) && !g.AllPoints.Contains(new System.Drawing.PointLClass(9 * mm, 5 * mm)));
        }

        [Fact]
        public void A_copper_fill_keeps_its_area_beside_a_cut_out_that_crosses_its_edge()
        {
            // a 10 mm square fill, made as the CR5000 importer makes it from a polygon and its cut-out (8..12, 4..6) mm
            long mm = 1_000_000_000L;
            // Box turns corner coordinates in mm into four line vertices in internal units,
            // ordered around the rectangle.
            Renrano.Data.PCB.AbstractPathVertex[] Box(long x0, long y0, long x1, long y1) => new[] {
                new Renrano.Data.PCB.LinePathVertex(x0 * mm, y0 * mm), new Renrano.Data.PCB.LinePathVertex(x1 * mm, y0 * mm),
                new Renrano.Data.PCB.LinePathVertex(x1 * mm, y1 * mm), new Renrano.Data.PCB.LinePathVertex(x0 * mm, y1 * mm) };
            var fill = Renrano.Data.PCB.FillingShape.CreateFromPathVertexes(Box(0, 0, 10, 10).ToList(),
                new System.Collections.Generic.List<System.Collections.Generic.List<Renrano.Data.PCB.AbstractPathVertex>> { Box(8, 4, 12, 6).ToList() });

            // the fill's shape loses the 2 × 2 mm under the cut-out and nothing else
            var shape = Assert.Single(fill.Shapes);
            // The cut-out overlaps the fill only where x is 8..10 and y is 4..6. That gives 100 −
            // 4 = 96 mm², or 96 × mm × mm in internal units, compared to 6 decimal places. Because
            // the cut-out crosses the edge, it becomes part of the outline, and no separate
            // cut-out remains.
            Assert.Equal(96.0 * mm * mm, shape.Outlines.GetAreaSize(), 6);
            Assert.Empty(shape.Cutouts);
        }

        [Fact]
        public void Unassigning_the_active_last_footprint_leaves_a_valid_active_one()
        {
            var library = new Library();
            // Every call makes a local footprint path with a freshly generated id, so first and
            // last are distinct.
            Renrano.Data.QID.Path NewFootprint() => new Renrano.Data.QID.Path(new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.local, Renrano.Data.IO.Parts.Header.SubTypes.foot_prints, Renrano.Data.Web.AbstractHeader.GenerateNewId(), null).Path);
            Renrano.Data.QID.Path first = NewFootprint(), last = NewFootprint();
            library.TopAssignedFootprints.AssignFootprint(first, "R0603");
            library.TopAssignedFootprints.AssignFootprint(last, "R0805");
            // The last footprint is made active before it is unassigned, which is the case under
            // test.
            library.TopFootprints.SetActivePath(last);

            // as RemoveAssignedFootprintCommand takes it off the library
            library.TopFootprints.UnAssignFootprint(last);

            // The active path falls back to the remaining footprint, first.
            Assert.Equal(first, library.TopFootprints.GetActivePath());
        }

        [Fact]
        public void Updating_rats_keeps_a_rat_whose_end_lies_on_no_group()
        {
            DesignFileTests.NewBoard(out var core);
            long mm = 1_000_000_000L;
            // from the start of the board's route 25 to a point no copper reaches
            var rat = new Renrano.Data.PCB.Rat("GND", 1 * mm, 1 * mm, 5 * mm, 5 * mm, new Renrano.Data.PCB.LayerLength(1, 1), new Renrano.Data.PCB.LayerLength(1, 1));

            var rats = core.NetMap.UpdateRatsDiff("GND", new[] { rat }, null, null);

            // Exactly one rat comes back, and it is the same instance that was passed in, neither
            // dropped nor replaced.
            Assert.Same(rat, Assert.Single(rats));
        }

        [Fact]
        public void Undo_of_a_child_replaced_under_its_id_leaves_only_the_old_child()
        {
            var history = new Renrano.Core.History();
            // The dictionary records into its own History, separate from any data core.
            var inner = new Renrano.Data.PCB.InnerDataDictionary();
            var old = new Renrano.Data.PCB.Route(30, "GND", 0, 0, 1_000_000_000L, 0, 250_000_000L, LineCapType.Circle, 1);
            inner.Add(old, history);
            history.Commit();
            // an edit that puts a changed copy in the child's place under the same ID
            inner.Remove(old, history);
            inner.Add(old.Clone(false), history);
            history.Commit();

            history.Undo();

            // Only the original instance remains. The clone is gone and is not left beside the old
            // one.
            Assert.Same(old, Assert.Single(inner.Values));
        }

        [Fact]
        public void A_rule_check_result_set_to_no_report_is_not_listed()
        {
            var errors = new Renrano.Data.PCB.ErrorDataDictionary();
            // Errors are added inside a DRC adding section, which the using block closes before
            // the list is read.
            using (errors.CreateSection_AddingData(Renrano.Data.PCB.ErrorDataDictionaryType.DRC))
            {
                // A clearance check result of type NoReport on layer 1.
                errors.AddDrcError(new Renrano.Data.PCB.DrcErrorConfig().SetType(ErrorType.NoReport, DRCCheckType.Clearance).SetLayer(1));
            }
            Assert.Empty(errors.DrcErrorDatas);
        }

        [Fact]
        public void Asking_a_library_for_a_spice_attribute_it_lacks_adds_none()
        {
            var library = new Library("U", true, false);
            var name = SpiceDisplayAttributes.GetSpiceDisplayAttributeName(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceModel);

            // The question is asked through the ISpiceSymbol interface. The following assertion
            // checks that asking did not add the attribute as a side effect.
            Assert.False(((Renrano.Data.Interface.ISpiceSymbol)library).HasSpiceAttribte(name));
            Assert.Empty(library.SpiceItem.Attributes);
        }

        [Fact]
        public void A_point_finds_an_item_in_the_far_corner_of_an_odd_sized_area()
        {
            // The 7-unit area does not halve into whole units, and the point (6,6) must still find
            // the item placed at (5,5) in the far corner.
            var tree = new Renrano.Utility.Collection.AllNeedTwoTree<string>(new RectangleL(0, 0, 7, 7));
            tree.AddObject("item", new RectangleL(5, 5, 2, 2));

            Assert.Equal(new[] { "item" }, tree.GetHits(6, 6));
        }
    }
}
