/*
 * Declares paired Exucecute and GetCommandString members in a parameterless form and in a form
 * taking a point.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicMirrorCreatingObjectsAutoFitOffCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes the point as two long coordinates, X before Y.
        /// </summary>
        CommandResponse Exucecute(long pointX, long pointY);
        string GetCommandString(long pointX, long pointY);
    }
}
