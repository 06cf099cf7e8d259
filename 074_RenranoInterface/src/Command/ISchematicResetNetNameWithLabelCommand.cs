/*
 * Declares Exucecute and GetCommandString with the same parameters: the net name before, then the
 * net name after.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicResetNetNameWithLabelCommand
    {
        CommandResponse Exucecute(string beforeNetName, string afterNetName);
        string GetCommandString(string beforeNetName, string afterNetName);
    }
}
