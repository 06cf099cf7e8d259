/*
 * Creates or updates a named attribute on a library that the parent project finds by a query
 * string. The attribute holds a value and may also take a visibility and a QID. Execute picks an
 * overload by parameter count: three gives query, name and value with an empty id, four adds an
 * id, and five adds a visibility before the id. The three- and four-parameter forms share a
 * private static worker that chooses visibility itself, while the five-parameter form applies the
 * caller's visibility. Every path memorizes the library before the lookup and returns Continue
 * once the attribute is written.
 */
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;
using DefinitionedAttribute = Renrano.Type.DefinitionedAttribute;

sealed class SetLibraryHasAttributeCommand : OperationCommand
{
    /// <summary>
    /// Shared by the three- and four-parameter forms; an existing attribute gets only the new value
    /// and keeps its visibility.
    /// </summary>
    private static OperationResult SetLibraryAttribute(IDataCore d, string q, string s, string v, string id)
    {
        // A missing core or parent project calls the debug break hook and returns
        // IllegalArguments.
        if (d == null || d.ParentProject == null)
        {
            Renrano.Utility.Debug.Setting.Break();
            return OperationResult.IllegalArguments;
        }
        // q selects the library through the project; an unknown q returns IllegalArguments before
        // any snapshot is taken.
        var ph = d.ParentProject.GetProjectHasLibrary(q);
        if (ph == null)
        {
            return OperationResult.IllegalArguments;
        }
        var layer = ph.Library;

        // Memorizing happens before the lookup, so it runs whether the attribute ends up updated
        // or added.
        layer.BeginMemorizing(d, d.History);

        // Attributes are matched by exact Name among those returned for id; if several match, the
        // first one is updated.
        var hasary = layer.GetAttributesFromQID(id).FirstOrDefault(a => a.Name == s);

        if (hasary != null)
        {
            hasary.Value = v;
        }
        else if (!layer.GetAttributesFromQID(id).Any(a => a.Name == s))
        {
            // Example: a new attribute named DefinitionedAttribute.Reference.ToString() is added
            // as LibraryHasAttribute(s, v, true, id), while any other new name gets false for the
            // third argument.
            if (s == DefinitionedAttribute.Reference.ToString())
            {
                layer.Attributes.Add(new LibraryHasAttribute(s, v, true, id));
            }
            else
            {
                layer.Attributes.Add(new LibraryHasAttribute(s, v, false, id));
            }
        }

        // Both the update and the add paths return Continue; only the guards above return
        // IllegalArguments.
        return OperationResult.Continue;
    }
    public override OperationResult Execute(
        IDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Parameter order is query, name, value, then an optional visibility and an optional id;
        // 3, 4 and 5 are the only counts accepted.
        switch (anal.Parameters.Count)
        {
            case 3:

                if (!ParameterConverter.Instance.ConvertArgs(
                    anal.Parameters,
                    out string q, out string s, out string v))
                    return OperationResult.IllegalArguments;

                return SetLibraryAttribute(window, q, s, v, mgr);
            case 5:


                if (!ParameterConverter.Instance.ConvertArgs(
                    anal.Parameters,
                    out string q2, out string s2, out string v2, out bool vis, out string id))
                    return OperationResult.IllegalArguments;

                return SetLibraryAttribute(window, q2, s2, v2, vis, id, mgr);

            case 4:

                if (!ParameterConverter.Instance.ConvertArgs(
                    anal.Parameters,
                    out string q3, out string s3, out string v3, out string id2))
                    return OperationResult.IllegalArguments;

                return SetLibraryAttribute(window, q3, s3, v3, id2, mgr);
            default:
                return OperationResult.IllegalArguments;
        }
    }
    public override bool ExecuteAtUnitConsideration(
        IDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:

                if (!ParameterConverter.Instance.ConvertArgs(
                    anal.Parameters,
                    out string q, out string s, out string v))
                    return false;

                // The call is forwarded to the command manager with the same arguments; true only
                // means the parameters parsed for that count.
                window.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(q, s, v);

                return true;
            case 5:

                if (!ParameterConverter.Instance.ConvertArgs(
                    anal.Parameters,
                    out string q2, out string s2, out string v2, out bool vis, out string id))
                    return false;

                window.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(q2, s2, v2, vis, id);

                return true;
            case 4:

                if (!ParameterConverter.Instance.ConvertArgs(
                    anal.Parameters,
                    out string q3, out string s3, out string v3, out string id3))
                    return false;

                window.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(q3, s3, v3, id3);

                return true;
            default:
                return false;
        }
    }

    public OperationResult SetLibraryAttribute(IDataCore d, string q, string s, string v, DetailCommandModeManager r)
    {
        // Passes string.Empty as the id to the static worker; r is not read.
        return SetLibraryAttribute(d, q, s, v, string.Empty);
    }
    /// <summary>
    /// Unlike the static worker, this form applies the caller's vis to both an existing and a new
    /// attribute, and adds without checking for the Reference name.
    /// </summary>
    public OperationResult SetLibraryAttribute(IDataCore d, string q, string s, string v, bool vis, string id, DetailCommandModeManager r)
    {
        if (d == null || d.ParentProject == null)
        {
            Renrano.Utility.Debug.Setting.Break();
            return OperationResult.IllegalArguments;
        }
        var ph = d.ParentProject.GetProjectHasLibrary(q);
        if (ph == null)
        {
            return OperationResult.IllegalArguments;
        }
        var layer = ph.Library;

        layer.BeginMemorizing(d, d.History);

        var hasary = layer.GetAttributesFromQID(id).FirstOrDefault(a => a.Name == s);

        if (hasary != null)
        {
            hasary.Value = v;
            hasary.Visible = vis;
        }
        else
        {
            layer.Attributes.Add(new LibraryHasAttribute(s, v, vis, id));
        }

        return OperationResult.Continue;
    }

    public OperationResult SetLibraryAttribute(IDataCore d, string q, string s, string v, string id, DetailCommandModeManager r)
    {
        // Four-parameter form: forwards the id to the static worker, so the visibility of a new
        // attribute is decided there from its name.
        return SetLibraryAttribute(d, q, s, v, id);
    }
    public override CommandEntryType IsEntryCatetaker(
        IDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Counts 3, 4 and 5 give Entry, matching what Execute accepts; any other count returns
        // Return.
        switch (anal.Parameters.Count)
        {
            case 3:
                return CommandEntryType.Entry;
            case 5:
                return CommandEntryType.Entry;
            case 4:
                return CommandEntryType.Entry;
            default:
                return CommandEntryType.Return;
        }
    }
    public override string ToString()
        => "labelatt";

    public override bool IsEnable(
        IDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel
        => ApplicationRole.LimitStateType.ViewerLimit;
}
