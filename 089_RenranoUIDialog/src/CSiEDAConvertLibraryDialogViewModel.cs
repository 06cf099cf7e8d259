/*
 * View model for the library conversion dialog, which holds one tab per conversion kind. The
 * Convert command finds the view model behind the selected tab's panel, which must implement
 * ICsiEdaConvertible, and lets it run the conversion; it also asks that view model whether
 * conversion is currently allowed. The Cancel command posts a "Cancel" message on the shared
 * messenger, and the dialog closes itself when it receives it. The selected tab index is persisted
 * in a cache entry keyed by this type's full name.
 */
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// CSiEDAライブラリ変換ダイアログのViewModelクラス
	/// </summary>
	public class CSiEDAConvertLibraryDialogViewModel : ObservableObject
	{
		#region プロパティ
		/// <summary>
		/// 選択タブアイテムのプロパティ名
		/// </summary>
		public const string SelectedTabItemPropertyName = "SelectedTabItem";

		/// <summary>
		/// 選択タブアイテム
		/// </summary>
		private TabItem _selected_tab_item = null;

		/// <summary>
		/// 選択タブアイテムのプロパティ
		/// </summary>
		public TabItem SelectedTabItem
		{
			get { return _selected_tab_item; }
			// Set stores the value and raises a change notification, so bound controls and command
			// states can react to a tab switch.
			set { Set( SelectedTabItemPropertyName, ref _selected_tab_item, value ); }
		}

		/// <summary>
		/// 選択タブインデックスのプロパティ名
		/// </summary>
		public const string SelectedTabIndexPropertyName = "SelectedTabIndex";

		/// <summary>
		/// 選択タブインデックス
		/// </summary>
		private int _selected_tab_index = 0;

		/// <summary>
		/// 選択タブインデックスのプロパティ
		/// </summary>
		public int SelectedTabIndex
		{
			get { return _selected_tab_index; }
			set { Set( SelectedTabIndexPropertyName, ref _selected_tab_index, value ); }
		}

		/// <summary>
		/// 変換コマンド
		/// </summary>
		RelayCommand? _convert_command;

		/// <summary>
		/// 変換コマンド
		/// </summary>
		public RelayCommand ConvertCommand { get => _convert_command ??= new RelayCommand( _convert, _is_can_convert ); }

		/// <summary>
		/// キャンセルコマンド
		/// </summary>
		RelayCommand? _cancel_command;

		/// <summary>
		/// キャンセルコマンド
		/// </summary>
		public RelayCommand CancelCommand { get => _cancel_command ??= new RelayCommand( _do_cancel, () => { return true; } ); }

		/// <summary>
		/// メッセンジャー
		/// </summary>
		private Messenger _messenger;

		/// <summary>
		/// Csiコンバータ
		/// </summary>
		private ICSiEDA6Converter _csi_converter;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CSiEDAConvertLibraryDialogViewModel( ICSiEDA6Converter csi_converter, Messenger messenger )
		{
			_messenger = messenger;
			_csi_converter = csi_converter;
		
			_selected_tab_index = default;
			// LoadUI assigns through the property, so a restored index raises a change
			// notification; a missing or unreadable cache value leaves index 0.
			LoadUI();

			// Args is static and shared, so the converter stored here is visible to every helper
			// instance until the dialog's Dispose clears it.
			CSiEDAConvertLibraryHelper.Args.converter = _csi_converter;
		}
		#endregion

		#region メソッド
		/// <summary>
		/// 画面用タグ
		/// </summary>
		protected string UiTag { get => this.GetType().FullName; }

		/// <summary>
		/// 画面データを保存する
		/// </summary>
		public void SaveUI()
		{
			// Both SaveUI and LoadUI use UiTag, the full type name, as the cache key, so each view
			// model type keeps its own saved settings.
			var cache = Data.Web.Cache.Load( UiTag );
			// データを突っ込む
			cache.SetMetaValue( nameof( SelectedTabIndex ), SelectedTabIndex.ToString() );
			cache.Save();
		}

		/// <summary>
		/// 画面データを読み込む
		/// </summary>
		public void LoadUI()
		{
			var cache = Data.Web.Cache.Load( UiTag );
			if ( cache != null )
			{
				try
				{
					// The stored text is read back through OrDefault with 0 as the fallback, and
					// any exception is swallowed so that a corrupt cache never stops the dialog
					// from opening.
					SelectedTabIndex = cache.GetMetaValue( nameof( SelectedTabIndex ) ).OrDefault<int>( default );
				}
				catch { }
			}
		}

		#region イベント
		/// <summary>
		/// 変換
		/// </summary>
		private void _convert()
		{
			// When no tab view model is found, nothing is converted, but the tab index is still
			// saved.
			_get_tab_view_model()?.Convert( _csi_converter );
			SaveUI();
		}

		/// <summary>
		/// 変換を行えるか判定
		/// </summary>
		private bool _is_can_convert()
		{
			var view_model = _get_tab_view_model();

			if ( view_model != null )
			{
				return view_model.IsCanConvert();
			}

			return false;
		}

		/// <summary>
		/// 各タブのビューモデルを取得する
		/// </summary>
		private ICsiEdaConvertible? _get_tab_view_model()
		{
			// A tab qualifies only if its Content is a Panel whose DataContext implements
			// ICsiEdaConvertible; otherwise null is returned and the Convert command stays
			// disabled.
			if ( _selected_tab_item is not null )
			{
				if ( _selected_tab_item.Content as Panel is Panel panel )
				{
					if ( panel.DataContext as ICsiEdaConvertible is ICsiEdaConvertible view_model )
					{
						return view_model;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// キャンセル時の処理
		/// </summary>
		private void _do_cancel()
		{
			// The view model passes itself as Sender, which is what the dialog's listener compares
			// with its DataContext before closing.
			_messenger.Send( new MessageBase( this, "Cancel" ) );
		}
		#endregion
		#endregion
	}
}
