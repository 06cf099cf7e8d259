/*
 * Sets the port length of one port pin chosen by object id. Execute parses an int id and a long
 * length and passes them to ApplyPortLength. ExecuteAtUnitConsideration parses a double length in
 * the schematic's unit, converts it with UnitConverterD.SomeUnit2Du and hands it to the
 * SetPortLength command. ApplyPortLength starts a memento on the object and then takes one of two
 * paths. Outside caretaker mode it builds a resized copy and syncs that copy's properties onto the
 * pin. When Catetakeing is set it resizes the pin in place. A view refresh follows either path.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;

sealed class ResizePortPinCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        // Only exactly two parameters are accepted; any other count returns Unsuccess without
        // touching the document.
        if(count == 2)
        {
            // ConvertArgs fills id and length in parameter order; a false result means the
            // parameters could not be converted to these types.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,out int id,out long length))
            {
                return ApplyPortLength(window, id, length, mgr);
            }
            else
            {
                return OperationResult.Unsuccess;
            }
        }
        return OperationResult.Unsuccess;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        if (count == 2)
        {
            // Here the length is parsed as a double because it is in the schematic's unit, unlike
            // the long taken by Execute.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out double length))
            {
                // The length is converted from window.SchematicEnvironment.Unit and passed on to
                // the SetPortLength command; it is not applied here.
                window.CommandManager.Commands.SetPortLength.Exucecute(id, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, length));
                return true;
            }
            else
            {
                return false;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns Unsuccess when the id is unknown, when the object is not a PortPinItem, or when the
    /// pin is auto-fit and resizable; otherwise it refreshes the view and returns Success.
    /// </summary>
    public OperationResult ApplyPortLength(IDataCore _window, int _objectID, long _portLength, DetailCommandModeManager mgr)
    {
        //既存のオブジェクトだった時
        if (_window.DataManager.AllObjectsContainsKey(_objectID))
        {
            // The section groups the memento and property changes below into one multi-entry
            // command; it is disposed before the view refresh, and also on the early returns
            // inside it.
            using (_window.CreateSection_SheetMultiEntryCommand())
            {
                var obj = _window.DataManager.AllObjectsGetObject(_objectID);
                if (obj.ObjectType.Equals(ItemType.PortPinItem))
                {
                    // If the object has the PortPinItem type but is not a PortPin, nothing is
                    // changed, yet the method still refreshes and returns Success.
                    PortPin portPin = obj as PortPin;
                    if(portPin != null)
                    {
                        // An auto-fit pin that can resize is left alone and the call ends with
                        // Unsuccess, before any memento is started.
                        if(portPin.IsAutoFit && portPin.IsCanResize())
                        {
                            return OperationResult.Unsuccess;
                        }

                        // The memento is started before any change, so the previous state of the
                        // pin is captured in the history.
                        obj.BeginMemorizing(_window, _window.History);
                        if (!_window.Catetaker.Catetakeing)
                        {
                            // Outside caretaker mode the new length is computed on a separate
                            // resized copy, not on the pin itself.
                            PortPin sourcePortPin = portPin.GetResizedPortPin(_portLength);
                            if (sourcePortPin.SharedIsAutoFitAlign)
                            {
                                sourcePortPin.AlignPortPinName();
                            }
                            // Only the port length is written back directly; the copy's other
                            // properties reach the pin through SyncObjectProperties.
                            portPin.SharedPortLength = sourcePortPin.PortLength;

                            MoveWireSyncCommand.GetInstance().SyncObjectProperties(_window, portPin, sourcePortPin, false);
                            
                        }
                        else
                        {
                            // In caretaker mode the pin is resized in place, with no name
                            // alignment and no property sync.
                            portPin.ResizedPortPin(_portLength);
                        }
                    }
                }
                else
                {
                    return OperationResult.Unsuccess;
                }
            }

            ViewRefreshCommand.GetInstance().Execute(_window);
            return OperationResult.Success;
        }else
        return OperationResult.Unsuccess;

    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // With both parameters supplied the caretaker entry is skipped; any other count requires a
        // trigger.
        if (anal.Parameters.Count == 2) { return CommandEntryType.Skip; } return CommandEntryType.RequireTrigger;
    }

    public override string ToString()
    {
        return "SetPortLength";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
