/*
 * Requires a parameterless Exucecute that returns CommandResponse and a parameterless
 * GetCommandString that returns a string.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicMirrorSelectedObjectsVerticalAutoFitOffCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
