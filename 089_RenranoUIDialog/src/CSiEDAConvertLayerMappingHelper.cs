/*
 * Asks the user for a CSV path to write a layer mapping to, using a save dialog that confirms
 * before overwriting an existing file.
 */
using static Renrano.Utility.Dialog.FileDialog;
using FileDialog = Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using System;
using System.Windows.Controls;
using System.Windows.Forms;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// CSiEDAのレイヤーマッピング変換ダイアログのヘルパークラス
	/// </summary>
	public class CSiEDAConvertLayerMappingHelper : AbstractCSiEDAConvertDialogHelper
	{
		#region メソッド
		/// <summary>
		/// 出力レイヤーマッピングファイルのファイルパスを取得する
		/// </summary>
		internal string SelectOutputLayerMappingFile()
		{
			try
			{
				using ( var dialog = FileDialog.CreateSaveCsvFileDialog() )
				{
					// ファイルが存在するとき上書き確認を行う
					dialog.OverwritePrompt = true;

					// ファイル保存ダイアログ実行
					var result = dialog.ShowDialog();
					// Cancelling, an invalid path, or an exception reported by Trap_ShowMessage
					// all lead to the empty string at the end.
					if ( result == DialogResult.OK && Path.IsEnablePath( dialog.FileName ) )
					{
						return dialog.FileName;
					}
				}
			}
			catch ( Exception e )
			{
				Renrano.Utility.ExceptionTool.Trap_ShowMessage( e );
			}

			return string.Empty;
		}
		#endregion
	}
}
