using System;
using System.Collections.Generic;
using Renrano.Utility.Const;

namespace Renrano.Data.Web
{
    /// <summary>
    /// What the application role's limit state means for the open sheets. The schematic documents (090
    /// AbstractDrawingSchTestBase) register each open sheet here with the handler they want called when the role's limit
    /// state changes, and ask here whether a sheet may be opened.
    /// </summary>
    public static class ApplicationRoleState
    {
        public static class InformationRelated
        {
            private static readonly object _lock = new object();
            private static readonly Dictionary<Tuple<object, string>, Action> _open = new Dictionary<Tuple<object, string>, Action>();

            private static Tuple<object, string> Key(object project, string sheetId) => Tuple.Create(project, sheetId ?? string.Empty);

            /// <summary>A sheet is opened once per project: a second document of the same sheet is refused.</summary>
            public static bool CanOpen(object project, string sheetId, string documentName)
            {
                lock (_lock)
                    return !_open.ContainsKey(Key(project, sheetId));
            }

            /// <summary>The sheet is open: its handler follows the role's limit state from now on.</summary>
            public static void OnOpened(object project, string sheetId, Action limitStateChanged, string documentName, Action close)
            {
                lock (_lock)
                {
                    var key = Key(project, sheetId);
                    if (_open.TryGetValue(key, out var old))
                        ApplicationRole.LimitStateChanged -= old;
                    _open[key] = limitStateChanged;
                }
                ApplicationRole.LimitStateChanged += limitStateChanged;
            }

            /// <summary>The sheet is closing: a limit change while it closes no longer reaches it.</summary>
            public static void OnClosing(object project, string sheetId, Action limitStateChanged)
            {
                ApplicationRole.LimitStateChanged -= limitStateChanged;
            }

            /// <summary>The sheet is closed: it is no longer counted as open.</summary>
            public static void OnClosed(object project, string sheetId, Action limitStateChanged, bool isDirty)
            {
                ApplicationRole.LimitStateChanged -= limitStateChanged;
                lock (_lock)
                    _open.Remove(Key(project, sheetId));
            }

            /// <summary>
            /// The role's limit state changed while the sheet is open: under the viewer limit a sheet without unsaved
            /// changes is closed; one with unsaved changes stays open so nothing is lost.
            /// </summary>
            public static void ApplicationRoleChangedEvent(object project, string sheetId, bool isDirty, string documentName, Action close)
            {
                if (ApplicationRole.IsViewerLimit() && !isDirty)
                    close?.Invoke();
            }
        }
    }
}
