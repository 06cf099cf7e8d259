/*
 * Declares a parameterless Exucecute returning CommandResponse and a parameterless
 * GetCommandString returning string.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicReCalcDrawingOrderCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
