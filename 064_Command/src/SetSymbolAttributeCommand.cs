/*
 * Three commands that edit attributes of an object chosen by ID. SetAttributeCommand stores a
 * string in SharedAttribute. SetSymbolAttributeValueCommand routes a named value to the reference,
 * a SPICE attribute, a library attribute or a symbol attribute. SetAttributeVisibilityCommand2
 * shows or hides a named attribute, first creating it when it is missing. Each has the same shape:
 * Execute converts its parameters and applies them directly, ExecuteAtUnitConsideration passes
 * them to a registered command, and IsEntryCatetaker gives CanBeConsidered only for the expected
 * count.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Linq;
using Renrano.Data.Memento;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Soap;
using Renrano.Data.IO;

/// <summary>
/// Accepts any object found in AllObjects, not only symbols, and writes the given string into
/// SharedAttribute.
/// </summary>
sealed class SetAttributeCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out int id, out string attr))
                    return ApplyAttributeValue(window, id, attr, mgr);
                else
                    return OperationResult.Failed;
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out int id, out string attr))
                {
                    window.CommandManager.Commands.SetAttribute.Exucecute(id, attr);
                    return true;
                }
                else
                    return false;
            default:
                return false;
        }
    }

    public OperationResult ApplyAttributeValue(IDataCore window, int id, string attr, DetailCommandModeManager mgr)
    {
        if (window.DataManager.AllObjectsContainsKey(id))
        {
            AbstractData symbol = window.DataManager.AllObjectsGetObject(id);
            // Memorizing against window.History starts before SharedAttribute changes, so the
            // change happens inside that recording.
            symbol.BeginMemorizing((IDataCoreInfo)window, (Renrano.Core.IMemory)window.History);
            symbol.SharedAttribute = attr;

            ViewRefreshCommand.GetInstance().Execute(window);

            return OperationResult.Success;
        }

        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;
        // Two parameters give CanBeConsidered; any other count gives Null.
        if (cnt == 2)
            return CommandEntryType.CanBeConsidered;

        return CommandEntryType.Null;
    }

    public override string ToString() => "SETSYMBOLATTRIBUTE";

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Takes three parameters: object ID, attribute name and new value.
/// </summary>
sealed class SetSymbolAttributeValueCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if (ParameterConverter.Instance.ConvertArgs<int, string, string>(anal.Parameters, out int id, out string attribute, out string value))
                    return ApplySymbolAttributeValue(window, id, attribute, value, mgr);
                else
                    return OperationResult.Failed;
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if (ParameterConverter.Instance.ConvertArgs<int, string, string>(anal.Parameters, out int id, out string attribute, out string value))
                {
                    // Forwards to SetAttributeValueToLibrary and returns true without checking its
                    // outcome.
                    window.CommandManager.Commands.SetAttributeValueToLibrary.Exucecute(id, attribute, value);
                    return true;
                }
                else
                    return false;
            default:
                return false;
        }
    }

    public OperationResult ApplySymbolAttributeValue(IDataCore window, int id, string attribute, string value, DetailCommandModeManager mgr)
    {
        if (window.DataManager.AllObjectsContainsKey(id))
        {
            // The as-cast gives null for non-Symbol objects, so those fail with nothing changed.
            Symbol symbol = window.DataManager.AllObjectsGetObject(id) as Symbol;
            if (symbol == null)
                return OperationResult.Failed;

            // Branch order matters. A name equal to DefinitionedAttribute.Reference goes to
            // SetReference even if the symbol also has a SPICE attribute of that name.
            if (attribute == DefinitionedAttribute.Reference.ToString())
            {
                window.CommandManager.Commands.SetReference.Exucecute(id, value);
            }
            else if (symbol is ISpiceSymbol && ((ISpiceSymbol)symbol).HasSpiceAttribte(attribute) == true)
            {
                // Only the parent library, when there is one, is memorized. With no parent library
                // the SPICE value is still set.
                symbol.ParentLibrary?.BeginMemorizing((IDataCoreInfo)window, (Renrano.Core.IMemory)window.History);

                var castSymbol = (ISpiceSymbol)symbol;

                castSymbol.SetSpiceAttributeValue(attribute, value);
            }
            else
            {
                // A symbol with a LibraryInstanceID has the attribute written to its library
                // entry. Otherwise it is written on the symbol itself by ID.
                if (symbol.LibraryInstanceID != null)
                {
                    window.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(symbol.LibraryInstanceID, attribute, value);
                }
                else
                {
                    window.CommandManager.Commands.SetSymbolHasAttribute.Exucecute(id, attribute, value);
                }
            }

            // The view is refreshed and Success returned whichever branch ran; the outcome of the
            // called commands is not checked.
            ViewRefreshCommand.GetInstance().Execute(window);

            return OperationResult.Success;
        }

        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;

        // Three parameters give CanBeConsidered; any other count gives Null.
        if (cnt == 3)
            return CommandEntryType.CanBeConsidered;

        return CommandEntryType.Null;
    }

    public override string ToString() => $"SETSYMBOLATTRIBUTEVALUE";

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();


    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Takes three parameters: object ID, attribute name and a bool for visibility.
/// </summary>
sealed class SetAttributeVisibilityCommand2 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if (ParameterConverter.Instance.ConvertArgs<int, string, bool>(anal.Parameters, out int id, out string attribute, out bool visible))
                    return ApplyAttributeVisibility(window, id, attribute, visible, mgr);
                else
                    return OperationResult.Failed;
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if (ParameterConverter.Instance.ConvertArgs<int, string, bool>(anal.Parameters, out int id, out string attribute, out bool visible))
                {
                    // Forwards to SetAttributeVisibleToLibrary and returns true without checking
                    // its outcome.
                    window.CommandManager.Commands.SetAttributeVisibleToLibrary.Exucecute(id, attribute, visible);
                    return true;
                }
                else
                    return false;
            default:
                return false;
        }
    }

    public OperationResult ApplyAttributeVisibility(IDataCore window, int id, string attribute, bool visible, DetailCommandModeManager mgr)
    {
        if (window.DataManager.AllObjectsContainsKey(id))
        {
            var symbol = window.DataManager.AllObjectsGetObject(id);
            // The null check covers an ID whose key exists but whose stored object is null.
            if (symbol == null)
                return OperationResult.Failed;

            if (symbol is Symbol)
            {
                var tmpSymbol = (Symbol)symbol;
                var modeSetting = window.SchematicEnvironment.GetModeSetting(Renrano.Type.ItemType.AttributeItem);

                // A symbol with a LibraryInstanceID is handled through the project's library
                // entry. If the project returns no entry for that ID, nothing is changed but the
                // method still returns Success.
                if (tmpSymbol.LibraryInstanceID != null)
                {
                    var projectManager = (IProjectManagerData)window.ParentProject;

                    var projectHasLibrary = projectManager.GetProjectHasLibrary(tmpSymbol.LibraryInstanceID);
                    if (projectHasLibrary != null)
                    {
                        // When the library has no attribute with this view name, it is first
                        // created with a null value, so a visibility request can also add the
                        // attribute.
                        if (projectHasLibrary.Library.GetLibraryHasAttributeByViewName(DefinitionedAttribute.ToViewName(attribute)) == null)
                        {
                            var baseSymbol = tmpSymbol;
                            window.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(baseSymbol.LibraryInstanceID, attribute, null);
                        }

                        // The inner attribute text is fetched or created using the attribute item
                        // mode setting. Visibility is set by its ID only when a text object comes
                        // back.
                        var attr = tmpSymbol.GetInnerAttributeTextOrCreate(attribute, visible, modeSetting);
                        if (attr != null)
                            window.CommandManager.Commands.SetVisible.Exucecute(attr.ID, visible);
                    }
                }
                else
                {
                    // This branch handles symbols without a library, where a missing attribute is
                    // created on the symbol itself with a null value.
                    if (tmpSymbol.GetSymbolHasAttribute(attribute) == null)
                    {
                        window.CommandManager.Commands.SetSymbolHasAttribute.Exucecute(id, attribute, null);
                    }

                    var attr = tmpSymbol.GetInnerAttributeTextOrCreate(attribute, visible, modeSetting);
                    if (attr != null)
                        window.CommandManager.Commands.SetVisible.Exucecute(attr.ID, visible);
                }

            }
            else if (symbol is DeviceBlock)
            {
                var deviceBlock = (DeviceBlock)symbol;
                // For a DeviceBlock only the Reference attribute is handled, by toggling the
                // object at SharedReferenceID. Other names, and other object types, change nothing
                // but still return Success.
                if (attribute == DefinitionedAttribute.Reference.ToString())
                {
                    window.CommandManager.Commands.SetVisible.Exucecute(deviceBlock.SharedReferenceID, visible);
                }
            }


            ViewRefreshCommand.GetInstance().Execute(window);

            return OperationResult.Success;
        }

        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;

        // Three parameters give CanBeConsidered; any other count gives Null.
        if (cnt == 3)
            return CommandEntryType.CanBeConsidered;

        return CommandEntryType.Null;
    }

    public override string ToString() => $"SETSYMBOLATTRIBUTEVISIBLE";

    /// <summary>
    /// The command is enabled only while EqualsAny() on the current mode's DetailCmdExecuteType
    /// returns false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();


    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
