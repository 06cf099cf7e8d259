/*
 * Declares a parameterless Exucecute and GetCommandString pair, plus a second pair that takes the
 * isSyncUcr flag.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBReloadLibraryCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
       
        CommandResponse Exucecute(bool isSyncUcr);

        string GetCommandString(bool isSyncUcr);
    }
}
