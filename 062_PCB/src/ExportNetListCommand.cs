/*
 * Exports a PCB netlist either through an option dialog seeded with an output directory or from
 * six explicit arguments. Execute chooses the path by argument count. Both paths wrap an
 * ExportNetList command and its option in ExecuteExportNetList and map the operation's bool result
 * to Success or Fail. ExecuteAtUnitConsideration forwards the same argument shapes to the window's
 * ExportNetList command entry.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using static Renrano.Utility.Type.OperationResult;
using Renrano.Data.PCB;

sealed class ExportNetListCommand : OperationCommand
{

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // One string argument is the output directory for the dialog. Six arguments are CAD type,
        // path, part name, value name, dialog flag and encoding code page, in that order. Any
        // other count, or a failed conversion, returns Fail.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out string param))
                {
                    return ExportNetListWithDialog(window, param, mgr);
                }
                break;
            case NETLIST_EXPORT_OPTION_PARAMETER_LENGTH:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string cadType, out string path, out string partName, out string value, out bool isDialog, out int encoding))
                {
                    return ExportNetListWithOptions(window, cadType, path, partName, value, isDialog, encoding, mgr);
                }
                break;
            default:
                break;
        }
        return Fail;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out string param))
                {
                    window.CommandManager.Commands.ExportNetList.Exucecute(param);
                    return true;
                }
                break;
            case NETLIST_EXPORT_OPTION_PARAMETER_LENGTH:
                // True means the six arguments converted and were forwarded to the matching
                // Exucecute overload; a failed conversion returns false.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string cadType, out string path, out string partName, out string value, out bool isDialog, out int encoding))
                {
                    
                    window.CommandManager.Commands.ExportNetList.Exucecute(cadType, path, partName, value, isDialog, encoding);
                    return true;
                }
                break;
            default:
                break;
        }
        return false;
    }

    public OperationResult ExportNetListWithDialog(IPCBDataCore window, string outDirectory, DetailCommandModeManager mgr)
    {
        // A null option returns Fail before any export object is built.
        var option = new ExportNetListOptionGetter(window, outDirectory).GetOptionByDialog();
        if (option == null) return Fail;

        var command = new ExportNetList(window);
        var operation = new ExecuteExportNetList(window, command, option);

        // No callback is passed, so nothing runs after the export. There is no try block here, so
        // exceptions from the dialog or the operation reach the caller.
        return operation.Execute(true, null) ? Success : Fail;
    }

    public OperationResult ExportNetListWithOptions(IPCBDataCore window, string cadType, string path, string partName, string value, bool isDialog, int encoding,
        DetailCommandModeManager mgr)
    {
        // Only ContainsJumper is copied from the environment's netlist setting; CAD type, part
        // name, value name and encoding code page come straight from the arguments.
        var option = new ExportPcbNetListOption(path,new NetListOption
        {   CadType = cadType,
            PartName = partName,
            ValueName = value,
            EncodingCodePage = encoding,
        },new PCBNetlistSetting
        {
            ContainsJumper = window.Environment.NetlistSetting.ContainsJumper
        });

        var command = new ExportNetList(window);
        var operation = new ExecuteExportNetList(window, command, option);

        // isDialog goes straight to the operation as its first argument; the dialog path above
        // always passes true there.
        return operation.Execute(isDialog, null) ? Success : Fail;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count yields CANT.
        switch (anal.Parameters.Count)
        {
            case 1:
            case NETLIST_EXPORT_OPTION_PARAMETER_LENGTH:
                return Renrano.Data.Memento.CommandEntryType.CANT;
            default:
                return Renrano.Data.Memento.CommandEntryType.CANT;
        }
    }

    /// <summary>
    /// Must match the six out values of the six-argument ConvertArgs calls, because it is the case
    /// label that selects them.
    /// </summary>
    private const int NETLIST_EXPORT_OPTION_PARAMETER_LENGTH = 6;


    public override string ToString()
    {
        return "NetListExportPCBCommand";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Same enable rule as the other export commands here.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
