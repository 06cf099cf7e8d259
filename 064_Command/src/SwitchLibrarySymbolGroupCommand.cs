/*
 * Moves symbol placement on to the next symbol group of the current library and restarts library
 * placement mode on that group. SwitchLibrarySymbolGroup first checks the detail mode:
 * CREATE_LIBRARY needs exactly one temporary object that is a Symbol with a parent library,
 * CREATE_SYMBOL needs nothing more, and any other type stops. It then takes the first project
 * library from temporary data and finds the group after the active one. It builds placement
 * options from that group and starts SetCreateLibraryModeCommand inside a multi-entry section
 * before refreshing the view. ExecuteAtUnitConsideration only dispatches the
 * SwitchCreatingLibrarySymbolGroup command.
 */
using Renrano.Utility.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.DetailCommand;
using System.Linq;
using System;

/// <summary>
/// 配置するシンボルのシンボルグループ切り替え
/// </summary>
internal sealed class SwitchLibrarySymbolGroupCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 0)
        {
            return OperationResult.Failed;
        }
        return SwitchLibrarySymbolGroup(window, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 0)
        {
            return false;
        }
        window.CommandManager.Commands.SwitchCreatingLibrarySymbolGroup.Exucecute();
        return true;
    }

	public OperationResult SwitchLibrarySymbolGroup(IDataCore window, DetailCommandModeManager mgr)
    {
        //事後の識別用にタイプ記録
        var executeType = mgr.CurrentType.ToBitType();

        //操作対象の確認
        switch (executeType)
        {
            case DetailCmdExecuteType.BitType.CREATE_LIBRARY:
                {
                    if (window.TempDataManager.Objects.Objects.Count != 1)
                    {
                        return OperationResult.Failed;
                    }
                    var symbol = window.TempDataManager.Objects.GetObjects<Symbol>().FirstOrDefault();
                    if (symbol == null || symbol.ParentLibrary == null)
                    {
                        return OperationResult.Failed;
                    }
                    break;
                }
            case DetailCmdExecuteType.BitType.CREATE_SYMBOL:
                break;
            default:
                return OperationResult.Failed;
        }

		// The library comes from the first temporary project library entry. No entry, or one that
		// Exception_.Invalid rejects, ends the command.
		if (window.TempDataManager.ProjectHasLibraries.FirstOrDefault() is not { } pl || Exception_.Invalid(pl))
        {
            return OperationResult.Failed;
        }
		if (pl.Library is not { } library)
		{
            return OperationResult.Failed;
        }

        bool isContinued = false;
        // Each group sets isContinued for the next pass, so the group acted on is the one
        // enumerated right after the active group. For example, with groups A, B and C and B
        // active, C is chosen. If no group matches the active ID, the loop ends without changing
        // mode.
        foreach (var symbolGroup in library.SymbolGroups.Cycle(2))
        {
            if (isContinued)
            {
                var reference = library.Reference;
                var refVisible = true;
                var refAttr = library.GetLibraryHasAttribute(DefinitionedAttribute.Reference);
                var firstGate = symbolGroup.Gates.FirstOrDefault();
                // A Reference attribute on the library overrides both the plain Reference value
                // and the default visibility of true.
                if (refAttr != null)
                {
                    reference = refAttr.Value;
                    refVisible = refAttr.Visible;
                }

                var optionContainer = new SetCreateLibraryModeCommand.OptionContainer
                {
                    Path = library.Path,
                    LibraryName = library.Name,
                    Reference = reference,
                    ReferenceVisible = refVisible,
                    ActiveSymbolGroupInstanceId = symbolGroup.InstanceID,
                    ActiveGateInstanceId = firstGate.InstanceID,
                    IsShowTutorial = false,  //チュートリアルは非表示
                };

                // The mode starts inside the section returned by
                // CreateSection_SheetMultiEntryCommand, and the view refresh follows only after
                // that section is disposed.
                using (window.CreateSection_SheetMultiEntryCommand())
                {
                    //配置モード開始
                    new SetCreateLibraryModeCommand(window, mgr, optionContainer).Execute();
                }

                ViewRefreshCommand.GetInstance().Execute(window);

                // Breaking here limits the switch to one group per call.
                break;
            }

            isContinued = symbolGroup.InstanceID == library.ActiveSymbolGroupInstanceID;
        }

        return OperationResult.Failed;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		return CommandEntryType.Null;
	}

	public override string ToString()
	{
		return $"LibSymbolSGroup";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

    //最上位のコマンドは常に無効
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
