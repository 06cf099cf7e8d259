/*
 * Sets the Y coordinate array of the last hole outline on a filling object, taking the object ID,
 * a true/false mesh flag and coordinate values as text parameters. Execute and
 * ExecuteAtUnitConsideration parse the same layout and both pass the resulting array to
 * SetHoleShapePointY, which does the lookup, the type check, the BeginMemorizing call, the
 * assignment and the refresh. ExecuteAtUnitConsideration converts each value from the
 * environment's unit with UnitConverterD first, and Execute uses the values as written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using static Renrano.Type.PCBItemType;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;

/// <summary>
/// 指定面の穴情報をPointYに設定します。
/// </summary>
internal sealed class HoleShapeYsMode : OperationCommand
{
    /// <summary>
    /// コマンドを実行する
    /// </summary>
    /// <param name="window">情報取得先のインタフェース</param>
    /// <param name="anal">コマンドを分解したものが格納されるクラス</param>
    /// <param name="mgr">命令モード管理者</param>
    /// <returns>処理が成功すればOperationResult.Success</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //コマンド数
        int count = anal.Parameters.Count;

        //最小コマンド数以下は不正コマンド
        if (count <= 3)
        {
            // Combined with the odd-count check below, the accepted parameter counts are 5, 7, 9
            // and so on. For example, 4 fails here and 6 fails at the final return.
            return OperationResult.Failure;
        }
        //コマンドの要素数が奇数以外は不正コマンド
        if ((anal.Parameters.Count & 1) != 0)
        {
            //int型のIDを算出不能なら不正コマンド
            int model;
            if (!int.TryParse(anal.Parameters[0], out model))
            {
                return OperationResult.Failure;
            }
            //bool型の算出が算出不能なら不正コマンド
            bool isMesh;
            if (!bool.TryParse(anal.Parameters[1], out isMesh))
            {
                return OperationResult.Failure;
            }
            //座標値を処理していく
            List<long> targetList = new List<long>();
            // All tokens after the first two are coordinates. Tokens that do not parse as long are
            // dropped silently, so "2 false 5 7 9" gives {5, 7, 9} and "2 false 5 a 9" gives {5,
            // 9}.
            for (int i = 2; i < anal.Parameters.Count; i++)
            {
                long val;
                if (long.TryParse(anal.Parameters[i], out val))
                {
                    targetList.Add(val);
                }
            }
            //１つも座標値が無かった場合は不正コマンド
            if (targetList.Count == 0)
            {
                // Only hit when none of the coordinate tokens parsed.
                return OperationResult.Failure;
            }
            return SetHoleShapePointY(window, model, isMesh, targetList.ToArray());
        }
        //コマンドの要素数が奇数以外は不正コマンド
        return OperationResult.Failure;
    }
    /// <summary>
    /// Performs the same validation as Execute, but converts every parsed value from
    /// window.Environment.Unit with UnitConverterD.SomeUnit2Du before it is stored.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //コマンド数
        int count = anal.Parameters.Count;

        //最小コマンド数以下は不正コマンド
        if (count <= 3)
        {
            return false;
        }
        //コマンドの要素数が奇数以外は不正コマンド
        if ((anal.Parameters.Count & 1) != 0)
        {
            //int型のIDを算出不能なら不正コマンド
            int model;
            if (!int.TryParse(anal.Parameters[0], out model))
            {
                return false;
            }
            //bool型の算出が算出不能なら不正コマンド
            bool isMesh;
            if (!bool.TryParse(anal.Parameters[1], out isMesh))
            {
                return false;
            }
            //座標値を処理していく
            List<long> targetList = new List<long>();
            for (int i = 2; i < anal.Parameters.Count; i++)
            {
                long val;
                if (long.TryParse(anal.Parameters[i], out val))
                {
                    targetList.Add(UnitConverterD.SomeUnit2Du(window.Environment.Unit, val));
                }
            }
            //１つも座標値が無かった場合は不正コマンド
            if (targetList.Count == 0)
            {
                return false;
            }
            SetHoleShapePointY(window, model, isMesh, targetList.ToArray());
            return true;
        }
        //コマンドの要素数が奇数以外は不正コマンド
        return false;
    }

    /// <summary>
    /// Because of params, this method can also be called with loose long values instead of an
    /// array. It fails with no change for an unknown ID, for an object whose ItemTypeBit is not
    /// Filling, or for an empty list. Otherwise it replaces PointY on the last entry of
    /// MeshHoleShapes or HoleShapes, chosen by isMesh.
    /// </summary>
    public OperationResult SetHoleShapePointY(IPCBDataCore p, int inID, bool isMesh, params long[] pointYs)
    {
        bool isOn = p.DataManager.Objects.AllObjectsContainsKey(inID);
        if (!isOn)
        {
            return OperationResult.Failure;
        }
        AbstractData data = p.DataManager.Objects[inID];

        switch (data.ItemTypeBit)
        {
            case BitType.Filling:
                {
                    FillingShape shape = (FillingShape)data;
                    //メッシュホールの場合
                    if (isMesh)
                    {
                        if (shape.MeshHoleShapes.Count == 0)
                        {
                                return OperationResult.Failure;
                        }
                        // BeginMemorizing runs only once the list is known to be non-empty and
                        // before PointY is replaced. Failing calls never reach the history, and
                        // the memento starts from the previous state.
                        data.BeginMemorizing(p, p.History, false); ;
                        shape.MeshHoleShapes[shape.MeshHoleShapes.Count - 1].PointY = pointYs;
                    }
                    //通常ホール
                    else
                    {
                        if (shape.HoleShapes.Count == 0)
                        {
                                return OperationResult.Failure;
                        }
                        data.BeginMemorizing(p, p.History, false); ;
                        // Only the last hole entry changes, and the array is stored as a whole.
                        shape.HoleShapes[shape.HoleShapes.Count - 1].PointY = pointYs; ;
                    }
                }
                break;
            default:
                return OperationResult.Failure;
        }

        // The refresh happens only after a successful change.
        p.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        // Always a plain Command entry, regardless of the parameters.
        return CommandEntryType.Command;
    }
    public override string ToString()
    {
        return "SetPlaneHoleSectionY";
    }
}
