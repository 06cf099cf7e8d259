/*
 * Linking contract in which Exucecute and GetCommandString both take an operationKey string, and
 * Exucecute returns bool.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// ElefabPackでの連携を行います。
    /// </summary>
    public interface IProjectLinkElefabCommand
    {
        bool Exucecute(string operationKey);
        string GetCommandString(string operationKey);
    }
}
