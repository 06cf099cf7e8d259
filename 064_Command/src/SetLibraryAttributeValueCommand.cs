/*
 * Writes a library attribute value to each selected symbol. Execute parses an attribute name and a
 * value, both strings, and calls ApplyLibraryAttributeValue. ExecuteAtUnitConsideration forwards
 * the same pair to the SetSelectedObjectsAttributeToLibrary command. For the Reference attribute,
 * a change is made only when LibraryHelper.HasSingleLibraryInstance accepts the selected symbols;
 * otherwise a message dialog is shown and nothing is written. Both writing paths issue
 * SetAttributeValueToLibrary for each selected symbol id inside one multi-entry command section,
 * then refresh the view.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Dialog;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Data.Memento;
using Renrano.Data.Interface;
using Renrano.Command.Schematic.Operation;
using CommandMode = Renrano.Command.Schematic.CommandMode;
using System;
using static System.LM;

sealed class SetLibraryAttributeValueCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        // Only exactly two parameters are handled; any other count returns Unsuccess.
        if(count == 2)
        {
            // Both arguments are taken as strings, so the value is passed on here without any type
            // conversion.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,out string attributeName,out string value))
            {
                return ApplyLibraryAttributeValue(window, attributeName, value, mgr);
            }
            else
            {
                return OperationResult.Unsuccess;
            }
        }
        return OperationResult.Unsuccess;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string attributeName, out string value))
            {
                window.CommandManager.Commands.SetSelectedObjectsAttributeToLibrary.Exucecute(attributeName, value);
                return true;
            }
            else
            {
                return false;
            }
        }
        return false;
    }

    public OperationResult ApplyLibraryAttributeValue(IDataCore _window, string _attributeName, string _value, CommandMode.DetailCommandModeManager _detailCommandModeManager)
    {
        // The name is compared with the enum member's ToString text, so the Reference branch needs
        // an exact, case-sensitive string match.
        if (_attributeName == DefinitionedAttribute.Reference.ToString())
        {
            // Only the Symbol objects in the selection are passed to the check.
            if (!LibraryHelper.HasSingleLibraryInstance(_window.TempDataManager.SelectedObjects.GetObjects<Symbol>()))
            {
                // No section has been opened on this path, so nothing is written before the dialog
                // is shown and Unsuccess is returned.
                MessageDialog.Show(Renrano_.Message(System.LM.Message.ForRelationSinglyBlock));
                return OperationResult.Unsuccess;
            }
            else
            {
                using (_window.CreateSection_SheetMultiEntryCommand())
                {
                    //選択オブジェクト数分変更
                    foreach (int id in _window.TempDataManager.SelectedObjects.SymbolIDs)
                    {
                        // Only symbol ids are visited, so any device blocks in the selection are
                        // left unchanged.
                        _window.CommandManager.Commands.SetAttributeValueToLibrary.Exucecute(id, _attributeName, _value);
                    }
                }

                ViewRefreshCommand.GetInstance().Execute(_window);
            }
        }
        else
        {
            //選択オブジェクト数分変更
            using (_window.CreateSection_SheetMultiEntryCommand())
                foreach (int id in _window.TempDataManager.SelectedObjects.SymbolIDs)
                {
                    // The using statement without braces covers just this foreach, so the section
                    // is disposed before the refresh on the next line.
                    _window.CommandManager.Commands.SetAttributeValueToLibrary.Exucecute(id, _attributeName, _value);
                }
            ViewRefreshCommand.GetInstance().Execute(_window);
        }
        return OperationResult.Unsuccess;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        // RequireTrigger is returned whatever the parameter count is.
        return CommandEntryType.RequireTrigger;
    }

    public override string ToString()
    {
        return "SetSelectedObjectsAttributeToLibrary";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        // IsEnable is false when EqualsAny matches the current mode's execute type against
        // MOVE_OBJECT.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
