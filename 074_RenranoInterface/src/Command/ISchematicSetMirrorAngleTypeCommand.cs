/*
 * Both members take an int id and a MirrorAngleType from Renrano.Type; Exucecute returns a
 * CommandResponse and GetCommandString returns a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetMirrorAngleTypeCommand
    {
        CommandResponse Exucecute(int id, MirrorAngleType mirrorAngle);
        string GetCommandString(int id, MirrorAngleType mirrorAngle);
    }
}
