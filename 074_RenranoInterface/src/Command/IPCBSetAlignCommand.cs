/*
 * Declares one Exucecute and GetCommandString pair taking an object id and an Align value from
 * Renrano.Type.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetAlignCommand
    {
        CommandResponse Exucecute(int id, Align align);

        string GetCommandString(int id, Align align);
    }
}
