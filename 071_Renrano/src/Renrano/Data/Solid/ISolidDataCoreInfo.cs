using Renrano.Utility.Type;

namespace Renrano.Data.Solid
{
    /// <summary>
    /// Core of a solid document: its path, its name and a command interface.
    /// </summary>
    public interface ISolidDataCoreInfo
    {
        string DocumentPath { get; }
        string DoucmentName { get; }
        CommandResponse Send(string command);
        CommandResponse Send(string command, object[] args);
    }
}
