/*
 * ObservedFileStatus2 and ProcessObserver2 track files opened in external programs so callers can
 * react when a file changes or when the program or file goes away. ProcessObserver2 keeps one
 * ObservedFileStatus2 per full path and reports changes seen by a FileSystemWatcher on the
 * directory tree. A 3-second Windows Forms timer polls whether each launched process, or for
 * entries without a process the file itself, still exists. WatchAndStart registers an entry, opens
 * the file through the shell and starts the timer. Entries are removed and disposed when they end,
 * which also clears their callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows;
using System.Diagnostics;
using Renrano.Utility.Extension;
using Renrano.Data.Extension;
using Renrano.Utility.Debug;
using Renrano.Utility.CSharp;
using Renrano.Utility.Const;
using System.Windows.Input;
using System.Windows.Forms;

namespace Renrano.Data.IO
{
    public class ObservedFileStatus2 : IDisposable
    {
        public string Path;
        public int ProcessID;
        public Process Process;

        public Action OnUpdated;
        public Action OnExited;

        #region IDisposable メンバー
        /// <summary>
        /// Callbacks are cleared first so a disposed entry raises nothing more, and any failure
        /// while disposing the process is swallowed.
        /// </summary>
        void IDisposable.Dispose()
        {
            try
            {
                this.OnUpdated = null;
                this.OnExited = null;
                this.Process.SafeDispose();
                this.Process = null;
            }
            catch
            {
            }
        }
        #endregion
    }

    public class ProcessObserver2 : IDisposable
    {
        private FileSystemWatcher _watcher;
        private System.Windows.Forms.Timer _timer;

        /// <summary>
        /// Keyed by full path, which must match FileSystemWatcher's FullPath exactly for change
        /// events to reach an entry.
        /// </summary>
        private Dictionary<string, ObservedFileStatus2> _updatedCallback = new Dictionary<string, ObservedFileStatus2>();

        /// <summary>
        /// Set while a tick is running so a nested tick returns right away.
        /// </summary>
        private StateCondition<bool> _use_timer_Tick = new StateCondition<bool>(false);

        public ProcessObserver2(string directory)
        {
            var b_create = ApplicationPath.CreateSafeDirectory(directory);

            this._watcher = new FileSystemWatcher()
            {
                Path = directory,
                NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.Attributes | NotifyFilters.LastWrite,
                IncludeSubdirectories = true,
                Filter = "*.*",
            };

            this._watcher.Changed += new FileSystemEventHandler(Watcher_Changed);
            this._watcher.EnableRaisingEvents = true;

            this._timer = new System.Windows.Forms.Timer()
            {
                Interval = 3000,
                Enabled = false,
            };

            this._timer.Tick += new EventHandler(this.Timer_Tick);
        }

        void Watcher_Changed(object sender, FileSystemEventArgs e)
        {
            var path = e.FullPath;

            // Changes to files that are not registered are ignored.
            if (this._updatedCallback.ContainsKey(path) == false) return;

            var state = this._updatedCallback[path];

            switch (e.ChangeType)
            {
                case WatcherChangeTypes.Changed:
                    if (state.OnUpdated != null) state.OnUpdated();
                    return;

                case WatcherChangeTypes.Renamed:
                case WatcherChangeTypes.Deleted:
                    if (state.OnExited != null) state.OnExited();
                    this.Remove(path);
                    break;
            }
        }

        void Timer_Tick(object sender, EventArgs e)
        {
            // Skips the tick if one is already in progress.
            if (this._use_timer_Tick.State) return;

            using (this._use_timer_Tick.CreateSection_Change(true))
            {
                var alive_file = false;

                // A snapshot is iterated because Remove changes the dictionary.
                foreach (var state in this._updatedCallback.Values.ToArray())
                {
                    var b = true;

                    // A ProcessID of 0 means no process was recorded, so only the file's existence
                    // is checked; otherwise GetProcessById throws when the process is gone,
                    // leaving b true.
                    if (state.ProcessID == 0)
                    {
                        if (File.Exists(state.Path)) b = false;
                    }
                    else
                    {
                        try
                        {
                            var p = Process.GetProcessById(state.ProcessID);
                            if (p != null) b = false;
                        }
                        catch
                        {
                        }
                    }

                    if (b)
                    {
                        if (state.OnExited != null) state.OnExited();
                        this.Remove(state);
                        // After the first ended entry the tick stops, and the remaining entries
                        // are checked on later ticks while the timer stays enabled.
                        return;
                    }

                    alive_file = true;
                }

                // This point is reached only when every entry is alive, so alive_file is false
                // only when nothing is registered, and only then is the timer stopped.
                if ((alive_file == false) && (this._timer != null))
                {
                    this._timer.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Registers state under its path and returns true, or returns false when the path is empty
        /// or its earlier process is still running.
        /// </summary>
        public bool Watch(ObservedFileStatus2 state)
        {
            if (state.Path.IsEmpty())
            {
                state.SafeDispose();
                return false;
            }

            if (this._updatedCallback.ContainsKey(state.Path))
            {
                var s = this._updatedCallback[state.Path];

                // An earlier entry without a process is dropped and replaced.
                if (s.ProcessID == 0)
                {
                    this.Remove(s);
                }
                else
                {
                    try
                    {
                        // GetProcessById succeeds only while the earlier process runs; then the
                        // new state is disposed, the existing window is brought forward and false
                        // is returned. If it throws, execution falls through and the new state
                        // overwrites the old one.
                        Process.GetProcessById(s.ProcessID).SafeDispose();

                        try
                        {
                            this.Remove(state);
                            IntPtr_.SetForceForegroundWindow(s.Process.MainWindowHandle);
                        }
                        catch
                        {

                        }

                        return false;
                    }
                    catch
                    {
                    }
                }
            }

            this._updatedCallback[state.Path] = state;

            return true;
        }

        /// <summary>
        /// A successful Watch is required before launching, so an already open file is only brought
        /// to the front.
        /// </summary>
        public void WatchAndStart(ObservedFileStatus2 state)
        {
            try
            {
                if (this.Watch(state))
                {
                    var startInfo = new ProcessStartInfo(state.Path)
                    {
                        UseShellExecute = true,
                    };

                    state.Process = Process.Start(startInfo);
                    // Process.Start returns null when no new process is started; ProcessID then
                    // stays 0 and the timer falls back to checking the file.
                    if (state.Process != null) state.ProcessID = state.Process.Id;

                    if (this._timer != null) this._timer.Enabled = true;
                }
            }
            catch
            {
                Setting.Break();
            }
        }

        public void Remove(string path)
        {
            var state = this._updatedCallback.At(path);

            if (state != null)
            {
                this._updatedCallback.Remove(path);
                state.SafeDispose();
            }
        }

        /// <summary>
        /// Removes the first entry holding this exact instance, breaking right away so the
        /// enumeration does not continue after the change. The state is disposed even if it was not
        /// registered.
        /// </summary>
        public void Remove(ObservedFileStatus2 state)
        {
            foreach (var e in this._updatedCallback)
            {
                if (e.Value == state)
                {
                    this._updatedCallback.Remove(e.Key);
                    break;
                }
            }

            state.SafeDispose();
        }

        #region IDisposable メンバー

        void IDisposable.Dispose()
        {
            if (this._updatedCallback != null)
            {
                // The entries are copied and the dictionary cleared before they are disposed.
                var ee = this._updatedCallback.Values.ToArray();
                this._updatedCallback.Clear();
                this._updatedCallback = null;

                foreach (var e in ee)
                {
                    e.SafeDispose();
                }
            }

            if (this._watcher != null)
            {
                this._watcher.Changed -= new FileSystemEventHandler(Watcher_Changed);
                this._watcher.Dispose();
                this._watcher = null;
            }

            if (this._timer != null)
            {
                this._timer.Enabled = false;
                this._timer.Tick -= new EventHandler(this.Timer_Tick);
                this._timer = null;
            }
        }

        #endregion
    }
}
