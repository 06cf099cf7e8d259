/*
 * Zooms the drawing out by dividing the current display scale by 1.3. Execute accepts either no
 * parameter or a single bool, and both paths reach ZoomOutFromCenter. There the bool chooses
 * between the SetScale overload that receives the drawing area's centre and the one that does not.
 * ExecuteAtUnitConsideration instead forwards the same zero- or one-argument forms to the ZoomOut
 * command on the command manager. The zoom is never a history target, because both
 * IsEntryCatetaker branches return NotTargetEntry.
 */
using System;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Log;
using Renrano.Command.Schematic.Operation;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Type = Renrano.Type;
using Renrano.Utility.Const;

namespace Renrano.Command.Schematic.Operation
{
    /// <summary>
    /// 倍率設定コマンドクラス
    /// </summary>
	internal sealed class ZoomOutCommand : OperationCommand
	{
        /// <summary>
        /// 倍率設定コマンドクラスの実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="anal">コマンド解析クラス</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns>コマンドの実行結果</returns>
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
            // The parameter count selects between the default zoom and the form with an explicit
            // bool.
            int uCount = anal.Parameters.Count;
			switch (uCount)
			{
				case 0:
					// With no parameter, the overload below is used, which passes withoutCenter as
					// false so the zoom is taken about the drawing area's centre.
					return this.ZoomOutFromCenter(window, mgr);
                case 1:
                    // A single parameter that does not convert to bool is an argument error.
                    if(!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out bool uArg))
                    {
                        return OperationResult.ArgError;
                    }
                    else
                    {
                        // The converted bool is passed on as withoutCenter.
                        return this.ZoomOutFromCenter(window, uArg, mgr);
                    }
				default:
					return OperationResult.ArgError;
			}
		}

        /// <summary>
        /// 単位を考慮した倍率設定コマンドクラスの実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="anal">コマンド解析クラス</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns></returns>
        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            int uCount = anal.Parameters.Count;
            switch (uCount)
            {
                case 0:
                    // With zero parameters, the ZoomOut command is dispatched with no argument.
                    window.CommandManager.Commands.ZoomOut.Exucecute();
                    return true;
                case 1:
                    if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out bool uArg))
                        return false;

                    // With one parameter, the converted bool is forwarded to ZoomOut; true is
                    // returned without checking the command's result.
                    window.CommandManager.Commands.ZoomOut.Exucecute(uArg);
                    return true;
                default:
                    // Two or more parameters are reported as not handled.
                    return false;
            }
        }

        #region IN/OUTコマンドを同一にしたとき用
        /// <summary>
        /// 倍率設定コマンドクラスの実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns></returns>
        public OperationResult ZoomOutFromCenter(IDataCore window, DetailCommandModeManager mgr)
        {
            // This overload is the default form, with withoutCenter set to false.
            return this.ZoomOutFromCenter(window, false, mgr);
        }

        /// <summary>
        /// 倍率設定コマンドクラスの実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="withoutCenter">画面中央を指定せずに縮小するか</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns></returns>
        public OperationResult ZoomOutFromCenter(IDataCore window, bool withoutCenter, DetailCommandModeManager mgr)
        {
            // A missing active document gives ArgError before any scale is read.
            ISchDrawingDocument activeWindow = window.ActiveDocument;
            if (activeWindow == null)
                return OperationResult.ArgError;

            // The stored DocConfig.Scale is converted by ScaleOfDisplayPoint2Scale before the
            // division. For example, a converted scale of 2.6 is passed on as 2.0. Repeated calls
            // shrink by the same factor each time, so starting from 1.69 gives 1.3 and then 1.0.
            double scale = Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(window.DocConfig.Scale);
            if (withoutCenter)
            {
                // When withoutCenter is true, SetScale receives only the new scale and the true
                // flag.
                window.CommandManager.Commands.SetScale.Exucecute(scale / 1.3, true);
            }
            else
            {
                // Otherwise the midpoint of the drawing area is passed as the centre. For example,
                // a DrawWidth of 800 and a DrawHeight of 600 give 400 and 300.
                window.CommandManager.Commands.SetScale.Exucecute(((IDrawingDocument)activeWindow).DrawWidth / 2, ((IDrawingDocument)activeWindow).DrawHeight / 2, scale / 1.3, true);
            }
            // Success is returned once SetScale has been called; its outcome is not inspected.
            return OperationResult.Success;
        }
        #endregion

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
            int uCount = anal.Parameters.Count;
            switch (uCount)
            {
                // Every parameter count, zero, one or any other, maps to NotTargetEntry.
                case 0:
                case 1:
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
            // The text form is the SetInputScale name constant.
            return StaticStrings.CommandName_SetInputScale;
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
