/*
 * Wraps ComponentTargetViewModel in a window. The constructor creates the view model, routes its
 * four commands to window actions and binds it as DataContext, while the read-only properties pass
 * the chosen values to the caller. IsDeleteUnNecessaryRoute is true only when
 * IsDeleteUnUseComponent is also on. OK saves the view model's state before closing; Cancel does
 * not. The two folder pickers write a display path and a directory ID into the Local or the Master
 * pair. After Dispose, none of the properties may be read.
 */
using System;
using System.Windows;
using Renrano.Data.IO;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;


namespace Renrano.UI.Dialog
{
	/// <summary>
	/// Interaction logic for PlaceLibraryAutomaticallyDialog.xaml
	/// </summary>
	public partial class PlaceLibraryAutomaticallyDialog : RenranoWindow, IDisposable, IPlaceLibraryAutomaticallyDialog
	{
		#region Field

		/// <summary>
		/// ViewModel
		/// </summary>
		private ComponentTargetViewModel _viewModel;

		#endregion

        #region 配置先ライブラリを指定

        /// <summary>
		/// mParts種別下層すべてを対象とする(ReadOnly)
		/// </summary>
		public bool IsAllComponentTarget => _viewModel.IsAllComponentTarget.Value;

		/// <summary>
		/// LocalmParts種別下層すべてを対象とする(ReadOnly)
		/// </summary>
		public bool IsLocalDBTarget => _viewModel.IsLocalComponentTarget.Value;


		/// <summary>
		/// MastermParts種別下層すべてを対象とする(ReadOnly)
		/// </summary>
		public bool IsMasterDBTarget => _viewModel.IsMasterComponentTarget.Value;


		/// <summary>
		/// mParts種別のパス(データ的なパス)(ReadOnly)
		/// </summary>
		public string ComponentPathID
		{
			// Local wins over Master if both flags are set. When neither is set, as with "all"
			// selected, an empty string is returned instead of a path ID.
			get
			{
				// Local指定
				if (_viewModel.IsLocalComponentTarget.Value)
				{
					return _viewModel.ComponentPathLocalID.Value;
				}
				
				// Master指定
				if (_viewModel.IsMasterComponentTarget.Value)
				{
					return _viewModel.ComponentPathMasterID.Value;
				}

				// すべてが対象
				return string.Empty;
			}
		}
		#endregion

		#region 配置先ライブラリの指定プロパティ

		/// <summary>
		/// ライブラリのキャッシュを使うか否か(ReadOnly)
		/// </summary>
		public bool IsUseLibraryCache => _viewModel.IsUseLibraryCaches.Value;

		/// <summary>
		/// すでに配置していない属性を削除する(ReadOnly)
		/// </summary>
		public bool IsDeleteUnUseComponent => _viewModel.IsDeleteUnUseComponent.Value;

		/// <summary>
		/// 不要なルートを削除する(ReadOnly)
		/// </summary>
		public bool IsDeleteUnNecessaryRoute => _viewModel.IsDeleteUnUseComponent.Value && _viewModel.IsDeleteUnNecessaryRoute.Value;

        /// <summary>
        /// 承認済みの最新版を使用するか？
        /// </summary>
        public bool IsUseApprovedLatest => _viewModel.IsApprovedLatest.Value;

		#endregion

		#region Constructor

		/// <summary>
		/// 配置先ライブラリ自動配置ダイアログ：コンストラクタ
		/// </summary>
		public PlaceLibraryAutomaticallyDialog()
		{
			InitializeComponent();
			// The view model must exist before _add_event_listener subscribes to its commands and
			// before it becomes the DataContext.
			_viewModel = new ComponentTargetViewModel();

			_add_event_listener();

			DataContext = _viewModel;
        }

		#endregion

		#region Override Function

		/// <summary>
		/// OKボタン押下時の処理
		/// </summary>
		public override bool DoOk()
		{
			// Saving comes before base.DoOk, so each DoOk call persists the values, whether it
			// comes from OKCommand or elsewhere.
			_viewModel.SaveUI();
			return base.DoOk();
		}


		#endregion

		#region Function

        /// <summary>
        /// イベント登録
        /// </summary>
        private void _add_event_listener()
        {
            // OKCommand goes through the overridden DoOk, so the bound OK action also saves the
            // view model state.
            _viewModel.OKCommand.Subscribe(_ => DoOk());
            _viewModel.CancelCommand.Subscribe(_ => DoCancel());
            _viewModel.SelectPathInLocalDBCommand.Subscribe(_ => _select_path_in_local_db());
            _viewModel.SelectPathInMasterDBCommand.Subscribe(_ => _select_path_in_master_db());
        }

        /// <summary> LocalにあるmPartsのフォルダーを指定 </summary>
        private void _select_path_in_local_db()
        {
            using (var db = new DirectoryDialog(true))
            {
                // A cancelled or closed picker returns early, leaving both Local values unchanged
                // and skipping Focus.
                if (!db.ShowDialog().GetValueOrDefault()) return;
                
                _viewModel.ComponentPathInLocalDB.Value = db.ViewModel.GetDirectoryPath();
                // When the selected item is not a Directory, the ID becomes an empty string while
                // the display path is still updated.
                _viewModel.ComponentPathLocalID.Value = (db.ViewModel.DirectoryType.SelectedDirectory as Directory)?.ID ?? string.Empty;
            }

            Focus();
        }

		/// <summary> Masterにあるフォルダを指定 </summary>
		private void _select_path_in_master_db()
		{
			// Same flow as the Local picker, but the dialog is given Parts.QdbMasterIO and the
			// result fills the Master pair.
			using (var db = new DirectoryDialog(true, Parts.QdbMasterIO))
			{
				if (!db.ShowDialog().GetValueOrDefault()) return;
                
                _viewModel.ComponentPathInMasterDB.Value = db.ViewModel.GetDirectoryPath();
                _viewModel.ComponentPathMasterID.Value = (db.ViewModel.DirectoryType.SelectedDirectory as Directory)?.ID ?? string.Empty;
            }

            Focus();
		}

        /// <summary>
        /// 後始末
        /// </summary>
        public void Dispose()
        {
            // DataContext is cleared before the view model is disposed. Afterwards _viewModel is
            // null, so any property of this dialog that reads it throws NullReferenceException.
            DataContext = null;
            _viewModel.SafeDispose(false);
            _viewModel = null;
            
            this.DeepDispose();
        }

		#endregion
	}
}
