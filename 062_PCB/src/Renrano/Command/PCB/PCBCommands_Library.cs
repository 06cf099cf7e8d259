/*
 * Offers two entry points for library parts: the parameterless Exucecute opens the placement
 * dialog, and the six-argument overload places a named object from a file path with a reference,
 * an alternate index and an angle. Both refuse under the viewer limit and then use one cached
 * PlaceLibraryCommand taken from the edit-type settings. Neither overload records a command line;
 * the two GetCommandString overloads only return the matching text.
 */
using System.Collections.Generic;

using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Data.Memento;
using Renrano.Utility.Const;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Command;

namespace Renrano.Command.PCB
{
	public partial class PCBCommands : IPCBCommands
	{
		/// <summary>
		/// ライブラリBOX呼び出し時のコマンド
		/// </summary>
		/// <remarks>
		/// ライブラリBOX呼び出し時の入力用コマンドクラス
		/// </remarks>
		public class LibraryCommand:IPCBLibraryCommand
		{
			/// <summary>
			/// オーナークラスのPCBCommandManager
			/// </summary>
			private PCBCommandManager commandManager = null;

			/// <summary>
			/// コマンド引数の個数
			/// </summary>
			private List<int> argumentCounts = null;

			/// <summary>
			/// 実行するモード
			/// </summary>
			private PlaceLibraryCommand libraryEditor = null;

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="parent">オーナークラスのPCBCommandManager</param>
			public LibraryCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				// Holds 0 and 6, the argument counts of the two Exucecute overloads: none for the
				// dialog, and six for path, objectName, reference, referenceVisible,
				// startAlternateIndex and angle.
				this.argumentCounts = new List<int> { 0, 6};
			}

			/// <summary>
			/// コマンドの実行
			/// </summary>
			/// <returns>操作に成功したらtrue</returns>
			public CommandResponse Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return CommandResponse.UnOperated;
				}

				// Both overloads fill and reuse this one field while looking the mode up under
				// different string-table keys, so whichever overload runs first decides which mode
				// instance the other one gets.
				if (this.libraryEditor == null)
					this.libraryEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1048)) as PlaceLibraryCommand;

				// Opens the placement dialog on the library with the current mode; this call
				// records nothing in the Catetaker.
				libraryEditor.OpenPlaceLibraryDialog(commandManager.Library, this.commandManager.CurrentMode);

				return CommandResponse.Operated;
			}

			/// <summary>
			/// コマンド文字列作成
			/// </summary>
			/// <returns>コマンド文字列</returns>
			public string GetCommandString()
			{
				// The dialog form takes no arguments, so its text is the fixed word.
				return "library";
			}

			/// <summary>
			/// コマンドの実行
			/// </summary>
			/// <returns>操作に成功したらtrue</returns>
			/// <param name="path">ファイルパス</param>
			/// <param name="objectName">オブジェクト名</param>
			/// <param name="reference">参照名</param>
			/// <param name="referenceVisible">参照名表示フラグ</param>
			/// <param name="startAlternateIndex">開始代替番号</param>
			/// <param name="angle">角度</param>
			public CommandResponse Exucecute(string path, string objectName, string reference, bool referenceVisible, int startAlternateIndex, long angle)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return CommandResponse.UnOperated;
				}

				// If the dialog overload ran first, this check finds the field already set and the
				// lookup under this key is skipped.
				if (this.libraryEditor == null)
					this.libraryEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1142)) as PlaceLibraryCommand;

				// All six values reach PlaceLibraryPart unchanged and in parameter order; no range
				// check is made here on startAlternateIndex or angle.
				libraryEditor.PlaceLibraryPart(this.commandManager.Library, path, objectName, reference, referenceVisible, startAlternateIndex, angle, this.commandManager.CurrentMode);

				return CommandResponse.Operated;
			}

			/// <summary>
			/// コマンド文字列作成
			/// </summary>
			/// <param name="path">ファイルパス</param>
			/// <param name="objectName">オブジェクト名</param>
			/// <param name="reference">参照名</param>
			/// <param name="referenceVisible">参照名表示フラグ</param>
			/// <param name="startAlternateIndex">開始代替番号</param>
			/// <param name="angle">角度</param>
			/// <returns>コマンド文字列</returns>
			public string GetCommandString(string path, string objectName, string reference, bool referenceVisible, int startAlternateIndex, long angle)
			{
				// The escaped arguments are appended directly after "library import object" with
				// no separator added here, so any spacing comes from CommandAnalyzer.Escape.
				return "library import object" + CommandAnalyzer.Escape(path, objectName, reference, referenceVisible, startAlternateIndex, angle) + "";
			}
		}
	}
}
