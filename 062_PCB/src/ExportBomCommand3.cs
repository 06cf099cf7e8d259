/*
 * Exports a bill of materials to a file path given as one to three command parameters: the path,
 * then optional flags for counting no-mount parts and for exporting no-mount libraries. Execute
 * converts the parameters and runs the export directly, while ExecuteAtUnitConsideration passes
 * the same converted arguments to the window's ExportBomList command instead. The shorter
 * ExportBom overloads fill missing flags with false and funnel into the five-argument overload.
 * That overload asks before overwriting an existing file, builds options through
 * ExportBomListOptionGetter and hands them to ExecuteExport.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ExportBomCommand3 : OperationCommand
{
    /// <summary>
    /// The parameter count chooses the conversion. A count outside 1 to 3, or parameters that fail
    /// to convert to a string followed by bools, yields InvalidCommandString without exporting.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            case 1:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path)) return OperationResult.InvalidCommandString;

                return ExportBom(window, path, mgr);
            }
            case 2:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path, out bool isCountNoMountParts)) return OperationResult.InvalidCommandString;

                return ExportBom(window, path, isCountNoMountParts, mgr);
            }
            case 3:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path, out bool isCountNoMountParts, out bool isExportNoMountLibrary)) return OperationResult.InvalidCommandString;

                return ExportBom(window, path, isCountNoMountParts, isExportNoMountLibrary, mgr);
            }
            default: return OperationResult.InvalidCommandString;
        }
    }

    /// <summary>
    /// Returns true only when the parameters convert and the call has been forwarded to
    /// ExportBomList; an unsupported count or a failed conversion breaks out of the switch and
    /// returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            case 1:
            {
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
                {
                    window.CommandManager.Commands.ExportBomList.Exucecute(path);
                    return true;
                }

                break;
            }
            case 2:
            {
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path, out bool isCountNoMountParts))
                {
                    window.CommandManager.Commands.ExportBomList.Exucecute(path, isCountNoMountParts);
                    return true;
                }

                break;
            }
            case 3:
            {
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path, out bool isCountNoMountParts, out bool isExportNoMountLibrary))
                {
                    window.CommandManager.Commands.ExportBomList.Exucecute(path, isCountNoMountParts, isExportNoMountLibrary);
                    return true;
                }

                break;
            }
        }

        return false;
    }

    /// <summary>
    /// For example, a lone path reaches the full overload with both flags false.
    /// </summary>
    public OperationResult ExportBom(IPCBDataCore window, string path, DetailCommandModeManager mgr)
    {
        return ExportBom(window, path, false, mgr);
    }

    public OperationResult ExportBom(IPCBDataCore window, string path, bool isCountNoMountParts, DetailCommandModeManager mgr)
    {
        return ExportBom(window, path, isCountNoMountParts, false, mgr);
    }

    /// <summary>
    /// Every non-success outcome, whether a declined overwrite or a failed export, is reported as
    /// InvalidCommandString.
    /// </summary>
    public OperationResult ExportBom(IPCBDataCore window, string path, bool isCountNoMountParts, bool isExportNoMountLibrary, DetailCommandModeManager mgr)
    {
        if (System.IO.File.Exists(path))
        {
            // An existing file is overwritten only after the user answers Yes; any other answer
            // stops before options are gathered.
            MessageBoxResult resUp = RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.OutputListCmd_AlreadyExists),
                MessageDialog_CaptionType.PleaseSee, MessageBoxButton.YesNo);

            if (resUp != MessageBoxResult.Yes) return OperationResult.InvalidCommandString;
        }

        // The option getter receives only the path and the counting flag; the no-mount-library
        // flag is applied later, at Execute.
        var getter = new ExportBomListOptionGetter(window, path, isCountNoMountParts);
        var option = getter.GetOption();
        // While TestUtil.Testing.State is true the flag is forced to true, so Execute below
        // receives false whatever the argument was; for example, isExportNoMountLibrary false with
        // testing on gives Execute(false).
        isExportNoMountLibrary |= TestUtil.Testing.State;

        ExecuteExport export = new ExecuteExport(window, new Renrano.Command.PCB.DetailCommand.ExportBomList(window), option);

        // The flag is negated before it is passed, so a request to export no-mount libraries
        // becomes Execute(false).
        return export.Execute(!isExportNoMountLibrary) ? OperationResult.Succeeded : OperationResult.InvalidCommandString;
    }

    /// <summary>
    /// Option values are fixed at construction through private setters; the only constructor sets
    /// UseOutputBom to true, replacing the false initializer.
    /// </summary>
    private class BomDataOption : IBomDataOption
    {
        public bool UseOutputBom { get; private set; } = false;

        public IEnumerable<BomSettingAttributeHeader> AttributeHeader { get; private set; }

        public string ExportPath { get; private set; }

        public bool IsCountNoMountParts { get; private set; }

        public bool IsGroupingSameAttribute { get; private set; }

        public bool IsGroupingViewFormatListing { get; private set; }

        public bool IsExportNoMountLibrary { get; private set; }

        public string VariationName { get; private set; }

        public BomDataOption(IEnumerable<BomSettingAttributeHeader> header, string path
            , bool isCountNoMountParts, bool isGroupingSameAttribute, bool isGroupingViewFormatListing, bool exportNoMountLibrary, string variationName)
        {
            UseOutputBom = true;
            AttributeHeader = header;
            ExportPath = path;
            IsCountNoMountParts = isCountNoMountParts;
            IsGroupingSameAttribute = isGroupingSameAttribute;
            IsGroupingViewFormatListing = isGroupingViewFormatListing;
            IsExportNoMountLibrary = exportNoMountLibrary;
            VariationName = variationName;
        }
    }

    /// <summary>
    /// Every parameter count, including the default branch, returns Enable.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            case 1:
                return CommandEntryType.Enable;
            case 2:
                return CommandEntryType.Enable;
            case 3:
                return CommandEntryType.Enable;
            default:
                return CommandEntryType.Enable;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(60540);
    }

    /// <summary>
    /// The command is available only while EqualsAny on the current mode's DetailCmdExecuteType
    /// returns false.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
