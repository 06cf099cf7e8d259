using System.Collections.Generic;
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Type;

namespace Renrano.Command.Schematic.CommandMode
{
    /// <summary>
    /// Holds the detail modes of one schematic editor variant (the schematic counterpart of the PCB
    /// DetailCommandModeManager): the current mode, switching between modes, and sending parsed commands to it.
    /// </summary>
    public abstract class DetailCommandModeManager
    {
        /// <summary>
        /// Raised only when the mode instance actually changes, with the old and new mode as the routed values.
        /// </summary>
        public System.Windows.RoutedPropertyChangedEventHandler<AbstractDetailCommandMode> DetailCommandModeChanged;

        private IDataCore _dataCore;
        private AbstractDetailCommandMode _currentMode;
        private Dictionary<DetailCmdExecuteType, AbstractDetailCommandMode> _modeDic;

        /// <summary>
        /// The document kind of this editor variant; it selects the permitted command set of the modes.
        /// </summary>
        public abstract EditType DocumentType { get; }

        public DetailCommandModeManager(IDataCore library)
        {
            _dataCore = library;

            var modes = new AbstractDetailCommandMode[] {
                new NoneSelectedObjectMode(this)
                    , new SelectedObjectMode(this)
                    , new MoveObjectMode(this)
                    , new PasteMode(this)
                    , new CopyMode(this)
                    , new CaptureMode(this)
                    , new CreateLineMode(this)
                    , new CreateFreeLineMode(this)
                    , new Renrano.Command.Schematic.DetailCommandMode.CreateArrowMode(this)
                    , new CreateCircleMode(this)
                    , new CreateCircle3Mode(this)
                    , new CreateArcMode(this)
                    , new CreateArc3Mode(this)
                    , new CreateRectangleMode(this)
                    , new CreatePolygonMode(this)
                    , new CreateTrianglePolygonMode(this)
                    , new CreateIsoscelesTrianglePolygonMode(this)
                    , new CreateEquilateralTrianglePolygonMode(this)
                    , new CreateTextMode(this)
                    , new CreateNoteMode(this)
                    , new CreateAttributeTextMode(this)
                    , new CreateImageMode(this)
                    , new PCBImageMode(this)
                    , new CheckBoxMode(this)
                    , new RadioButtonMode(this)
                    , new CreateConnectionPointMode(this)
                    , new SetOriginMode(this)
                    , new CreateLibraryMode(this)
                    , new CreateSymbolMode(this)
                    , new CreatePinMode(this)
                    , new SetNCPinMode(this)
                    , new CreateSignalWireMode(this)
                    , new CreateAutoSignalWireMode(this)
                    , new CreateParallelSignalWireMode(this)
                    , new CreateJunctionMode(this)
                    , new CreateLabelMode(this)
                    , new CreateBusMode(this)
                    , new CreateDeviceBlockMode(this)
                    , new MovePCBLibraryMode(this)
            };

            _modeDic = new Dictionary<DetailCmdExecuteType, AbstractDetailCommandMode>();
            foreach (var mode in modes)
            {
                _modeDic[mode.DetailCmdExecuteType] = mode;
                mode.PropertyChanged += (_, e) => OnPropertyChanged(e.PropertyName);
            }

            // Nothing selected is the starting mode, so CurrentMode is never null after construction.
            _currentMode = _modeDic[DetailCmdExecuteType.NONE_SELECTED];
        }

        public AbstractDetailCommandMode CurrentMode
        {
            get => _currentMode;
            set => _currentMode = value;
        }

        public DetailCmdExecuteType CurrentType => _currentMode.DetailCmdExecuteType;

        public IDataCore LibraryManager => _dataCore;

        public void SetCommandMode(DetailCmdExecuteType mode)
        {
            SetCommandMode(mode, false);
        }

        /// <summary>
        /// withoutMakeReady true skips the preparation of the new mode, leaving its state as it was.
        /// </summary>
        public void SetCommandMode(DetailCmdExecuteType mode, bool withoutMakeReady)
        {
            var oldMode = _currentMode;
            if (oldMode != null)
                oldMode.ClosingMode();

            // An unregistered type falls back to nothing selected instead of throwing.
            if (mode != null && _modeDic.TryGetValue(mode, out var newMode))
                _currentMode = newMode;
            else
                _currentMode = _modeDic[DetailCmdExecuteType.NONE_SELECTED];

            if (withoutMakeReady == false)
            {
                _currentMode.BeforeMakeReady();
                _currentMode.MakeReady();
            }

            if (oldMode != _currentMode)
            {
                // Inside a lazy section the change is reported once, when the section ends.
                if (_lazySection != null)
                    return;
                Renrano.Utility.Debug.Logger.Default.Out("{0}:{1}", DocumentType.ToString(), _currentMode.DetailCmdExecuteType.ToString());
                OnDetailCommandModeChanged(oldMode, _currentMode);
                OnPropertyChanged(ModeProperty);
            }
        }

        /// <summary>
        /// True for the documents that hold nets (sheets and device blocks), where net names can be edited.
        /// </summary>
        public bool IsNetEditDocument => DocumentType == EditType.Schematic || DocumentType == EditType.SingleSchematic || DocumentType == EditType.DeviceBlock;

        private Renrano.Utility.CSharp.CallbackSection _lazySection;

        /// <summary>
        /// Defers the mode-change notifications until the returned section is disposed; then they are raised once, from
        /// the mode current when the section began to the mode current at its end, and only if the two differ.
        /// A nested call returns null (the outer section reports).
        /// </summary>
        public System.IDisposable CreateSection_LazyDetailCommandModeChanged()
        {
            if (_lazySection != null)
                return null;

            var startMode = _currentMode;
            var section = _lazySection = new Renrano.Utility.CSharp.CallbackSection(() =>
            {
                _lazySection = null;
                if (startMode != _currentMode)
                {
                    OnDetailCommandModeChanged(startMode, _currentMode);
                    OnPropertyChanged(ModeProperty);
                }
            });
            return section;
        }

        public OperationResult Send(CommandAnalyzer anal)
        {
            return _currentMode.Execute(anal, false);
        }

        public OperationResult SendAtUnitConsideration(CommandAnalyzer anal)
        {
            return _currentMode.Execute(anal, true);
        }

        /// <summary>
        /// Tells the listeners that the current mode changed its state (the symbol or library it places), though the mode
        /// itself stays: the event carries the current mode as old and new value.
        /// </summary>
        public void OnDetailCommandModeChanged()
        {
            DetailCommandModeChanged?.Invoke(this, new System.Windows.RoutedPropertyChangedEventArgs<AbstractDetailCommandMode>(_currentMode, _currentMode));
        }

        protected virtual void OnDetailCommandModeChanged(AbstractDetailCommandMode oldType, AbstractDetailCommandMode newType)
        {
            if (DetailCommandModeChanged == null || oldType == newType)
                return;
            DetailCommandModeChanged(this, new System.Windows.RoutedPropertyChangedEventArgs<AbstractDetailCommandMode>(oldType, newType));
        }

        public override string ToString() => DocumentType.ToString();

        public const string ModeProperty = "Mode";
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string info)
        {
            System.ComponentModel.PropertyChangedEventHandler temp = PropertyChanged;
            if (temp != null)
                temp(this, new System.ComponentModel.PropertyChangedEventArgs(info));
        }
    }
}
