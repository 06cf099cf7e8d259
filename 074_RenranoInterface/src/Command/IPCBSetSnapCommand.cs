/*
 * Declares two overload pairs: one takes a long snap, and the other takes no argument.
 */
using Renrano.Utility.Type;


namespace Renrano.Interface.Command
{
    public interface IPCBSetSnapCommand
    {
        CommandResponse Exucecute(long snap);
        string GetCommandString(long snap);


        CommandResponse Exucecute();
        string GetCommandString();
    }
}
