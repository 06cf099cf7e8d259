/*
 * Declares Exucecute and GetCommandString with the same two int parameters, a gate index followed
 * by a second index.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicDeleteAlternateFromEditingLibraryCommand
    {
        CommandResponse Exucecute(int gateIndex, int index);
        string GetCommandString(int gateIndex, int index);
    }
}
