/*
 * Takes an addAngle long for objects being created, executed or as text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSumCreatingObjectsAngleCommand
    {
        CommandResponse Exucecute(long addAngle);

        string GetCommandString(long addAngle);
    }
}
