/*
 * View model for the schematic library tab of the library conversion dialog. It keeps the list of
 * library files to convert and the output options, and the Add and Delete commands edit that list
 * through CSiEDAConvertLibraryHelper. When the dialog runs Convert, the user picks an output
 * target: a single file or a directory, depending on IsSingleOutputFile. The options and the
 * existing files are then copied into a library option object that the converter receives. The
 * option flags are saved to a cache entry keyed by the type name after each Convert and restored
 * when the view model is constructed.
 */
using Renrano.Data.Web;
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Type;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Forms;
using FileDialog = Renrano.Utility.Dialog.FileDialog;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// CSiEDAライブラリ変換ダイアログのビューモデル
	/// </summary>
	public class CSiEDAConvertSchLibraryPanelViewModel : ObservableObject, ICsiEdaConvertible
	{
		#region プロパティ
		/// <summary>
		/// DEBUGのプロパティ名
		/// </summary>
		public const string IsDebugPropertyName = "IsDebug";

		/// <summary>
		/// ピンを複数の点に分割して配置するのプロパティ名
		/// </summary>
		public const string IsPinSplitedMultiPointPropertyName = "IsPinSplitedMultiPoint";

		/// <summary>
		/// DEBUGのプロパティ
		/// </summary>
		bool _is_debug = false;

		/// <summary>
		/// DEBUGのプロパティ
		/// </summary>
		public bool IsDebug { get => _is_debug; set => Set( IsDebugPropertyName, ref _is_debug, value ); }

		/// <summary>
		/// ピンを複数に分割して配置するのプロパティ
		/// </summary>
		bool _is_pin_splited_multi_point = false;

		/// <summary>
		/// ピンを複数の点に分割して配置するのプロパティ
		/// </summary>
		public bool IsPinSplitedMultiPoint { get => _is_pin_splited_multi_point; set => Set( IsPinSplitedMultiPointPropertyName, ref _is_pin_splited_multi_point, value ); }

		/// <summary>
		/// 選択ライブラリファイルのプロパティ名
		/// </summary>
		public const string SelectedSchLibraryFilePropertyName = "SelectedSchLibraryFile";

		/// <summary>
		/// 選択ライブラリファイル
		/// </summary>
		CSiEDAConvertLibraryHelper.FileNameAndPath? _selected_sch_library_file = null;

		/// <summary>
		/// 選択ライブラリファイルのプロパティ
		/// </summary>
		public CSiEDAConvertLibraryHelper.FileNameAndPath? SelectedSchLibraryFile { get => _selected_sch_library_file; set => Set( SelectedSchLibraryFilePropertyName, ref _selected_sch_library_file, value ); }

		/// <summary>
		/// ライブラリファイル群のプロパティ名
		/// </summary>
		public const string SchLibraryFilesPropertyName = "SchLibraryFiles";

		/// <summary>
		/// ライブラリファイル群
		/// </summary>
		private ObservableCollection<CSiEDAConvertLibraryHelper.FileNameAndPath> _sch_library_files = new ObservableCollection<CSiEDAConvertLibraryHelper.FileNameAndPath>();

		/// <summary>
		/// ライブラリファイル群のプロパティ
		/// </summary>
		public ObservableCollection<CSiEDAConvertLibraryHelper.FileNameAndPath> SchLibraryFiles { get => _sch_library_files; set => Set( SchLibraryFilesPropertyName, ref _sch_library_files, value ); }

		/// <summary>
		/// 単一のファイルを出力するのプロパティ名
		/// </summary>
		public const string IsSingleOutputFilePropertyName = "IsSingleOutputFile";

		/// <summary>
		/// 単一ファイルを出力するフラグ(UIバインド)
		/// </summary>
		private bool _is_single_output_file = false;

		/// <summary>
		/// 単一ファイルを出力するフラグ(UIバインド)のプロパティ
		/// </summary>
		public bool IsSingleOutputFile { get => _is_single_output_file; set => Set( IsSingleOutputFilePropertyName, ref _is_single_output_file, value ); }

		/// <summary>
		/// シンボル名にライブラリファイル名を付与するのプロパティ名
		/// </summary>
		public const string IsSymbolNamePrefixedWithFileNamePropertyName = "IsSymbolNamePrefixedWithFileName";

		/// <summary>
		/// シンボル名にライブラリファイル名を付与するフラグ(UIバインド)
		/// </summary>
		private bool _is_symbol_name_prefixed_with_file_name = false;

		/// <summary>
		/// シンボル名にライブラリファイル名を付与するフラグ(UIバインド)のプロパティ
		/// </summary>
		public bool IsSymbolNamePrefixedWithFileName { get => _is_symbol_name_prefixed_with_file_name; set => Set( IsSymbolNamePrefixedWithFileNamePropertyName, ref _is_symbol_name_prefixed_with_file_name, value ); }

		/// <summary>
		/// 追加コマンド
		/// </summary>
		RelayCommand? _add_command;

		/// <summary>
		/// 追加コマンド
		/// </summary>
		public RelayCommand AddCommand { get => _add_command ??= new RelayCommand( _do_add, () => { return true; } ); }

		/// <summary>
		/// 削除コマンド
		/// </summary>
		RelayCommand<IList>? _delete_command;

		/// <summary>
		/// 削除コマンド
		/// </summary>
		public RelayCommand<IList> DeleteCommand { get => _delete_command ??= new RelayCommand<IList>( arg => _do_delete( arg ), arg => SelectedSchLibraryFile != null ); }
		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CSiEDAConvertSchLibraryPanelViewModel()
		{
			// Saved options are restored before any binding reads them, so the panel opens with
			// the last-used settings.
			LoadUI();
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
			// The three option flags are stored as bool.ToString text; IsDebug is not saved.
			var cache = Cache.Load( UiTag );
			// データを突っ込む
			cache.SetMetaValue( nameof( IsSingleOutputFile ), IsSingleOutputFile.ToString() );
			cache.SetMetaValue( nameof( IsSymbolNamePrefixedWithFileName ), IsSymbolNamePrefixedWithFileName.ToString() );
			cache.SetMetaValue( nameof( IsPinSplitedMultiPoint ), IsPinSplitedMultiPoint.ToString() );
			cache.Save();
		}

		/// <summary>
		/// 画面データを読み込む
		/// </summary>
		public void LoadUI()
		{
			// LoadUI only proceeds when Cache.Load returns an entry, so missing settings leave
			// every flag at false.
			var cache = Cache.Load( UiTag );
			if ( cache != null )
			{
				try
				{
					// Each flag is read back with false as the fallback. Because all reads share
					// one try block, an exception on an earlier flag leaves the later flags
					// unread.
					IsSingleOutputFile = cache.GetMetaValue( nameof( IsSingleOutputFile ) ).OrDefault<bool>( default );
					IsSymbolNamePrefixedWithFileName = cache.GetMetaValue( nameof( IsSymbolNamePrefixedWithFileName ) ).OrDefault<bool>( default );
					// IsDebug is reset to false on every load instead of being read from the
					// cache.
					IsDebug = default;
					IsPinSplitedMultiPoint = cache.GetMetaValue( nameof( IsPinSplitedMultiPoint ) ).OrDefault<bool>( default );
				}
				catch { }
			}
		}

		#region イベント
		/// <summary>
		/// 変換
		/// </summary>
		public void Convert( Interface.Converter.CSiEDA.ICSiEDA6Converter csi_converter )
		{
			string path;
			// The flag decides the output target: a single .qcom file chosen in a save dialog, or
			// a directory that will receive one output per library.
			if ( IsSingleOutputFile )
			{
				path = this._select_export_file();
			}
			else
			{
				path = this._select_output_directory();
			}

			// An empty path, for example from a cancelled dialog, skips the conversion, but SaveUI
			// below still stores the current options.
			if ( !path.IsEmpty() )
			{
				// ライブラリ変換オプションを作成する
				ICSiEDA6ConverterLibraryOption option = csi_converter.CreateLibraryOption();

				// ライブラリ変換オプションに設定を突っ込む
				option.SetConvertType( EditType.Library );
				// The output mode passed here matches the kind of path chosen above, so the
				// converter interprets the path correctly.
				option.SetIsSingleOutputFile( IsSingleOutputFile );
				option.SetOutputPath( path );
				option.SetIsSymbolNamePrefixedWithFileName( IsSymbolNamePrefixedWithFileName );
				option.SetIsPinSplitedMultiPoint( IsPinSplitedMultiPoint );

				// 変換対象のファイルを格納する
				foreach ( var file in this._get_file_list() )
				{
					// Only files that still exist are added; IsCanConvert checks only that the
					// list is not empty, so a conversion may still receive no files.
					option.AddFilePathList( file );
				}

				// 変換する
				csi_converter.ConvertLibrary( option );
			}

			// UIを保存
			SaveUI();
		}

		/// <summary>
		/// 変換を行えるか判定
		/// </summary>
		public bool IsCanConvert()
		{
			// ライブラリファイルが1つでも含まれていれば変換を行えるようにする
			return SchLibraryFiles.Any();
		}

		/// <summary>
		/// 追加時の処理
		/// </summary>
		private void _do_add()
		{
			using ( var dialog = FileDialog.CreateOpenCSiEDASchComponentFileDialog() )
			{
				// Existing paths are passed to the helper, so files already in the list are not
				// added again.
				var list = SchLibraryFiles.Select( item => item.Path ).ToArray();
				var result = new CSiEDAConvertLibraryHelper().GetAddFiles( list, dialog );
				// GetAddFiles returns null when the dialog is cancelled and an empty list when
				// nothing new was picked; neither case adds items.
				if ( !result.IsEmpty() )
				{
					SchLibraryFiles.AddRange( result );
				}
			}
		}

		/// <summary>
		/// 削除時の処理
		/// </summary>
		private void _do_delete( IList? arg )
		{
			// NULLのとき
			if ( arg == null )
			{
				// 処理を抜ける
				return;
			}

			// 削除対象と選択する要素を取得
			var (delete_items, select_item) = new CSiEDAConvertLibraryHelper().GetDeleteItemsWithSelectItem( arg, SchLibraryFiles.ToList() );

			// The helper worked on a ToList copy, so the index of the item to select was computed
			// before any removal. Because that item sits before every deleted one, it is still in
			// the collection afterwards.
			if (!delete_items.IsEmpty())
			{
				// 該当ファイルをすべて削除する
				foreach ( var item in delete_items )
				{
					SchLibraryFiles.Remove( item );
				}
			}

			// 処理終了時に削除後の選択項目を選択する
			SelectedSchLibraryFile = select_item;
		}

		/// <summary>
		/// 単一ファイルの出力先を取得する
		/// </summary>
		private string _select_export_file()
		{
			// "csie-sch-lib.qcom" is passed to the helper as the file name to suggest in the save
			// dialog.
			return new CSiEDAConvertLibraryHelper().SelectOutputQcomFile( "csie-sch-lib.qcom" );
		}

		/// <summary>
		/// 複数ファイルの出力先を取得する
		/// </summary>
		private string _select_output_directory()
		{
			return new CSiEDAConvertLibraryHelper().SelectOutputDirectory();
		}

		/// <summary>
		/// 変換対象のファイル一覧を取得する
		/// </summary>
		private List<string> _get_file_list()
		{
			// The backing field is read directly, which gives the same collection that
			// SchLibraryFiles exposes.
			return new CSiEDAConvertLibraryHelper().GetFileList( _sch_library_files );
		}
		#endregion
		#endregion
	}
}
