/*
 * Dialog for changing the route line width, with a check box that keeps the width fixed. The
 * window binds to itself, so Thickness and IsHoldThickness reach the view through PropertyChanged.
 * The route mode setting is looked up only after the first render; its hold flag is copied into
 * IsHoldThickness and also saved. OK writes the flag back, and closing without OK puts the saved
 * value back into the setting.
 */
using Renrano;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.UI;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using System.ComponentModel;
using System.Windows;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ChangeRouteWidthDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ChangeRouteWidthDialog : RenranoWindow, IChangeRouteWidthDialog, System.IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Data core that supplies the unit, the thickness control's setup and the current route
        /// mode; Dispose drops this reference.
        /// </summary>
        private IPCBDataCore Core;
        /// <summary>
        /// Stays null until ContentRendered, and also stays null when the current command's mode
        /// setting is not a route mode, so every use checks it first.
        /// </summary>
        private AbstractRouteModeSetting RouteMode;
        /// <summary>
        /// Starting thickness passed to the thickness control when it is set up.
        /// </summary>
        private long Now;
        /// <summary>
        /// Hold flag as it was when the dialog opened, so OnClosed can undo it.
        /// </summary>
        private bool CurrentIsHoldThickness = false;

        public string CurrentUnit { get; private set; }

        public const string ThicknessProperty = "Thickness";
        private long _Thickness;

        /// <summary>
        /// 線幅
        /// </summary>
        public long Thickness
        {
            get { return _Thickness; }
            set
            {
                // Setting an equal value returns early and raises no PropertyChanged.
                if (value == this._Thickness)
                    return;
                this._Thickness = value;
                OnPropertyChanged(ThicknessProperty);
            }
        }
        public const string IsHoldThicknessProperty = "IsHoldThickness";
        private bool _IsHoldThickness = false;

        /// <summary>
        /// 線幅の固定
        /// </summary>
        public bool IsHoldThickness
        {
            get { return _IsHoldThickness; }
            set
            {
                if (value == this._IsHoldThickness)
                    return;
                this._IsHoldThickness = value;
                OnPropertyChanged(IsHoldThicknessProperty);
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public ChangeRouteWidthDialog(IPCBDataCore core, long nowThickness)
        {
            this.InitializeComponent();

            Core = core;
            CurrentUnit = Core.Environment.Unit;
            Now = nowThickness;
            // The XAML bindings work against this window's own properties.
            DataContext = this;

            add_event();
        }

        private void add_event()
        {
            ctlOk.Click += (sender, e) =>
            {
                if (null != RouteMode)
                    RouteMode.SharedIsHoldThickness = IsHoldThickness;
                DoOk();
            };

            ctlCancel.Click += (sender, e) =>
            {
                DoCancel();
            };

            ContentRendered += ChangeRouteWidthDialog_ContentRendered;
        }

        #region construnctor

        /// <summary>
        /// Runs after the first render: sets up the width control with the core and starting
        /// thickness, then reads the route mode for the active command.
        /// </summary>
        private void ChangeRouteWidthDialog_ContentRendered(object sender, System.EventArgs e)
        {
            ctlThickness.Initalize(Core, Now);
            ctlThickness.Focus();

            // 関連項目初期化
            RouteMode = Core.Environment.GetModeSetting(Core.CommandManager.CurrentType) as AbstractRouteModeSetting;

            if (null != RouteMode)
            {
                // Loads the bound flag and the value to restore from the same setting.
                IsHoldThickness = CurrentIsHoldThickness = RouteMode.SharedIsHoldThickness;
            }
        }
        #endregion

        #region Override RouteModeOption
        protected override void OnClosed(System.EventArgs e)
        {
            // DialogResult is anything but true when the window is closed through Cancel or the
            // close box, and then the hold flag saved at render time is written back.
            if (DialogResult != true && null != RouteMode)
            {
                RouteMode.SharedIsHoldThickness = CurrentIsHoldThickness;
            }
            base.OnClosed(e);
        }
        #endregion


        void System.IDisposable.Dispose()
        {
            // Unsubscribes the render handler and releases the core; the button handlers added in
            // add_event stay attached.
            ContentRendered -= ChangeRouteWidthDialog_ContentRendered;
            this.Core = null;
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
