/*
 * Checks CpmProjectDiffViewModel: the "overwrite all" command and the "differences only" filter.
 * DiffInfo supplies four rows, one of each difference kind, all starting with Keep. The view model
 * is created from it and disposed once the checks are done.
 */
using System.Linq;
using System.Reactive.Concurrency;
using Reactive.Bindings;
using Renrano.Data;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The CPM project comparison (063's save-as and upload open it through CreateCpmDiffProjectDialog): "overwrite all"
    /// gives each changed file the left side's action, and "differences only" hides the unchanged files.
    /// </summary>
    public class CpmProjectDiffViewModelTests
    {
        /// <summary>
        /// A minimal diff info with fixed paths and no models. Only the row data matters to these
        /// checks.
        /// </summary>
        private sealed class DiffInfo : ICpmDiffProjectInfo
        {
            public string ProjectName => "P";
            public bool LeftProjectIsCpm => false;
            public bool RightProjectIsCpm => true;
            public string LeftProjectPath => "left";
            public string RightProjectPath => "right";
            public SchemaModelToDto LeftModel => null;
            public SchemaModelToDto RightModel => null;
            public ICpmProjectDiffItemData[] CpmProjectDiffItemDatum { get; set; }
            public SchemaModelToDto FixModel { get; set; }
        }

        private static ICpmProjectDiffItemData Row(string name, CpmFileDiffType type)
            => new CpmProjectDiffItemData { LeftName = name, DiffType = type, DiffActionType = CpmFileDiffActionType.Keep, DiffActionTypeCollection = new CpmFileDiffActionType[0] };

        [Fact]
        public void OverwriteAllTakesTheLeftSideAndDifferencesOnlyHidesUnchangedFiles()
        {
            // The immediate scheduler makes reactive property updates happen synchronously, so the
            // asserts see the values right after each command or setting.
            ReactivePropertyScheduler.SetDefault(ImmediateScheduler.Instance);
            var info = new DiffInfo
            {
                CpmProjectDiffItemDatum = new[]
                {
                    Row("left only", CpmFileDiffType.LeftOnly),
                    Row("right only", CpmFileDiffType.RightOnly),
                    Row("changed", CpmFileDiffType.Diff),
                    Row("same", CpmFileDiffType.NotDiff),
                },
            };
            using (var vm = new CpmProjectDiffViewModel(info))
            {
                vm.AllLeftOverWriteCommand.Execute();
                var actions = vm.DiffItems.ToDictionary(a => a.LeftName.Value, a => a.DiffActionType.Value);
                // The action types are compared with Assert.Same, which checks that they are the
                // same instances.
                Assert.Same(CpmFileDiffActionType.AddLeft, actions["left only"]);
                Assert.Same(CpmFileDiffActionType.DeleteRight, actions["right only"]);
                Assert.Same(CpmFileDiffActionType.Left, actions["changed"]);
                // An unchanged file keeps Keep even under "overwrite all".
                Assert.Same(CpmFileDiffActionType.Keep, actions["same"]);

                vm.IsShowDiffFileOnly.Value = true;
                // Only the NotDiff row is hidden, and the others keep their order.
                Assert.Equal(new[] { "left only", "right only", "changed" }, vm.DiffItems.Select(a => a.LeftName.Value).ToArray());
            }
        }
    }
}
