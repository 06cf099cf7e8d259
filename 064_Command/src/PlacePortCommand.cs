/*
 * Places or edits a port pin, with the form chosen by the number of parameters. With no parameters
 * it opens the place-port dialog. With one it reads an object ID and opens the same dialog in edit
 * mode, seeded with the pin-name offset. With twelve it builds a port pin directly in
 * CommitPlacePort, which creates a pin through PinPlacementCommand and requires exactly one port
 * pin ID in TempDataManager. It then sets that pin's margin, IO type, length and alignment, moves
 * its inner PinName object, and leaves the finished pin as the only temp object before refreshing.
 * ExecuteAtUnitConsideration reissues the forms through Commands.PortPin and converts the length
 * and name offsets with SomeUnit2Du.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Soap;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

internal sealed class PlacePortCommand : OperationCommand {

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0: {
                return this.OpenPlacePortDialog(window, mgr);
            }
            case 1: {
                // The single parameter is used as the key into TempDataManager.Objects in
                // EditPortPinDialog. A value that cannot be converted to int fails before any
                // dialog opens.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int index)) {
                    return OperationResult.Failed;
                }
                return EditPortPinDialog(window, index, mgr);
            }
            case 12: {
                // Length and the name offsets are read as long values here, while
                // ExecuteAtUnitConsideration reads the same positions as double.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                        out string name,
                        out string nameAttr,
                        out string nameAttrValue,
                        out bool enableNameAttr,
                        out PortIOType portIOType,
                        out bool isPortAutoFit,
                        out long length,
                        out bool isPortAutoFitAlign,
                        out PortAlignType portAlign,
                        out long portNamePosX,
                        out long portNamePosY,
                        out Align portNameAlign)) {
                    return OperationResult.Failed;
                }
                return CommitPlacePort(window, name, nameAttr, nameAttrValue, enableNameAttr, portIOType, isPortAutoFit, length, isPortAutoFitAlign, portAlign, portNamePosX, portNamePosY, portNameAlign, mgr);
            }
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 0: {
                window.CommandManager.Commands.PortPin.Exucecute();
                return true;
            }
            case 1: {
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int index)) {
                    window.CommandManager.Commands.PortPin.Exucecute(index);
                    return true;
                }
                return false;
            }
            case 12: {
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                        out string name,
                        out string nameAttr,
                        out string nameAttrValue,
                        out bool enableNameAttr,
                        out PortIOType portIOType,
                        out bool isPortAutoFit,
                        out double length,
                        out bool isPortAutoFitAlign,
                        out PortAlignType portAlign,
                        out double portNamePosX,
                        out double portNamePosY,
                        out Align portNameAlign)) {
                    // Only length, portNamePosX and portNamePosY go through SomeUnit2Du. The other
                    // nine values are passed on as converted.
                    window.CommandManager.Commands.PortPin.Exucecute(name, nameAttr, nameAttrValue, enableNameAttr, portIOType, isPortAutoFit, window.SchematicEnvironment.Unit.SomeUnit2Du(length), isPortAutoFitAlign, portAlign, window.SchematicEnvironment.Unit.SomeUnit2Du(portNamePosX), window.SchematicEnvironment.Unit.SomeUnit2Du(portNamePosY), portNameAlign);
                    return true;
                }
                return false;
            }
            default:
                return false;
        }
    }

    public OperationResult OpenPlacePortDialog(IDataCore window, DetailCommandModeManager mgr) {
        window.CommandManager.Commands.Select.Exucecute();

        // Passing false opens the dialog for a new port, and EditPortPinDialog passes true to the
        // same factory.
        using (var dialog = RenranoModule.UIDialog.CreatePlacePortDialog(window, false))
            if (dialog.ShowDialog() == true)
                return OperationResult.Succeeded;
        return OperationResult.Failed;
    }

    public OperationResult CommitPlacePort(IDataCore window, string name, string nameAttr, string nameAttrValue, bool enableNameAttr, PortIOType portIOType, bool isPortAutoFit, long length, bool isPortAutoFitAlign, PortAlignType portAlign, long portNamePosX, long portNamePosY, Align portNameAlign, DetailCommandModeManager mgr) {
        //CreateNewPortPin
        PinPlacementCommand.GetInstance().CreatePins(window, name, nameAttr, nameAttrValue, enableNameAttr, string.Empty, false, null, false, mgr);
        // The new port pin is found through TempDataManager after CreatePins. Zero or several port
        // pin IDs return Failed before any pin property is set.
        int idCount = window.TempDataManager.Objects.PortPinIDs.Count;
        if (idCount != 1) {
            return OperationResult.Failed;
        }

        int newID = window.TempDataManager.Objects.PortPinIDs.First();
        // The cast assumes that the object stored under that ID is a PortPin.
        var data1 = (PortPin)window.TempDataManager.Objects[newID];
        // The margin is taken from the schematic environment's snap value.
        data1.Margin = window.SchematicEnvironment.Snap;
        data1.SharedPortIOType = portIOType;

        //長さを更新するためにリサイズを実行
        if (data1.IsCanResize()) {
            if (isPortAutoFit) data1 = data1.GetResizedPortPinAutoFit();
            else data1 = data1.GetResizedPortPin(length);
        }
        else {
            data1.UpdatePortLength();
        }
        // These flags are assigned after the resize, on whichever object data1 now refers to.
        data1.SharedIsAutoFit = isPortAutoFit;
        data1.SharedIsAutoFitAlign = isPortAutoFitAlign;
        data1.SharedPortAlign = portAlign;

        //PortPinオブジェクト内部の端子名称位置を更新
        foreach(var data  in data1.SharedInnerObjects.Objects) {
            if(data.SharedAttribute.Equals(DefinitionedAttribute.PinName.ToString())) {
                data.SharedPointX = data1.SharedPointX + portNamePosX;
                data.SharedPointY = data1.SharedPointY + portNamePosY;
                data.SharedAlign = portNameAlign;
            }
        }

        // Clearing first leaves data1 as the only temp object. This may be the resized object
        // rather than the one originally stored under newID.
        window.TempDataManager.Clear();
        window.TempDataManager.Objects.Add(data1);
        window.DocConfig.CreatingObjectSnapPointIndex = -1;
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Succeeded;
    }

    /// <summary>
    /// This is the reverse of the offset used in CommitPlacePort. With the name at (1050, 1980) and
    /// the port at (1000, 2000), the dialog gets (50, -20). If several PinName objects exist, the
    /// last one seeds the dialog; if none exists, the dialog values stay as created.
    /// </summary>
    public OperationResult EditPortPinDialog(IDataCore window, int portPin, DetailCommandModeManager mgr) {
        using (var dialog = RenranoModule.UIDialog.CreatePlacePortDialog(window, true)) {
            var portPinData = (PortPin)window.TempDataManager.Objects[portPin];
            foreach (var data in portPinData.SharedInnerObjects.Objects) {
                if (data.SharedAttribute.Equals(DefinitionedAttribute.PinName.ToString())) {
                    dialog.PortNamePosX = data.SharedPointX - portPinData.SharedPointX;
                    dialog.PortNamePosY = data.SharedPointY - portPinData.SharedPointY;
                    dialog.PortNameAlign = data.SharedAlign;
                }
            }
            // Succeeded is returned only for a true dialog result, and the dialog is disposed as
            // the using block exits.
            if (dialog.ShowDialog() == true) return OperationResult.Succeeded;
        }
        return OperationResult.Failed;
    }

    /// <summary>
    /// Every parameter count yields NothingEntry.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0: {
                return CommandEntryType.NothingEntry;
            }
            case 1: {
                return CommandEntryType.NothingEntry;
            }
            case 12: {
                return CommandEntryType.NothingEntry;
            }
            default: {
                return CommandEntryType.NothingEntry;
            }
        }
    }

    /// <summary>
    /// The display text comes from ResourceText.CreatePortCmd.
    /// </summary>
    public override string ToString() => ResourceText.CreatePortCmd;

    /// <summary>
    /// Enabled only when EqualsAny on the current mode's execute type returns false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
