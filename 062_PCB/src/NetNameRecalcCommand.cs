/*
 * Recalculates the names of the given nets by clearing the net name on each of their objects and
 * then queuing the nets for name recalculation. Execute gathers the non-empty arguments into a set
 * and calls RecalcNetNames. RecalcNetNames works inside a sheet multi-entry section: it cancels
 * route or net creation in progress, sends one SetNetName command per object with an empty name,
 * recalculates teardrops per net and adds the names to NetMap.RecalcNetName. The screen is
 * refreshed once the section has closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 指定したネットのネット名を再計算します。
/// <para>[netName...]</para>
/// </summary>
/// <remarks>Catetakerの登録：なし</remarks>
internal sealed class NetNameRecalcCommand : OperationCommand
{
    #region コマンド実行

    /// <summary>
    /// コマンドを実行します。
    /// </summary>
    /// <param name="window">現在の <see cref="IPCBDataCore"/>。</param>
    /// <param name="anal">引数情報。</param>
    /// <param name="mgr">コマンドモード管理。</param>
    /// <returns>実行結果。</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any number of net names is accepted; with no arguments at all the command is incomplete.
        if (anal.Parameters.Count >= 1)
        {
            //空でないネット名を重複なく集める
            HashSet<string> netNames = new HashSet<string>();
            for (int i = 0; i < anal.Parameters.Count; i++)
            {
                // Null or empty entries are skipped and the set drops repeats, so the arguments
                // "GND", "", "GND", "VCC" become the two names GND and VCC.
                if (string.IsNullOrEmpty(anal.Parameters[i])) continue;
                netNames.Add(anal.Parameters[i]);
            }
            // Reached when every argument was null or empty, for example a single "" argument.
            if (netNames.Count == 0) return OperationResult.IncompleteParameters;
            return RecalcNetNames(window, mgr, netNames.ToArray());
        }
        return OperationResult.IncompleteParameters;
    }

    /// <summary>
    /// 単位検討時、コマンドを実行します。
    /// </summary>
    /// <param name="window">現在の <see cref="IPCBDataCore"/>。</param>
    /// <param name="anal">引数情報。</param>
    /// <param name="mgr">コマンドモード管理。</param>
    /// <returns>実行できたら true。</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Unlike Execute, empty names are kept here, and RecalcNetNames is called directly rather
        // than through a CommandManager entry.
        if (anal.Parameters.Count >= 1)
        {
            HashSet<string> netNames = new HashSet<string>();
            for (int i = 0; i < anal.Parameters.Count; i++)
            {
                netNames.Add(anal.Parameters[i]);
            }
            if (netNames.Count == 0) return false;
            RecalcNetNames(window, mgr, netNames.ToArray());
            return true;
        }
        return false;
    }

    /// <summary>
    /// コマンドの操作処理。
    /// </summary>
    /// <param name="p">現在の <see cref="IPCBDataCore"/>。</param>
    /// <param name="x">コマンドモード管理。</param>
    /// <param name="y">ネット名のリスト。</param>
    /// <returns>実行結果。</returns>
    public OperationResult RecalcNetNames(IPCBDataCore p, DetailCommandModeManager x, params string[] y)
    {
        // Every command sent inside this using block falls within one sheet multi-entry section,
        // which is disposed before the refresh below.
        using (p.CreateSection_SheetMultiEntryCommand())
        {
            //配線配置中、ネット配置中なら
            if (x.CurrentType.EqualsAny(PCBDetailCmdExecuteType.CREATE_ROUTE, PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE, PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE, PCBDetailCmdExecuteType.CREATE_NET) &&
                p.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.Normal)
            {
                // Creation is cancelled only when the detail type is one of the four route or net
                // types and the creating mode is not Normal, and it happens before any net name is
                // changed.
                p.CommandManager.Commands.Cancel.Exucecute();
            }

            HashSet<string> netNames = new HashSet<string>();
            List<string> outStr = new List<string>();

            //指定したネットのオブジェクトのネット名を空にするコマンドを作成する。
            foreach (var i in y)
            {
                // At may give null for a net with no objects; the empty list lets the loop skip
                // it, while the net name is still recorded below.
                foreach (var k in p.DataManager.DataDictionary.NetObjects.At(i) ?? new List<AbstractData>())
                {
                    // Command strings are all built first and sent afterwards, so each net's
                    // object list is fully read before any SetNetName command runs.
                    outStr.Add(p.CommandManager.Commands.SetNetName.GetCommandString(k.ID, string.Empty));
                }
                netNames.Add(i);
            }

            //コマンドを1つづつ実行
            outStr.ForEach(i => p.CommandManager.Send(i));

            // Teardrops are recalculated once per distinct net, and only after every SetNetName
            // command has been sent.
            foreach (var i in netNames)
            {
                TearDropCommand.RecalcNetTearDrop(p, i);
            }
            //再計算はコマンドにしない
            p.NetMap.RecalcNetName.Add(netNames);
        }
        //再描画
        p.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.IncompleteParameters;
    }

    #endregion

    #region プロパティ 他

    /// <summary>
    /// Catetakerに登録しないときに使います。
    /// </summary>
    /// <param name="window">IPCBDataCore。</param>
    /// <param name="anal">引数情報。</param>
    /// <param name="mgr">コマンドモード管理。</param>
    /// <returns>判定結果。</returns>
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Both branches give Incomplete, whatever the argument count.
            case 0: return Renrano.Data.Memento.CommandEntryType.Incomplete;
            default: return Renrano.Data.Memento.CommandEntryType.Incomplete;
        }
    }

    /// <summary>
    /// コマンド文字列。
    /// </summary>
    /// <returns>コマンド文字列。</returns>
    public override string ToString()
    {
        return "SilkMakeNetRoute";
    }

    /// <summary>
    /// コマンド実行が可能か調べます。
    /// </summary>
    /// <param name="window">IPCBDataCore。</param>
    /// <param name="anal">引数情報。</param>
    /// <param name="mgr">コマンドモード管理。</param>
    /// <returns>コマンド実行が可能か。</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enablement depends only on the current mode's detail execute type; the arguments are not
        // examined.
        return (!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }

    #endregion
}
