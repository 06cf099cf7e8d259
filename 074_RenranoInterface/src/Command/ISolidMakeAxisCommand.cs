/*
 * Both methods take the same four floats, _x, _y, _z and _scale, in that order; Exucecute returns
 * a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidMakeAxisCommand
    {
        CommandResponse Exucecute(float _x, float _y, float _z, float _scale);
        string GetCommandString(float _x, float _y, float _z, float _scale);
    }
}
