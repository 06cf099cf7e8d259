/*
 * Declares a single parameterless pair: Exucecute gives CommandResponse and GetCommandString gives
 * string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBReplaceSelectedShapeToFootPrintAreaCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
}
