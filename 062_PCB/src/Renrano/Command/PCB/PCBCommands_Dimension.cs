/*
 * Starts the length-dimension drawing mode with the given text, arrow and dimension-type settings,
 * then records the command as a line of text. Exucecute first refuses to run under the viewer
 * limit. It then looks up the mode once and keeps it in cachedMode, and passes the library, all
 * eighteen settings and the current mode to EnterLengthDimensionMode. Last, it writes a
 * space-joined command line to the library's Catetaker. GetCommandString builds the "length
 * dimension" text from the same values through CommandAnalyzer.Escape and runs nothing.
 */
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
	public partial class PCBCommands:IPCBCommands
	{
		/// <summary>
		/// 寸法線作図時のコマンド
		/// </summary>
		/// <remarks>
		/// 寸法線作図時の入力用コマンドクラス
		/// </remarks>
		public partial class LengthDimensionCommand:IPCBLengthDimensionCommand
		{
			/// <summary>
			/// コマンドの実行
			/// </summary>
			/// <param name="fontName">フォント名</param>
			/// <param name="textSizeX">文字X幅</param>
			/// <param name="textSizeY">文字Y幅</param>
			/// <param name="textPitch">文字ピッチX</param>
			/// <param name="displayDigit">表示桁</param>
			/// <param name="unit">単位</param>
			/// <param name="header">ヘッダー</param>
			/// <param name="footer">フッター</param>
			/// <param name="textLineThickness">文字線幅</param>
			/// <param name="thickness">線幅</param>
			/// <param name="arrowSize">矢印サイズ</param>
			/// <param name="dimensionTextAngleType">寸法値の角度指定タイプ</param>
			/// <param name="dimensionTextAlignType">寸法値の配置指定タイプ</param>
			/// <param name="dimensionArrowType">矢印配置指定タイプ</param>
			/// <param name="dimensionArrowAlignType">矢印表示指定タイプ</param>
			/// <param name="lengthDimensionType">寸法線種別</param>
			/// <param name="circleDimensionType">円弧寸法線種別</param>
			/// <param name="padDimensionType">パッド種別</param>
			/// <returns>操作に成功したらtrue</returns>
			public CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch,
												int displayDigit, UnitType unit, string header, string footer,
												long textLineThickness, long thickness, long arrowSize,
												DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
												DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType,
												LengthDimensionType lengthDimensionType, CircleDimensionType circleDimensionType, PadDimensionType padDimensionType)
			{
				// LimitState is compared as an ordered enum, so ViewerLimit and every state ranked
				// above it stop the command before the mode is touched.
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					// Nothing is entered or recorded on this path, so the caller can tell from the
					// response that the drawing mode was not started.
					return CommandResponse.UnOperated;
				}

				// The mode is looked up only on the first call: the edit-type settings are indexed
				// by the manager's EditType and the mode is fetched by a string-table name. Later
				// calls reuse the cached instance even if EditType has changed since. The as cast
				// leaves null when the found mode is not a LengthDimensionCommand3, and the call
				// below would then throw a NullReferenceException.
				if (this.cachedMode == null)
					this.cachedMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1243)) as LengthDimensionCommand3;

				// The mode receives the library first and the current mode last, with the eighteen
				// settings between them in this method's parameter order. Several settings share
				// the long type, such as textSizeX and textSizeY, so a reordering here would
				// compile and still swap values.
				this.cachedMode.EnterLengthDimensionMode(commandManager.Library, fontName, textSizeX, textSizeY, textPitch,
									displayDigit, unit, header, footer, textLineThickness, thickness, arrowSize,
									dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType,
									lengthDimensionType, circleDimensionType, padDimensionType,
									commandManager.CurrentMode);


				// Each value is appended after a single space in parameter order, and enums appear
				// by their ToString names. For example, font A with sizes 100 and 120 and pitch 10
				// begins "length dimension A 100 120 10". The line is entered as a Command after
				// the mode has been entered. The cast to IPCBDataCoreInfo gives null, and the call
				// throws, if the library does not implement it.
				string anyCommand = "length dimension " + fontName
																	+ " " + textSizeX
																	+ " " + textSizeY
																	+ " " + textPitch
																	+ " " + displayDigit
																	+ " " + unit
																	+ " " + header+" "
																	+ footer
																	+ " " + textLineThickness
																	+ " " + thickness
																	+ " " + arrowSize
																	+ " " + dimensionTextAngleType
																	+ " " + dimensionTextAlignType
																	+ " " + dimensionArrowType
																	+ " " + dimensionArrowAlignType
																	+ " " + lengthDimensionType
																	+ " " + circleDimensionType
																	+ " " + padDimensionType
																	+ "";

				(commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(anyCommand, CommandEntryType.Command);

				// Operated is returned once the mode is entered and the line is recorded; no
				// result from the mode itself is consulted.
				return CommandResponse.Operated;
			}

			/// <summary>
			/// コマンド文字列作成
			/// </summary>
			/// <param name="fontName">フォント名</param>
			/// <param name="textSizeX">文字X幅</param>
			/// <param name="textSizeY">文字Y幅</param>
			/// <param name="textPitch">文字ピッチX</param>
			/// <param name="displayDigit">表示桁</param>
			/// <param name="unit">単位</param>
			/// <param name="header">ヘッダー</param>
			/// <param name="footer">フッター</param>
			/// <param name="textLineThickness">文字線幅</param>
			/// <param name="thickness">線幅</param>
			/// <param name="arrowSize">矢印サイズ</param>
			/// <param name="dimensionTextAngleType">寸法値の角度指定タイプ</param>
			/// <param name="dimensionTextAlignType">寸法値の配置指定タイプ</param>
			/// <param name="dimensionArrowType">矢印配置指定タイプ</param>
			/// <param name="dimensionArrowAlignType">矢印表示指定タイプ</param>
			/// <param name="lengthDimensionType">寸法線種別</param>
			/// <param name="circleDimensionType">円弧寸法線種別</param>
			/// <param name="padDimensionType">パッド種別</param>
			/// <returns>コマンド文字列</returns>
			public string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch,
												int displayDigit, UnitType unit, string header, string footer,
												long textLineThickness, long thickness, long arrowSize,
												DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
												DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType,
												LengthDimensionType lengthDimensionType, CircleDimensionType circleDimensionType, PadDimensionType padDimensionType)
			{
				// Only the "length dimension " prefix, with its trailing space, is fixed. The rest
				// comes from CommandAnalyzer.Escape over the same eighteen values in parameter
				// order. Nothing is executed or recorded.
				return "length dimension " + CommandAnalyzer.Escape(fontName, textSizeX, textSizeY, textPitch,
												displayDigit, unit, header, footer,
												textLineThickness, thickness, arrowSize,
												dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType,
												lengthDimensionType, circleDimensionType, padDimensionType) + "";
			}
		}
	}
}
