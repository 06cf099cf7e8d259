using System;
using System.Collections.Generic;
using System.Drawing;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UI.RuleCheck;
using Xunit;

namespace Renrano.UI.Window.Tests
{
    /// <summary>
    /// The board's rule-check panel: a row picked in the list highlights the board's error mark of that row (the board
    /// accesser looks it up in the board's error store by the row's kind and index), and a mark picked on the board
    /// answers the row kind the panel selects by.
    /// </summary>
    public class PcbRuleCheckMarkTests
    {
        /// <summary>
        /// The board as the rows read it: its unit and its error store.
        /// </summary>
        private sealed class Board : IRuleCheckTargetSheet
        {
            public ErrorDataDictionary Store { get; } = new ErrorDataDictionary();
            public string RuleCheckUnit => "mm";
            public Renrano.Data.ErrorDataDictionary SchErrorData => null;
            public ErrorDataDictionary PcbErrorData => Store;
            public IFilterablePcbRuleCheck PcbFilterableRuleCheck => null;
            public IFilterableSchRuleCheck SchFilterableRuleCheck => null;
            public void MarkEdited() { }
            public string GetLayerName(IEnumerable<int> layer_numbers) => string.Join(",", layer_numbers);
            public IEnumerable<IRuleCheckPanelErrorRow> GetSelectedErrorMarks() => new IRuleCheckPanelErrorRow[0];
            public void Optimize() { }
        }

        static PcbRuleCheckMarkTests()
        {
            // The rows name their icons by pack URIs; WPF registers that scheme when it loads, Mono has no WPF.
            if (!UriParser.IsKnownScheme("pack"))
                UriParser.Register(new GenericUriParser(GenericUriParserOptions.GenericAuthority), "pack", -1);
        }

        private static readonly List<PointL> Points = new List<PointL> { new PointL(0, 0), new PointL(100, 50) };

        private static DrcErrorData Drc(int index) =>
            new DrcErrorData("Error", index, DRCCheckType.Clearance, new[] { 1 }, "TR1", "TR2", 10, 20, null, "Clearance",
                ApprovedStatusType.Unsupported.ToString(), string.Empty, string.Empty, string.Empty, Points, false, new DateTime(2026, 1, 2), true);

        private static MrcErrorData Mrc(int index) =>
            new MrcErrorData("Warning", index, MRCCheckType.Clearance, new[] { 1 }, "U1", "U2", 10, 20, null, "Clearance", string.Empty,
                ApprovedStatusType.Unsupported.ToString(), string.Empty, string.Empty, Points, false, new DateTime(2026, 1, 2), true);

        [Fact]
        public void A_row_finds_the_board_mark_of_its_own_kind_and_index()
        {
            var board = new Board();
            var store = board.Store;
            var drc = Drc(5);
            var drc_other = Drc(6);
            var mrc = Mrc(5);
            store.DrcErrorDatas.Add(drc);
            store.DrcErrorDatas.Add(drc_other);
            store.MrcErrorDatas.Add(mrc);

            // The rows as the panel's view model makes them from the stored errors.
            var drc_row = AbstractRcErrorDataView.Create(drc, board);
            var mrc_row = AbstractRcErrorDataView.Create(mrc, board);

            var drc_mark = PcbRuleCheckModelAccesser.GetErrorMark(store, drc_row);
            var mrc_mark = PcbRuleCheckModelAccesser.GetErrorMark(store, mrc_row);

            Assert.Same(drc, drc_mark.ErrorData);
            Assert.Same(mrc, mrc_mark.ErrorData);
            Assert.NotEqual(drc_mark.ID, mrc_mark.ID);
            Assert.Same(drc_mark, store.GetObject(drc_mark.ID));
            // The picked mark answers the kind of the row it came from (the panel selects rows of a picked mark by it).
            Assert.Equal(drc_row.GetRuleCheckPanelRowType(), ((IRuleCheckPanelErrorRow)drc_mark).GetType());
            Assert.Equal(mrc_row.GetRuleCheckPanelRowType(), ((IRuleCheckPanelErrorRow)mrc_mark).GetType());
        }

        [Fact]
        public void A_row_of_a_cleared_check_finds_no_mark()
        {
            var board = new Board();
            var store = board.Store;
            var drc = Drc(7);
            store.DrcErrorDatas.Add(drc);
            var row = AbstractRcErrorDataView.Create(drc, board);

            store.MrcErrorDatas.Add(Mrc(7));
            // A new DRC run clears the board's DRC errors and their marks; the MRC mark of the same index stays.
            store.ClearDrc();

            Assert.Null(PcbRuleCheckModelAccesser.GetErrorMark(store, row));
            Assert.NotNull(store.GetObject(ErrorDataDictionaryType.MRC, 7));
        }

        [Fact]
        public void A_row_deleted_in_the_board_panel_leaves_the_board_store_and_its_mark()
        {
            var board = new Board();
            var store = board.Store;
            store.DrcErrorDatas.Add(Drc(5));
            store.DrcErrorDatas.Add(Drc(6));
            store.MrcErrorDatas.Add(Mrc(5));
            // The board panel's view model reads and saves the board through the window's reader.
            var reader = new PcbModelReader(board, new PcbPanelSetting(board));
            var vm = new PcbRuleCheckViewModel(_ => true);
            vm.DerializeData(reader);
            Assert.Equal(3, vm.ErrorDatas.Count);

            vm.Remove(new[] { "S6" });
            vm.SerializeData(reader, new[] { nameof(vm.DRCCountStr) }, false);

            // Each saved row goes back to the list of its own kind, and the board's marks follow the lists.
            Assert.Equal(new[] { 5 }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(store.DrcErrorDatas, e => e.Index)));
            Assert.Equal(new[] { 5 }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(store.MrcErrorDatas, e => e.Index)));
            Assert.Null(store.GetObject(ErrorDataDictionaryType.DRC, 6));
            Assert.NotNull(store.GetObject(ErrorDataDictionaryType.DRC, 5));
            Assert.NotNull(store.GetObject(ErrorDataDictionaryType.MRC, 5));
        }
    }
}
