/*
 * Trimming contract with a parameterless form and one taking a TrimmingType plus a long
 * trimmingValue; each Exucecute has a GetCommandString with matching parameters.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-トリミング
    /// </summary>
    public interface IPCBTrimmingCommand
    {
        CommandResponse Exucecute();
       string GetCommandString();


        CommandResponse Exucecute(TrimmingType trimmingType, long trimmingValue);
        string GetCommandString(TrimmingType trimmingType, long trimmingValue);

    }
}
