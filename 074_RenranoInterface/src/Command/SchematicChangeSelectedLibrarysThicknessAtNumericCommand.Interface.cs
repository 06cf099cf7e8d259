/*
 * Exucecute and GetCommandString each take a single long addSize argument.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicChangeSelectedLibrarysThicknessAtNumericCommand
    {
        CommandResponse Exucecute(long addSize);
        string GetCommandString(long addSize);
    }
}
