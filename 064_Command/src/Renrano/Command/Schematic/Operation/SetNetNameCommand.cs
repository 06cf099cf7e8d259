/*
 * Assigns a net name to an object identified by its integer ID. Execute requires exactly two
 * parameters, an int ID and a string name, and passes them to ApplyNetName.
 * ExecuteAtUnitConsideration forwards the same pair to the SetNetName command on the command
 * manager. ApplyNetName starts history recording on the object first. It then handles connection
 * points by rebuilding and extending their shared name list, and handles other objects by renaming
 * the connection points that touch their net points, then the object itself. Of the commands shown
 * here, this is the only one whose two-parameter form counts as a history target entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Log;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Const;

namespace Renrano.Command.Schematic.Operation
{
    /// <summary>
    /// ネット名を付加するコマンドクラス
    /// </summary>
	internal sealed class SetNetNameCommand : OperationCommand
    {
        /// <summary>
        /// ネット名を付加するコマンドクラスの実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="anal">コマンド解析結果</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns>コマンドの実行結果</returns>
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
            // Only the two-parameter form, an ID followed by a name, is accepted.
            int uCount = anal.Parameters.Count;
            switch(uCount)
            {
                case 2:
                    {
                        // The first parameter must convert to int and the second to string, or the
                        // command fails with ArgError.
                        if (!ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out int uArg1, out string uArg2))
                        {
                            return OperationResult.ArgError;
                        }
                        return this.ApplyNetName(window, uArg1, uArg2, mgr);
                    }
                default:
                    // Any other count, for example a bare ID without a name, is rejected.
                    return OperationResult.ArgError;
            }
		}

        /// <summary>
        /// 単位を考慮したネット名を付加するコマンドクラスの実行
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
                case 2:
                    {
                        // A failed conversion returns false here, and the SetNetName command is
                        // not dispatched.
                        if (!ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out int uArg1, out string uArg2))
                            return false;

                        // The converted pair is forwarded unchanged, and true is returned without
                        // checking the command's result.
                        window.CommandManager.Commands.SetNetName.Exucecute(uArg1, uArg2);
                        return true;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// ネット名を付加するコマンドクラスの変数による実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="objID">オブジェクトID</param>
        /// <param name="netName">付加するネット名</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns>コマンドの実行結果</returns>
        public OperationResult ApplyNetName(IDataCore window, int objID, string netName, DetailCommandModeManager mgr)
        {
            // An unknown ID is rejected before anything is recorded in history or renamed.
            if (!window.DataManager.Objects.AllObjectsContainsKey(objID))
            {
                return OperationResult.ArgError;
            }

            AbstractData obj = window.DataManager.Objects[objID];
            // History recording on the object starts before any net name below is changed.
            obj.BeginMemorizing(window, window.History);
            
            // Connection points hold a list of shared names rather than a single name, so they
            // take a separate path.
            if (obj is ConnectionPoint cp)
            {
                // The list is rebuilt from the names the net-name logic finds at the point's
                // centre. This drops entries no longer found there before the new name is
                // considered.
                var names = ((NetNameLogic)window.NetNameLogic).GetPointNetNames(cp.CenterPoint(), true);
                cp.SharedNetNames.Clear();
                cp.SharedNetNames.AddRange(names);

                // If the rebuilt list already contains the name, the command succeeds without
                // adding a duplicate and without calling TouchNetName.
                if (cp.SharedNetNames.Contains(netName))
                    return OperationResult.Success;
                
                // TouchNetName runs only when a name was actually added to the list.
                cp.SharedNetNames.Add(netName);
                window.DataManager.Objects.TouchNetName();
            }
            else
            {
                // For any other object, each of its net points is queried for the objects found
                // there.
                foreach (PointL pt in obj.NetPoints)
                {
                    foreach (AbstractData conn in ((NetNameLogic)window.NetNameLogic).GetPointNetNamesAndObjects(pt, true, false))
                    {
                        // Only connection points other than obj itself are renamed here, with
                        // obj's current shared name as the old name.
                        if (!ReferenceEquals(conn, obj) && conn.ObjectType == ItemType.ConnectionPoint)
                        {
                            window.DataManager.Objects.ResetNetName(conn, obj.SharedNetName, netName);
                        }
                    }
                }
                // obj is renamed after its connection points, and the loop above reads
                // obj.SharedNetName as the old name on each pass.
                window.DataManager.Objects.ResetNetName(obj, obj.SharedNetName, netName);
            }

            // Both branches report Success; the results of ResetNetName are not checked.
            return OperationResult.Success;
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
            int uCount = anal.Parameters.Count;
            switch (uCount)
            {
                // A two-parameter call is recorded as a history target; any other count is not.
                case 2:
                    return CommandEntryType.TargetEntry;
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
            // The text form is the SetNetName name constant.
            return StaticStrings.CommandName_SetNetName;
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
