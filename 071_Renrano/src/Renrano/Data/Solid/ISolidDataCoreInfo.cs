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
        /// <summary>
        /// The data manager of the document (models, draw order, axis); the scene draws from it.
        /// </summary>
        SolidDataManager DataManager { get; }
    }
}
