/*
 * Both members take long screenX and long screenY, then a double scale. Exucecute returns a
 * CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetScreenOffsetCommand
    {
        CommandResponse Exucecute(long screenX, long screenY, double scale);
        string GetCommandString(long screenX, long screenY, double scale);
    }
}
