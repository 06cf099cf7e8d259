/*
 * Builds one instance of every detail command mode up front, indexes them by execute type and
 * keeps one as the current mode, starting with SELECT. SetCommandMode is the full switch: it
 * closes the old mode, looks up the new one (falling back to SELECT), optionally readies it,
 * begins it, and logs and raises events only when the instance actually changed. Send and
 * SendAtUnitConsideration pass a parsed command to whichever mode is current. Each mode's
 * PropertyChanged is re-raised from the manager under the same name. Subclasses supply only
 * DocumentType, which appears in the switch log.
 */
using System;
using System.Collections.Generic;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Debug;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB.CommandMode
{
    /// <summary>
    /// 各モードのインスタンスを保持管理するクラス
    /// </summary>
    public abstract class DetailCommandModeManager
    {
        /// <summary>
        /// Raised from OnDetailCommandModeChanged with the previous and new mode instances; as a
        /// public field rather than an event, outside code can also assign or clear it.
        /// </summary>
        public System.Windows.RoutedPropertyChangedEventHandler<AbstractDetailCommandMode> DetailCommandModeChanged;
        
        private IPCBDataCore _pcbDataCore;
        private AbstractDetailCommandMode _currentMode;
        /// <summary>
        /// Keyed by each mode's own DetailCmdExecuteType; filled once in the constructor and not
        /// added to or removed from afterwards in this class.
        /// </summary>
        private Dictionary<PCBDetailCmdExecuteType, AbstractDetailCommandMode> _modeDic;

        /// <summary>
        /// Each concrete subclass returns a fixed value; here it is read only for the log line in
        /// SetCommandMode.
        /// </summary>
        public abstract EditType DocumentType { get; }

        /// <summary>
        /// ライブラリマネージャーを受け取り、それを内部変数に格納する
        /// 新しくインスタンスを作成し、_modeDicに追加する
        /// </summary>
        /// <param name="library">ライブラリマネージャー</param>
        public DetailCommandModeManager(IPCBDataCore library)
        {
            _pcbDataCore = library;

            // Each mode gets this manager, so it can reach LibraryManager and the other public
            // members.
            var modes = new AbstractDetailCommandMode[] {
                new SelectMode(this)
                    , new MoveObjectMode(this)
                    , new MoveObjectRepeatedlyMode(this)
                    , new PasteObjectMode(this)
                    , new CreateLineMode(this)
                    , new CreateRectangleMode(this)
                    , new CreateCircleMode(this)
                    , new CreateCircle3Mode(this)
                    , new CreateArcMode(this)
                    , new CreateArc3Mode(this)
                    , new CreatePolygonMode(this)
                    , new CreateRectanglePolygonMode(this)
                    , new CreateCirclePolygonMode(this)
                    , new CreateCopperMode(this)
                    , new CreateTextMode(this)
                    , new CreateAttributeTextMode(this)
                    , new CreateImageMode(this)
                    , new CreatePadMode(this)
                    , new CreatePanelMode(this)
                    , new CreateViaMode(this)
                    , new CreateFootPrintMode(this)
                    , new CreateIPCFootPrintMode(this)
                    , new CreateLibraryMode(this)
                    , new CreateRouteMode(this)
                    , new CreateRouteMultipleMode(this)
                    , new CreateDifferentialPairRouteMode(this)
                    , new TuningNetLengthsMode(this)
                    , new TuningDifferentialPairNetLengthsMode(this)
                    , new SelectMoveObjectMode(this)
                    , new CreateCutoutMode(this)
                    , new CreateRestrictedAreaMode(this)
                    , new CreateAssemblyAreaMode(this)
                    , new CreateRectangleAssemblyAreaMode(this)
                    , new CreateCircleAssemblyAreaMode(this)
                    , new CreateRectangleRestrictedAreaMode(this)
                    , new CreateCircleRestrictedAreaMode(this)
                    , new CreateDesignRuleAreaMode(this)
                    , new CreateRectangleDesignRuleAreaMode(this)
                    , new CreateCircleDesignRuleAreaMode(this)
                    , new CreateLengthDimensionMode(this)
                    , new CreateCircleDimensionMode(this)
                    , new CreatePadDimensionMode(this)
                    , new CreateRectangleDimensionMode(this)
                    , new CreateNetMode(this)
                    , new CreateJumperMode(this)
                    , new SetOriginMode(this)
                    , new CreateDistanceDimensionMode(this)
                    , new CreateAngleDimensionMode(this)
                    , new CreateCornerDimensionMode(this)
                    , new CreateFreeDimensionMode(this)
                    , new CreateArrowTextMode(this)
                    , new TrimmingMode(this)
                    , new DetailCommandMode.PinSwapMode(this)
                    , new GroupSwapMode(this)
                    , new CreateCircleCutoutMode(this)
                    , new CreateCircleCopperMode(this)
                    , new CreateRectangleCutoutMode(this)
                    , new CreateRectangleCopperMode(this)
                    , new CreateConnectionPointMode(this)
                    , new DeleteInnerCopperMode(this)
                    , new DetailCommandMode.EditCopperOutlineMode(this)
                    , new DetailCommandMode.SplitCopperMode(this)
                    , new CutPadMode(this)
                    , new MoveCustomMoveOriginMode(this)
                    , new DetailCommandMode.PicPropertyMode(this)
                    , new DetailCommandMode.DropPropertyMode(this)
                    , new ChangePinNumberMode(this)
                    , new DetailCommandMode.SplitBoardMode(this)
                    , new MeasureMode(this)
                    , new MoveRouteMode(this)
                    , new SetNetColorMode(this)
                    , new DeleteNetColorMode(this)
                    , new ShowRatsMode(this)
                    , new HideRatsMode(this)
                    , new ShowRatsComponentMode(this)
                    , new HideRatsComponentMode(this)
                    , new ChooseNetMode(this)
                    , new CreateObjectCutoutMode(this)
                    , new ObjectInspectorMode(this)
                    , new CaptureMode(this)
                    , new CopyMode(this)
                    , new CutMode(this)
                    , new SetGridOffsetMode(this)
                    , new SubtractMode(this)
                    , new OffsetShapeMode(this)
                    , new DeleteRouteMode(this)
                    , new CopyObjectRepeatedlyMode(this)
                    , new CreateHeightLimitAreaMode(this)
                    , new CreateRectangleHeightLimitAreaMode(this)
                    , new CreateCircleHeightLimitAreaMode(this)
                    , new BatchTrimmingMode(this)
                    , new ComponentSwapMode(this)
                    , new CreateNetPairMode(this)
                    , new CreateMountPointMode(this)
            };

            _modeDic = new Dictionary<PCBDetailCmdExecuteType, AbstractDetailCommandMode>();
            
            foreach (var mode in modes)
            {
                // Dictionary.Add throws ArgumentException on a repeated key, so two modes
                // reporting the same DetailCmdExecuteType make the constructor fail.
                _modeDic.Add(mode.DetailCmdExecuteType, mode);
                // The lambda keeps the original property name; each mode's event holds a reference
                // to this manager for as long as the mode lives.
                mode.PropertyChanged += (_, e) => OnPropertyChanged(e.PropertyName);
            }
            
            // Must run after the dictionary is filled, because it looks up SELECT; without a mode
            // reporting SELECT the indexer throws KeyNotFoundException.
            Initialize(library);
        }

        private void Initialize(IPCBDataCore library)
        {
            // Only the reference is set: MakeReady and BeginningMode are not called here, so the
            // first mode is not started until SetCommandMode runs.
            _currentMode = _modeDic[PCBDetailCmdExecuteType.SELECT];
            _pcbDataCore = library;
        }

        /// <summary>
        /// 現在のモードを選択するプロパティ
        /// </summary>
        public AbstractDetailCommandMode CurrentMode
        {
            get => _currentMode;
            set
            {
                // Assigns the instance directly, skipping ClosingMode, MakeReady, BeginningMode,
                // the log and both events; SetCommandMode is the path that does all of these.
                _currentMode = value;
            }
        }
        public PCBDetailCmdExecuteType CurrentType
        {
            get
            {
                // Throws NullReferenceException if CurrentMode was set to null through the setter.
                return _currentMode.DetailCmdExecuteType;
            }
        }
        public IPCBDataCore LibraryManager => _pcbDataCore;
        public void SetCommandMode(PCBDetailCmdExecuteType mode)
        {
            // The using block disposes the redraw-disabling section even if the switch throws;
            // this overload always calls MakeReady.
            using (LibraryManager.Environment.CreateSection_DisableRedraw())
            {
                SetCommandMode(mode, false);
            }
        }

        /// <summary>
        /// When withoutMakeReady is true, MakeReady is skipped but BeginningMode still runs.
        /// </summary>
        public void SetCommandMode(PCBDetailCmdExecuteType mode, bool withoutMakeReady) 
        {
            var oldMode = _currentMode;

            // ClosingMode runs even when the requested mode is the current one, so re-selecting a
            // mode closes and begins it again. oldMode is null only after the setter assigned
            // null.
            if (oldMode != null)
                oldMode.ClosingMode();

            if (_modeDic.TryGetValue(mode, out var newMode))
            {
                _currentMode = newMode;
            }
            else
            {
                // An execute type no mode reports does not throw; it quietly switches to SELECT.
                _currentMode = _modeDic[PCBDetailCmdExecuteType.SELECT];
            }

            if (withoutMakeReady == false)
                CurrentMode.MakeReady();

            CurrentMode.BeginningMode();

            // Reference comparison, so re-selecting the current mode, or an unknown type while
            // already in SELECT, produces no log and no events.
            if (oldMode != _currentMode)
            {
                Renrano.Utility.Debug.Logger.Default.Out(StringTable.GetString(84882), DocumentType.ToString(), _currentMode.DetailCmdExecuteType.ToDescription());

                OnDetailCommandModeChanged(oldMode, _currentMode);
                // Raised after DetailCommandModeChanged, with the name taken from the string
                // table.
                OnPropertyChanged(StringTable.GetString(84989));
            }
        }
        public OperationResult Send(CommandAnalyzer anal)
        {
            // Passes false as Execute's second argument; the result comes straight from the
            // current mode.
            return this._currentMode.Execute(anal, false);
        }
        public OperationResult SendAtUnitConsideration(CommandAnalyzer anal)
        {
            // Same as Send but passes true to Execute.
            return this._currentMode.Execute(anal, true);
        }
        protected virtual void OnDetailCommandModeChanged(AbstractDetailCommandMode oldType, AbstractDetailCommandMode newType) 
        {
            if (DetailCommandModeChanged == null)
                return;

            // Because this method is protected virtual, a subclass can call it directly, so it
            // repeats the caller's identical-instance check.
            if (oldType == newType)
                return;

            var eventArgs = new System.Windows.RoutedPropertyChangedEventArgs<AbstractDetailCommandMode>(oldType, newType);
            // The sender is this manager, not the mode.
            DetailCommandModeChanged(this, eventArgs);
        }

        #region INotifyPropertyChanged メンバ
        public const string ModeProperty = "Mode";
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string info)
        {
            // Copying to a local first means an unsubscribe between the null check and the call
            // cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler temp = PropertyChanged;
            if (temp != null)
                temp(this, new System.ComponentModel.PropertyChangedEventArgs(info));
        }
        #endregion
    }
}
