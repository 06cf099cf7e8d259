using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Renrano.Eye.Utility.Const;
using Renrano.UI.Eye.ViewModel;
using Xunit;

namespace Renrano.UI.Eye.Tests
{
    /// <summary>
    /// The Eye window's view model without its window: the folder search that fills the list, and
    /// the folder history it keeps.
    /// </summary>
    public class SearchViewModelTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "eye-ui-test-" + Guid.NewGuid().ToString("N"));
        private readonly SynchronizationContext _previous = SynchronizationContext.Current;

        public SearchViewModelTests()
        {
            Directory.CreateDirectory(_dir);
            // The search hands its results back through the current synchronization context, as
            // the window's dispatcher does.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
        }

        public void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(_previous);
            try { Directory.Delete(_dir, true); } catch { }
        }

        private static void WaitIdle(MainViewModel vm)
        {
            var until = DateTime.UtcNow.AddSeconds(20);
            while (vm.SearchState != "idle" && DateTime.UtcNow < until)
                Thread.Sleep(20);
            Assert.Equal("idle", vm.SearchState);
        }

        [Fact]
        public void SearchWithoutKeywordListsTheProjectFilesOfTheFolder()
        {
            System.IO.File.WriteAllText(Path.Combine(_dir, "a.qproj"), "");
            Directory.CreateDirectory(Path.Combine(_dir, "sub"));
            System.IO.File.WriteAllText(Path.Combine(_dir, "sub", "b.qproj"), "");
            System.IO.File.WriteAllText(Path.Combine(_dir, "c.txt"), "");
            // The view model starts from the saved flag, which another view model may have left on.
            ApplicationParameter.IsAllDirectory = false;
            var vm = new MainViewModel { DirectoryPath = _dir };

            vm.Search();
            WaitIdle(vm);

            var file = Assert.Single(vm.Files);
            Assert.Equal("a.qproj", file.Name);
            Assert.Equal(Path.Combine(_dir, "a.qproj"), file.Path);
            Assert.Equal(System.IO.File.GetLastWriteTime(file.Path), file.UpdatedAt);
            Assert.Equal(_dir, vm.DirectoryPaths.First());

            // Turning on subfolders drops the cached scan and reads the folder again.
            vm.AllDirectories = true;
            WaitIdle(vm);

            Assert.Equal(new[] { "a.qproj", "b.qproj" }, vm.Files.Select(f => f.Name).OrderBy(n => n));
        }

        /// <summary>
        /// Holds posted work until the test runs it, as the window's dispatcher does while it is busy.
        /// </summary>
        private sealed class QueuedContext : SynchronizationContext
        {
            private readonly System.Collections.Concurrent.BlockingCollection<Action> _queue = new System.Collections.Concurrent.BlockingCollection<Action>();
            public override void Post(SendOrPostCallback d, object state) => _queue.Add(() => d(state));
            public void WaitForWork() => Assert.True(SpinWait.SpinUntil(() => _queue.Count > 0, 20000));
            public void RunUntil(Func<bool> done)
            {
                var until = DateTime.UtcNow.AddSeconds(20);
                while (!done() && DateTime.UtcNow < until)
                    if (_queue.TryTake(out var work, 20)) work();
            }
        }

        [Fact]
        public void TurningOnSubfoldersWhileTheFolderIsReadReadsItAgain()
        {
            System.IO.File.WriteAllText(Path.Combine(_dir, "a.qproj"), "");
            Directory.CreateDirectory(Path.Combine(_dir, "sub"));
            System.IO.File.WriteAllText(Path.Combine(_dir, "sub", "b.qproj"), "");
            ApplicationParameter.IsAllDirectory = false;
            var ui = new QueuedContext();
            SynchronizationContext.SetSynchronizationContext(ui);
            var vm = new MainViewModel { DirectoryPath = _dir };

            vm.Search();
            // The read has finished, but its result still waits for the dispatcher.
            ui.WaitForWork();
            vm.AllDirectories = true;
            ui.RunUntil(() => vm.SearchState == "idle");

            Assert.Equal(new[] { "a.qproj", "b.qproj" }, vm.Files.Select(f => f.Name).OrderBy(n => n));
        }

        [Fact]
        public void SavedHistoryPutsTheCurrentFolderFirstAndKeepsTen()
        {
            var vm = new MainViewModel();
            vm.DirectoryPaths.Clear();
            for (int i = 0; i < 12; i++)
                vm.DirectoryPaths.Add("/no/such/folder" + i);
            vm.DirectoryPaths.Add(_dir);
            vm.DirectoryPath = _dir;

            vm.SaveUI();

            Assert.Equal(10, ApplicationParameter.DirectoryPaths.Count);
            Assert.Equal(_dir, ApplicationParameter.DirectoryPaths[0]);
            Assert.Equal("/no/such/folder0", ApplicationParameter.DirectoryPaths[1]);
            Assert.Equal(_dir, ApplicationParameter.DirectoryPath);

            // A folder that no longer exists is saved as the current one but keeps its place.
            vm.DirectoryPath = "/no/such/folder5";
            vm.SaveUI();

            Assert.Equal("/no/such/folder5", ApplicationParameter.DirectoryPath);
            Assert.Equal("/no/such/folder0", ApplicationParameter.DirectoryPaths[0]);
        }
    }
}
