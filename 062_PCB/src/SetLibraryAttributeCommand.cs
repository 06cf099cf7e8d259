/*
 * Writes an attribute value onto a library object. Besides the three-argument form in the summary,
 * a fourth string argument is accepted. That fourth value is passed through as the last argument
 * of ILibraryAttributeWriter.SetAttribute. Both public SetLibraryAttribute overloads call one
 * private static version, and the three-argument form supplies string.Empty as the fourth value.
 * ExecuteAtUnitConsideration forwards either form to SetAttributeValueToLibrary without any
 * conversion.
 */
using Renrano.Data.Memento;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

/// <summary>
/// P.SB ((int)Symbol.ID) (string)Attribute (string)Value
/// </summary>
sealed class SetLibraryAttributeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {

            case 3:
                // A failed conversion returns InvalidFormat before any object lookup happens.
                if (!ParameterConverter.Instance.ConvertArgs<int, string, string>(anal.Parameters, out int id, out string attrib, out string value))
                    return OperationResult.InvalidFormat;
                else
                    return SetLibraryAttribute(window, id, attrib, value, mgr);

            case 4:
                // The underscore names keep these variables apart from the case 3 ones, because
                // all switch sections share one scope.
                if (!ParameterConverter.Instance.ConvertArgs<int, string, string, string>(anal.Parameters, out int _id, out string _attrib, out string _value, out string visible))
                    return OperationResult.InvalidFormat;
                else
                    return SetLibraryAttribute(window, _id, _attrib, _value, visible, mgr);
            default:
                return OperationResult.InvalidFormat;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs<int, string, string>(anal.Parameters, out int id, out string attrib, out string value))
                    return false;

                window.CommandManager.Commands.SetAttributeValueToLibrary.Exucecute(id, attrib, value);
                return true;
            case 4:
                if(!ParameterConverter.Instance.ConvertArgs<int, string, string, string>(anal.Parameters, out int _id, out string _attrib, out string _value, out string _visible))
                    return false;

                // The four-value form uses an Exucecute overload that takes the extra string.
                window.CommandManager.Commands.SetAttributeValueToLibrary.Exucecute(_id, _attrib, _value, _visible);

                return true;
            default:
                return false;
        }
    }
    
    /// <summary>
    /// With three values, the fourth becomes string.Empty. The DetailCommandModeManager argument is
    /// not passed on by either overload.
    /// </summary>
    public OperationResult SetLibraryAttribute(IPCBDataCore p, int x, string y, string ab, DetailCommandModeManager @as) => SetLibraryAttribute(p, x, y, ab, string.Empty);
    public OperationResult SetLibraryAttribute(IPCBDataCore p, int x, string y, string ab, string @as,DetailCommandModeManager by) => SetLibraryAttribute(p, x, y, ab, @as);
    /// <summary>
    /// The check has two steps: the ID must exist in DataManager.Objects, and the object must
    /// implement ILibraryAttributeWriter. If either step fails, InvalidFormat is returned before
    /// memorizing starts.
    /// </summary>
    private static OperationResult SetLibraryAttribute(IPCBDataCore p, int x, string y, string ab, string @as)
    {
        if (!p.DataManager.Objects.AllObjectsContainsKey(x))
            return OperationResult.InvalidFormat;

        if (!(p.DataManager.Objects[x] is ILibraryAttributeWriter libAttribWriter))
            return OperationResult.InvalidFormat;

        // Memorizing starts only after both checks pass, and here its third argument is true.
        p.DataManager.Objects[x].BeginMemorizing(p, p.History, true);

        // The writer gets y, ab and @as in that order: name, value, then the extra string.
        libAttribWriter.SetAttribute(y, ab, @as);

        p.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Successful;
    }

    /// <summary>
    /// Three and four arguments both count as Catetaker, matching the two forms Execute accepts.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //シンボルに属性値を設定
        switch (anal.Parameters.Count)
        {
            case 3:
            case 4:
                return CommandEntryType.Catetaker;

            default:
                return CommandEntryType.UnCatetaker;
        }
    }

    public override string ToString()
    {
        return "SymbolEditKey.SB.SetAttributeValue.ToLibrary";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
