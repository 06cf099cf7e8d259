using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    /// <summary>
    /// Contract for aligning the selected objects by a Renrano.Type.Align value.
    /// </summary>
    public interface IPCBSetSelectedObjectsAlignCommand
    {
        CommandResponse Exucecute(Renrano.Type.Align align);
        string GetCommandString(Renrano.Type.Align align);
    }
}
