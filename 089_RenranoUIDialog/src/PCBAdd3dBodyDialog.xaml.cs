/*
 * Shows a 3D body in a dialog and lets the user confirm or cancel it. The constructor builds a
 * StepViewModel from the core, the viewer control and the body, and starts its async Init once the
 * window has rendered. When the view model raises Released, the dialog unsubscribes, disposes both
 * objects and closes with false. GetBody3D reads the result back from the view model.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    ///     3Dボディの追加ダイアログ
    /// </summary>
    public partial class PCBAdd3dBodyDialog : RenranoWindow, IDisposable, IPCBAdd3dBodyDialog
    {
        #region フィールド
        private readonly IPCBDataCore _core;
        private Body3D _body;
        private StepViewModel _vm;
        /// <summary>
        /// Set once a close has passed OnClosing, so the release handler knows the window is
        /// already closing.
        /// </summary>
        private bool _cancel;
        #endregion

        /// <summary>
        ///     [Constructor]
        /// </summary>
        /// <param name="core">PCBデータのコンポーネント</param>
        /// <param name="body_3d">表示する3Dボディ</param>
        public PCBAdd3dBodyDialog(IPCBDataCore core, Body3D body_3d)
        {
            InitializeComponent();

            _body = body_3d;
            
            // _viewer comes from the XAML, so InitializeComponent must run before this line.
            DataContext = _vm = new StepViewModel(core, _viewer, _body);
            _vm.Released += _vm_closerequest;
            ContentRendered += async (s, e) =>
            {
                // Init runs after the first render rather than in the constructor, and closing is
                // refused while it loads.
                await _vm.Init();
            };
            _core = core;
        }

        private void _vm_closerequest()
        {
            _vm.Released -= _vm_closerequest;
            Dispose();
            // Only when no close is already under way does a release close the dialog itself.
            if (!_cancel)
            {
                DialogResult = false;
            }
        }

        #region プロパティ
        /// <summary>
        ///     OKボタン(親クラスにあるプロパティをオーバーライド)
        /// </summary>
        public override Boolean CanExecuteOk => false;
        #endregion
        #region メソッド
        /// <summary>
        ///     リソースの破棄
        /// </summary>
        public void Dispose()
        {
            _viewer?.Dispose();
            _vm.Released -= _vm_closerequest;
            _vm.Dispose();
        }

        /// <summary>
        ///     3Dボディの取得
        /// </summary>
        /// <returns>3Dボディ</returns>
        public Body3D GetBody3D()
        {
            return _vm.GetBody3D();
        }
        #endregion

        protected override void OnClosing(CancelEventArgs e)
        {
            // While the view model is still loading, every close request is refused.
            if (_vm.Loading)
            {
                e.Cancel = true;
                return;
            }
            else
            {
                _cancel = true;
            }
            base.OnClosing(e);
        }

        private void _cancel_button_click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void _ok_button_click(object sender, RoutedEventArgs e)
        {
            // SaveUI runs first because setting DialogResult closes the window.
            _vm.SaveUI();
            DialogResult = true;
        }
        
        bool? IDialog.DialogResult { get => DialogResult; set => DialogResult = value; }
    }
}
