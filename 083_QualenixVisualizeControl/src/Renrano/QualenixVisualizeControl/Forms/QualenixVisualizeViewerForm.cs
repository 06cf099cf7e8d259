/*
 * Routes mouse and keyboard input in a WinForms viewport to navigation draggers and context
 * services. On mouse down, it turns the button's configured DraggerType flags into draggers,
 * activates them and feeds in the press point. On mouse move, every active dragger is dragged. On
 * mouse up, each dragger gets the release point, and only those still in Dragging state are kept.
 * A left press is first offered to the entity-move and cutting-plane services, and either can
 * consume it. A right release with no drag in between runs the registered right-click handlers.
 */
using Renrano.QualenixServices.Visualize.Extensions;
using Renrano.QualenixVisualize.Shared;
using Renrano.QualenixVisualize.Shared.Draggers;
using Renrano.QualenixVisualize.Shared.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QUALENIX.Visualize.TV_Visualize;

namespace Renrano.QualenixVisualizeControl.Forms
{
    internal sealed class QualenixVisualizeViewerForm : ViewportControlBase
    {
        /// <summary>
        /// Multicast delegate shared by the add and remove methods, which swap it atomically so
        /// concurrent registrations are not lost.
        /// </summary>
        private Action? _rightClickActions;
        /// <summary>
        /// Distinguishes a right click from a right drag: set during a right-button move while
        /// draggers are active, cleared on every right release.
        /// </summary>
        private bool _rightDragFlag = false;
        /// <summary>
        /// Left defaults to Orbit and right to Pan; the middle button holds the enum's default
        /// value until it is set.
        /// </summary>
        private DraggerType _leftMouseDraggerType = DraggerType.Orbit;
        private DraggerType _middleMouseDraggerType;
        private DraggerType _rightMouseDraggerType = DraggerType.Pan;
        /// <summary>
        /// Only stored and returned here; no handler in this class reads it.
        /// </summary>
        private OdTvSelectionOptions_Level _currentSelectMode;

        public void AddRightClickHandler(Action action)
        {
            Action? oldValue, newValue;
            // Delegates are immutable, so this builds a new combined delegate and publishes it
            // only if the field still holds the value read; otherwise it rereads and retries.
            do
            {
                oldValue = _rightClickActions;
                newValue = (Action?)Delegate.Combine(oldValue, action);
            } while (Interlocked.CompareExchange(ref _rightClickActions, newValue, oldValue) != oldValue);
        }

        public void RemoveRightClickHandler(Action action)
        {
            Action? oldValue, newValue;
            do
            {
                oldValue = _rightClickActions;
                // If the last handler is removed, the field becomes null and right clicks invoke
                // nothing.
                newValue = (Action?)Delegate.Remove(oldValue, action);
            } while (Interlocked.CompareExchange(ref _rightClickActions, newValue, oldValue) != oldValue);
        }

        public DraggerType GetLeftDraggerType() => _leftMouseDraggerType;
        public void SetLeftDraggerType(DraggerType draggerType) => _leftMouseDraggerType = draggerType;

        public DraggerType GetMiddleDraggerType() => _middleMouseDraggerType;
        public void SetMiddleDraggerType(DraggerType draggerType) => _middleMouseDraggerType = draggerType;

        public DraggerType GetRightDraggerType() => _rightMouseDraggerType;
        public void SetRightDraggerType(DraggerType draggerType) => _rightMouseDraggerType = draggerType;

        public OdTvSelectionOptions_Level GetSelectionLevel() => _currentSelectMode;
        public void SetSelectionLevel(OdTvSelectionOptions_Level odTvSelectionOptions) => _currentSelectMode = odTvSelectionOptions;

        /// <summary>
        /// The cursor argument is ignored; the result is Arrow for every input.
        /// </summary>
        public CursorType GetCursorType(Cursor cursor)
        {
            return CursorType.Arrow;
        }

        /// <summary>
        /// Every CursorType maps to the arrow cursor.
        /// </summary>
        public Cursor ToCursor(CursorType type) => type switch
        {
            _ => Cursors.Arrow,
        };

        /// <summary>
        /// Draggers active between press and release, shared by the down, move and up handlers and
        /// reset to empty after any exception.
        /// </summary>
        private IEnumerable<OdTvDragger> _draggers = Enumerable.Empty<OdTvDragger>();

        /// <summary>
        /// Only a single Left, Middle or Right value matches; any other value, including a
        /// combination of buttons, yields no draggers.
        /// </summary>
        private IEnumerable<OdTvDragger> GetOrCreateDraggersFromMouseButtons(MouseButtons buttons)
        {
            IEnumerable<OdTvDragger> list = Enumerable.Empty<OdTvDragger>();
            switch (buttons)
            {
                case MouseButtons.Left:
                    list = GetOrCreateDraggersFromDraggerType(GetLeftDraggerType());
                    break;

                case MouseButtons.Middle:
                    list = GetOrCreateDraggersFromDraggerType(GetMiddleDraggerType());
                    break;

                case MouseButtons.Right:
                    list = GetOrCreateDraggersFromDraggerType(GetRightDraggerType());
                    break;
            }
            return list;
        }

        /// <summary>
        /// Each flag set in the type adds one dragger, in the order Orbit, Pan, CutSelection; for
        /// example, Orbit|Pan yields two draggers, obtained through the navigation service's
        /// get-or-create call.
        /// </summary>
        private IReadOnlyList<OdTvDragger> GetOrCreateDraggersFromDraggerType(DraggerType type)
        {
            var draggers = new List<OdTvDragger>();
            if (type.HasFlag(DraggerType.Orbit))
            {
                var dragger = GetContext().NavigationDraggerService.GetOrCreateDragger(DraggerType.Orbit);
                draggers.Add(dragger);
            }
            if (type.HasFlag(DraggerType.Pan))
            {
                var dragger = GetContext().NavigationDraggerService.GetOrCreateDragger(DraggerType.Pan);
                draggers.Add(dragger);
            }
            if (type.HasFlag(DraggerType.CutSelection))
            {
                var dragger = GetContext().NavigationDraggerService.GetOrCreateDragger(DraggerType.CutSelection);
                draggers.Add(dragger);
            }
            return draggers;
        }

        protected override void OnCreateControl()
        {
            base.ApplyDefaultStyle();
            // Handlers are attached here, when the control is created, so input is ignored before
            // that point.
            SetEvents();
        }

        public void OnUnloaded()
        {
            base.ReleaseResources();
        }

        private void SetEvents()
        {
            if (this is null) return;
            MouseDown += Form_MouseDown;
            KeyPress += Key_Pressed;
            MouseUp += Form_MouseUp;
            MouseMove += Form_MouseMove;
        }

        private void Key_Pressed(object? sender, KeyPressEventArgs e)
        {
            try
            {
                var keyChar = e.KeyChar;
                switch (keyChar)
                {
                    // Character 27 is Escape, which clears the selection set and lets the
                    // cutting-plane service cancel its operation; errors are swallowed.
                    case (char)27:
                        GetContext()?.SelectionService.ClearSelectionSet();
                        GetContext()?.CuttingPlaneDraggerService.ProcessEscape();
                        break;
                }
            }
            catch { }
        }

        protected override void OdTvViewerForm_ViewChanged()
        {
            // After the base view-change handling runs, the move and cutting-plane services are
            // told that the whole view changed.
            base.OdTvViewerForm_ViewChanged();
            if (GetContext() is null)
                return;
            GetContext().EntityMoveDraggerService.NotifyAboutViewChange(DraggerViewChangeType.ViewChangeFull);
            GetContext().CuttingPlaneDraggerService.NotifyAboutViewChange(DraggerViewChangeType.ViewChangeFull);
        }

        private void Form_MouseDown(object? sender, MouseEventArgs e)
        {
            // Presses are ignored without a device or dragger model, or while an animation runs.
            if (GetDeviceId().IsNull())
                return;
            if (GetDraggerModelId().IsNull())
                return;
            if (GetAnimation()?.isRunning() ?? false)
                return;
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        // The entity-move service gets the left press first, then the
                        // cutting-plane service; if either returns true, no navigation dragger
                        // starts.
                        if (GetContext()!.EntityMoveDraggerService.MouseDown(e.X, e.Y)) return;
                        if (GetContext()!.CuttingPlaneDraggerService.MouseDown(e.X, e.Y)) return;
                        break;
                }
                var list = GetOrCreateDraggersFromMouseButtons(e.Button);
                // Union keeps draggers already active from another held button and avoids adding
                // the same dragger twice.
                _draggers = _draggers.Union(list).ToList();
                foreach (var d in list)
                {
                    // Each dragger is started, activated and given the press point, and the cursor
                    // is updated after each step from the service's response.
                    GetContext()!.NavigationDraggerService.StartDragger(d, GetCursorType(Cursor));
                    var result = d.Activate();
                    var cursorType = GetContext().NavigationDraggerService.ActionAfterDragger(d, result);
                    Cursor = ToCursor(cursorType);
                    result = d.NextPoint(e.X, e.Y);
                    cursorType = GetContext().NavigationDraggerService.ActionAfterDragger(d, result);
                    Cursor = ToCursor(cursorType);
                }
            }
            catch
            {
                // Any failure drops every active dragger, so later moves do nothing until the next
                // press.
                _draggers = Enumerable.Empty<OdTvDragger>();
            }
        }

        private void Form_MouseMove(object? sender, MouseEventArgs e)
        {
            if (GetDeviceId().IsNull() || GetDraggerModelId().IsNull()) return;
            try
            {
                // Both services receive every move, whichever button is held.
                GetContext()!.EntityMoveDraggerService.MouseMove(e.X, e.Y);
                GetContext()!.CuttingPlaneDraggerService.MouseMove(e.X, e.Y);
                foreach (var d in _draggers)
                {
                    var result = d.Drag(e.X, e.Y);
                    var cursorType = GetContext()!.NavigationDraggerService.ActionAfterDragger(d, result);
                    Cursor = ToCursor(cursorType);
                    // Set only when at least one dragger is active, so a right move with no
                    // draggers still counts as a click on release.
                    if (e.Button == MouseButtons.Right)
                        _rightDragFlag = true;
                }
            }
            catch (Exception)
            {
                _draggers = Enumerable.Empty<OdTvDragger>();
            }
        }

        private void Form_MouseUp(object? sender, MouseEventArgs e)
        {
            if (GetDeviceId().IsNull() || GetDraggerModelId().IsNull()) return;
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Only left releases reach the move and cutting-plane services, matching the
                    // presses they were offered.
                    GetContext()!.EntityMoveDraggerService.MouseUp(e.X, e.Y);
                    GetContext()!.CuttingPlaneDraggerService.MouseUp(e.X, e.Y);
                }
                if (e.Button == MouseButtons.Right)
                {
                    // Handlers run only when no right drag happened since the last right release.
                    if (!_rightDragFlag)
                        _rightClickActions?.Invoke();
                    _rightDragFlag = false;
                }
                // A local copy ensures that the filter below applies to the same sequence that
                // received the release point.
                var draggers = _draggers;
                foreach (var d in draggers)
                {
                    var result = d.NextPointUp(e.X, e.Y);
                    var cursorType = GetContext()!.NavigationDraggerService.ActionAfterDragger(d, result);
                    Cursor = ToCursor(cursorType);
                }
                // Draggers that left the Dragging state after the release are discarded; the rest
                // stay active for later moves.
                _draggers = draggers.Where(d => d.State == OdTvDragger.DraggerState.Dragging).ToList();
            }
            catch (Exception)
            {
                _draggers = Enumerable.Empty<OdTvDragger>();
            }
        }

        public void ClearSelection()
        {
            // Does nothing when there is no context.
            GetContext()?.SelectionService.ClearSelectionSet();
        }

        public void PanToHighlight()
        {
            // Like ClearSelection, this relies on the selection service and is skipped when there
            // is no context.
            GetContext()?.SelectionService.PanToHighlighted();
        }
    }
}
