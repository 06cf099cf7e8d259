/*
 * Exucecute and GetCommandString both take only a Renrano.Type.UnitType unit, with no id.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetUnitCommand
    {
        CommandResponse Exucecute(Renrano.Type.UnitType unit);
        string GetCommandString(Renrano.Type.UnitType unit);
    }
}
