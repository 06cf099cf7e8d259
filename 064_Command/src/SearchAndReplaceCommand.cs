/*
 * Performs search and replace over schematic data. With no parameters it opens the search dialog.
 * With seven, it converts them into search text, replacement, three match flags, a target kind and
 * a selection flag, builds one SearchEngine and walks every sheet and device core. For target
 * "net_name" it rewrites pin, label, wire, junction and connection-point net names, and for "text"
 * it rewrites free texts, symbol reference and name attributes, and note titles and contents. Each
 * hit is written back through a command from the core's CommandManager, and hits on port pins,
 * labels, power pins, texts, attributes and notes are also listed in the search result window with
 * their text before the change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// Each entry point dispatches on the parameter count, and only counts 0 and 7 lead to any action.
/// </summary>
internal sealed class SearchAndReplaceCommand : OperationCommand
{
    /// <summary>
    /// Runs ReplaceInCore on each core in SheetAndDeviceCores with the same engine, so one search
    /// covers the whole document tree, and returns Success once every core has been visited.
    /// </summary>
    private CommandResult Replace(IDataCore core, SearchEngine engine, string target, bool onlySelected)
    {
        // The null-conditional chain yields null when there is no window or result window, and a
        // using on null disposes nothing, so the delayed-fix section is simply skipped in that
        // case.
        using (core?.ParentWindow?.SearchResultWindow?.CreateSection_DelayFixed())
        {
            foreach (IDataCore subCore in core.SheetAndDeviceCores)
            {
                ReplaceInCore(subCore, engine, target, onlySelected);
            }

            return CommandResult.Success;
        }
    }

    /// <summary>
    /// Picks the object kinds from the target string, tests each candidate's text with the engine,
    /// and for each hit computes the new text with engine.Replace and issues the matching set
    /// command on the object's ID.
    /// </summary>
    private CommandResult ReplaceInCore(IDataCore core, SearchEngine engine, string target, bool onlySelected)
    {
        // The comparison is exact and case-sensitive, so a target such as "Net_Name" matches
        // neither branch and ends in CommandResult.General.
        bool isNetName = target == "net_name";
        if (isNetName)
        {
            // The candidates are materialized with ToArray before any rename runs, so commands
            // issued inside the loop act on a fixed list rather than on a lazy iterator over the
            // data being changed.
            PortPin[] portPins = Enumerable.ToArray<PortPin>(GetObjects<PortPin>(core, onlySelected));
            for (int i = 0; i < portPins.Length; i++)
            {
                PortPin portPin = portPins[i];
                bool isHit = engine.IsHit(portPin.SharedNetLabelName);
                if (isHit)
                {
                    // The name is read before the command runs, so the result window records the
                    // text as it was found, not the replaced text.
                    string sharedNetLabelName = portPin.SharedNetLabelName;
                    core.ParentWindow.SearchResultWindow.AddSearchObject(core, portPin, System.LM.GetResource(System.LM.String.Str_PortPin), sharedNetLabelName);
                    string replacedText = engine.Replace(sharedNetLabelName);
                    // Port pins and power pins are renamed through SetPinName, while labels below
                    // go through SetText.
                    core.CommandManager.Commands.SetPinName.Exucecute(portPin.ID, replacedText);
                }
            }

            Label[] labels = Enumerable.ToArray<Label>(GetObjects<Label>(core, onlySelected));
            for (int j = 0; j < labels.Length; j++)
            {
                Label label = labels[j];
                bool isHit = engine.IsHit(label.SharedNetLabelName);
                if (isHit)
                {
                    string sharedNetLabelName = label.SharedNetLabelName;
                    core.ParentWindow.SearchResultWindow.AddSearchObject(core, label, System.LM.GetResource(System.LM.String.Str_Set_Label), sharedNetLabelName);
                    string replacedText = engine.Replace(label.SharedNetLabelName);
                    core.CommandManager.Commands.SetText.Exucecute(label.ID, replacedText);
                }
            }

            PowerPin[] powerPins = Enumerable.ToArray<PowerPin>(GetObjects<PowerPin>(core, onlySelected));
            for (int k = 0; k < powerPins.Length; k++)
            {
                PowerPin powerPin = powerPins[k];
                bool isHit = engine.IsHit(powerPin.SharedNetLabelName);
                if (isHit)
                {
                    string sharedNetLabelName = powerPin.SharedNetLabelName;
                    core.ParentWindow.SearchResultWindow.AddSearchObject(core, powerPin, System.LM.GetResource(System.LM.String.Str_PowerPin), sharedNetLabelName);
                    string replacedText = engine.Replace(sharedNetLabelName);
                    core.CommandManager.Commands.SetPinName.Exucecute(powerPin.ID, replacedText);
                }
            }

            // The four net-name loops run inside the section opened by
            // CreateSection_CachedNetPoints on the core's NetNameLogic, which is disposed only
            // after the connection points are done.
            using (((NetNameLogic)(object)core.NetNameLogic).CreateSection_CachedNetPoints())
            {
                // Pins are collected with GetDeepObjects, so with a selection active, pins held
                // inside selected objects are included as well as pins selected directly.
                Pin[] pins = Enumerable.ToArray<Pin>(GetDeepObjects<Pin>(core, onlySelected));
                for (int k = 0; k < pins.Length; k++)
                {
                    Pin pin = pins[k];
                    bool isHit = engine.IsHit(pin.NetName);
                    if (isHit)
                    {
                        string replacedText = engine.Replace(pin.NetName);
                        // Net-name hits on pins, wires, junctions and connection points are
                        // renamed through SetNetName but are not added to the search result
                        // window.
                        core.CommandManager.Commands.SetNetName.Exucecute(pin.ID, replacedText);
                    }
                }

                SignalWire[] signalWires = Enumerable.ToArray<SignalWire>(GetObjects<SignalWire>(core, onlySelected));
                for (int k = 0; k < signalWires.Length; k++)
                {
                    SignalWire signalWire = signalWires[k];
                    bool isHit = engine.IsHit(signalWire.NetName);
                    if (isHit)
                    {
                        string replacedText = engine.Replace(signalWire.NetName);
                        core.CommandManager.Commands.SetNetName.Exucecute(signalWire.ID, replacedText);
                    }
                }

                Junction[] junctions = Enumerable.ToArray<Junction>(GetObjects<Junction>(core, onlySelected));
                for (int k = 0; k < junctions.Length; k++)
                {
                    Junction junction = junctions[k];
                    bool isHit = engine.IsHit(junction.NetName);
                    if (isHit)
                    {
                        string replacedText = engine.Replace(junction.NetName);
                        core.CommandManager.Commands.SetNetName.Exucecute(junction.ID, replacedText);
                    }
                }

                ConnectionPoint[] connectionPoints = Enumerable.ToArray<ConnectionPoint>(GetObjects<ConnectionPoint>(core, onlySelected));
                for (int k = 0; k < connectionPoints.Length; k++)
                {
                    ConnectionPoint connectionPoint = connectionPoints[k];
                    // NetNames is copied first, and each name is tested on its own; a point whose
                    // names "A" and "B" both hit gets two SetNetName calls on the same ID, one for
                    // each replaced name.
                    foreach (string text in Enumerable.ToArray<String>(connectionPoint.NetNames))
                    {
                        bool isHit = engine.IsHit(text);
                        if (isHit)
                        {
                            string replacedText = engine.Replace(text);
                            core.CommandManager.Commands.SetNetName.Exucecute(connectionPoint.ID, replacedText);
                        }
                    }
                }
            }
        }
        else
        {
            bool isText = target == "text";
            if (isText)
            {
                // In the text branch, free texts are matched on SharedText, listed under the
                // Str_Text caption and rewritten through SetTextSilent.
                foreach (Text textObject in GetDeepObjects<Text>(core, onlySelected))
                {
                    bool isHit = engine.IsHit(textObject.SharedText);
                    if (isHit)
                    {
                        core.ParentWindow.SearchResultWindow.AddSearchObject(core, textObject, System.LM.GetResource(System.LM.String.Str_Text), textObject.SharedText);
                        string replacedText = engine.Replace(textObject.SharedText);
                        core.CommandManager.Commands.SetTextSilent.Exucecute(textObject.ID, replacedText);
                    }
                }

                foreach (Symbol symbol in GetDeepObjects<Symbol>(core, onlySelected))
                {
                    // Symbols without inner objects have no attribute texts to search and are
                    // passed over.
                    bool hasInnerObjects = symbol.SharedInnerObjects != null;
                    if (hasInnerObjects)
                    {
                        AttributeText[] attributeTexts = Enumerable.ToArray<AttributeText>(symbol.SharedInnerObjects.GetAllObjects<AttributeText>());
                        for (int k = 0; k < attributeTexts.Length; k++)
                        {
                            AttributeText attributeText = attributeTexts[k];
                            // The flag is false only for the reference attribute or one named
                            // "name"; for example an attribute "value" gives true and is skipped,
                            // while "name" gives false and is searched.
                            bool isOtherAttribute = attributeText.SharedAttribute != DefinitionedAttribute.Reference.ToString() && attributeText.SharedAttribute != "name";
                            if (!isOtherAttribute)
                            {
                                // A null attribute text is searched as an empty string, so it is
                                // still tested rather than throwing.
                                string attributeValue = attributeText.SharedText ?? string.Empty;
                                bool isHit = engine.IsHit(attributeValue);
                                if (isHit)
                                {
                                    // The caption in the result window follows the attribute:
                                    // Str_Reference for the reference attribute, otherwise
                                    // Str_Name.
                                    bool isReference = attributeText.SharedAttribute == DefinitionedAttribute.Reference.ToString();
                                    if (isReference)
                                    {
                                        core.ParentWindow.SearchResultWindow.AddSearchObject(core, attributeText, System.LM.GetResource(System.LM.String.Str_Reference), attributeValue);
                                    }
                                    else
                                    {
                                        core.ParentWindow.SearchResultWindow.AddSearchObject(core, attributeText, System.LM.GetResource(System.LM.String.Str_Name), attributeValue);
                                    }

                                    string replacedText = engine.Replace(attributeValue);
                                    core.CommandManager.Commands.SetText.Exucecute(attributeText.ID, replacedText);
                                }
                            }
                        }
                    }
                }

                foreach (Note note in GetDeepObjects<Note>(core, onlySelected))
                {
                    // Title and content are tested independently, so one note can produce two
                    // result entries and two commands, SetTitle for the title and SetTextSilent
                    // for the content.
                    bool isTitleHit = engine.IsHit(note.Title);
                    if (isTitleHit)
                    {
                        core.ParentWindow.SearchResultWindow.AddSearchObject(core, note, System.LM.GetResource(System.LM.String.Str_MemoTitle), note.Title);
                        string replacedText = engine.Replace(note.Title);
                        core.CommandManager.Commands.SetTitle.Exucecute(note.ID, replacedText);
                    }

                    bool isContentHit = engine.IsHit(note.Content);
                    if (isContentHit)
                    {
                        core.ParentWindow.SearchResultWindow.AddSearchObject(core, note, System.LM.GetResource(System.LM.String.Str_MemoText), note.Content);
                        string replacedText = engine.Replace(note.Content);
                        core.CommandManager.Commands.SetTextSilent.Exucecute(note.ID, replacedText);
                    }
                }
            }
            else
            {
                // An unknown target changes nothing and reports CommandResult.General.
                return CommandResult.General;
            }
        }

        return CommandResult.Success;
    }

    /// <summary>
    /// Lazily yields objects of type T from the current selection when onlySelected is true,
    /// otherwise from the data manager, using the collection's GetObjects in both cases.
    /// </summary>
    private IEnumerable<T> GetObjects<T>(IDataCore core, bool onlySelected) where T : AbstractData
    {
        if (onlySelected)
        {
            foreach (T item in core.TempDataManager.SelectedObjects.GetObjects<T>())
            {
                yield return item;
            }
        }
        else
        {
            foreach (T item in core.DataManager.Objects.GetObjects<T>())
            {
                yield return item;
            }
        }
    }

    /// <summary>
    /// Like GetObjects, but for a selection it also opens selected objects' inner collections, and
    /// for the whole document it uses GetAllObjects.
    /// </summary>
    private IEnumerable<T> GetDeepObjects<T>(IDataCore core, bool onlySelected) where T : AbstractData
    {
        if (onlySelected)
        {
            foreach (AbstractData data in core.TempDataManager.SelectedObjects.Objects)
            {
                // A selected object that is itself a T is yielded alone; its inner objects are
                // searched only when it is not a T, so a selected T never also contributes nested
                // T objects.
                if (data is T item)
                {
                    yield return item;
                }
                else if (data.SharedInnerObjects != null)
                {
                    foreach (T innerItem in data.SharedInnerObjects.GetAllObjects<T>())
                    {
                        yield return innerItem;
                    }
                }
            }
        }
        else
        {
            foreach (T item in core.DataManager.Objects.GetAllObjects<T>())
            {
                yield return item;
            }
        }
    }

    /// <summary>
    /// Zero parameters opens the dialog; seven are converted and passed to RunSearch; any other
    /// count, or a failed conversion, returns Normal without doing anything.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 0:
                return OpenSearchDialog(window, mgr);

            case 7:
                {
                    string searchText;
                    string replaceText;
                    bool matchCase;
                    bool matchWholeWord;
                    bool useRegex;
                    string target;
                    bool onlySelected;
                    // The out parameters are filled in order: search text, replacement, match
                    // case, whole word, regex, target kind and the selection flag.
                    bool converted = ParameterConverter.Instance.ConvertArgs(anal.Parameters, out searchText, out replaceText, out matchCase, out matchWholeWord, out useRegex, out target, out onlySelected);
                    if (converted)
                    {
                        return RunSearch(window, searchText, replaceText, matchCase, matchWholeWord, useRegex, target, onlySelected, mgr);
                    }

                    return OperationResult.Normal;
                }

            default:
                return OperationResult.Normal;
        }
    }

    /// <summary>
    /// Instead of running the search here, forwards the request to the core's Replace command, with
    /// no arguments for count 0 or the seven converted arguments for count 7, and returns true only
    /// when such a call was made.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 0:
                window.CommandManager.Commands.Replace.Exucecute();
                return true;

            case 7:
                {
                    string searchText;
                    string replaceText;
                    bool matchCase;
                    bool matchWholeWord;
                    bool useRegex;
                    string target;
                    bool onlySelected;
                    bool converted = ParameterConverter.Instance.ConvertArgs(anal.Parameters, out searchText, out replaceText, out matchCase, out matchWholeWord, out useRegex, out target, out onlySelected);
                    if (converted)
                    {
                        window.CommandManager.Commands.Replace.Exucecute(searchText, replaceText, matchCase, matchWholeWord, useRegex, target, onlySelected);
                        return true;
                    }

                    // A failed conversion falls through to return false, as does any count other
                    // than 0 or 7.
                    break;
                }
        }

        return false;
    }

    public OperationResult OpenSearchDialog(IDataCore core, DetailCommandModeManager mgr)
    {
        UIDialog.SearchDialog_DoOpen(core, true);
        return OperationResult.Normal;
    }

    /// <summary>
    /// Builds one engine from the match options, runs Replace for the whole core tree inside the
    /// section opened by CreateSection_SheetMultiEntryCommand, and maps a Failure result to
    /// OperationResult.Failure.
    /// </summary>
    public OperationResult RunSearch(IDataCore core, string searchText, string replaceText, bool matchCase, bool matchWholeWord, bool useRegex, string target, bool onlySelected, DetailCommandModeManager mgr)
    {
        OperationResult operationResult = OperationResult.Normal;
        SearchEngine searchEngine = new SearchEngine(searchText, replaceText, matchCase, matchWholeWord, useRegex);
        using (core.CreateSection_SheetMultiEntryCommand())
        {
            bool failed = Replace(core, searchEngine, target, onlySelected) == CommandResult.Failure;
            if (failed)
            {
                operationResult = OperationResult.Failure;
            }
        }

        // The refresh runs only after the multi-entry section has been disposed, and only when
        // Replace reported Failure.
        bool needsRefresh = operationResult == OperationResult.Failure;
        if (needsRefresh)
        {
            core.CommandManager.Commands.Refresh.Exucecute();
        }

        return operationResult;
    }

    /// <summary>
    /// Every parameter count, including 0 and 7, yields CommandEntryType.None.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 0:
                return CommandEntryType.None;

            case 7:
                return CommandEntryType.None;

            default:
                return CommandEntryType.None;
        }
    }

    public override string ToString()
    {
        return StringTable.gby(41632);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled unless EqualsAny on the current mode's DetailCmdExecuteType
        // returns true.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
