/*
 * Both methods take the same NetName string; Exucecute returns a CommandResponse, while
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidViewNetHighLightCommand
    {
        CommandResponse Exucecute(string NetName);
        string GetCommandString(string NetName);
    }
}
