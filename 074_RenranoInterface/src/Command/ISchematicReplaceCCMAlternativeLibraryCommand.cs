/*
 * Declares a parameterless Exucecute and GetCommandString, fully qualifying the CommandResponse
 * return type.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface ISchematicReplaceCCMAlternativeLibraryCommand
    {
        Utility.Type.CommandResponse Exucecute();
        string GetCommandString();
    }
}
