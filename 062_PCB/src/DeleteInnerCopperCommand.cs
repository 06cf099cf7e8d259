/*
 * Deletes an inner-copper object picked under the cursor, but only if it belongs to the shared
 * inner objects of the environment's current void target. Picking a filling shape removes its
 * whole group together with the thermal lines attached to each shape. After any check against a
 * target that has shared inner objects, the navigation objects are cleared. The view is refreshed
 * on every press.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System.Collections.Generic;

internal sealed class DeleteInnerCopperCommand : PressModeBase
{
    private static DeleteInnerCopperCommand instance;
    private DeleteInnerCopperCommand()
    {
    }
    public static DeleteInnerCopperCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new DeleteInnerCopperCommand();
        }
        return instance;
    }
    public override OperationResult HandleMouseDown(IPCBDataCore dataCore, int x, int y, DetailCommandModeManager modeManager)
    {
        List<AbstractData> pickedObjects = dataCore.ActiveDocument.GetPicObjects(dataCore.Environment, dataCore.DataManager, dataCore.TempDataManager, x, y);
        if (pickedObjects.Count > 0)
        {
            // The target comes from the environment's CreatingVoidTargetID, not from the pick. The
            // picked objects are only tested for membership in this target.
            AbstractData target = dataCore.DataManager.Objects[dataCore.Environment.CreatingVoidTargetID];
            if (target.SharedInnerObjects != null)
            {
                Dictionary<int, List<int>> thermalLineIDsByShape = new Dictionary<int, List<int>>();
                foreach (var thermalObject in target.SharedInnerObjects.ThermalLines)
                {
                    ThermalLine thermalLine = thermalObject as ThermalLine;
                    if (!thermalLineIDsByShape.ContainsKey(thermalLine.FillingShapeID))
                    {
                        thermalLineIDsByShape.Add(thermalLine.FillingShapeID, new List<int>());
                    }
                    thermalLineIDsByShape[thermalLine.FillingShapeID].Add(thermalLine.ID);
                }
                foreach (var picked in pickedObjects)
                {
                    if (target.SharedInnerObjects.AllObjectsContainsKey(picked.ID))
                    {
                        List<int> deleteIDs = new List<int>();
                        if (picked is FillingShape)
                        {
                            // Each shape in the group adds its own ID followed by its thermal
                            // lines. If the group yields shapes 3 and then 4, with the map above,
                            // deleteIDs becomes [3, 7, 8, 4].
                            foreach (var filling in ((FillingShape)picked).GetFillingInTheSameGroup(true))
                            {
                                deleteIDs.Add(filling.ID);
                                if (thermalLineIDsByShape.ContainsKey(filling.ID))
                                {
                                    deleteIDs.AddRange(thermalLineIDsByShape[filling.ID]);
                                }
                            }
                        }
                        else
                        {
                            deleteIDs.Add(picked.ID);
                        }
                        ((IPCBCommandsExpansion)dataCore.CommandManager.Commands).DeleteObjects.Exucecute(true, deleteIDs.ToArray());
                        // Only the first picked object that belongs to the target is deleted. Any
                        // later matches under the cursor are ignored.
                        break;
                    }
                }
                // Runs whether or not anything was deleted, as long as the target has shared inner
                // objects.
                dataCore.TempDataManager.NavigationObjects.Clear();
            }
        }
        dataCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Handled;
    }
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.DELETE_INNERCOPPER;
        }
    }
}
