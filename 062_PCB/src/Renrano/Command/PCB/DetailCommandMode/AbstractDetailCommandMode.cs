/*
 * Shared base for the PCB detail command modes: it resolves and runs commands typed for the
 * current document type, records them with the Catetaker history, and resets shared editing state
 * when a mode becomes ready or closes. A static dictionary maps each EditType to a
 * DetailCommandInput whose registered names decide which commands can be resolved. Each instance
 * subscribes to the Environment's PropertyChanged while it is being constructed, reacts only while
 * it is the DetailCommandModeManager's CurrentMode, and forwards watched property names to
 * subclasses through _onPropertyChanged. After a command runs, the document is told its source
 * changed, either at once or when a multi-command history entry ends.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.PCB.InterpolationWire;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// Subclasses supply DetailCmdExecuteType and may override State, the snap defaults,
    /// TargetEditTypes and the MakeReady and ClosingMode hooks.
    /// </summary>
    public abstract class AbstractDetailCommandMode : INotifyPropertyChanged, System.IDisposable
    {
        /// <summary>
        /// Gives access to the LibraryManager, CurrentMode and DocumentType used throughout; it is
        /// assigned before Constracted runs, so overrides of Constracted can already read it.
        /// </summary>
        protected DetailCommandModeManager _parent = null;
        public abstract PCBDetailCmdExecuteType DetailCmdExecuteType { get; }

        /// <summary>
        /// Environment property names that subclasses add here; a change to any of them raises a
        /// notification and calls _onPropertyChanged.
        /// </summary>
        protected List<string> StateChangePropertyNames = new List<string>();

        public AbstractDetailCommandMode(DetailCommandModeManager parent)
        {
            _parent = parent;
            // This virtual call runs before the derived constructor body, so an override sees
            // _parent set but none of its own constructor code run yet.
            Constracted();
        }

        /// <summary>
        /// CustomPad and FootPrint get two registered names, PCB gets one and Panel gets none, so
        /// Panel documents resolve from an empty DetailCommandInput; PadStack has no entry at all.
        /// </summary>
        static AbstractDetailCommandMode()
        {
            SetEditTypeSettings(new Dictionary<EditType, DetailCommandInput>());

            GetEditTypeSettings()[EditType.CustomPad] = new DetailCommandInput();
            GetEditTypeSettings()[EditType.CustomPad].RegisterName(StringTable.GetString(102098));
            GetEditTypeSettings()[EditType.CustomPad].RegisterName(StringTable.GetString(102108));

            GetEditTypeSettings()[EditType.FootPrint] = new DetailCommandInput();
            GetEditTypeSettings()[EditType.FootPrint].RegisterName(StringTable.GetString(102098));
            GetEditTypeSettings()[EditType.FootPrint].RegisterName(StringTable.GetString(102108));

            GetEditTypeSettings()[EditType.PCB] = new DetailCommandInput();
            GetEditTypeSettings()[EditType.PCB].RegisterName(StringTable.GetString(102098));

            GetEditTypeSettings()[EditType.Panel] = new DetailCommandInput();
        }

        /// <summary>
        /// Shared by every mode instance; it is written only by SetEditTypeSettings, which only the
        /// static constructor calls here.
        /// </summary>
        static Dictionary<EditType, DetailCommandInput> _editTypeSettings;

        internal static Dictionary<EditType, DetailCommandInput> GetEditTypeSettings()
        {
            return _editTypeSettings;
        }

        static void SetEditTypeSettings(Dictionary<EditType, DetailCommandInput> settings)
        {
            _editTypeSettings = settings;
        }

        /// <summary>
        /// Adds the same name to every DetailCommandInput in the given dictionary; an empty
        /// dictionary leaves nothing changed.
        /// </summary>
        internal void NotifyModeSettings(Dictionary<EditType, DetailCommandInput> settings)
        {
            foreach (var editType in settings.Keys)
            {
                settings[editType].RegisterName(StringTable.GetString(102027));
            }
        }

        /// <summary>
        /// Handler for the Environment's PropertyChanged, attached in Constracted.
        /// </summary>
        void _PropertyChanged(object p, PropertyChangedEventArgs x)
        {
            // Every constructed mode stays subscribed, so this check keeps inactive modes from
            // changing the snap mode or raising their own notifications.
            if (_parent.CurrentMode != this)
            {
                return;
            }

            bool sc = x.PropertyName == StringTable.GetString(101943);

            if (sc)
            {
                var curSnap = DefaultSnapMode;
                var curSnapFirst = DefaultSnapModeAfterFirstClick;

                // When both defaults match there is nothing to switch; when they differ, the
                // CreatingMode decides: NONE (before the first click) picks DefaultSnapMode, and
                // any other value picks DefaultSnapModeAfterFirstClick.
                if (curSnap != curSnapFirst)
                {
                    if (_parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.NONE)
                    {
                        _parent.LibraryManager.Environment.SnapMode = DefaultSnapMode;
                    }
                    else
                    {
                        _parent.LibraryManager.Environment.SnapMode = DefaultSnapModeAfterFirstClick;
                    }
                }
            }

            // The property names are compared by equality, so a watched name raises the fixed
            // notification name first and then passes the original name on to the subclass hook.
            if (StateChangePropertyNames.Contains(x.PropertyName) ||
                x.PropertyName == StringTable.GetString(101946))
            {
                OnPropertyChanged(StringTable.GetString(101925));
                _onPropertyChanged(x.PropertyName);
            }
        }

        /// <summary>
        /// Overrides must call the base version to keep the PropertyChanged subscription; the
        /// subscription is not removed in Dispose.
        /// </summary>
        protected virtual void Constracted()
        {
            _parent.LibraryManager.Environment.PropertyChanged += _PropertyChanged;
        }

        protected virtual void _onPropertyChanged(string propertyName)
        {
        }

        internal virtual void ApplyModeSetting(DetailCommandInput input)
        {
        }

        /// <summary>
        /// Default set of document types for a mode; subclasses narrow or widen it, and Panel is
        /// absent here.
        /// </summary>
        internal virtual EditType[] TargetEditTypes
        {
            get
            {
                return new EditType[] { EditType.CustomPad, EditType.PadStack, EditType.FootPrint, EditType.PCB };
            }
        }

        /// <summary>
        /// The loop body runs at most once: it either stops when there are no settings for the
        /// document type, returns FAIL on a limit or disabled check, or stores the command's result
        /// and breaks. If the analyzer holds no commands, the result stays FAIL.
        /// </summary>
        public OperationResult Execute(Utility.Command.CommandAnalyzer anal, bool isUnitConsideration)
        {
            var rt = OperationResult.FAIL;

            var count = anal.Commands.Count;

            for (var i = 0; i < count; i++)
            {
                if (!GetEditTypeSettings().ContainsKey(_parent.DocumentType))
                {
                    break;
                }
                // Always looks up the first command, upper-cased, in the settings for the current
                // DocumentType.
                var currentCommand = GetEditTypeSettings()[_parent.DocumentType].ResolveCommand(anal.Commands[0].ToUpper());

                if (Renrano.Utility.Const.ApplicationRole.IsLimitedWithMessage(currentCommand.LimitLevel))
                {
                    return OperationResult.FAIL;
                }

                if (!currentCommand.IsEnable(_parent.LibraryManager, anal, _parent))
                {
                    return OperationResult.FAIL;
                }

                bool isEntryMulti = false;

                // History entry happens only outside unit consideration, so
                // ExecuteAtUnitConsideration runs without recording anything and never sets
                // isEntryMulti.
                if (!isUnitConsideration)
                {
                    var eType = currentCommand.IsEntryCatetaker(_parent.LibraryManager, anal, _parent);
                    _parent.LibraryManager.Catetaker.EntryCommand(anal.LastCommand, eType);

                    // ENTRY_MULTI is tested as a bit flag, so it counts even when combined with
                    // other entry types; three commands also count as multi by their ToString
                    // value.
                    if ((eType & CommandEntryType.ENTRY_MULTI) != 0
                        || currentCommand.ToString().Equals(StringTable.GetString(102141))
                        || currentCommand.ToString().Equals(StringTable.GetString(102136))
                        || currentCommand.ToString().Equals(StringTable.GetString(102115)))
                    {
                        isEntryMulti = true;
                    }
                }

                OperationResult rt1;

                // Logs the raw command only while Ctrl and Shift are both held.
                if (Renrano.Utility.KeyState.Instance.IsControlKeyDown && Renrano.Utility.KeyState.Instance.IsShiftKeyDown)
                {
                    Renrano.Utility.Debug.Logger.Default.Out(anal.LastCommand);
                }

                // ExecuteAtUnitConsideration returns bool, so true is mapped to SUCCESS and false
                // to FAIL.
                if (isUnitConsideration)
                {
                    rt1 = currentCommand.ExecuteAtUnitConsideration(_parent.LibraryManager, anal, _parent) ? OperationResult.SUCCESS : OperationResult.FAIL;
                }
                else
                {
                    rt1 = currentCommand.Execute(_parent.LibraryManager, anal, _parent);
                }

                // Source-change notification is skipped while the Catetaker is catetaking;
                // otherwise it is either deferred to the end of the current multi-command entry or
                // raised at once.
                if (isEntryMulti && !_parent.LibraryManager.Catetaker.Catetakeing)
                {
                    if (_parent.LibraryManager.Catetaker.IsMultiCommandEntrying)
                    {
                        // _IsAdded keeps repeated calls during one multi entry from attaching
                        // several handlers; the handler detaches itself, calls SourceChanged once
                        // and clears the flag so the next entry can attach again.
                        if (!_IsAdded)
                        {
                            Renrano.Core.HistoryEventHandler endHandler = null;
                            endHandler = delegate
                            {
                                _parent.LibraryManager.Catetaker.EndMultiEntryCommandEvent -= endHandler;
                                _parent.LibraryManager.SourceChanged();
                                _IsAdded = false;
                            };
                            _parent.LibraryManager.Catetaker.EndMultiEntryCommandEvent += endHandler;
                            _IsAdded = true;
                        }
                    }
                    else
                    {
                        _parent.LibraryManager.SourceChanged();
                    }
                }

                rt = rt1;
                break;
            }
            return rt;
        }

        /// <summary>
        /// Shared by Execute and After, so at most one deferred SourceChanged handler is pending
        /// per mode instance.
        /// </summary>
        bool _IsAdded = false;

        /// <summary>
        /// Always returns true and leaves isSourceChanged unchanged.
        /// </summary>
        public bool Pre(string key, string command, ref bool isSourceChanged)
        {
            return true;
        }

        /// <summary>
        /// Same deferred or immediate SourceChanged logic as the end of Execute, without the
        /// multi-entry test, and always returns false.
        /// </summary>
        public bool After()
        {
            if (!_parent.LibraryManager.Catetaker.Catetakeing)
            {
                if (_parent.LibraryManager.Catetaker.IsMultiCommandEntrying)
                {
                    if (!_IsAdded)
                    {
                        Renrano.Core.HistoryEventHandler endHandler = null;
                        endHandler = delegate
                        {
                            _parent.LibraryManager.Catetaker.EndMultiEntryCommandEvent -= endHandler;
                            _parent.LibraryManager.SourceChanged();
                            _IsAdded = false;
                        };
                        _parent.LibraryManager.Catetaker.EndMultiEntryCommandEvent += endHandler;
                        _IsAdded = true;
                    }
                }
                else
                {
                    _parent.LibraryManager.SourceChanged();
                }
            }
            return false;
        }

        public virtual string State { get; set; }
        public virtual PCBEnvironment.PCBSnapMode DefaultSnapMode { get { return PCBEnvironment.PCBSnapMode.NONE; } }
        /// <summary>
        /// Defaults to the same value as DefaultSnapMode, so the snap switch in the property
        /// handler does nothing unless a subclass overrides one of the two.
        /// </summary>
        public virtual PCBEnvironment.PCBSnapMode DefaultSnapModeAfterFirstClick { get { return DefaultSnapMode; } }

        /// <summary>
        /// Subclasses return false to keep temporary objects when MakeReady runs.
        /// </summary>
        protected virtual bool IsClearTempObjWhenMakeReady { get { return true; } }
        protected virtual bool IsResetModelessDialog { get { return true; } }

        /// <summary>
        /// Brings the Environment back to a neutral state before the mode is used: temporary data,
        /// creation mode, snap mode, the ID and point collections, the net selection, navigation
        /// and the move commands are all reset.
        /// </summary>
        public virtual void MakeReady()
        {
            IPCBDataCore coreInfo = _parent.LibraryManager;
            if (IsClearTempObjWhenMakeReady)
            {
                var slt = coreInfo.TempDataManager;
                bool clearExceptVirtualPad = true;
                slt.Clear(clearExceptVirtualPad);

                coreInfo.Environment.ClearTemp();
            }

            // Setting NONE here means the snap mode assigned below matches what the property
            // handler would choose before the first click.
            coreInfo.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.NONE;

            coreInfo.Environment.SelectNetTargetObjectIDs.Clear();
            coreInfo.Environment.ResetTempSetting();
            coreInfo.Environment.SnapMode = DefaultSnapMode;
            coreInfo.Environment.MoveRelatedIds.Clear();
            coreInfo.Environment.CreatingViaStacks.Clear();
            coreInfo.Environment.SameNetPoints.Clear();
            coreInfo.Environment.SameNetPadPoints = null;
            coreInfo.Environment.IgnoreObjectIdsFromDrawing.Clear();
            coreInfo.Environment.IgnoreRatsIdsFromDrawing.Clear();
            coreInfo.Environment.IgnoreAndMustBeDeletedIds.Clear();
            coreInfo.Environment.NonDrawObjectIds.Clear();
            coreInfo.Environment.DrcExcludedObjectIds.Clear();
            coreInfo.Environment.SelectedNetName = string.Empty;

            coreInfo.Environment.ConnectedViaStackIDsToRoutingStartedObject.Clear();

            coreInfo.Environment.SelectedVertices.Clear();
            coreInfo.Environment.NavigationVertices.Clear();

            // The mode setting is looked up for the current command type and may be missing, in
            // which case the swap flag is left alone.
            var s = coreInfo.Environment.GetModeSetting(coreInfo.CommandManager.CurrentType);

            if (s != null)
            {
                s.SharedIsSwapLineBrokenType = false;
            }

            // resetするときにPointを初期化しない
            if (DetailCmdExecuteType != PCBDetailCmdExecuteType.PASTE)
            {
                coreInfo.Environment.LastEditedPoint = new System.Drawing.PointL();
            }

            coreInfo.Environment.IsInputPoint = false;

            DetailCommand.OptimizeDummyNetCommand.ClearNavigationNet(coreInfo);

            coreInfo.TempDataManager.Marks.Clear();
            coreInfo.ActiveDocument?.ClearNavigationLine();

            DetailCommand.MoveObjectCommand.Instance.Initialize();
            DetailCommand.MoveHandledObjectsCommand.Instance.Initialize();

            // After either of these two last commands, the method returns before closing the
            // modeless dialogs, while everything reset above stays reset.
            if (coreInfo.CommandManager.LastCommand == StringTable.GetString(102124) ||
                coreInfo.CommandManager.LastCommand == StringTable.GetString(102103))
            {
                return;
            }

            if (IsResetModelessDialog)
            {
                ResetModelessDialog();
            }
        }

        public virtual void BeginningMode()
        {
            _parent.LibraryManager.TempDataManager.OnRouteToolTip();
        }

        /// <summary>
        /// Clears the route interpolation group and, when a document is active, its default cursor.
        /// </summary>
        public virtual void ClosingMode()
        {
            var env = _parent.LibraryManager.Environment;
            List<MoveRouteInterpolationInfo> tmpEmpty = null;
            env.MoveRouteInterpolationInfoGroup = tmpEmpty;
            if (_parent.LibraryManager.ActiveDocument == null) return;
            _parent.LibraryManager.ActiveDocument.DefaultCursor = null;
        }

        public void ResetModelessDialog()
        {
            RenranoModule.UIDialog.ChangePinNumberDialog_DoClose(_parent.LibraryManager);
            RenranoModule.UIDialog.TrimmingDialog_DoClose(_parent.LibraryManager);
            RenranoModule.UIDialog.ColorSelectDialog_DoClose(_parent.LibraryManager);
            RenranoModule.UIDialog.MeasureDialog_DoClose(_parent.LibraryManager);
            RenranoModule.UIDialog.MoveOriginDialog_DoClose(_parent.LibraryManager);
            RenranoModule.UIDialog.PCBRouteLengthDialog_DoClose(_parent.LibraryManager);
            RenranoModule.UIDialog.OffsetShapeDialog_DoClose(_parent.LibraryManager);
            RenranoModule.UIDialog.CopyObjectRepeatedlyDialog_DoClose(_parent.LibraryManager);
            RenranoModule.UIDialog.BatchTrimmingDialog_DoClose(_parent.LibraryManager);
        }

        /// <summary>
        /// Only runs ClosingMode; the Environment subscription made in Constracted stays attached.
        /// </summary>
        public void Dispose()
        {
            ClosingMode();
        }

        #region INotifyPropertyChangedの実装

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises nothing when no handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Evaluates to the string "State".
        /// </summary>
        public const string StateProperty = nameof(State);

        #endregion
    }
}
