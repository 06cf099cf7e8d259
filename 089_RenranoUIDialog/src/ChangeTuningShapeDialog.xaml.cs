/*
 * Edits the tuning shape settings of a board's net-length tuning mode in a window that binds to
 * itself. The constructor copies the shape type, maximum amplitude, gap and trimming length from
 * the environment's settings object into change-notifying properties, and the view edits those
 * copies. DoOk writes the four values back into the same settings object and then lets the base
 * window finish, while cancelling never touches the settings. When the environment has no such
 * settings object, the fields keep their defaults and OK writes nothing.
 */
namespace Renrano.UI.Dialog {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Input;
    using Renrano.Data;
    using Renrano.Data.PCB;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Type;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    
    public partial class ChangeTuningShapeDialog : RenranoWindow, INotifyPropertyChanged, IDisposable, IChangeTuningShapeDialog {
        private IPCBDataCore _PCB;

        /// <summary>
        /// The settings object edited in place on OK. It may be null, which every access checks.
        /// </summary>
        private PCBEnvironmentModeTuningNetLengthsMode _Setting;

        public const string TuningShapeTypeProperty = "TuningShapeType";

        private TuningShapeType _TuningShapeType;

        public TuningShapeType TuningShapeType {
            get {
                return this._TuningShapeType;
            }

            set {
                // Raises PropertyChanged only on a real change. The four editable properties
                // follow this pattern and pass their own name as a literal that matches the
                // constant above them.
                if ((value == this._TuningShapeType)) {
                    return;
                }
                this._TuningShapeType = value;
                this.OnPropertyChanged("TuningShapeType");
            }
        }

        public const string GapProperty = "Gap";

        private long _Gap;

        public long Gap {
            get {
                return this._Gap;
            }

            set {
                if ((value == this._Gap)) {
                    return;
                }
                this._Gap = value;
                this.OnPropertyChanged("Gap");
            }
        }

        public const string TrimmingLengthProperty = "TrimmingLength";

        private long _TrimmingLength;

        public long TrimmingLength {
            get {
                return this._TrimmingLength;
            }

            set {
                if ((value == this._TrimmingLength)) {
                    return;
                }
                this._TrimmingLength = value;
                this.OnPropertyChanged("TrimmingLength");
            }
        }

        public const string MaximumAmplitudeProperty = "MaximumAmplitude";

        private long _MaximumAmplitude;

        public long MaximumAmplitude {
            get {
                return this._MaximumAmplitude;
            }

            set {
                if ((value == this._MaximumAmplitude)) {
                    return;
                }
                this._MaximumAmplitude = value;
                this.OnPropertyChanged("MaximumAmplitude");
            }
        }

        private string _CurrentUnit;

        /// <summary>
        /// Unit text copied once from the environment in the constructor; its setter raises no
        /// notification.
        /// </summary>
        public string CurrentUnit {
            get {
                return this._CurrentUnit;
            }

            private set {
                this._CurrentUnit = value;
            }
        }

        private System.Windows.Input.RoutedCommand _OKCommand;

        public System.Windows.Input.RoutedCommand OKCommand {
            get {
                return this._OKCommand;
            }

            set {
                this._OKCommand = value;
            }
        }

        private System.Windows.Input.RoutedCommand _CancelCommand;

        public System.Windows.Input.RoutedCommand CancelCommand {
            get {
                return this._CancelCommand;
            }

            set {
                this._CancelCommand = value;
            }
        }

        public ChangeTuningShapeDialog(IPCBDataCore core) {
            this.InitializeComponent();
            this._PCB = core;
            this.CurrentUnit = core.Environment.Unit;
            this._Setting = core.Environment.Mode.TuningNetLengthsMode;
            if ((this._Setting != null)) {
                this.TuningShapeType = this._Setting.SharedTuningShapeType;
                this.MaximumAmplitude = this._Setting.MaximumAmplitude;
                this.Gap = this._Setting.Gap;
                this.TrimmingLength = this._Setting.TrimmingLength;
            }
            // Commands are created per dialog instance and reach their handlers only through this
            // window's CommandBindings.
            this.OKCommand = new System.Windows.Input.RoutedCommand("OKCommand", typeof(SelectNetListFormatDialog));
            this.CancelCommand = new System.Windows.Input.RoutedCommand("CancelCommand", typeof(SelectNetListFormatDialog));
            // OK is always enabled, because OnCanExecuteOk sets CanExecute to true
            // unconditionally.
            base.CommandBindings.Add(new System.Windows.Input.CommandBinding(this.OKCommand, (object a, System.Windows.Input.ExecutedRoutedEventArgs b) => {
                        this.DoOk();
                    }, new System.Windows.Input.CanExecuteRoutedEventHandler(this.OnCanExecuteOk)));
            base.CommandBindings.Add(new System.Windows.Input.CommandBinding(this.CancelCommand, (object a, System.Windows.Input.ExecutedRoutedEventArgs b) => {
                        this.DoCancel();
                    }));
            // Bindings in the view resolve against this window's own properties.
            this.DataContext = this;
        }

        private void OnCanExecuteOk(object sender, System.Windows.Input.CanExecuteRoutedEventArgs args) {
            args.CanExecute = true;
        }

        public override bool DoOk() {
            if ((this._Setting != null)) {
                // Values go straight into the shared settings object, so any other holder of it
                // sees the change as soon as OK runs.
                this._Setting.SharedTuningShapeType = this.TuningShapeType;
                this._Setting.MaximumAmplitude = this.MaximumAmplitude;
                this._Setting.Gap = this.Gap;
                this._Setting.TrimmingLength = this.TrimmingLength;
            }
            // The base call runs even when no settings object exists.
            return base.DoOk();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            // The ?. operator skips the call when nothing is subscribed.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        void System.IDisposable.Dispose() {
            // Drops the references only; the board data and the settings object are not disposed.
            this._PCB = null;
            this._Setting = null;
        }

        /// <summary>
        /// Explicit interface member that forwards to the window's own DialogResult, so callers
        /// using the dialog interface see the same value.
        /// </summary>
        System.Nullable<bool> Renrano.Interface.UI.IDialog.DialogResult {
            get {
                return base.DialogResult;
            }
            set {
                base.DialogResult = value;
            }
        }
    }
}
