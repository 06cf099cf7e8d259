/*
 * Shows one shared tooltip over the active schematic or PCB drawing document, filled either from
 * the current selection's design-direction notes, from routing hints, or from DRC error, warning
 * and normal messages that the document's data core raises. A private Listener is kept per
 * document in a dictionary; it subscribes to that document's events and forwards each one to a
 * handler here. Each handler ignores documents that are not active, builds the text, and calls
 * open or close. Every call then goes through open, which picks colours by message type, positions
 * the tooltip at the document's screen corner, and arms a hide timer and window activation hooks.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Object = System.Object;

namespace Renrano.UI.Document.ToolTipMenu
{
    using Debug = Renrano.Utility.Debug;
    using Message = System.LM.Message;

    /// <summary>
    /// One instance serves all registered documents, so the fields below describe whichever message
    /// is currently shown, not any single document.
    /// </summary>
    public class DocumentToolTipMenu : ToolTip, IDocumentToolTipMenu
    {
        /// <summary>
        /// Used by every handler to check which document is active and by open to style error
        /// messages from the active PCB document's DRC setting.
        /// </summary>
        private IRenranoWindow _mainWindow;
        /// <summary>
        /// At most one Listener per document key; replacing or removing an entry must dispose the
        /// old Listener or its event subscriptions stay attached.
        /// </summary>
        private Dictionary<IDrawingDocument, Listener> _listeners = new Dictionary<IDrawingDocument, Listener>();
        /// <summary>
        /// The window whose Activated and Deactivated events currently close the tooltip; cleared
        /// and unsubscribed at the start of every open call.
        /// </summary>
        private System.Windows.Window _focusedWindow;
        /// <summary>
        /// MilliTime reading taken when the last Error-type open or close ran; selection and
        /// None-type calls within 1000 of it are dropped.
        /// </summary>
        private double _lastTick;
        /// <summary>
        /// Type of the last open or close call; handlers compare it so that an empty selection only
        /// closes a selection tooltip and does not hide an error.
        /// </summary>
        private ToolTipType _enableType;
        /// <summary>
        /// Restarted on every successful open with a callback that closes the tooltip; stopped on
        /// every call, so only the latest open can fire it.
        /// </summary>
        private OneTimer _hideTimer = new OneTimer(10000);

        /// <summary>
        /// Drives both colouring in open and the rules for which caller may close which message.
        /// </summary>
        private enum ToolTipType
        {
            None,
            Select,
            Error,
            Warning,
            Normal
        }

        /// <summary>
        /// Absolute placement makes HorizontalOffset and VerticalOffset, set in open, screen
        /// coordinates.
        /// </summary>
        public DocumentToolTipMenu(IRenranoWindow m)
        {
            _mainWindow = m;

            ToolTipService.SetPlacement(this, PlacementMode.Absolute);
        }

        bool IDocumentToolTipMenu.IsOpen => IsOpen;

        /// <summary>
        /// Registers a schematic document; the argument is cast to ISchDrawingDocument, so the
        /// Listener's schematic constructor is the one used.
        /// </summary>
        public void AddEventListener(IDrawingDocument drawDoc)
        {
            if (drawDoc == null) return;

            // Any listener already stored for this document is disposed first, so calling this
            // twice does not leave duplicate subscriptions.
            _listeners.At(drawDoc).SafeDispose();
            _listeners[drawDoc] = new Listener(this, (ISchDrawingDocument)drawDoc);

            debug_report();
        }
        /// <summary>
        /// PCB variant of the registration; the Listener's PCB constructor also hooks route hints
        /// and online DRC errors.
        /// </summary>
        public void AddEventListener(IPCBDrawingDocument drawDoc)
        {
            if (drawDoc == null) return;

            _listeners.At(drawDoc).SafeDispose();
            _listeners[drawDoc] = new Listener(this, drawDoc);

            debug_report();
        }

        /// <summary>
        /// Removes and disposes the document's listener if one exists, then closes the tooltip
        /// whatever type it is showing.
        /// </summary>
        public void RemoveEventListener(IDrawingDocument drawDoc)
        {
            Listener listener = _listeners.At(drawDoc);
            if (listener != null)
                _listeners.Remove(drawDoc);

            listener.SafeDispose();
            debug_report();

            close();
        }
        public void RemoveEventListener(IPCBDrawingDocument drawDoc)
        {
            Listener listener = _listeners.At(drawDoc);
            if (listener != null)
                _listeners.Remove(drawDoc);

            listener.SafeDispose();
            debug_report();

            close();
        }
        
        /// <summary>
        /// Rebuilds the selection tooltip on demand, taking the same path as a SelectionChanged
        /// event from the document.
        /// </summary>
        public void EnforceReflesh(ISchDrawingDocument doc) => SelectedObjects_SelectionChanged(doc);
        public void EnforceReflesh(IPCBDrawingDocument doc) => SelectedObjects_SelectionChanged(doc);

        /// <summary>
        /// Collects direction notes for selected schematic items into at most about twenty lines
        /// and shows them as a Select tooltip.
        /// </summary>
        private void SelectedObjects_SelectionChanged(ISchDrawingDocument doc)
        {
            // Events from background documents are ignored so only the visible document drives the
            // shared tooltip.
            if (_mainWindow.DocumentManager.ActiveDocument != doc) return;

            string text = string.Empty;
            List<string> tmp = new List<string>();
            TempDataManager manager = doc.LibraryManager.TempDataManager;
            //  Show netlabel from PCB
            IProjectManager project = doc.ParentProject;
            // Without a parent project there is no direction data or net calculator, so text stays
            // empty and the close branch below runs.
            if (project != null)
            {
                if (manager.SelectedObjects.Keys.Count >= 1)
                {
                    PCBDirection direction = doc.ParentProject.ProjectEnvironment.PCBDirection;
#pragma warning disable CS0618 // エンティティまたはメンバーが旧型式です
                    NetCalculator netCalculator = doc.ParentProject.GetNetCalculator(false);
#pragma warning restore CS0618 // エンティティまたはメンバーが旧型式です
                    var environment = doc.ParentProject.ProjectEnvironment;
                    // These sets stop the same component reference or net from being listed twice
                    // when several selected items share it.
                    HashSet<string> visited_component = new HashSet<string>();
                    HashSet<string> visited_net = new HashSet<string>();
                    foreach (Renrano.Data.AbstractData data in manager.SelectedObjects.Objects)
                    {
                        switch (data.ObjectType.ToBitType())
                        {
                            // For a symbol, every component direction stored under its reference
                            // becomes one "reference : content" line, and any CCM draw alerts from
                            // its parent library become one extra line of alert keys joined with
                            // "/".
                            case ItemType.BitType.SymbolItem:
                                {
                                    var sharedReference = data.SharedReference;
                                    var components = direction.ComponentProvider.GetComponentDirections(sharedReference)?.ToArray();
                                    // Direction lines are added only the first time a reference is
                                    // met; the reference is recorded as visited even when it has
                                    // no directions.
                                    if (components != null && !visited_component.Contains(sharedReference))
                                        tmp.AddRange(components.Select(a => sharedReference + " : " + a.Content + Environment.NewLine));

                                    // 部品間隔の表示
                                    var ccm = ((Symbol)data).ParentLibrary?.GetCCMDrawAlerts(environment.Ccm2Setting);
                                    if (ccm != null && ccm.Any())
                                        tmp.Add(sharedReference + " : " + string.Join("/", ccm.Select(o => o.Key)) + Environment.NewLine);

                                    visited_component.Add(sharedReference);
                                }
                                break;
                            // All net-bearing item kinds share one lookup: the net's direction
                            // content is shown once per net name.
                            case ItemType.BitType.LabelItem:
                            case ItemType.BitType.PinItem:
                            case ItemType.BitType.PowerPinItem:
                            case ItemType.BitType.ConnectionPoint:
                            case ItemType.BitType.SCH_NOCONNECTION:
                                {
                                    var nodename = data.SharedNetLabelName;
                                    // An explicit net label name wins; otherwise the internal net
                                    // name is mapped to its defined name through the project's net
                                    // calculator.
                                    if (string.IsNullOrEmpty(nodename))
                                        nodename = netCalculator.ToDefinedNetName(data.SharedNetName);
                                    PCBDirectionNet net = direction.GetNet(nodename);
                                    // Nets with no direction entry or empty content add nothing
                                    // and are not marked visited.
                                    if (net != null && !visited_net.Contains(nodename) && !net.Content.IsEmpty())
                                    {
                                        tmp.Add(nodename + " : " + net.Content + Environment.NewLine);
                                        visited_net.Add(nodename);
                                    }
                                }
                                break;
                        }
                        // Checked after each object, so the list can overshoot: with 19 lines, a
                        // symbol adding 3 makes 22, which is over 20, so the marker line is
                        // appended and the scan stops with 23 lines.
                        if (tmp.Count > 20)
                        {
                            tmp.Add(@" : â?|ï¸?s (ç·æ•°è¨ˆç®—ä¸èƒ½)");
                            break;
                        }
                    }

                    // Each line carries its own newline, so the lines are joined with no separator
                    // and only the trailing newline is trimmed.
                    text = string.Join("", tmp).TrimEnd('\r', '\n');
                }
            }

            // An empty result closes the tooltip only if a selection tooltip is showing, leaving
            // error, warning and normal messages in place.
            if (!string.IsNullOrEmpty(text))
                open(true, text, doc as FrameworkElement, ToolTipType.Select);
            else if (_enableType == ToolTipType.Select)
                close();
        }
        
        /// <summary>
        /// Shows an online DRC error for the active PCB document; an empty message closes only an
        /// Error tooltip, and that close also refreshes the error timestamp in open.
        /// </summary>
        private void Error_Changed(IPCBDrawingDocument doc, string error)
        {
            if (_mainWindow.DocumentManager.ActiveDocument != doc) return;

            // Passing the Error type records the time in open, which then holds back selection
            // updates for the next 1000 MilliTime units.
            if (!string.IsNullOrEmpty(error))
                open(true, error, doc as FrameworkElement, ToolTipType.Error, true);
            else if (_enableType == ToolTipType.Error)
                close(ToolTipType.Error);
        }
        /// <summary>
        /// Warnings are not throttled in open and an empty message closes through the Warning type
        /// whatever is currently shown.
        /// </summary>
        private void Notify_Changed(IPCBDrawingDocument doc, string error)
        {
            if (_mainWindow.DocumentManager.ActiveDocument != doc) return;

            if (!string.IsNullOrEmpty(error))
                open(true, error, doc as FrameworkElement, ToolTipType.Warning, true);
            else
                close(ToolTipType.Warning);
        }
        private void Notify_Changed(ISchDrawingDocument doc, string error)
        {
            if (_mainWindow.DocumentManager.ActiveDocument != doc) return;

            if (!string.IsNullOrEmpty(error))
                open(true, error, doc as FrameworkElement, ToolTipType.Warning, true);
            else
                close(ToolTipType.Warning);
        }
        /// <summary>
        /// Normal messages open with the Normal type, so they get the blue style and, like
        /// warnings, bypass the error throttle.
        /// </summary>
        private void Normal_Changed(IPCBDrawingDocument doc, string error)
        {
            if (_mainWindow.DocumentManager.ActiveDocument != doc) return;

            if (!string.IsNullOrEmpty(error))
                open(true, error, doc as FrameworkElement, ToolTipType.Normal, true);
            else
                close(ToolTipType.Warning);
        }
        private void Normal_Changed(ISchDrawingDocument doc, string error)
        {
            if (_mainWindow.DocumentManager.ActiveDocument != doc) return;

            if (!string.IsNullOrEmpty(error))
                open(true, error, doc as FrameworkElement, ToolTipType.Normal, true);
            else
                close(ToolTipType.Warning);
        }

        /// <summary>
        /// PCB counterpart of the schematic selection handler, reading directions from the
        /// document's own environment rather than a parent project.
        /// </summary>
        private void SelectedObjects_SelectionChanged(IPCBDrawingDocument doc)
        {
            if (_mainWindow.DocumentManager.ActiveDocument != doc) return;

            string text = string.Empty;
            List<string> tmp = new List<string>();
            PCBTempDataManager manager = doc.LibraryManager.TempDataManager;
            // Nothing is selected: text stays empty and the tooltip closes only if it was showing
            // a selection.
            if (manager.SelectedObjects.Keys.Count >= 1)
            {
                PCBDirection direction = doc.Environment.PCBDirection;

                HashSet<string> visited_component = new HashSet<string>();
                HashSet<string> visited_net = new HashSet<string>();
                foreach (var data in manager.SelectedObjects.Objects)
                {
                    switch (data.ItemType.ToBitType())
                    {
                        case PCBItemType.BitType.PadStack:
                        case PCBItemType.BitType.SMD_PIN:
                        case PCBItemType.BitType.COMPONENT_PIN:
                        case PCBItemType.BitType.GUARDRING:
                        case PCBItemType.BitType.METAL:
                        case PCBItemType.BitType.HEATSINK:
                            {
                                // PCB items carry the net name directly, so no label or net
                                // calculator mapping is needed here.
                                var nodename = data.SharedNetName;
                                PCBDirectionNet net = direction.GetNet(nodename);
                                if (net != null && !visited_net.Contains(nodename) && !net.Content.IsEmpty())
                                {
                                    tmp.Add(nodename + " : " + net.Content + Environment.NewLine);
                                    visited_net.Add(nodename);
                                }
                            }
                            break;
                        // Unlike the schematic path, a footprint reference is marked visited only
                        // when directions were found for it.
                        case PCBItemType.BitType.FootPrint:
                            {
                                var sharedReference = data.SharedReference;
                                var components = direction.ComponentProvider.GetComponentDirections(sharedReference)?.ToArray();
                                if (components != null && !visited_component.Contains(sharedReference))
                                {
                                    tmp.AddRange(components.Select(a => sharedReference + " : " + a.Content + Environment.NewLine));
                                    visited_component.Add(sharedReference);
                                }
                            }
                            break;
                    }
                    // Same cap as the schematic path: over 20 lines appends the fixed marker line
                    // and ends the scan.
                    if (tmp.Count > 20)
                    {
                        tmp.Add(@" : â?|ï¸?s (ç·æ•°è¨ˆç®—ä¸èƒ½)");
                        break;
                    }
                }

                text = string.Join("", tmp).TrimEnd('\r', '\n');
            }

            // Same rule as the schematic path: empty text only closes a Select-type tooltip.
            if (!string.IsNullOrEmpty(text))
                open(true, text, doc as FrameworkElement, ToolTipType.Select);
            else if (_enableType == ToolTipType.Select)
                close();
        }
        
        /// <summary>
        /// Chooses one routing hint: the direction content of the net being routed, else a key hint
        /// when no net is being chosen, else the copper region-search hint.
        /// </summary>
        private void Route_ToolTip(IPCBDrawingDocument doc)
        {
            if (_mainWindow.DocumentManager.ActiveDocument != doc) return;

            // Stays empty when none of the three branches applies, which closes the tooltip below.
            string tip_tool = string.Empty;
            PCBTempDataManager tmpData = doc.LibraryManager.TempDataManager;
            // During routing only the first route node's net is looked up; a net without a
            // direction entry leaves the text empty.
            if (tmpData.RouteNodes.Count >= 1)
            {
                string reference = tmpData.RouteNodes[0].NetName;
                PCBDirectionNet net = doc.Environment.PCBDirection.GetNet(reference);
                if (net != null)
                    tip_tool += net.Content;
            }
            else if (doc.Environment.CalcIsChoosingNetMode(false) == PCBEnvironment.ChoosingNetMode.None)
            {
                // The hint text depends on document type and on whether the Control key is down at
                // the moment the event fires.
                if (doc.DocumentType == EditType.FootPrint)
                    tip_tool = KeyState.Instance.IsControlKeyDown
                        ? System.Renrano_.Message(Message.ShowDetailOfFP_Object_PadID_Control)
                        : System.Renrano_.Message(Message.ShowDetailOfFP_Object_PadID);
                else
                    tip_tool = KeyState.Instance.IsControlKeyDown
                        ? System.Renrano_.Message(Message.ShowDetailOfPCB_Object_Netname_Control)
                        : System.Renrano_.Message(Message.ShowDetailOfPCB_Object_Netname);
            }
            else if (doc.CommandManager.CurrentType.IsCopperMode()
                && doc.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.RegionSearch)
            {
                // The message is formatted with the selected pin number or net name; an empty pin
                // or a dummy or empty net is replaced by a single space.
                if (doc.DocumentType == EditType.FootPrint)
                    tip_tool = System.Renrano_.Message(Message.ShowDetailOfFP_Object_PadID_Copper).F(doc.Environment.SelectedPinNumber.IsEmpty() ? " " : doc.Environment.SelectedPinNumber);
                else
                    tip_tool = System.Renrano_.Message(Message.ShowDetailOfPCB_Object_NetName_Copper).F(doc.Environment.SelectedNetName.IsDummyNetOrEmptyNet() ? " " : doc.Environment.SelectedNetName);
            }

            // Any empty result calls close with type None, hiding whatever message is currently
            // shown.
            if (!string.IsNullOrEmpty(tip_tool))
                open(true, tip_tool, doc as FrameworkElement, ToolTipType.Normal);
            else
                close();
        }

        /// <summary>
        /// Closing goes through open so it gets the same thread marshalling, throttle and state
        /// reset; the default None type is held back within 1000 MilliTime units after an error.
        /// </summary>
        private void close(ToolTipType type = ToolTipType.None)
        {
            open(false, string.Empty, null, type);
        }

        /// <summary>
        /// Central show and hide routine; every handler and timer ends here, and it also records
        /// the type in _enableType.
        /// </summary>
        private void open(bool isOpen, string content, FrameworkElement elm, ToolTipType type, bool closeAutomatically = false)
        {
            if (elm != null)
            {
                // Called off the element's UI thread, the call is re-run synchronously on that
                // dispatcher; a null element, as from close, is never marshalled.
                if (!elm.Dispatcher.CheckAccess())
                {
                    elm.Dispatcher.Invoke(() => open(isOpen, content, elm, type, closeAutomatically));
                    return;
                }
            }
            // Error and Warning and Normal always pass; Select and None calls are dropped when
            // less than 1000 has passed since the last error, e.g. an error at 5000 blocks a
            // selection at 5600 but not at 6200.
            if (type == ToolTipType.Error)
                _lastTick = Debug.ReleasableTraceTime.MilliTime;
            else if (type != ToolTipType.Warning && type != ToolTipType.Normal)
            {
                if (Debug.ReleasableTraceTime.MilliTime - _lastTick < 1000)
                    return;
            }

            // Content is replaced even when closing, so a closed tooltip holds an empty string.
            Content = content;
            // Any exception raised while styling, placing or arming the timer is swallowed here,
            // leaving the tooltip in whatever state it had reached.
            try
            {
                _enableType = type;
                // Error styling depends on the active document being a PCBDocument and on its
                // online DRC setting; otherwise the previous brushes are kept.
                if (_enableType == ToolTipType.Error)
                {
                    PCBDocument doc = _mainWindow?.DocumentManager?.ActiveDocument as PCBDocument;
                    if (doc != null)
                    {
                        // DRC ON uses the fail brush with a red border, DRC OFF the off brush with
                        // an amber border; both use black text.
                        if (doc.Environment.DesignRule.RuleCheck.OnlineDRCType == OnlineDRCType.ON)
                        {
                            Background = (ImageBrush)Application.Current.TryFindResource("TooltipMenuDocumentToolTipMenuFailBackBrush");
                            BorderBrush = new SolidColorBrush(((uint)0xFFB02727).ToColor());
                            Foreground = new SolidColorBrush(((uint)0xFF000000).ToColor());
                        }
                        else if (doc.Environment.DesignRule.RuleCheck.OnlineDRCType == OnlineDRCType.OFF)
                        {
                            Background = (ImageBrush)Application.Current.TryFindResource("TooltipMenuDocumentToolTipMenuOffBackBrush");
                            BorderBrush = new SolidColorBrush(((uint)0xFF9E8627).ToColor());
                            Foreground = new SolidColorBrush(((uint)0xFF000000).ToColor());
                        }
                    }
                }
                else if (_enableType == ToolTipType.Warning)
                {
                    Background = (ImageBrush)Application.Current.TryFindResource("TooltipMenuDocumentToolTipMenuFailBackBrush");
                    BorderBrush = new SolidColorBrush(((uint)0xFFB02727).ToColor());
                    Foreground = new SolidColorBrush(((uint)0xFF000000).ToColor());
                }
                else
                {
                    // Select, Normal and None all fall here and get the blue brush with a black
                    // border and white text, including when closing.
                    Background = (ImageBrush)Application.Current.TryFindResource("TooltipMenuDocumentToolTipMenuBluBackBrush");
                    BorderBrush = new SolidColorBrush(((uint)0xFF000000).ToColor());
                    Foreground = new SolidColorBrush(((uint)0xFFFFFFFF).ToColor());
                }

                // The previous window hooks are always removed first so a stale window cannot
                // close a newer tooltip.
                if (_focusedWindow != null)
                {
                    _focusedWindow.Deactivated -= _focusedWindow_Deactivated;
                    _focusedWindow.Activated -= _focusedWindow_Activated;
                    _focusedWindow = null;
                }
                // Stopping before re-arming below means only the most recent open can trigger the
                // timed close.
                _hideTimer.Stop();

                if (isOpen)
                {
                    IsOpen = true;
                    // The tooltip opens even when the element is not the active visible document,
                    // but then it is not moved and no window hooks are set.
                    if (_mainWindow.DocumentManager.ActiveDocument == elm && elm.IsVisible)
                    {
                        // The element's top-left corner in screen space, adjusted by ToDPIScaling,
                        // becomes the tooltip's absolute position.
                        Point point = elm.PointToScreen(new Point());
                        point = point.ToDPIScaling();
                        HorizontalOffset = point.X;
                        VerticalOffset = point.Y;

                        // The window hosting the document is watched so that activating or
                        // deactivating it closes the tooltip.
                        _focusedWindow = elm.GetVisualParent<System.Windows.Window>();
                        if (_focusedWindow != null)
                        {
                            // Removing before adding keeps exactly one subscription of each
                            // handler on the window.
                            _focusedWindow.Deactivated -= _focusedWindow_Deactivated;
                            _focusedWindow.Deactivated += _focusedWindow_Deactivated;

                            _focusedWindow.Activated -= _focusedWindow_Activated;
                            _focusedWindow.Activated += _focusedWindow_Activated;
                        }
                    }
                    // The timed close uses type None, so it is also subject to the error throttle
                    // in open.
                    _hideTimer.SetAndStart(() => close());
                }
                else
                    IsOpen = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any focus change of the host window, in either direction, closes the tooltip with type
        /// None.
        /// </summary>
        private void _focusedWindow_Deactivated(object sender, EventArgs e)
        {
            close();
        }

        private void _focusedWindow_Activated(object sender, EventArgs e)
        {
            close();
        }

        private void debug_report()
        {
        }

        /// <summary>
        /// Holds the event subscriptions for one schematic or PCB document; exactly one of the two
        /// document fields is set, depending on the constructor used.
        /// </summary>
        private class Listener : IDisposable
        {
            /// <summary>
            /// Both public fields are set at construction and not read by the shown code.
            /// </summary>
            public string DocumentName;
            public DateTime CreatedTime = DateTime.Now;
            private DocumentToolTipMenu _parent;
            private ISchDrawingDocument _schDoc;
            private IPCBDrawingDocument _pcbDoc;
            private TempDataManager _schManager;
            private PCBTempDataManager _pcbManager;
            private SelectedObjectDictionary _schSelections;
            private PCBSelectedObjectDictionary _pcbSelections;
            private IDataCore _schCore;
            private IPCBDataCore _pcbCore;

            /// <summary>
            /// PCB documents hook selection, route hints, online DRC errors, general notify and
            /// general normal events; all forward to the parent.
            /// </summary>
            public Listener(DocumentToolTipMenu self, IPCBDrawingDocument document)
            {
                _parent = self;
                _pcbDoc = document;
                _pcbManager = _pcbDoc.PCBTempDataManager;
                _pcbSelections = _pcbManager.SelectedObjects;
                _pcbCore = _pcbDoc.LibraryManager;
                DocumentName = document.DocumentName;
                // Each subscription is removed before being added so a handler is never attached
                // twice on the same source.
                _pcbSelections.SelectionChanged -= selection_changed;
                _pcbSelections.SelectionChanged += selection_changed;
                _pcbManager.RouteToolTip -= route_tooltip;
                _pcbManager.RouteToolTip += route_tooltip;

                _pcbCore.OnlineDRCErrorEvent -= error_changed;
                _pcbCore.OnlineDRCErrorEvent += error_changed;
                _pcbCore.GeneralNotifyEvent -= notify_changed_for_pcb;
                _pcbCore.GeneralNotifyEvent += notify_changed_for_pcb;
                _pcbCore.GeneralNormalEvent -= normal_changed_for_pcb;
                _pcbCore.GeneralNormalEvent += normal_changed_for_pcb;
            }
            /// <summary>
            /// Schematic documents hook only selection, notify and normal events; there is no route
            /// hint or DRC error source here.
            /// </summary>
            public Listener(DocumentToolTipMenu self, ISchDrawingDocument document)
            {
                _parent = self;
                _schDoc = document;
                _schManager = _schDoc.TempDataManager;
                _schSelections = _schManager.SelectedObjects;
                _schCore = _schDoc.LibraryManager;
                DocumentName = document.DocumentName;
                _schSelections.SelectionChanged -= selection_changed;
                _schSelections.SelectionChanged += selection_changed;
                _schCore.GeneralNotifyEvent -= notify_changed_for_sch;
                _schCore.GeneralNotifyEvent += notify_changed_for_sch;
                _schCore.GeneralNormalEvent -= normal_changed_for_sch;
                _schCore.GeneralNormalEvent += normal_changed_for_sch;
            }

            /// <summary>
            /// Detaches only the sources that were set, then nulls every reference so the document
            /// objects are no longer held by this listener.
            /// </summary>
            void IDisposable.Dispose()
            {
                if (_pcbSelections != null)
                    _pcbSelections.SelectionChanged -= selection_changed;
                if (_pcbManager != null)
                    _pcbManager.RouteToolTip -= route_tooltip;
                if (_schSelections != null)
                    _schSelections.SelectionChanged -= selection_changed;
                if (_pcbCore != null)
                {
                    _pcbCore.OnlineDRCErrorEvent -= error_changed;
                    _pcbCore.GeneralNotifyEvent -= notify_changed_for_pcb;
                    _pcbCore.GeneralNormalEvent -= normal_changed_for_pcb;
                }
                if (_schCore != null)
                {
                    _schCore.GeneralNotifyEvent -= notify_changed_for_sch;
                    _schCore.GeneralNormalEvent -= normal_changed_for_sch;
                }

                // After these are null, any event that still reaches a handler fails its document
                // check and does nothing.
                _schSelections = null;
                _schManager = null;
                _schCore = null;
                _pcbSelections = null;
                _pcbManager = null;
                _pcbCore = null;
                _schDoc = null;
                _pcbDoc = null;
                _parent = null;
            }

            /// <summary>
            /// Each forwarder checks its document field, so events arriving after Dispose are
            /// ignored.
            /// </summary>
            private void notify_changed_for_pcb(object sender, string error)
            {
                if (_pcbDoc != null)
                    _parent.Notify_Changed(_pcbDoc, error);
            }
            private void notify_changed_for_sch(object sender, string error)
            {
                if (_schDoc != null)
                    _parent.Notify_Changed(_schDoc, error);
            }
            private void normal_changed_for_pcb(object sender, string error)
            {
                if (_pcbDoc != null)
                    _parent.Normal_Changed(_pcbDoc, error);
            }
            private void normal_changed_for_sch(object sender, string error)
            {
                if (_schDoc != null)
                    _parent.Normal_Changed(_schDoc, error);
            }
            private void error_changed(object sender, string error)
            {
                if (_pcbDoc != null)
                    _parent.Error_Changed(_pcbDoc, error);
            }
            /// <summary>
            /// One handler serves both kinds of selection source; the field that was set decides
            /// which overload of the parent handler runs.
            /// </summary>
            private void selection_changed(object sender, EventArgs e)
            {
                if (_schDoc != null)
                    _parent.SelectedObjects_SelectionChanged(_schDoc);
                if (_pcbDoc != null)
                    _parent.SelectedObjects_SelectionChanged(_pcbDoc);
            }
            private void route_tooltip(object sender, EventArgs e)
            {
                if (_pcbDoc != null)
                    _parent.Route_ToolTip(_pcbDoc);
            }
        }
    }
}
