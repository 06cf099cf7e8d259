/*
 * Adds an arc-shaped symbol to the schematic from a command that carries exactly twelve
 * parameters. Execute converts the parameters into circle, line and fill types, two unsigned
 * colour values, six long values and a bool, then passes them to AddArcWithUniqueId. That method
 * draws a new ID from IDManager and runs the AddArcWithID command with it.
 * ExecuteAtUnitConsideration reads the six numeric values as doubles instead, converts them to
 * internal units, and forwards them to the AddArc command on the window's command manager. Any
 * other parameter count, or a failed conversion, ends in ArgError or false.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility.Identifier;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Log;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Const;

namespace Renrano.Command.Schematic.Operation
{
    /// <summary>
    /// 弧で構成されるシンボルを追加するコマンドクラス
    /// </summary>
	internal sealed class AddArcCommand : OperationCommand
    {
        /// <summary>
        /// 弧で構成されるシンボルを追加するコマンドクラスの実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="anal">コマンド解析結果</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns>コマンドの実行結果</returns>
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// The parameter count selects the form of the command, and only the full
			// twelve-argument form is accepted.
			int uCount = anal.Parameters.Count;
			switch (uCount)
			{
				case 12:
					{
						// ConvertArgs reads the parameters in order into the listed types and
						// returns false if any one of them cannot be converted. The out values are
						// used only after a successful conversion.
						if (!ParameterConverter.Instance.ConvertArgs<CircleType, LineType, FilledType, uint, uint, long, long, long, long, long, long, bool>(anal.Parameters, out CircleType uArg1, out LineType uArg2, out FilledType uArg3, out uint uArg4, out uint uArg5, out long uArg6, out long uArg7, out long uArg8, out long uArg9, out long uArg10, out long uArg11, out bool uArg12))
						{
							// A single bad parameter rejects the whole command, so no partial arc
							// is created.
							return OperationResult.ArgError;
						}
						// Values pass through unchanged. uArg6 becomes the radius, uArg7 and uArg8
						// the start and end angles, uArg9 and uArg10 the centre coordinates, and
						// uArg11 the line width.
						return this.AddArcWithUniqueId(window, uArg1, uArg2, uArg3, uArg4, uArg5, uArg6, uArg7, uArg8, uArg9, uArg10, uArg11, uArg12, mgr);
					}
				// Any other count, for example eleven or thirteen parameters, is rejected without
				// touching the document.
				default:
					return OperationResult.ArgError;
			}
		}

        /// <summary>
        /// 単位を考慮した弧で構成されるシンボルを追加するコマンドクラスの実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="anal">コマンド解析クラス</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns></returns>
        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // This uses the same twelve-parameter check as Execute, but here the six numeric
            // arguments are parsed as doubles in user units.
            int uCount = anal.Parameters.Count;
            switch (uCount)
            {
                case 12:
                    {
                        // A conversion failure returns false rather than ArgError, because this
                        // override only reports whether the command was handled.
                        if (!ParameterConverter.Instance.ConvertArgs<CircleType, LineType, FilledType, uint, uint, double, double, double, double, double, double, bool>(anal.Parameters, out CircleType uArg1, out LineType uArg2, out FilledType uArg3, out uint uArg4, out uint uArg5, out double uArg6, out double uArg7, out double uArg8, out double uArg9, out double uArg10, out double uArg11, out bool uArg12))
                            return false;

                        // The two angle arguments are converted from radians, while the radius,
                        // centre and line width are converted from the schematic's configured
                        // unit. Swapping these sources would treat angles as lengths.
                        window.CommandManager.Commands.AddArc.Exucecute(uArg1, uArg2, uArg3, uArg4, uArg5,
                            UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, uArg6),
                            UnitConverterD.SomeUnit2Du(StaticStrings.Radian, uArg7),
                            UnitConverterD.SomeUnit2Du(StaticStrings.Radian, uArg8),
                            UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, uArg9),
                            UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, uArg10),
                            UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, uArg11),
                            uArg12);
                        // True is returned once the AddArc command has been dispatched; its own
                        // outcome is not inspected here.
                        return true;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// 弧で構成されるシンボルを追加するコマンドクラスの変数による実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="circleType">円の種別</param>
        /// <param name="lineType">線の種別</param>
        /// <param name="filledType">塗りつぶしの種別</param>
        /// <param name="lineColor">線色</param>
        /// <param name="fillColor">塗りつぶし色</param>
        /// <param name="radius">半径</param>
        /// <param name="startAngle">開始角度</param>
        /// <param name="endAngle">終了角度</param>
        /// <param name="cx">原点x座標</param>
        /// <param name="cy">原点y座標</param>
        /// <param name="lineWidth">線幅</param>
        /// <param name="isReserved">予約属性</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns>コマンドの実行結果</returns>
        public OperationResult AddArcWithUniqueId(IDataCore window, CircleType circleType, LineType lineType, FilledType filledType, uint lineColor, uint fillColor, long radius, long startAngle, long endAngle, long cx, long cy, long lineWidth, bool isReserved, DetailCommandModeManager mgr)
        {
            // The ID is requested before the add command runs and is passed to it unchanged as the
            // first argument.
            int uID = IDManager.Instance.GetUniqueID();
            // Success depends only on the IsOprated flag of the AddArcWithID result. A false flag
            // is reported as ArgError, not as Failure.
            if (window.CommandManager.Commands.AddArcWithID.Exucecute(uID, circleType, lineType, filledType, lineColor, fillColor, radius, startAngle, endAngle, cx, cy, lineWidth, isReserved).IsOprated)
            {
                return OperationResult.Success;
            }
            return OperationResult.ArgError;
        }

        /// <summary>
        /// コマンドの履歴登録実行者の種類
        /// 例：「コマンドリピート」は、
        /// 「コマンドを再度実行する」ことから「補助を伴い実行」となる。
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="anal">解析済みコマンド</param>
        /// <param name="mgr">詳細コマンドモードマネージャ</param>
        /// <returns>履歴登録実行者の種類</returns>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Both branches return NotTargetEntry, so this command is never reported as a history
            // target, whatever the parameter count.
            int uCount = anal.Parameters.Count;
            switch (uCount)
            {
                case 12:
                    return CommandEntryType.NotTargetEntry;
                default:
                    return CommandEntryType.NotTargetEntry;
            }
        }

        #region オーバーライド
        /// <summary>
        /// 文字列への変換
        /// </summary>
        /// <returns>コマンドの文字列表現</returns>
        public override string ToString()
        {
            // The command's text form is the shared AddArc name constant.
            return StaticStrings.CommandName_AddArc;
        }

        /// <summary>
        /// 実行に関して必要な状態にあるかを判定する
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="anal">解析済みコマンド</param>
        /// <param name="mgr">詳細コマンドモードマネージャ</param>
        /// <returns>実行可能か</returns>
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The command is enabled only when EqualsAny on the current detail mode's execute type
            // returns false.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        /// <summary>
        /// レイアウト資産におけるコマンドの制限レベル
        /// </summary>
        public override ApplicationRole.LimitStateType LimitLevel
        {
            get
            {
                // This command uses the ViewerLimit restriction level.
                return ApplicationRole.LimitStateType.ViewerLimit;
            }
        }
        #endregion

    }
}
