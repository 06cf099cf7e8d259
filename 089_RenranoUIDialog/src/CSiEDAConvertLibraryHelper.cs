/*
 * Helpers shared by the library conversion panels. FileNameAndPath is an observable list item that
 * derives its display name from a path. The static Args object carries the converter between the
 * dialog view model and helper instances. The methods turn an open-file dialog's selection into
 * new list items without duplicates, work out which item to select after a deletion, and filter
 * the final list down to paths that exist on disk.
 */
using Renrano.Interface.Converter.CSiEDA;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Forms;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// CSiEDAライブラリ変換ダイアログのヘルパークラス
	/// </summary>
	public class CSiEDAConvertLibraryHelper : AbstractCSiEDAConvertDialogHelper
	{
		/// <summary>
		/// ファイル名とパスのクラス
		/// </summary>
		public class FileNameAndPath : ObservableObject
		{
			/// <summary>
			/// 名前のプロパティ名
			/// </summary>
			public const string NamePropertyName = "Name";
			/// <summary>
			/// Path のプロパティ名
			/// </summary>
			public const string PathPropertyPath = "Path";

			/// <summary>
			/// 名前
			/// </summary>
			public string Name
			{
				get { return _name; }
				set { Set( NamePropertyName, ref _name, value ); }
			}

			/// <summary>
			/// パス
			/// </summary>
			public string Path
			{
				get { return _path; }
				set { Set( PathPropertyPath, ref _path, value ); }
			}

			/// <summary>
			/// 名前(field)
			/// </summary>
			private string _name = string.Empty;

			/// <summary>
			/// パス(field)
			/// </summary>
			private string _path = string.Empty;

			/// <summary>
			/// Name is derived once from the path; for example, "C:\lib\parts.sch" gives
			/// "parts.sch". Changing Path later does not update Name.
			/// </summary>
			public FileNameAndPath( string path )
			{
				// フィールド設定
				Path = path;

				// 名前(フィールド)
				Name = System.IO.Path.GetFileName( path );
			}
		}

		/// <summary>
		/// 引数クラス
		/// </summary>
		internal class ConverterArgs
		{
			/// <summary>
			/// CSiコンバータ
			/// </summary>
			internal ICSiEDA6Converter? converter;
		}

		#region プロパティ

		/// <summary>
		/// 引数のプロパティ
		/// </summary>
		private static ConverterArgs? _args;

		/// <summary>
		/// 引数のプロパティ
		/// </summary>
		internal static ConverterArgs Args
		{
			get
			{
				// The getter lazily creates a new ConverterArgs, so after Dispose sets it to null
				// the next access gets a fresh, empty instance rather than null.
				_args ??= new ConverterArgs();
				return _args;
			}
			set { _args = value; }
		}
		#endregion

		#region メソッド
		/// <summary>
		/// 変換対象として追加するファイル一覧を取得する
		/// </summary>
		internal IEnumerable<FileNameAndPath> GetAddFiles( IEnumerable<string> file_list, OpenFileDialogEx dialog )
		{
			try
			{
				// Validity is checked only on dialog.FileName, the first selection; each entry of
				// FileNames is then checked only for being present.
				var result = dialog.ShowDialog();
				if ( result == DialogResult.OK && Path.IsEnablePath( dialog.FileName ) )
				{
					// 結果格納用
					List<FileNameAndPath> new_list = new List<FileNameAndPath>();

					// ファイルの個数分処理する
					foreach ( var path in dialog.FileNames )
					{
						// Paths already in file_list are skipped using exact string equality. For
						// example, if "C:\a.sch" is listed and the user picks a.sch and b.sch,
						// only b.sch is returned. Paths that differ only in letter case count as
						// different.
						if ( path.IsPresent() )
						{
							// 追加対象のファイルリストの中に同名のファイルがあるとき
							if ( file_list.Contains( path ) )
							{
								// 処理を抜ける
								continue;
							}

							// ファイルパスをクラスに格納してパネルリストへ渡す
							new_list.Add( new FileNameAndPath( path ) );
						}
					}

					return new_list;
				}
			}
			catch ( Exception e )
			{
				Renrano.Utility.ExceptionTool.Trap_ShowMessage( e );
			}
			// Null means the dialog was cancelled, the first path was invalid, or an exception was
			// shown; an empty list means every picked file was already present.
			return null;
		}

		/// <summary>
		/// 削除対象のファイルと選択するファイルを取得する
		/// </summary>
		/// <param name="arg">選択されたファイル一覧</param>
		/// <param name="file_list">元のファイル一覧</param>
		internal ( IEnumerable<FileNameAndPath> delete_items, FileNameAndPath select_item ) GetDeleteItemsWithSelectItem( IList arg, List<FileNameAndPath> file_list )
		{
			// 選択ファイルがあるとき
			if ( arg != null )
			{
				// int.MaxValue is the starting point for a minimum search. If arg holds no
				// FileNameAndPath items, it stays near that value and no item is selected.
				int index = int.MaxValue;

				// FileNameAndPathのリストを作成する
				var selected_items = new List<FileNameAndPath>();
				foreach ( var item in arg.OfType<FileNameAndPath>().ToArray() )
				{
					// 削除要素の最小インデックスを取得する
					if ( file_list.IndexOf( item ) < index )
					{
						// Tracks the smallest index among the items to delete; the item just
						// before it will survive the deletion.
						index = file_list.IndexOf( item );
					}
					selected_items.Add( item );
				}

				// インデックスを-1して選択するインデックスとする
				--index;

				// 有効なインデックスのとき
				FileNameAndPath select_item;
				// Example: with [A,B,C,D] and C and D selected, the minimum is 2 and the
				// decremented index is 1, so B is selected. If A is among the selected items, the
				// index becomes -1, which falls below 0, so nothing is selected.
				if ( index.ValidateRange( 0, file_list.Count() ) )
				{
					// 選択インデックスを選択する
					select_item = file_list[index];
				}

				// 選択用のインデックスが範囲外のとき
				else
				{
					// 選択は無し
					select_item = null;
				}

				return ( selected_items, select_item );
			}

			// With no selection argument, nothing is deleted and the selection is cleared.
			return ( new List<FileNameAndPath>(), null );
		}

		/// <summary>
		/// 変換対象のファイル一覧を取得する
		/// </summary>
		internal List<string> GetFileList( IEnumerable<FileNameAndPath> file_list )
		{
			// ファイルのパスのリスト
			var list = new List<string>();
			// Files removed from disk after being added are skipped here, so the converter
			// receives only paths that exist at conversion time, in list order.
			foreach ( var file in file_list )
			{
				// 存在しないファイルのとき
				if ( !System.IO.File.Exists( file.Path ) )
				{
					// 処理を抜ける
					continue;
				}

				list.Add( file.Path );
			}

			return list;
		}
		#endregion
	}
}
