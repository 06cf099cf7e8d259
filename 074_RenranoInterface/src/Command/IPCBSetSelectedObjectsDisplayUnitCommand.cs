/*
 * Exucecute and GetCommandString both take a Renrano.Type.UnitType displayUnit; Exucecute returns
 * a CommandResponse.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsDisplayUnitCommand
    {
        CommandResponse Exucecute(Renrano.Type.UnitType displayUnit);
        string GetCommandString(Renrano.Type.UnitType displayUnit);
    }
}
