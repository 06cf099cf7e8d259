/*
 * Shows a modal confirmation that offers one boolean choice and hands it back to the caller. The
 * window builds its view model in the constructor and sets it as the data context. It also hooks
 * the view model's OK and Cancel commands to closing the window. IncludeAssign then reads the
 * choice back from the view model. The view model owns its property and both commands through one
 * CompositeDisposable, so disposing the window releases all three.
 */
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using System;
using System.Reactive.Disposables;
using System.Windows;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CCM2.0の承認前依頼のダイアログ
    /// </summary>
    public partial class Ccm2ApproveBeforeRequestDialog : RenranoWindow, IDisposable, ICcm2ApproveBeforeRequestDialog
    {
        private Ccm2ApproveBeforeRequestViewModel _viewModel;

        public bool IncludeAssign { get { return _viewModel.IncludeAssign.Value; } }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Ccm2ApproveBeforeRequestDialog()
        {
            InitializeComponent();

            _viewModel = new Ccm2ApproveBeforeRequestViewModel();
            // Setting DialogResult to true closes a window opened with ShowDialog and makes that
            // call return true; Cancel only closes, so ShowDialog returns false.
            _viewModel.OkCommand.Subscribe(_ => DialogResult = true);
            _viewModel.CancelCommand.Subscribe(_ => Close());

            DataContext = _viewModel;
        }

        #region IDisposable メンバ

        void IDisposable.Dispose()
        {
            _viewModel.SafeDispose();
            _viewModel = null;
            DataContext = null;
        }

        #endregion
    }

    /// <summary>
    /// CCM2.0　承認前依頼ダイアログ　ビューモデル
    /// </summary>
    public class Ccm2ApproveBeforeRequestViewModel : IDisposable
    {
        #region プロパティ

        /// <summary>
        /// 配置対象
        /// </summary>
        public ReactiveProperty<bool> IncludeAssign { get; set; }

        public ReactiveCommand OkCommand { get { return _ok_command; } }
        public ReactiveCommand CancelCommand { get { return _cancel_command; } }
        #endregion

        protected readonly CompositeDisposable _cd = new CompositeDisposable();

        private readonly ReactiveCommand _ok_command;
        private readonly ReactiveCommand _cancel_command;

        public Ccm2ApproveBeforeRequestViewModel()
        {
            // Starts unchecked; AddTo registers each object with _cd so the single Dispose call
            // releases them.
            IncludeAssign = new ReactiveProperty<bool>(false).AddTo(_cd);
            _ok_command = new ReactiveCommand().AddTo(_cd);
            _cancel_command = new ReactiveCommand().AddTo(_cd);
        }

        public void Dispose()
        {
            _cd.Dispose();
        }
    }
}
