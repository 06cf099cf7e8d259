/*
 * Exucecute and GetCommandString each take one double addScale argument.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicChangeSelectedLibrarysThicknessAtPercentCommand
    {
        CommandResponse Exucecute(double addScale);
        string GetCommandString(double addScale);
    }
}
