/*
 * Decides whether an object held in the temp data may be rotated while editing or placing.
 * CanRotateObject checks placement mode, then the handle flags of the stored copy; IsEditObject
 * uses it to flag a single non-rotatable edited element and treats moves as edits.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand;

public class RotateCreatingObjectsCommand
{
    private static RotateCreatingObjectsCommand instance;

    public static RotateCreatingObjectsCommand Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new RotateCreatingObjectsCommand();
            }

            return instance;
        }
    }

    private RotateCreatingObjectsCommand()
    {
    }

    /// <summary>
    /// Rules in order: new placement mode allows it; an ID with no stored copy allows it; a void
    /// needs every stored handle type to carry bit 0x1, 0x100 or 0x80, so an empty array passes and
    /// a null array fails; any other object needs bit 0x1 on its stored HandleType.
    /// </summary>
    public bool CanRotateObject(IPCBDataCore window, AbstractData obj)
    {
        if (window.CommandManager.IsNewPlacementMode())
        {
            return true;
        }

        bool result = false;
        AbstractData storedData = window.DataManager.Objects[obj.ID];
        if (storedData == null)
        {
            result = true;
        }
        else if (obj is AbstractVoid)
        {
            if (storedData.HandleTypes != null)
            {
                int count = 0;
                ItemHandleType[] handleTypes = storedData.HandleTypes;
                foreach (ItemHandleType itemHandleType in handleTypes)
                {
                    if (((uint)itemHandleType & 1u) != 0 || ((uint)itemHandleType & 0x100u) != 0 || ((uint)itemHandleType & 0x80u) != 0)
                    {
                        count++;
                    }
                }

                // Example: handle types {0x1, 0x80, 0x2} give count 2 against length 3, so the
                // void cannot rotate.
                result = storedData.HandleTypes.Length == count;
            }
        }
        else if (((uint)storedData.HandleType & 1u) != 0)
        {
            result = true;
        }

        return result;
    }

    public bool IsEditObject(IPCBDataCore window)
    {
        // EditElement counts only with exactly one temp object that fails CanRotateObject; Move is
        // always true; other bit types give false.
        switch (window.DetailType.ToBitType())
        {
            case PCBDetailCmdExecuteType.BitType.EditElement:
                {
                    AbstractData abstractData = window.TempDataManager.Objects.Objects.FirstOrDefault();
                    if (abstractData != null && window.TempDataManager.Objects.Count() == 1)
                    {
                        bool canRotate = CanRotateObject(window, abstractData);
                        if (!canRotate)
                        {
                            return true;
                        }
                    }

                    break;
                }
            case PCBDetailCmdExecuteType.BitType.Move:
                return true;
        }

        return false;
    }
}
