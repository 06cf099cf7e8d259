/*
 * Applies an action to every object electrically tied to the given one. For a signal wire, it runs
 * the action on each signal wire with the same shared net name on every sheet of the project, one
 * multi-entry section per sheet, and refreshes each sheet. For a bus, it runs the action on each
 * bus in the bus's connected group in this window. It returns true when it propagated, and false
 * during caretaker recording or for any other object type.
 */
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Linq;

internal sealed class NetPropagationCommand
{
    static NetPropagationCommand mInstance = null;
    private NetPropagationCommand(){}
    public static NetPropagationCommand GetInstance()
    {
        if (mInstance == null)
            mInstance = new NetPropagationCommand();

        return mInstance;
    }
    public bool Propagate(IDataCore window, AbstractData obj, Action<IDataCore, AbstractData> executeAction)
    {
        bool isTempEntry = window.Catetaker.Catetakeing;
        // While the caretaker is recording, nothing is propagated and false is returned, the same
        // result as for an unsupported type.
        if (isTempEntry) return false;

        if (obj.ObjectType.Equals(ItemType.SignalWireItem))
        {
            foreach (var doc in window.GetSameProjectSheets)
            {
                // The section is disposed once this sheet's wires are processed, before that sheet
                // is refreshed.
                using (doc.CreateSection_SheetMultiEntryCommand())
                {
                    // The net-name lookup can return other item types, so only signal wires reach
                    // the action.
                    foreach (var sigWireItem in doc.DataManager.Objects.GetObjectsFromNetName(obj.SharedNetName).Where(a => a.ObjectType.Equals(ItemType.SignalWireItem)))
                    {
                        executeAction(doc, sigWireItem);
                    }
                }
                ViewRefreshCommand.GetInstance().Execute(doc);
            }
            return true;
        }

        if (obj.ObjectType.Equals(ItemType.BusItem))
        {
            foreach (var bus in Renrano.Command.Schematic.NetLogic.Instance.GetBusListConnectedGroup(window, (obj as Bus)))
            {
                executeAction(window, bus);
            }
            ViewRefreshCommand.GetInstance().Execute(window);
            return true;
        }

        return false;

    }
}
