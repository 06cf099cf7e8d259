using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// Opens the SOLDAFEN setting.
    /// </summary>
    public interface ISchematicSettingSOLDAFENCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
}
