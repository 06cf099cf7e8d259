/*
 * Seven command classes each set one attribute on the objects currently selected in window, and
 * all follow the same OperationCommand shape. Execute accepts exactly one parameter, converts it
 * with ParameterConverter to the class's value type (bool, string or long) and passes it to an
 * Apply method. That method snapshots the selected IDs, runs the per-ID set command inside a
 * section from CreateSection_SheetMultiEntryCommand, and then calls Refresh.
 * ExecuteAtUnitConsideration instead hands the value to a single SetSelectedObjects command, and
 * the three dimension commands parse a double there and convert it from window.Environment.Unit
 * first.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// 亀甲チェックパターン
    /// </summary>
    internal sealed class HoundstoothCheckPatternCommand2 : OperationCommand
    {
        /// <summary>
        /// The parameter count is checked first, and only a list of exactly one entry reaches
        /// conversion. Zero or two parameters return Failed without reading the selection. A single
        /// parameter that ParameterConverter cannot turn into a bool also yields Failed and leaves
        /// every object unchanged.
        /// </summary>
        public override OperationResult Execute(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    // ConvertArgs fills val from the whole parameter list and reports whether it
                    // succeeded. val is only read on the true branch, so a failed conversion never
                    // reaches the selection.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool val))
                    {
                        return ApplyHoundstoothCheckPattern(window, val, mgr);
                    }
                    else
                    {
                        return OperationResult.Failed;
                    }

                default:
                    return OperationResult.Failed;
            }
        }

        /// <summary>
        /// Uses the same one-parameter gate as Execute but reports a bool and skips
        /// ApplyHoundstoothCheckPattern. The value goes to one command that targets the selected
        /// objects as a group, so this path has no per-ID loop, no section and no Refresh call of
        /// its own.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool val))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsIsHoundstoothCheckPattern.Exucecute(val);
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// The steps run in this order. The empty check comes before the section, so an empty
        /// selection opens nothing. The IDs are copied with ToArray, so the loop walks a fixed
        /// snapshot even if the selection changes while attributes are set. Refresh runs only after
        /// the using block has disposed the section. For example, with three selected IDs,
        /// SetIsHoundstoothCheckPattern runs three times with the same val inside one section,
        /// followed by one redraw.
        /// </summary>
        public OperationResult ApplyHoundstoothCheckPattern(
            IPCBDataCore window,
            bool val,
            DetailCommandModeManager mgr)
        {
            // 選択されているオブジェクトの数を取得する
            var count = window.TempDataManager.SelectedIDs.Count;

            // 選択しているオブジェクトが存在しない場合は処理を抜ける
            if (count == 0)
            {
                // Returning here skips both the section and the Refresh call, so an empty
                // selection causes no redraw.
                return OperationResult.Failed;
            }

            // 操作を記録するセクションを開始する
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                // 選択しているオブジェクトIDを走査する
                foreach (var id in window.TempDataManager.SelectedIDs.ToArray())
                {
                    // 亀甲チェックパターン属性を変更する
                    window.CommandManager.Commands.SetIsHoundstoothCheckPattern.Exucecute(id, val);
                }
            }

            // 再描画を行う
            window.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Failed;
        }

        /// <summary>
        /// Only a one-parameter call returns EntryLog and EntryMacro combined with bitwise OR. Any
        /// other count, including zero, returns NotEntry, which matches the single count that
        /// Execute accepts.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    return CommandEntryType.EntryLog | CommandEntryType.EntryMacro;
                default:
                    return CommandEntryType.NotEntry;
            }
        }

        /// <summary>
        /// The label is looked up in StringTable by a fixed numeric key rather than written as a
        /// literal, so the text shown depends on that table's contents.
        /// </summary>
        public override string ToString()
        {
            return StringTable.GetString(58981);
        }

        /// <summary>
        /// The command is enabled exactly when EqualsAny, called on the current mode's
        /// DetailCmdExecuteType with no candidate values, returns false. The window and the
        /// parameters play no part in this check.
        /// </summary>
        public override bool IsEnable(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        /// <summary>
        /// OR-ing a flag with itself leaves it unchanged, so this property evaluates to plain
        /// ViewerLimit.
        /// </summary>
        public override LimitStateType LimitLevel { get => LimitStateType.ViewerLimit | LimitStateType.ViewerLimit | LimitStateType.ViewerLimit; }
    }


    /// <summary>
    /// 部品表ライブラリへの登録
    /// </summary>
    internal sealed class OutputBomToLibraryCommand2 : OperationCommand
    {
        /// <summary>
        /// Has the same shape as the houndstooth Execute: it takes one bool parameter or returns
        /// Failed, and the parsed flag goes to ApplyOutputBomToLibrary.
        /// </summary>
        public override OperationResult Execute(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool val))
                    {
                        return ApplyOutputBomToLibrary(window, val, mgr);
                    }
                    else
                    {
                        return OperationResult.Failed;
                    }

                default:
                    return OperationResult.Failed;
            }
        }

        /// <summary>
        /// Sends the parsed flag to SetSelectedObjectsIsOutputBomToLibrary in one call and returns
        /// true. A wrong count or a failed bool conversion returns false, and no command runs.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool val))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsIsOutputBomToLibrary.Exucecute(val);
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// Copies the selection into ids once and uses that same array for both the emptiness test
        /// and the loop, so the two cannot disagree about which objects are selected. Each ID gets
        /// SetIsOutputBomToLibrary with the same val inside one section, and one Refresh follows
        /// after the section closes.
        /// </summary>
        public OperationResult ApplyOutputBomToLibrary(
            IPCBDataCore window,
            bool val,
            DetailCommandModeManager mgr)
        {
            // 選択しているオブジェクトのIDを配列に取得する
            var ids = window.TempDataManager.SelectedIDs.ToArray();

            // 選択しているオブジェクトが存在しない場合は処理を抜ける
            if (!ids.Any())
            {
                // An empty selection is reported as Success, with no section opened and no redraw
                // requested.
                return OperationResult.Success;
            }

            // 操作を記録するセクションを開始する
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                // 取得ししたオブジェクトIDを走査する
                foreach (var id in ids)
                {
                    // 部品表ライブラリへの登録属性を変更する
                    window.CommandManager.Commands.SetIsOutputBomToLibrary.Exucecute(id, val);
                }
            }

            // 再描画を行う
            window.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Success;
        }

        /// <summary>
        /// The zero-parameter case and the default both return NotEntry. This command therefore
        /// reports NotEntry for every parameter count, including the single-parameter calls that
        /// Execute accepts.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            var count = anal.Parameters.Count;
            switch (count)
            {
                case 0:
                    return CommandEntryType.NotEntry;
                default:
                    return CommandEntryType.NotEntry;
            }
        }

        /// <summary>
        /// As with the other commands, the label comes from StringTable by a fixed key.
        /// </summary>
        public override string ToString()
        {
            return StringTable.GetString(58953);
        }

        /// <summary>
        /// Uses the same enable rule as the other commands: the negation of the argument-less
        /// EqualsAny check on the current mode.
        /// </summary>
        public override bool IsEnable(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override LimitStateType LimitLevel { get => LimitStateType.ViewerLimit | LimitStateType.ViewerLimit | LimitStateType.ViewerLimit; }
    }


    /// <summary>
    /// 反転
    /// </summary>
    internal sealed class ReversalCommand : OperationCommand
    {
        /// <summary>
        /// Accepts one bool parameter, and ApplyReversal passes that same parsed bool to every
        /// selected object. A wrong count or an unparsable value returns Failed.
        /// </summary>
        public override OperationResult Execute(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool val))
                    {
                        return ApplyReversal(window, val, mgr);
                    }
                    else
                    {
                        return OperationResult.Failed;
                    }

                default:
                    return OperationResult.Failed;
            }
        }

        /// <summary>
        /// On the group path, the bool goes to SetSelectedObjectsIsReversal in a single call. Any
        /// count other than one, or a value that does not convert to bool, returns false.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool val))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsIsReversal.Exucecute(val);
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// Follows the same sequence as ApplyHoundstoothCheckPattern. It checks for an empty
        /// selection, snapshots the selected IDs with ToArray, and makes one SetReversal call per
        /// ID inside a single section. Refresh runs once the section is disposed.
        /// </summary>
        public OperationResult ApplyReversal(
            IPCBDataCore window,
            bool val,
            DetailCommandModeManager mgr)
        {
            // 選択されているオブジェクトの数を取得する
            var count = window.TempDataManager.SelectedIDs.Count;

            // 選択しているオブジェクトが存在しない場合は処理を抜ける
            if (count == 0)
            {
                // With no selection the method returns before any section is opened or redraw is
                // requested.
                return OperationResult.Failed;
            }

            // 操作を記録するセクションを開始する
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                // 選択しているオブジェクトIDを走査する
                foreach (var id in window.TempDataManager.SelectedIDs.ToArray())
                {
                    // 反転する属性を変更する
                    window.CommandManager.Commands.SetReversal.Exucecute(id, val);
                }
            }

            // 再描画を行う
            window.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Failed;
        }

        /// <summary>
        /// Returns NotEntry in both the zero case and the default, so no parameter count makes this
        /// command report EntryLog or EntryMacro.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            var count = anal.Parameters.Count;
            switch (count)
            {
                case 0:
                    return CommandEntryType.NotEntry;
                default:
                    return CommandEntryType.NotEntry;
            }
        }

        /// <summary>
        /// The display text comes from the StringTable entry for this command's key.
        /// </summary>
        public override string ToString()
        {
            return StringTable.GetString(57746);
        }

        /// <summary>
        /// Enabled under the same EqualsAny rule as the other commands in this namespace.
        /// </summary>
        public override bool IsEnable(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override LimitStateType LimitLevel { get => LimitStateType.ViewerLimit | LimitStateType.ViewerLimit | LimitStateType.ViewerLimit; }
    }

    /// <summary>
    /// 下公差
    /// </summary>
    internal sealed class LowerToleranceCommand2 : OperationCommand
    {
        /// <summary>
        /// The tolerance arrives as a string, because ConvertArgs is asked for a string. It is
        /// forwarded as text, with no numeric parsing or unit conversion in this class.
        /// </summary>
        public override OperationResult Execute(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string val))
                    {
                        return ApplyLowerTolerance(window, val, mgr);
                    }
                    else
                    {
                        return OperationResult.Failed;
                    }

                default:
                    return OperationResult.Failed;
            }
        }

        /// <summary>
        /// Also uses the string form of ConvertArgs, so SetSelectedObjectsLowerTolerance receives
        /// the same text that SetLowerTolerance would get per ID. Unlike the dimension commands
        /// below, nothing is converted from window.Environment.Unit.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string val))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsLowerTolerance.Exucecute(val);
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// Each selected ID receives the same val string through SetLowerTolerance inside one
        /// section. An empty selection exits before the section is opened, and Refresh follows once
        /// the section has closed.
        /// </summary>
        public OperationResult ApplyLowerTolerance(
            IPCBDataCore window,
            string val,
            DetailCommandModeManager mgr)
        {
            // 選択されているオブジェクトの数を取得する
            var count = window.TempDataManager.SelectedIDs.Count;

            // 選択しているオブジェクトが存在しない場合は処理を抜ける
            if (count == 0)
            {
                return OperationResult.Failed;
            }

            // 操作を記録するセクションを開始する
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                // 選択しているオブジェクトIDを走査する
                foreach (var id in window.TempDataManager.SelectedIDs.ToArray())
                {
                    // 下公差の属性を変更する
                    window.CommandManager.Commands.SetLowerTolerance.Exucecute(id, val);
                }
            }

            // 再描画を行う
            window.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Failed;
        }

        /// <summary>
        /// Every parameter count maps to NotEntry here, because the zero case and the default
        /// return the same value.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            var count = anal.Parameters.Count;
            switch (count)
            {
                case 0:
                    return CommandEntryType.NotEntry;
                default:
                    return CommandEntryType.NotEntry;
            }
        }

        /// <summary>
        /// The label is read from StringTable by a fixed key.
        /// </summary>
        public override string ToString()
        {
            return StringTable.GetString(57845);
        }

        /// <summary>
        /// Enabled only when the argument-less EqualsAny check on the current mode's
        /// DetailCmdExecuteType is false.
        /// </summary>
        public override bool IsEnable(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override LimitStateType LimitLevel { get => LimitStateType.ViewerLimit | LimitStateType.ViewerLimit | LimitStateType.ViewerLimit; }
    }


    /// <summary>
    /// パターン線径寸法
    /// </summary>
    internal sealed class PatternDiameterCommand : OperationCommand
    {
        /// <summary>
        /// Parses the parameter as a long and passes it to ApplyPatternDiameter unchanged, with no
        /// unit conversion. ExecuteAtUnitConsideration parses the same parameter as a double and
        /// converts it, so the two paths read one input under different types.
        /// </summary>
        public override OperationResult Execute(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long val))
                    {
                        return ApplyPatternDiameter(window, val, mgr);
                    }
                    else
                    {
                        return OperationResult.Failed;
                    }

                default:
                    return OperationResult.Failed;
            }
        }

        /// <summary>
        /// The double is taken in window.Environment.Unit and converted by
        /// UnitConverterD.SomeUnit2Du before SetSelectedObjectsPatternDiameter receives it. For
        /// example, a parameter of 0.2 becomes the double 0.2, and whatever SomeUnit2Du returns for
        /// the current unit is what reaches the command.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double val))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsPatternDiameter.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, val));
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// Snapshots the IDs with ToArray, then writes the long val to every selected ID through
        /// SetPatternDiameter inside one section. A selection count of zero returns before the
        /// section, and Refresh runs once after the section closes.
        /// </summary>
        public OperationResult ApplyPatternDiameter(
            IPCBDataCore window,
            long val,
            DetailCommandModeManager mgr)
        {
            // 選択されているオブジェクトの数を取得する
            var count = window.TempDataManager.SelectedIDs.Count;

            // 選択しているオブジェクトが存在しない場合は処理を抜ける
            if (count == 0)
            {
                return OperationResult.Failed;
            }

            // 操作を記録するセクションを開始する
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                // 選択しているオブジェクトIDを走査する
                foreach (var id in window.TempDataManager.SelectedIDs.ToArray())
                {
                    // パターン線径寸法属性を変更する
                    window.CommandManager.Commands.SetPatternDiameter.Exucecute(id, val);
                }
            }

            // 再描画を行う
            window.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Failed;
        }

        /// <summary>
        /// One parameter returns EntryLog combined with EntryMacro, and any other count returns
        /// NotEntry. This is the same split as the houndstooth command.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            var count = anal.Parameters.Count;
            switch (count)
            {
                case 1:
                    return CommandEntryType.EntryLog | CommandEntryType.EntryMacro;
                default:
                    return CommandEntryType.NotEntry;
            }
        }

        /// <summary>
        /// The display text is fetched from StringTable by this command's fixed key.
        /// </summary>
        public override string ToString()
        {
            return StringTable.GetString(57812);
        }

        public override bool IsEnable(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override LimitStateType LimitLevel { get => LimitStateType.ViewerLimit | LimitStateType.ViewerLimit | LimitStateType.ViewerLimit; }
    }


    /// <summary>
    /// パターンX補正
    /// </summary>
    internal sealed class PatternOffsetXCommand : OperationCommand
    {
        /// <summary>
        /// Follows the same long path as the pattern-diameter command. Exactly one parameter,
        /// parsed as a long, goes straight to ApplyPatternOffsetX without unit conversion.
        /// </summary>
        public override OperationResult Execute(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long val))
                    {
                        return ApplyPatternOffsetX(window, val, mgr);
                    }
                    else
                    {
                        return OperationResult.Failed;
                    }

                default:
                    return OperationResult.Failed;
            }
        }

        /// <summary>
        /// Here the parameter is parsed as a double and converted from window.Environment.Unit with
        /// SomeUnit2Du before SetSelectedObjectsPatternOffsetX runs. A count other than one, or a
        /// failed parse, returns false.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double val))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsPatternOffsetX.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, val));
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// After the zero-count exit, SetPatternOffsetX runs once per ID in the ToArray snapshot,
        /// all inside one section. Refresh is called only after that section is disposed.
        /// </summary>
        public OperationResult ApplyPatternOffsetX(
            IPCBDataCore window,
            long val,
            DetailCommandModeManager mgr)
        {
            // 選択されているオブジェクトの数を取得する
            var count = window.TempDataManager.SelectedIDs.Count;

            // 選択しているオブジェクトが存在しない場合は処理を抜ける
            if (count == 0)
            {
                return OperationResult.Failed;
            }

            // 操作を記録するセクションを開始する
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                // 選択しているオブジェクトIDを走査する
                foreach (var id in window.TempDataManager.SelectedIDs.ToArray())
                {
                    // パターンX補正属性を変更する
                    window.CommandManager.Commands.SetPatternOffsetX.Exucecute(id, val);
                }
            }

            // 再描画を行う
            window.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Failed;
        }

        /// <summary>
        /// Reports EntryLog and EntryMacro for a single parameter and NotEntry for every other
        /// count.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            var count = anal.Parameters.Count;
            switch (count)
            {
                case 1:
                    return CommandEntryType.EntryLog | CommandEntryType.EntryMacro;
                default:
                    return CommandEntryType.NotEntry;
            }
        }

        public override string ToString()
        {
            return StringTable.GetString(57650);
        }

        public override bool IsEnable(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override LimitStateType LimitLevel { get => LimitStateType.ViewerLimit | LimitStateType.ViewerLimit | LimitStateType.ViewerLimit; }
    }


    /// <summary>
    /// パターンY補正
    /// </summary>
    internal sealed class PatternOffsetYCommand2 : OperationCommand
    {
        /// <summary>
        /// Mirrors the X-offset command. One parameter parsed as a long goes to ApplyPatternOffsetY
        /// as is, and anything else returns Failed.
        /// </summary>
        public override OperationResult Execute(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long val))
                    {
                        return ApplyPatternOffsetY(window, val, mgr);
                    }
                    else
                    {
                        return OperationResult.Failed;
                    }

                default:
                    return OperationResult.Failed;
            }
        }

        /// <summary>
        /// Converts the double parameter from window.Environment.Unit via SomeUnit2Du, then applies
        /// it through SetSelectedObjectsPatternOffsetY in one call.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double val))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsPatternOffsetY.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, val));
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// Uses the same order as the X offset: it checks for an empty selection, snapshots the
        /// IDs, calls SetPatternOffsetY per ID inside one section, then calls Refresh after the
        /// section closes.
        /// </summary>
        public OperationResult ApplyPatternOffsetY(
            IPCBDataCore window,
            long val,
            DetailCommandModeManager mgr)
        {
            // 選択されているオブジェクトの数を取得する
            var count = window.TempDataManager.SelectedIDs.Count;

            // 選択しているオブジェクトが存在しない場合は処理を抜ける
            if (count == 0)
            {
                return OperationResult.Failed;
            }

            // 操作を記録するセクションを開始する
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                // 選択しているオブジェクトIDを走査する
                foreach (var id in window.TempDataManager.SelectedIDs.ToArray())
                {
                    // パターンY補正属性を変更する
                    window.CommandManager.Commands.SetPatternOffsetY.Exucecute(id, val);
                }
            }

            // 再描画を行う
            window.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Failed;
        }

        /// <summary>
        /// A single parameter yields EntryLog with EntryMacro, and any other count yields NotEntry.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            var count = anal.Parameters.Count;
            switch (count)
            {
                case 1:
                    return CommandEntryType.EntryLog | CommandEntryType.EntryMacro;
                default:
                    return CommandEntryType.NotEntry;
            }
        }

        public override string ToString()
        {
            return StringTable.GetString(57617);
        }

        public override bool IsEnable(
            IPCBDataCore window,
            CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        /// <summary>
        /// Evaluates to ViewerLimit alone, like every other command in this namespace.
        /// </summary>
        public override LimitStateType LimitLevel { get => LimitStateType.ViewerLimit | LimitStateType.ViewerLimit | LimitStateType.ViewerLimit; }
    }
}
