/*
 * Both members take a DocPath and a SolidRenderingType mode; Exucecute returns a CommandResponse,
 * and GetCommandString returns a string.
 */
using Renrano.Utility.Type;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidRenderingPCBDocumentCommand
    {
        CommandResponse Exucecute(string DocPath, SolidRenderingType RenderingMode);

        string GetCommandString(string DocPath, SolidRenderingType RenderingMode);
    }
}
